/*
 * Registers a View-category action that opens the frmTahsilatRaporu form against the 2022
 * connection string for a fixed set of five user names. The handler obtains the current user
 * through its own object space and compares it with the list. For a match it sets the form's
 * static connection string and then shows the form modally.
 */
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Updating;
using DevExpress.Persistent.Base;
using JalmeFen.Module.BusinessObjects;

namespace JalmeFen.Module.Win.Controllers
{
    public class TahsilatRaporu : ViewController
    {
        public TahsilatRaporu()
        {
            // The caption comes from this id string, because no separate caption is assigned.
            SimpleAction showWindowAction = new SimpleAction(this, "Tahsilat Raporu 2022", PredefinedCategory.View);
            showWindowAction.ImageName = "DataLabels";
            showWindowAction.Execute += showWindowAction_Execute;
        }

        void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using IObjectSpace _Os = Consts.Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            // The object space is disposed when the handler returns, after the dialog has closed.
            object _User = _Os.GetObject<string>(SecuritySystem.CurrentUserName);
            if (_User != null)
            {
                // This list has five names and admits kullanici4, which the stock and sales report
                // actions do not. The comparisons are ordinal.
                if (_User.ToString() == "Admin" || _User.ToString() == "kullanici1" || _User.ToString() == "kullanici2" || _User.ToString() == "kullanici3" || _User.ToString() == "kullanici4")
                {
                    // TahsilatRaporu2019 writes the same static property, so the value always
                    // reflects the most recently executed of the two actions.
                    frmTahsilatRaporu.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DorlariaDB_V16_SAMPLE2022"].ConnectionString;
                    using frmTahsilatRaporu f = new frmTahsilatRaporu();
                    f.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Yetkiniz Bulunmamktadır.");
            }
        }
    }
}
