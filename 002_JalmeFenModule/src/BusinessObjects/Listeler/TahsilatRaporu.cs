/*
 * Maps rows of view_TahsilatRaporu to per-customer collection figures. Each row holds payment plan
 * and type, Alacak, Borc and balance, defined risk amount, last payment and last order dates,
 * sales rep, and a risk percentage coloured by two appearance rules. The class is hidden from
 * navigation and offered to dashboards and reports.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using DevExpress.ExpressApp.ConditionalAppearance;

namespace JalmeFen.Module.BusinessObjects.Listeler
{
    [XafDisplayName("Tahsilat Raporu")]
    [XafDefaultProperty("MusteriKodu")]
    [NavigationItem(false)]
    [Persistent("view_TahsilatRaporu")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [Appearance("MusteriBakiyeRaporu-RiskYuzdesi-Yellow", AppearanceItemType = "ViewItem", TargetItems = "RiskYuzdesi", BackColor = "#ffffb3", FontColor = "Black", Criteria = "Abs(RiskYuzdesi) <= 99 && Abs(RiskYuzdesi) >= 70 ")]
    [Appearance("MusteriBakiyeRaporu-RiskYuzdesi-Red", AppearanceItemType = "ViewItem", TargetItems = "RiskYuzdesi", BackColor = "#ffb3b3", FontColor = "Black", Criteria = "Abs(RiskYuzdesi) > 99")]
    public class TahsilatRaporu : XPLiteObject
    {
        [Key(true)]
        [Persistent("Oid")]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        public Guid Oid { get; set; }

        public string MusteriKodu { get; set; }
        public string Unvan { get; set; }
        public string OdemePlani { get; set; }
        public string OdemeTipi { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double Alacak { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double Borc { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double Bakiye { get; set; }
        
        public string Il { get; set; }
        public string PlasiyerKodu { get; set; }
        public string PlasiyerAdi { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double TanimliRiskTutari { get; set; }
        
        /// <summary>
        /// These are non-nullable DateTime values, so a new instance holds DateTime.MinValue in
        /// both until they are assigned.
        /// </summary>
        public DateTime SonOdemeTarihi { get; set; }
        public DateTime SonSiparisTarihi { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double RiskYuzdesi { get; set; }

        public TahsilatRaporu(Session session) : base(session) { }
    }
}
