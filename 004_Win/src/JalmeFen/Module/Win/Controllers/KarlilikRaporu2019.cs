/*
 * Adds one toolbar action that opens frmKarlilikRaporu against the 2019-suffixed connection
 * string. It applies the same user-name gate as the 2022 controller: Admin and user1 through
 * user4. The form is shown modally to listed users, and everyone else gets a message box.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace JalmeFen.Module.Win.Controllers
{
    public class KarlilikRaporu2019 : ViewController
    {
        public KarlilikRaporu2019()
        {
            // Passing this registers the action with the controller, so the action appears
            // wherever the controller is active, under the Edit category.
            SimpleAction showWindowAction = new SimpleAction(this, "Karlılık Raporu 2019", DevExpress.Persistent.Base.PredefinedCategory.Edit);
            showWindowAction.ImageName = "ChartStackedArea";
            showWindowAction.Execute += showWindowAction_Execute;
        }
        private void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using IObjectSpace os = Consts.Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            // A null result here ends the handler without showing the form or the message.
            object currentUser = os.GetObject(DevExpress.ExpressApp.SecuritySystem.CurrentUserName);
            if (currentUser != null)
            {
                if (currentUser.ToString() == "Admin" || currentUser.ToString() == "user1" || currentUser.ToString() == "user2" || currentUser.ToString() == "user3" || currentUser.ToString() == "user4")
                {
                    // This overwrites the static value that KarlilikRaporu may have set. Setting
                    // it right before construction makes this form use the 2019 entry.
                    frmKarlilikRaporu.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DorlariaDB_V16_DEMO2019"].ConnectionString;
                    using var reportForm = new frmKarlilikRaporu();
                    reportForm.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Yetkiniz Bulunmamktadır.");
            }
        }
    }
}
