/*
 * Target periods stored by number as 0, 1, 3, 6 and 12. Seciniz (0) is every new record's default.
 */
using DevExpress.ExpressApp.DC;

namespace JalmeFen.Module.BusinessObjects.Enums
{
    public enum Peryod
    {
        [XafDisplayName("Seciniz")]
        Seciniz = 0,
        [XafDisplayName("Aylık")]
        Aylik = 1,
        [XafDisplayName("Çeyrek")]
        BirinciCeyrek = 3,
        [XafDisplayName("6 Aylık")]
        AltiAylik = 6,
        [XafDisplayName("Yıllık")]
        Yillik = 12,
    }
}
