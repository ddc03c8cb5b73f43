using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace JalmeFen.Module
{
    /// <summary>
    /// Customer lookup (F10) over view_Musteri: code and title.
    /// </summary>
    public class frmRehberMusteri : frmRehber
    {
        /// <summary>
        /// Extra SQL condition a caller sets just before it opens the lookup (frmSatinAlmaRaporu:
        /// accounts starting 320). It is used by that one lookup and then cleared, so the
        /// customer lookups of the other windows stay unfiltered.
        /// </summary>
        public static string sqlEKKisit = "";

        public frmRehberMusteri(Form form, TextEdit textEdit)
            : base(form, textEdit, "Müşteri Rehberi", "view_Musteri", "Unvan", "Ünvan", sqlEKKisit)
        {
            sqlEKKisit = "";
        }
    }
}
