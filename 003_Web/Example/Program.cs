using System;
using System.Configuration;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Web;
using DevExpress.Persistent.BaseImpl;
using JalmeFen.Module.Web;

namespace JalmeFen.Web.Example
{
    /// <summary>
    /// Does the web host's part: starts the application with JalmeFenAspNetModule, signs in the user
    /// named on the command line, opens the dashboard list and then one dashboard (the first listed,
    /// or the one titled by the second argument) and prints what came back.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: JalmeFen.Web.Example.exe <user name> [dashboard title]");
                return 2;
            }
            WebApplication application = new WebApplication { ApplicationName = "JalmeFen" };
            application.ConnectionString = ConfigurationManager.ConnectionStrings["JalmeFenData"].ConnectionString;
            application.Modules.Add(new JalmeFenAspNetModule());
            application.Setup();
            application.Logon(args[0]);
            Console.WriteLine("Signed in: " + SecuritySystem.CurrentUserName + " (model differences kept under \""
                + ((ModelDifferenceDbStore)application.UserModelDifferenceStore).ContextId + "\")");

            ListView list = application.ShowListView(typeof(DashboardData));
            Console.Write(WebApplication.Render(list));
            DashboardData dashboard = list.CollectionSource.List.Cast<DashboardData>().FirstOrDefault(d => args.Length < 2 || d.Title == args[1]);
            if (dashboard == null)
            {
                Console.WriteLine("No dashboard to open.");
                return 1;
            }
            Console.WriteLine();
            Console.Write(application.ShowDetailView(dashboard));
            application.SaveModelChanges();
            return 0;
        }
    }
}
