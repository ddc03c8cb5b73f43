// Stand-in for DevExpress.XtraSplashScreen and DevExpress.XtraWaitForm (WinForms splash library):
// SplashScreenManager.ShowForm shows the given wait form (a WaitForm subclass such as the project's
// WaitForm1) over its parent window on a UI thread of its own, so it stays painted while the report
// runs on the caller's thread; CloseForm closes it. ProgressPanel is the caption/description panel a wait form can hold.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }
    }

    public class ProgressPanel : Panel
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 22, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        readonly Label description = new Label { Dock = DockStyle.Top, Height = 20 };
        public ProgressPanel() { Controls.Add(description); Controls.Add(caption); Padding = new Padding(10); }
        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        static Form current;
        static Thread thread;

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut) { }

        public int ClosingDelay { get; set; }

        // The project passes false for throwExceptionIfAlreadyOpened/-Closed: a second show or close does nothing.
        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (current != null) return;
            Rectangle area = parentForm != null && parentForm.Visible ? parentForm.Bounds : Screen.PrimaryScreen.WorkingArea;
            var form = (Form)Activator.CreateInstance(splashFormType);
            form.Location = new Point(area.X + (area.Width - form.Width) / 2, area.Y + (area.Height - form.Height) / 2);
            form.TopMost = true;
            current = form;
            // Its own UI thread keeps it painted while the caller's thread runs the report.
            var shown = new ManualResetEvent(false);
            form.Shown += (s, e) => shown.Set();
            thread = new Thread(() => Application.Run(form)) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            shown.WaitOne(5000);
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (current == null) return;
            var form = current;
            current = null;
            if (form.IsHandleCreated) form.Invoke((Action)form.Close);
            thread.Join(5000);
            form.Dispose();
        }
    }
}
