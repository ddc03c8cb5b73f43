/*
 * Builds and runs the customer risk report. On load, RaporPenceresi fills the rep combo. On
 * Raporla the form assembles a query with optional rep and customer filters and gives it to
 * RaporPenceresi.Doldur, which fills the grid and returns an error text or null. F10 in the
 * customer box opens the customer lookup, which writes the chosen code back into that box. The
 * export, preview and print buttons pass the same grid to RaporPenceresi helpers, so they act on
 * whatever the last report loaded.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JalmeFen.Module
{
    /// <summary>
    /// Customers' risk limits, balances and risk percentages from view_MusteriRiskLimitiRaporu
    /// (the columns of the MusteriRiskLimitiRaporu list), for one sales rep or all, one customer or
    /// all.
    /// </summary>
    public partial class frmMusteriRiskRaporu : XtraForm
    {
        /// <summary>
        /// Set by the 2022 and 2019 controllers before the form is built.
        /// </summary>
        public static string ConnectionString = "";

        public frmMusteriRiskRaporu()
        {
            InitializeComponent();
        }

        private void frmMusteriRiskRaporu_Load(object sender, EventArgs e)
        {
            // Items are "Kodu;Unvan" after "TUMU", which means every rep.
            RaporPenceresi.Doldur(cmbPlasiyerler, ConnectionString, "SELECT Kodu, Unvan FROM dbo.view_Plasiyer Order By Kodu Asc", "TUMU");
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // An empty combo text is treated as "all reps". Otherwise the code before the first
            // ';' of the selected item becomes the filter value.
            string kod = cmbPlasiyerler.Text == "" ? "TUMU" : cmbPlasiyerler.SelectedItem.ToString().Split(';')[0];

            DateTime baslangic = DateTime.Now;
            // "WHERE 1 = 1" lets each optional filter below be appended with a plain " AND ..."
            // whether or not an earlier one was added.
            string sorgu = "SELECT MusteriKodu, Unvan, TanimliRiskTutari, Bakiye, Il, PlasiyerKodu, PlasiyerAdi, RiskYuzdesi FROM dbo.view_MusteriRiskLimitiRaporu WHERE 1 = 1";
            if (kod != "TUMU") sorgu += " AND PlasiyerKodu = @PlasiyerKodu";
            if (txtMusteri.Text != "") sorgu += " AND MusteriKodu = @MusteriKodu";
            sorgu += " ORDER BY RiskYuzdesi DESC";
            // Both parameters are always passed, even when the query text does not use them. A
            // non-null return is an error message.
            string hata = RaporPenceresi.Doldur(this, gridControl1, ConnectionString, sorgu, "@PlasiyerKodu", kod, "@MusteriKodu", txtMusteri.Text);
            // The elapsed time is written first. On failure, the next line overwrites it with the
            // failure text.
            RaporOlusturulmaSuresi(baslangic, DateTime.Now);
            if (hata != null) { lblRaporSuresi.Text = "Rapor oluşturulamadı."; MessageBox.Show(hata, "Hata"); }
        }

        private void txtMusteri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                // The lookup gets this form so it can read this class's static ConnectionString
                // and search the same database.
                using (var rehber = new frmRehberMusteri(this, txtMusteri)) rehber.ShowDialog();
            }
        }

        void RaporOlusturulmaSuresi(DateTime baslangicZamani, DateTime bitisZamani)
        {
            TimeSpan gecenSure = bitisZamani - baslangicZamani;
            // "0.##" keeps at most two decimals, so 1.234 seconds shows as "1.23" and 2.0 seconds
            // shows as "2".
            lblRaporSuresi.Text = "Rapor " + String.Format("{0:0.##}", gecenSure.TotalSeconds) + " saniyede oluşturuldu.";
        }

        private void btnDisari_Click(object sender, EventArgs e)
        {
            // All seven export buttons share this handler, and the clicked button's caption (PDF,
            // CSV, XLSX, ...) selects the output format.
            RaporPenceresi.Disari(gridControl1, ((SimpleButton)sender).Text);
        }

        private void btnOnIzleme_Click(object sender, EventArgs e)
        {
            RaporPenceresi.OnIzle(gridControl1);
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            RaporPenceresi.Yazdir(gridControl1);
        }
    }
}
