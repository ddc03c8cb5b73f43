// Stand-in for DevExpress XAF's WinForms logon window: asks for a user name (any name is accepted,
// as a sign-in stand-in).
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.ExpressApp.Win
{
    public class WinLogonForm : Form
    {
        /// <summary>
        /// Only a user name is asked for in this stub, whereas XAF's standard logon also asks for a
        /// password.
        /// </summary>
        public readonly TextBox UserNameBox = new TextBox { Name = "UserName", Left = 110, Top = 20, Width = 200 };

        public WinLogonForm(string caption)
        {
            Text = caption + " - Giriş";
            ClientSize = new Size(330, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            var ok = new Button { Text = "Giriş", Left = 130, Top = 60, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "İptal", Left = 220, Top = 60, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { new Label { Text = "Kullanıcı Adı:", Left = 10, Top = 23, Width = 95 }, UserNameBox, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public string UserName => UserNameBox.Text.Trim();
    }
}
