// Stand-in for DevExpress Dashboard (DevExpress.DashboardCommon, DevExpress.Data.IParameter).
// Here a dashboard is the plain XML text kept in a DashboardData record's Content:
//   <Dashboard Title="Satışlar">
//     <Parameter Name="BeginDate" Type="DateTime" Value="" />
//     <DataConnection Name="Program Connection" />
//   </Dashboard>
// Dashboard reads and writes that text; DashboardText raises the events the controllers handle on
// the viewers/designer and shows the result as text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.DataAccess;
using DevExpress.DataAccess.ConnectionParameters;

namespace DevExpress.Data
{
    public interface IParameter
    {
        string Name { get; }
        Type Type { get; }
        object Value { get; set; }
    }
}

namespace DevExpress.DashboardCommon
{
    public class DashboardParameter : IParameter
    {
        public DashboardParameter(string name, Type type, object value) { Name = name; Type = type; Value = value; }
        public string Name { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
    }

    public class DashboardParameterCollection : List<DashboardParameter>
    {
        public DashboardParameter FindFirst(Predicate<DashboardParameter> match) { return Find(match); }
    }

    public class Dashboard
    {
        /// <summary>
        /// Title is a plain string here. In DevExpress Dashboard it is a DashboardTitle object
        /// whose Text property holds the caption.
        /// </summary>
        public string Title { get; set; }
        public DashboardParameterCollection Parameters { get; } = new DashboardParameterCollection();
        /// <summary>Names of the data connections the dashboard's data sources use.</summary>
        public List<string> DataConnections { get; } = new List<string>();

        /// <summary>Empty text gives an empty dashboard.</summary>
        public static Dashboard FromContent(string content)
        {
            Dashboard dashboard = new Dashboard();
            if (!string.IsNullOrWhiteSpace(content)) dashboard.LoadFromXDocument(XDocument.Parse(content));
            return dashboard;
        }

        public void LoadFromXDocument(XDocument document)
        {
            XElement root = document.Root;
            Title = (string)root.Attribute("Title");
            Parameters.Clear();
            DataConnections.Clear();
            foreach (XElement p in root.Elements("Parameter"))
            {
                Type type = Type.GetType("System." + ((string)p.Attribute("Type") ?? "String"), true);
                string text = (string)p.Attribute("Value");
                object value = string.IsNullOrEmpty(text) ? (type == typeof(string) ? text : null)
                    : Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
                Parameters.Add(new DashboardParameter((string)p.Attribute("Name"), type, value));
            }
            foreach (XElement c in root.Elements("DataConnection")) DataConnections.Add((string)c.Attribute("Name"));
        }

        public XDocument SaveToXDocument()
        {
            return new XDocument(new XElement("Dashboard", new XAttribute("Title", Title ?? ""),
                Parameters.Select(p => new XElement("Parameter", new XAttribute("Name", p.Name), new XAttribute("Type", p.Type.Name),
                    new XAttribute("Value", DashboardText.Format(p.Value)))),
                DataConnections.Select(c => new XElement("DataConnection", new XAttribute("Name", c)))));
        }
    }

    public class CustomParametersEventArgs : EventArgs
    {
        public CustomParametersEventArgs(List<IParameter> parameters) { Parameters = parameters; }
        public List<IParameter> Parameters { get; }
    }

    public class DashboardConfigureDataConnectionEventArgs : EventArgs
    {
        public DashboardConfigureDataConnectionEventArgs(string connectionName, DataConnectionParametersBase parameters)
        {
            ConnectionName = connectionName; ConnectionParameters = parameters;
        }
        public string ConnectionName { get; }
        public DataConnectionParametersBase ConnectionParameters { get; set; }
    }

    /// <summary>What every dashboard control of the stand-in does on opening: data connections, parameters, text.</summary>
    internal static class DashboardText
    {
        public static string Format(object value)
        {
            if (value is DateTime d) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm:ss.fff");
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>Raises ConfigureDataConnection for each connection, then CustomParameters, and renders the result.</summary>
        public static string Open(object sender, Dashboard dashboard, Func<string, DataConnectionParametersBase> initial,
            EventHandler<DashboardConfigureDataConnectionEventArgs> configure, EventHandler<CustomParametersEventArgs> customParameters,
            IEnumerable<DataConnection> customConnections, params string[] settings)
        {
            List<DataConnection> connections = new List<DataConnection>();
            foreach (string name in dashboard.DataConnections)
            {
                var args = new DashboardConfigureDataConnectionEventArgs(name, initial?.Invoke(name));
                configure?.Invoke(sender, args);
                connections.Add(new DataConnection(name, args.ConnectionParameters));
            }
            customParameters?.Invoke(sender, new CustomParametersEventArgs(dashboard.Parameters.Cast<IParameter>().ToList()));
            StringBuilder text = new StringBuilder();
            text.AppendLine("Dashboard: " + dashboard.Title);
            foreach (string setting in settings) text.AppendLine(setting);
            text.AppendLine("Parameters:");
            foreach (DashboardParameter p in dashboard.Parameters) text.AppendLine("  " + p.Name + " (" + p.Type.Name + ") = " + Format(p.Value));
            if (customConnections != null)
            {
                text.AppendLine("Custom data connections:");
                foreach (DataConnection c in customConnections) text.AppendLine("  " + c.Name + ": " + c.ConnectionParameters);
            }
            text.AppendLine("Data connections:");
            foreach (DataConnection c in connections)
                text.AppendLine("  " + c.Name + ": " + (c.ConnectionParameters?.ToString() ?? "(no connection parameters)"));
            return text.ToString();
        }
    }
}
