/*
 * Adds one toolbar action. It opens frmStokDevirHizi modally on the 2022-suffixed connection
 * string for Admin, user1, user2 or user3, judged by the user object's ToString. Other users get a
 * message box.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace JalmeFen.Module.Win.Controllers
{
    public class StokDevirHiziRaporu : ViewController
    {
        public StokDevirHiziRaporu()
        {
            SimpleAction showWindowAction = new SimpleAction(this, "Stok Devir Hizi Raporu 2022", DevExpress.Persistent.Base.PredefinedCategory.Edit);
            showWindowAction.ImageName = "ChartSideBySideRangeBar";
            showWindowAction.Execute += showWindowAction_Execute;
        }
        private void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using IObjectSpace os = Consts.Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            // A null lookup ends the handler silently.
            object currentUser = os.GetObject(DevExpress.ExpressApp.SecuritySystem.CurrentUserName);
            if (currentUser != null)
            {
                // Matching is exact on the ToString text, so any other spelling or letter case is
                // refused.
                if (currentUser.ToString() == "Admin" || currentUser.ToString() == "user1" || currentUser.ToString() == "user2" || currentUser.ToString() == "user3")
                {
                    // StokDevirHiziRaporu2019 also writes this static field. Setting it right
                    // before construction makes this form use the 2022 entry.
                    frmStokDevirHizi.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DorlariaDB_V16_DEMO2022"].ConnectionString;
                    using var reportForm = new frmStokDevirHizi();
                    reportForm.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Yetkiniz Bulunmamktadır.");
            }
        }
    }
}
