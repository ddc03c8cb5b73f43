// Stand-in for XAF's WinForms main window (DevExpress.ExpressApp.Win.Templates). Here: navigation
// groups and their classes on the left, the chosen class's records in a grid, New/Open/Delete/Refresh
// and the active controllers' actions as buttons; a record opens in a DetailForm.
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.ExpressApp.Utils;

namespace DevExpress.ExpressApp.Win
{
    public class MainForm : Form
    {
        readonly WinApplication application;
        readonly Window window;
        public readonly TreeView Navigation = new TreeView { Dock = DockStyle.Left, Width = 240, HideSelection = false };
        /// <summary>
        /// The grid is a plain WinForms DataGridView, read-only and filled with display texts,
        /// whereas XAF's WinForms list views show records in the DevExpress XtraGrid control.
        /// </summary>
        public readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false,
            BackgroundColor = SystemColors.Window
        };
        public readonly ToolStrip Toolbar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 26, Font = new Font(SystemFonts.DefaultFont.FontFamily, 11, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };

        public MainForm(WinApplication application)
        {
            this.application = application;
            window = application.CreateWindow(true);
            Text = (application.ApplicationName ?? "XAF") + " - " + SecuritySystem.CurrentUserName;
            Size = new Size(1200, 800);
            // The window size is one of the user's model differences, kept by the store the modules hand in (J13).
            if (application.UserModelDifferences.TryGetValue("MainForm.Size", out var size)) Size = new Size(int.Parse(size.Split('x')[0]), int.Parse(size.Split('x')[1]));
            StartPosition = FormStartPosition.CenterScreen;
            var right = new Panel { Dock = DockStyle.Fill };
            right.Controls.Add(Grid);
            right.Controls.Add(caption);
            Controls.Add(right);
            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(Navigation);
            Controls.Add(Toolbar);
            Controls.Add(new StatusStrip { Items = { new ToolStripStatusLabel("Kullanıcı: " + SecuritySystem.CurrentUserName) } });
            foreach (var g in application.GetNavigationGroups())
            {
                var node = Navigation.Nodes.Add(g.Caption);
                foreach (var t in g.Types) node.Nodes.Add(new TreeNode(CaptionHelper.GetClassCaption(t)) { Tag = t });
            }
            Navigation.ExpandAll();
            Navigation.AfterSelect += (s, e) => { if (e.Node.Tag is Type t) ShowList(t); };
            Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) OpenRecord(Grid.Rows[e.RowIndex].Tag); };
            Grid.SelectionChanged += (s, e) => (window.View as ListView)?.SetSelection(Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Tag).ToList());
            Load += (s, e) =>
            {
                var first = Navigation.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).FirstOrDefault();
                if (first != null) Navigation.SelectedNode = first;
            };
            FormClosed += (s, e) =>
            {
                window.View?.ObjectSpace.Dispose(); window.Dispose();
                application.UserModelDifferences["MainForm.Size"] = Size.Width + "x" + Size.Height;
                application.SaveModelChanges();
            };
        }

        public ListView ListView => window.View as ListView;

        /// <summary>Shows the class's list view in the main window and its actions in the toolbar.</summary>
        public void ShowList(Type type)
        {
            var old = window.View;
            var view = application.CreateListView(application.CreateObjectSpace(type), type);
            window.SetView(view);
            old?.ObjectSpace.Dispose();
            caption.Text = view.Caption;
            Grid.Columns.Clear();
            foreach (var p in view.VisibleMembers)
                Grid.Columns.Add(p.Name, CaptionHelper.GetMemberCaption(type, p.Name));
            RefreshList();
            Toolbar.Items.Clear();
            // New, Open, Delete and Refresh are hard-wired buttons in this stub, whereas XAF
            // supplies such commands as actions of its system view controllers.
            Toolbar.Items.Add("Yeni", null, (s, e) => OpenRecord(null));
            Toolbar.Items.Add("Aç", null, (s, e) => { if (ListView?.CurrentObject != null) OpenRecord(ListView.CurrentObject); });
            Toolbar.Items.Add("Sil", null, (s, e) => DeleteSelected());
            Toolbar.Items.Add("Yenile", null, (s, e) => RefreshList());
            ActionButtons.Add(Toolbar, window, application, RefreshList);
        }

        /// <summary>Reads the records anew and fills the grid with their display texts.</summary>
        public void RefreshList()
        {
            var view = ListView;
            if (view == null) return;
            view.ObjectSpace.Rollback();
            Grid.Rows.Clear();
            var members = view.VisibleMembers;
            foreach (var o in view.CollectionSource.List)
            {
                int i = Grid.Rows.Add(members.Select(p => (object)DisplayText(o, p)).ToArray());
                Grid.Rows[i].Tag = o;
            }
            Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            view.SetSelection(Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Tag).ToList());
        }

        internal static string DisplayText(object obj, PropertyInfo p)
        {
            try { return CaptionHelper.GetDisplayText(p.GetValue(obj, null), CaptionHelper.GetModelDefault(p.DeclaringType, p.Name, "DisplayFormat")); }
            catch (Exception e) { return e.InnerException?.Message ?? e.Message; }
        }

        /// <summary>Opens the record (a new one when null) in its own object space; the list is refreshed afterwards.</summary>
        public void OpenRecord(object obj)
        {
            var view = ListView;
            if (view == null) return;
            var os = application.CreateObjectSpace(view.ObjectType);
            var target = obj == null ? os.CreateObject(view.ObjectType) : os.GetObject(obj);
            var detailWindow = application.CreateWindow(false);
            detailWindow.SetView(application.CreateDetailView(os, target));
            using (var form = new DetailForm(application, detailWindow, false)) form.ShowDialog(this);
            detailWindow.Dispose();
            os.Dispose();
            RefreshList();
        }

        void DeleteSelected()
        {
            var view = ListView;
            if (view == null || view.SelectedObjects.Count == 0) return;
            if (MessageBox.Show(view.SelectedObjects.Count + " kayıt silinsin mi?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            view.ObjectSpace.Delete(view.SelectedObjects);
            try { view.ObjectSpace.CommitChanges(); }
            catch (Exception e) { view.ObjectSpace.Rollback(); application.HandleException(e); }
            RefreshList();
        }
    }
}
