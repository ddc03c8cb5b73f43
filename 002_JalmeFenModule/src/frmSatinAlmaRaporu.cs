/*
 * Builds a purchasing report for one main supplier, one depot and a date range, and shows it in a
 * read-only grid that can be previewed, printed or exported. On load the form fills the depot list
 * from the database and sets default dates, day counts and order-status choices. Changing either
 * date recomputes the day span and overwrites the customer-balance day box. The report button
 * turns the filter controls into parameters and literals for one large nested SQL query. The whole
 * result is bound to the grid in one step. The static ConnectionString is shared by every instance
 * and must be set before the form loads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalmeFen.Module
{
    public partial class frmSatinAlmaRaporu : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Only builds the designer controls; no data is read until the Load event runs.
        /// </summary>
        public frmSatinAlmaRaporu()
        {
            InitializeComponent();
        }

        private void frmSatinAlmaRaporu_Load(object sender, EventArgs e)
        {

            // Fills the depot list first, so the combo already has a selection before any report
            // can be requested.
            Depolar();

            int Yil = DateTime.Now.Year;
            // The default range runs from the first day of the current year to today; both values
            // are at midnight.
            DateTime Baslangic = new DateTime(Yil, 1, 1);
            DateTime Bitis = DateTime.Today;
            // Setting each date fires its EditValueChanged handler. GunSayisi returns early here
            // because the end date is still null, and it runs for real on the next line.
            dtpBaslangicTarihi.EditValue = Baslangic;
            dtpBitisTarihi.EditValue = Bitis;

            // Day counts of 30 and 60 feed @MinGun and @MaksGun. They scale the daily outflow into
            // the MinStok and MaksStok columns.
            txtMin.Text = "30";
            txtMaks.Text = "60";

            // Index 2 is the last item in these combos, so approval and customer closing status
            // default to including every order.
            cmbSiparisOnayDurumu.SelectedIndex = 2;
            cmbUreticiSiparisOnayDurumu.SelectedIndex = 2;
            cmbMusteriSiparisKapatilmaDurumu.SelectedIndex = 2;
            // This combo is hidden with index 0 selected. Every report therefore passes 0 as the
            // supplier closing-status argument unless code elsewhere changes it.
            cmbUreticiSiparisKapatilmaDurumu.SelectedIndex = 0;
            cmbUreticiSiparisKapatilmaDurumu.Visible = false;
        }

        /// <summary>
        /// Reads every row of view_Depo sorted by its Adi column and adds the Kodu value of each
        /// row as a combo item. The report later sends that text as the depot number.
        /// </summary>
        private void Depolar()
        {
            System.Data.SqlClient.SqlConnection MyConnection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            System.Data.SqlClient.SqlDataReader MyDataReader;

            try
            {
                MyConnection.Open();
                String Read_Query = "SELECT * FROM dbo.view_Depo Order By Adi Asc";
                System.Data.SqlClient.SqlCommand MyCommand = new System.Data.SqlClient.SqlCommand(Read_Query, MyConnection);
                MyDataReader = MyCommand.ExecuteReader();

                // Clearing first keeps repeated calls from adding the same codes twice.
                cmbDepolar.Properties.Items.Clear();
                while (MyDataReader.Read()) { cmbDepolar.Properties.Items.Add(MyDataReader["Kodu"].ToString()); }
                MyDataReader.Close();

                MyConnection.Close();

                // Picks the third entry when there are at least three; otherwise it picks the last
                // one. With two depots, Math.Min(2, 1) selects index 1.
                if (cmbDepolar.Properties.Items.Count > 0) cmbDepolar.SelectedIndex = Math.Min(2, cmbDepolar.Properties.Items.Count - 1);
            }
            catch
            {
                // Any database error is swallowed, which leaves the combo empty and unselected.
                // The report button then fails inside its own try block when it reads
                // SelectedItem, and that error message is shown to the user.
                MyConnection.Close();
            }
        }

        /// <summary>
        /// Exports through a PrintingSystem instead of gridControl1.ExportToPdf, so the page
        /// orientation can be set on the printing system before writing the file.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (sfd.ShowDialog() == DialogResult.OK)
            {

                // A cancelled dialog or an empty file name exports nothing.
                if (sfd.FileName != "")
                {

                    PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem(); ;
                    DevExpress.XtraPrinting.PrintableComponentLink pcl = new PrintableComponentLink();
                    pcl.Component = gridControl1;
                    pcl.CreateDocument(ps);
                    pcl.Landscape = true;
                    ps.PageSettings.Landscape = true;
                    ps.ExportToPdf(sfd.FileName);


                }
            }
        }

        /// <summary>
        /// Each of the remaining export handlers follows the same pattern: ask for a path, then
        /// export the grid as it is currently shown.
        /// </summary>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "CSV Dosyası (*.csv)|*.csv";
            if (sfd.ShowDialog() == DialogResult.OK)
            {

                if (sfd.FileName != "")
                {
                    gridControl1.ExportToCsv(sfd.FileName);

                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "RTF Dosyası (*.rtf)|*.rtf";
            if (sfd.ShowDialog() == DialogResult.OK)
            {

                if (sfd.FileName != "")
                {
                    gridControl1.ExportToRtf(sfd.FileName);

                }
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel Dosyası (*.xls)|*.xls";
            if (sfd.ShowDialog() == DialogResult.OK)
            {

                if (sfd.FileName != "")
                {
                    gridControl1.ExportToXls(sfd.FileName);

                }
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";
            if (sfd.ShowDialog() == DialogResult.OK)
            {

                if (sfd.FileName != "")
                {
                    gridControl1.ExportToXlsx(sfd.FileName);

                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "HTML Dosyası (*.html)|*.html";
            if (sfd.ShowDialog() == DialogResult.OK)
            {

                if (sfd.FileName != "")
                {
                    gridControl1.ExportToHtml(sfd.FileName);

                }
            }
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "TXT Dosyası (*.txt)|*.txt";
            if (sfd.ShowDialog() == DialogResult.OK)
            {

                if (sfd.FileName != "")
                {
                    gridControl1.ExportToText(sfd.FileName);
                }
            }
        }

        /// <summary>
        /// Preview and print both go through helpers that first check whether the grid reports
        /// printing as available.
        /// </summary>
        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            ShowGridPreview(gridControl1);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            PrintGrid(gridControl1);
        }

        /// <summary>
        /// Static and initially empty, so every form instance uses the same value. Both Depolar and
        /// btnRaporla open their connections with it.
        /// </summary>
        public static string ConnectionString = "";

        void ShowGridPreview(GridControl grid)
        {
            // If printing is unavailable, the helper shows a message and returns without opening a
            // preview.
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }

            grid.ShowPrintPreview();
        }

        void PrintGrid(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }

            grid.Print();
        }

        /// <summary>
        /// Writes the elapsed wall-clock time in seconds using the format 0.##. For example, 12.5
        /// seconds displays as 12.5 and 3 seconds as 3.
        /// </summary>
        void RaporOlusturulmaSuresi(DateTime baslangicZamani, DateTime bitisZamani)
        {
            TimeSpan span = bitisZamani - baslangicZamani;
            lblRaporSuresi.Text = "Rapor " + string.Format("{0:0.##}", span.TotalSeconds) + " saniyede oluşturuldu.";
        }

        /// <summary>
        /// Builds and runs the report query, then binds its first result table to the grid. A
        /// splash form is shown during the run, and elapsed time or an error is reported
        /// afterwards.
        /// </summary>
        private void btnRaporla_Click(object sender, EventArgs e)
        {

            // Returns silently when either day count, the supplier code or either date is missing.
            // Nothing in the grid or the label changes in that case.
            if (txtMin.Text == "") return;
            if (txtMaks.Text == "") return;
            if (txtMusteri.Text == "") return;
            if (dtpBaslangicTarihi.EditValue == null) return;
            if (dtpBitisTarihi.EditValue == null) return;

            string sipVar = "2";
            string uretVar = "2";
            string sipOnmy = "0";
            string uretOnmy = "1";

            // Each combo's SelectedIndex (0, 1 or 2) becomes a string that is spliced straight
            // into the SQL text as a function argument. When nothing is selected, the code falls
            // back to 2.
            if (cmbSiparisOnayDurumu.SelectedIndex > -1)
            {
                sipVar = cmbSiparisOnayDurumu.SelectedIndex.ToString();
            }
            else
            {
                sipVar = "2";
            }

            if (cmbUreticiSiparisOnayDurumu.SelectedIndex > -1)
            {
                uretVar = cmbUreticiSiparisOnayDurumu.SelectedIndex.ToString();
            }
            else
            {
                uretVar = "2";
            }

            if (cmbMusteriSiparisKapatilmaDurumu.SelectedIndex > -1)
            {
                sipOnmy = cmbMusteriSiparisKapatilmaDurumu.SelectedIndex.ToString();
            }
            else
            {
                sipOnmy = "2";
            }

            // In both branches this assignment replaces the initial "1"; with the combo held at
            // index 0 it yields "0".
            if (cmbUreticiSiparisKapatilmaDurumu.SelectedIndex > -1)
            {
                uretOnmy = cmbUreticiSiparisKapatilmaDurumu.SelectedIndex.ToString();
            }
            else
            {
                uretOnmy = "2";
            }

            // The timestamp is taken before the splash form opens, so the reported duration
            // includes showing and closing it.
            DateTime createTime = DateTime.Now;

            WaitForm1.caption = "İşlem devam ediyor...";
            WaitForm1.description = "Lütfen bekleyiniz....";
            // The splash form is closed after the try/catch, so it goes away whether the query
            // succeeds or fails.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

            System.Data.SqlClient.SqlConnection MyConnection = new System.Data.SqlClient.SqlConnection(ConnectionString);
            string SqlHataMesaji = null;

            try
            {
                // The format keeps only the calendar date and forces midnight, so the time part of
                // either picker is dropped before it reaches SQL.
                string SqlBaslangicTarihi = string.Format("{0:yyyy-MM-dd 00:00:00}", dtpBaslangicTarihi.EditValue);
                string SqlBitisTarihi = string.Format("{0:yyyy-MM-dd 00:00:00}", dtpBitisTarihi.EditValue);

                // The query declares local variables and assigns them from the @p parameters. SQL
                // Server then converts the text values to int, Nvarchar or datetime at assignment.
                string mySelectQuery = " declare @baslangicTarihi Datetime \r\n" +
                                             "declare @BitisTarihi Datetime\r\n" +
                                             "declare @DepoKodu int\r\n" +
                                             "declare @MinGun int\r\n" +
                                             "declare @MaksGun int\r\n" +
                                             "declare @MusteriKodu Nvarchar(50) \r\n" +
                                             "declare @depolar Nvarchar (Max)";
                mySelectQuery += " Set @baslangicTarihi ='" + SqlBaslangicTarihi + "'";
                mySelectQuery += " Set @BitisTarihi = '" + SqlBitisTarihi + "'";
                mySelectQuery += " set @DepoKodu = @pDepoKodu";
                mySelectQuery += " set @MinGun = @pMinGun";
                mySelectQuery += " set @MaksGun = @pMaksGun";
                mySelectQuery += " set @MusteriKodu = @pMusteriKodu";
                // The cumulative columns always sum depots 1 and 2 through this list, whichever
                // depot is selected.
                mySelectQuery += " set @depolar='1,2'";
                mySelectQuery += " ";

                // The query is built from the inside out. T1 gives one row per stock for the
                // selected depot. T2 adds turnover, waiting days, the min/max stock levels and the
                // combined balances. The next level adds the ABCD class and the order quantity,
                // and the outermost level multiplies that quantity by two list prices.
                mySelectQuery += "SELECT T3.*,\r\n" +
"SiparisSatirTutari1=VerilmesiGerekenSiparis*Fiyat8,\r\n" +
"SiparisSatirTutari2=VerilmesiGerekenSiparis*Fiyat11\r\n" +
"\r\n" +
"FROM\r\n" +
"(\r\n" +
"SELECT T2.*,\r\n" +
"ABCDAnalizi=(CASE WHEN T2.StokDevirHizi=0 THEN 'D' WHEN T2.BeklemeGunSuresi<75 Then 'A' When T2.BeklemeGunSuresi>=75 and T2.BeklemeGunSuresi<100 Then 'B' WHEN T2.BeklemeGunSuresi>=100 and T2.BeklemeGunSuresi<135 Then 'C' WHEN T2.BeklemeGunSuresi>=135 Then 'D' else 'X' end),\r\n" +
"ABCDAnaliziKimulatif=(CASE WHEN T2.StokDevirHiziKimulatif=0 THEN 'D' WHEN T2.BeklemeGunSuresiKimulatif<75 Then 'A' When T2.BeklemeGunSuresiKimulatif>=75 and T2.BeklemeGunSuresiKimulatif<100 Then 'B' WHEN T2.BeklemeGunSuresiKimulatif>=100 and T2.BeklemeGunSuresiKimulatif<135 Then 'C' WHEN T2.BeklemeGunSuresiKimulatif>=135 Then 'D' else 'X' end),\r\n" +
"ABCDAnaliziDiger=(CASE WHEN T2.StokDevirHiziDiger=0 THEN 'D' WHEN T2.BeklemeGunSuresiDiger<75 Then 'A' When T2.BeklemeGunSuresiDiger>=75 and T2.BeklemeGunSuresiDiger<100 Then 'B' WHEN T2.BeklemeGunSuresiDiger>=100 and T2.BeklemeGunSuresiDiger<135 Then 'C' WHEN T2.BeklemeGunSuresiDiger>=135 Then 'D' else 'X' end),\r\n" +
"\r\n" +
"VerilmesiGerekenSiparis=dbo.mbt_VerilmesiGerekenSiparisMiktariHesapla2(DonemSonuMiktarKimulatif,MinStok,MaksStok,KoliAdedi,MusteriBakiyeKimulatif,UreticiBakiyeKimulatif)\r\n" +
"\r\n" +
"FROM\r\n" +
"(\r\n" +
"SELECT T1.*,\r\n" +
"StokDevirHizi=dbo.mbt_DonemOrtalamaDevirHiziHesapla(T1.DonemBasiMiktar,T1.DonemSonuMiktar,T1.DonemIciCikanMiktar),--1903\r\n" +
"StokDevirHiziKimulatif=dbo.mbt_DonemOrtalamaDevirHiziHesapla(T1.DonemBasiMiktarKimulatif,T1.DonemSonuMiktarKimulatif,T1.DonemIciCikanMiktarKimulatif),--1903\r\n" +
"StokDevirHiziDiger=dbo.mbt_DonemOrtalamaDevirHiziHesapla(T1.DonemBasiMiktarDiger,T1.DonemSonuMiktarDiger,T1.DonemIciCikanMiktarDiger),--1903\r\n" +
"\r\n" +
"BeklemeGunSuresi=(DATEDIFF(Day, @baslangicTarihi, @BitisTarihi)) /(case when dbo.mbt_DonemOrtalamaDevirHiziHesapla(T1.DonemBasiMiktar,T1.DonemSonuMiktar,T1.DonemIciCikanMiktar)=0 Then 1 else dbo.mbt_DonemOrtalamaDevirHiziHesapla(T1.DonemBasiMiktar,T1.DonemSonuMiktar,T1.DonemIciCikanMiktar) end ),\r\n" +
"BeklemeGunSuresiKimulatif=(DATEDIFF(Day, @baslangicTarihi, @BitisTarihi)) /(case when dbo.mbt_DonemOrtalamaDevirHiziHesapla(T1.DonemBasiMiktarKimulatif,T1.DonemSonuMiktarKimulatif,T1.DonemIciCikanMiktarKimulatif)=0 Then 1 else dbo.mbt_DonemOrtalamaDevirHiziHesapla(T1.DonemBasiMiktarKimulatif,T1.DonemSonuMiktarKimulatif,T1.DonemIciCikanMiktarKimulatif) end ),\r\n" +
"BeklemeGunSuresiDiger=(DATEDIFF(Day, @baslangicTarihi, @BitisTarihi)) /(case when dbo.mbt_DonemOrtalamaDevirHiziHesapla(T1.DonemBasiMiktarDiger,T1.DonemSonuMiktarDiger,T1.DonemIciCikanMiktarDiger)=0 Then 1 else dbo.mbt_DonemOrtalamaDevirHiziHesapla(T1.DonemBasiMiktarDiger,T1.DonemSonuMiktarDiger,T1.DonemIciCikanMiktarDiger) end ),\r\n" +
"\r\n" +
"MinStok= Round(( DonemIciCikanMiktar / (case when DATEDIFF(Day, @baslangicTarihi, @BitisTarihi)=0 Then 1 else DATEDIFF(Day, @baslangicTarihi, @BitisTarihi) end)) *@MinGun,0),\r\n" +
"MaksStok=Round(( DonemIciCikanMiktar / (case when DATEDIFF(Day, @baslangicTarihi, @BitisTarihi)=0 Then 1 else DATEDIFF(Day, @baslangicTarihi, @BitisTarihi) end)) *@MaksGun,0),\r\n" +
"UreticiBakiyeKimulatif = (UreticiBakiye + (CASE WHEN DepoKodu IN (1,2) Then UreticiBakiyeDiger Else 0 End)),\r\n" +
"MusteriBakiyeKimulatif = (MusteriBakiye + (CASE WHEN DepoKodu IN (1,2) Then MusteriBakiyeDiger Else 0 End))\r\n" +
"--DonemIciGirenMiktarKimulatif = (DonemIciGirenMiktar + DonemIciGirenMiktarDiger),\r\n" +
"--DonemSonuMiktarKimulatif =(DonemSonuMiktar+DonemSonuMiktarDiger),\r\n" +
"--DonemBasiMiktarKimulatif =(DonemBasiMiktar + DonemBasiMiktarDiger)\r\n" +
"\r\n" +
"FROM\r\n" +
"(\r\n" +
"Select\r\n" +
"MinimumStokSeviyesi=S.sto_min_stok, \r\n" +
"SiparisStokSeviyesi=S.sto_siparis_stok,\r\n" +
"MaksimumStokSeviyesi=sto_max_stok,\r\n" +
"DepoKodu=D.dep_no,\r\n" +
"StokKodu=S.sto_kod,\r\n" +
"StokAdi=S.sto_isim,\r\n" +
"\r\n" +
"DonemBasiMiktar = dbo.fn_DepodakiMiktar(S.sto_kod, D.dep_no, @baslangicTarihi),\r\n" +
"DonemBasiMiktarDiger = dbo.fn_DepodakiMiktar(S.sto_kod, (CASE WHEN D.dep_no=1 Then 2 When D.dep_no=2 Then 1 Else D.dep_no End), @baslangicTarihi),--1903\r\n" +
"DonemBasiMiktarKimulatif = dbo.fn_DepolardakiMiktar(S.sto_kod, @depolar, @baslangicTarihi),\r\n" +
"\r\n" +
"DonemIciGirenMiktar = dbo.mbt_DonemDepoyaGirenMiktar(S.sto_kod, D.dep_no, @baslangicTarihi,@BitisTarihi) ,\r\n" +
"DonemIciGirenMiktarDiger = dbo.mbt_DonemDepoyaGirenMiktar(S.sto_kod, (CASE WHEN D.dep_no=1 Then 2 When D.dep_no=2 Then 1 Else D.dep_no End), @baslangicTarihi,@BitisTarihi) ,\r\n" +
"DonemIciGirenMiktarKimulatif = (SELECT ISNULL(sum(sth_miktar),0) FROM STOK_HAREKETLERI WHERE sth_tip=0 and sth_cikis_depo_no IN (1,2) and sth_tarih>=@baslangicTarihi and sth_tarih<=@BitisTarihi and sth_stok_kod=S.sto_kod and sth_normal_iade=0 and sth_evraktip IN (3,13)), \r\n" +
"\r\n" +
"DonemIciCikanMiktar = dbo.mbt_DonemDepodanCikanMiktar(S.sto_kod, D.dep_no, @baslangicTarihi, @BitisTarihi), \r\n" +
"DonemIciCikanMiktarDiger = dbo.mbt_DonemDepodanCikanMiktar(S.sto_kod, (CASE WHEN D.dep_no=1 Then 2 When D.dep_no=2 Then 1 Else D.dep_no End), @baslangicTarihi, @BitisTarihi), \r\n" +
"DonemIciCikanMiktarKimulatif = (SELECT ISNULL(sum(sth_miktar),0) FROM STOK_HAREKETLERI WHERE sth_tip=1 and sth_cikis_depo_no IN (1,2) and sth_tarih>=@baslangicTarihi and sth_tarih<=@BitisTarihi and sth_stok_kod=S.sto_kod and sth_normal_iade=0 and sth_evraktip IN (1,4)), \r\n" +
"\r\n" +
"DonemSonuMiktar = dbo.fn_DepodakiMiktar(S.sto_kod, D.dep_no, @BitisTarihi),\r\n" +
"DonemSonuMiktarDiger = dbo.fn_DepodakiMiktar(S.sto_kod, (CASE WHEN D.dep_no=1 Then 2 When D.dep_no=2 Then 1 Else D.dep_no End), @BitisTarihi),--1903\r\n" +
"DonemSonuMiktarKimulatif = dbo.fn_DepolardakiMiktar(S.sto_kod, @depolar, @BitisTarihi),\r\n" +
"\r\n" +
"IlkGirisTarihi=ISNULL((SELECT TOP 1 SH1.sth_tarih from STOK_HAREKETLERI SH1 WHERE SH1.sth_stok_kod=S.sto_kod and SH1.sth_tip=0 and SH1.sth_evraktip IN(3,13) AND SH1.sth_normal_iade=0 Order BY SH1.sth_tarih ASC),'1900-01-01')," +
"";

                // This box is refilled by GunSayisi on every date change, so it is usually
                // non-empty. The window then runs from @BitisTarihi minus that many days to
                // @BitisTarihi. When empty, the window is the whole report range.
                if (txtMusteriBakiyeGunSayisi.Text != "")
                {
                    mySelectQuery = mySelectQuery + "MusteriBakiye = dbo.mbt_DepodanCikacakSiparisMiktari(sto_kod, dep_no, @BitisTarihi - CAST(@pMusteriBakiyeGun AS float), @BitisTarihi, " + sipVar + "," + sipOnmy + "),";
                    mySelectQuery = mySelectQuery + "MusteriBakiyeDiger = dbo.mbt_DepodanCikacakSiparisMiktari(sto_kod, (CASE WHEN D.dep_no = 1 Then 2 When D.dep_no = 2 Then 1 Else D.dep_no End), @BitisTarihi - CAST(@pMusteriBakiyeGun AS float),@BitisTarihi," + sipVar + "," + sipOnmy + "),";
                }
                else
                {
                    mySelectQuery = mySelectQuery + "MusteriBakiye = dbo.mbt_DepodanCikacakSiparisMiktari(sto_kod, dep_no, @baslangicTarihi, @BitisTarihi, " + sipVar + "," + sipOnmy + "),";
                    mySelectQuery = mySelectQuery + "MusteriBakiyeDiger = dbo.mbt_DepodanCikacakSiparisMiktari(sto_kod, (CASE WHEN D.dep_no = 1 Then 2 When D.dep_no = 2 Then 1 Else D.dep_no End), @baslangicTarihi,@BitisTarihi," + sipVar + "," + sipOnmy + "),";
                }

                // With a day count, supplier orders are looked up from @BitisTarihi minus that
                // many days; otherwise from the start date. Only that single date is passed,
                // together with the status arguments.
                if (txtUreticiBakiyeGun.Text != "")
                {
                    mySelectQuery = mySelectQuery + "UreticiBakiye=dbo.mbt_DepoyaGirecekSiparisMiktari(sto_sat_cari_kod,sto_kod,dep_no,@BitisTarihi-CAST(@pUreticiBakiyeGun AS float) ," + uretVar + "," + uretOnmy + "),";
                    mySelectQuery = mySelectQuery + "UreticiBakiyeDiger=dbo.mbt_DepoyaGirecekSiparisMiktari(sto_sat_cari_kod,sto_kod,(CASE WHEN D.dep_no=1 Then 2 When D.dep_no=2 Then 1 Else D.dep_no End),@BitisTarihi-CAST(@pUreticiBakiyeGun AS float)," + uretVar + "," + uretOnmy + "),";
                }
                else
                {
                    mySelectQuery = mySelectQuery + "UreticiBakiye=dbo.mbt_DepoyaGirecekSiparisMiktari(sto_sat_cari_kod,sto_kod,dep_no,@baslangicTarihi," + uretVar + "," + uretOnmy + "),";
                    mySelectQuery = mySelectQuery + "UreticiBakiyeDiger =dbo.mbt_DepoyaGirecekSiparisMiktari(sto_sat_cari_kod,sto_kod,(CASE WHEN D.dep_no=1 Then 2 When D.dep_no=2 Then 1 Else D.dep_no End),@baslangicTarihi," + uretVar + "," + uretOnmy + "),";
                }

                // Counts the distinct account codes on stock movements for the item within the
                // date range, joined to CARI_HESAPLAR and limited to the movement type and
                // document types listed.
                mySelectQuery += "KacFarkliCari=(SELECT COUNT(DISTINCT SH1.sth_cari_kodu) from STOK_HAREKETLERI SH1,CARI_HESAPLAR CH1 WHERE SH1.sth_cari_kodu=CH1.cari_kod and SH1.sth_stok_kod=S.sto_kod and SH1.sth_tip=1 and SH1.sth_evraktip IN(1,4) AND SH1.sth_normal_iade=0 AND SH1.sth_tarih>=@baslangicTarihi AND SH1.sth_tarih<=@BitisTarihi), \r\n" +
"MinGun=@MinGun,\r\n" +
"MaksGun=@MaksGun,\r\n" +
"\r\n" +
 "KoliAdedi =(CASE WHEN S.sto_birim4_katsayi<0 tHEN -1*S.sto_birim4_katsayi eLSE S.sto_birim4_katsayi END),\r\n" +
 "Fiyat8=ISNULL((SELECT TOP 1 sfiyat_fiyati FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=S.sto_kod AND sfiyat_listesirano=8 ORDER BY sfiyat_create_date desc),0),\r\n" +
 "Fiyat8Doviz=ISNULL((SELECT TOP 1 (CASE WHEN sfiyat_doviz=0 Then 'TL' when sfiyat_doviz=1 Then 'USD' When sfiyat_doviz=2 Then 'EUR' Else 'TL' End) FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=S.sto_kod AND sfiyat_listesirano=8 ORDER BY sfiyat_create_date desc),0),\r\n" +
 "Fiyat11=ISNULL((SELECT TOP 1 sfiyat_fiyati FROM STOK_SATIS_FIYAT_LISTELERI WHERE sfiyat_stokkod=S.sto_kod AND sfiyat_listesirano=11 ORDER BY sfiyat_create_date desc),0),\r\n" +
"\r\n" +
 "IstanbulDepo=dbo.fn_DepodakiMiktar(S.sto_kod, 1, @BitisTarihi),\r\n" +
 "SamsunDepo=dbo.fn_DepodakiMiktar(S.sto_kod, 2, @BitisTarihi),\r\n" +
 "AnaSaglayici=S.sto_sat_cari_kod,\r\n" +
 "AnaSaglayici2=S.sto_uretici_kodu\r\n" +
 "FROM STOKLAR S,DEPOLAR D\r\n" +
 "Where \r\n" +
 " NOT (sto_kod LIKE  ('ZZ%') OR sto_kod LIKE   ('XX%'))\r\n" +
 "and S.sto_isim <> '' \r\n" +
 "and D.dep_no=@DepoKodu\r\n" +
 ") T1\r\n" +
 ")T2\r\n" +
 ")T3\r\n";


                // Filters on the stock's sto_sat_cari_kod. Rows whose main supplier differs from
                // txtMusteri are dropped, even though every value was already computed for them.
                mySelectQuery += "wHERE AnaSaglayici=@MusteriKodu";


                System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand(mySelectQuery, MyConnection);
                System.Data.DataSet ds = new System.Data.DataSet();

                //Eski Datasource Kaldır
                ds.Clear();
                // The grid is detached before the connection opens. If the query then fails, the
                // grid stays empty rather than showing the previous report.
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;

                MyConnection.Open();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(mySelectQuery, MyConnection);
                // Zero means the command never times out, which allows this long per-stock query
                // to run to completion.
                da.SelectCommand.CommandTimeout = 0;
                // Values are sent as strings and converted to int when assigned to the declared
                // variables. Non-numeric text raises a SqlException, which is caught and shown below.
                da.SelectCommand.Parameters.AddWithValue("@pDepoKodu", cmbDepolar.SelectedItem.ToString());
                da.SelectCommand.Parameters.AddWithValue("@pMinGun", txtMin.Text);
                da.SelectCommand.Parameters.AddWithValue("@pMaksGun", txtMaks.Text);
                da.SelectCommand.Parameters.AddWithValue("@pMusteriKodu", txtMusteri.Text);
                // Both day parameters are added even when their boxes are empty. In that case the
                // SQL text chosen above never references them.
                da.SelectCommand.Parameters.AddWithValue("@pMusteriBakiyeGun", txtMusteriBakiyeGunSayisi.Text);
                da.SelectCommand.Parameters.AddWithValue("@pUreticiBakiyeGun", txtUreticiBakiyeGun.Text);
                // Fill opens a single result set into ds; only Tables[0] is bound below.
                da.Fill(ds);

                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;
                gridControl1.DataSource = ds.Tables[0];

                MyConnection.Close();

            }
            catch (Exception ex)
            {
                // The message is only stored here and shown after the splash form has closed.
                SqlHataMesaji = ex.Message.ToString();
                MyConnection.Close();
            }



            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);

            DateTime createTime2 = DateTime.Now;
            RaporOlusturulmaSuresi(createTime, createTime2);
            // On failure, the timing text written just before is replaced with a failure notice.
            if (SqlHataMesaji != null) { lblRaporSuresi.Text = "Rapor oluşturulamadı."; MessageBox.Show(SqlHataMesaji, "Hata"); }

        }

        /// <summary>
        /// Returns a number of cartons to order when the period-end stock is below the minimum;
        /// otherwise it returns 0. For end stock 10, minimum 50, carton size 12, customer backlog 5
        /// and supplier backlog 20: pending is 15, shortfall is 35, and Ceiling(35 / 12) gives 3.
        /// </summary>
        double VerilmesiGerekenSiparisMiktari(double DonemSonu, double MinimumStokSeviyesi, double MaksimumStokSeviyesi, double KoliMiktari, double MusterideBekleyenMiktar, double UreticideBekleyenMiktar)
        {
            double donShip = 0;
            // A positive value means more is expected in from suppliers than is owed out to
            // customers, which reduces the shortfall.
            double bekleyenSiparisler = UreticideBekleyenMiktar - MusterideBekleyenMiktar;//Depoya Girecek Siparişler - Depodan Çıkacak Siparişler

            double Eksi = 0;
            double Eksi2 = 0;

            if (DonemSonu < MinimumStokSeviyesi)
            {
                Eksi = (MinimumStokSeviyesi - bekleyenSiparisler);
                // Double division by a zero carton size does not throw. It gives Infinity, or NaN
                // when the shortfall is also zero.
                Eksi2 = Math.Ceiling(Eksi / KoliMiktari);
            }
            else
            {
                Eksi2 = 0;
            }

            donShip = Eksi2;

            return donShip;
        }

        private void dtpBaslangicTarihi_EditValueChanged(object sender, EventArgs e)
        {
            GunSayisi();
        }

        private void dtpBitisTarihi_EditValueChanged(object sender, EventArgs e)
        {
            GunSayisi();
        }

        /// <summary>
        /// Shows the span between the two dates and copies it into the customer-balance day box.
        /// This overwrites anything the user typed there.
        /// </summary>
        void GunSayisi()
        {
            if (dtpBaslangicTarihi.EditValue == null) return;
            // Either date being null leaves the label and the day box unchanged.
            if (dtpBitisTarihi.EditValue == null) return;

            DateTime StartDate = DateTime.Parse(dtpBaslangicTarihi.EditValue.ToString());
            DateTime EndDate = DateTime.Parse(dtpBitisTarihi.EditValue.ToString());


            // Midnight-to-midnight dates give whole days. A start at midnight and an end at noon
            // three days later would give 3.5, and that fractional text would reach the day box.
            double dateDifferenceInDays = (EndDate - StartDate).TotalDays;

            lblGun.Text = "Gün : " + dateDifferenceInDays.ToString();
            txtMusteriBakiyeGunSayisi.Text = dateDifferenceInDays.ToString();
        }

        private void txtMusteri_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 opens a lookup dialog for the supplier code box; other keys pass through
            // unchanged.
            if (e.KeyCode == Keys.F10)
            {
                // The static extra filter is set before the picker is created, so it is in place
                // whenever the picker reads it. It also stays set for any later use of the picker
                // in the process unless changed.
                frmRehberMusteri.sqlEKKisit = " AND Kodu LIKE N'320%'";
                using frmRehberMusteri f = new frmRehberMusteri(this, txtMusteri);
                // Modal, so the handler and the using-disposal wait until the picker is closed.
                f.ShowDialog();
            }
        }
    }
}
