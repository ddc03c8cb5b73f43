/*
 * Builds a profitability report for sales invoices between two dates for one chosen sales
 * representative. It assembles one long T-SQL batch and runs it through a SqlDataAdapter. Cursors
 * in the batch match each purchase receipt of an invoiced stock against later sales of that stock
 * in creation order, and store each matched sale's lot cost in a table variable. A final layered
 * SELECT joins those costs onto the sales lines and computes cost, margin and premium-adjusted
 * margin, and the result is bound to gridControl1. The grid's footer sums then drive the invoice
 * profit label, while a wait form and an elapsed-time report wrap the work.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace JalmeFen.Module
{
    partial class frmKarlilikRaporu
    {
        /// <summary>
        /// Returns at once when either date picker is empty. The query is built and run only in the
        /// else branch, so choosing "TUMU" or an empty representative just focuses the combo and
        /// produces no report.
        /// </summary>
        private void btnIkiTartihArasiniSorgula_Click_CursorOlmadi(object sender, EventArgs e)
        {
            if (dtpBaslangicTarihi.EditValue == null) return;
            if (dtpBitisTarihi.EditValue == null) return;
            string _bastarih = "";
            string _bittarih = "";

            string _WhereEkWithFaturaTarihi = "";
            string _WhereEkWithFaturaTarihi2 = "";
            // Both bounds are sent as text carrying a 00:00:00 time, so the end bound compares
            // against the very start of the end day when SQL Server converts it for cha_tarihi.
            _bastarih = string.Format("{0:yyyy-MM-dd 00:00:00}", dtpBaslangicTarihi.EditValue);
            _bittarih = string.Format("{0:yyyy-MM-dd 00:00:00}", dtpBitisTarihi.EditValue);
            // These fragments are appended twice: once to the CursorFaturalar query and once to
            // the final SELECT's WHERE. Both therefore read the same @BasTarih and @BitTarih
            // parameters of the single batch.
            _WhereEkWithFaturaTarihi = " AND CHH.cha_tarihi>=@BasTarih";
            _WhereEkWithFaturaTarihi2 = " AND CHH.cha_tarihi<=@BitTarih";
            string _WhereEkWithPLasiyeKodu = "";
            string _cmbPlasiyerlerEveryIITemWithKod;
            string _MevcutYil = "";
            if (cmbPlasiyerler.SelectedItem.ToString() == "TUMU" || cmbPlasiyerler.SelectedItem.ToString() == "")
            {
                _WhereEkWithPLasiyeKodu = "";
                cmbPlasiyerler.Focus();
            }
            else
            {
                _cmbPlasiyerlerEveryIITemWithKod = cmbPlasiyerler.SelectedItem.ToString();
                // Combo items are semicolon-separated text, and only the first part is sent as
                // @PlasiyerKodu. For example, an item "K01;Name" sends "K01".
                string[] Plasiyer_degerleri = _cmbPlasiyerlerEveryIITemWithKod.Split(';');
                _WhereEkWithPLasiyeKodu = " AND CH.cari_temsilci_kodu=@PlasiyerKodu";

                // The start time is taken before the splash opens, so the reported duration
                // includes showing it.
                DateTime dtStart = DateTime.Now;
                WaitForm1.caption = "İşlem devam ediyor...";
                WaitForm1.description = "Lütfen bekleyiniz....";

                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(JalmeFen.Module.WaitForm1), true, true, false);

                // Created outside the try so that the catch block can close it.
                SqlConnection con = new SqlConnection(ConnectionString);
                string hata = null;
                try
                {

                    string _faturaSeri = "";
                    string _faturaSira = "";
                    _faturaSeri = txtEvrakSeri.Text;
                    _faturaSira = txtEvrakSira.Text;
                    #region
                    // Declares the scalar variables used by the three nested cursors and two table
                    // variables. @SATISTAKIPTABLOSU gets one row per sale matched to a purchase
                    // lot, with the lot's unit cost in PARTININMALIYETI. CursorFaturalar selects
                    // distinct stock code, date, exit warehouse, series and number tuples from
                    // stock movements linked through sth_fat_uid to current-account movements in
                    // the date range, further limited to the representative's customers when that
                    // filter is set.
                    string sqlStr = @"DECLARE @FATURATARIHI DATETIME
DECLARE @ISTENENMIKTAR FLOAT
DECLARE @STOKKODU NVARCHAR(25)
DECLARE @DEPOKODU INT

DECLARE @IRSALIYESERI NVARCHAR (100)
DECLARE @IRSALIYESIRA BIGINT
DECLARE @GIRISTARIHI DATETIME
DECLARE @GIRISMIKTARI FLOAT
DECLARE @GIRISBIRIMFIYATI FLOAT
DECLARE @PARTIKODU NVARCHAR (100)
DECLARE @DEPODAKIMIKTAR FLOAT
DECLARE @GIRISZAMANI DATETIME


DECLARE @ALISTAKIPTABLOSU TABLE
(
IRSALIYESERI NVARCHAR (100),
IRSALIYESIRA BIGINT,
GIRISTARIHI DATETIME,
STOKKODU NVARCHAR(25),
ALISMIKTARI FLOAT,
NETFIYAT FLOAT,
PARTIKODU NVARCHAR (100),
GIRISZAMANI DATETIME
)

DECLARE @SATISIRSALIYESERI NVARCHAR(100)
DECLARE @SATISIRSALIYESIRA BIGINT
DECLARE @SATISTARIHI DATETIME
DECLARE @SATISSTOKKODU NVARCHAR(50)
DECLARE @SATISMIKTARI FLOAT
DECLARE @MUSTERIKODU NVARCHAR(50)
DECLARE @SATISNETFIYAT FLOAT
DECLARE @SATISPARTIKODU NVARCHAR (100)
DECLARE @SATISZAMANI DATETIME



DECLARE @SATISTAKIPTABLOSU TABLE
(
--ID int IDENTITY(1,1) PRIMARY KEY,
IRSALIYESERI NVARCHAR (100),
IRSALIYESIRA BIGINT,
SATISTARIHI DATETIME,
STOKKODU NVARCHAR(25),
MUSTERIKODU NVARCHAR (50),
NETFIYAT FLOAT,
PARTIKODU NVARCHAR (100),
ELDEKIMIKTAR FLOAT,
SATISMIKTARI FLOAT,
KALAN FLOAT,
PARTININMALIYETI FLOAT,
ZAMAN DATETIME,
ACIKLAMA NVARCHAR(50)
)

declare @FATURASTOKKODU nvarchar(50)
DECLARE @FATURASERI NVARCHAR(50)
DECLARE @FATURASIRA BIGINT

DECLARE CursorFaturalar CURSOR SCROLL FOR
SELECT DISTINCT sth_stok_kod,sth_tarih,sth_cikis_depo_no,sth_evrakno_seri,sth_evrakno_sira FROM STOK_HAREKETLERI,CARI_HESAP_HAREKETLERI CHH,CARI_HESAPLAR CH WHERE CH.cari_kod=CHH.cha_kod and CHH.cha_Guid=sth_fat_uid " + _WhereEkWithFaturaTarihi + _WhereEkWithFaturaTarihi2 + _WhereEkWithPLasiyeKodu;
                    #endregion
                    sqlStr = sqlStr + " " +
                    #region

 @"OPEN CursorFaturalar
FETCH NEXT FROM CursorFaturalar INTO @FATURASTOKKODU,@FATURATARIHI,@DEPOKODU,@FATURASERI,@FATURASIRA
	WHILE @@FETCH_STATUS = 0
	BEGIN



SET @STOKKODU=@FATURASTOKKODU
SET @FATURATARIHI=@FATURATARIHI





DECLARE @ELDEKIMIKTAR FLOAT
DECLARE @KALAN FLOAT

DECLARE @SATISMIKTARIBOL FLOAT
DECLARE @STOKEKLENEN FLOAT    
SET @STOKEKLENEN=0

SET @ELDEKIMIKTAR =0
SET @KALAN=0

SET @SATISMIKTARIBOL =0



DECLARE CursorPartilotGibi CURSOR SCROLL FOR--LOCAL READ_ONLY FAST_FORWARD FOR
--ALIS FATURALARININ HER GIRISINE BIR PARTILOT MUS GIBI DAVRANMASINI SAĞLADIK HER TARIHINE VE HER FARKLI FIYATINA BIR LOT VERDIK
--TEKER TEKER HER LOTUN HARCANMASINI SAĞLAYACAĞIZ 
select T1.IRSALIYESERI,T1.IRSALIYESIRA,T1.GIRISTARIHI,T1.STOKKODU,T1.GIRISMIKTARI,T1.NETFIYAT,PARTIKODU=('BELGENO:'+ T1.IRSALIYESERI+'-'+convert(nvarchar(25), T1.IRSALIYESIRA)+ '|SK:' + T1.STOKKODU +'|TAR:' + convert(nvarchar(11), T1.GIRISTARIHI, 104) + '|FYT:' + convert(nvarchar(10),T1.NETFIYAT) + '|Miktar:' +  convert(nvarchar(10),T1.GIRISMIKTARI)),T1.GIRISZAMANI FROM
(
SELECT 
IRSALIYESERI = sth_evrakno_seri,
IRSALIYESIRA=sth_evrakno_sira,
GIRISTARIHI=sth_tarih,
STOKKODU=sto_kod,
GIRISMIKTARI=sth_miktar,
NETFIYAT=ISNULL(
CASE WHEN sth_tutar=0 Then
dbo.mbt_StokBirimGirisMaliyetiYilveAy(sth_stok_kod,@DEPOKODU,0,YEAR(sth_tarih),MONTH(sth_tarih))
else
dbo.fn_StokHareketNetBirimFiyat(
sth_tutar,
sth_iskonto1,
sth_iskonto2,
sth_iskonto3,
sth_iskonto4,
sth_iskonto5,
sth_iskonto6,
sth_masraf1,
sth_masraf2,
sth_masraf3,
sth_masraf4,
sth_otvtutari,
sth_oivtutari,
sth_tip,
0,
sth_har_doviz_kuru,
sth_alt_doviz_kuru,
sth_stok_doviz_kuru,
nullif(sth_miktar,0))
end
,0),
GIRISZAMANI=sth_create_date
FROM STOKLAR , STOK_HAREKETLERI WHERE sth_tip=0 and sth_cins IN(0,1,2) AND sth_normal_iade=0 and sth_evraktip IN (3,13) AND sth_stok_kod=sto_kod and sto_kod=@STOKKODU AND sth_tarih<=@FATURATARIHI and sth_giris_depo_no=@DEPOKODU " +
 " AND sth_tarih>=convert (date,DATEADD(YEAR,DATEDIFF(YEAR,0,GETDATE()),0))" +
@"
) T1
GROUP BY T1.IRSALIYESERI,T1.IRSALIYESIRA,T1.GIRISTARIHI,T1.STOKKODU,T1.GIRISMIKTARI,T1.NETFIYAT,T1.GIRISZAMANI
ORDER BY T1.GIRISTARIHI ASC, T1.GIRISZAMANI ASC

OPEN CursorPartilotGibi
FETCH NEXT FROM CursorPartilotGibi INTO @IRSALIYESERI,@IRSALIYESIRA,@GIRISTARIHI,@STOKKODU,@GIRISMIKTARI,@GIRISBIRIMFIYATI,@PARTIKODU,@GIRISZAMANI
	WHILE @@FETCH_STATUS = 0
	BEGIN
		--alıs takıp tablosuna ekledık doĞru çalışıyor
		SET @ELDEKIMIKTAR = @GIRISMIKTARI 
		
		--SIMDI BIR CURSOR ILE DAHA ÇALIŞIP SATIS FATURALARINA YEDIREREK DEPODA KALAN MIKTARLARI BULALIM
		DECLARE CursorSatisFaturalari CURSOR SCROLL FOR-- LOCAL READ_ONLY FAST_FORWARD FOR
		SELECT 
		SATISIRSALIYESERI=SH.sth_evrakno_seri,
		SATISIRSALIYESIRA=SH.sth_evrakno_sira,
		SATISTARIHI=SH.sth_tarih,
		SATISSTOKKODU=SH.sth_stok_kod,
		MUSTERIKODU=SH.sth_cari_kodu,
		SATISMIKTARI = SH.sth_miktar ,		
		SATISNETFIYAT=ISNULL(dbo.fn_StokHareketNetBirimFiyat(
SH.sth_tutar,
SH.sth_iskonto1,
SH.sth_iskonto2,
SH.sth_iskonto3,
SH.sth_iskonto4,
SH.sth_iskonto5,
SH.sth_iskonto6,
SH.sth_masraf1,
SH.sth_masraf2,
SH.sth_masraf3,
SH.sth_masraf4,
SH.sth_otvtutari,
SH.sth_oivtutari,
SH.sth_tip,
0,
SH.sth_har_doviz_kuru,
SH.sth_alt_doviz_kuru,
SH.sth_stok_doviz_kuru,
nullif(SH.sth_miktar,0)),0),ZAMAN=SH.sth_create_date

		FROM STOK_HAREKETLERI SH WHERE SH.sth_tip=1 and SH.sth_cins IN(0,1,2) AND SH.sth_normal_iade=0 and SH.sth_evraktip IN (0,1,2,4,6,15,17) AND SH.sth_stok_kod=@STOKKODU and SH.sth_tarih>=@GIRISTARIHI AND SH.sth_tarih>=convert (date,DATEADD(YEAR,DATEDIFF(YEAR,0,GETDATE()),0)) ORDER BY SH.sth_create_date ASC
		OPEN CursorSatisFaturalari
		FETCH NEXT FROM CursorSatisFaturalari INTO @SATISIRSALIYESERI,@SATISIRSALIYESIRA,@SATISTARIHI,@SATISSTOKKODU, @MUSTERIKODU,@SATISMIKTARI,@SATISNETFIYAT,@SATISZAMANI
		WHILE @@FETCH_STATUS = 0 AND @ELDEKIMIKTAR>0
	
		
		BEGIN				
				
				--@KALAN DEPODAKI MIKTARI TUTUYOR
				SET @KALAN= @ELDEKIMIKTAR - @SATISMIKTARI
				IF @KALAN<=0 SET @KALAN=0
				IF @KALAN>=0 AND @ELDEKIMIKTAR>=@SATISMIKTARI
					BEGIN
					SET @SATISMIKTARI=@SATISMIKTARI -@ELDEKIMIKTAR
						
							INSERT INTO @SATISTAKIPTABLOSU VALUES (@SATISIRSALIYESERI,@SATISIRSALIYESIRA,@SATISTARIHI,@SATISSTOKKODU,@MUSTERIKODU,@SATISNETFIYAT,@PARTIKODU,@ELDEKIMIKTAR,@STOKEKLENEN,@KALAN,@GIRISBIRIMFIYATI,@SATISZAMANI,'11111')						
						
					END
				ELSE
					BEGIN
						SET @SATISMIKTARI=@SATISMIKTARI -@ELDEKIMIKTAR
						SET @STOKEKLENEN = @SATISMIKTARI
						INSERT INTO @SATISTAKIPTABLOSU VALUES (@SATISIRSALIYESERI,@SATISIRSALIYESIRA,@SATISTARIHI,@SATISSTOKKODU,@MUSTERIKODU,@SATISNETFIYAT,@PARTIKODU,@ELDEKIMIKTAR,@STOKEKLENEN,@KALAN,@GIRISBIRIMFIYATI,@SATISZAMANI,'22222')								
						
					END
					
				FETCH NEXT FROM CursorSatisFaturalari INTO @SATISIRSALIYESERI,@SATISIRSALIYESIRA,@SATISTARIHI,@SATISSTOKKODU, @MUSTERIKODU,@SATISMIKTARI,@SATISNETFIYAT,@SATISZAMANI
			SET @ELDEKIMIKTAR=@KALAN
			
			
		END
		

		CLOSE CursorSatisFaturalari
		DEALLOCATE CursorSatisFaturalari
		
		

		INSERT INTO @ALISTAKIPTABLOSU VALUES(@IRSALIYESERI,@IRSALIYESIRA,@GIRISTARIHI,@STOKKODU,@GIRISMIKTARI,@GIRISBIRIMFIYATI,@PARTIKODU,@GIRISZAMANI)
		--ALIS FATURALARININ HER GIRISINE BIR PARTILOT MUS GIBI DAVRANMASINI SAĞLADIK HER TARIHINE VE HER FARKLI FIYATINA BIR LOT VERDIK
		FETCH NEXT FROM CursorPartilotGibi INTO @IRSALIYESERI,@IRSALIYESIRA,@GIRISTARIHI,@STOKKODU,@GIRISMIKTARI,@GIRISBIRIMFIYATI,@PARTIKODU,@GIRISZAMANI
	END
CLOSE CursorPartilotGibi
DEALLOCATE CursorPartilotGibi

FETCH NEXT FROM CursorFaturalar INTO @FATURASTOKKODU,@FATURATARIHI,@DEPOKODU,@FATURASERI,@FATURASIRA
end
CLOSE CursorFaturalar
DEALLOCATE CursorFaturalar

--SELECT * FROM @ALISTAKIPTABLOSU ORDER BY GIRISZAMANI ASC
--SELECT IRSALIYESERI,IRSALIYESIRA,SATISTARIHI,STOKKODU,MUSTERIKODU,NETFIYAT,ELDEKIMIKTAR,SATISMIKTARI,KALAN,PARTININMALIYETI,ZAMAN,ACIKLAMA INTO #GECICITABLO FROM @SATISTAKIPTABLOSU ST WHERE STOKKODU=@STOKKODU AND IRSALIYESIRA='73310'  GROUP BY IRSALIYESERI,IRSALIYESIRA,SATISTARIHI,STOKKODU,MUSTERIKODU,NETFIYAT,ELDEKIMIKTAR,SATISMIKTARI,KALAN,PARTININMALIYETI,ZAMAN,ACIKLAMA  ORDER BY ZAMAN ASC

--SELECT * FROM #GECICITABLO
--SELECT IRSALIYESERI,IRSALIYESIRA,SATISTARIHI,STOKKODU,MUSTERIKODU,NETFIYAT,ELDEKIMIKTAR,SATISMIKTARI,KALAN,PARTIKODU,PARTININMALIYETI,ZAMAN,ACIKLAMA FROM @SATISTAKIPTABLOSU ST WHERE STOKKODU=@STOKKODU AND IRSALIYESIRA='73310' GROUP BY IRSALIYESERI,IRSALIYESIRA,SATISTARIHI,STOKKODU,MUSTERIKODU,NETFIYAT,ELDEKIMIKTAR,SATISMIKTARI,KALAN,PARTININMALIYETI,ZAMAN,ACIKLAMA ,PARTIKODU ORDER BY ZAMAN ASC
--SELECT STOKKODU,SATISMIKTARI=SUM(SATISMIKTARI),PARTININMALIYETI FROM @SATISTAKIPTABLOSU ST WHERE IRSALIYESIRA=@FATURASIRA GROUP BY PARTININMALIYETI,STOKKODU

select 
T3.*,
HesaplananKarOrani = (1 - Round(T3.EsasMaliyet * IstenenMiktar / T3.AraToplam, 2)) * 100,
HesaplananKarToplami = Round((T3.AraToplam - T3.EsasMaliyet * IstenenMiktar), 2),
PrimDusulmusMaliyet = (EsasMaliyet * IstenenMiktar * (100 - TedarikciPrimOrani + MusteriPrimPrimOrani) / 100),
PrimDusulmusKarOrani = (1 - Round((EsasMaliyet * IstenenMiktar * (100 - TedarikciPrimOrani + MusteriPrimPrimOrani) / 100) / T3.AraToplam, 2)) * 100,
PrimDusulmusKarToplami = Round((T3.AraToplam - (EsasMaliyet * IstenenMiktar * (100 - TedarikciPrimOrani + MusteriPrimPrimOrani) / 100)), 2)
FROM
(
SELECT
T2.*,
EsasMaliyet = (CASE WHEN T2.PARTININMALIYETI IS NULL THEN (case When (Case When T2.DepodakiOncekiMiktar > T2.IstenenMiktar Then T2.DepoyaSonGirisFiyati Else T2.DonemMaliyetiYeni End)=0 Then dbo.mbt_Stok_Son_Giris_Fiyati(StokKodu, Tarih, 0) Else (Case When T2.DepodakiOncekiMiktar > T2.IstenenMiktar Then T2.DepoyaSonGirisFiyati Else T2.DonemMaliyetiYeni End) End)  ELSE T2.PARTININMALIYETI END)
FROM
(
SELECT
T1.*,
DonemMaliyetiYeni = (Case When T1.DonemMaliyeti = 0 Then T1.DepoyaSonGirisFiyati Else T1.DonemMaliyeti End)

FROM
(
SELECT
EvrakSeri = sth_evrakno_seri,
EvrakSira = sth_evrakno_sira,
MusteriKodu = cari_kod,
Unvan = cari_unvan1,
PlasiyerKodu = cari_temsilci_kodu,
Tarih = sth_tarih,
StokKodu = S.sto_kod,
StokAdi = S.sto_isim,
DepoNo = sth_giris_depo_no,

DepodakiOncekiMiktar = dbo.fn_DepodakiMiktar(sth_stok_kod, sth_giris_depo_no, sth_tarih - 1),
DepodakiMiktar = dbo.fn_DepodakiMiktar(sth_stok_kod, sth_giris_depo_no, sth_tarih) + sth_miktar,
FaturadakiMiktar=sth_miktar,
IstenenMiktar = (case when MALIYETTABLOMUZ.SATISMIKTARI IS NULL then sth_miktar else (  case when MALIYETTABLOMUZ.SATISMIKTARI>sth_miktar Then sth_miktar else MALIYETTABLOMUZ.SATISMIKTARI end ) END),

BirimFiyati = sth_tutar / sth_miktar,
DepoyaSonGirisFiyati = dbo.mbt_Stok_Son_Giris_Fiyati(sth_stok_kod, sth_tarih, 0),
--DepoyaSonGirisFiyati_OLD = dbo.mbt_Stok_Fifo_Fiyati(sth_stok_kod, sth_giris_depo_no, sth_tarih, sth_miktar),
NetFiyati = ((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5 - sth_iskonto6) / sth_miktar),


DonemMaliyeti = (dbo.mbt_StokBirimGirisMaliyetiYilveAy(sth_stok_kod, 1, 0, Year(sth_tarih), Month(sth_tarih))),

BrutToplam = sth_tutar*(case when MALIYETTABLOMUZ.SATISMIKTARI IS NULL then sth_miktar else (  case when MALIYETTABLOMUZ.SATISMIKTARI>sth_miktar Then sth_miktar else MALIYETTABLOMUZ.SATISMIKTARI end ) END)/sth_miktar,
IskontoToplami = (sth_iskonto1 + sth_iskonto2 + sth_iskonto3 + sth_iskonto4 + sth_iskonto5 + sth_iskonto6)*(case when MALIYETTABLOMUZ.SATISMIKTARI IS NULL then sth_miktar else (  case when MALIYETTABLOMUZ.SATISMIKTARI>sth_miktar Then sth_miktar else MALIYETTABLOMUZ.SATISMIKTARI end ) END)/sth_miktar,
AraToplam = (sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5 - sth_iskonto6)*(case when MALIYETTABLOMUZ.SATISMIKTARI IS NULL then sth_miktar else (  case when MALIYETTABLOMUZ.SATISMIKTARI>sth_miktar Then sth_miktar else MALIYETTABLOMUZ.SATISMIKTARI end ) END)/sth_miktar,
MasrafToplam = (sth_masraf1 + sth_masraf2 + sth_masraf3 + sth_masraf4)*(case when MALIYETTABLOMUZ.SATISMIKTARI IS NULL then sth_miktar else (  case when MALIYETTABLOMUZ.SATISMIKTARI>sth_miktar Then sth_miktar else MALIYETTABLOMUZ.SATISMIKTARI end ) END)/sth_miktar,
VergiToplami = sth_vergi*(case when MALIYETTABLOMUZ.SATISMIKTARI IS NULL then sth_miktar else (  case when MALIYETTABLOMUZ.SATISMIKTARI>sth_miktar Then sth_miktar else MALIYETTABLOMUZ.SATISMIKTARI end ) END)/sth_miktar,
MasrafVergiToplami = (sth_masraf_vergi)*(case when MALIYETTABLOMUZ.SATISMIKTARI IS NULL then sth_miktar else (  case when MALIYETTABLOMUZ.SATISMIKTARI>sth_miktar Then sth_miktar else MALIYETTABLOMUZ.SATISMIKTARI end ) END)/sth_miktar,
GenelToplam = ((sth_tutar - sth_iskonto1 - sth_iskonto2 - sth_iskonto3 - sth_iskonto4 - sth_iskonto5 - sth_iskonto6) + sth_vergi)*(case when MALIYETTABLOMUZ.SATISMIKTARI IS NULL then sth_miktar else (  case when MALIYETTABLOMUZ.SATISMIKTARI>sth_miktar Then sth_miktar else MALIYETTABLOMUZ.SATISMIKTARI end ) END)/sth_miktar,

TedarikciPrimOrani =  ISNULL( (SELECT  Cast((Case When ISNULL(REPLACE(CHT.cari_kampanyakodu,',','.'), 0) = '' Then Cast(0 as decimal(10, 5)) Else ISNULL(REPLACE(CHT.cari_kampanyakodu,',','.'), 0) End) as decimal(10, 2)) FROM CARI_HESAPLAR CHT WHERE CHT.cari_kod=(SELECT TOP 1 SHI.sth_cari_kodu FROM STOK_HAREKETLERI SHI where SHI.sth_stok_kod=SH.sth_stok_kod and SHI.sth_tip=0 and SHI.sth_normal_iade=0 and SHI.sth_tarih<=SH.sth_tarih ORDER BY SHI.sth_tarih desc)),0),
MusteriPrimPrimOrani = ISNULL(Cast((Case When ISNULL(REPLACE(cari_pasaport_no,',','.'), 0) = '' Then Cast(0 as decimal(10, 5)) Else ISNULL(REPLACE(cari_pasaport_no,',','.'), 0) End) as decimal(10, 2)),0),
MALIYETTABLOMUZ.SATISMIKTARI,
MALIYETTABLOMUZ.PARTININMALIYETI
FROM STOK_HAREKETLERI SH WITH(NOLOCK) left outer join (SELECT IRSALIYESERI,IRSALIYESIRA,STOKKODU,SATISMIKTARI=SUM(SATISMIKTARI),PARTININMALIYETI FROM @SATISTAKIPTABLOSU GROUP BY STOKKODU,PARTININMALIYETI,IRSALIYESERI,IRSALIYESIRA) MALIYETTABLOMUZ ON SH.sth_evrakno_seri=MALIYETTABLOMUZ.IRSALIYESERI AND SH.sth_evrakno_sira=MALIYETTABLOMUZ.IRSALIYESIRA AND SH.sth_stok_kod=MALIYETTABLOMUZ.STOKKODU,STOKLAR S, CARI_HESAPLAR CH, CARI_HESAP_HAREKETLERI CHH 
WHERE CHH.cha_kod=SH.sth_cari_kodu and CHH.cha_Guid=SH.sth_fat_uid and CHH.cha_kod=CH.cari_kod and CHH.CHA_Guid=SH.sth_fat_uid and CH.cari_kod = sth_cari_kodu and S.sto_kod = SH.sth_stok_kod and SH.sth_tip=1 and SH.sth_evraktip IN(1,4) AND SH.sth_normal_iade = 0 ";
                    // Adds the same date and representative filters to T1. The closing text below
                    // then finishes the T1/T2/T3 nesting: T2 replaces a zero period cost with the
                    // last entry price. T3 takes EsasMaliyet as the lot cost when present.
                    // Otherwise it uses the last entry price if the prior warehouse stock exceeds
                    // IstenenMiktar, else the period cost, with a fallback to
                    // mbt_Stok_Son_Giris_Fiyati when that is 0. Trace: cost 60, quantity 4 and
                    // AraToplam 400 give a ratio of 40. With a supplier premium of 5 and a
                    // customer premium of 2, the cost is scaled by 97/100 to 232.8, giving a ratio
                    // of 42 and a total of 167.2.
                    sqlStr = sqlStr + _WhereEkWithFaturaTarihi + _WhereEkWithFaturaTarihi2 + _WhereEkWithPLasiyeKodu;
                    sqlStr = sqlStr +
                    @") T1

) T2
) T3 ";
#endregion
                    SqlCommand cmd = new SqlCommand(sqlStr, con);
                    DataSet dataSet = new DataSet();
                    dataSet.Clear();
                    gridControl1.Refresh();
                    gridControl1.RefreshDataSource();
                    // The grid is detached before the fill, so if the query fails it stays empty
                    // rather than showing the previous result.
                    gridControl1.DataSource = null;
                    con.Open();
                    // The adapter builds its own SelectCommand from sqlStr on the open connection.
                    // The parameters must be added to that command, since it is the one that runs.
                    SqlDataAdapter adapter = new SqlDataAdapter(sqlStr, con);
                    // Zero removes the ADO.NET time limit, which the nested cursor work can
                    // exceed.
                    adapter.SelectCommand.CommandTimeout = 0;
                    adapter.SelectCommand.Parameters.AddWithValue("@BasTarih", _bastarih);
                    adapter.SelectCommand.Parameters.AddWithValue("@BitTarih", _bittarih);
                    adapter.SelectCommand.Parameters.AddWithValue("@PlasiyerKodu", Plasiyer_degerleri[0]);
                    // The cursors and inserts return no result sets, and the diagnostic SELECTs
                    // are commented out. The final SELECT is therefore Tables[0].
                    adapter.Fill(dataSet);
                    gridControl1.Refresh();
                    gridControl1.RefreshDataSource();
                    gridControl1.DataSource = null;
                    gridControl1.DataSource = dataSet.Tables[0];
                    con.Close();

                }
                catch (Exception ex)
                {
                    // Only the message is kept here. It is shown after the splash is closed below,
                    // so the message box does not appear behind the wait form.
                    con.Close();
                    hata = ex.Message;
                }

                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
                DateTime dtStop2 = System.DateTime.Now;
                // The timing covers the splash, the query and the binding, from just before the
                // splash opens; a failure is shown instead.
                RaporOlusturulmaSuresi(dtStart, dtStop2);
                if (hata != null) { lblRaporSuresi.Text = "Rapor oluşturulamadı."; System.Windows.Forms.MessageBox.Show(hata, "Hata"); }


                // Reads the grid's footer summary values for the newly bound data. If either one
                // is null, the profit label is left unchanged.
                object o3 = gridView1.Columns["AraToplam"].SummaryItem.SummaryValue;
                object o4 = gridView1.Columns["PrimDusulmusKarToplami"].SummaryItem.SummaryValue;

                if (o3 != null && o4 != null)
                {
                    double rt3 = Convert.ToDouble(o3);
                    double leta = Convert.ToDouble(o4);
                    // A zero premium-adjusted profit sum shows a fixed 0.00. Otherwise the ratio
                    // is that sum over the AraToplam sum, times 100. For example, 167.2 over 400
                    // shows 41.80, formatted with the current culture.
                    if (leta == 0)
                    {
                        lblFaturaKarligi.Text = "Fatura Kar Oranı : %0.00";
                    }
                    else
                    {
                        lblFaturaKarligi.Text = "Fatura Kar Oranı : %" + string.Format("{0:n2}", (leta / rt3) * 100);
                    }
                }
            }
        }
    }
}
