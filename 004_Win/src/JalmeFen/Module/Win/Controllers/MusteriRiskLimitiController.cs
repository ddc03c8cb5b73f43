/*
 * Adds one toolbar action. It opens frmMusteriRiskRaporu modally on the 2022-suffixed connection
 * string, but only when the current user's ToString is Admin, user1, user2 or user3. Other users
 * see a message box, and a null user lookup does nothing.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace JalmeFen.Module.Win.Controllers
{
    public class MusteriRiskLimitiController : ViewController
    {
        public MusteriRiskLimitiController()
        {
            SimpleAction showWindowAction = new SimpleAction(this, "Müşteri Risk Limiti Raporu 2022", DevExpress.Persistent.Base.PredefinedCategory.Edit);
            showWindowAction.ImageName = "ChartArea";
            showWindowAction.Execute += showWindowAction_Execute;
        }
        private void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using IObjectSpace os = Consts.Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            // If GetObject yields null, no form and no message appear.
            object currentUser = os.GetObject(DevExpress.ExpressApp.SecuritySystem.CurrentUserName);
            if (currentUser != null)
            {
                if (currentUser.ToString() == "Admin" || currentUser.ToString() == "user1" || currentUser.ToString() == "user2" || currentUser.ToString() == "user3")
                {
                    // The static ConnectionString is shared with MusteriRiskLimitiController2019.
                    // Assigning it immediately before new frmMusteriRiskRaporu() keeps the two
                    // controllers from opening the form on each other's database.
                    frmMusteriRiskRaporu.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DorlariaDB_V16_DEMO2022"].ConnectionString;
                    using var reportForm = new frmMusteriRiskRaporu();
                    // ShowDialog blocks until the user closes the form. The using declaration then
                    // disposes the form, and the object space is disposed at method end.
                    reportForm.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Yetkiniz Bulunmamktadır.");
            }
        }
    }
}
