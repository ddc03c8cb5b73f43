// Stand-in for DevExpress.XtraEditors (WinForms editors library): thin classes over the WinForms
// controls with the members the report windows' designer files and code use (form, text, date and
// combo editors, buttons, labels, group boxes, and the value rule of a grid format rule).
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form { }

    public class SimpleButton : Button { }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.FontChanged += (s, e) => Font = Appearance.Font;
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class TextEdit : TextBox
    {
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public string ToolTipTitle { get; set; }
    }

    // Shows the date as dd.MM.yyyy; a typed date becomes the value when it parses, an empty text makes it null.
    public class DateEdit : TextEdit
    {
        object value;
        bool setting;
        public new RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public event EventHandler EditValueChanged;
        public object EditValue
        {
            get => value;
            set
            {
                this.value = value;
                setting = true;
                Text = value is DateTime d ? d.ToString("dd.MM.yyyy") : "";
                setting = false;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (setting) return;
            if (Text.Trim() == "") { value = null; EditValueChanged?.Invoke(this, EventArgs.Empty); }
            else if (DateTime.TryParseExact(Text.Trim(), new[] { "dd.MM.yyyy", "d.M.yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d))
            { value = d; EditValueChanged?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
        public RepositoryItemComboBox Properties { get; }
        // As in the editor, a value typed in the edit box, or an emptied box's "", is the selected item.
        public new object SelectedItem =>
            base.SelectedItem != null && GetItemText(base.SelectedItem) == Text ? base.SelectedItem : Text;
        public object EditValue
        {
            get => SelectedItem;
            set { int i = value == null ? -1 : Items.IndexOf(value); if (i >= 0) SelectedIndex = i; else Text = value?.ToString() ?? ""; }
        }
    }

    public enum FormatCondition { None, Equal, Less, Greater }

    // The value rule of a grid format rule: a cell whose value meets Condition against Value1 gets Appearance.
    public class FormatConditionRuleValue
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }

        // The rules compare numeric cells with a numeric Value1.
        public bool IsFit(object cell)
        {
            if (cell == null || cell is DBNull) return false;
            int c;
            try { c = Convert.ToDecimal(cell).CompareTo(Convert.ToDecimal(Value1)); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { return false; }
            switch (Condition)
            {
                case FormatCondition.Equal: return c == 0;
                case FormatCondition.Less: return c < 0;
                case FormatCondition.Greater: return c > 0;
                default: return false;
            }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : System.Collections.Generic.List<EditorButton> { }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : ISupportInitialize
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem { }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public RepositoryItemTextEdit CalendarTimeProperties { get; } = new RepositoryItemTextEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        readonly ComboBox owner;
        public RepositoryItemComboBox(ComboBox owner) { this.owner = owner; }
        public ComboBox.ObjectCollection Items => owner.Items;
    }
}
