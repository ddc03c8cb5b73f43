/*
 * Target kinds with implicit values 0 to 3 in declaration order, so reordering them changes what
 * stored numbers mean.
 */
using DevExpress.ExpressApp.DC;

namespace JalmeFen.Module.BusinessObjects.Enums
{
    public enum PlasiyerHedefTipi
    {
        [XafDisplayName("Stok Hedefi")]
        StokHedefi,
        [XafDisplayName("Marka Hedefi")]
        MarkaHedefi,
        [XafDisplayName("Ciro Hedefi")]
        CiroHedefi,
        [XafDisplayName("Müşteri Ciro Hedefi")]
        MusteriCiroHedefi,
    }
}
