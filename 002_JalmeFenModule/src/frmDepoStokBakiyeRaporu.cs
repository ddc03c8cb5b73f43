using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JalmeFen.Module
{
    /// <summary>
    /// Stock held in a depot (or in every depot) on a date, per stock, read from the ERP tables
    /// with dbo.fn_DepodakiMiktar as the purchase and turnover reports read them.
    /// </summary>
    public partial class frmDepoStokBakiyeRaporu : XtraForm
    {
        /// <summary>
        /// Set by the 2022 and 2019 controllers before the form is built.
        /// </summary>
        public static string ConnectionString = "";

        public frmDepoStokBakiyeRaporu()
        {
            InitializeComponent();
        }

        private void frmDepoStokBakiyeRaporu_Load(object sender, EventArgs e)
        {
            // "TUMU" first means every depot.
            RaporPenceresi.Doldur(cmbDepolar, ConnectionString, "SELECT Kodu FROM dbo.view_Depo Order By Adi Asc", "TUMU");
            dtpTarih.EditValue = DateTime.Today;
        }

        private void btnRaporla_Click(object sender, EventArgs e)
        {
            if (dtpTarih.EditValue == null) return;
            string depo = cmbDepolar.Text == "" ? "TUMU" : cmbDepolar.SelectedItem.ToString();

            DateTime baslangic = DateTime.Now;
            // Stocks whose code starts with ZZ or XX or whose name is empty are left out, as in the
            // other stock reports; only nonzero balances are listed.
            string sorgu = "SELECT T1.* FROM (SELECT DepoKodu = D.dep_no, StokKodu = S.sto_kod, StokAdi = S.sto_isim, MarkaKodu = S.sto_marka_kodu,\r\n"
                + "Miktar = dbo.fn_DepodakiMiktar(S.sto_kod, D.dep_no, @Tarih)\r\n"
                + "FROM STOKLAR S, DEPOLAR D WHERE NOT (S.sto_kod LIKE ('ZZ%') OR S.sto_kod LIKE ('XX%')) and S.sto_isim <> ''";
            if (depo != "TUMU") sorgu += " AND D.dep_no = @DepoNo";
            if (txtStokKodu.Text != "") sorgu += " AND S.sto_kod = @StokKodu";
            sorgu += ") T1 WHERE T1.Miktar <> 0 ORDER BY T1.DepoKodu, T1.StokKodu";
            string hata = RaporPenceresi.Doldur(this, gridControl1, ConnectionString, sorgu, "@Tarih", Convert.ToDateTime(dtpTarih.EditValue).Date,
                "@DepoNo", depo, "@StokKodu", txtStokKodu.Text.ToUpper());
            RaporOlusturulmaSuresi(baslangic, DateTime.Now);
            if (hata != null) { lblRaporSuresi.Text = "Rapor oluşturulamadı."; MessageBox.Show(hata, "Hata"); }
        }

        private void txtStokKodu_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F10)
            {
                using (var rehber = new frmRehberStok(this, txtStokKodu)) rehber.ShowDialog();
            }
        }

        void RaporOlusturulmaSuresi(DateTime baslangicZamani, DateTime bitisZamani)
        {
            TimeSpan gecenSure = bitisZamani - baslangicZamani;
            lblRaporSuresi.Text = "Rapor " + String.Format("{0:0.##}", gecenSure.TotalSeconds) + " saniyede oluşturuldu.";
        }

        private void btnDisari_Click(object sender, EventArgs e)
        {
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
