using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalmeFen.Module {
    public partial class frmKarlilikRaporu : DevExpress.XtraEditors.XtraForm {
        public static string ConnectionString;
        private void btnSadeceEvrakRaporla_Click_EskiVersiyon(object sender, EventArgs e)
        {
            if (txtEvrakSira.Text == "" ) { return; }

            DateTime dt1;
            DateTime dt2;

            dt1 = DateTime.Now;

            WaitForm1.caption = "İşlem devam ediyor...";
            WaitForm1.description = "Lütfen bekleyiniz....";
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(WaitForm1), true, true, false);
            SqlConnection con1 = new SqlConnection( ConnectionString);

            try
            {
                string seri = "";
                string sira = "";

                seri = txtEvrakSeri.Text;
                sira = txtEvrakSira.Text;

                // Cost basis per line: if stock held the day before exceeds the quantity sold, the
                // latest entry price is used, else the monthly period cost (which itself falls
                // back to the latest entry price when zero); a zero result falls back once more to
                // the latest entry price.
                string sorgu = "select \r\nT3.*,\r\nHesaplananKarOrani = (1 - Round(T3.EsasMaliyet * IstenenMiktar / T3.AraToplam, 2)) * 100,\r\nHesaplananKarToplami = Round((T3.AraToplam - T3.EsasMaliyet * IstenenMiktar), 2),\r\nPrimDusulmusMaliyet = (EsasMaliyet * IstenenMiktar * (100 - TedarikciPrimOrani + MusteriPrimPrimOrani) / 100),\r\nPrimDusulmusKarOrani = (1 - Round((EsasMaliyet * IstenenMiktar * (100 - TedarikciPrimOrani + MusteriPrimPrimOrani) / 100) / T3.AraToplam, 2)) * 100,\r\nPrimDusulmusKarToplami = Round((T3.AraToplam - (EsasMaliyet * IstenenMiktar * (100 - TedarikciPrimOrani + MusteriPrimPrimOrani) / 100)), 2)\r\nFROM\r\n(\r\nSELECT\r\nT2.*,\r\nEsasMaliyet =(case When (Case When T2.DepodakiOncekiMiktar > T2.IstenenMiktar Then T2.DepoyaSonGirisFiyati Else T2.DonemMaliyetiYeni End)=0 Then dbo.mbt_Stok_Son_Giris_Fiyati(StokKodu, Tarih, 0) Else (Case When T2.DepodakiOncekiMiktar > T2.IstenenMiktar Then T2.DepoyaSonGirisFiyati Else T2.DonemMaliyetiYeni End) End)\r\nFROM\r\n(\r\nSELECT\r\nT1.*,\r\nDonemMaliyetiYeni = (Case When T1.DonemMaliyeti = 0 Then T1.DepoyaSonGirisFiyati Else T1.DonemMaliyeti End)\r\n\r\nFROM\r\n(\r\nSELECT\r\nEvrakSeri = sth_evrakno_seri,\r\nEvrakSira = sth_evrakno_sira,\r\nMusteriKodu = cari_kod,\r\nUnvan = cari_unvan1,\r\nPlasiyerKodu = cari_temsilci_kodu,\r\nTarih = sth_tarih,\r\nStokKodu = S.sto_kod,\r\nStokAdi = S.sto_isim,\r\nDepoNo = sth_giris_depo_no,\r\n\r\nDepodakiOncekiMiktar = dbo.fn_DepodakiMiktar(sth_stok_kod, sth_giris_depo_no, sth_tarih - 1),\r\nDepodakiMiktar = dbo.fn_DepodakiMiktar(sth_stok_kod, sth_giris_depo_no, sth_tarih) + sth_miktar,\r\nIstenenMiktar = sth_miktar,\r\n\r\nBirimFiyati = sth_tutar / sth_miktar,\r\nDepoyaSonGirisFiyati = dbo.mbt_Stok_Son_Giris_Fiyati(sth_stok_kod, sth_tarih, 0),\r\n--DepoyaSonGirisFiyati_old = dbo.mbt_Stok_Fifo_Fiyati(sth_stok_kod, sth_giris_depo_no, sth_tarih, sth_miktar),\r\nNetFiyati = ((sth_tutar - sth_iskonto1 + sth_iskonto2 + sth_iskonto3 + sth_iskonto4 + sth_iskonto5 + sth_iskonto6) / sth_miktar),\r\n\r\n\r\nDonemMaliyeti = (dbo.mbt_StokBirimGirisMaliyetiYilveAy(sth_stok_kod, 1, 0, Year(sth_tarih), Month(sth_tarih))),\r\n\r\nBrutToplam = sth_tutar,\r\nIskontoToplami = (sth_iskonto1 + sth_iskonto2 + sth_iskonto3 + sth_iskonto4 + sth_iskonto5 + sth_iskonto6),\r\nAraToplam = (sth_tutar - sth_iskonto1 + sth_iskonto2 + sth_iskonto3 + sth_iskonto4 + sth_iskonto5 + sth_iskonto6),\r\nMasrafToplam = (sth_masraf1 + sth_masraf2 + sth_masraf3 + sth_masraf4),\r\nVergiToplami = sth_vergi,\r\nMasrafVergiToplami = (sth_masraf_vergi),\r\nGenelToplam = (sth_tutar - sth_iskonto1 + sth_iskonto2 + sth_iskonto3 + sth_iskonto4 + sth_iskonto5 + sth_iskonto6) + sth_vergi,\r\n\r\nTedarikciPrimOrani =  ISNULL( (SELECT  Cast((Case When ISNULL(REPLACE(CHT.cari_kampanyakodu,',','.'), 0) = '' Then Cast(0 as decimal(10, 5)) Else ISNULL(REPLACE(CHT.cari_kampanyakodu,',','.'), 0) End) as decimal(10, 2)) FROM CARI_HESAPLAR CHT WHERE CHT.cari_kod=(SELECT TOP 1 SHI.sth_cari_kodu FROM STOK_HAREKETLERI SHI where SHI.sth_stok_kod=SH.sth_stok_kod and SHI.sth_tip=0 and SHI.sth_normal_iade=0 and SHI.sth_tarih<=SH.sth_tarih ORDER BY SHI.sth_tarih desc)),0),\r\nMusteriPrimPrimOrani = ISNULL(Cast((Case When ISNULL(REPLACE(cari_pasaport_no,',','.'), 0) = '' Then Cast(0 as decimal(10, 5)) Else ISNULL(REPLACE(cari_pasaport_no,',','.'), 0) End) as decimal(10, 2)),0)\r\n\r\nFROM STOK_HAREKETLERI SH WITH(NOLOCK),STOKLAR S, CARI_HESAPLAR CH , CARI_HESAP_HAREKETLERI CHH WHERE CHH.cha_kod=SH.sth_cari_kodu and CHH.cha_Guid=SH.sth_fat_uid and CHH.cha_kod=CH.cari_kod  and CH.cari_kod = sth_cari_kodu and S.sto_kod = SH.sth_stok_kod and SH.sth_tip=1 and SH.sth_evraktip IN(1,4) AND SH.sth_normal_iade = 0";


                // Series and number are bound as parameters, so the text boxes never enter the SQL
                // text.
                sorgu = sorgu + " and CHH.cha_evrakno_seri  = @seri AND CHH.cha_evrakno_sira = @sira";

                // Closes the three nested derived tables T1, T2 and T3 opened above; the filter
                // must be appended before this.
                sorgu = sorgu + ") T1\r\n) T2\r\n) T3";

                SqlCommand com = new SqlCommand(sorgu, con1);

                System.Data.DataSet ds = new System.Data.DataSet();

                ds.Clear();
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;




                con1.Open();

                SqlDataAdapter adt;

                adt = new SqlDataAdapter(sorgu, con1);
                // Zero means no timeout; the per-line scalar functions can make this query slow.
                adt.SelectCommand.CommandTimeout = 0;
                adt.SelectCommand.Parameters.AddWithValue("@seri", seri);
                adt.SelectCommand.Parameters.AddWithValue("@sira", sira);
                // Doldurma işlemi

                adt.Fill(ds);
                gridControl1.Refresh();
                gridControl1.RefreshDataSource();
                gridControl1.DataSource = null;
                gridControl1.DataSource = ds.Tables[0];

                con1.Close();
            }
            catch
            {
                // Any failure is swallowed so the splash form below is still closed and the timing
                // still shown; the grid then stays empty.
                con1.Close();
            }

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            dt2 = DateTime.Now;
            RaporOlusturulmaSuresi(dt1, dt2);

            // Totals are read from the grid's footer summaries, so they exist only if those
            // columns are defined with summary items.
            var ciro = gridView1.Columns["AraToplam"].SummaryItem.SummaryValue;
            var kar = gridView1.Columns["PrimDusulmusKarToplami"].SummaryItem.SummaryValue;

            if (ciro != null && kar!=null)
            {
                double ciroDouble = Convert.ToDouble(ciro);
                double karDouble = Convert.ToDouble(kar);

                // A zero profit total is shown directly; this also avoids dividing when the profit
                // is zero, though a zero turnover with nonzero profit still divides by zero.
                if (karDouble == 0)
                {
                    lblFaturaKarligi.Text = "Fatura Kar Oranı : %0.00";
                }
                else {
                    // Ratio is profit over turnover; e.g. profit 150 on turnover 1000 shows
                    // %15.00.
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
            // F10 opens the customer lookup modally; the lookup is given this form and the text
            // box to fill in.
            if (e.KeyCode == Keys.F10)
            {
                frmRehberMusteri frmRehber = new frmRehberMusteri(this, txtMusteri);
                frmRehber.ShowDialog();

            }
        }
    }
}
