namespace JalmeFen.Module
{
    partial class frmStokDevirHizi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBaslangicTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBitisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDepoKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMarkaKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemBasiMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemSonuMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemIciCikanMiktar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokDevirHizi;
        private DevExpress.XtraEditors.DateEdit dtpBaslangicTarihi;
        private DevExpress.XtraEditors.DateEdit dtpBitisTarihi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepolar;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMarkalar;
        private DevExpress.XtraEditors.LabelControl lblGun;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnStokdaBeklemeSuresi;
        private DevExpress.XtraEditors.TextEdit txtStokKodu;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDonemIciGirenMiktar;
        private DevExpress.XtraEditors.LabelControl lblRaporSuresi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnABCDAnalizi;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region About

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblRaporSuresi = new DevExpress.XtraEditors.LabelControl();
            this.txtStokKodu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblGun = new DevExpress.XtraEditors.LabelControl();
            this.cmbMarkalar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDepolar = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dtpBitisTarihi = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dtpBaslangicTarihi = new DevExpress.XtraEditors.DateEdit();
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
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnBaslangicTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBitisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDepoKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMarkaKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemBasiMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemIciGirenMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemIciCikanMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDonemSonuMiktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokDevirHizi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnStokdaBeklemeSuresi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);

            this.gridColumnABCDAnalizi = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarkalar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepolar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBitisTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBitisTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBaslangicTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBaslangicTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupControl1.Controls.Add(this.lblRaporSuresi);
            this.groupControl1.Controls.Add(this.txtStokKodu);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.lblGun);
            this.groupControl1.Controls.Add(this.cmbMarkalar);
            this.groupControl1.Controls.Add(this.cmbDepolar);
            this.groupControl1.Controls.Add(this.dtpBitisTarihi);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.dtpBaslangicTarihi);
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
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(4, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1006, 88);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Kriter Seçiniz";
            // 
            // lblRaporSuresi
            // 
            this.lblRaporSuresi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRaporSuresi.Location = new System.Drawing.Point(218, 73);
            this.lblRaporSuresi.Name = "lblRaporSuresi";
            this.lblRaporSuresi.Size = new System.Drawing.Size(144, 13);
            this.lblRaporSuresi.TabIndex = 107;
            this.lblRaporSuresi.Text = "Rapor Henüz oluşturulmadı....";
            // 
            // txtStokKodu
            // 
            this.txtStokKodu.Location = new System.Drawing.Point(434, 54);
            this.txtStokKodu.Name = "txtStokKodu";
            this.txtStokKodu.Size = new System.Drawing.Size(190, 20);
            this.txtStokKodu.TabIndex = 95;
            this.txtStokKodu.ToolTipTitle = "F10 İle Rehber Çağırabilirsiniz";
            this.txtStokKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStokKodu_KeyDown);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(367, 56);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 13);
            this.labelControl5.TabIndex = 94;
            this.labelControl5.Text = "Stok Kodu:";
            // 
            // lblGun
            // 
            this.lblGun.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblGun.Appearance.Options.UseFont = true;
            this.lblGun.Location = new System.Drawing.Point(220, 56);
            this.lblGun.Name = "lblGun";
            this.lblGun.Size = new System.Drawing.Size(77, 14);
            this.lblGun.TabIndex = 93;
            this.lblGun.Text = "Gün : Seçiniz";
            // 
            // cmbMarkalar
            // 
            this.cmbMarkalar.Location = new System.Drawing.Point(434, 25);
            this.cmbMarkalar.Name = "cmbMarkalar";
            this.cmbMarkalar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMarkalar.Size = new System.Drawing.Size(193, 20);
            this.cmbMarkalar.TabIndex = 92;
            // 
            // cmbDepolar
            // 
            this.cmbDepolar.Location = new System.Drawing.Point(256, 24);
            this.cmbDepolar.Name = "cmbDepolar";
            this.cmbDepolar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDepolar.Size = new System.Drawing.Size(121, 20);
            this.cmbDepolar.TabIndex = 91;
            // 
            // dtpBitisTarihi
            // 
            this.dtpBitisTarihi.EditValue = null;
            this.dtpBitisTarihi.Location = new System.Drawing.Point(92, 53);
            this.dtpBitisTarihi.Name = "dtpBitisTarihi";
            this.dtpBitisTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBitisTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBitisTarihi.Size = new System.Drawing.Size(120, 20);
            this.dtpBitisTarihi.TabIndex = 90;
            this.dtpBitisTarihi.EditValueChanged += new System.EventHandler(this.dtpBitisTarihi_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(5, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 13);
            this.labelControl4.TabIndex = 89;
            this.labelControl4.Text = "Bitiş Tarihi: ";
            // 
            // dtpBaslangicTarihi
            // 
            this.dtpBaslangicTarihi.EditValue = null;
            this.dtpBaslangicTarihi.Location = new System.Drawing.Point(92, 25);
            this.dtpBaslangicTarihi.Name = "dtpBaslangicTarihi";
            this.dtpBaslangicTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBaslangicTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpBaslangicTarihi.Size = new System.Drawing.Size(120, 20);
            this.dtpBaslangicTarihi.TabIndex = 88;
            this.dtpBaslangicTarihi.EditValueChanged += new System.EventHandler(this.dtpBaslangicTarihi_EditValueChanged);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYazdir.Location = new System.Drawing.Point(913, 57);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(88, 23);
            this.btnYazdir.TabIndex = 86;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnOnIzleme
            // 
            this.btnOnIzleme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOnIzleme.Location = new System.Drawing.Point(819, 57);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Size = new System.Drawing.Size(88, 23);
            this.btnOnIzleme.TabIndex = 85;
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new System.EventHandler(this.btnOnIzleme_Click);
            // 
            // btnTXT
            // 
            this.btnTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTXT.Location = new System.Drawing.Point(960, 27);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(41, 23);
            this.btnTXT.TabIndex = 84;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHTML.Location = new System.Drawing.Point(913, 27);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(41, 23);
            this.btnHTML.TabIndex = 83;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLSX.Location = new System.Drawing.Point(870, 27);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(41, 23);
            this.btnXLSX.TabIndex = 82;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.Location = new System.Drawing.Point(682, 27);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(41, 23);
            this.btnPDF.TabIndex = 81;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCSV.Location = new System.Drawing.Point(729, 27);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(41, 23);
            this.btnCSV.TabIndex = 80;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTF.Location = new System.Drawing.Point(776, 27);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(41, 23);
            this.btnRTF.TabIndex = 79;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLS.Location = new System.Drawing.Point(823, 27);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(41, 23);
            this.btnXLS.TabIndex = 78;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Location = new System.Drawing.Point(630, 53);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(75, 23);
            this.btnRaporla.TabIndex = 9;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(383, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Marka :";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(218, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(32, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Depo :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 27);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Başlangıç Tarihi: ";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Location = new System.Drawing.Point(4, 96);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1006, 616);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Rapor";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 23);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1002, 591);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnBaslangicTarihi,
            this.gridColumnBitisTarihi,
            this.gridColumnDepoKodu,
            this.gridColumnMarkaKodu,
            this.gridColumnStokKodu,
            this.gridColumnStokAdi,
            this.gridColumnDonemBasiMiktar,
            this.gridColumnDonemIciGirenMiktar,
            this.gridColumnDonemIciCikanMiktar,
            this.gridColumnDonemSonuMiktar,
            this.gridColumnStokDevirHizi,
            this.gridColumnStokdaBeklemeSuresi,
                        this.gridColumnABCDAnalizi});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            // 
            // gridColumnBaslangicTarihi
            // 
            this.gridColumnBaslangicTarihi.Caption = "İlk Tarih";
            this.gridColumnBaslangicTarihi.FieldName = "BaslangicTarihi";
            this.gridColumnBaslangicTarihi.Name = "gridColumnBaslangicTarihi";
            this.gridColumnBaslangicTarihi.OptionsColumn.AllowEdit = false;
            this.gridColumnBaslangicTarihi.Visible = true;
            this.gridColumnBaslangicTarihi.VisibleIndex = 0;
            // 
            // gridColumnBitisTarihi
            // 
            this.gridColumnBitisTarihi.Caption = "Bitiş Tarihi";
            this.gridColumnBitisTarihi.FieldName = "BitisTarihi";
            this.gridColumnBitisTarihi.Name = "gridColumnBitisTarihi";
            this.gridColumnBitisTarihi.OptionsColumn.AllowEdit = false;
            this.gridColumnBitisTarihi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Unvan", "{0}")});
            this.gridColumnBitisTarihi.Visible = true;
            this.gridColumnBitisTarihi.VisibleIndex = 1;
            // 
            // gridColumnDepoKodu
            // 
            this.gridColumnDepoKodu.Caption = "Depo Kodu";
            this.gridColumnDepoKodu.FieldName = "DepoKodu";
            this.gridColumnDepoKodu.Name = "gridColumnDepoKodu";
            this.gridColumnDepoKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnDepoKodu.Visible = true;
            this.gridColumnDepoKodu.VisibleIndex = 2;
            // 
            // gridColumnMarkaKodu
            // 
            this.gridColumnMarkaKodu.Caption = "Marka";
            this.gridColumnMarkaKodu.FieldName = "MarkaKodu";
            this.gridColumnMarkaKodu.Name = "gridColumnMarkaKodu";
            this.gridColumnMarkaKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnMarkaKodu.Visible = true;
            this.gridColumnMarkaKodu.VisibleIndex = 3;
            // 
            // gridColumnStokKodu
            // 
            this.gridColumnStokKodu.Caption = "Stok Kodu";
            this.gridColumnStokKodu.FieldName = "StokKodu";
            this.gridColumnStokKodu.Name = "gridColumnStokKodu";
            this.gridColumnStokKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnStokKodu.Visible = true;
            this.gridColumnStokKodu.VisibleIndex = 4;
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
            this.gridColumnStokAdi.VisibleIndex = 5;
            // 
            // gridColumnDonemBasiMiktar
            // 
            this.gridColumnDonemBasiMiktar.Caption = "Dönem Başı Miktari";
            this.gridColumnDonemBasiMiktar.FieldName = "DonemBasiMiktar";
            this.gridColumnDonemBasiMiktar.Name = "gridColumnDonemBasiMiktar";
            this.gridColumnDonemBasiMiktar.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemBasiMiktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemBasiMiktar", "Top={0:0.##}")});
            this.gridColumnDonemBasiMiktar.Visible = true;
            this.gridColumnDonemBasiMiktar.VisibleIndex = 6;
            // 
            // gridColumnDonemIciGirenMiktar
            // 
            this.gridColumnDonemIciGirenMiktar.Caption = "Donem Ici Giren Miktar";
            this.gridColumnDonemIciGirenMiktar.FieldName = "DonemIciGirenMiktar";
            this.gridColumnDonemIciGirenMiktar.Name = "gridColumnDonemIciGirenMiktar";
            this.gridColumnDonemIciGirenMiktar.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemIciGirenMiktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemIciGirenMiktar", "Top={0:0.##}")});
            this.gridColumnDonemIciGirenMiktar.Visible = true;
            this.gridColumnDonemIciGirenMiktar.VisibleIndex = 7;
            // 
            // gridColumnDonemIciCikanMiktar
            // 
            this.gridColumnDonemIciCikanMiktar.Caption = "Dönem İci Çıkan Miktar";
            this.gridColumnDonemIciCikanMiktar.FieldName = "DonemIciCikanMiktar";
            this.gridColumnDonemIciCikanMiktar.Name = "gridColumnDonemIciCikanMiktar";
            this.gridColumnDonemIciCikanMiktar.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemIciCikanMiktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemIciCikanMiktar", "Top={0:0.##}")});
            this.gridColumnDonemIciCikanMiktar.Visible = true;
            this.gridColumnDonemIciCikanMiktar.VisibleIndex = 8;
            // 
            // gridColumnDonemSonuMiktar
            // 
            this.gridColumnDonemSonuMiktar.Caption = "Donem Sonu Miktar";
            this.gridColumnDonemSonuMiktar.FieldName = "DonemSonuMiktar";
            this.gridColumnDonemSonuMiktar.Name = "gridColumnDonemSonuMiktar";
            this.gridColumnDonemSonuMiktar.OptionsColumn.AllowEdit = false;
            this.gridColumnDonemSonuMiktar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DonemSonuMiktar", "Top={0:0.##}")});
            this.gridColumnDonemSonuMiktar.Visible = true;
            this.gridColumnDonemSonuMiktar.VisibleIndex = 9;
            // 
            // gridColumnStokDevirHizi
            // 
            this.gridColumnStokDevirHizi.Caption = "Stok Devir Hızı";
            this.gridColumnStokDevirHizi.FieldName = "StokDevirHizi";
            this.gridColumnStokDevirHizi.Name = "gridColumnStokDevirHizi";
            this.gridColumnStokDevirHizi.OptionsColumn.AllowEdit = false;
            this.gridColumnStokDevirHizi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "StokDevirHizi", "Ort={0:0.##}")});
            this.gridColumnStokDevirHizi.Visible = true;
            this.gridColumnStokDevirHizi.VisibleIndex = 10;
            // 
            // gridColumnStokdaBeklemeSuresi
            // 
            this.gridColumnStokdaBeklemeSuresi.Caption = "Bekleme Süresi";
            this.gridColumnStokdaBeklemeSuresi.FieldName = "StokdaBeklemeSuresi";
            this.gridColumnStokdaBeklemeSuresi.Name = "gridColumnStokdaBeklemeSuresi";
            this.gridColumnStokdaBeklemeSuresi.OptionsColumn.AllowEdit = false;
            this.gridColumnStokdaBeklemeSuresi.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "StokdaBeklemeSuresi", "Ort={0:0.##}")});
            this.gridColumnStokdaBeklemeSuresi.Visible = true;
            this.gridColumnStokdaBeklemeSuresi.VisibleIndex = 11;
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // gridColumnABCDAnalizi
            // 
            this.gridColumnABCDAnalizi.Caption = "ABCDAnalizi";
            this.gridColumnABCDAnalizi.FieldName = "ABCDAnalizi";
            this.gridColumnABCDAnalizi.Name = "gridColumnABCDAnalizi";
            this.gridColumnABCDAnalizi.OptionsColumn.AllowEdit = false;
            this.gridColumnABCDAnalizi.Visible = true;
            this.gridColumnABCDAnalizi.VisibleIndex = 12;
            // 
            // frmStokDevirHizi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 728);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "frmStokDevirHizi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stok devir Hızı";
            this.Load += new System.EventHandler(this.frmStokDevirHizi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStokKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMarkalar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepolar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBitisTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBitisTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBaslangicTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpBaslangicTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
