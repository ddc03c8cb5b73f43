using DevExpress.XtraWaitForm;

namespace JalmeFen.Module
{
    /// <summary>
    /// The wait form the report windows show through SplashScreenManager.ShowForm while a report
    /// runs. It shows the static caption and description the caller sets just before.
    /// </summary>
    public partial class WaitForm1 : WaitForm
    {
        public static string caption = "";
        public static string description = "";

        public WaitForm1()
        {
            InitializeComponent();
            progressPanel1.Caption = caption;
            progressPanel1.Description = description;
        }

        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;

        private void InitializeComponent()
        {
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            // 
            // progressPanel1
            // 
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel1.Name = "progressPanel1";
            // 
            // WaitForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 73);
            this.Controls.Add(this.progressPanel1);
            this.Name = "WaitForm1";
            this.Text = "Form1";
            this.ResumeLayout(false);
        }
    }
}
