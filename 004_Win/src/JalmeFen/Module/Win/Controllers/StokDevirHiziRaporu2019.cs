/*
 * Adds one toolbar action that opens frmStokDevirHizi modally against the 2019-suffixed connection
 * string. It uses the same gate as the 2022 variant, Admin and user1 through user3, and shows a
 * message box to anyone else.
 */
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;

namespace JalmeFen.Module.Win.Controllers
{
    public class StokDevirHiziRaporu2019 : ViewController
    {
        public StokDevirHiziRaporu2019()
        {
            // Passing this registers the action with the controller under the Edit category.
            SimpleAction showWindowAction = new SimpleAction(this, "Stok Devir Hizi Raporu 2019", DevExpress.Persistent.Base.PredefinedCategory.Edit);
            showWindowAction.ImageName = "ChartSideBySideRangeBar";
            showWindowAction.Execute += showWindowAction_Execute;
        }
        private void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using IObjectSpace os = Consts.Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            // When GetObject returns null, the handler does nothing.
            object currentUser = os.GetObject(DevExpress.ExpressApp.SecuritySystem.CurrentUserName);
            if (currentUser != null)
            {
                if (currentUser.ToString() == "Admin" || currentUser.ToString() == "user1" || currentUser.ToString() == "user2" || currentUser.ToString() == "user3")
                {
                    // This overwrites the value the 2022 controller may have stored in the shared
                    // static field. It must precede construction.
                    frmStokDevirHizi.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DorlariaDB_V16_DEMO2019"].ConnectionString;
                    using var reportForm = new frmStokDevirHizi();
                    reportForm.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Yetkiniz Bulunmamktadır.");
            }
        }
    }
}
