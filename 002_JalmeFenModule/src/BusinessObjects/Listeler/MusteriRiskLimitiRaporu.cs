/*
 * Maps rows of view_MusteriRiskLimitiRaporu to objects that pair each customer's defined risk
 * amount and balance with a risk percentage, province and sales rep. The class is kept out of
 * navigation but offered to dashboards and reports. Two appearance rules colour the percentage
 * cell by its size.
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
    [XafDisplayName("Müşteri Risk Limiti Raporu")]
    [XafDefaultProperty("MusteriKodu")]
    [NavigationItem(false)]
    [Persistent("view_MusteriRiskLimitiRaporu")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    [Appearance("MusteriRiskLimitiRaporu-RiskYuzdesi-Yellow", AppearanceItemType = "ViewItem", TargetItems = "RiskYuzdesi", BackColor = "#ffffb3", FontColor = "Black", Criteria = "Abs(RiskYuzdesi) <= 99 && Abs(RiskYuzdesi) >= 70 ")]
    [Appearance("MusteriRiskLimitiRaporu-RiskYuzdesi-Red", AppearanceItemType = "ViewItem", TargetItems = "RiskYuzdesi", BackColor = "#ffb3b3", FontColor = "Black", Criteria = "Abs(RiskYuzdesi) > 99")]
    public class MusteriRiskLimitiRaporu : XPLiteObject
    {
        [Key(true)]
        [Persistent("Oid")]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        public Guid Oid { get; set; }

        public string MusteriKodu { get; set; }
        public string Unvan { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double TanimliRiskTutari { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double Bakiye { get; set; }
        
        public string Il { get; set; }
        public string PlasiyerKodu { get; set; }
        public string PlasiyerAdi { get; set; }
        
        /// <summary>
        /// The appearance rules above refer to this property by name in TargetItems and Criteria.
        /// Renaming it means editing those strings too.
        /// </summary>
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double RiskYuzdesi { get; set; }

        public MusteriRiskLimitiRaporu(Session session) : base(session) { }
    }
}
