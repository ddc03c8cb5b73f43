/*
 * Gives the dashboard data source wizard one connection, "Program Connection", and resolves it to
 * the application's "ConnectionString" configuration entry. Any other name is loaded from the
 * configuration entry of that name.
 */
using System.Collections.Generic;
using DevExpress.DataAccess.Web;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Native;

namespace JalmeFen.Module.Web.Controllers
{
    public class MyDataSourceWizardConnectionStringsProvider : IDataSourceWizardConnectionStringsProvider
    {
        public Dictionary<string, string> GetConnectionDescriptions()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            result.Remove("LocalSqlServer");
            // The key is the name passed back to GetDataConnectionParameters, and the value is
            // what the wizard displays.
            result.Add("Program Connection", "Program Connection");
            return result;
        }

        public DataConnectionParametersBase GetDataConnectionParameters(string name)
        {
            if (name == "Program Connection")
            {
                return AppConfigHelper.LoadConnectionParameters("ConnectionString");
            }
            else
                return AppConfigHelper.LoadConnectionParameters(name);

        }
    }
}
