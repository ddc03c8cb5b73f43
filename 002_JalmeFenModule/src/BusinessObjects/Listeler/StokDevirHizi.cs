/*
 * Maps rows of view_StokDevirHizi to monthly stock-turnover figures per warehouse and stock item.
 * Each row holds opening, incoming, outgoing and closing quantities, a turnover ratio, and opening
 * unit and stock costs plus the closing stock cost. New instances created in code get preset Yil,
 * Ay and DepoKodu values from AfterConstruction. Rows loaded from the view keep the values the
 * view returns.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;

namespace JalmeFen.Module.BusinessObjects.Listeler
{
    [XafDisplayName("Stok Devir Hızı")]
    [XafDefaultProperty("StokKodu")]
    [NavigationItem(false)]
    [Persistent("view_StokDevirHizi")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    public class StokDevirHizi : XPLiteObject
    {
        [Key(true)]
        [Persistent("Oid")]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        public Guid Oid { get; set; }

        /// <summary>
        /// Yil and Ay pick the month. AyinIlkGunu and AyinSonGunu hold that month's first and last
        /// day as separate columns, and nothing in this class keeps them consistent with Yil and
        /// Ay.
        /// </summary>
        public int Yil { get; set; }
        public int Ay { get; set; }
        public DateTime AyinIlkGunu { get; set; }
        public DateTime AyinSonGunu { get; set; }
        public int DepoKodu { get; set; }
        public string StokKodu { get; set; }
        public string StokAdi { get; set; }
        public string MarkaKodu { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double DonemBasiMiktar { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double DonemIciGirenMiktar { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double DonemIciCikanMiktar { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double DonemSonuMiktar { get; set; }
        
        /// <summary>
        /// n6 shows six decimals, so a ratio of 0.0123456 displays as 0.012346.
        /// </summary>
        [ModelDefault("DisplayFormat", "n6")]
        [ModelDefault("EditMask", "n6")]
        public double DonemDevirHizi { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double DonemBasiBirimMaliyeti { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double DonemBasiStokMaliyeti { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double DonemSonuStokMaliyeti { get; set; }

        /// <summary>
        /// XPO calls AfterConstruction only for newly created objects, not for ones loaded from the
        /// database, so these defaults never overwrite loaded rows. An object created on a day in
        /// March gets DepoKodu 1, Yil set to the current year and Ay 3.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
            DepoKodu = 1;
            Yil = DateTime.Today.Year;
            Ay = DateTime.Today.Month;
        }

        public StokDevirHizi(Session session) : base(session) { }
    }
}
