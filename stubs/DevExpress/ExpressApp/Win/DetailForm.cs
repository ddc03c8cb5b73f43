// Stand-in for XAF's WinForms detail form and its property editors (DevExpress.ExpressApp.Win.Editors).
// Here: one editor per visible member of a DetailView: text, number and date boxes, a check box, a
// combo of an enum's display names, a combo of the referenced class's records, and FileData attach /
// save-out buttons; computed members (e.g. Unvan) follow the other values. Save commits the object
// space and shows the validation message when a rule is broken. As a popup it has OK and Cancel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp.Win
{
    public class DetailForm : Form
    {
        readonly WinApplication application;
        readonly Window window;
        readonly List<Action> refreshers = new List<Action>();
        bool modified;
        public readonly TableLayoutPanel Editors = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };
        public readonly ToolStrip Toolbar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };

        public DetailForm(WinApplication application, Window window, bool isPopup)
        {
            this.application = application;
            this.window = window;
            var view = (DetailView)window.View;
            Text = view.Caption;
            Size = isPopup ? new Size(820, 480) : new Size(1000, 640);
            StartPosition = FormStartPosition.CenterParent;
            Editors.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            Editors.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            foreach (var p in view.VisibleMembers) AddEditor(view, p);
            foreach (var item in view.Items)
            {
                item.CreateControl();
                if (item.Control is Control c) { c.Dock = DockStyle.Fill; c.Height = 300; Editors.Controls.Add(c); Editors.SetColumnSpan(c, 2); }
            }
            Controls.Add(Editors);
            Controls.Add(new Label { Text = view.Caption, Dock = DockStyle.Top, Height = 26, Font = new Font(SystemFonts.DefaultFont.FontFamily, 11, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft });
            if (isPopup)
            {
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                Controls.Add(buttons);
                AcceptButton = ok;
                CancelButton = cancel;
            }
            else
            {
                Controls.Add(Toolbar);
                // In this stub, saving, saving and closing, deleting and closing are fixed toolbar
                // items of the form; in XAF, saving and deleting come as actions of system
                // controllers such as ModificationsController and DeleteObjectsViewController.
                Toolbar.Items.Add("Kaydet", null, (s, e) => Save());
                Toolbar.Items.Add("Kaydet ve Kapat", null, (s, e) => { if (Save()) Close(); });
                Toolbar.Items.Add("Sil", null, (s, e) => Delete());
                Toolbar.Items.Add("Kapat", null, (s, e) => Close());
                ActionButtons.Add(Toolbar, window, application, RefreshEditors);
                FormClosing += (s, e) =>
                {
                    if (!modified) return;
                    var answer = MessageBox.Show("Değişiklikler kaydedilsin mi?", Text, MessageBoxButtons.YesNoCancel);
                    e.Cancel = answer == DialogResult.Cancel || answer == DialogResult.Yes && !Save();
                };
            }
        }

        DetailView View => (DetailView)window.View;

        /// <summary>Commits the view's object space; a broken rule is shown and nothing is saved.</summary>
        public bool Save()
        {
            try { View.ObjectSpace.CommitChanges(); }
            catch (Exception e) { application.HandleException(e); return false; }
            modified = false;
            RefreshEditors();
            return true;
        }

        void Delete()
        {
            if (MessageBox.Show("Kayıt silinsin mi?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            if (!View.ObjectSpace.IsNewObject(View.CurrentObject))
            {
                View.ObjectSpace.Delete(View.CurrentObject);
                try { View.ObjectSpace.CommitChanges(); }
                catch (Exception e) { View.ObjectSpace.Rollback(); application.HandleException(e); return; }
            }
            modified = false;
            Close();
        }

        void RefreshEditors() { foreach (var r in refreshers) r(); }

        void Set(PropertyInfo p, object value)
        {
            p.SetValue(View.CurrentObject, value, null);
            modified = true;
            RefreshEditors();
        }

        void AddEditor(DetailView view, PropertyInfo p)
        {
            var obj = view.CurrentObject;
            var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            bool nullable = Nullable.GetUnderlyingType(p.PropertyType) != null;
            bool readOnly = ObjectView.IsReadOnly(p) || (XPClassInfo.IsPersistentType(view.ObjectType) && XPClassInfo.Get(view.ObjectType).KeyProperty.Property == p && !view.ObjectSpace.IsNewObject(obj));
            Control editor;
            if (typeof(IFileData).IsAssignableFrom(type))
                editor = FileEditor(view, p);
            else if (readOnly)
            {
                var box = new TextBox { ReadOnly = true };
                refreshers.Add(() => box.Text = MainForm.DisplayText(obj, p));
                editor = box;
            }
            else if (type == typeof(bool))
            {
                var box = new CheckBox { Checked = (bool)p.GetValue(obj, null) };
                box.CheckedChanged += (s, e) => Set(p, box.Checked);
                editor = box;
            }
            else if (type.IsEnum || XPClassInfo.IsPersistentType(type))
            {
                var box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 300 };
                var items = new List<Choice>();
                if (!type.IsEnum || nullable) items.Add(new Choice(null, ""));
                items.AddRange(type.IsEnum
                    ? Enum.GetValues(type).Cast<object>().Select(v => new Choice(v, CaptionHelper.GetEnumCaption(v)))
                    : view.ObjectSpace.GetObjects(type).Cast<object>().Select(o => new Choice(o, CaptionHelper.GetDisplayText(o))));
                box.Items.AddRange(items.ToArray());
                box.SelectedItem = items.FirstOrDefault(c => Equals(c.Value, p.GetValue(obj, null)));
                box.SelectedIndexChanged += (s, e) => Set(p, ((Choice)box.SelectedItem)?.Value);
                editor = box;
            }
            else
            {
                var format = CaptionHelper.GetModelDefault(view.ObjectType, p.Name, "EditMask");
                var box = new TextBox { Width = type == typeof(string) ? 400 : 200, Text = MainForm.DisplayText(obj, p) };
                if (type == typeof(string) && p.GetCustomAttribute<SizeAttribute>(true)?.Size == SizeAttribute.Unlimited)
                { box.Multiline = true; box.Width = 700; box.Height = 300; box.ScrollBars = ScrollBars.Vertical; }
                box.TextChanged += (s, e) =>
                {
                    bool ok = TryParse(box.Text, type, format, nullable, out var value);
                    box.BackColor = ok ? SystemColors.Window : Color.MistyRose;
                    if (ok) { p.SetValue(obj, value, null); modified = true; }
                };
                box.Leave += (s, e) => RefreshEditors();
                editor = box;
            }
            editor.Name = p.Name;
            editor.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            Editors.Controls.Add(new Label { Text = CaptionHelper.GetMemberCaption(view.ObjectType, p.Name) + ":", AutoSize = true, MinimumSize = new Size(0, 23), TextAlign = ContentAlignment.MiddleLeft });
            Editors.Controls.Add(editor);
            RefreshEditors();
        }

        /// <summary>Empty text is null (a default DateTime / zero for non-nullable values); dates follow the EditMask when given.</summary>
        static bool TryParse(string text, Type type, string format, bool nullable, out object value)
        {
            text = text.Trim();
            value = null;
            if (type == typeof(string)) { value = text; return true; }
            if (text.Length == 0) { value = nullable ? null : Activator.CreateInstance(type); return true; }
            if (type == typeof(DateTime))
            {
                bool ok = format != null && DateTime.TryParseExact(text, format, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)
                    || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d);
                value = d;
                return ok;
            }
            try { value = Convert.ChangeType(text, type, CultureInfo.CurrentCulture); return true; }
            catch (Exception) { return false; }
        }

        Control FileEditor(DetailView view, PropertyInfo p)
        {
            var obj = view.CurrentObject;
            var panel = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            var name = new Label { AutoSize = false, Width = 220, TextAlign = ContentAlignment.MiddleLeft };
            var attach = new Button { Text = "Dosya Ekle...", Name = p.Name + "_Attach", Width = 110 };
            var saveOut = new Button { Text = "Dosyayı Kaydet...", Name = p.Name + "_Save", Width = 130 };
            refreshers.Add(() => { var f = (IFileData)p.GetValue(obj, null); name.Text = f?.FileName ?? "(dosya yok)"; saveOut.Enabled = f?.FileName != null; });
            attach.Click += (s, e) =>
            {
                using (var dlg = new OpenFileDialog())
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    var f = (IFileData)p.GetValue(obj, null) ?? (IFileData)view.ObjectSpace.CreateObject(p.PropertyType);
                    using (var stream = File.OpenRead(dlg.FileName)) f.LoadFromStream(Path.GetFileName(dlg.FileName), stream);
                    Set(p, f);
                }
            };
            saveOut.Click += (s, e) =>
            {
                var f = (IFileData)p.GetValue(obj, null);
                if (f == null) return;
                using (var dlg = new SaveFileDialog { FileName = f.FileName })
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    using (var stream = File.Create(dlg.FileName)) f.SaveToStream(stream);
                }
            };
            panel.Controls.AddRange(new Control[] { name, attach, saveOut });
            return panel;
        }

        sealed class Choice
        {
            public Choice(object value, string text) { Value = value; Text = text; }
            public object Value { get; }
            public string Text { get; }
            public override string ToString() => Text;
        }
    }
}
