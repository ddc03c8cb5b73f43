// Stand-in for DevExpress Data Access (DevExpress.DataAccess.*): named data connections and their
// parameters (a connection string), the web wizard's connection-strings provider contract and the
// helper that reads a connection string from the config file. Nothing here connects to a database.
using System.Collections.Generic;
using System.Configuration;
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.DataAccess.ConnectionParameters
{
    public abstract class DataConnectionParametersBase { }

    public class CustomStringConnectionParameters : DataConnectionParametersBase
    {
        public string ConnectionString { get; set; }
        public override string ToString() { return ConnectionString; }
    }
}

namespace DevExpress.DataAccess
{
    public class DataConnection
    {
        public DataConnection(string name, DataConnectionParametersBase connectionParameters)
        {
            Name = name; ConnectionParameters = connectionParameters;
        }
        public string Name { get; }
        public DataConnectionParametersBase ConnectionParameters { get; set; }
    }
}

namespace DevExpress.DataAccess.Web
{
    public interface IDataSourceWizardConnectionStringsProvider
    {
        Dictionary<string, string> GetConnectionDescriptions();
        DataConnectionParametersBase GetDataConnectionParameters(string name);
    }
}

namespace DevExpress.DataAccess.Native
{
    public static class AppConfigHelper
    {
        /// <summary>The named entry of the config file's connectionStrings, or null when there is none.</summary>
        public static DataConnectionParametersBase LoadConnectionParameters(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            return settings == null ? null : new CustomStringConnectionParameters { ConnectionString = settings.ConnectionString };
        }
    }
}
