using DevExpress.ExpressApp.Win;
using JalmeFen.Module.Win;

namespace JalmeFen.Win
{
    /// <summary>
    /// The Win program's application: JalmeFenWindowsFormsModule brings in JalmeFenModule and the
    /// platform modules it requires.
    /// </summary>
    public class JalmeFenWindowsFormsApplication : WinApplication
    {
        public JalmeFenWindowsFormsApplication()
        {
            ApplicationName = "JalmeFen";
            Modules.Add(new JalmeFenWindowsFormsModule());
        }
    }
}
