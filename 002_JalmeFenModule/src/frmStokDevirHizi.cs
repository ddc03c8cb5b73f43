/*
 * Turns stock movement data into a turnover report for one depot and period. On load it fills the
 * depot and brand combo boxes from two views and sets the period to the current calendar year.
 * Raporla then builds one nested SQL query that computes, for each stock item, its opening,
 * closing, incoming and outgoing quantities, its turnover rate, its days held in stock and an A–D
 * class, and binds the result table to gridControl1. The export, preview and print buttons all
 * read that grid, so they output whatever the last report run produced. Every database call opens
 * its own SqlConnection from the static ConnectionString.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraPrinting;

namespace JalmeFen.Module
{
    public partial class frmStokDevirHizi : XtraForm
    {
        /// <summary>
        /// Shared by every instance and read on each database call, so it must be assigned before
        /// the form loads; if it is not, Depolar and Markalar swallow the connection error and
        /// leave their combo boxes unfilled.
        /// </summary>
        public static string ConnectionString = "";

        public frmStokDevirHizi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. The combos are filled first, and the depot value "1" is set after
        /// Depolar has already selected its first item, so it overrides that choice. Setting the
        /// start date fires GunSayisi while the end date is still null, so lblGun is only updated
        /// by the second assignment: Jan 1 to Dec 31 shows "Gün : 364".
        /// </summary>
        private void frmStokDevirHizi_Load(object sender, EventArgs e)
        {
            Depolar();
            Markalar();

            dtpBaslangicTarihi.EditValue =
                new DateTime(DateTime.Now.Year, 1, 1);
            dtpBitisTarihi.EditValue =
                new DateTime(DateTime.Now.Year, 12, 31);
            cmbDepolar.EditValue = "1";
        }

        /// <summary>
        /// Loads depot codes (the Kodu column, ordered by Adi) into cmbDepolar and selects the
        /// first one. Any exception only closes the connection, so the list stays as far as it got.
        /// </summary>
        private void Depolar()
        {
            SqlConnection Baglanti = new SqlConnection(ConnectionString);

            try
            {
                Baglanti.Open();

                string sqlcumle =
                    "SELECT * FROM dbo.view_Depo Order By Adi Asc";

                SqlCommand Komut = new SqlCommand(sqlcumle, Baglanti);

                SqlDataReader Reader = Komut.ExecuteReader();

                cmbDepolar.Properties.Items.Clear();

                while (Reader.Read())
                {
                    cmbDepolar.Properties.Items.Add(
                        Reader["Kodu"].ToString()
                    );
                }

                Reader.Close();
                Baglanti.Close();

                if (cmbDepolar.Properties.Items.Count > 0)
                    cmbDepolar.SelectedIndex = 0;
            }
            catch
            {
                Baglanti.Close();
            }
        }

        /// <summary>
        /// Follows the same pattern as Depolar, but for brands, and the list starts with the "TUMU"
        /// entry, which btnRaporla treats as no brand filter. Because of that entry the count check
        /// always passes and index 0 selects TUMU.
        /// </summary>
        private void Markalar()
        {
            SqlConnection Baglanti = new SqlConnection(ConnectionString);

            try
            {
                Baglanti.Open();

                string sqlcumle =
                    "SELECT * FROM dbo.view_Marka Order By Adi Asc";

                SqlCommand Komut = new SqlCommand(sqlcumle, Baglanti);

                SqlDataReader Reader = Komut.ExecuteReader();

                cmbMarkalar.Properties.Items.Clear();
                cmbMarkalar.Properties.Items.Add("TUMU");

                while (Reader.Read())
                {
                    cmbMarkalar.Properties.Items.Add(
                        Reader["Kodu"].ToString()
                    );
                }

                Reader.Close();
                Baglanti.Close();

                if (cmbMarkalar.Properties.Items.Count > 0)
                    cmbMarkalar.SelectedIndex = 0;
            }
            catch
            {
                Baglanti.Close();
            }
        }

        /// <summary>
        /// Unlike the other exports, PDF goes through a PrintingSystem with a link over the grid,
        /// so the page settings can be made landscape before ExportToPdf writes the file.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveDialog = new SaveFileDialog();

            SaveDialog.Filter = "PDF Dosyası (*.pdf)|*.pdf";

            if (SaveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (SaveDialog.FileName != "")
                {
                    PrintingSystem PrintSystem = new PrintingSystem();

                    PrintableComponentLink Link =
                        new PrintableComponentLink();

                    Link.Component = gridControl1;

                    Link.CreateDocument(PrintSystem);

                    Link.Landscape = true;
                    PrintSystem.PageSettings.Landscape = true;

                    PrintSystem.ExportToPdf(SaveDialog.FileName);
                }
            }
        }

        /// <summary>
        /// The CSV, RTF, XLS, XLSX, HTML and TXT handlers share one shape: they ask for a path
        /// using a single-extension filter and pass it to the grid's matching export method.
        /// Cancelling the dialog or leaving the name empty writes nothing.
        /// </summary>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveDialog = new SaveFileDialog();

            SaveDialog.Filter = "CSV Dosyası (*.csv)|*.csv";

            if (SaveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (SaveDialog.FileName != "")
                {
                    gridControl1.ExportToCsv(SaveDialog.FileName);
                }
            }
        }

        private void btnRTF_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveDialog = new SaveFileDialog();

            SaveDialog.Filter = "RTF Dosyası (*.rtf)|*.rtf";

            if (SaveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (SaveDialog.FileName != "")
                {
                    gridControl1.ExportToRtf(SaveDialog.FileName);
                }
            }
        }

        private void btnXLS_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveDialog = new SaveFileDialog();

            SaveDialog.Filter = "Excel Dosyası (*.xls)|*.xls";

            if (SaveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (SaveDialog.FileName != "")
                {
                    gridControl1.ExportToXls(SaveDialog.FileName);
                }
            }
        }

        private void btnXLSX_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveDialog = new SaveFileDialog();

            SaveDialog.Filter = "Excel Dosyası (*.xlsx)|*.xlsx";

            if (SaveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (SaveDialog.FileName != "")
                {
                    gridControl1.ExportToXlsx(SaveDialog.FileName);
                }
            }
        }

        private void btnHTML_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveDialog = new SaveFileDialog();

            SaveDialog.Filter = "HTML Dosyası (*.html)|*.html";

            if (SaveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (SaveDialog.FileName != "")
                {
                    gridControl1.ExportToHtml(SaveDialog.FileName);
                }
            }
        }

        private void btnTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog SaveDialog = new SaveFileDialog();

            SaveDialog.Filter = "TXT Dosyası (*.txt)|*.txt";

            if (SaveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (SaveDialog.FileName != "")
                {
                    gridControl1.ExportToText(SaveDialog.FileName);
                }
            }
        }

        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            ShowGridPreview(gridControl1);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            PrintGrid(gridControl1);
        }

        /// <summary>
        /// Preview and print both check IsPrintingAvailable first, and show a message instead of
        /// calling the grid when the printing library can't be loaded.
        /// </summary>
        private void ShowGridPreview(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show(
                    "The 'DevExpress.XtraPrinting' library is not found",
                    "Error"
                );
                return;
            }

            grid.ShowPrintPreview();
        }

        private void PrintGrid(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show(
                    "The 'DevExpress.XtraPrinting' library is not found",
                    "Error"
                );
                return;
            }

            grid.Print();
        }

        /// <summary>
        /// Shows elapsed wall-clock seconds with up to two decimals; for example, 2.345 s becomes
        /// "Rapor 2.35 saniyede oluşturuldu.". The decimal separator follows the current culture.
        /// </summary>
        private void RaporOlusturulmaSuresi(DateTime baslangicZamani, DateTime bitisZamani)
        {
            TimeSpan Zaman = bitisZamani - baslangicZamani;
            lblRaporSuresi.Text =
                "Rapor " + String.Format("{0:0.##}", Zaman.TotalSeconds) +
                " saniyede oluşturuldu.";
        }

        /// <summary>
        /// Builds and runs the report query. Both dates must be set, or the method returns before
        /// the wait form appears. Any exception inside the try is caught, the wait form is still
        /// closed, and the error text replaces the timing label and is shown in a message box.
        /// </summary>
        private void btnRaporla_Click(object sender, EventArgs e)
        {
            if (dtpBaslangicTarihi.EditValue == null) return;
            if (dtpBitisTarihi.EditValue == null) return;

            DateTime BaslangicZamani, BitisZamani;
            BaslangicZamani = DateTime.Now;

            WaitForm1.caption = "İşlem devam ediyor...";
            WaitForm1.description = "Lütfen bekleyiniz....";
            // The wait form is closed after the try/catch, so it goes away whether the query
            // succeeds or fails.
            SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);

            SqlConnection Baglanti = new SqlConnection(ConnectionString);
            string hata = null;

            try
            {
                string sBaslangicTarih = "";
                string sBitisTarih = "";
                string sDepoKodu = "";
                string sMarkaKodu = "";
                string sTarih1 = "";
                string sTarih2 = "";
                string sStokKodu = "";
                List<string> StokKodlari = new List<string>();

                // A comma-separated entry becomes an IN list with one parameter per code. Every
                // code is trimmed and upper-cased, so spaces after a comma are dropped.
                if (txtStokKodu.Text != "")
                {
                    if (txtStokKodu.Text.Contains(","))
                    {
                        string SatirMetni = "";
                        string[] Parcali = txtStokKodu.Text.Split(',');

                        for (int i = 0; i < Parcali.Length; i++)
                        {
                            // For "a, b ,C" this yields parameters @Stok0 to @Stok2 holding A, B
                            // and C, and the clause " and S.sto_kod  IN (@Stok0,@Stok1,@Stok2)". A
                            // trailing comma adds an empty code.
                            StokKodlari.Add(Parcali[i].Trim().ToUpper());

                            if (i == 0)
                            {
                                SatirMetni = "@Stok" + i;
                            }
                            else
                            {
                                SatirMetni = SatirMetni + ",@Stok" + i;
                            }
                        }

                        SatirMetni = " IN (" + SatirMetni + ")";

                        sStokKodu = " and S.sto_kod " + SatirMetni;
                    }
                    else
                    {
                        // A single code is upper-cased but not trimmed, and always binds to
                        // @Stok0.
                        StokKodlari.Add(txtStokKodu.Text.ToUpper());
                        sStokKodu = " and S.sto_kod=@Stok0";
                    }
                }

                // Both bounds are formatted as midnight of their day and inlined into the query as
                // literals, so the end bound is the very start of the end date.
                sBaslangicTarih = String.Format("{0:yyyy-MM-dd 00:00:00}", dtpBaslangicTarihi.EditValue);
                sBitisTarih = String.Format("{0:yyyy-MM-dd 00:00:00}", dtpBitisTarihi.EditValue);

                sTarih1 = " AND SH.sth_tarih>='" + sBaslangicTarih + "'";
                sTarih2 = " AND SH.sth_tarih<='" + sBitisTarih + "'";

                sDepoKodu = " AND SH.sth_giris_depo_no=" + cmbDepolar.SelectedItem.ToString();

                // TUMU drops the brand clause entirely; any other entry filters on the @MarkaKodu
                // parameter.
                if (cmbMarkalar.SelectedItem.ToString() == "TUMU")
                {
                    sMarkaKodu = "";
                }
                else
                {
                    sMarkaKodu = " and S.sto_marka_kodu = @MarkaKodu";
                }

                // The outer layer classifies each row by StokdaBeklemeSuresi: below 75 is A, 75 to
                // under 100 is B, 100 to under 135 is C, and 135 or more is D. A NULL value
                // matches no branch and becomes X.
                string sqlcumle2 =
                    "SELECT T3.*," +
                    "ABCDAnalizi=(CASE " +
                    "WHEN T3.StokdaBeklemeSuresi<75 Then 'A' " +
                    "When T3.StokdaBeklemeSuresi>=75 and T3.StokdaBeklemeSuresi<100 Then 'B' " +
                    "WHEN T3.StokdaBeklemeSuresi>=100 and T3.StokdaBeklemeSuresi<135 Then 'C' " +
                    "WHEN T3.StokdaBeklemeSuresi>=135 Then 'D' else 'X' end) FROM (";

                // In the middle layer, KacGun is the day count between the row's start and end
                // dates. Days in stock divides that count by the turnover rate, and zero turnover
                // gives 0 instead of a division by zero.
                sqlcumle2 +=
                    "SELECT T2.*,\r\n" +
                    "KacGun = DATEDIFF(Day, BaslangicTarihi, BitisTarihi),\r\n" +
                    "StokdaBeklemeSuresi = (CASE WHEN StokDevirHizi = 0 tHEN 0 " +
                    "Else DATEDIFF(Day, BaslangicTarihi, BitisTarihi)/ StokDevirHizi End)\r\n" +
                    "FROM\r\n(";

                // Turnover is the outgoing quantity divided by the average of opening and closing
                // stock. For example, opening 10, closing 30 and outgoing 60 give 60 / 20 = 3;
                // over Jan 1 to Dec 31 (364 days) that is about 121 days in stock, which is class
                // C. If opening plus closing is 0, the rate is 0.
                sqlcumle2 +=
                    "SELECT \r\n" +
                    "Oid = NewID(),\r\n" +
                    "T1.*,\r\n" +
                    "StokDevirHizi = (CASE WHEN(DonemBasiMiktar + DonemSonuMiktar) = 0 tHEN 0 " +
                    "eLSE(DonemIciCikanMiktar / ((DonemBasiMiktar + DonemSonuMiktar) / 2)) eND)\r\n" +
                    "FROM\r\n(\r\nSELECT ";

                // Each item's start date is the report start if dbo.fn_DepodakiMiktar shows stock
                // in the depot on that date. Otherwise it is the item's earliest movement into
                // this depot on or after the start, and if there is none, the report start again.
                // The same CASE expression is repeated as the start argument of the opening,
                // outgoing and incoming quantity calls below, so all four copies must be changed
                // together.
                sqlcumle2 +=
                    "BaslangicTarihi =(case when dbo.fn_DepodakiMiktar(S.sto_kod, " +
                    "@DepoNo" +
                    ",'" + sBaslangicTarih + "')>0 Then '" +
                    sBaslangicTarih +
                    "' else ISNULL((SELECT TOP 1 SH1.sth_tarih from STOK_HAREKETLERI SH1 " +
                    "WHERE SH1.sth_stok_kod=S.sto_kod and SH1.sth_giris_depo_no=" +
                    "@DepoNo" +
                    " and SH1.sth_tarih>='" + sBaslangicTarih +
                    "' Order By SH1.sth_tarih ASC),'" + sBaslangicTarih +
                    "') End),";

                sqlcumle2 +=
                    "BitisTarihi = '" + sBitisTarih + "',";

                sqlcumle2 +=
                    "DepoKodu = " + "@DepoNo" + ",";

                sqlcumle2 +=
                    "StokKodu = sto_kod,";

                sqlcumle2 +=
                    "StokAdi = sto_isim,";

                sqlcumle2 +=
                    "MarkaKodu = sto_marka_kodu,";

                sqlcumle2 +=
                    "DonemBasiMiktar = dbo.fn_DepodakiMiktar(S.sto_kod, " +
                    "@DepoNo" +
                    ", (case when dbo.fn_DepodakiMiktar(S.sto_kod, " +
                    "@DepoNo" +
                    ",'" + sBaslangicTarih +
                    "')>0 Then '" + sBaslangicTarih +
                    "' else ISNULL((SELECT TOP 1 SH1.sth_tarih from STOK_HAREKETLERI SH1 " +
                    "WHERE SH1.sth_stok_kod=S.sto_kod and SH1.sth_giris_depo_no=" +
                    "@DepoNo" +
                    " and SH1.sth_tarih>='" + sBaslangicTarih +
                    "' Order By SH1.sth_tarih ASC),'" + sBaslangicTarih +
                    "') End)),";

                // The closing quantity is always read at the report end date, so only the start
                // side of the period moves per item.
                sqlcumle2 +=
                    "DonemSonuMiktar = dbo.fn_DepodakiMiktar(S.sto_kod, " +
                    "@DepoNo" +
                    ", '" + sBitisTarih + "'),";

                sqlcumle2 +=
                    "DonemIciCikanMiktar = dbo.mbt_DonemDepodanCikanMiktar(S.sto_kod, " +
                    "@DepoNo" +
                    ", (case when dbo.fn_DepodakiMiktar(S.sto_kod, " +
                    "@DepoNo" +
                    ",'" + sBaslangicTarih +
                    "')>0 Then '" + sBaslangicTarih +
                    "' else ISNULL((SELECT TOP 1 SH1.sth_tarih from STOK_HAREKETLERI SH1 " +
                    "WHERE SH1.sth_stok_kod=S.sto_kod and SH1.sth_giris_depo_no=" +
                    "@DepoNo" +
                    " and SH1.sth_tarih>='" + sBaslangicTarih +
                    "' Order By SH1.sth_tarih ASC),'" + sBaslangicTarih +
                    "') End), '" + sBitisTarih + "'), ";

                sqlcumle2 +=
                    "DonemIciGirenMiktar = dbo.mbt_DonemDepoyaGirenMiktar(S.sto_kod, " +
                    "@DepoNo" +
                    ", (case when dbo.fn_DepodakiMiktar(S.sto_kod, " +
                    "@DepoNo" +
                    ",'" + sBaslangicTarih +
                    "')>0 Then '" + sBaslangicTarih +
                    "' else ISNULL((SELECT TOP 1 SH1.sth_tarih from STOK_HAREKETLERI SH1 " +
                    "WHERE SH1.sth_stok_kod=S.sto_kod and SH1.sth_giris_depo_no=" +
                    "@DepoNo" +
                    " and SH1.sth_tarih>='" + sBaslangicTarih +
                    "' Order By SH1.sth_tarih ASC),'" + sBaslangicTarih +
                    "') End), '" + sBitisTarih + "')";

                // Items whose codes begin with ZZ or XX, and items with an empty name, are
                // excluded before the brand and stock filters are appended.
                sqlcumle2 += " FROM STOKLAR S ";
                sqlcumle2 += " wHERE ";
                sqlcumle2 += " NOT (S.sto_kod LIKE ('ZZ%') OR S.sto_kod LIKE ('XX%')) ";
                sqlcumle2 += " and S.sto_isim <> '' ";
                sqlcumle2 += sMarkaKodu + sStokKodu;
                // The GROUP BY has no aggregates, so it only collapses duplicate rows for the same
                // code, name and brand.
                sqlcumle2 += " Group By S.sto_kod, S.sto_isim, S.sto_marka_kodu) T1";

                sqlcumle2 += " ) T2) T3";

                SqlCommand cmd1 = new SqlCommand(sqlcumle2, Baglanti);

                DataSet ds1 = new DataSet();
                ds1.Clear();

                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;

                Baglanti.Open();

                // The adapter runs the same query text, and a timeout of 0 lets the query run
                // without a time limit.
                SqlDataAdapter adap1 = new SqlDataAdapter(sqlcumle2, Baglanti);
                adap1.SelectCommand.CommandTimeout = 0;
                adap1.SelectCommand.Parameters.AddWithValue("@DepoNo", cmbDepolar.SelectedItem.ToString());
                // @MarkaKodu is added even when TUMU has removed its reference; SQL Server accepts
                // parameters that the text doesn't use. The stock parameters are numbered in the
                // same order as the @Stok names built above, so list index and name must stay
                // aligned.
                adap1.SelectCommand.Parameters.AddWithValue("@MarkaKodu", cmbMarkalar.SelectedItem.ToString());
                for (int i = 0; i < StokKodlari.Count; i++)
                {
                    adap1.SelectCommand.Parameters.AddWithValue("@Stok" + i, StokKodlari[i]);
                }
                adap1.Fill(ds1);

                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;
                // The first table of the filled set becomes the grid's source. The grid columns
                // bind to its column names, such as StokDevirHizi and ABCDAnalizi.
                gridControl1.DataSource = ds1.Tables[0];

                Baglanti.Close();
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                hata = ex.Message;
            }

            SplashScreenManager.CloseForm(false);
            BitisZamani = DateTime.Now;
            RaporOlusturulmaSuresi(BaslangicZamani, BitisZamani);
            if (hata != null) { lblRaporSuresi.Text = "Rapor oluşturulamadı."; MessageBox.Show(hata, "Hata"); }
        }

        private void dtpBaslangicTarihi_EditValueChanged(object sender, EventArgs e)
        {
            GunSayisi();
        }

        /// <summary>
        /// Shows the span between the two editors in days. It returns silently while either editor
        /// is empty, and shows a negative number if the end date is before the start date.
        /// </summary>
        private void GunSayisi()
        {
            if (dtpBaslangicTarihi.EditValue == null) return;
            if (dtpBitisTarihi.EditValue == null) return;

            DateTime Baslangic =
                DateTime.Parse(dtpBaslangicTarihi.EditValue.ToString());

            DateTime Bitis =
                DateTime.Parse(dtpBitisTarihi.EditValue.ToString());

            double sGun = Bitis.Subtract(Baslangic).TotalDays;
            lblGun.Text = "Gün : " + sGun.ToString();
        }

        private void dtpBitisTarihi_EditValueChanged(object sender, EventArgs e)
        {
            GunSayisi();
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                // F10 opens frmRehberStok modally, passing this form and the stock-code box; the
                // using declaration disposes it when the handler ends.
                using var Rehber = new frmRehberStok(this, this.txtStokKodu);
                Rehber.ShowDialog();
            }
        }
    }
}
