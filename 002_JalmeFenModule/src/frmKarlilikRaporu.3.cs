using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace JalmeFen.Module
{
    public partial class frmKarlilikRaporu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this form.
        /// </summary>
        public static string ConnectionString = "";
    }
}
