/*
 * Builds a profitability report over sales invoice lines, with one grid for results and labels for
 * the elapsed time and an invoice profit rate. Every query uses the static ConnectionString, and
 * loading the form already queries the sales reps, so it must be set before the form loads.
 * Evraklar lists one customer's invoices through RaporPenceresi.Doldur. The single-document and
 * date-range handlers run a three-level nested SQL that prices each sold line at a cost basis,
 * applies supplier and customer bonus rates and adds profit columns. They then turn the grid's
 * AraToplam and PrimDusulmusKarToplami summaries into the profit rate in lblFaturaKarligi, while
 * export, preview and print hand the grid to RaporPenceresi.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace JalmeFen.Module {
    public partial class frmKarlilikRaporu : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Shared by every instance and empty until set from outside; each query here builds its
        /// connection from it.
        /// </summary>
        public static string ConnectionString = "";

        public frmKarlilikRaporu()
        {
            InitializeComponent();
        }

        private void frmKarlilikRaporu_Load(object sender, EventArgs e)
        {
            Plasiyerler();

            // Both bounds start at midnight: the first day of the current year and today, which
            // the queries then compare against invoice dates.
            dtpBaslangicTarihi.EditValue = new DateTime(DateTime.Now.Year, 1, 1);
            dtpBitisTarihi.EditValue = DateTime.Today;
        }

        /// <summary>
        /// Sales reps as "Kodu;Unvan" after "TUMU", which is selected; the date-range reports
        /// send the part before the first ';' and only focus the combo for "TUMU".
        /// </summary>
        private void Plasiyerler()
        {
            RaporPenceresi.Doldur(cmbPlasiyerler, ConnectionString, "SELECT Kodu, Unvan FROM dbo.view_Plasiyer Order By Kodu Asc", "TUMU");
        }

        /// <summary>
        /// The customer's sales invoices between the two dates, one row per invoice with its
        /// subtotal and total summed from its lines as the report queries do.
        /// </summary>
        private void Evraklar()
        {
            // Any missing input ends the method quietly, leaving the grid and both labels as they
            // were.
            if (txtMusteri.Text == "") return;
            if (dtpBaslangicTarihi.EditValue == null) return;
            if (dtpBitisTarihi.EditValue == null) return;

            // Taken before the call so the reported time covers the whole fill of the grid by
            // RaporPenceresi.Doldur.
            DateTime dtBaslangic = DateTime.Now;
            string sorgu = "SELECT EvrakSeri = CHH.cha_evrakno_seri, EvrakSira = CHH.cha_evrakno_sira, Tarih = CHH.cha_tarihi,\r\n"
                + "MusteriKodu = CH.cari_kod, Unvan = CH.cari_unvan1, PlasiyerKodu = CH.cari_temsilci_kodu,\r\n"
                + "AraToplam = SUM(sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5 - sth_iskonto6),\r\n"
                + "GenelToplam = SUM(sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5 - sth_iskonto6 + sth_vergi)\r\n"
                + "FROM STOK_HAREKETLERI SH WITH(NOLOCK), CARI_HESAPLAR CH, CARI_HESAP_HAREKETLERI CHH\r\n"
                + "WHERE CHH.cha_kod = SH.sth_cari_kodu and CHH.cha_Guid = SH.sth_fat_uid and CHH.cha_kod = CH.cari_kod and SH.sth_tip = 1 and SH.sth_evraktip IN(1,4) AND SH.sth_normal_iade = 0\r\n"
                + "AND CH.cari_kod = @MusteriKodu AND CHH.cha_tarihi >= @baslangicTarihi AND CHH.cha_tarihi <= @bitisTarihi\r\n"
                + "GROUP BY CHH.cha_evrakno_seri, CHH.cha_evrakno_sira, CHH.cha_tarihi, CH.cari_kod, CH.cari_unvan1, CH.cari_temsilci_kodu\r\n"
                + "ORDER BY CHH.cha_tarihi, CHH.cha_evrakno_seri, CHH.cha_evrakno_sira";
            // Both dates are cut to midnight with .Date, so the upper bound keeps only invoices
            // stamped at or before midnight of the end day; a non-null result is treated as the
            // error message.
            string hata = RaporPenceresi.Doldur(this, gridControl1, ConnectionString, sorgu, "@MusteriKodu", txtMusteri.Text,
                "@baslangicTarihi", Convert.ToDateTime(dtpBaslangicTarihi.EditValue).Date, "@bitisTarihi", Convert.ToDateTime(dtpBitisTarihi.EditValue).Date);
            // The timing is written first so that a failure can then overwrite the same label with
            // its own text.
            RaporOlusturulmaSuresi(dtBaslangic, DateTime.Now);
            if (hata != null) { lblRaporSuresi.Text = "Rapor oluşturulamadı."; MessageBox.Show(hata, "Hata"); }
        }

        void RaporOlusturulmaSuresi(DateTime baslangicZamani, DateTime bitisZamani)
        {
            TimeSpan gecenSure = bitisZamani - baslangicZamani;
            // Seconds are shown with at most two decimals and no trailing zeros, in the current
            // culture's format: 1.234 s shows as 1.23 and exactly 2 s as 2.
            lblRaporSuresi.Text = "Rapor " + String.Format("{0:0.##}", gecenSure.TotalSeconds) + " saniyede oluşturuldu.";
        }

        private void btnDisari_Click(object sender, EventArgs e)
        {
            // The sender is cast to SimpleButton, so this handler works only when raised by such a
            // button.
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
        /// <summary>
        /// Reports every line of the one invoice given by txtEvrakSeri and txtEvrakSira with its
        /// own connection rather than through RaporPenceresi, then derives the invoice profit rate
        /// from the grid summaries.
        /// </summary>
        private void btnSadeceEvrakRaporla_Click_EskiVersiyon(object sender, EventArgs e)
        {
            // Only the number is required; an empty series is still sent and then matches only
            // documents whose series is empty.
            if (txtEvrakSira.Text == "" ) { return; }

            DateTime dt1;
            DateTime dt2;

            dt1 = DateTime.Now;

            // The static caption and description are set before the wait form is shown; it is
            // closed after the try block, whether or not the query failed.
            WaitForm1.caption = "İşlem devam ediyor...";
            WaitForm1.description = "Lütfen bekleyiniz....";
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            SqlConnection con1 = new SqlConnection( ConnectionString);
            string hata = null;

            try
            {
                string seri = "";
                string sira = "";

                seri = txtEvrakSeri.Text;
                sira = txtEvrakSira.Text;

                // Level T1 gives one row per invoice stock line: warehouse stock on the previous
                // day and on the day plus the sold quantity, prices, period cost, totals, and two
                // bonus rates parsed from text. The supplier rate comes from the campaign code of
                // the account on the latest purchase line (sth_tip = 0) of that stock up to the
                // sale date. The customer rate comes from cari_pasaport_no. In both, a comma
                // becomes a dot and empty or missing text gives 0, so "2,5" becomes 2.50.
                string sorgu = "select \r\nT3.*,\r\nHesaplananKarOrani = (1 - Round(T3.EsasMaliyet * IstenenMiktar / T3.AraToplam, 2)) * 100,\r\nHesaplananKarToplami = Round((T3.AraToplam - T3.EsasMaliyet * IstenenMiktar), 2),\r\nPrimDusulmusMaliyet = (EsasMaliyet * IstenenMiktar * (100 - TedarikciPrimOrani + MusteriPrimPrimOrani) / 100),\r\nPrimDusulmusKarOrani = (1 - Round((EsasMaliyet * IstenenMiktar * (100 - TedarikciPrimOrani + MusteriPrimPrimOrani) / 100) / T3.AraToplam, 2)) * 100,\r\nPrimDusulmusKarToplami = Round((T3.AraToplam - (EsasMaliyet * IstenenMiktar * (100 - TedarikciPrimOrani + MusteriPrimPrimOrani) / 100)), 2)\r\nFROM\r\n(\r\nSELECT\r\nT2.*,\r\nEsasMaliyet =(case When (Case When T2.DepodakiOncekiMiktar > T2.IstenenMiktar Then T2.DepoyaSonGirisFiyati Else T2.DonemMaliyetiYeni End)=0 Then dbo.mbt_Stok_Son_Giris_Fiyati(StokKodu, Tarih, 0) Else (Case When T2.DepodakiOncekiMiktar > T2.IstenenMiktar Then T2.DepoyaSonGirisFiyati Else T2.DonemMaliyetiYeni End) End)\r\nFROM\r\n(\r\nSELECT\r\nT1.*,\r\nDonemMaliyetiYeni = (Case When T1.DonemMaliyeti = 0 Then T1.DepoyaSonGirisFiyati Else T1.DonemMaliyeti End)\r\n\r\nFROM\r\n(\r\nSELECT\r\nEvrakSeri = sth_evrakno_seri,\r\nEvrakSira = sth_evrakno_sira,\r\nMusteriKodu = cari_kod,\r\nUnvan = cari_unvan1,\r\nPlasiyerKodu = cari_temsilci_kodu,\r\nTarih = sth_tarih,\r\nStokKodu = S.sto_kod,\r\nStokAdi = S.sto_isim,\r\nDepoNo = sth_giris_depo_no,\r\n\r\nDepodakiOncekiMiktar = dbo.fn_DepodakiMiktar(sth_stok_kod, sth_giris_depo_no, sth_tarih - 1),\r\nDepodakiMiktar = dbo.fn_DepodakiMiktar(sth_stok_kod, sth_giris_depo_no, sth_tarih) + sth_miktar,\r\nIstenenMiktar = sth_miktar,\r\n\r\nBirimFiyati = sth_tutar / sth_miktar,\r\nDepoyaSonGirisFiyati = dbo.mbt_Stok_Son_Giris_Fiyati(sth_stok_kod, sth_tarih, 0),\r\n--DepoyaSonGirisFiyati_old = dbo.mbt_Stok_Fifo_Fiyati(sth_stok_kod, sth_giris_depo_no, sth_tarih, sth_miktar),\r\nNetFiyati = ((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5 - sth_iskonto6) / sth_miktar),\r\n\r\n\r\nDonemMaliyeti = (dbo.mbt_StokBirimGirisMaliyetiYilveAy(sth_stok_kod, 1, 0, Year(sth_tarih), Month(sth_tarih))),\r\n\r\nBrutToplam = sth_tutar,\r\nIskontoToplami = (sth_iskonto1 + sth_iskonto2 + sth_iskonto3 + sth_iskonto4 + sth_iskonto5 + sth_iskonto6),\r\nAraToplam = (sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5 - sth_iskonto6),\r\nMasrafToplam = (sth_masraf1 + sth_masraf2 + sth_masraf3 + sth_masraf4),\r\nVergiToplami = sth_vergi,\r\nMasrafVergiToplami = (sth_masraf_vergi),\r\nGenelToplam = (sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5 - sth_iskonto6) + sth_vergi,\r\n\r\nTedarikciPrimOrani =  ISNULL( (SELECT  Cast((Case When ISNULL(REPLACE(CHT.cari_kampanyakodu,',','.'), 0) = '' Then Cast(0 as decimal(10, 5)) Else ISNULL(REPLACE(CHT.cari_kampanyakodu,',','.'), 0) End) as decimal(10, 2)) FROM CARI_HESAPLAR CHT WHERE CHT.cari_kod=(SELECT TOP 1 SHI.sth_cari_kodu FROM STOK_HAREKETLERI SHI where SHI.sth_stok_kod=SH.sth_stok_kod and SHI.sth_tip=0 and SHI.sth_normal_iade=0 and SHI.sth_tarih<=SH.sth_tarih ORDER BY SHI.sth_tarih desc)),0),\r\nMusteriPrimPrimOrani = ISNULL(Cast((Case When ISNULL(REPLACE(cari_pasaport_no,',','.'), 0) = '' Then Cast(0 as decimal(10, 5)) Else ISNULL(REPLACE(cari_pasaport_no,',','.'), 0) End) as decimal(10, 2)),0)\r\n\r\nFROM STOK_HAREKETLERI SH WITH(NOLOCK),STOKLAR S, CARI_HESAPLAR CH , CARI_HESAP_HAREKETLERI CHH WHERE CHH.cha_kod=SH.sth_cari_kodu and CHH.cha_Guid=SH.sth_fat_uid and CHH.cha_kod=CH.cari_kod  and CH.cari_kod = sth_cari_kodu and S.sto_kod = SH.sth_stok_kod and SH.sth_tip=1 and SH.sth_evraktip IN(1,4) AND SH.sth_normal_iade = 0";


                // The document filter goes inside T1 before its closing parenthesis, so only that
                // invoice's lines are priced; both values are sent as text parameters.
                sorgu = sorgu + " and CHH.cha_evrakno_seri  = @seri AND CHH.cha_evrakno_sira = @sira";

                // T2 replaces a zero period cost with the last entry price. T3's EsasMaliyet is
                // the last entry price when the previous day's stock exceeds the sold quantity,
                // otherwise the T2 cost, and is looked up again when that is zero. Example: cost
                // 10, quantity 5, supplier 4, customer 2 gives a bonus-reduced cost of 50·98/100 =
                // 49; with AraToplam 60 the profit is 11 and the rate is (1 − 0.82)·100 = 18.
                sorgu = sorgu + ") T1\r\n) T2\r\n) T3";

                SqlCommand com = new SqlCommand(sorgu, con1);

                System.Data.DataSet ds = new System.Data.DataSet();

                ds.Clear();
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                // Unbinding before the query means the previous report disappears as soon as a new
                // one starts.
                gridControl1.DataSource = null;




                con1.Open();

                SqlDataAdapter adt;

                adt = new SqlDataAdapter(sorgu, con1);
                // 0 removes the command time limit, so a slow run of the per-line scalar functions
                // is not cut off.
                adt.SelectCommand.CommandTimeout = 0;
                adt.SelectCommand.Parameters.AddWithValue("@seri", seri);
                adt.SelectCommand.Parameters.AddWithValue("@sira", sira);
                // Doldurma işlemi

                adt.Fill(ds);
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;
                // The column summaries read after the try block come from this bound table.
                gridControl1.DataSource = ds.Tables[0];

                con1.Close();
            }
            catch (Exception ex)
            {
                // The failure is kept so the splash form below is closed first; the grid then
                // stays empty and the failure is shown in place of the timing.
                con1.Close();
                hata = ex.Message;
            }

            // Reached after success and after a query error alike, so the wait form is closed in
            // both cases.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            dt2 = DateTime.Now;
            RaporOlusturulmaSuresi(dt1, dt2);
            if (hata != null) { lblRaporSuresi.Text = "Rapor oluşturulamadı."; MessageBox.Show(hata, "Hata"); }

            // These are the grid's column summaries for the two columns; if either is null, the
            // profit label keeps its previous text.
            var ciro = gridView1.Columns["AraToplam"].SummaryItem.SummaryValue;
            var kar = gridView1.Columns["PrimDusulmusKarToplami"].SummaryItem.SummaryValue;

            if (ciro != null && kar!=null)
            {
                double ciroDouble = Convert.ToDouble(ciro);
                double karDouble = Convert.ToDouble(kar);

                // A zero profit skips the division and shows 0.00 directly; otherwise profit 11
                // over revenue 60, for example, shows %18.33, with n2 using the current culture's
                // separators.
                if (karDouble == 0)
                {
                    lblFaturaKarligi.Text = "Fatura Kar Oranı : %0.00";
                }
                else {
                    lblFaturaKarligi.Text = "Fatura Kar Oranı : %" + string.Format("{0:n2}", (karDouble / ciroDouble * 100));
                }

            }


        }

        private void dtpBaslangicTarihi_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void btnFaturalariGetir_Click(object sender, EventArgs e)
        {
            Evraklar();
        }

        private void txtMusteri_KeyDown(object sender, KeyEventArgs e)
        {
            // F10 opens frmRehberMusteri modally with this form and the customer box; the using
            // declaration disposes it when the handler ends after ShowDialog returns.
            if (e.KeyCode == Keys.F10)
            {
                using frmRehberMusteri frmRehber = new frmRehberMusteri(this, txtMusteri);
                frmRehber.ShowDialog();

            }
        }


        /// <summary>
        /// Runs the line-level report for every invoice in the date range that belongs to the
        /// chosen sales rep; with TUMU or an empty selection it only focuses the combo and runs no
        /// query.
        /// </summary>
        private void btnIkiTartihArasiniSorgula_Click(object sender, EventArgs e)
        {
            if (dtpBaslangicTarihi.EditValue == null) return;
            if (dtpBitisTarihi.EditValue == null) return;
            string cariVeHareketTarihiBaslangic = "";
            string cariVeHareketTarihiBitis = "";
            string tarihBaslangicSarti = "";
            string tarihBitisSarti = "";

            // Both bounds are sent as yyyy-MM-dd text at midnight, so lines stamped later in the
            // day on the end date fall outside the <= bound.
            cariVeHareketTarihiBaslangic = String.Format("{0:yyyy-MM-dd 00:00:00}", dtpBaslangicTarihi.EditValue);
            cariVeHareketTarihiBitis = String.Format("{0:yyyy-MM-dd 00:00:00}", dtpBitisTarihi.EditValue);

            // Only parameter names go into the SQL text; their values are attached to the command
            // after the query is built.
            tarihBaslangicSarti = " AND CHH.cha_tarihi>=@baslangicTarihi";
            tarihBitisSarti = " AND CHH.cha_tarihi<=@bitisTarihi";

            string plasiyerlerBozumu = "";
            string plasiyerKodu = "";

            string strSelectedItem = cmbPlasiyerler.SelectedItem.ToString();

            if (strSelectedItem == "TUMU" || strSelectedItem == "")
            {
                plasiyerlerBozumu = "";
                cmbPlasiyerler.Focus();
            }
            else
            {
                // The part before the first ';' is the rep code, so "P01;Some Name" gives P01,
                // which is compared with CH.cari_temsilci_kodu.
                string[] strPlasiyerler = strSelectedItem.Split(';');
                plasiyerKodu = strPlasiyerler[0];
                plasiyerlerBozumu = " AND CH.cari_temsilci_kodu=@plasiyerKodu";

                DateTime dtFirst;
                dtFirst = DateTime.Now;

                WaitForm1.caption = "İşlem devam ediyor...";
                WaitForm1.description = "Lütfen bekleyiniz....";
                SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
                SqlConnection baglanti = new SqlConnection(ConnectionString);
                string hata = null;

                try
                {
                    string strEvrakSeri = "";
                    string strEvrakSira = "";

                    strEvrakSeri = txtEvrakSeri.Text;
                    strEvrakSira = txtEvrakSira.Text;

                    // This uses the same T1/T2/T3 chain as the single-document report, with some
                    // changes. T1 also carries MarkaKodu, Fiyat8 and Fiyat11 from
                    // fn_StokSatisFiyati, and its DonemMaliyeti is the last entry price. T3's
                    // EsasMaliyet takes Fiyat11 for the brand code named in the query. Otherwise
                    // it takes DonemMaliyeti, or the stock-based choice when that is NULL, and
                    // falls back to fn_StokSatisFiyati with 8 when the result is zero. A NULL
                    // brand code fails the <> test and so also takes Fiyat11.
                    string strRaporSQL = "select \r\n"
                + "T3.*,\r\n"
                + "HesaplananKarOrani = (1 - Round(T3.EsasMaliyet * IstenenMiktar / T3.AraToplam, 2)) * 100,\r\n"
                + "HesaplananKarToplami = Round((T3.AraToplam - T3.EsasMaliyet * IstenenMiktar), 2),\r\n"
                + "PrimDusulmusMaliyet = (EsasMaliyet * IstenenMiktar * (100 - TedarikciPrimOrani + MusteriPrimPrimOrani) / 100),\r\n"
                + "PrimDusulmusKarOrani = (1 - Round((EsasMaliyet * IstenenMiktar * (100 - TedarikciPrimOrani + MusteriPrimPrimOrani) / 100) / T3.AraToplam, 2)) * 100,\r\n"
                + "PrimDusulmusKarToplami = Round((T3.AraToplam - (EsasMaliyet * IstenenMiktar * (100 - TedarikciPrimOrani + MusteriPrimPrimOrani) / 100)), 2)\r\n"
                + "FROM\r\n"
                + "(\r\n"
                + "SELECT\r\n"
                + "T2.*,\r\n"
                + "EsasMaliyet =(CASE WHEN MarkaKodu<>'YENMAK' Then  (CASE WHEN (CASE WHEN T2.DonemMaliyeti IS NULL THEN (case When (Case When T2.DepodakiOncekiMiktar > T2.IstenenMiktar Then T2.DepoyaSonGirisFiyati Else T2.DonemMaliyetiYeni End)=0 Then dbo.mbt_Stok_Son_Giris_Fiyati(StokKodu, Tarih, 0) Else (Case When T2.DepodakiOncekiMiktar > T2.IstenenMiktar Then T2.DepoyaSonGirisFiyati Else T2.DonemMaliyetiYeni End) End)  ELSE T2.DonemMaliyeti  END)=0 THEN dbo.fn_StokSatisFiyati(StokKodu,8,0,1) ELSE (CASE WHEN T2.DonemMaliyeti IS NULL THEN (case When (Case When T2.DepodakiOncekiMiktar > T2.IstenenMiktar Then T2.DepoyaSonGirisFiyati Else T2.DonemMaliyetiYeni End)=0 Then dbo.mbt_Stok_Son_Giris_Fiyati(StokKodu, Tarih, 0) Else (Case When T2.DepodakiOncekiMiktar > T2.IstenenMiktar Then T2.DepoyaSonGirisFiyati Else T2.DonemMaliyetiYeni End) End)  ELSE T2.DonemMaliyeti END) END )  else Fiyat11 End) \r\n"
                + "FROM\r\n"
                + "(\r\n"
                + "SELECT\r\n"
                + "T1.*,\r\n"
                + "DonemMaliyetiYeni = (Case When T1.DonemMaliyeti = 0 Then T1.DepoyaSonGirisFiyati Else T1.DonemMaliyeti End)\r\n"
                + "\r\n"
                + "FROM\r\n"
                + "(\r\n"
                + "SELECT\r\n"
                + "EvrakSeri = sth_evrakno_seri,\r\n"
                + "EvrakSira = sth_evrakno_sira,\r\n"
                + "MusteriKodu = cari_kod,\r\n"
                + "Unvan = cari_unvan1,\r\n"
                + "PlasiyerKodu = cari_temsilci_kodu,\r\n"
                + "Tarih = sth_tarih,\r\n"
                + "StokKodu = S.sto_kod,\r\n"
                + "StokAdi = S.sto_isim,\r\n"
                + "DepoNo = sth_giris_depo_no,\r\n"
                + "MarkaKodu=S.sto_marka_kodu,\r\n"
                + "\r\n"
                + "DepodakiOncekiMiktar = dbo.fn_DepodakiMiktar(sth_stok_kod, sth_giris_depo_no, sth_tarih - 1),\r\n"
                + "DepodakiMiktar = dbo.fn_DepodakiMiktar(sth_stok_kod, sth_giris_depo_no, sth_tarih) + sth_miktar,\r\n"
                + "IstenenMiktar = sth_miktar,\r\n"
                + "\r\n"
                + "BirimFiyati = sth_tutar / sth_miktar,\r\n"
                + "DepoyaSonGirisFiyati = dbo.mbt_Stok_Son_Giris_Fiyati(sth_stok_kod, sth_tarih, 0),\r\n"
                + "--DepoyaSonGirisFiyati_old = dbo.mbt_Stok_Fifo_Fiyati(sth_stok_kod, sth_giris_depo_no, sth_tarih, sth_miktar),\r\n"
                + "NetFiyati = ((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5 - sth_iskonto6) / sth_miktar),\r\n"
                + "Fiyat8=dbo.fn_StokSatisFiyati(sth_stok_kod,8,0,1),\r\n"
                + "Fiyat11=dbo.fn_StokSatisFiyati(sth_stok_kod,11,0,1),--YENMAK MARKA ÜRÜNLER İÇİN\r\n"
                + "\r\n"
                + "\r\n"
                + "DonemMaliyeti = dbo.mbt_Stok_Son_Giris_Fiyati(sth_stok_kod, sth_tarih, 0), --(dbo.mbt_StokBirimGirisMaliyetiYilveAy(sth_stok_kod, 1, 0, Year(sth_tarih), Month(sth_tarih))),\r\n"
                + "\r\n"
                + "BrutToplam = sth_tutar,\r\n"
                + "IskontoToplami = (sth_iskonto1 + sth_iskonto2 + sth_iskonto3 + sth_iskonto4 + sth_iskonto5 + sth_iskonto6),\r\n"
                + "AraToplam = (sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5 - sth_iskonto6),\r\n"
                + "MasrafToplam = (sth_masraf1 + sth_masraf2 + sth_masraf3 + sth_masraf4),\r\n"
                + "VergiToplami = sth_vergi,\r\n"
                + "MasrafVergiToplami = (sth_masraf_vergi),\r\n"
                + "GenelToplam = (sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5 - sth_iskonto6) + sth_vergi,\r\n"
                + "\r\n"
                + "TedarikciPrimOrani =   ISNULL( (SELECT  Cast((Case When ISNULL(REPLACE(CHT.cari_kampanyakodu,',','.'), 0) = '' Then Cast(0 as decimal(10, 5)) Else ISNULL(REPLACE(CHT.cari_kampanyakodu,',','.'), 0) End) as decimal(10, 2)) FROM CARI_HESAPLAR CHT WHERE CHT.cari_kod=(SELECT TOP 1 SHI.sth_cari_kodu FROM STOK_HAREKETLERI SHI where SHI.sth_stok_kod=SH.sth_stok_kod and SHI.sth_tip=0 and SHI.sth_normal_iade=0 and SHI.sth_tarih<=SH.sth_tarih ORDER BY SHI.sth_tarih desc)),0),\r\n"
                + "MusteriPrimPrimOrani = ISNULL(Cast((Case When ISNULL(REPLACE(cari_pasaport_no,',','.'), 0) = '' Then Cast(0 as decimal(10, 5)) Else ISNULL(REPLACE(cari_pasaport_no,',','.'), 0) End) as decimal(10, 2)),0)\r\n"
                + "\r\n"
                + "FROM STOK_HAREKETLERI SH WITH(NOLOCK),STOKLAR S, CARI_HESAPLAR CH , CARI_HESAP_HAREKETLERI CHH WHERE CHH.cha_kod=SH.sth_cari_kodu and CHH.cha_Guid=SH.sth_fat_uid and CHH.cha_kod=CH.cari_kod  and CH.cari_kod = sth_cari_kodu and S.sto_kod = SH.sth_stok_kod and SH.sth_tip=1 and SH.sth_evraktip IN(1,4) AND SH.sth_normal_iade = 0";
                    // Appended before T1 closes, so the date and rep filters restrict the invoice
                    // lines themselves before any cost is computed.
                    strRaporSQL = strRaporSQL + tarihBaslangicSarti + tarihBitisSarti + plasiyerlerBozumu;
                    strRaporSQL += ") T1\r\n) T2\r\n) T3";
                    SqlCommand sqlcommandRaporSQL = new SqlCommand(strRaporSQL, baglanti);
                    // The dates are passed as strings, leaving SQL Server to convert them when
                    // comparing with cha_tarihi.
                    sqlcommandRaporSQL.Parameters.AddWithValue("@baslangicTarihi", cariVeHareketTarihiBaslangic);
                    sqlcommandRaporSQL.Parameters.AddWithValue("@bitisTarihi", cariVeHareketTarihiBitis);
                    sqlcommandRaporSQL.Parameters.AddWithValue("@plasiyerKodu", plasiyerKodu);

                    DataSet datasetRaporSQL = new DataSet();
                    datasetRaporSQL.Clear();

                    gridControl1.Refresh();
                    gridControl1.RefreshDataSource();
                    gridControl1.DataSource = null;

                    baglanti.Open();
                    SqlDataAdapter daRaporSQL = new SqlDataAdapter(sqlcommandRaporSQL);
                    // As in the single-document report, 0 lifts the time limit for the per-line
                    // function calls.
                    daRaporSQL.SelectCommand.CommandTimeout = 0;
                    daRaporSQL.Fill(datasetRaporSQL);

                    gridControl1.Refresh();
                    gridControl1.RefreshDataSource();
                    gridControl1.DataSource = null;
                    gridControl1.DataSource = datasetRaporSQL.Tables[0];

                    baglanti.Close();
                }
                catch (Exception ex)
                {
                    baglanti.Close();
                    hata = ex.Message;
                }
                SplashScreenManager.CloseForm(false);
                DateTime dtSecond;
                dtSecond = DateTime.Now;

                // The elapsed time covers the query and the grid binding; a failure is shown instead.
                RaporOlusturulmaSuresi(dtFirst, dtSecond);
                if (hata != null) { lblRaporSuresi.Text = "Rapor oluşturulamadı."; MessageBox.Show(hata, "Hata"); }

                // The same summary-based rate as the single-document report; it is also attempted
                // after a failure, from whatever the grid then holds.
                var gridAraToplam = gridView1.Columns["AraToplam"].SummaryItem.SummaryValue;
                var gridPrimDusulmusKarToplami = gridView1.Columns["PrimDusulmusKarToplami"].SummaryItem.SummaryValue;

                if (gridAraToplam != null && gridPrimDusulmusKarToplami != null)
                {
                    var aratoplam = Convert.ToDouble(gridAraToplam);
                    var primlikarlilik = Convert.ToDouble(gridPrimDusulmusKarToplami);

                    if (primlikarlilik == 0)
                    {
                        lblFaturaKarligi.Text = "Fatura Kar Oranı : %0.00";
                    }
                    else
                    {
                        lblFaturaKarligi.Text = "Fatura Kar Oranı : %" + string.Format("{0:n2}", ((primlikarlilik / aratoplam) * 100));
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit dispose, before
            // the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
