using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JalmeFen.Module
{
    /// <summary>
    /// Stock lookup (F10) over view_Stok: code and name.
    /// </summary>
    public class frmRehberStok : frmRehber
    {
        public frmRehberStok(Form form, TextEdit textEdit)
            : base(form, textEdit, "Stok Rehberi", "view_Stok", "StokAdi", "Stok Adı", "")
        {
        }
    }
}
