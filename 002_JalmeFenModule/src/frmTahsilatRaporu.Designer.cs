namespace JalmeFen.Module
{
    partial class frmTahsilatRaporu
    {
        #region Parametreler
        public static string ConnectionString = "";
        #endregion
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue4 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue5 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue6 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue7 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule8 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue8 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.gridColumnGun30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGun60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGun90 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGun120 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGun120Ustu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVadesiGecenBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUnvan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGecikenGun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkGrupla = new System.Windows.Forms.CheckBox();
            this.lblRaporSuresi = new DevExpress.XtraEditors.LabelControl();
            this.cmbPlasiyerler = new DevExpress.XtraEditors.ComboBoxEdit();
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
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnIl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnMusteriKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdemePlani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOdemeTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBakiyeToplami = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTanimliRiskTutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnKalanRisk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFaturaNumarasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFaturaVadesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSonOdemeninVadesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSonOdemeCinsi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSonOdemeTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSonSiparisTarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVadesiGecmemisBakiye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNot1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNot2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlasiyerKodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPlasiyerAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFaturaGuid = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlasiyerler.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteri.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridColumnGun30
            // 
            this.gridColumnGun30.Caption = "0-30";
            this.gridColumnGun30.DisplayFormat.FormatString = "n2";
            this.gridColumnGun30.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnGun30.FieldName = "Gun30";
            this.gridColumnGun30.Name = "gridColumnGun30";
            this.gridColumnGun30.OptionsColumn.AllowEdit = false;
            this.gridColumnGun30.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Gun30", "SUM={0:n2}")});
            this.gridColumnGun30.Visible = true;
            this.gridColumnGun30.VisibleIndex = 15;
            // 
            // gridColumnGun60
            // 
            this.gridColumnGun60.Caption = "30-60";
            this.gridColumnGun60.DisplayFormat.FormatString = "n2";
            this.gridColumnGun60.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnGun60.FieldName = "Gun60";
            this.gridColumnGun60.Name = "gridColumnGun60";
            this.gridColumnGun60.OptionsColumn.AllowEdit = false;
            this.gridColumnGun60.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Gun60", "SUM={0:n2}")});
            this.gridColumnGun60.Visible = true;
            this.gridColumnGun60.VisibleIndex = 16;
            // 
            // gridColumnGun90
            // 
            this.gridColumnGun90.Caption = "60-90";
            this.gridColumnGun90.DisplayFormat.FormatString = "n2";
            this.gridColumnGun90.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnGun90.FieldName = "Gun90";
            this.gridColumnGun90.Name = "gridColumnGun90";
            this.gridColumnGun90.OptionsColumn.AllowEdit = false;
            this.gridColumnGun90.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Gun90", "SUM={0:n2}")});
            this.gridColumnGun90.Visible = true;
            this.gridColumnGun90.VisibleIndex = 17;
            // 
            // gridColumnGun120
            // 
            this.gridColumnGun120.Caption = "90-120";
            this.gridColumnGun120.DisplayFormat.FormatString = "n2";
            this.gridColumnGun120.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnGun120.FieldName = "Gun120";
            this.gridColumnGun120.Name = "gridColumnGun120";
            this.gridColumnGun120.OptionsColumn.AllowEdit = false;
            this.gridColumnGun120.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Gun120", "SUM={0:n2}")});
            this.gridColumnGun120.Visible = true;
            this.gridColumnGun120.VisibleIndex = 18;
            // 
            // gridColumnGun120Ustu
            // 
            this.gridColumnGun120Ustu.Caption = "120+";
            this.gridColumnGun120Ustu.DisplayFormat.FormatString = "n2";
            this.gridColumnGun120Ustu.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnGun120Ustu.FieldName = "Gun120Ustu";
            this.gridColumnGun120Ustu.Name = "gridColumnGun120Ustu";
            this.gridColumnGun120Ustu.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Gun120Ustu", "SUM={0:n2}")});
            this.gridColumnGun120Ustu.Visible = true;
            this.gridColumnGun120Ustu.VisibleIndex = 19;
            // 
            // gridColumnVadesiGecenBakiye
            // 
            this.gridColumnVadesiGecenBakiye.Caption = "V.Gecen Bakiye";
            this.gridColumnVadesiGecenBakiye.DisplayFormat.FormatString = "n2";
            this.gridColumnVadesiGecenBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnVadesiGecenBakiye.FieldName = "VadesiGecenBakiye";
            this.gridColumnVadesiGecenBakiye.Name = "gridColumnVadesiGecenBakiye";
            this.gridColumnVadesiGecenBakiye.OptionsColumn.AllowEdit = false;
            this.gridColumnVadesiGecenBakiye.Visible = true;
            this.gridColumnVadesiGecenBakiye.VisibleIndex = 13;
            // 
            // gridColumnUnvan
            // 
            this.gridColumnUnvan.Caption = "Ünvan";
            this.gridColumnUnvan.FieldName = "Unvan";
            this.gridColumnUnvan.Name = "gridColumnUnvan";
            this.gridColumnUnvan.OptionsColumn.AllowEdit = false;
            this.gridColumnUnvan.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Unvan", "{0}")});
            this.gridColumnUnvan.Visible = true;
            this.gridColumnUnvan.VisibleIndex = 1;
            // 
            // gridColumnGecikenGun
            // 
            this.gridColumnGecikenGun.Caption = "Vadeye Kalan Gün";
            this.gridColumnGecikenGun.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnGecikenGun.FieldName = "GecikenGun";
            this.gridColumnGecikenGun.Name = "gridColumnGecikenGun";
            this.gridColumnGecikenGun.OptionsColumn.AllowEdit = false;
            this.gridColumnGecikenGun.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "GecikenGun", "AVG={0:0.##}")});
            this.gridColumnGecikenGun.Visible = true;
            this.gridColumnGecikenGun.VisibleIndex = 9;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.chkGrupla);
            this.groupControl1.Controls.Add(this.lblRaporSuresi);
            this.groupControl1.Controls.Add(this.cmbPlasiyerler);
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
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(4, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1006, 88);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Kriterleri Belirleyiniz.";
            // 
            // chkGrupla
            // 
            this.chkGrupla.AutoSize = true;
            this.chkGrupla.Location = new System.Drawing.Point(410, 27);
            this.chkGrupla.Name = "chkGrupla";
            this.chkGrupla.Size = new System.Drawing.Size(151, 17);
            this.chkGrupla.TabIndex = 81;
            this.chkGrupla.Text = "Filtrele Tüm Müşterileri için";
            this.chkGrupla.UseVisualStyleBackColor = true;
            this.chkGrupla.Visible = false;
            // 
            // lblRaporSuresi
            // 
            this.lblRaporSuresi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRaporSuresi.Location = new System.Drawing.Point(411, 61);
            this.lblRaporSuresi.Name = "lblRaporSuresi";
            this.lblRaporSuresi.Size = new System.Drawing.Size(144, 13);
            this.lblRaporSuresi.TabIndex = 80;
            this.lblRaporSuresi.Text = "Rapor Henüz oluşturulmadı....";
            // 
            // cmbPlasiyerler
            // 
            this.cmbPlasiyerler.Location = new System.Drawing.Point(70, 26);
            this.cmbPlasiyerler.Name = "cmbPlasiyerler";
            this.cmbPlasiyerler.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPlasiyerler.Size = new System.Drawing.Size(151, 20);
            this.cmbPlasiyerler.TabIndex = 78;
            // 
            // btnYazdir
            // 
            this.btnYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYazdir.Location = new System.Drawing.Point(912, 56);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(88, 23);
            this.btnYazdir.TabIndex = 77;
            this.btnYazdir.Text = "Yazdır";
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // btnOnIzleme
            // 
            this.btnOnIzleme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOnIzleme.Location = new System.Drawing.Point(818, 56);
            this.btnOnIzleme.Name = "btnOnIzleme";
            this.btnOnIzleme.Size = new System.Drawing.Size(88, 23);
            this.btnOnIzleme.TabIndex = 76;
            this.btnOnIzleme.Text = "Ön İzleme";
            this.btnOnIzleme.Click += new System.EventHandler(this.btnOnIzleme_Click);
            // 
            // btnTXT
            // 
            this.btnTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTXT.Location = new System.Drawing.Point(959, 26);
            this.btnTXT.Name = "btnTXT";
            this.btnTXT.Size = new System.Drawing.Size(41, 23);
            this.btnTXT.TabIndex = 75;
            this.btnTXT.Text = "TXT";
            this.btnTXT.Click += new System.EventHandler(this.btnTXT_Click);
            // 
            // btnHTML
            // 
            this.btnHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHTML.Location = new System.Drawing.Point(912, 26);
            this.btnHTML.Name = "btnHTML";
            this.btnHTML.Size = new System.Drawing.Size(41, 23);
            this.btnHTML.TabIndex = 74;
            this.btnHTML.Text = "HTML";
            this.btnHTML.Click += new System.EventHandler(this.btnHTML_Click);
            // 
            // btnXLSX
            // 
            this.btnXLSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLSX.Location = new System.Drawing.Point(869, 26);
            this.btnXLSX.Name = "btnXLSX";
            this.btnXLSX.Size = new System.Drawing.Size(41, 23);
            this.btnXLSX.TabIndex = 73;
            this.btnXLSX.Text = "XLSX";
            this.btnXLSX.Click += new System.EventHandler(this.btnXLSX_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPDF.Location = new System.Drawing.Point(681, 26);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(41, 23);
            this.btnPDF.TabIndex = 72;
            this.btnPDF.Text = "PDF";
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnCSV
            // 
            this.btnCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCSV.Location = new System.Drawing.Point(728, 26);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(41, 23);
            this.btnCSV.TabIndex = 71;
            this.btnCSV.Text = "CSV";
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // btnRTF
            // 
            this.btnRTF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRTF.Location = new System.Drawing.Point(775, 26);
            this.btnRTF.Name = "btnRTF";
            this.btnRTF.Size = new System.Drawing.Size(41, 23);
            this.btnRTF.TabIndex = 70;
            this.btnRTF.Text = "RTF";
            this.btnRTF.Click += new System.EventHandler(this.btnRTF_Click);
            // 
            // btnXLS
            // 
            this.btnXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXLS.Location = new System.Drawing.Point(822, 26);
            this.btnXLS.Name = "btnXLS";
            this.btnXLS.Size = new System.Drawing.Size(41, 23);
            this.btnXLS.TabIndex = 69;
            this.btnXLS.Text = "XLS";
            this.btnXLS.Click += new System.EventHandler(this.btnXLS_Click);
            // 
            // btnRaporla
            // 
            this.btnRaporla.Location = new System.Drawing.Point(600, 25);
            this.btnRaporla.Name = "btnRaporla";
            this.btnRaporla.Size = new System.Drawing.Size(75, 23);
            this.btnRaporla.TabIndex = 6;
            this.btnRaporla.Text = "Raporla";
            this.btnRaporla.Click += new System.EventHandler(this.btnRaporla_Click);
            // 
            // txtMusteri
            // 
            this.txtMusteri.Location = new System.Drawing.Point(275, 26);
            this.txtMusteri.Name = "txtMusteri";
            this.txtMusteri.Size = new System.Drawing.Size(130, 20);
            this.txtMusteri.TabIndex = 5;
            this.txtMusteri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMusteri_KeyDown);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(227, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(42, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Müşteri :";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(9, 29);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Temsilci :";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.gridControl1);
            this.groupControl2.Location = new System.Drawing.Point(4, 94);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1006, 616);
            this.groupControl2.TabIndex = 2;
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
            gridFormatRule1.Column = this.gridColumnGun30;
            gridFormatRule1.ColumnApplyTo = this.gridColumnGun30;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue1.Value1 = 0D;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Column = this.gridColumnGun60;
            gridFormatRule2.ColumnApplyTo = this.gridColumnGun60;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue2.Value1 = 0D;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.Column = this.gridColumnGun90;
            gridFormatRule3.ColumnApplyTo = this.gridColumnGun90;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleValue3.Appearance.BackColor = System.Drawing.Color.Yellow;
            formatConditionRuleValue3.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue3.Value1 = 0D;
            gridFormatRule3.Rule = formatConditionRuleValue3;
            gridFormatRule4.Column = this.gridColumnGun120;
            gridFormatRule4.ColumnApplyTo = this.gridColumnGun120;
            gridFormatRule4.Name = "Format3";
            formatConditionRuleValue4.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleValue4.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue4.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue4.Value1 = 0D;
            gridFormatRule4.Rule = formatConditionRuleValue4;
            gridFormatRule5.Column = this.gridColumnGun120Ustu;
            gridFormatRule5.ColumnApplyTo = this.gridColumnGun120Ustu;
            gridFormatRule5.Name = "Format4";
            formatConditionRuleValue5.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleValue5.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue5.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue5.Value1 = 0D;
            gridFormatRule5.Rule = formatConditionRuleValue5;
            gridFormatRule6.Column = this.gridColumnVadesiGecenBakiye;
            gridFormatRule6.ColumnApplyTo = this.gridColumnUnvan;
            gridFormatRule6.Name = "Format5";
            formatConditionRuleValue6.Appearance.BackColor = System.Drawing.Color.Red;
            formatConditionRuleValue6.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue6.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue6.Value1 = 0D;
            gridFormatRule6.Rule = formatConditionRuleValue6;
            gridFormatRule7.Column = this.gridColumnGecikenGun;
            gridFormatRule7.ColumnApplyTo = this.gridColumnGecikenGun;
            gridFormatRule7.Name = "Format6";
            formatConditionRuleValue7.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleValue7.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue7.Condition = DevExpress.XtraEditors.FormatCondition.Less;
            formatConditionRuleValue7.Value1 = ((short)(0));
            gridFormatRule7.Rule = formatConditionRuleValue7;
            gridFormatRule8.Column = this.gridColumnVadesiGecenBakiye;
            gridFormatRule8.ColumnApplyTo = this.gridColumnVadesiGecenBakiye;
            gridFormatRule8.Name = "Format7";
            formatConditionRuleValue8.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            formatConditionRuleValue8.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue8.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue8.Value1 = 0D;
            gridFormatRule8.Rule = formatConditionRuleValue8;
            this.gridView1.FormatRules.Add(gridFormatRule1);
            this.gridView1.FormatRules.Add(gridFormatRule2);
            this.gridView1.FormatRules.Add(gridFormatRule3);
            this.gridView1.FormatRules.Add(gridFormatRule4);
            this.gridView1.FormatRules.Add(gridFormatRule5);
            this.gridView1.FormatRules.Add(gridFormatRule6);
            this.gridView1.FormatRules.Add(gridFormatRule7);
            this.gridView1.FormatRules.Add(gridFormatRule8);
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIl,
            this.gridColumnMusteriKodu,
            this.gridColumnUnvan,
            this.gridColumnOdemePlani,
            this.gridColumnOdemeTipi,
            this.gridColumnBakiyeToplami,
            this.gridColumnTanimliRiskTutari,
            this.gridColumnKalanRisk,
            this.gridColumnFaturaNumarasi,
            this.gridColumnFaturaVadesi,
            this.gridColumnGecikenGun,
            this.gridColumnSonOdemeninVadesi,
            this.gridColumnSonOdemeCinsi,
            this.gridColumnSonOdemeTarihi,
            this.gridColumnSonSiparisTarihi,
            this.gridColumnVadesiGecenBakiye,
            this.gridColumnVadesiGecmemisBakiye,
            this.gridColumnGun30,
            this.gridColumnGun60,
            this.gridColumnGun90,
            this.gridColumnGun120,
            this.gridColumnGun120Ustu,
            this.gridColumnNot1,
            this.gridColumnNot2,
            this.gridColumnPlasiyerKodu,
            this.gridColumnPlasiyerAdi,
            this.gridColumnFaturaGuid});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.satirKaydet);
            // 
            // gridColumnIl
            // 
            this.gridColumnIl.Caption = "Şehir";
            this.gridColumnIl.FieldName = "Il";
            this.gridColumnIl.Name = "gridColumnIl";
            this.gridColumnIl.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnMusteriKodu
            // 
            this.gridColumnMusteriKodu.Caption = "Müşteri Kodu";
            this.gridColumnMusteriKodu.FieldName = "MusteriKodu";
            this.gridColumnMusteriKodu.Name = "gridColumnMusteriKodu";
            this.gridColumnMusteriKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnMusteriKodu.Visible = true;
            this.gridColumnMusteriKodu.VisibleIndex = 0;
            // 
            // gridColumnOdemePlani
            // 
            this.gridColumnOdemePlani.Caption = "Ödeme Planı";
            this.gridColumnOdemePlani.FieldName = "OdemePlani";
            this.gridColumnOdemePlani.Name = "gridColumnOdemePlani";
            this.gridColumnOdemePlani.OptionsColumn.AllowEdit = false;
            this.gridColumnOdemePlani.Visible = true;
            this.gridColumnOdemePlani.VisibleIndex = 2;
            // 
            // gridColumnOdemeTipi
            // 
            this.gridColumnOdemeTipi.Caption = "Odeme Tipi";
            this.gridColumnOdemeTipi.FieldName = "OdemeTipi";
            this.gridColumnOdemeTipi.Name = "gridColumnOdemeTipi";
            this.gridColumnOdemeTipi.OptionsColumn.AllowEdit = false;
            this.gridColumnOdemeTipi.Visible = true;
            this.gridColumnOdemeTipi.VisibleIndex = 3;
            // 
            // gridColumnBakiyeToplami
            // 
            this.gridColumnBakiyeToplami.Caption = "Bakiye Toplami";
            this.gridColumnBakiyeToplami.DisplayFormat.FormatString = "n2";
            this.gridColumnBakiyeToplami.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnBakiyeToplami.FieldName = "BakiyeToplami";
            this.gridColumnBakiyeToplami.Name = "gridColumnBakiyeToplami";
            this.gridColumnBakiyeToplami.OptionsColumn.AllowEdit = false;
            this.gridColumnBakiyeToplami.Visible = true;
            this.gridColumnBakiyeToplami.VisibleIndex = 4;
            // 
            // gridColumnTanimliRiskTutari
            // 
            this.gridColumnTanimliRiskTutari.Caption = "Tanımlı Risk";
            this.gridColumnTanimliRiskTutari.DisplayFormat.FormatString = "n2";
            this.gridColumnTanimliRiskTutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTanimliRiskTutari.FieldName = "TanimliRiskTutari";
            this.gridColumnTanimliRiskTutari.GroupFormat.FormatString = "n2";
            this.gridColumnTanimliRiskTutari.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTanimliRiskTutari.Name = "gridColumnTanimliRiskTutari";
            this.gridColumnTanimliRiskTutari.OptionsColumn.AllowEdit = false;
            this.gridColumnTanimliRiskTutari.Visible = true;
            this.gridColumnTanimliRiskTutari.VisibleIndex = 5;
            // 
            // gridColumnKalanRisk
            // 
            this.gridColumnKalanRisk.Caption = "Kalan Risk";
            this.gridColumnKalanRisk.DisplayFormat.FormatString = "n2";
            this.gridColumnKalanRisk.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnKalanRisk.FieldName = "KalanRisk";
            this.gridColumnKalanRisk.Name = "gridColumnKalanRisk";
            this.gridColumnKalanRisk.OptionsColumn.AllowEdit = false;
            this.gridColumnKalanRisk.Visible = true;
            this.gridColumnKalanRisk.VisibleIndex = 6;
            // 
            // gridColumnFaturaNumarasi
            // 
            this.gridColumnFaturaNumarasi.Caption = "Fatura No";
            this.gridColumnFaturaNumarasi.FieldName = "FaturaNumarasi";
            this.gridColumnFaturaNumarasi.Name = "gridColumnFaturaNumarasi";
            this.gridColumnFaturaNumarasi.OptionsColumn.AllowEdit = false;
            this.gridColumnFaturaNumarasi.Visible = true;
            this.gridColumnFaturaNumarasi.VisibleIndex = 7;
            // 
            // gridColumnFaturaVadesi
            // 
            this.gridColumnFaturaVadesi.Caption = "Fatura Vadesi";
            this.gridColumnFaturaVadesi.DisplayFormat.FormatString = "d";
            this.gridColumnFaturaVadesi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnFaturaVadesi.FieldName = "FaturaVadesi";
            this.gridColumnFaturaVadesi.GroupInterval = DevExpress.XtraGrid.ColumnGroupInterval.Date;
            this.gridColumnFaturaVadesi.Name = "gridColumnFaturaVadesi";
            this.gridColumnFaturaVadesi.OptionsColumn.AllowEdit = false;
            this.gridColumnFaturaVadesi.Visible = true;
            this.gridColumnFaturaVadesi.VisibleIndex = 8;
            // 
            // gridColumnSonOdemeninVadesi
            // 
            this.gridColumnSonOdemeninVadesi.Caption = "Son Odemenin Vadesi";
            this.gridColumnSonOdemeninVadesi.DisplayFormat.FormatString = "d";
            this.gridColumnSonOdemeninVadesi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnSonOdemeninVadesi.FieldName = "SonOdemeninVadesi";
            this.gridColumnSonOdemeninVadesi.Name = "gridColumnSonOdemeninVadesi";
            this.gridColumnSonOdemeninVadesi.OptionsColumn.AllowEdit = false;
            this.gridColumnSonOdemeninVadesi.Visible = true;
            this.gridColumnSonOdemeninVadesi.VisibleIndex = 10;
            // 
            // gridColumnSonOdemeCinsi
            // 
            this.gridColumnSonOdemeCinsi.Caption = "Son Ödeme Cinsi";
            this.gridColumnSonOdemeCinsi.FieldName = "SonOdemeCinsi";
            this.gridColumnSonOdemeCinsi.Name = "gridColumnSonOdemeCinsi";
            this.gridColumnSonOdemeCinsi.OptionsColumn.AllowEdit = false;
            this.gridColumnSonOdemeCinsi.Visible = true;
            this.gridColumnSonOdemeCinsi.VisibleIndex = 11;
            // 
            // gridColumnSonOdemeTarihi
            // 
            this.gridColumnSonOdemeTarihi.Caption = "Son Odeme Tarihi";
            this.gridColumnSonOdemeTarihi.DisplayFormat.FormatString = "d";
            this.gridColumnSonOdemeTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnSonOdemeTarihi.FieldName = "SonOdemeTarihi";
            this.gridColumnSonOdemeTarihi.Name = "gridColumnSonOdemeTarihi";
            this.gridColumnSonOdemeTarihi.OptionsColumn.AllowEdit = false;
            this.gridColumnSonOdemeTarihi.Visible = true;
            this.gridColumnSonOdemeTarihi.VisibleIndex = 12;
            // 
            // gridColumnSonSiparisTarihi
            // 
            this.gridColumnSonSiparisTarihi.Caption = "Son Siparis Tarihi";
            this.gridColumnSonSiparisTarihi.DisplayFormat.FormatString = "d";
            this.gridColumnSonSiparisTarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnSonSiparisTarihi.FieldName = "SonSiparisTarihi";
            this.gridColumnSonSiparisTarihi.Name = "gridColumnSonSiparisTarihi";
            this.gridColumnSonSiparisTarihi.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnVadesiGecmemisBakiye
            // 
            this.gridColumnVadesiGecmemisBakiye.Caption = "V.GecmemisBakiye";
            this.gridColumnVadesiGecmemisBakiye.DisplayFormat.FormatString = "n2";
            this.gridColumnVadesiGecmemisBakiye.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnVadesiGecmemisBakiye.FieldName = "VadesiGecmemisBakiye";
            this.gridColumnVadesiGecmemisBakiye.Name = "gridColumnVadesiGecmemisBakiye";
            this.gridColumnVadesiGecmemisBakiye.OptionsColumn.AllowEdit = false;
            this.gridColumnVadesiGecmemisBakiye.Visible = true;
            this.gridColumnVadesiGecmemisBakiye.VisibleIndex = 14;
            // 
            // gridColumnNot1
            // 
            this.gridColumnNot1.Caption = "Not1";
            this.gridColumnNot1.FieldName = "Not1";
            this.gridColumnNot1.Name = "gridColumnNot1";
            this.gridColumnNot1.Visible = true;
            this.gridColumnNot1.VisibleIndex = 20;
            // 
            // gridColumnNot2
            // 
            this.gridColumnNot2.Caption = "Not2";
            this.gridColumnNot2.FieldName = "Not2";
            this.gridColumnNot2.Name = "gridColumnNot2";
            this.gridColumnNot2.Visible = true;
            this.gridColumnNot2.VisibleIndex = 21;
            // 
            // gridColumnPlasiyerKodu
            // 
            this.gridColumnPlasiyerKodu.Caption = "Plasiyer Kodu";
            this.gridColumnPlasiyerKodu.FieldName = "PlasiyerKodu";
            this.gridColumnPlasiyerKodu.Name = "gridColumnPlasiyerKodu";
            this.gridColumnPlasiyerKodu.OptionsColumn.AllowEdit = false;
            this.gridColumnPlasiyerKodu.Visible = true;
            this.gridColumnPlasiyerKodu.VisibleIndex = 22;
            // 
            // gridColumnPlasiyerAdi
            // 
            this.gridColumnPlasiyerAdi.Caption = "Plasiyer Adı";
            this.gridColumnPlasiyerAdi.FieldName = "PlasiyerAdi";
            this.gridColumnPlasiyerAdi.Name = "gridColumnPlasiyerAdi";
            this.gridColumnPlasiyerAdi.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnFaturaGuid
            // 
            this.gridColumnFaturaGuid.Caption = "FaturaGuid";
            this.gridColumnFaturaGuid.FieldName = "Oid";
            this.gridColumnFaturaGuid.Name = "gridColumnFaturaGuid";
            // 
            // frmTahsilatRaporu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 728);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.KeyPreview = true;
            this.Name = "frmTahsilatRaporu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tahsilat Raporu";
            this.Load += new System.EventHandler(this.frmTahsilatRaporu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlasiyerler.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMusteri.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        #region Designer
        private DevExpress.XtraEditors.ComboBoxEdit cmbPlasiyerler;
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
        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnMusteriKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUnvan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIl;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlasiyerKodu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPlasiyerAdi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTanimliRiskTutari;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdemePlani;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdemeTipi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSonOdemeTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSonSiparisTarihi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNot1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNot2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKalanRisk;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSonOdemeCinsi;
        private DevExpress.XtraEditors.LabelControl lblRaporSuresi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSonOdemeninVadesi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGecikenGun;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVadesiGecenBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVadesiGecmemisBakiye;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGun30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGun60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGun90;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGun120;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGun120Ustu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBakiyeToplami;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFaturaVadesi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFaturaNumarasi;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFaturaGuid;

        #endregion

        private System.Windows.Forms.CheckBox chkGrupla;
    }
}
