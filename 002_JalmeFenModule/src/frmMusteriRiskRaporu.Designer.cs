namespace JalmeFen.Module
{
    partial class frmMusteriRiskRaporu
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMusteri = new DevExpress.XtraEditors.TextEdit();
            this.cmbPlasiyerler = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnRaporla = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLS = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnOnIzleme = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.lblRaporSuresi = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnMusteriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlasiyerKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlasiyerAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTanimliRiskTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnRiskYuzdesi = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtMusteri);
            this.groupControl1.Controls.Add(this.cmbPlasiyerler);
            this.groupControl1.Controls.Add(this.btnRaporla);
            this.groupControl1.Controls.Add(this.btnPDF);
            this.groupControl1.Controls.Add(this.btnCSV);
            this.groupControl1.Controls.Add(this.btnRTF);
            this.groupControl1.Controls.Add(this.btnXLS);
            this.groupControl1.Controls.Add(this.btnXLSX);
            this.groupControl1.Controls.Add(this.btnHTML);
            this.groupControl1.Controls.Add(this.btnTXT);
            this.groupControl1.Controls.Add(this.btnOnIzleme);
            this.groupControl1.Controls.Add(this.btnYazdir);
            this.groupControl1.Controls.Add(this.lblRaporSuresi);
            this.groupControl1.Location = new System.Drawing.Point(4, 0);
            this.groupControl1.Size = new System.Drawing.Size(1006, 88);
            this.groupControl1.Text = "Kriterleri Belirleyiniz.";
            this.labelControl1.Location = new System.Drawing.Point(5, 29);
            this.labelControl1.Text = "Temsilci :";
            this.labelControl2.Location = new System.Drawing.Point(230, 29);
            this.labelControl2.Text = "Müşteri :";
            this.txtMusteri.Location = new System.Drawing.Point(280, 26);
            this.txtMusteri.Size = new System.Drawing.Size(130, 20);
            this.txtMusteri.ToolTipTitle = "F10 İle Rehber Çağırabilirsiniz";
            this.txtMusteri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteri_KeyDown);
            this.cmbPlasiyerler.Location = new System.Drawing.Point(70, 26);
            this.cmbPlasiyerler.Size = new System.Drawing.Size(151, 20);
            this.btnRaporla.Location = new System.Drawing.Point(420, 25);
            this.btnRaporla.Size = new System.Drawing.Size(75, 23);
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            this.btnPDF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnPDF.Location = new System.Drawing.Point(682, 26);
            this.btnPDF.Size = new System.Drawing.Size(41, 23);
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnDisari_Click);
            this.btnCSV.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCSV.Location = new System.Drawing.Point(729, 26);
            this.btnCSV.Size = new System.Drawing.Size(41, 23);
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnDisari_Click);
            this.btnRTF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnRTF.Location = new System.Drawing.Point(776, 26);
            this.btnRTF.Size = new System.Drawing.Size(41, 23);
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnDisari_Click);
            this.btnXLS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnXLS.Location = new System.Drawing.Point(823, 26);
            this.btnXLS.Size = new System.Drawing.Size(41, 23);
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnDisari_Click);
            this.btnXLSX.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnXLSX.Location = new System.Drawing.Point(870, 26);
            this.btnXLSX.Size = new System.Drawing.Size(41, 23);
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnDisari_Click);
            this.btnHTML.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnHTML.Location = new System.Drawing.Point(917, 26);
            this.btnHTML.Size = new System.Drawing.Size(41, 23);
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnDisari_Click);
            this.btnTXT.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnTXT.Location = new System.Drawing.Point(964, 26);
            this.btnTXT.Size = new System.Drawing.Size(38, 23);
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnDisari_Click);
            this.btnOnIzleme.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOnIzleme.Location = new System.Drawing.Point(820, 55);
            this.btnOnIzleme.Size = new System.Drawing.Size(88, 23);
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new System.EventHandler(this.btnOnIzleme_Click);
            this.btnYazdir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnYazdir.Location = new System.Drawing.Point(914, 55);
            this.btnYazdir.Size = new System.Drawing.Size(88, 23);
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            this.lblRaporSuresi.Location = new System.Drawing.Point(400, 61);
            this.lblRaporSuresi.Text = "Rapor Henüz oluşturulmadı....";
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Location = new System.Drawing.Point(4, 94);
            this.groupControl2.Size = new System.Drawing.Size(1006, 622);
            this.groupControl2.Text = "Rapor";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnMusteriKodu,
            this.gridColumnUnvan,
            this.gridColumnIl,
            this.gridColumnPlasiyerKodu,
            this.gridColumnPlasiyerAdi,
            this.gridColumnTanimliRiskTutari,
            this.gridColumnBakiye,
            this.gridColumnRiskYuzdesi});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridColumnMusteriKodu.Caption = "Müşteri Kodu";
            this.gridColumnMusteriKodu.FieldName = "MusteriKodu";
            this.gridColumnMusteriKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnMusteriKodu.VisibleIndex = 0;
            this.gridColumnUnvan.Caption = "Ünvan";
            this.gridColumnUnvan.FieldName = "Unvan";
            this.gridColumnUnvan.OptionsColumn.AllowEdit = false;
            this.gridColumnUnvan.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Unvan", "{0}")});
            this.gridColumnUnvan.VisibleIndex = 1;
            this.gridColumnIl.Caption = "Şehir";
            this.gridColumnIl.FieldName = "Il";
            this.gridColumnIl.OptionsColumn.AllowEdit = false;
            this.gridColumnIl.VisibleIndex = 2;
            this.gridColumnPlasiyerKodu.Caption = "Plasiyer Kodu";
            this.gridColumnPlasiyerKodu.FieldName = "PlasiyerKodu";
            this.gridColumnPlasiyerKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnPlasiyerKodu.VisibleIndex = 3;
            this.gridColumnPlasiyerAdi.Caption = "Plasiyer Adı";
            this.gridColumnPlasiyerAdi.FieldName = "PlasiyerAdi";
            this.gridColumnPlasiyerAdi.OptionsColumn.AllowEdit = false;
            this.gridColumnPlasiyerAdi.VisibleIndex = 4;
            this.gridColumnTanimliRiskTutari.Caption = "Tanımlı Risk";
            this.gridColumnTanimliRiskTutari.DisplayFormat.FormatString = "n2";
            this.gridColumnTanimliRiskTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTanimliRiskTutari.FieldName = "TanimliRiskTutari";
            this.gridColumnTanimliRiskTutari.OptionsColumn.AllowEdit = false;
            this.gridColumnTanimliRiskTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TanimliRiskTutari", "SUM={0:n2}")});
            this.gridColumnTanimliRiskTutari.VisibleIndex = 5;
            this.gridColumnBakiye.Caption = "Bakiye";
            this.gridColumnBakiye.DisplayFormat.FormatString = "n2";
            this.gridColumnBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBakiye.FieldName = "Bakiye";
            this.gridColumnBakiye.OptionsColumn.AllowEdit = false;
            this.gridColumnBakiye.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Bakiye", "SUM={0:n2}")});
            this.gridColumnBakiye.VisibleIndex = 6;
            this.gridColumnRiskYuzdesi.Caption = "Risk Yüzdesi";
            this.gridColumnRiskYuzdesi.DisplayFormat.FormatString = "n2";
            this.gridColumnRiskYuzdesi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnRiskYuzdesi.FieldName = "RiskYuzdesi";
            this.gridColumnRiskYuzdesi.OptionsColumn.AllowEdit = false;
            this.gridColumnRiskYuzdesi.VisibleIndex = 7;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 728);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "frmMusteriRiskRaporu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Müşteri Risk Limiti Raporu";
            this.Load += new System.EventHandler(this.frmMusteriRiskRaporu_Load);
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtMusteri;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPlasiyerler;
        private DevExpress.XtraEditors.SimpleButton btnRaporla;
        private DevExpress.XtraEditors.SimpleButton btnPDF;
        private DevExpress.XtraEditors.SimpleButton btnCSV;
        private DevExpress.XtraEditors.SimpleButton btnRTF;
        private DevExpress.XtraEditors.SimpleButton btnXLS;
        private DevExpress.XtraEditors.SimpleButton btnXLSX;
        private DevExpress.XtraEditors.SimpleButton btnHTML;
        private DevExpress.XtraEditors.SimpleButton btnTXT;
        private DevExpress.XtraEditors.SimpleButton btnOnIzleme;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraEditors.LabelControl lblRaporSuresi;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMusteriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlasiyerKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlasiyerAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTanimliRiskTutari;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnRiskYuzdesi;
    }
}
