/*
 * Builds a receivables aging report for one rep, one customer or all customers, shows it in a
 * grid, exports or prints it, and saves the user's two note columns per invoice. On load the rep
 * combo is filled from the database, and btnRaporla_Click picks a stored procedure from the rep,
 * customer text and checkbox state, then binds its first result table to gridControl1. Report
 * queries use the static ConnectionString, while note saving uses the "SampleDB" connection string
 * from the application configuration. When a note is edited, satirKaydet writes both notes for the
 * focused invoice row and, if the invoice has a due date, creates or updates a reminder event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using System.Data.SqlClient;
using System.Data;

namespace JalmeFen.Module
{
    public partial class frmTahsilatRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frmTahsilatRaporu()
        {
            InitializeComponent();
        }

        #region EventHandle

        private void frmTahsilatRaporu_Load(object sender, EventArgs e)
        {
            Plasiyerler();
        }
        /// <summary>
        /// Fills cmbPlasiyerler with "Kodu;Unvan" items from view_Plasiyer, ordered by code.
        /// btnRaporla_Click later splits the selected item on ';' to recover the code, so the item
        /// format and this method must change together. ConnectionString is static and shared by
        /// every instance of the form, so it has to be set before the form loads.
        /// </summary>
        private void Plasiyerler()
        {
            SqlConnection Baglanti = new SqlConnection(ConnectionString); // Bağlantımızı Oluşturalım
            cmbPlasiyerler.Properties.Items.Clear();
            // The sentinel is always item 0 and is selected before the reps are read, so
            // btnRaporla_Click has a selected item even when the reps cannot be read.
            cmbPlasiyerler.Properties.Items.Add("SECINIZ");
            cmbPlasiyerler.SelectedIndex = 0;
            // Any failure, such as a closed server or a missing view, is swallowed: the combo
            // keeps only the sentinel and the report runs with an empty rep code.
            try
            {
                Baglanti.Open(); //Bağlantımızı Açalım

                // SQL Server kodlarımız 
                string SqlKodlari;
                SqlKodlari = "SELECT * FROM dbo.view_Plasiyer Order By Kodu Asc";
                SqlCommand SQLKomut = new SqlCommand(SqlKodlari, Baglanti);
                SqlDataReader SQLOkuyucu = SQLKomut.ExecuteReader();
                while (SQLOkuyucu.Read())
                {
                    cmbPlasiyerler.Properties.Items.Add(SQLOkuyucu["Kodu"].ToString() + ";" + SQLOkuyucu["Unvan"].ToString());
                }
                //Bağlantıyı Kapatalım
                SQLOkuyucu.Close();
                Baglanti.Close();

                // The count includes the sentinel, so index 0 is selected again after loading and
                // the report starts with no rep chosen.
                if (cmbPlasiyerler.Properties.Items.Count > 0)
                    cmbPlasiyerler.SelectedIndex = 0;
            }
            catch (Exception)
            {
                Baglanti.Close();
            }
        }
        /// <summary>
        /// PDF goes through a PrintingSystem and PrintableComponentLink so the page can be set to
        /// landscape. The other formats call the grid's own export methods with default page
        /// settings.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "PDF Dosyası (*.pdf)|*.pdf";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // A file name is still checked after OK, and nothing is written if it is empty.
                if (sfd.FileName!="")
                {
                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink link = new PrintableComponentLink();
                    link.Component = gridControl1;
                    link.CreateDocument(ps);
                    link.Landscape = true;
                    ps.PageSettings.Landscape = true;
                    ps.ExportToPdf(sfd.FileName);
                }
            }
        }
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
        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            ShowGridPreview(gridControl1);
        }
        private void btnYazdir_Click(object sender, EventArgs e)
        {
            PrintGrid(gridControl1);
        }
        #endregion

        #region Fonksiyonlar
        /// <summary>
        /// Preview and print both stop with a message when the grid reports that printing is
        /// unavailable, so neither throws in that case.
        /// </summary>
        void ShowGridPreview(DevExpress.XtraGrid.GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            grid.ShowPrintPreview();
        }
        void PrintGrid(DevExpress.XtraGrid.GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            grid.Print();
        }
        void RaporOlusturulmaSuresi(DateTime baslangicZamani, DateTime bitisZamani)
        {
            TimeSpan gecenSure = bitisZamani - baslangicZamani;
            // For example, an elapsed time of 1.456 s shows as "Rapor 1.46 saniyede oluşturuldu."
            // btnRaporla_Click shows a failure in its place.
            lblRaporSuresi.Text = "Rapor " + String.Format("{0:0.##}",gecenSure.TotalSeconds) + " saniyede oluşturuldu.";
        }
        #endregion

        /// <summary>
        /// Runs one report. It captures the start time, shows a wait form, chooses a procedure,
        /// fills a DataSet, binds the first table and reports the elapsed time. The wait form is
        /// closed after the try/catch, so it closes whether the query succeeds or fails.
        /// </summary>
        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // Raporun Başlangıç Zamanı
            DateTime raporBaslangic = DateTime.Now;
            //Progress
            WaitForm1.caption = "İşlem devam ediyor...";
            WaitForm1.description = "Lütfen bekleyiniz....";
            // The wait form's caption and description are static fields, so they are set before
            // ShowForm creates the form.
            SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            //
            SqlConnection Baglanti = new SqlConnection(ConnectionString);
            string hata = null;
            try
            {
                string Kod = "";
                // Item 0 is the "SECINIZ" sentinel and means no rep. Otherwise the code is the
                // text before the first ';', for example "P01;Sales" gives "P01".
                if (cmbPlasiyerler.SelectedItem.ToString() == "SECINIZ")
                    Kod = "";
                else
                {
                    string[] k = cmbPlasiyerler.SelectedItem.ToString().Split(';');
                    Kod = k[0];

                }

                string Unvan = txtMusteri.Text;
                string SqlKodlari;
                SqlKodlari = "";
                // Today's date at midnight is built into the command text as a literal, for
                // example "2024-03-05 00:00:00". The customer and rep values are passed only as
                // parameters.
                string bugun = String.Format("{0:yyyy-MM-dd 00:00:00}", DateTime.Today);
                // Branch table: a rep with no customer runs the rep procedure with @Kod. A
                // customer without the checkbox runs the single-customer procedure with @Unvan and
                // ignores any rep. A customer with the checkbox runs the all-customers procedure
                // filtered by @Unvan. With no rep and no customer, the all-customers procedure
                // runs unfiltered whatever the checkbox says. The designer hides chkGrupla.
                if (Unvan == "" && Kod != "")
                {
                    SqlKodlari = " Exec dbo.sp_Mirolia_Cari_Bakiye_Yaslandirma_RaporuPlasiyer '',@Kod,'" + bugun + "'";
                }
                else if (Unvan != "" && Kod != "" && !chkGrupla.Checked)
                {
                    SqlKodlari = " Exec dbo.sp_Mirolia_Cari_Bakiye_Yaslandirma_Raporu @Unvan,'','" + bugun + "'";
                }
                else if (Unvan != "" && Kod == "" && !chkGrupla.Checked)
                {
                    SqlKodlari = " Exec dbo.sp_Mirolia_Cari_Bakiye_Yaslandirma_Raporu @Unvan,'','" + bugun + "'";
                }
                else if (Unvan != "" && Kod == "" && chkGrupla.Checked)
                {
                    SqlKodlari = " Exec dbo.sp_Mirolia_Cari_Bakiye_Yaslandirma_Raporu_TumCariler '','',@Unvan,'" + bugun + "',0";

                }
                else if (Unvan=="" && Kod=="" && chkGrupla.Checked)
                {
                    SqlKodlari = " Exec dbo.sp_Mirolia_Cari_Bakiye_Yaslandirma_Raporu_TumCariler '','','','" + bugun + "',0";
                }
                else if (Unvan == "" && Kod == "" && !chkGrupla.Checked)
                {
                    SqlKodlari = " Exec dbo.sp_Mirolia_Cari_Bakiye_Yaslandirma_Raporu_TumCariler '','','','" + bugun + "',0";
                }
                else
                {
                    // Reached only when a customer and a rep are given and the checkbox is
                    // checked. The rep code is not passed here.
                    SqlKodlari = " Exec dbo.sp_Mirolia_Cari_Bakiye_Yaslandirma_Raporu_TumCariler '','',@Unvan,'" + bugun + "',0";

                }

                SqlCommand SQLKomut = new SqlCommand(SqlKodlari, Baglanti);
                DataSet ds = new DataSet();
                ds.Clear();
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                // The grid is unbound before the query runs, so on failure it stays empty instead
                // of showing the previous report.
                gridControl1.DataSource = null;
                Baglanti.Open();
                var adapter = new SqlDataAdapter(SqlKodlari, Baglanti);
                // A timeout of 0 lets the aging procedures run with no time limit.
                adapter.SelectCommand.CommandTimeout = 0;
                // Both parameters are added on every call, so each branch's text can use whichever
                // one it names. An empty customer or rep is sent as an empty string, not NULL.
                adapter.SelectCommand.Parameters.AddWithValue("@Unvan", Unvan);
                adapter.SelectCommand.Parameters.AddWithValue("@Kod", Kod);
                adapter.Fill(ds);
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;
                // Only the first result set is shown. If the procedure returns none, Tables[0]
                // throws and the catch turns it into an error message.
                gridControl1.DataSource = ds.Tables[0];

                Baglanti.Close();
            }
            catch (Exception ex)
            {
                Baglanti.Close();
                hata = ex.Message;
            }
            
            //Progress
            SplashScreenManager.CloseForm(false);
            // Raporun Oluşturulma Süresi
            DateTime raporBitisZamani = DateTime.Now;
            // The elapsed time is written even after a failure. The next line then replaces it
            // when hata is set.
            RaporOlusturulmaSuresi(raporBaslangic, raporBitisZamani);
            if (hata != null) { lblRaporSuresi.Text = "Rapor oluşturulamadı."; MessageBox.Show(hata, "Hata"); }
        }

        /// <summary>
        /// Handles CellValueChanged on gridView1 and acts only for the Not1 and Not2 columns. It
        /// reads the focused row, upserts both notes into MusteriTahsilatRaporu keyed by the row's
        /// Oid (FaturaGuid), then maintains a reminder event.
        /// </summary>
        private void satirKaydet(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == gridColumnNot1 || e.Column == gridColumnNot2)
            {
                string Not1 = "";
                string Not2 = "";
                string MusteriKodu = "";
                string Unvan = "";
                string FaturaNumarasi = "";
                int rowHandle = gridView1.FocusedRowHandle;
                // ToString on a DBNull cell gives "", so empty cells become empty strings.
                string SatirGuid = gridView1.GetRowCellValue(rowHandle, gridColumnFaturaGuid).ToString();
                Not1 = gridView1.GetRowCellValue(rowHandle, gridColumnNot1).ToString();
                Not2 = gridView1.GetRowCellValue(rowHandle, gridColumnNot2).ToString();
                MusteriKodu = gridView1.GetRowCellValue(rowHandle, gridColumnMusteriKodu).ToString();
                Unvan = gridView1.GetRowCellValue(rowHandle, gridColumnUnvan).ToString();
                FaturaNumarasi = gridView1.GetRowCellValue(rowHandle, gridColumnFaturaNumarasi).ToString();
                string FaturaVadesi = gridView1.GetRowCellValue(rowHandle, gridColumnFaturaVadesi).ToString();
                // Reminders fire at 09:00 on the due date: a due date read as midnight becomes
                // 09:00 the same day. The cell text is parsed with the current culture. An empty
                // (DBNull) due date gives an empty string: the notes are saved with no reminder.
                bool vadeVar = DateTime.TryParse(FaturaVadesi, out DateTime AlarmTarihi);
                AlarmTarihi = AlarmTarihi.AddHours(9);
                // Notes are stored through the configured "SampleDB" connection string, not the
                // static ConnectionString used by the report.
                SqlConnection Baglanti = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["SampleDB"].ConnectionString);
                try
                {
                    Baglanti.Open();
                    string SqlKodlari;
                    SqlKodlari = "SELECT * FROM MusteriTahsilatRaporu Where FaturaGuid=@FaturaGuid";
                    SqlCommand SQLKomut = new SqlCommand(SqlKodlari, Baglanti);
                    SQLKomut.Parameters.Add("@FaturaGuid", SqlDbType.NVarChar);
                    SQLKomut.Parameters["@FaturaGuid"].Value = SatirGuid;
                    SqlDataReader SQLOkuyucu = SQLKomut.ExecuteReader();
                    // An existing row for this invoice is updated, and a new one is inserted
                    // otherwise. Each write opens a second connection because the reader is still
                    // open on Baglanti until after the write.
                    if (SQLOkuyucu.Read())
                    {
                        SqlConnection ConnectionUpdate = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["SampleDB"].ConnectionString);
                        ConnectionUpdate.Open();
                        SqlCommand cmd = new SqlCommand("update MusteriTahsilatRaporu Set Not1=@Not1,Not2=@Not2 Where FaturaGuid=@FaturaGuid", ConnectionUpdate);
                        cmd.Parameters.Add("@Not1", SqlDbType.NVarChar);
                        cmd.Parameters.Add("@Not2", SqlDbType.NVarChar);
                        cmd.Parameters.Add("@MusteriKodu", SqlDbType.NVarChar);
                        cmd.Parameters.Add("@FaturaGuid", SqlDbType.NVarChar);
                        cmd.Parameters["@Not1"].Value = Not1;
                        cmd.Parameters["@Not2"].Value = Not2;
                        cmd.Parameters["@MusteriKodu"].Value = MusteriKodu;
                        cmd.Parameters["@FaturaGuid"].Value = SatirGuid;
                        cmd.ExecuteNonQuery();
                        ConnectionUpdate.Close();
                    }
                    else
                    {
                        SqlConnection ConnectionInsert = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["SampleDB"].ConnectionString);
                        ConnectionInsert.Open();
                        // The insert also stores the customer code in Musteri_kodu. The update
                        // changes only the two notes.
                        SqlCommand cmd = new SqlCommand("Insert Into MusteriTahsilatRaporu (Not1,Not2,Musteri_kodu,FaturaGuid) Values(@Not1,@Not2,@MusteriKodu,@FaturaGuid)", ConnectionInsert);
                        cmd.Parameters.Add("@Not1", SqlDbType.NVarChar);
                        cmd.Parameters.Add("@Not2", SqlDbType.NVarChar);
                        cmd.Parameters.Add("@MusteriKodu", SqlDbType.NVarChar);
                        cmd.Parameters.Add("@FaturaGuid", SqlDbType.NVarChar);
                        cmd.Parameters["@Not1"].Value = Not1;
                        cmd.Parameters["@Not2"].Value = Not2;
                        cmd.Parameters["@MusteriKodu"].Value = MusteriKodu;
                        cmd.Parameters["@FaturaGuid"].Value = SatirGuid;
                        cmd.ExecuteNonQuery();
                        ConnectionInsert.Close();
                    }
                    SQLOkuyucu.Close();
                    Baglanti.Close();
                    // An event is created or updated only when at least one note is non-empty and
                    // the invoice has a due date. Clearing both notes saves the empty notes but
                    // leaves any earlier event as it was.
                    if ((Not1 != "" || Not2 != "") && vadeVar)
                    {
                        using DevExpress.ExpressApp.IObjectSpace os = Consts.Application.CreateObjectSpace();
                        // The subject identifies the invoice and is also used to find an earlier
                        // event. For example, code "120.01", title "ABC" and invoice "F-7" give
                        // "120.01-ABC - F-7 Ödeme Hatırlatması".
                        string Baslik = MusteriKodu + "-" + Unvan + " - " + FaturaNumarasi + " Ödeme Hatırlatması";
                        // The match uses Contains on Subject, so an existing event whose subject
                        // includes this text is reused and overwritten instead of creating a
                        // duplicate.
                        DevExpress.Data.Filtering.CriteriaOperator csOrda = DevExpress.Data.Filtering.CriteriaOperator.Parse("Contains([Subject], ?)", Baslik);
                        DevExpress.Persistent.BaseImpl.Event ev = os.FindObject<DevExpress.Persistent.BaseImpl.Event>(csOrda, true);
                        if (ev == null)
                            ev = os.CreateObject<DevExpress.Persistent.BaseImpl.Event>();
                        // Start, end and alarm are all set to the same moment, 09:00 on the due
                        // date.
                        ev.AlarmTime = AlarmTarihi;
                        ev.EndOn = AlarmTarihi;
                        ev.StartOn = AlarmTarihi;
                        ev.Subject = Baslik;
                        ev.Description = "Not 1: " + Not1 + "\r\nNot 2:" + Not2;
                        // Only SqlException is caught below, so a failure while committing the
                        // event escapes this handler after the notes are already saved.
                        os.CommitChanges();
                    }
                }
                catch (SqlException ex)
                {
                    Baglanti.Close();
                    MessageBox.Show(ex.Message, "Not kaydedilemedi");
                }
            }
        }

        /// <summary>
        /// F10 in the customer box opens frmRehberMusteri modally, passing this form and the text
        /// box. The dialog is disposed when it closes.
        /// </summary>
        private void txtMusteri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {

                using frmRehberMusteri cs = new frmRehberMusteri(this, txtMusteri);
                cs.ShowDialog();
            }
        }



    }
}
