/*
 * Defines an XPO object with a database-generated integer key, a text invoice id, a customer
 * reference and two notes. The class has no Persistent attribute, so XPO maps it to its default
 * table name, taken from the class name.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Base;
using JalmeFen.Module.BusinessObjects.Definitions;

namespace JalmeFen.Module.BusinessObjects.Listeler
{
    [XafDisplayName("Tahsilat Raporu")]
    [XafDefaultProperty("Musteri")]
    [NavigationItem(false)]
    [VisibleInDashboards(true)]
    [VisibleInReports(true)]
    public class MusteriTahsilatRaporu : XPLiteObject
    {
        int mbtId;

        /// <summary>
        /// AutoGenerate on an int key makes the database assign the value on insert, so a new
        /// object carries 0 until it is saved.
        /// </summary>
        [Persistent("MbtId")]
        [KeyAttribute(AutoGenerate = true)]
        public int MbtId
        {
            get { return mbtId; }
            set { SetPropertyValue("MbtId", ref mbtId, value); }
        }

        string faturaGuid;

        public string FaturaGuid
        {
            get { return faturaGuid; }
            set { SetPropertyValue("FaturaGuid", ref faturaGuid, value); }
        }

        JalmeFen.Module.BusinessObjects.Definitions.Musteri musteri;

        /// <summary>
        /// The reference is stored in column Musteri_kodu as the referenced Musteri's key.
        /// NoForeignKey keeps XPO from creating a foreign-key constraint for it when it updates the
        /// schema.
        /// </summary>
        [XafDisplayName("Musteri")]
        [Persistent("Musteri_kodu")]
        [NoForeignKey]
        public JalmeFen.Module.BusinessObjects.Definitions.Musteri Musteri
        {
            get { return musteri; }
            set { SetPropertyValue<JalmeFen.Module.BusinessObjects.Definitions.Musteri>("Musteri", ref musteri, value); }
        }

        [Size(255)]
        public string Not1 { get; set; }
        
        [Size(255)]
        public string Not2 { get; set; }

        public MusteriTahsilatRaporu(Session session) : base(session) { }
    }
}
