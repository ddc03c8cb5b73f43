/*
 * Serves as the base lookup dialog for the customer and stock lookups. The constructor fixes the
 * target box, the connection string and the SQL. Listele runs that SQL on load, on Ara and on
 * Enter, matching the typed text anywhere in Kodu or the name column. Seç copies the focused row's
 * Kodu into the caller's box and closes the dialog with OK.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JalmeFen.Module
{
    /// <summary>
    /// The F10 lookup the report windows open (frmRehberMusteri, frmRehberStok): lists Kodu and
    /// a name column of an ERP view, filtered by the typed text and the caller's extra condition,
    /// and puts the chosen Kodu into the caller's text box. It reads the calling window's static
    /// ConnectionString, so it looks in the same year's database.
    /// </summary>
    public class frmRehber : XtraForm
    {
        readonly TextEdit hedef;
        readonly string connectionString;
        readonly string sorgu;

        protected frmRehber(Form form, TextEdit textEdit, string baslik, string view, string adAlani, string adBasligi, string ekKisit)
        {
            InitializeComponent(baslik, adAlani, adBasligi);
            hedef = textEdit;
            // The caller's public static ConnectionString field is read by reflection. If the
            // caller's form type has no such field, the result is null.
            connectionString = form.GetType().GetField("ConnectionString", BindingFlags.Public | BindingFlags.Static)?.GetValue(null) as string;
            // ekKisit is appended directly after the closing parenthesis, so a non-empty value
            // must begin with its own " AND ...". adAlani and view are spliced in as SQL text.
            sorgu = "SELECT Kodu, " + adAlani + " FROM dbo." + view + " WHERE (Kodu LIKE @Ara OR " + adAlani + " LIKE @Ara)" + ekKisit + " Order By Kodu Asc";
        }

        void Listele(object sender, EventArgs e)
        {
            // The typed text is wrapped in '%' for a contains match. Empty text gives "%%", which
            // lists every row whose Kodu or name is not null.
            RaporPenceresi.Doldur(this, gridControl1, connectionString, sorgu, "@Ara", "%" + txtAra.Text + "%");
        }

        void txtAra_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Listele(sender, e);
        }

        void btnSec_Click(object sender, EventArgs e)
        {
            object kod = gridView1.GetFocusedRowCellValue("Kodu");
            // With no focused row or a NULL code, nothing is copied and the dialog stays open.
            if (kod == null || kod is DBNull) return;
            hedef.Text = kod.ToString();
            // Setting DialogResult on a dialog opened with ShowDialog closes it.
            DialogResult = DialogResult.OK;
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtAra;
        private DevExpress.XtraEditors.SimpleButton btnAra;
        private DevExpress.XtraEditors.SimpleButton btnSec;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAdi;

        private void InitializeComponent(string baslik, string adAlani, string adBasligi)
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtAra = new DevExpress.XtraEditors.TextEdit();
            this.btnAra = new DevExpress.XtraEditors.SimpleButton();
            this.btnSec = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(8, 13);
            this.labelControl1.Text = "Ara :";
            this.txtAra.Location = new System.Drawing.Point(45, 10);
            this.txtAra.Size = new System.Drawing.Size(330, 20);
            this.txtAra.TabIndex = 0;
            this.txtAra.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAra_KeyDown);
            this.btnAra.Location = new System.Drawing.Point(381, 8);
            this.btnAra.Size = new System.Drawing.Size(75, 23);
            this.btnAra.TabIndex = 1;
            this.btnAra.Text = "Ara";
            this.btnAra.Click += new System.EventHandler(this.Listele);
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(8, 38);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Size = new System.Drawing.Size(538, 380);
            this.gridControl1.TabIndex = 2;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKodu,
            this.gridColumnAdi});
            this.gridView1.GridControl = this.gridControl1;
            this.gridColumnKodu.Caption = "Kodu";
            this.gridColumnKodu.FieldName = "Kodu";
            this.gridColumnKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnKodu.Visible = true;
            this.gridColumnKodu.VisibleIndex = 0;
            this.gridColumnAdi.Caption = adBasligi;
            this.gridColumnAdi.FieldName = adAlani;
            this.gridColumnAdi.OptionsColumn.AllowEdit = false;
            this.gridColumnAdi.Visible = true;
            this.gridColumnAdi.VisibleIndex = 1;
            this.btnSec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSec.Location = new System.Drawing.Point(471, 425);
            this.btnSec.Size = new System.Drawing.Size(75, 23);
            this.btnSec.TabIndex = 3;
            this.btnSec.Text = "Seç";
            this.btnSec.Click += new System.EventHandler(this.btnSec_Click);
            this.ClientSize = new System.Drawing.Size(554, 456);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtAra);
            this.Controls.Add(this.btnAra);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnSec);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = baslik;
            this.Load += new System.EventHandler(this.Listele);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
