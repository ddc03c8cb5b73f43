/*
 * Maps rows of view_SatisIadeRaporu to per-customer figures for one Yil/Ay period. These are
 * turnover, sales, total returned quantity, that quantity split into Saglam and Arizali parts, the
 * amounts for each part, and the sales rep code. The class is hidden from navigation and exposed
 * to dashboards and reports.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;

namespace JalmeFen.Module.BusinessObjects.Listeler
{
    [XafDisplayName("Satış Iade Raporu")]
    [XafDefaultProperty("MusteriKodu")]
    [NavigationItem(false)]
    [Persistent("view_SatisIadeRaporu")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    public class SatisIadeRaporu : XPLiteObject
    {
        [Key(true)]
        [Persistent("Oid")]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        public Guid Oid { get; set; }

        public string MusteriKodu { get; set; }
        public string Unvan { get; set; }
        /// <summary>
        /// Yil and Ay together identify the period a row covers. Unlike StokDevirHizi, no
        /// AfterConstruction presets them here, so a new instance starts with 0 in both.
        /// </summary>
        public int Yil { get; set; }
        public int Ay { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double DonemCirosu { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double DonemSatisi { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double DonemIadeMiktari { get; set; }
        
        /// <summary>
        /// Saglam and Arizali return quantities are separate columns. The class does not check that
        /// they add up to DonemIadeMiktari, so whether they do depends entirely on the view's data.
        /// </summary>
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double SaglamIadeMiktari { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double ArizaliIadeMiktari { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double SaglamIadeTutari { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double ArizaliIadeTutari { get; set; }
        
        public string PlasiyerKodu { get; set; }

        public SatisIadeRaporu(Session session) : base(session) { }
    }
}
