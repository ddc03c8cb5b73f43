/*
 * Adds one toolbar action. When it runs, it checks the current user's ToString against a fixed
 * list of names: Admin and user1 through user4. A listed user gets frmKarlilikRaporu, wired to the
 * 2022-suffixed connection string and shown modally. Any other user gets a message box.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace JalmeFen.Module.Win.Controllers
{
    public class KarlilikRaporu : ViewController
    {
        public KarlilikRaporu()
        {
            SimpleAction showWindowAction = new SimpleAction(this, "Karlılık Raporu 2022", DevExpress.Persistent.Base.PredefinedCategory.Edit);
            showWindowAction.ImageName = "ChartStackedArea";
            showWindowAction.Execute += showWindowAction_Execute;
        }
        private void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using IObjectSpace os = Consts.Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            // When this lookup returns null, the handler ends without showing either the form or
            // the message.
            object currentUser = os.GetObject(DevExpress.ExpressApp.SecuritySystem.CurrentUserName);
            if (currentUser != null)
            {
                // The comparisons are exact and case-sensitive, so a name that differs only in
                // letter case is refused.
                if (currentUser.ToString() == "Admin" || currentUser.ToString() == "user1" || currentUser.ToString() == "user2" || currentUser.ToString() == "user3" || currentUser.ToString() == "user4")
                {
                    // ConnectionString is static, and KarlilikRaporu2019 also assigns it. It is
                    // therefore set just before each construction, and the most recent assignment
                    // is the value the class holds.
                    frmKarlilikRaporu.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DorlariaDB_V16_DEMO2022"].ConnectionString;
                    using var reportForm = new frmKarlilikRaporu();
                    reportForm.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Yetkiniz Bulunmamktadır.");
            }
        }
    }
}
