/*
 * Maps each row of the database object view_MusteriBakiyeRaporu to an XPO object that holds a
 * customer's contact fields, sales-rep codes, defined risk amount and balance. The class is listed
 * under the Listeler navigation group and is offered to dashboards and reports.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;

namespace JalmeFen.Module.BusinessObjects.Listeler
{
    [XafDisplayName("Müşteri Bakiye Raporu")]
    [XafDefaultProperty("MusteriKodu")]
    [NavigationItem("Listeler")]
    [Persistent("view_MusteriBakiyeRaporu")]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    public class MusteriBakiyeRaporu : XPLiteObject
    {
        /// <summary>
        /// Key(true) lets XPO generate the Guid key itself when a new object is saved. The key is
        /// hidden from lookup, list and detail views.
        /// </summary>
        [Key(true)]
        [Persistent("Oid")]
        [VisibleInLookupListView(false)]
        [VisibleInListView(false)]
        [VisibleInDetailView(false)]
        public Guid Oid { get; set; }

        /// <summary>
        /// XPO persists plain public auto-properties like these under columns named after the
        /// properties, but they raise no change notifications.
        /// </summary>
        public string MusteriKodu { get; set; }
        public string Unvan { get; set; }
        public string Sehir { get; set; }
        public string Ilce { get; set; }
        public string SektorKodu { get; set; }
        public string Email { get; set; }
        public string CepTel { get; set; }
        public string PlasiyerKodu { get; set; }
        public string AdresPlasiyerKodu { get; set; }
        
        /// <summary>
        /// n2 shows and edits two decimals, so 1234.5 appears as 1,234.50, with separators
        /// following the current culture.
        /// </summary>
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double TanimliRiskTutari { get; set; }
        
        [ModelDefault("DisplayFormat", "n2")]
        [ModelDefault("EditMask", "n2")]
        public double Bakiye { get; set; }

        public MusteriBakiyeRaporu(Session session) : base(session) { }
    }
}
