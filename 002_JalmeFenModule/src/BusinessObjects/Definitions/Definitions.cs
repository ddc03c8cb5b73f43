using System;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Base.General;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using DevExpress.Xpo;
using JalmeFen.Module.BusinessObjects.Enums;

namespace JalmeFen.Module.BusinessObjects.Definitions
{
    /// <summary>
    /// Customer agreement record holding one customer, a timestamp, a note of up to 255 characters
    /// and one attached file, and FileAttachment aims XAF's attachment actions at the FileData
    /// member. As an XPLiteObject it has no deferred-deletion or optimistic-locking columns, so a
    /// delete removes the row.
    /// </summary>
    [DevExpress.ExpressApp.DC.XafDefaultProperty("Musteri")]
    [FileAttachment("FileData")]
    [ImageName("BO_Person")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Müşteri")]
    public class MusteriAnlasmalari : XPLiteObject
    {

        /// <summary>
        /// Backing fields are written only through SetPropertyValue, so XPO marks the object
        /// modified and raises change notifications.
        /// </summary>
        private int mbtId;

        private Musteri musteri;

        private DateTime tarih;

        private string aciklama;

        private FileData fileData;

        public MusteriAnlasmalari(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        [Key(AutoGenerate = true), Persistent("MbtId")]
        public int MbtId
        {
            get { return mbtId; }
            set { SetPropertyValue(nameof(MbtId), ref mbtId, value); }
        }

        /// <summary>
        /// Persisted in column Musteri_kodu as the chosen customer's Kodu. No foreign-key
        /// constraint is created, so the schema does not tie this column to the customer rows.
        /// </summary>
        [XafDisplayName("Musteri"), NoForeignKey, Persistent("Musteri_kodu")]
        public Musteri Musteri { get => musteri; set => SetPropertyValue<Musteri>(nameof(Musteri), ref musteri, value); }

        /// <summary>
        /// Has no setter, so XPO does not persist it. It reads the title live from the linked
        /// customer, returns null while no customer is set, and is shown only in the list view.
        /// </summary>
        [XafDisplayName("Ünvan")]
        [VisibleInDetailView(false)]
        [VisibleInListView(true)]
        public string Unvan { get { return this.Musteri?.Unvan; } }

        /// <summary>
        /// Required, and edited and displayed down to the second, for example 05.03.2024 14:30:00.
        /// </summary>
        [XafDisplayName("Tarih")]
        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm:ss")]
        [ModelDefault("DisplayFormat", "dd.MM.yyyy HH:mm:ss")]
        [RuleRequiredField()]
        public DateTime Tarih
        {
            get { return tarih; }
            set { SetPropertyValue(nameof(Tarih), ref tarih, value); }
        }

        [Size(255), XafDisplayName("Açıklama")]
        public string Aciklama
        {
            get { return aciklama; }
            set { SetPropertyValue(nameof(Aciklama), ref aciklama, value); }
        }

        /// <summary>
        /// Aggregated, so the file object is saved and deleted together with its owner.
        /// ExpandObjectMembers.Never keeps its inner members from showing up as separate columns.
        /// </summary>
        [DevExpress.Xpo.Aggregated()]
        [ExpandObjectMembers(ExpandObjectMembers.Never)]
        public FileData FileData
        {
            get { return fileData; }
            set { SetPropertyValue(nameof(FileData), ref fileData, value); }
        }

    }

    /// <summary>
    /// Pairs a brand with a price-list code. NavigationItem(false) keeps it out of the navigation
    /// menu.
    /// </summary>
    [XafDisplayName("Bedelsiz Ürün Maliyeti Tanımlama")]
    [XafDefaultProperty("Marka")]
    [ImageName("Price")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem(false)]
    public class BedelsizUrun : XPLiteObject
    {

        private int mbtId;

        private Marka marka;

        private string fiyatListesiKodu;

        public BedelsizUrun(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        [Key(AutoGenerate = true), Persistent("MbtId")]
        public int MbtId
        {
            get { return mbtId; }
            set { SetPropertyValue(nameof(MbtId), ref mbtId, value); }
        }

        /// <summary>
        /// Optional brand link stored in Marka_kodu as the brand's Kodu.
        /// </summary>
        [XafDisplayName("Marka"), NoForeignKey, Persistent("Marka_kodu")]
        public Marka Marka { get => marka; set => SetPropertyValue<Marka>(nameof(Marka), ref marka, value); }

        /// <summary>
        /// Required code of at most 50 characters.
        /// </summary>
        [XafDisplayName("Fiyat Listesi Kodu"), Size(50), RuleRequiredField()]
        public string FiyatListesiKodu
        {
            get { return fiyatListesiKodu; }
            set { SetPropertyValue(nameof(FiyatListesiKodu), ref fiyatListesiKodu, value); }
        }

    }


    /// <summary>
    /// Depot rows mapped to view_Depo and keyed by the code string. The auto-properties bypass
    /// SetPropertyValue, so edits raise no change notifications.
    /// </summary>
    [XafDisplayName("Depolar")]
    [XafDefaultProperty("Kodu")]
    [ImageName("Mark")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("view_Depo")]
    public class Depo : XPLiteObject
    {
        public Depo(DevExpress.Xpo.Session session) : base(session) { }

        [DevExpress.Xpo.Key]
        public string Kodu { get; set; }

        public string Adi { get; set; }
    }

    /// <summary>
    /// Day rows mapped to view_Gunler. The date itself is the key, so each Tarih value identifies
    /// one row.
    /// </summary>
    [XafDisplayName("GÜnler")]
    [XafDefaultProperty("Kodu")]
    [ImageName("Mark")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("view_Gunler")]
    public class Gunler : XPLiteObject
    {
        public Gunler(DevExpress.Xpo.Session session) : base(session) { }

        [DevExpress.Xpo.Key]
        public DateTime Tarih { get; set; }
    }

    /// <summary>
    /// Brand rows mapped to view_Marka. Their Kodu is the value that the Marka_kodu columns of
    /// BedelsizUrun and PlasiyerHedefleri hold.
    /// </summary>
    [XafDisplayName("Markalar")]
    [XafDefaultProperty("Kodu")]
    [ImageName("Mark")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("view_Marka")]
    public class Marka : XPLiteObject
    {
        public Marka(DevExpress.Xpo.Session session) : base(session) { }

        [DevExpress.Xpo.Key]
        public string Kodu { get; set; }

        public string Adi { get; set; }
    }

    /// <summary>
    /// Customer rows mapped to view_Musteri. Kodu is the value stored in the Musteri_kodu columns
    /// of the agreement, commitment and target classes.
    /// </summary>
    [XafDisplayName("Müşterilerimiz")]
    [XafDefaultProperty("Kodu")]
    [ImageName("Customer")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("view_Musteri")]
    public class Musteri : XPLiteObject
    {
        public Musteri(DevExpress.Xpo.Session session) : base(session) { }

        [DevExpress.Xpo.Key]
        public string Kodu { get; set; }

        public string Unvan { get; set; }
        
        /// <summary>
        /// The rate and the three point totals are plain stored doubles, and nothing in this class
        /// derives one from another.
        /// </summary>
        public double PrimOrani { get; set; }
        public double KazanilanToplamPuan { get; set; }
        public double HarcananToplamPuan { get; set; }
        public double KalanToplamPuan { get; set; }
    }



    /// <summary>
    /// Salesperson rows mapped to view_Plasiyer. Their Kodu is what PlasiyerHedefleri stores in
    /// cari_per_kodu.
    /// </summary>
    [XafDisplayName("Plasiyerler")]
    [XafDefaultProperty("Kodu")]
    [ImageName("Person")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("view_Plasiyer")]
    public class Plasiyer : XPLiteObject
    {
        public Plasiyer(DevExpress.Xpo.Session session) : base(session) { }

        [DevExpress.Xpo.Key]
        public string Kodu { get; set; }

        public string Unvan { get; set; }
    }



    /// <summary>
    /// Stock rows mapped to view_Stok. Their Kodu is what PlasiyerHedefleri stores in Stok_kodu.
    /// </summary>
    [XafDisplayName("Stoklar")]
    [XafDefaultProperty("Kodu")]
    [ImageName("Product")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    [Persistent("view_Stok")]
    public class Stok : XPLiteObject
    {
        public Stok(DevExpress.Xpo.Session session) : base(session) { }

        [DevExpress.Xpo.Key]
        public string Kodu { get; set; }

        public string StokAdi { get; set; }
    }

    /// <summary>
    /// Settings row holding a database name, two column names and a stock exclusion criterion as
    /// text. Each of these is required, limited to 50 characters and indexed. Nothing in this class
    /// limits how many rows exist.
    /// </summary>
    [XafDisplayName("Parametreler")]
    [XafDefaultProperty("CariPrimKolonu")]
    [ImageName("Tools")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    public class Parametreler : XPLiteObject
    {
        private int mbtId;

        private string veriTabaniAdi;

        private string cariPrimKolonu;

        private string stokPuanKolonu;

        private string raporDisiStokKriteri;

        private bool aktif;

        public Parametreler(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        [Key(AutoGenerate = true), Persistent("MbtId")]
        public int MbtId
        {
            get { return mbtId; }
            set { SetPropertyValue(nameof(MbtId), ref mbtId, value); }
        }

        [XafDisplayName("Veri Tabani Adi"), Size(50), RuleRequiredField(), Indexed()]
        public string VeriTabaniAdi
        {
            get { return veriTabaniAdi; }
            set { SetPropertyValue(nameof(VeriTabaniAdi), ref veriTabaniAdi, value); }
        }

        [XafDisplayName("Cari Prim Kolonu"), Size(50), RuleRequiredField(), Indexed()]
        public string CariPrimKolonu
        {
            get { return cariPrimKolonu; }
            set { SetPropertyValue(nameof(CariPrimKolonu), ref cariPrimKolonu, value); }
        }

        [XafDisplayName("Stok Puan Okunacak Kolonu"), Size(50), RuleRequiredField(), Indexed()]
        public string StokPuanKolonu
        {
            get { return stokPuanKolonu; }
            set { SetPropertyValue(nameof(StokPuanKolonu), ref stokPuanKolonu, value); }
        }

        [XafDisplayName("Raporlanmayacak Stok Kriteri"), Size(50), RuleRequiredField(), Indexed()]
        public string RaporDisiStokKriteri
        {
            get { return raporDisiStokKriteri; }
            set { SetPropertyValue(nameof(RaporDisiStokKriteri), ref raporDisiStokKriteri, value); }
        }

        /// <summary>
        /// Hidden from detail, list and lookup views, so users cannot change it through the
        /// generated UI.
        /// </summary>
        [XafDisplayName("Aktif")]
        [VisibleInDetailView(false), VisibleInListView(false), VisibleInLookupListView(false)]
        public bool Aktif
        {
            get => aktif;
            set => SetPropertyValue(nameof(Aktif), ref aktif, value);
        }
    }

    /// <summary>
    /// Sales target for one salesperson over a date range and period, with an amount and a target
    /// kind.
    /// </summary>
    [XafDisplayName("Plasiyer Hedefleri")]
    [XafDefaultProperty("Plasiyer")]
    [ImageName("Categorize")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Tanımlar")]
    public class PlasiyerHedefleri : XPLiteObject
    {
        private int mbtId;

        private string aciklama;

        private PlasiyerHedefTipi plasiyerHedefTipi;

        private Plasiyer plasiyer;

        private Peryod peryod;

        private Marka marka;

        private	Stok stok;

        private Musteri musteri;

        private DateTime baslangicTarihi;

        private DateTime bitisTarihi;

        private double tutar;

        public PlasiyerHedefleri(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        [Key(AutoGenerate = true), Persistent("MbtId")]
        public int MbtId
        {
            get { return mbtId; }
            set { SetPropertyValue(nameof(MbtId), ref mbtId, value); }
        }

        [XafDisplayName("Açıklama")]
        [Size(100)]
        [RuleRequiredField()]
        public string Aciklama
        {
            get { return aciklama; }
            set { SetPropertyValue(nameof(Aciklama), ref aciklama, value); }
        }

        /// <summary>
        /// Stored as an integer in PlasiyerHedefTipiID. A new object starts at 0, which is
        /// StokHedefi.
        /// </summary>
        [XafDisplayName("Plasiyer Hedef Tipi"), Persistent("PlasiyerHedefTipiID"), RuleRequiredField()]
        public PlasiyerHedefTipi PlasiyerHedefTipi { get => plasiyerHedefTipi; set => SetPropertyValue<PlasiyerHedefTipi>(nameof(PlasiyerHedefTipi), ref plasiyerHedefTipi, value); }

        /// <summary>
        /// Required and indexed. It stores the salesperson's Kodu in cari_per_kodu.
        /// </summary>
        [XafDisplayName("Plasiyer"), NoForeignKey, Persistent("cari_per_kodu"), RuleRequiredField(), Indexed()]
        public Plasiyer Plasiyer { get { return plasiyer; } set { SetPropertyValue(nameof(Plasiyer), ref plasiyer, value); } }

        /// <summary>
        /// Stored as an integer in PeryodID. A new object starts at Seciniz (0).
        /// </summary>
        [XafDisplayName("Peryod"), Persistent("PeryodID"), RuleRequiredField()]
        public Peryod Peryod { get => peryod; set => SetPropertyValue<Peryod>(nameof(Peryod), ref peryod, value); }


        /// <summary>
        /// Brand, stock and customer links carry no required rule, so any of them may be left
        /// empty.
        /// </summary>
        [XafDisplayName("Marka"), NoForeignKey, Persistent("Marka_kodu")]
        public Marka Marka { get => marka; set => SetPropertyValue<Marka>(nameof(Marka), ref marka, value); }

        [XafDisplayName("Stok"), NoForeignKey, Persistent("Stok_kodu")]
        public Stok Stok { get => stok; set => SetPropertyValue<Stok>(nameof(Stok), ref stok, value); }

        [XafDisplayName("Musteri"), NoForeignKey, Persistent("Musteri_kodu")]
        public Musteri Musteri { get => musteri; set => SetPropertyValue<Musteri>(nameof(Musteri), ref musteri, value); }


        /// <summary>
        /// Required start, edited to the second.
        /// </summary>
        [XafDisplayName("Baslangıç Tarihi")]
        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm:ss")]
        [ModelDefault("DisplayFormat", "dd.MM.yyyy HH:mm:ss")]
        [RuleRequiredField()]
        public DateTime BaslangicTarihi
        {
            get { return baslangicTarihi; }
            set { SetPropertyValue(nameof(BaslangicTarihi), ref baslangicTarihi, value); }
        }


        /// <summary>
        /// Required end, edited to the second.
        /// </summary>
        [XafDisplayName("Bitiş Tarihi")]
        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm:ss")]
        [ModelDefault("DisplayFormat", "dd.MM.yyyy HH:mm:ss")]
        [RuleRequiredField()]
        public DateTime BitisTarihi
        {
            get { return bitisTarihi; }
            set { SetPropertyValue(nameof(BitisTarihi), ref bitisTarihi, value); }
        }


        /// <summary>
        /// Target amount kept as a double.
        /// </summary>
        [XafDisplayName("Hedef Tutarı")]
        [RuleRequiredField()]
        public double Tutar { get => tutar; set => SetPropertyValue(nameof(Tutar), ref tutar, value); }


    }






    /// <summary>
    /// Customer commitment record with the same columns and behavior as MusteriAnlasmalari, kept in
    /// its own table. It has no XafDisplayName, so XAF derives its caption from the class name.
    /// </summary>
    [XafDefaultProperty("Musteri")]
    [FileAttachment("FileData")]
    [ImageName("BO_Person")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [NavigationItem("Müşteri")]
    public class MusteriTaahutleri : XPLiteObject
    {

        private int mbtId;

        private Musteri musteri;

        private DateTime tarih;

        private string aciklama;

        private FileData fileData;

        public MusteriTaahutleri(DevExpress.Xpo.Session session)
            : base(session)
        {
        }

        [Key(AutoGenerate = true), Persistent("MbtId")]
        public int MbtId
        {
            get { return mbtId; }
            set { SetPropertyValue(nameof(MbtId), ref mbtId, value); }
        }

        /// <summary>
        /// Stored in Musteri_kodu with no foreign-key constraint, as in the agreement class.
        /// </summary>
        [XafDisplayName("Musteri"), NoForeignKey, Persistent("Musteri_kodu")]
        public Musteri Musteri { get => musteri; set => SetPropertyValue<Musteri>(nameof(Musteri), ref musteri, value); }

        /// <summary>
        /// Unpersisted computed title that is null when no customer is linked.
        /// </summary>
        [XafDisplayName("Ünvan")]
        [VisibleInDetailView(false)]
        [VisibleInListView(true)]
        public string Unvan { get { return this.Musteri?.Unvan; } }

        [XafDisplayName("Tarih")]
        [ModelDefault("EditMask", "dd.MM.yyyy HH:mm:ss")]
        [ModelDefault("DisplayFormat", "dd.MM.yyyy HH:mm:ss")]
        [RuleRequiredField()]
        public DateTime Tarih
        {
            get { return tarih; }
            set { SetPropertyValue(nameof(Tarih), ref tarih, value); }
        }

        [Size(255), XafDisplayName("Açıklama")]
        public string Aciklama
        {
            get { return aciklama; }
            set { SetPropertyValue(nameof(Aciklama), ref aciklama, value); }
        }

        /// <summary>
        /// Owned file that is saved and deleted with this record and is not expanded into columns.
        /// </summary>
        [DevExpress.Xpo.Aggregated()]
        [ExpandObjectMembers(ExpandObjectMembers.Never)]
        public FileData FileData
        {
            get { return fileData; }
            set { SetPropertyValue(nameof(FileData), ref fileData, value); }
        }

    }
}
