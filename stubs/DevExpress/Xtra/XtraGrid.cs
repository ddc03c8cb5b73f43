// Stand-in for DevExpress.XtraGrid (WinForms grid library): a GridControl over a WinForms DataGridView.
// It binds its DataSource (a DataTable), shows the view's designed columns with their captions,
// display formats and format rules' colours, computes the columns' footer summaries (Sum, Average, Count)
// over the bound rows, raises CellValueChanged when a cell is edited, and exports/prints (GridExport.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnGroupInterval { Default, Date }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; } = "";
        public string DisplayFormat { get; set; } = "";
        internal GridColumn Column;

        // Computed over the rows the grid holds now; null when the grid has no data source or the field is missing.
        public object SummaryValue
        {
            get
            {
                var grid = Column?.View?.GridControl;
                if (grid == null || grid.DataSource == null || SummaryType == SummaryItemType.None) return null;
                var rows = grid.Rows();
                if (SummaryType == SummaryItemType.Count) return rows.Count;
                if (rows.Count > 0 && !GridControl.HasField(rows[0], FieldName)) return null;
                var values = rows.Cast<object>().Select(r => GridControl.GetValue(r, FieldName)).Where(v => v != null && !(v is DBNull)).ToList();
                switch (SummaryType)
                {
                    case SummaryItemType.Sum: return values.Sum(v => Convert.ToDecimal(v));
                    case SummaryItemType.Average: return values.Count == 0 ? (object)null : values.Average(v => Convert.ToDecimal(v));
                    default: return null;
                }
            }
        }

        internal string GetDisplayText()
        {
            var v = SummaryValue;
            if (v == null) return "";
            return string.IsNullOrEmpty(DisplayFormat) ? v.ToString() : string.Format(DisplayFormat, v);
        }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat;
        }
    }

    public class GridFormatRule
    {
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public string Name { get; set; }
        public FormatConditionRuleValue Rule { get; set; }
    }

    public class GridFormatRuleCollection : List<GridFormatRule> { }

    public partial class GridControl : UserControl, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;
        readonly DataGridView dgv = new DataGridView();
        readonly Panel footer = new Panel();
        object dataSource;
        GridView mainView;

        public GridControl()
        {
            dgv.Dock = DockStyle.Fill;
            dgv.AutoGenerateColumns = false;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.RowHeadersWidth = 24;
            footer.Dock = DockStyle.Bottom;
            footer.Height = 20;
            footer.BackColor = SystemColors.ControlLight;
            footer.Visible = false;
            Controls.Add(dgv);
            Controls.Add(footer);
            dgv.CellFormatting += Dgv_CellFormatting;
            dgv.CellValueChanged += Dgv_CellValueChanged;
            dgv.CurrentCellChanged += (s, e) => { if (dgv.CurrentCell != null && mainView != null) mainView.focusedRow = dgv.CurrentCell.RowIndex; };
            dgv.Scroll += (s, e) => footer.Invalidate();
            dgv.ColumnWidthChanged += (s, e) => footer.Invalidate();
            dgv.DataBindingComplete += (s, e) => footer.Invalidate();
            footer.Paint += Footer_Paint;
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        /// <summary>
        /// Always true in this stub, unlike the real grid, which reports true only when its
        /// printing library is available.
        /// </summary>
        public bool IsPrintingAvailable => true;

        public GridView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null) value.GridControl = this; }
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                dgv.DataSource = value;
                if (mainView != null) mainView.focusedRow = Rows().Count > 0 ? 0 : InvalidRowHandle;
                footer.Invalidate();
            }
        }

        public void RefreshDataSource() { dgv.Refresh(); footer.Invalidate(); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { BuildColumns(); }

        // The bound rows in the order the grid shows them (a DataTable is shown through its DefaultView).
        internal IList Rows()
        {
            if (dataSource == null) return new object[0];
            var list = ListBindingHelper.GetList(dataSource, "") as IList;
            return list ?? new object[0];
        }

        // The project binds DataTables, so a row is a DataRowView.
        internal static bool HasField(object row, string field) =>
            row is DataRowView drv && !string.IsNullOrEmpty(field) && drv.Row.Table.Columns.Contains(field);

        internal static object GetValue(object row, string field) => HasField(row, field) ? ((DataRowView)row)[field] : null;

        internal List<GridColumn> ShownColumns() =>
            mainView == null ? new List<GridColumn>() :
            mainView.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList();

        void BuildColumns()
        {
            if (mainView == null) return;
            dgv.Columns.Clear();
            foreach (var c in ShownColumns())
            {
                var col = new DataGridViewTextBoxColumn
                {
                    Name = string.IsNullOrEmpty(c.Name) ? c.FieldName : c.Name,
                    HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption,
                    DataPropertyName = c.FieldName,
                    ReadOnly = !c.OptionsColumn.AllowEdit,
                    Tag = c,
                };
                dgv.Columns.Add(col);
            }
            footer.Visible = mainView.OptionsView.ShowFooter;
        }

        void Dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || !(dgv.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            if (e.Value != null && !(e.Value is DBNull))
            {
                e.Value = col.DisplayFormat.Format(e.Value);
                e.FormattingApplied = true;
            }
            var rows = Rows();
            if (e.RowIndex >= rows.Count) return;
            foreach (var rule in mainView.FormatRules)
            {
                if ((rule.ColumnApplyTo ?? rule.Column) != col || rule.Rule == null) continue;
                if (!rule.Rule.IsFit(GetValue(rows[e.RowIndex], rule.Column?.FieldName))) continue;
                var a = rule.Rule.Appearance;
                if (a.Options.UseBackColor) e.CellStyle.BackColor = a.BackColor;
            }
        }

        void Dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || !(dgv.Columns[e.ColumnIndex].Tag is GridColumn col)) return;
            footer.Invalidate();
            mainView?.RaiseCellValueChanged(e.RowIndex, col);
        }

        void Footer_Paint(object sender, PaintEventArgs e)
        {
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                if (!(dgv.Columns[i].Tag is GridColumn col) || col.Summary.Count == 0) continue;
                var r = dgv.GetColumnDisplayRectangle(i, false);
                if (r.Width <= 0) continue;
                string text = string.Join(" ", col.Summary.Select(s => s.GetDisplayText()));
                TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(r.X, 2, r.Width, footer.Height - 4), ForeColor, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn { public bool AllowEdit { get; set; } = true; }

    public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
    {
        readonly GridColumn owner;
        public GridColumnSummaryItemCollection(GridColumn owner) { this.owner = owner; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, GridSummaryItem item) { item.Column = owner; base.InsertItem(index, item); }
    }

    public class GridColumn
    {
        bool visible;
        int visibleIndex = -1;
        readonly GridSummaryItem noSummary;
        public GridColumn() { Summary = new GridColumnSummaryItemCollection(this); noSummary = new GridSummaryItem { Column = this }; }
        public string Caption { get; set; }
        public string FieldName { get; set; } = "";
        public string Name { get; set; }
        /// <summary>
        /// In this stub, setting Visible leaves VisibleIndex as it was, unlike the real column,
        /// which gives a hidden column a VisibleIndex of -1 and moves a shown one into the visible
        /// order.
        /// </summary>
        public bool Visible { get => visible; set => visible = value; }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        /// <summary>
        /// This stub does no grouping, so GroupInterval and GroupFormat are only stored, unlike the
        /// real grid, which uses them to build group rows.
        /// </summary>
        public ColumnGroupInterval GroupInterval { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItemCollection Summary { get; }
        public GridSummaryItem SummaryItem => Summary.Count > 0 ? Summary[0] : noSummary;
        public GridView View { get; internal set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        public GridColumnCollection(GridView view) { this.view = view; }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        void ISupportInitialize.BeginInit() { }
        /// <summary>
        /// Both bodies are empty in this stub, unlike the real view, which holds back layout
        /// updates between BeginInit and EndInit.
        /// </summary>
        void ISupportInitialize.EndInit() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(GridColumn column) { Column = column; }
        /// <summary>
        /// This stub carries only the column, unlike the real event arguments, which also give the
        /// row handle and the new value.
        /// </summary>
        public GridColumn Column { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsMenu { public bool ShowGroupSummaryEditorItem { get; set; } }
    /// <summary>
    /// ShowAutoFilterRow is only stored in this stub, unlike the real view, which shows a filter
    /// row above the data when it is true.
    /// </summary>
    public class GridOptionsView { public bool ShowAutoFilterRow { get; set; } public bool ShowFooter { get; set; } }

    public class GridView : BaseView
    {
        internal int focusedRow = GridControl.InvalidRowHandle;
        public GridView() { Columns = new GridColumnCollection(this); }
        public GridControl GridControl { get; set; }
        public GridColumnCollection Columns { get; }
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>
        /// Read-only in this stub, unlike the real view, where setting FocusedRowHandle moves focus
        /// to that row.
        /// </summary>
        public int FocusedRowHandle => focusedRow;

        object Row(int rowHandle)
        {
            var rows = GridControl?.Rows();
            return rows != null && rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle] : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => GridControl.GetValue(Row(rowHandle), column?.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName) => GridControl.GetValue(Row(rowHandle), fieldName);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(focusedRow, fieldName);

        // An edited cell's row becomes the focused one, as in the grid.
        internal void RaiseCellValueChanged(int rowHandle, GridColumn column)
        {
            focusedRow = rowHandle;
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(column));
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    // The project only names this namespace in a using directive.
    internal class GridHitInfo { }
}
