using System;
using System.Configuration;
using System.Windows.Forms;

namespace JalmeFen.Win
{
    public static class Program
    {
        /// <summary>
        /// The application with its modules; the data file's connection string comes from App.config.
        /// </summary>
        public static JalmeFenWindowsFormsApplication CreateApplication()
        {
            JalmeFenWindowsFormsApplication winApplication = new JalmeFenWindowsFormsApplication();
            if (ConfigurationManager.ConnectionStrings["JalmeFenData"] != null)
                winApplication.ConnectionString = ConfigurationManager.ConnectionStrings["JalmeFenData"].ConnectionString;
            return winApplication;
        }

        /// <summary>
        /// Sets the application up, asks for a user name and shows the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            JalmeFenWindowsFormsApplication winApplication = CreateApplication();
            try
            {
                winApplication.Setup();
                winApplication.Start();
            }
            catch (Exception e)
            {
                winApplication.HandleException(e);
            }
        }
    }
}
