namespace JalmeFen.Module
{
    partial class frmKarlilikRaporu
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtEvrakSeri = new DevExpress.XtraEditors.TextEdit();
            this.txtEvrakSira = new DevExpress.XtraEditors.TextEdit();
            this.txtMusteri = new DevExpress.XtraEditors.TextEdit();
            this.dtpBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
            this.dtpBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.cmbPlasiyerler = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSadeceEvrakRaporla = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturalariGetir = new DevExpress.XtraEditors.SimpleButton();
            this.btnIkiTartihArasiniSorgula = new DevExpress.XtraEditors.SimpleButton();
            this.btnIkiTartihArasiniSorgulaLot = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLS = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnOnIzleme = new DevExpress.XtraEditors.SimpleButton();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.lblFaturaKarligi = new DevExpress.XtraEditors.LabelControl();
            this.lblRaporSuresi = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnEvrakSeri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEvrakSira = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTarih = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMusteriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIstenenMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNetFiyati = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEsasMaliyet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAraToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrimDusulmusKarOrani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrimDusulmusKarToplami = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.txtEvrakSeri);
            this.groupControl1.Controls.Add(this.txtEvrakSira);
            this.groupControl1.Controls.Add(this.txtMusteri);
            this.groupControl1.Controls.Add(this.dtpBaslangicTarihi);
            this.groupControl1.Controls.Add(this.dtpBitisTarihi);
            this.groupControl1.Controls.Add(this.cmbPlasiyerler);
            this.groupControl1.Controls.Add(this.btnSadeceEvrakRaporla);
            this.groupControl1.Controls.Add(this.btnFaturalariGetir);
            this.groupControl1.Controls.Add(this.btnIkiTartihArasiniSorgula);
            this.groupControl1.Controls.Add(this.btnIkiTartihArasiniSorgulaLot);
            this.groupControl1.Controls.Add(this.btnPDF);
            this.groupControl1.Controls.Add(this.btnCSV);
            this.groupControl1.Controls.Add(this.btnRTF);
            this.groupControl1.Controls.Add(this.btnXLS);
            this.groupControl1.Controls.Add(this.btnXLSX);
            this.groupControl1.Controls.Add(this.btnHTML);
            this.groupControl1.Controls.Add(this.btnTXT);
            this.groupControl1.Controls.Add(this.btnOnIzleme);
            this.groupControl1.Controls.Add(this.btnYazdir);
            this.groupControl1.Controls.Add(this.lblFaturaKarligi);
            this.groupControl1.Controls.Add(this.lblRaporSuresi);
            this.groupControl1.Location = new System.Drawing.Point(4, 0);
            this.groupControl1.Size = new System.Drawing.Size(1006, 118);
            this.groupControl1.Text = "Kriterleri Belirleyiniz.";
            this.labelControl1.Location = new System.Drawing.Point(5, 29);
            this.labelControl1.Text = "Evrak Seri/Sıra:";
            this.labelControl2.Location = new System.Drawing.Point(350, 29);
            this.labelControl2.Text = "Müşteri:";
            this.labelControl3.Location = new System.Drawing.Point(5, 58);
            this.labelControl3.Text = "Başlangıç Tarihi:";
            this.labelControl4.Location = new System.Drawing.Point(195, 58);
            this.labelControl4.Text = "Bitiş:";
            this.labelControl5.Location = new System.Drawing.Point(330, 58);
            this.labelControl5.Text = "Temsilci:";
            this.txtEvrakSeri.Location = new System.Drawing.Point(90, 26);
            this.txtEvrakSeri.Size = new System.Drawing.Size(50, 20);
            this.txtEvrakSira.Location = new System.Drawing.Point(145, 26);
            this.txtEvrakSira.Size = new System.Drawing.Size(80, 20);
            this.txtMusteri.Location = new System.Drawing.Point(395, 26);
            this.txtMusteri.Size = new System.Drawing.Size(110, 20);
            this.txtMusteri.ToolTipTitle = "F10 İle Rehber Çağırabilirsiniz";
            this.txtMusteri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteri_KeyDown);
            this.dtpBaslangicTarihi.EditValue = null;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(90, 55);
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(100, 20);
            this.dtpBaslangicTarihi.EditValueChanged += new System.EventHandler(this.dtpBaslangicTarihi_EditValueChanged);
            this.dtpBitisTarihi.EditValue = null;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(225, 55);
            this.dtpBitisTarihi.Size = new System.Drawing.Size(100, 20);
            this.cmbPlasiyerler.Location = new System.Drawing.Point(380, 55);
            this.cmbPlasiyerler.Size = new System.Drawing.Size(240, 20);
            this.btnSadeceEvrakRaporla.Location = new System.Drawing.Point(230, 25);
            this.btnSadeceEvrakRaporla.Size = new System.Drawing.Size(110, 23);
            this.btnSadeceEvrakRaporla.Text = "Fatura Raporu";
            this.btnSadeceEvrakRaporla.Click += new System.EventHandler(this.btnSadeceEvrakRaporla_Click_EskiVersiyon);
            this.btnFaturalariGetir.Location = new System.Drawing.Point(510, 25);
            this.btnFaturalariGetir.Size = new System.Drawing.Size(110, 23);
            this.btnFaturalariGetir.Text = "Faturaları Getir";
            this.btnFaturalariGetir.Click += new System.EventHandler(this.btnFaturalariGetir_Click);
            this.btnIkiTartihArasiniSorgula.Location = new System.Drawing.Point(90, 83);
            this.btnIkiTartihArasiniSorgula.Size = new System.Drawing.Size(135, 23);
            this.btnIkiTartihArasiniSorgula.Text = "Tarih Aralığı Raporu";
            this.btnIkiTartihArasiniSorgula.Click += new System.EventHandler(this.btnIkiTartihArasiniSorgula_Click);
            this.btnIkiTartihArasiniSorgulaLot.Location = new System.Drawing.Point(230, 83);
            this.btnIkiTartihArasiniSorgulaLot.Size = new System.Drawing.Size(135, 23);
            this.btnIkiTartihArasiniSorgulaLot.Text = "Lot Maliyetli Rapor";
            this.btnIkiTartihArasiniSorgulaLot.Click += new System.EventHandler(this.btnIkiTartihArasiniSorgula_Click_CursorOlmadi);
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
            this.lblFaturaKarligi.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblFaturaKarligi.Appearance.Options.UseFont = true;
            this.lblFaturaKarligi.Location = new System.Drawing.Point(380, 88);
            this.lblFaturaKarligi.Text = "Fatura Kar Oranı : ";
            this.lblRaporSuresi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblRaporSuresi.Location = new System.Drawing.Point(682, 88);
            this.lblRaporSuresi.Text = "Rapor Henüz oluşturulmadı....";
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Location = new System.Drawing.Point(4, 124);
            this.groupControl2.Size = new System.Drawing.Size(1006, 592);
            this.groupControl2.Text = "Rapor";
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnEvrakSeri,
            this.gridColumnEvrakSira,
            this.gridColumnTarih,
            this.gridColumnMusteriKodu,
            this.gridColumnUnvan,
            this.gridColumnStokKodu,
            this.gridColumnStokAdi,
            this.gridColumnIstenenMiktar,
            this.gridColumnNetFiyati,
            this.gridColumnEsasMaliyet,
            this.gridColumnAraToplam,
            this.gridColumnPrimDusulmusKarOrani,
            this.gridColumnPrimDusulmusKarToplami});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridColumnEvrakSeri.Caption = "Evrak Seri";
            this.gridColumnEvrakSeri.FieldName = "EvrakSeri";
            this.gridColumnEvrakSeri.OptionsColumn.AllowEdit = false;
            this.gridColumnEvrakSeri.VisibleIndex = 0;
            this.gridColumnEvrakSira.Caption = "Evrak Sıra";
            this.gridColumnEvrakSira.FieldName = "EvrakSira";
            this.gridColumnEvrakSira.OptionsColumn.AllowEdit = false;
            this.gridColumnEvrakSira.VisibleIndex = 1;
            this.gridColumnTarih.Caption = "Tarih";
            this.gridColumnTarih.DisplayFormat.FormatString = "d";
            this.gridColumnTarih.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnTarih.FieldName = "Tarih";
            this.gridColumnTarih.OptionsColumn.AllowEdit = false;
            this.gridColumnTarih.VisibleIndex = 2;
            this.gridColumnMusteriKodu.Caption = "Müşteri Kodu";
            this.gridColumnMusteriKodu.FieldName = "MusteriKodu";
            this.gridColumnMusteriKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnMusteriKodu.VisibleIndex = 3;
            this.gridColumnUnvan.Caption = "Ünvan";
            this.gridColumnUnvan.FieldName = "Unvan";
            this.gridColumnUnvan.OptionsColumn.AllowEdit = false;
            this.gridColumnUnvan.VisibleIndex = 4;
            this.gridColumnStokKodu.Caption = "Stok Kodu";
            this.gridColumnStokKodu.FieldName = "StokKodu";
            this.gridColumnStokKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnStokKodu.VisibleIndex = 5;
            this.gridColumnStokAdi.Caption = "Stok Adı";
            this.gridColumnStokAdi.FieldName = "StokAdi";
            this.gridColumnStokAdi.OptionsColumn.AllowEdit = false;
            this.gridColumnStokAdi.VisibleIndex = 6;
            this.gridColumnIstenenMiktar.Caption = "Miktar";
            this.gridColumnIstenenMiktar.DisplayFormat.FormatString = "n2";
            this.gridColumnIstenenMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIstenenMiktar.FieldName = "IstenenMiktar";
            this.gridColumnIstenenMiktar.OptionsColumn.AllowEdit = false;
            this.gridColumnIstenenMiktar.VisibleIndex = 7;
            this.gridColumnNetFiyati.Caption = "Net Fiyat";
            this.gridColumnNetFiyati.DisplayFormat.FormatString = "n2";
            this.gridColumnNetFiyati.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnNetFiyati.FieldName = "NetFiyati";
            this.gridColumnNetFiyati.OptionsColumn.AllowEdit = false;
            this.gridColumnNetFiyati.VisibleIndex = 8;
            this.gridColumnEsasMaliyet.Caption = "Esas Maliyet";
            this.gridColumnEsasMaliyet.DisplayFormat.FormatString = "n2";
            this.gridColumnEsasMaliyet.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnEsasMaliyet.FieldName = "EsasMaliyet";
            this.gridColumnEsasMaliyet.OptionsColumn.AllowEdit = false;
            this.gridColumnEsasMaliyet.VisibleIndex = 9;
            this.gridColumnAraToplam.Caption = "Ara Toplam";
            this.gridColumnAraToplam.DisplayFormat.FormatString = "n2";
            this.gridColumnAraToplam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnAraToplam.FieldName = "AraToplam";
            this.gridColumnAraToplam.OptionsColumn.AllowEdit = false;
            this.gridColumnAraToplam.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AraToplam", "SUM={0:n2}")});
            this.gridColumnAraToplam.VisibleIndex = 10;
            this.gridColumnPrimDusulmusKarOrani.Caption = "Primli Kar Oranı";
            this.gridColumnPrimDusulmusKarOrani.DisplayFormat.FormatString = "n2";
            this.gridColumnPrimDusulmusKarOrani.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPrimDusulmusKarOrani.FieldName = "PrimDusulmusKarOrani";
            this.gridColumnPrimDusulmusKarOrani.OptionsColumn.AllowEdit = false;
            this.gridColumnPrimDusulmusKarOrani.VisibleIndex = 11;
            this.gridColumnPrimDusulmusKarToplami.Caption = "Primli Kar Toplamı";
            this.gridColumnPrimDusulmusKarToplami.DisplayFormat.FormatString = "n2";
            this.gridColumnPrimDusulmusKarToplami.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPrimDusulmusKarToplami.FieldName = "PrimDusulmusKarToplami";
            this.gridColumnPrimDusulmusKarToplami.OptionsColumn.AllowEdit = false;
            this.gridColumnPrimDusulmusKarToplami.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PrimDusulmusKarToplami", "SUM={0:n2}")});
            this.gridColumnPrimDusulmusKarToplami.VisibleIndex = 12;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 728);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "frmKarlilikRaporu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Karlılık Raporu";
            this.Load += new System.EventHandler(this.frmKarlilikRaporu_Load);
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
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtEvrakSeri;
        private DevExpress.XtraEditors.TextEdit txtEvrakSira;
        private DevExpress.XtraEditors.TextEdit txtMusteri;
        private DevExpress.XtraEditors.DateEdit dtpBaslangicTarihi;
        private DevExpress.XtraEditors.DateEdit dtpBitisTarihi;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPlasiyerler;
        private DevExpress.XtraEditors.SimpleButton btnSadeceEvrakRaporla;
        private DevExpress.XtraEditors.SimpleButton btnFaturalariGetir;
        private DevExpress.XtraEditors.SimpleButton btnIkiTartihArasiniSorgula;
        private DevExpress.XtraEditors.SimpleButton btnIkiTartihArasiniSorgulaLot;
        private DevExpress.XtraEditors.SimpleButton btnPDF;
        private DevExpress.XtraEditors.SimpleButton btnCSV;
        private DevExpress.XtraEditors.SimpleButton btnRTF;
        private DevExpress.XtraEditors.SimpleButton btnXLS;
        private DevExpress.XtraEditors.SimpleButton btnXLSX;
        private DevExpress.XtraEditors.SimpleButton btnHTML;
        private DevExpress.XtraEditors.SimpleButton btnTXT;
        private DevExpress.XtraEditors.SimpleButton btnOnIzleme;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraEditors.LabelControl lblFaturaKarligi;
        private DevExpress.XtraEditors.LabelControl lblRaporSuresi;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEvrakSeri;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEvrakSira;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTarih;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMusteriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIstenenMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNetFiyati;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEsasMaliyet;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAraToplam;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrimDusulmusKarOrani;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrimDusulmusKarToplami;
    }
}
