// Stand-in for DevExpress.XtraEditors (WinForms editors library): thin classes over the WinForms
// controls with the members the report windows' designer files and code use (form, text, date and
// combo editors, buttons, labels, group boxes, and the value rule of a grid format rule).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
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
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Font != null) Font = Appearance.Font;
                if (Appearance.ForeColor != Color.Empty) ForeColor = Appearance.ForeColor;
                if (Appearance.BackColor != Color.Empty) BackColor = Appearance.BackColor;
            };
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
        public event EventHandler EditValueChanged;
        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();
        public string ToolTipTitle { get; set; }
        public virtual object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
        protected void OnEditValueChanged() => EditValueChanged?.Invoke(this, EventArgs.Empty);
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); TextToValue(); }
        protected virtual void TextToValue() => OnEditValueChanged();
    }

    // Shows the date as dd.MM.yyyy; a typed date becomes the value when it parses, an empty text makes it null.
    public class DateEdit : TextEdit
    {
        object value;
        bool setting;
        public new RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();
        public override object EditValue
        {
            get => value;
            set
            {
                this.value = value;
                setting = true;
                Text = value is DateTime d ? d.ToString("dd.MM.yyyy") : "";
                setting = false;
                OnEditValueChanged();
            }
        }
        protected override void TextToValue()
        {
            if (setting) return;
            if (Text.Trim() == "") { value = null; OnEditValueChanged(); }
            else if (DateTime.TryParseExact(Text.Trim(), new[] { "dd.MM.yyyy", "d.M.yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d))
            { value = d; OnEditValueChanged(); }
        }
    }

    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit() { Properties = new RepositoryItemComboBox(this); }
        public RepositoryItemComboBox Properties { get; }
        public object EditValue
        {
            get => SelectedItem ?? (Text == "" ? null : Text);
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

        public bool IsFit(object cell)
        {
            if (cell == null || cell is DBNull) return false;
            int c;
            try { c = Compare(cell, Value1); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException) { return false; }
            switch (Condition)
            {
                case FormatCondition.Equal: return c == 0;
                case FormatCondition.Less: return c < 0;
                case FormatCondition.Greater: return c > 0;
                default: return false;
            }
        }

        static int Compare(object a, object b)
        {
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string) && !(a is DateTime))
                return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            return Comparer.DefaultInvariant.Compare(a, b);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; }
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
