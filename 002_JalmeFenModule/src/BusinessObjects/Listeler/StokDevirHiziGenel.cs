/*
 * Maps rows of view_StokDevirHiziGenel to stock-turnover figures over a start-to-end date range
 * rather than a single month. Each row holds warehouse, item, brand, opening, closing and outgoing
 * quantities, and a turnover ratio.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;

namespace JalmeFen.Module.BusinessObjects.Listeler
{
    [XafDisplayName("Stok Devir Hızı Genel")]
    [XafDefaultProperty("StokKodu")]
    [NavigationItem(false)]
    [Persistent("view_StokDevirHiziGenel")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    public class StokDevirHiziGenel : XPLiteObject
    {
        [Key(true)]
        [Persistent("Oid")]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        public Guid Oid { get; set; }

        public DateTime BaslangicTarihi { get; set; }
        public DateTime BitisTarihi { get; set; }
        public int DepoKodu { get; set; }
        public string StokKodu { get; set; }
        public string StokAdi { get; set; }
        public string MarkaKodu { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double DonemBasiMiktar { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double DonemSonuMiktar { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double DonemIciCikanMiktar { get; set; }
        
        /// <summary>
        /// The property shares its name with the StokDevirHizi class but is a plain double here.
        /// Its n6 format shows six decimals.
        /// </summary>
        [ModelDefault("DisplayFormat", "n6")]
        [ModelDefault("EditMask", "n6")]
        public double StokDevirHizi { get; set; }

        /// <summary>
        /// Only the base call runs here. A new instance therefore keeps DateTime.MinValue for both
        /// dates and 0 for DepoKodu, unlike the monthly StokDevirHizi class, which presets its
        /// period and warehouse.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        public StokDevirHiziGenel(Session session) : base(session) { }
    }
}
