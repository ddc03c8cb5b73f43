/*
 * Registers a View-category action that opens the same frmDepoStokBakiyeRaporu form as
 * DepoStokBakiyeRaporu, but against the 2019 connection string. Execute checks the current user's
 * name against a fixed list. A listed user gets the modal form; anyone else gets a message box.
 */
using System.Windows.Forms;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Actions;
using DevExpress.ExpressApp.Updating;
using DevExpress.Persistent.Base;
using JalmeFen.Module.BusinessObjects;

namespace JalmeFen.Module.Win.Controllers
{
    public class DepoStokBakiyeRaporu2019 : ViewController
    {
        public DepoStokBakiyeRaporu2019()
        {
            SimpleAction showWindowAction = new SimpleAction(this, "Depo Stok Bakiye Raporu 2019", PredefinedCategory.View);
            showWindowAction.ImageName = "ChartBubble";
            showWindowAction.Execute += showWindowAction_Execute;
        }

        void showWindowAction_Execute(object sender, SimpleActionExecuteEventArgs e)
        {
            using IObjectSpace _Os = Consts.Application.CreateObjectSpace(SecuritySystem.CurrentUser.GetType());
            object _User = _Os.GetObject<string>(SecuritySystem.CurrentUserName);
            if (_User != null)
            {
                // If ToString on the looked-up value yields any other name, including a different
                // letter case, the else branch runs.
                if (_User.ToString() == "Admin" || _User.ToString() == "kullanici1" || _User.ToString() == "kullanici2" || _User.ToString() == "kullanici3")
                {
                    // If this config entry is missing, the ConnectionStrings indexer returns null
                    // and reading ConnectionString throws, so no form opens.
                    frmDepoStokBakiyeRaporu.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["DorlariaDB_V16_SAMPLE2019"].ConnectionString;
                    using frmDepoStokBakiyeRaporu f = new frmDepoStokBakiyeRaporu();
                    // ShowDialog blocks until the user closes the form; the using declaration then
                    // disposes it.
                    f.ShowDialog();
                }
                else
                    System.Windows.Forms.MessageBox.Show("Yetkiniz Bulunmamktadır.");
            }
        }
    }
}
