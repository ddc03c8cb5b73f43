/*
 * Lists monthly sales and return figures per customer in the grid for a period range and an
 * optional customer code. The report button reads the two date editors and builds a parameterised
 * query against view_SatisIadeRaporu. It hands that query, the static ConnectionString and the
 * parameter values to RaporPenceresi.Doldur, which fills gridControl1. It then shows how long the
 * report took, or the returned error text. Pressing F10 in the customer box opens a customer
 * picker, and the export, preview and print buttons pass the same grid to RaporPenceresi.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JalmeFen.Module
{
    /// <summary>
    /// Monthly sales and returns per customer from view_SatisIadeRaporu (the columns of the
    /// SatisIadeRaporu list) for the months from the start date's to the end date's.
    /// </summary>
    public partial class frmSatisIadeRaporu : XtraForm
    {
        /// <summary>
        /// Set by the 2022 and 2019 controllers before the form is built.
        /// </summary>
        public static string ConnectionString = "";

        public frmSatisIadeRaporu()
        {
            InitializeComponent();
        }

        private void frmSatisIadeRaporu_Load(object sender, EventArgs e)
        {
            // The range defaults to 1 January of the current year through today.
            dtpBaslangicTarihi.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            dtpBitisTarihi.EditValue = DateTime.Today;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            // If either date editor is cleared, the button does nothing and shows no message.
            if (dtpBaslangicTarihi.EditValue == null) return;
            if (dtpBitisTarihi.EditValue == null) return;
            DateTime bas = Convert.ToDateTime(dtpBaslangicTarihi.EditValue);
            DateTime bit = Convert.ToDateTime(dtpBitisTarihi.EditValue);

            // The start time is taken before the query so the label covers the whole Doldur call.
            DateTime baslangic = DateTime.Now;
            // Rows are months, so the dates are compared as yyyyMM periods.
            string sorgu = "SELECT MusteriKodu, Unvan, Yil, Ay, DonemCirosu, DonemSatisi, DonemIadeMiktari, SaglamIadeMiktari, ArizaliIadeMiktari, SaglamIadeTutari, ArizaliIadeTutari, PlasiyerKodu\r\n"
                + "FROM dbo.view_SatisIadeRaporu WHERE Yil * 100 + Ay >= @BaslangicDonem AND Yil * 100 + Ay <= @BitisDonem";
            // An empty customer box adds no filter, so every customer is listed.
            if (txtMusteri.Text != "") sorgu += " AND MusteriKodu = @MusteriKodu";
            sorgu += " ORDER BY MusteriKodu, Yil, Ay";
            // Days are dropped from both dates: 15 March 2024 gives 202403 and 10 February 2025
            // gives 202502, so every full month in that range is listed. @MusteriKodu is passed
            // even when the query does not use it.
            string hata = RaporPenceresi.Doldur(this, gridControl1, ConnectionString, sorgu, "@BaslangicDonem", bas.Year * 100 + bas.Month,
                "@BitisDonem", bit.Year * 100 + bit.Month, "@MusteriKodu", txtMusteri.Text);
            // The time label is written first, so on an error the next line replaces it with the
            // failure text.
            RaporOlusturulmaSuresi(baslangic, DateTime.Now);
            if (hata != null) { lblRaporSuresi.Text = "Rapor oluşturulamadı."; MessageBox.Show(hata, "Hata"); }
        }

        private void txtMusteri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                // The picker gets this form and the text box, and it is disposed when the dialog
                // closes.
                using (var rehber = new frmRehberMusteri(this, txtMusteri)) rehber.ShowDialog();
            }
        }

        void RaporOlusturulmaSuresi(DateTime baslangicZamani, DateTime bitisZamani)
        {
            TimeSpan gecenSure = bitisZamani - baslangicZamani;
            // "0.##" keeps at most two decimals, so 1.236 seconds shows as "1.24".
            lblRaporSuresi.Text = "Rapor " + String.Format("{0:0.##}", gecenSure.TotalSeconds) + " saniyede oluşturuldu.";
        }

        private void btnDisari_Click(object sender, EventArgs e)
        {
            // The clicked button's caption is passed along with the grid.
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
