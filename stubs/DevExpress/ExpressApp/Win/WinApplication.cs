// Stand-in for DevExpress XAF's WinForms host (DevExpress.ExpressApp.Win.WinApplication and
// DevExpress.ExpressApp.Win.SystemModule.SystemWindowsFormsModule). Here: Start asks for a user name
// (any name is accepted), signs in and runs the main window; popup windows are shown as dialogs;
// errors are shown to the user in a message box.
using System;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win
{
    public partial class WinApplication : XafApplication
    {
        public MainForm MainForm { get; private set; }

        /// <summary>Asks for a user name, signs in and shows the main window until it is closed.</summary>
        public virtual void Start()
        {
            Setup();
            System.Windows.Forms.Application.ThreadException += (s, e) => HandleException(e.Exception);
            using (var logon = new WinLogonForm(ApplicationName ?? "XAF"))
            {
                while (true)
                {
                    if (logon.ShowDialog() != DialogResult.OK) return;
                    if (logon.UserName.Length > 0) break;
                    MessageBox.Show("Kullanıcı adı giriniz.", logon.Text);
                }
                Logon(logon.UserName);
            }
            MainForm = new MainForm(this);
            System.Windows.Forms.Application.Run(MainForm);
        }

        /// <summary>Shows the popup window's view in a dialog with OK and Cancel; true when accepted.</summary>
        public override bool ShowPopupWindow(Window popupWindow)
        {
            using (var form = new DetailForm(this, popupWindow, true))
                return form.ShowDialog(Form.ActiveForm ?? MainForm) == DialogResult.OK;
        }

        public void HandleException(Exception e)
        {
            while (e is System.Reflection.TargetInvocationException && e.InnerException != null) e = e.InnerException;
            MessageBox.Show(e.Message, ApplicationName ?? "XAF", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace DevExpress.ExpressApp.Win.SystemModule
{
    public sealed class SystemWindowsFormsModule : ModuleBase
    {
        public SystemWindowsFormsModule() { RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule)); }
    }
}
