/*
 * Movement kinds stored by number: opening 0, earning points 1, spending points 2.
 */
using DevExpress.ExpressApp.DC;

namespace JalmeFen.Module.BusinessObjects.Enums
{
    public enum HareketTipi
    {
        [XafDisplayName("Açılış")]
        Acilis = 0,
        [XafDisplayName("Puan Kazanma")]
        PuanKazanma = 1,
        [XafDisplayName("Puan Harcama")]
        PuanHarcama = 2,
    }
}
