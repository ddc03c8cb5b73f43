using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;

namespace JalmeFen.Module
{
    /// <summary>
    /// What the first report windows each write out (combo lists, the query run under the wait
    /// form, export, preview and print), shared by frmKarlilikRaporu, frmDepoStokBakiyeRaporu,
    /// frmMusteriRiskRaporu and frmSatisIadeRaporu.
    /// </summary>
    internal static class RaporPenceresi
    {
        /// <summary>
        /// Puts <paramref name="ilkOge"/> first and selects it, then adds one item per row, its
        /// columns joined with ';' (e.g. "Kodu;Unvan"). Without a server the list keeps only the
        /// first item.
        /// </summary>
        public static void Doldur(ComboBoxEdit cmb, string connectionString, string sql, string ilkOge)
        {
            cmb.Properties.Items.Clear();
            cmb.Properties.Items.Add(ilkOge);
            cmb.SelectedIndex = 0;
            SqlConnection baglanti = new SqlConnection(connectionString);
            try
            {
                baglanti.Open();
                SqlDataReader okuyucu = new SqlCommand(sql, baglanti).ExecuteReader();
                while (okuyucu.Read())
                {
                    string[] alanlar = new string[okuyucu.FieldCount];
                    for (int i = 0; i < alanlar.Length; i++) alanlar[i] = okuyucu[i].ToString();
                    cmb.Properties.Items.Add(string.Join(";", alanlar));
                }
                okuyucu.Close();
            }
            catch (System.Exception)
            {
            }
            baglanti.Close();
        }

        /// <summary>
        /// Runs the query under the wait form and binds its first table to the grid. The grid is
        /// unbound first, so a failed query (no server) leaves it empty and gives its message (null
        /// when it ran); the wait form is closed on every path. Parameters come as name/value pairs.
        /// </summary>
        public static string Doldur(Form form, GridControl grid, string connectionString, string sql, params object[] parametreler)
        {
            WaitForm1.caption = "İşlem devam ediyor...";
            WaitForm1.description = "Lütfen bekleyiniz....";
            SplashScreenManager.ShowForm(form, typeof(WaitForm1), true, true, false);
            grid.DataSource = null;
            SqlConnection baglanti = new SqlConnection(connectionString);
            string hata = null;
            try
            {
                baglanti.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(sql, baglanti);
                adapter.SelectCommand.CommandTimeout = 0;
                for (int i = 0; i + 1 < parametreler.Length; i += 2)
                    adapter.SelectCommand.Parameters.AddWithValue((string)parametreler[i], parametreler[i + 1]);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                grid.DataSource = ds.Tables[0];
            }
            catch (System.Exception ex)
            {
                hata = ex.Message;
            }
            baglanti.Close();
            SplashScreenManager.CloseForm(false);
            return hata;
        }

        /// <summary>
        /// Asks for a file and writes the grid's rows in the format the button names (its text).
        /// </summary>
        public static void Disari(GridControl grid, string tur)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = tur + " Dosyası (*." + tur.ToLowerInvariant() + ")|*." + tur.ToLowerInvariant();
            if (sfd.ShowDialog() != DialogResult.OK || sfd.FileName == "") return;
            switch (tur)
            {
                case "PDF":
                    PrintingSystem ps = new PrintingSystem();
                    PrintableComponentLink link = new PrintableComponentLink();
                    link.Component = grid;
                    link.CreateDocument(ps);
                    link.Landscape = true;
                    ps.PageSettings.Landscape = true;
                    ps.ExportToPdf(sfd.FileName);
                    break;
                case "CSV": grid.ExportToCsv(sfd.FileName); break;
                case "RTF": grid.ExportToRtf(sfd.FileName); break;
                case "XLS": grid.ExportToXls(sfd.FileName); break;
                case "XLSX": grid.ExportToXlsx(sfd.FileName); break;
                case "HTML": grid.ExportToHtml(sfd.FileName); break;
                case "TXT": grid.ExportToText(sfd.FileName); break;
            }
        }

        public static void OnIzle(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            grid.ShowPrintPreview();
        }

        public static void Yazdir(GridControl grid)
        {
            if (!grid.IsPrintingAvailable)
            {
                MessageBox.Show("The 'DevExpress.XtraPrinting' library is not found", "Error");
                return;
            }
            grid.Print();
        }
    }
}
