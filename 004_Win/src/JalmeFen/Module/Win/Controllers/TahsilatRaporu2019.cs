/*
 * Registers a View-category action that opens the same frmTahsilatRaporu form as TahsilatRaporu,
 * but points it at the 2019 connection string. The handler checks the current user's name against
 * five accepted names. If the name matches, it sets the form's static connection string, then
 * creates the form and shows it modally.
 */
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Updating;
using DevExpress.Persistent.Base;
using JalmeFen.Module.BusinessObjects;

namespace JalmeFen.Module.Win.Controllers
{
    public class TahsilatRaporu2019 : ViewController
    {
        public TahsilatRaporu2019()
        {
            // This id differs from the 2022 action's id, so both actions can coexist in the View
            // category.
            SimpleAction showWindowAction = new SimpleAction(this, "Tahsilat Raporu 2019", PredefinedCategory.View);
            showWindowAction.ImageName = "DataLabels";
            showWindowAction.Execute += showWindowAction_Execute;
        }

        void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using IObjectSpace _Os = Consts.Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            object _User = _Os.GetObject<string>(SecuritySystem.CurrentUserName);
            // If the user lookup returns null, the handler exits without showing anything.
            if (_User != null)
            {
                // The five accepted names match the 2022 payment report action exactly.
                if (_User.ToString() == "Admin" || _User.ToString() == "kullanici1" || _User.ToString() == "kullanici2" || _User.ToString() == "kullanici3" || _User.ToString() == "kullanici4")
                {
                    // This overwrites any 2022 value left by TahsilatRaporu. The connection string
                    // must be set before the form is constructed below.
                    frmTahsilatRaporu.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DorlariaDB_V16_SAMPLE2019"].ConnectionString;
                    using frmTahsilatRaporu f = new frmTahsilatRaporu();
                    f.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Yetkiniz Bulunmamktadır.");
            }
        }
    }
}
