// Stand-in for DevExpress.Utils and DevExpress.Data (WinForms controls library): the appearance,
// display-format and summary-type settings the report windows' designer files set on controls and grid
// columns. The controls in this folder read them to draw and format their content.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        // "n2" or "{0:n2}" applied to a value; with no format a date shows as a short date, others as their own text.
        public string Format(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString))
                return value is DateTime d ? d.ToString("d") : Convert.ToString(value);
            string f = FormatString.Contains("{0") ? FormatString : "{0:" + FormatString + "}";
            return string.Format(f, value);
        }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        internal event EventHandler FontChanged;
        Font font;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public Font Font { get => font; set { font = value; FontChanged?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Count, Average, None }
}
