/*
 * Adds a View-category action that, after a user-name check, opens the frmDepoStokBakiyeRaporu
 * form against the 2022 connection string. The constructor registers the action, and its Execute
 * handler does the rest: it resolves the current user through a short-lived object space, sets the
 * form's static connection string, and shows the form modally.
 */
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Updating;
using DevExpress.Persistent.Base;
using JalmeFen.Module.BusinessObjects;

namespace JalmeFen.Module.Win.Controllers
{
    public class DepoStokBakiyeRaporu : ViewController
    {
        public DepoStokBakiyeRaporu()
        {
            // The second argument is the action id, which also serves as its caption because no
            // caption is set.
            SimpleAction showWindowAction = new SimpleAction(this, "Depo Stok Bakiye Raporu 2022", PredefinedCategory.View);
            showWindowAction.ImageName = "ChartBubble";
            showWindowAction.Execute += showWindowAction_Execute;
        }

        void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using IObjectSpace _Os = Consts.Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            // A null result ends the handler silently, with neither the form nor a message box.
            object _User = _Os.GetObject<string>(SecuritySystem.CurrentUserName);
            if (_User != null)
            {
                // String == is ordinal and case-sensitive, so only these four exact spellings open
                // the report.
                if (_User.ToString() == "Admin" || _User.ToString() == "kullanici1" || _User.ToString() == "kullanici2" || _User.ToString() == "kullanici3")
                {
                    // This static property is shared with DepoStokBakiyeRaporu2019, so whichever
                    // action ran last decides the database. It is set before the form is
                    // constructed.
                    frmDepoStokBakiyeRaporu.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DorlariaDB_V16_SAMPLE2022"].ConnectionString;
                    using frmDepoStokBakiyeRaporu f = new frmDepoStokBakiyeRaporu();
                    f.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Yetkiniz Bulunmamktadır.");
            }
        }
    }
}
