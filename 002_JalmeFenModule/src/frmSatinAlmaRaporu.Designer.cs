namespace JalmeFen.Module
{
    partial class frmSatinAlmaRaporu
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton btnYazdir;
        private DevExpress.XtraEditors.SimpleButton btnOnIzleme;
        private DevExpress.XtraEditors.SimpleButton btnTXT;
        private DevExpress.XtraEditors.SimpleButton btnHTML;
        private DevExpress.XtraEditors.SimpleButton btnXLSX;
        private DevExpress.XtraEditors.SimpleButton btnPDF;
        private DevExpress.XtraEditors.SimpleButton btnCSV;
        private DevExpress.XtraEditors.SimpleButton btnRTF;
        private DevExpress.XtraEditors.SimpleButton btnXLS;
        private DevExpress.XtraEditors.SimpleButton btnRaporla;
        private DevExpress.XtraEditors.TextEdit txtMusteri;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIlkGirisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemBasiStokMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemSonuMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemIciCikanMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokDevirHizi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBeklemeGunSuresi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemIciGirenMiktar;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnABCDAnalizi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMusteriBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUreticiBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKacFarkliCari;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMinGun;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMinStok;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaxStok;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKoliAdedi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVerilmesiGerekenSiparis;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFiyat8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFiyat11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSiparisSatirTutari1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIstanbulDepo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSamsunDepo;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepolar;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dtpBitisTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.DateEdit dtpBaslangicTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtMaks;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtMin;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblGun;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSiparisSatirTutari2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMaksGun;
        private DevExpress.XtraEditors.LabelControl lblRaporSuresi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemBasiMiktarDiger;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemBasiMiktarKimulatif;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemIciGirenMiktarDiger;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemIciGirenMiktarKimulatif;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemIciCikanMiktarDiger;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemIciCikanMiktarKimulatif;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemSonuMiktarDiger;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemSonuMiktarKimulatif;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokDevirHiziDiger;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokDevirHiziKimulatif;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBeklemeGunSuresiDiger;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBeklemeGunSuresiKimulatif;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnABCDAnaliziDiger;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnABCDAnaliziKimulatif;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUreticiBakiyeDiger;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUreticiBakiyeKimulatif;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMusteriBakiyeDiger;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMusteriBakiyeKimulatif;
        private DevExpress.XtraEditors.TextEdit txtMusteriBakiyeGunSayisi;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtUreticiBakiyeGun;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.ComboBox cmbUreticiSiparisOnayDurumu;
        private System.Windows.Forms.ComboBox cmbSiparisOnayDurumu;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.ComboBox cmbUreticiSiparisKapatilmaDurumu;
        private System.Windows.Forms.ComboBox cmbMusteriSiparisKapatilmaDurumu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFiyat8Doviz;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.gridColumnMusteriBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUreticiBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKoliAdedi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.cmbUreticiSiparisKapatilmaDurumu = new System.Windows.Forms.ComboBox();
            this.cmbMusteriSiparisKapatilmaDurumu = new System.Windows.Forms.ComboBox();
            this.cmbUreticiSiparisOnayDurumu = new System.Windows.Forms.ComboBox();
            this.cmbSiparisOnayDurumu = new System.Windows.Forms.ComboBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtUreticiBakiyeGun = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtMusteriBakiyeGunSayisi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblRaporSuresi = new DevExpress.XtraEditors.LabelControl();
            this.txtMaks = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtMin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblGun = new DevExpress.XtraEditors.LabelControl();
            this.dtpBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dtpBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDepolar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnYazdir = new DevExpress.XtraEditors.SimpleButton();
            this.btnOnIzleme = new DevExpress.XtraEditors.SimpleButton();
            this.btnTXT = new DevExpress.XtraEditors.SimpleButton();
            this.btnHTML = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLSX = new DevExpress.XtraEditors.SimpleButton();
            this.btnPDF = new DevExpress.XtraEditors.SimpleButton();
            this.btnCSV = new DevExpress.XtraEditors.SimpleButton();
            this.btnRTF = new DevExpress.XtraEditors.SimpleButton();
            this.btnXLS = new DevExpress.XtraEditors.SimpleButton();
            this.btnRaporla = new DevExpress.XtraEditors.SimpleButton();
            this.txtMusteri = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemBasiStokMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemBasiMiktarDiger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemBasiMiktarKimulatif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemIciGirenMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemIciGirenMiktarDiger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemIciGirenMiktarKimulatif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemIciCikanMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemIciCikanMiktarDiger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemIciCikanMiktarKimulatif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemSonuMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemSonuMiktarDiger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemSonuMiktarKimulatif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIlkGirisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokDevirHizi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokDevirHiziDiger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokDevirHiziKimulatif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBeklemeGunSuresi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBeklemeGunSuresiDiger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBeklemeGunSuresiKimulatif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnABCDAnalizi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnABCDAnaliziDiger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnABCDAnaliziKimulatif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMusteriBakiyeDiger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMusteriBakiyeKimulatif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUreticiBakiyeDiger = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUreticiBakiyeKimulatif = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKacFarkliCari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMinGun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaksGun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMinStok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMaxStok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVerilmesiGerekenSiparis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFiyat8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFiyat11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSiparisSatirTutari1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSiparisSatirTutari2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnIstanbulDepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSamsunDepo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.gridColumnFiyat8Doviz = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUreticiBakiyeGun.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriBakiyeGunSayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBitisTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBitisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBaslangicTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBaslangicTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepolar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumnMusteriBakiye
            // 
            this.gridColumnMusteriBakiye.Caption = "Müşteri Bakiye";
            this.gridColumnMusteriBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMusteriBakiye.FieldName = "MusteriBakiye";
            this.gridColumnMusteriBakiye.Name = "gridColumnMusteriBakiye";
            this.gridColumnMusteriBakiye.OptionsColumn.AllowEdit = false;
            this.gridColumnMusteriBakiye.Visible = true;
            this.gridColumnMusteriBakiye.VisibleIndex = 23;
            // 
            // gridColumnUreticiBakiye
            // 
            this.gridColumnUreticiBakiye.Caption = "Uretici Bakiye";
            this.gridColumnUreticiBakiye.DisplayFormat.FormatString = "n2";
            this.gridColumnUreticiBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnUreticiBakiye.FieldName = "UreticiBakiye";
            this.gridColumnUreticiBakiye.Name = "gridColumnUreticiBakiye";
            this.gridColumnUreticiBakiye.OptionsColumn.AllowEdit = false;
            this.gridColumnUreticiBakiye.Visible = true;
            this.gridColumnUreticiBakiye.VisibleIndex = 26;
            // 
            // gridColumnKoliAdedi
            // 
            this.gridColumnKoliAdedi.Caption = "Koli Adedi";
            this.gridColumnKoliAdedi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnKoliAdedi.FieldName = "KoliAdedi";
            this.gridColumnKoliAdedi.Name = "gridColumnKoliAdedi";
            this.gridColumnKoliAdedi.OptionsColumn.AllowEdit = false;
            this.gridColumnKoliAdedi.Visible = true;
            this.gridColumnKoliAdedi.VisibleIndex = 34;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.cmbUreticiSiparisKapatilmaDurumu);
            this.groupControl1.Controls.Add(this.cmbMusteriSiparisKapatilmaDurumu);
            this.groupControl1.Controls.Add(this.cmbUreticiSiparisOnayDurumu);
            this.groupControl1.Controls.Add(this.cmbSiparisOnayDurumu);
            this.groupControl1.Controls.Add(this.labelControl12);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.txtUreticiBakiyeGun);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.txtMusteriBakiyeGunSayisi);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.lblRaporSuresi);
            this.groupControl1.Controls.Add(this.txtMaks);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.txtMin);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.lblGun);
            this.groupControl1.Controls.Add(this.dtpBitisTarihi);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.dtpBaslangicTarihi);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.cmbDepolar);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.btnYazdir);
            this.groupControl1.Controls.Add(this.btnOnIzleme);
            this.groupControl1.Controls.Add(this.btnTXT);
            this.groupControl1.Controls.Add(this.btnHTML);
            this.groupControl1.Controls.Add(this.btnXLSX);
            this.groupControl1.Controls.Add(this.btnPDF);
            this.groupControl1.Controls.Add(this.btnCSV);
            this.groupControl1.Controls.Add(this.btnRTF);
            this.groupControl1.Controls.Add(this.btnXLS);
            this.groupControl1.Controls.Add(this.btnRaporla);
            this.groupControl1.Controls.Add(this.txtMusteri);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Location = new System.Drawing.Point(4, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1006, 191);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Kriterleri Belirleyiniz.";
            // 
            // cmbUreticiSiparisKapatilmaDurumu
            // 
            this.cmbUreticiSiparisKapatilmaDurumu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cmbUreticiSiparisKapatilmaDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUreticiSiparisKapatilmaDurumu.FormattingEnabled = true;
            this.cmbUreticiSiparisKapatilmaDurumu.Items.AddRange(new object[] {
            "0-Açık",
            "1-Kapali",
            "2-Hepsi"});
            this.cmbUreticiSiparisKapatilmaDurumu.Location = new System.Drawing.Point(782, 46);
            this.cmbUreticiSiparisKapatilmaDurumu.Name = "cmbUreticiSiparisKapatilmaDurumu";
            this.cmbUreticiSiparisKapatilmaDurumu.Size = new System.Drawing.Size(144, 21);
            this.cmbUreticiSiparisKapatilmaDurumu.TabIndex = 16;
            // 
            // cmbMusteriSiparisKapatilmaDurumu
            // 
            this.cmbMusteriSiparisKapatilmaDurumu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cmbMusteriSiparisKapatilmaDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMusteriSiparisKapatilmaDurumu.FormattingEnabled = true;
            this.cmbMusteriSiparisKapatilmaDurumu.Items.AddRange(new object[] {
            "0-Açık",
            "1-Kapali",
            "2-Hepsi"});
            this.cmbMusteriSiparisKapatilmaDurumu.Location = new System.Drawing.Point(782, 23);
            this.cmbMusteriSiparisKapatilmaDurumu.Name = "cmbMusteriSiparisKapatilmaDurumu";
            this.cmbMusteriSiparisKapatilmaDurumu.Size = new System.Drawing.Size(144, 21);
            this.cmbMusteriSiparisKapatilmaDurumu.TabIndex = 15;
            // 
            // cmbUreticiSiparisOnayDurumu
            // 
            this.cmbUreticiSiparisOnayDurumu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cmbUreticiSiparisOnayDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUreticiSiparisOnayDurumu.FormattingEnabled = true;
            this.cmbUreticiSiparisOnayDurumu.Items.AddRange(new object[] {
            "0-Onaysız",
            "1-Onaylı",
            "2-Hepsi"});
            this.cmbUreticiSiparisOnayDurumu.Location = new System.Drawing.Point(681, 47);
            this.cmbUreticiSiparisOnayDurumu.Name = "cmbUreticiSiparisOnayDurumu";
            this.cmbUreticiSiparisOnayDurumu.Size = new System.Drawing.Size(95, 21);
            this.cmbUreticiSiparisOnayDurumu.TabIndex = 14;
            // 
            // cmbSiparisOnayDurumu
            // 
            this.cmbSiparisOnayDurumu.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cmbSiparisOnayDurumu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSiparisOnayDurumu.FormattingEnabled = true;
            this.cmbSiparisOnayDurumu.Items.AddRange(new object[] {
            "0-Onaysız",
            "1-Onaylı",
            "2-Hepsi"});
            this.cmbSiparisOnayDurumu.Location = new System.Drawing.Point(681, 23);
            this.cmbSiparisOnayDurumu.Name = "cmbSiparisOnayDurumu";
            this.cmbSiparisOnayDurumu.Size = new System.Drawing.Size(95, 21);
            this.cmbSiparisOnayDurumu.TabIndex = 13;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(8, 94);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(291, 13);
            this.labelControl12.TabIndex = 109;
            this.labelControl12.Text = "Koli Adedi Stok Kartının 4. birimi baz alınarak hesaplanacaktır.";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(8, 131);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(737, 13);
            this.labelControl11.TabIndex = 108;
            this.labelControl11.Text = "Üretici Bakiye Gün \"Kaç gün Geriden başlayıp İleriye doğru bakacağı gün sayısıdır. Boş bırakılırsa başlangıç tarihinden sonraki siparişler üzerinden hesaplar.\"";
            // 
            // txtUreticiBakiyeGun
            // 
            this.txtUreticiBakiyeGun.Location = new System.Drawing.Point(632, 46);
            this.txtUreticiBakiyeGun.Name = "txtUreticiBakiyeGun";
            this.txtUreticiBakiyeGun.Size = new System.Drawing.Size(43, 20);
            this.txtUreticiBakiyeGun.TabIndex = 12;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(531, 49);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(90, 13);
            this.labelControl10.TabIndex = 107;
            this.labelControl10.Text = "Üretici Bakiye Gün:";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(8, 149);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(781, 13);
            this.labelControl9.TabIndex = 106;
            this.labelControl9.Text = "Kaç Farklı Cari Hesabı : Carinin Bölge Kodlarına göre hesaplanmaktadır. Cari Bölge Kodunda bağlı olduğu depo numarası yazmıyorsa (Örn: 1) hesaba katılmayacaktır.";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(8, 113);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(739, 13);
            this.labelControl8.TabIndex = 105;
            this.labelControl8.Text = "Müşteri Bakiye Gün \"Bitiş Tarihinden itibaren kaç günlük geriye doğru kaç günlük siparişi kontrol edeceği gün sayısıdır. Boş bırakılırsa iki tarih arasını baz alır.\"";
            // 
            // txtMusteriBakiyeGunSayisi
            // 
            this.txtMusteriBakiyeGunSayisi.Location = new System.Drawing.Point(632, 23);
            this.txtMusteriBakiyeGunSayisi.Name = "txtMusteriBakiyeGunSayisi";
            this.txtMusteriBakiyeGunSayisi.Size = new System.Drawing.Size(43, 20);
            this.txtMusteriBakiyeGunSayisi.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(531, 26);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(95, 13);
            this.labelControl7.TabIndex = 104;
            this.labelControl7.Text = "Müşteri Bakiye Gün:";
            // 
            // lblRaporSuresi
            // 
            this.lblRaporSuresi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRaporSuresi.Location = new System.Drawing.Point(782, 82);
            this.lblRaporSuresi.Name = "lblRaporSuresi";
            this.lblRaporSuresi.Size = new System.Drawing.Size(144, 13);
            this.lblRaporSuresi.TabIndex = 103;
            this.lblRaporSuresi.Text = "Rapor Henüz oluşturulmadı....";
            // 
            // txtMaks
            // 
            this.txtMaks.Location = new System.Drawing.Point(491, 23);
            this.txtMaks.Name = "txtMaks";
            this.txtMaks.Size = new System.Drawing.Size(36, 20);
            this.txtMaks.TabIndex = 10;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(466, 26);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(24, 13);
            this.labelControl6.TabIndex = 101;
            this.labelControl6.Text = "Max:";
            // 
            // txtMin
            // 
            this.txtMin.Location = new System.Drawing.Point(426, 23);
            this.txtMin.Name = "txtMin";
            this.txtMin.Size = new System.Drawing.Size(36, 20);
            this.txtMin.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(400, 26);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(20, 13);
            this.labelControl5.TabIndex = 99;
            this.labelControl5.Text = "Min:";
            // 
            // lblGun
            // 
            this.lblGun.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            this.lblGun.Appearance.Options.UseFont = true;
            this.lblGun.Location = new System.Drawing.Point(439, 49);
            this.lblGun.Name = "lblGun";
            this.lblGun.Size = new System.Drawing.Size(77, 14);
            this.lblGun.TabIndex = 98;
            this.lblGun.Text = "Gün : Seçiniz";
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.EditValue = null;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(274, 49);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBitisTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBitisTarihi.Size = new System.Drawing.Size(120, 20);
            this.dtpBitisTarihi.TabIndex = 8;
            this.dtpBitisTarihi.EditValueChanged += new System.EventHandler(this.dtpBitisTarihi_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(188, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 96;
            this.labelControl4.Text = "Bitiş Tarihi: ";
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.EditValue = null;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(274, 23);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBaslangicTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(120, 20);
            this.dtpBaslangicTarihi.TabIndex = 7;
            this.dtpBaslangicTarihi.EditValueChanged += new System.EventHandler(this.dtpBaslangicTarihi_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(188, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 94;
            this.labelControl1.Text = "Başlangıç Tarihi: ";
            // 
            // cmbDepolar
            // 
            this.cmbDepolar.Location = new System.Drawing.Point(87, 50);
            this.cmbDepolar.Name = "cmbDepolar";
            this.cmbDepolar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDepolar.Size = new System.Drawing.Size(95, 20);
            this.cmbDepolar.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 53);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 92;
            this.labelControl2.Text = "Depo :";
            // 
            // btnYazdir
            // 
            this.btnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYazdir.Location = new System.Drawing.Point(913, 163);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(88, 23);
            this.btnYazdir.TabIndex = 77;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnOnIzleme
            // 
            this.btnOnIzleme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOnIzleme.Location = new System.Drawing.Point(819, 163);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Size = new System.Drawing.Size(88, 23);
            this.btnOnIzleme.TabIndex = 76;
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new System.EventHandler(this.btnOnIzleme_Click);
            // 
            // btnTXT
            // 
            this.btnTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTXT.Location = new System.Drawing.Point(960, 138);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(41, 23);
            this.btnTXT.TabIndex = 75;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHTML.Location = new System.Drawing.Point(913, 138);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(41, 23);
            this.btnHTML.TabIndex = 74;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLSX.Location = new System.Drawing.Point(870, 138);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(41, 23);
            this.btnXLSX.TabIndex = 73;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.Location = new System.Drawing.Point(819, 109);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(41, 23);
            this.btnPDF.TabIndex = 72;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCSV.Location = new System.Drawing.Point(866, 109);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(41, 23);
            this.btnCSV.TabIndex = 71;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTF.Location = new System.Drawing.Point(913, 109);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(41, 23);
            this.btnRTF.TabIndex = 70;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLS.Location = new System.Drawing.Point(960, 109);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(41, 23);
            this.btnXLS.TabIndex = 69;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Location = new System.Drawing.Point(681, 77);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(95, 23);
            this.btnRaporla.TabIndex = 17;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // txtMusteri
            // 
            this.txtMusteri.Location = new System.Drawing.Point(87, 23);
            this.txtMusteri.Name = "txtMusteri";
            this.txtMusteri.Size = new System.Drawing.Size(95, 20);
            this.txtMusteri.TabIndex = 5;
            this.txtMusteri.ToolTipTitle = "F10 İle Rehber Çağırabilirsiniz";
            this.txtMusteri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteri_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(8, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(67, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Ana Sağlayıcı:";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Location = new System.Drawing.Point(4, 197);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1006, 513);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Rapor";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 23);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1002, 488);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnStokKodu,
            this.gridColumnStokAdi,
            this.gridColumnDonemBasiStokMiktar,
            this.gridColumnDonemBasiMiktarDiger,
            this.gridColumnDonemBasiMiktarKimulatif,
            this.gridColumnDonemIciGirenMiktar,
            this.gridColumnDonemIciGirenMiktarDiger,
            this.gridColumnDonemIciGirenMiktarKimulatif,
            this.gridColumnDonemIciCikanMiktar,
            this.gridColumnDonemIciCikanMiktarDiger,
            this.gridColumnDonemIciCikanMiktarKimulatif,
            this.gridColumnDonemSonuMiktar,
            this.gridColumnDonemSonuMiktarDiger,
            this.gridColumnDonemSonuMiktarKimulatif,
            this.gridColumnIlkGirisTarihi,
            this.gridColumnStokDevirHizi,
            this.gridColumnStokDevirHiziDiger,
            this.gridColumnStokDevirHiziKimulatif,
            this.gridColumnBeklemeGunSuresi,
            this.gridColumnBeklemeGunSuresiDiger,
            this.gridColumnBeklemeGunSuresiKimulatif,
            this.gridColumnABCDAnalizi,
            this.gridColumnABCDAnaliziDiger,
            this.gridColumnABCDAnaliziKimulatif,
            this.gridColumnMusteriBakiye,
            this.gridColumnMusteriBakiyeDiger,
            this.gridColumnMusteriBakiyeKimulatif,
            this.gridColumnUreticiBakiye,
            this.gridColumnUreticiBakiyeDiger,
            this.gridColumnUreticiBakiyeKimulatif,
            this.gridColumnKacFarkliCari,
            this.gridColumnMinGun,
            this.gridColumnMaksGun,
            this.gridColumnMinStok,
            this.gridColumnMaxStok,
            this.gridColumnKoliAdedi,
            this.gridColumnVerilmesiGerekenSiparis,
            this.gridColumnFiyat8,
            this.gridColumnFiyat8Doviz,
            this.gridColumnFiyat11,
            this.gridColumnSiparisSatirTutari1,
            this.gridColumnSiparisSatirTutari2,
            this.gridColumnIstanbulDepo,
            this.gridColumnSamsunDepo});
            gridFormatRule1.Column = this.gridColumnMusteriBakiye;
            gridFormatRule1.ColumnApplyTo = this.gridColumnMusteriBakiye;
            gridFormatRule1.Name = "FormatMusteriBakiye";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue1.Value1 = 0D;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Column = this.gridColumnUreticiBakiye;
            gridFormatRule2.ColumnApplyTo = this.gridColumnUreticiBakiye;
            gridFormatRule2.Name = "FormatUreticiBakiye";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue2.Value1 = 0D;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.Column = this.gridColumnKoliAdedi;
            gridFormatRule3.ColumnApplyTo = this.gridColumnKoliAdedi;
            gridFormatRule3.Name = "FormatKoliAdediGirilmeyenler";
            formatConditionRuleValue3.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            formatConditionRuleValue3.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue3.Value1 = 0D;
            gridFormatRule3.Rule = formatConditionRuleValue3;
            this.gridView1.FormatRules.Add(gridFormatRule1);
            this.gridView1.FormatRules.Add(gridFormatRule2);
            this.gridView1.FormatRules.Add(gridFormatRule3);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // gridColumnStokKodu
            // 
            this.gridColumnStokKodu.Caption = "Stok Kodu";
            this.gridColumnStokKodu.FieldName = "StokKodu";
            this.gridColumnStokKodu.Name = "gridColumnStokKodu";
            this.gridColumnStokKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnStokKodu.Visible = true;
            this.gridColumnStokKodu.VisibleIndex = 0;
            // 
            // gridColumnStokAdi
            // 
            this.gridColumnStokAdi.Caption = "Stok Adı";
            this.gridColumnStokAdi.FieldName = "StokAdi";
            this.gridColumnStokAdi.Name = "gridColumnStokAdi";
            this.gridColumnStokAdi.OptionsColumn.AllowEdit = false;
            this.gridColumnStokAdi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "DonemSatisi", "{0}")});
            this.gridColumnStokAdi.Visible = true;
            this.gridColumnStokAdi.VisibleIndex = 1;
            // 
            // gridColumnDonemBasiStokMiktar
            // 
            this.gridColumnDonemBasiStokMiktar.Caption = "DB. Miktari";
            this.gridColumnDonemBasiStokMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemBasiStokMiktar.FieldName = "DonemBasiMiktar";
            this.gridColumnDonemBasiStokMiktar.Name = "gridColumnDonemBasiStokMiktar";
            this.gridColumnDonemBasiStokMiktar.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemBasiStokMiktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemBasiMiktar", "SUM={0:0.##}")});
            this.gridColumnDonemBasiStokMiktar.Visible = true;
            this.gridColumnDonemBasiStokMiktar.VisibleIndex = 2;
            // 
            // gridColumnDonemBasiMiktarDiger
            // 
            this.gridColumnDonemBasiMiktarDiger.Caption = "DB Mik. Diğ.Depo";
            this.gridColumnDonemBasiMiktarDiger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemBasiMiktarDiger.FieldName = "DonemBasiMiktarDiger";
            this.gridColumnDonemBasiMiktarDiger.Name = "gridColumnDonemBasiMiktarDiger";
            this.gridColumnDonemBasiMiktarDiger.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemBasiMiktarDiger.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemBasiMiktarDiger", "SUM={0:0.##}")});
            this.gridColumnDonemBasiMiktarDiger.Visible = true;
            this.gridColumnDonemBasiMiktarDiger.VisibleIndex = 3;
            // 
            // gridColumnDonemBasiMiktarKimulatif
            // 
            this.gridColumnDonemBasiMiktarKimulatif.Caption = "DB Mik. Kimulatif.";
            this.gridColumnDonemBasiMiktarKimulatif.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemBasiMiktarKimulatif.FieldName = "DonemBasiMiktarKimulatif";
            this.gridColumnDonemBasiMiktarKimulatif.Name = "gridColumnDonemBasiMiktarKimulatif";
            this.gridColumnDonemBasiMiktarKimulatif.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemBasiMiktarKimulatif.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemBasiMiktarKimulatif", "SUM={0:0.##}")});
            this.gridColumnDonemBasiMiktarKimulatif.Visible = true;
            this.gridColumnDonemBasiMiktarKimulatif.VisibleIndex = 4;
            // 
            // gridColumnDonemIciGirenMiktar
            // 
            this.gridColumnDonemIciGirenMiktar.Caption = "Dİ.Gir.Mik.";
            this.gridColumnDonemIciGirenMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemIciGirenMiktar.FieldName = "DonemIciGirenMiktar";
            this.gridColumnDonemIciGirenMiktar.Name = "gridColumnDonemIciGirenMiktar";
            this.gridColumnDonemIciGirenMiktar.Visible = true;
            this.gridColumnDonemIciGirenMiktar.VisibleIndex = 5;
            // 
            // gridColumnDonemIciGirenMiktarDiger
            // 
            this.gridColumnDonemIciGirenMiktarDiger.Caption = "Dİ.Gir.Mik.Diğer";
            this.gridColumnDonemIciGirenMiktarDiger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemIciGirenMiktarDiger.FieldName = "DonemIciGirenMiktarDiger";
            this.gridColumnDonemIciGirenMiktarDiger.Name = "gridColumnDonemIciGirenMiktarDiger";
            this.gridColumnDonemIciGirenMiktarDiger.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemIciGirenMiktarDiger.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemIciGirenMiktarDiger", "SUM={0:0.##}")});
            this.gridColumnDonemIciGirenMiktarDiger.Visible = true;
            this.gridColumnDonemIciGirenMiktarDiger.VisibleIndex = 6;
            // 
            // gridColumnDonemIciGirenMiktarKimulatif
            // 
            this.gridColumnDonemIciGirenMiktarKimulatif.Caption = "Dİ.Gir.Mik.Kimulatif";
            this.gridColumnDonemIciGirenMiktarKimulatif.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemIciGirenMiktarKimulatif.FieldName = "DonemIciGirenMiktarKimulatif";
            this.gridColumnDonemIciGirenMiktarKimulatif.Name = "gridColumnDonemIciGirenMiktarKimulatif";
            this.gridColumnDonemIciGirenMiktarKimulatif.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemIciGirenMiktarKimulatif.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemIciGirenMiktarKimulatif", "SUM={0:0.##}")});
            this.gridColumnDonemIciGirenMiktarKimulatif.Visible = true;
            this.gridColumnDonemIciGirenMiktarKimulatif.VisibleIndex = 7;
            // 
            // gridColumnDonemIciCikanMiktar
            // 
            this.gridColumnDonemIciCikanMiktar.Caption = "Dİ.Çıkan Miktar";
            this.gridColumnDonemIciCikanMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemIciCikanMiktar.FieldName = "DonemIciCikanMiktar";
            this.gridColumnDonemIciCikanMiktar.Name = "gridColumnDonemIciCikanMiktar";
            this.gridColumnDonemIciCikanMiktar.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemIciCikanMiktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemIciCikanMiktar", "SUM={0:0.##}")});
            this.gridColumnDonemIciCikanMiktar.Visible = true;
            this.gridColumnDonemIciCikanMiktar.VisibleIndex = 8;
            // 
            // gridColumnDonemIciCikanMiktarDiger
            // 
            this.gridColumnDonemIciCikanMiktarDiger.Caption = "Dİ. Çık.Mik.Diğer.";
            this.gridColumnDonemIciCikanMiktarDiger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemIciCikanMiktarDiger.FieldName = "DonemIciCikanMiktarDiger";
            this.gridColumnDonemIciCikanMiktarDiger.Name = "gridColumnDonemIciCikanMiktarDiger";
            this.gridColumnDonemIciCikanMiktarDiger.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemIciCikanMiktarDiger.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemIciCikanMiktarDiger", "SUM={0:0.##}")});
            this.gridColumnDonemIciCikanMiktarDiger.Visible = true;
            this.gridColumnDonemIciCikanMiktarDiger.VisibleIndex = 9;
            // 
            // gridColumnDonemIciCikanMiktarKimulatif
            // 
            this.gridColumnDonemIciCikanMiktarKimulatif.Caption = "Dİ.Çık.Mik.Kimulatif";
            this.gridColumnDonemIciCikanMiktarKimulatif.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemIciCikanMiktarKimulatif.FieldName = "DonemIciCikanMiktarKimulatif";
            this.gridColumnDonemIciCikanMiktarKimulatif.Name = "gridColumnDonemIciCikanMiktarKimulatif";
            this.gridColumnDonemIciCikanMiktarKimulatif.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemIciCikanMiktarKimulatif.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemIciCikanMiktarKimulatif", "SUM={0:0.##}")});
            this.gridColumnDonemIciCikanMiktarKimulatif.Visible = true;
            this.gridColumnDonemIciCikanMiktarKimulatif.VisibleIndex = 10;
            // 
            // gridColumnDonemSonuMiktar
            // 
            this.gridColumnDonemSonuMiktar.Caption = "DS.Miktar";
            this.gridColumnDonemSonuMiktar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemSonuMiktar.FieldName = "DonemSonuMiktar";
            this.gridColumnDonemSonuMiktar.Name = "gridColumnDonemSonuMiktar";
            this.gridColumnDonemSonuMiktar.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemSonuMiktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemSonuMiktar", "SUM={0:0.##}")});
            this.gridColumnDonemSonuMiktar.Visible = true;
            this.gridColumnDonemSonuMiktar.VisibleIndex = 11;
            // 
            // gridColumnDonemSonuMiktarDiger
            // 
            this.gridColumnDonemSonuMiktarDiger.Caption = "DS.Mik.Diğer";
            this.gridColumnDonemSonuMiktarDiger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemSonuMiktarDiger.FieldName = "DonemSonuMiktarDiger";
            this.gridColumnDonemSonuMiktarDiger.Name = "gridColumnDonemSonuMiktarDiger";
            this.gridColumnDonemSonuMiktarDiger.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemSonuMiktarDiger.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemSonuMiktarDiger", "SUM={0:0.##}")});
            this.gridColumnDonemSonuMiktarDiger.Visible = true;
            this.gridColumnDonemSonuMiktarDiger.VisibleIndex = 12;
            // 
            // gridColumnDonemSonuMiktarKimulatif
            // 
            this.gridColumnDonemSonuMiktarKimulatif.Caption = "DS.Mik.Kimulatif";
            this.gridColumnDonemSonuMiktarKimulatif.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDonemSonuMiktarKimulatif.FieldName = "DonemSonuMiktarKimulatif";
            this.gridColumnDonemSonuMiktarKimulatif.Name = "gridColumnDonemSonuMiktarKimulatif";
            this.gridColumnDonemSonuMiktarKimulatif.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemSonuMiktarKimulatif", "SUM={0:0.##}")});
            this.gridColumnDonemSonuMiktarKimulatif.Visible = true;
            this.gridColumnDonemSonuMiktarKimulatif.VisibleIndex = 13;
            // 
            // gridColumnIlkGirisTarihi
            // 
            this.gridColumnIlkGirisTarihi.Caption = "İlk Fatura Giris Tarihi";
            this.gridColumnIlkGirisTarihi.DisplayFormat.FormatString = "d";
            this.gridColumnIlkGirisTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnIlkGirisTarihi.FieldName = "IlkGirisTarihi";
            this.gridColumnIlkGirisTarihi.Name = "gridColumnIlkGirisTarihi";
            this.gridColumnIlkGirisTarihi.OptionsColumn.AllowEdit = false;
            this.gridColumnIlkGirisTarihi.Visible = true;
            this.gridColumnIlkGirisTarihi.VisibleIndex = 14;
            // 
            // gridColumnStokDevirHizi
            // 
            this.gridColumnStokDevirHizi.Caption = "SDH";
            this.gridColumnStokDevirHizi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnStokDevirHizi.FieldName = "StokDevirHizi";
            this.gridColumnStokDevirHizi.Name = "gridColumnStokDevirHizi";
            this.gridColumnStokDevirHizi.OptionsColumn.AllowEdit = false;
            this.gridColumnStokDevirHizi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "StokDevirHizi", "Ort={0:0.##}")});
            this.gridColumnStokDevirHizi.Visible = true;
            this.gridColumnStokDevirHizi.VisibleIndex = 15;
            // 
            // gridColumnStokDevirHiziDiger
            // 
            this.gridColumnStokDevirHiziDiger.Caption = "SDH Diğer";
            this.gridColumnStokDevirHiziDiger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnStokDevirHiziDiger.FieldName = "StokDevirHiziDiger";
            this.gridColumnStokDevirHiziDiger.Name = "gridColumnStokDevirHiziDiger";
            this.gridColumnStokDevirHiziDiger.OptionsColumn.AllowEdit = false;
            this.gridColumnStokDevirHiziDiger.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "StokDevirHiziDiger", "AVG={0:0.##}")});
            this.gridColumnStokDevirHiziDiger.Visible = true;
            this.gridColumnStokDevirHiziDiger.VisibleIndex = 16;
            // 
            // gridColumnStokDevirHiziKimulatif
            // 
            this.gridColumnStokDevirHiziKimulatif.Caption = "SDH Kimulatif";
            this.gridColumnStokDevirHiziKimulatif.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnStokDevirHiziKimulatif.FieldName = "StokDevirHiziKimulatif";
            this.gridColumnStokDevirHiziKimulatif.Name = "gridColumnStokDevirHiziKimulatif";
            this.gridColumnStokDevirHiziKimulatif.OptionsColumn.AllowEdit = false;
            this.gridColumnStokDevirHiziKimulatif.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "StokDevirHiziKimulatif", "AVG={0:0.##}")});
            this.gridColumnStokDevirHiziKimulatif.Visible = true;
            this.gridColumnStokDevirHiziKimulatif.VisibleIndex = 17;
            // 
            // gridColumnBeklemeGunSuresi
            // 
            this.gridColumnBeklemeGunSuresi.Caption = "BGS";
            this.gridColumnBeklemeGunSuresi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBeklemeGunSuresi.FieldName = "BeklemeGunSuresi";
            this.gridColumnBeklemeGunSuresi.Name = "gridColumnBeklemeGunSuresi";
            this.gridColumnBeklemeGunSuresi.OptionsColumn.AllowEdit = false;
            this.gridColumnBeklemeGunSuresi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "BeklemeGunSuresi", "Ort={0:0.##}")});
            this.gridColumnBeklemeGunSuresi.Visible = true;
            this.gridColumnBeklemeGunSuresi.VisibleIndex = 18;
            // 
            // gridColumnBeklemeGunSuresiDiger
            // 
            this.gridColumnBeklemeGunSuresiDiger.Caption = "BGS Diğer";
            this.gridColumnBeklemeGunSuresiDiger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBeklemeGunSuresiDiger.FieldName = "BeklemeGunSuresiDiger";
            this.gridColumnBeklemeGunSuresiDiger.Name = "gridColumnBeklemeGunSuresiDiger";
            this.gridColumnBeklemeGunSuresiDiger.OptionsColumn.AllowEdit = false;
            this.gridColumnBeklemeGunSuresiDiger.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "BeklemeGunSuresiDiger", "AVG={0:0.##}")});
            this.gridColumnBeklemeGunSuresiDiger.Visible = true;
            this.gridColumnBeklemeGunSuresiDiger.VisibleIndex = 19;
            // 
            // gridColumnBeklemeGunSuresiKimulatif
            // 
            this.gridColumnBeklemeGunSuresiKimulatif.Caption = "BGS Kimulatif";
            this.gridColumnBeklemeGunSuresiKimulatif.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBeklemeGunSuresiKimulatif.FieldName = "BeklemeGunSuresiKimulatif";
            this.gridColumnBeklemeGunSuresiKimulatif.Name = "gridColumnBeklemeGunSuresiKimulatif";
            this.gridColumnBeklemeGunSuresiKimulatif.OptionsColumn.AllowEdit = false;
            this.gridColumnBeklemeGunSuresiKimulatif.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "BeklemeGunSuresiKimulatif", "AVG={0:0.##}")});
            this.gridColumnBeklemeGunSuresiKimulatif.Visible = true;
            this.gridColumnBeklemeGunSuresiKimulatif.VisibleIndex = 20;
            // 
            // gridColumnABCDAnalizi
            // 
            this.gridColumnABCDAnalizi.Caption = " ABCD";
            this.gridColumnABCDAnalizi.FieldName = "ABCDAnalizi";
            this.gridColumnABCDAnalizi.Name = "gridColumnABCDAnalizi";
            this.gridColumnABCDAnalizi.OptionsColumn.AllowEdit = false;
            this.gridColumnABCDAnalizi.Visible = true;
            this.gridColumnABCDAnalizi.VisibleIndex = 21;
            // 
            // gridColumnABCDAnaliziDiger
            // 
            this.gridColumnABCDAnaliziDiger.Caption = "ABCD Diger";
            this.gridColumnABCDAnaliziDiger.FieldName = "ABCDAnaliziDiger";
            this.gridColumnABCDAnaliziDiger.Name = "gridColumnABCDAnaliziDiger";
            this.gridColumnABCDAnaliziDiger.OptionsColumn.AllowEdit = false;
            this.gridColumnABCDAnaliziDiger.Visible = true;
            this.gridColumnABCDAnaliziDiger.VisibleIndex = 22;
            // 
            // gridColumnABCDAnaliziKimulatif
            // 
            this.gridColumnABCDAnaliziKimulatif.Caption = "ABCD Kimulatif";
            this.gridColumnABCDAnaliziKimulatif.FieldName = "ABCDAnaliziKimulatif";
            this.gridColumnABCDAnaliziKimulatif.Name = "gridColumnABCDAnaliziKimulatif";
            this.gridColumnABCDAnaliziKimulatif.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnMusteriBakiyeDiger
            // 
            this.gridColumnMusteriBakiyeDiger.Caption = "MB Diger";
            this.gridColumnMusteriBakiyeDiger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMusteriBakiyeDiger.FieldName = "MusteriBakiyeDiger";
            this.gridColumnMusteriBakiyeDiger.Name = "gridColumnMusteriBakiyeDiger";
            this.gridColumnMusteriBakiyeDiger.OptionsColumn.AllowEdit = false;
            this.gridColumnMusteriBakiyeDiger.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MusteriBakiyeDiger", "SUM={0:0.##}")});
            this.gridColumnMusteriBakiyeDiger.Visible = true;
            this.gridColumnMusteriBakiyeDiger.VisibleIndex = 24;
            // 
            // gridColumnMusteriBakiyeKimulatif
            // 
            this.gridColumnMusteriBakiyeKimulatif.Caption = "MB Kimulatif";
            this.gridColumnMusteriBakiyeKimulatif.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMusteriBakiyeKimulatif.FieldName = "MusteriBakiyeKimulatif";
            this.gridColumnMusteriBakiyeKimulatif.Name = "gridColumnMusteriBakiyeKimulatif";
            this.gridColumnMusteriBakiyeKimulatif.OptionsColumn.AllowEdit = false;
            this.gridColumnMusteriBakiyeKimulatif.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MusteriBakiyeKimulatif", "SUM={0:0.##}")});
            this.gridColumnMusteriBakiyeKimulatif.Visible = true;
            this.gridColumnMusteriBakiyeKimulatif.VisibleIndex = 25;
            // 
            // gridColumnUreticiBakiyeDiger
            // 
            this.gridColumnUreticiBakiyeDiger.Caption = "UB Diger";
            this.gridColumnUreticiBakiyeDiger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnUreticiBakiyeDiger.FieldName = "UreticiBakiyeDiger";
            this.gridColumnUreticiBakiyeDiger.Name = "gridColumnUreticiBakiyeDiger";
            this.gridColumnUreticiBakiyeDiger.OptionsColumn.AllowEdit = false;
            this.gridColumnUreticiBakiyeDiger.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UreticiBakiyeDiger", "SUM={0:0.##}")});
            this.gridColumnUreticiBakiyeDiger.Visible = true;
            this.gridColumnUreticiBakiyeDiger.VisibleIndex = 27;
            // 
            // gridColumnUreticiBakiyeKimulatif
            // 
            this.gridColumnUreticiBakiyeKimulatif.Caption = "UB Kimulatif";
            this.gridColumnUreticiBakiyeKimulatif.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnUreticiBakiyeKimulatif.FieldName = "UreticiBakiyeKimulatif";
            this.gridColumnUreticiBakiyeKimulatif.Name = "gridColumnUreticiBakiyeKimulatif";
            this.gridColumnUreticiBakiyeKimulatif.OptionsColumn.AllowEdit = false;
            this.gridColumnUreticiBakiyeKimulatif.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UreticiBakiyeKimulatif", "SUM={0:0.##}")});
            this.gridColumnUreticiBakiyeKimulatif.Visible = true;
            this.gridColumnUreticiBakiyeKimulatif.VisibleIndex = 28;
            // 
            // gridColumnKacFarkliCari
            // 
            this.gridColumnKacFarkliCari.Caption = "Kac Farkli Cari";
            this.gridColumnKacFarkliCari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnKacFarkliCari.FieldName = "KacFarkliCari";
            this.gridColumnKacFarkliCari.Name = "gridColumnKacFarkliCari";
            this.gridColumnKacFarkliCari.OptionsColumn.AllowEdit = false;
            this.gridColumnKacFarkliCari.Visible = true;
            this.gridColumnKacFarkliCari.VisibleIndex = 29;
            // 
            // gridColumnMinGun
            // 
            this.gridColumnMinGun.Caption = "Min Gun";
            this.gridColumnMinGun.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMinGun.FieldName = "MinGun";
            this.gridColumnMinGun.Name = "gridColumnMinGun";
            this.gridColumnMinGun.OptionsColumn.AllowEdit = false;
            this.gridColumnMinGun.Visible = true;
            this.gridColumnMinGun.VisibleIndex = 30;
            // 
            // gridColumnMaksGun
            // 
            this.gridColumnMaksGun.Caption = "Maks Gun";
            this.gridColumnMaksGun.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMaksGun.FieldName = "MaksGun";
            this.gridColumnMaksGun.Name = "gridColumnMaksGun";
            this.gridColumnMaksGun.OptionsColumn.AllowEdit = false;
            this.gridColumnMaksGun.Visible = true;
            this.gridColumnMaksGun.VisibleIndex = 31;
            // 
            // gridColumnMinStok
            // 
            this.gridColumnMinStok.Caption = "Min Stok";
            this.gridColumnMinStok.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMinStok.FieldName = "MinStok";
            this.gridColumnMinStok.Name = "gridColumnMinStok";
            this.gridColumnMinStok.OptionsColumn.AllowEdit = false;
            this.gridColumnMinStok.Visible = true;
            this.gridColumnMinStok.VisibleIndex = 32;
            // 
            // gridColumnMaxStok
            // 
            this.gridColumnMaxStok.Caption = "Max Stok";
            this.gridColumnMaxStok.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnMaxStok.FieldName = "MaksStok";
            this.gridColumnMaxStok.Name = "gridColumnMaxStok";
            this.gridColumnMaxStok.OptionsColumn.AllowEdit = false;
            this.gridColumnMaxStok.Visible = true;
            this.gridColumnMaxStok.VisibleIndex = 33;
            // 
            // gridColumnVerilmesiGerekenSiparis
            // 
            this.gridColumnVerilmesiGerekenSiparis.Caption = "Verilmesi Gereken Siparis";
            this.gridColumnVerilmesiGerekenSiparis.FieldName = "VerilmesiGerekenSiparis";
            this.gridColumnVerilmesiGerekenSiparis.Name = "gridColumnVerilmesiGerekenSiparis";
            this.gridColumnVerilmesiGerekenSiparis.OptionsColumn.AllowEdit = false;
            this.gridColumnVerilmesiGerekenSiparis.Visible = true;
            this.gridColumnVerilmesiGerekenSiparis.VisibleIndex = 35;
            // 
            // gridColumnFiyat8
            // 
            this.gridColumnFiyat8.Caption = "Fiyat 8";
            this.gridColumnFiyat8.DisplayFormat.FormatString = "n2";
            this.gridColumnFiyat8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnFiyat8.FieldName = "Fiyat8";
            this.gridColumnFiyat8.Name = "gridColumnFiyat8";
            this.gridColumnFiyat8.OptionsColumn.AllowEdit = false;
            this.gridColumnFiyat8.Visible = true;
            this.gridColumnFiyat8.VisibleIndex = 36;
            // 
            // gridColumnFiyat11
            // 
            this.gridColumnFiyat11.Caption = "Fiyat 11";
            this.gridColumnFiyat11.DisplayFormat.FormatString = "n2";
            this.gridColumnFiyat11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnFiyat11.FieldName = "Fiyat11";
            this.gridColumnFiyat11.Name = "gridColumnFiyat11";
            this.gridColumnFiyat11.OptionsColumn.AllowEdit = false;
            this.gridColumnFiyat11.Visible = true;
            this.gridColumnFiyat11.VisibleIndex = 38;
            // 
            // gridColumnSiparisSatirTutari1
            // 
            this.gridColumnSiparisSatirTutari1.Caption = "Siparis Satir Tutari1";
            this.gridColumnSiparisSatirTutari1.DisplayFormat.FormatString = "n2";
            this.gridColumnSiparisSatirTutari1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSiparisSatirTutari1.FieldName = "SiparisSatirTutari1";
            this.gridColumnSiparisSatirTutari1.Name = "gridColumnSiparisSatirTutari1";
            this.gridColumnSiparisSatirTutari1.OptionsColumn.AllowEdit = false;
            this.gridColumnSiparisSatirTutari1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SiparisSatirTutari1", "Top={0:n2}")});
            this.gridColumnSiparisSatirTutari1.Visible = true;
            this.gridColumnSiparisSatirTutari1.VisibleIndex = 39;
            // 
            // gridColumnSiparisSatirTutari2
            // 
            this.gridColumnSiparisSatirTutari2.Caption = "Siparis Satir Tutari2";
            this.gridColumnSiparisSatirTutari2.DisplayFormat.FormatString = "n2";
            this.gridColumnSiparisSatirTutari2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSiparisSatirTutari2.FieldName = "SiparisSatirTutari2";
            this.gridColumnSiparisSatirTutari2.Name = "gridColumnSiparisSatirTutari2";
            this.gridColumnSiparisSatirTutari2.OptionsColumn.AllowEdit = false;
            this.gridColumnSiparisSatirTutari2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SiparisSatirTutari2", "Top={0:n2}")});
            this.gridColumnSiparisSatirTutari2.Visible = true;
            this.gridColumnSiparisSatirTutari2.VisibleIndex = 40;
            // 
            // gridColumnIstanbulDepo
            // 
            this.gridColumnIstanbulDepo.Caption = "Istanbul Depo";
            this.gridColumnIstanbulDepo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnIstanbulDepo.FieldName = "IstanbulDepo";
            this.gridColumnIstanbulDepo.Name = "gridColumnIstanbulDepo";
            this.gridColumnIstanbulDepo.OptionsColumn.AllowEdit = false;
            this.gridColumnIstanbulDepo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IstanbulDepo", "Top={0:0.##}")});
            this.gridColumnIstanbulDepo.Visible = true;
            this.gridColumnIstanbulDepo.VisibleIndex = 41;
            // 
            // gridColumnSamsunDepo
            // 
            this.gridColumnSamsunDepo.Caption = "Samsun Depo";
            this.gridColumnSamsunDepo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSamsunDepo.FieldName = "SamsunDepo";
            this.gridColumnSamsunDepo.Name = "gridColumnSamsunDepo";
            this.gridColumnSamsunDepo.OptionsColumn.AllowEdit = false;
            this.gridColumnSamsunDepo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SamsunDepo", "Top={0:0.##}")});
            this.gridColumnSamsunDepo.Visible = true;
            this.gridColumnSamsunDepo.VisibleIndex = 42;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // gridColumnFiyat8Doviz
            // 
            this.gridColumnFiyat8Doviz.Caption = "Fiyat8 Doviz";
            this.gridColumnFiyat8Doviz.FieldName = "Fiyat8Doviz";
            this.gridColumnFiyat8Doviz.Name = "gridColumnFiyat8Doviz";
            this.gridColumnFiyat8Doviz.OptionsColumn.AllowEdit = false;
            this.gridColumnFiyat8Doviz.Visible = true;
            this.gridColumnFiyat8Doviz.VisibleIndex = 37;
            // 
            // frmSatinAlmaRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 728);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "frmSatinAlmaRaporu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Satin Alma Raporu";
            this.Load += new System.EventHandler(this.frmSatinAlmaRaporu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUreticiBakiyeGun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteriBakiyeGunSayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBitisTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBitisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBaslangicTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBaslangicTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepolar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
