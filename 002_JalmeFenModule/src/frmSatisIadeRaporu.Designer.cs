namespace JalmeFen.Module
{
    partial class frmSatisIadeRaporu
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMusteri = new DevExpress.XtraEditors.TextEdit();
            this.dtpBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtpBitisTarihi = new DevExpress.XtraEditors.DateEdit();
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
            this.gridColumnYil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemCirosu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemSatisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemIadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSaglamIadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnArizaliIadeMiktari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSaglamIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnArizaliIadeTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlasiyerKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.txtMusteri);
            this.groupControl1.Controls.Add(this.dtpBaslangicTarihi);
            this.groupControl1.Controls.Add(this.dtpBitisTarihi);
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
            this.labelControl1.Text = "Başlangıç Tarihi:";
            this.labelControl2.Location = new System.Drawing.Point(5, 58);
            this.labelControl2.Text = "Bitiş Tarihi:";
            this.labelControl3.Location = new System.Drawing.Point(220, 29);
            this.labelControl3.Text = "Müşteri :";
            this.txtMusteri.Location = new System.Drawing.Point(270, 26);
            this.txtMusteri.Size = new System.Drawing.Size(130, 20);
            this.txtMusteri.ToolTipTitle = "F10 İle Rehber Çağırabilirsiniz";
            this.txtMusteri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteri_KeyDown);
            this.dtpBaslangicTarihi.EditValue = null;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(92, 26);
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(120, 20);
            this.dtpBitisTarihi.EditValue = null;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(92, 55);
            this.dtpBitisTarihi.Size = new System.Drawing.Size(120, 20);
            this.btnRaporla.Location = new System.Drawing.Point(410, 25);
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
            this.gridColumnYil,
            this.gridColumnAy,
            this.gridColumnDonemCirosu,
            this.gridColumnDonemSatisi,
            this.gridColumnDonemIadeMiktari,
            this.gridColumnSaglamIadeMiktari,
            this.gridColumnArizaliIadeMiktari,
            this.gridColumnSaglamIadeTutari,
            this.gridColumnArizaliIadeTutari,
            this.gridColumnPlasiyerKodu});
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
            this.gridColumnUnvan.VisibleIndex = 1;
            this.gridColumnYil.Caption = "Yıl";
            this.gridColumnYil.FieldName = "Yil";
            this.gridColumnYil.OptionsColumn.AllowEdit = false;
            this.gridColumnYil.VisibleIndex = 2;
            this.gridColumnAy.Caption = "Ay";
            this.gridColumnAy.FieldName = "Ay";
            this.gridColumnAy.OptionsColumn.AllowEdit = false;
            this.gridColumnAy.VisibleIndex = 3;
            this.gridColumnDonemCirosu.Caption = "Dönem Cirosu";
            this.gridColumnDonemCirosu.DisplayFormat.FormatString = "n2";
            this.gridColumnDonemCirosu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemCirosu.FieldName = "DonemCirosu";
            this.gridColumnDonemCirosu.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemCirosu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemCirosu", "SUM={0:n2}")});
            this.gridColumnDonemCirosu.VisibleIndex = 4;
            this.gridColumnDonemSatisi.Caption = "Dönem Satışı";
            this.gridColumnDonemSatisi.DisplayFormat.FormatString = "n2";
            this.gridColumnDonemSatisi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemSatisi.FieldName = "DonemSatisi";
            this.gridColumnDonemSatisi.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemSatisi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemSatisi", "SUM={0:n2}")});
            this.gridColumnDonemSatisi.VisibleIndex = 5;
            this.gridColumnDonemIadeMiktari.Caption = "İade Miktarı";
            this.gridColumnDonemIadeMiktari.DisplayFormat.FormatString = "n2";
            this.gridColumnDonemIadeMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemIadeMiktari.FieldName = "DonemIadeMiktari";
            this.gridColumnDonemIadeMiktari.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemIadeMiktari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemIadeMiktari", "SUM={0:n2}")});
            this.gridColumnDonemIadeMiktari.VisibleIndex = 6;
            this.gridColumnSaglamIadeMiktari.Caption = "Sağlam İade Miktarı";
            this.gridColumnSaglamIadeMiktari.DisplayFormat.FormatString = "n2";
            this.gridColumnSaglamIadeMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSaglamIadeMiktari.FieldName = "SaglamIadeMiktari";
            this.gridColumnSaglamIadeMiktari.OptionsColumn.AllowEdit = false;
            this.gridColumnSaglamIadeMiktari.VisibleIndex = 7;
            this.gridColumnArizaliIadeMiktari.Caption = "Arızalı İade Miktarı";
            this.gridColumnArizaliIadeMiktari.DisplayFormat.FormatString = "n2";
            this.gridColumnArizaliIadeMiktari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnArizaliIadeMiktari.FieldName = "ArizaliIadeMiktari";
            this.gridColumnArizaliIadeMiktari.OptionsColumn.AllowEdit = false;
            this.gridColumnArizaliIadeMiktari.VisibleIndex = 8;
            this.gridColumnSaglamIadeTutari.Caption = "Sağlam İade Tutarı";
            this.gridColumnSaglamIadeTutari.DisplayFormat.FormatString = "n2";
            this.gridColumnSaglamIadeTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSaglamIadeTutari.FieldName = "SaglamIadeTutari";
            this.gridColumnSaglamIadeTutari.OptionsColumn.AllowEdit = false;
            this.gridColumnSaglamIadeTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SaglamIadeTutari", "SUM={0:n2}")});
            this.gridColumnSaglamIadeTutari.VisibleIndex = 9;
            this.gridColumnArizaliIadeTutari.Caption = "Arızalı İade Tutarı";
            this.gridColumnArizaliIadeTutari.DisplayFormat.FormatString = "n2";
            this.gridColumnArizaliIadeTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnArizaliIadeTutari.FieldName = "ArizaliIadeTutari";
            this.gridColumnArizaliIadeTutari.OptionsColumn.AllowEdit = false;
            this.gridColumnArizaliIadeTutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ArizaliIadeTutari", "SUM={0:n2}")});
            this.gridColumnArizaliIadeTutari.VisibleIndex = 10;
            this.gridColumnPlasiyerKodu.Caption = "Plasiyer Kodu";
            this.gridColumnPlasiyerKodu.FieldName = "PlasiyerKodu";
            this.gridColumnPlasiyerKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnPlasiyerKodu.VisibleIndex = 11;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 728);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "frmSatisIadeRaporu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Satış/İade Raporu";
            this.Load += new System.EventHandler(this.frmSatisIadeRaporu_Load);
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
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtMusteri;
        private DevExpress.XtraEditors.DateEdit dtpBaslangicTarihi;
        private DevExpress.XtraEditors.DateEdit dtpBitisTarihi;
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
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnYil;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemCirosu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemSatisi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemIadeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSaglamIadeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArizaliIadeMiktari;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSaglamIadeTutari;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnArizaliIadeTutari;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlasiyerKodu;
    }
}
