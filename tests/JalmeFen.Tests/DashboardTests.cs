/*
 * Drives the dashboard features of the Win and ASP.NET modules through an XafApplication. Each
 * test stores a DashboardData record holding a fixed dashboard XML, then opens it in a view,
 * controller or list and checks the text that the viewer, designer or web page reports. The Win
 * tests use the nested App, whose popup hook records the message it was shown and replaces it with
 * preset text, so the import action runs without a dialog. The web tests build their application
 * through StartWeb, which adds the ASP.NET module, calls Setup and stores the dashboards before a
 * user logs on. Expected dates come from today's date, so the assertions follow the calendar.
 */
using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Dashboards.Win;
using DevExpress.ExpressApp.Web;
using DevExpress.Persistent.BaseImpl;
using JalmeFen.Module.BusinessObjects.NonPersistent;
using JalmeFen.Module.Web;
using JalmeFen.Module.Win;
using Xunit;

namespace JalmeFen.Tests
{
    public class DashboardTests
    {
        /// <summary>
        /// Six parameters, each with a starting value that the controllers are expected to
        /// overwrite or keep, and two data connections, of which only "Program Connection" should
        /// receive a connection string.
        /// </summary>
        const string Content = @"<Dashboard Title=""Satış"">
  <Parameter Name=""BeginDate"" Type=""DateTime"" Value=""2001-01-01"" />
  <Parameter Name=""EndDate"" Type=""DateTime"" Value="""" />
  <Parameter Name=""Yil"" Type=""Int32"" Value=""1999"" />
  <Parameter Name=""DepoKodu"" Type=""Int32"" Value=""5"" />
  <Parameter Name=""PlasiyerKodu"" Type=""String"" Value=""X"" />
  <Parameter Name=""Baska"" Type=""String"" Value=""kalir"" />
  <DataConnection Name=""Program Connection"" />
  <DataConnection Name=""Diger"" />
</Dashboard>";
        /// <summary>
        /// Compared verbatim with the connection lines in the viewer, designer and web text, so it
        /// must equal the config file's entry character for character.
        /// </summary>
        const string Sql = "server=localhost;uid=dashuser;pwd=YOUR_PASSWORD;database=DorlariaDB_V16_SAMPLECO2022;Connect Timeout=2";
        /// <summary>
        /// Monday of the current week: DayOfWeek counts Sunday as 0, so (d + 6) % 7 is the number
        /// of days since Monday, e.g. Wednesday 3 goes 2 days back and Sunday 0 goes 6 days back.
        /// </summary>
        static readonly string Monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7)).ToString("yyyy-MM-dd");
        /// <summary>
        /// Formatted like Monday so both match the yyyy-MM-dd text that the viewer prints.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        /// <summary>An application whose popups are accepted with the given text (the Win one would show a dialog).</summary>
        class App : XafApplication
        {
            /// <summary>
            /// PopupText is written into the message before the popup is accepted; PopupShown keeps
            /// the text the message held when it arrived.
            /// </summary>
            public string PopupText, PopupShown;
            /// <summary>
            /// Casts without checking, so every popup shown in these tests must carry an
            /// NPUserMessage as its current object.
            /// </summary>
            public override bool ShowPopupWindow(Window popup)
            {
                var message = (NPUserMessage)popup.View.CurrentObject;
                PopupShown = message.MessageText;
                message.MessageText = PopupText;
                return true;
            }
        }

        /// <summary>
        /// Creates and commits the dashboard in its own object space, so callers pass it through
        /// GetObject before using it in another object space.
        /// </summary>
        static DashboardData AddDashboard(XafApplication app, string title, string content = Content)
        {
            var os = app.CreateObjectSpace();
            var d = os.CreateObject<DashboardData>();
            d.Title = title;
            d.Content = content;
            os.CommitChanges();
            return d;
        }

        // J12: the viewer in a dashboard's detail view gets the controller's defaults (unknown names
        // untouched) and "Program Connection" from the config file; other connections stay unset. The
        // designer gets the custom "Program Connection", custom SQL and undock on close.
        [Fact]
        public void J12_viewer_sets_parameter_defaults_and_program_connection()
        {
            var app = new App();
            app.Modules.Add(new JalmeFenWindowsFormsModule());
            app.Logon("Ali");
            var d = AddDashboard(app, "Satış");
            var os = app.CreateObjectSpace();
            // The dashboard is brought into a fresh object space before the detail view is built
            // on it.
            var view = app.CreateDetailView(os, os.GetObject(d));
            var window = app.CreateWindow(false);
            window.SetView(view);
            var item = (WinDashboardViewerViewItem)view.FindItem("DashboardViewer");
            // The control must exist and its data be reloaded before Text holds the parameter and
            // connection lines.
            item.CreateControl();
            item.Viewer.ReloadData();
            var text = item.Viewer.Text;
            // Expected defaults: BeginDate becomes this week's Monday, EndDate today, Yil last
            // year, DepoKodu -1 and PlasiyerKodu empty, while Baska, a name no default covers,
            // keeps its value from Content.
            Assert.Contains("BeginDate (DateTime) = " + Monday + "\n", text);
            Assert.Contains("EndDate (DateTime) = " + Today + "\n", text);
            Assert.Contains("Yil (Int32) = " + (DateTime.Today.Year - 1) + "\n", text);
            Assert.Contains("DepoKodu (Int32) = -1\n", text);
            Assert.Contains("PlasiyerKodu (String) = \n", text);
            Assert.Contains("Baska (String) = kalir\n", text);
            // Only "Program Connection" gets the configured string; "Diger" is left without
            // parameters.
            Assert.Contains("Program Connection: " + Sql + "\n", text);
            Assert.Contains("Diger: (no connection parameters)", text);
            Assert.Contains("Print dashboard items: allowed", text);

            // The designer is created through the controller found on the window that holds the
            // view.
            var designer = window.GetController<WinShowDashboardDesignerController>().DashboardDesignerManager.CreateDesigner(d).Text;
            Assert.Contains("Custom SQL: allowed\nOn close: Undock\n", designer);
            Assert.Contains("Custom data connections:\n  Program Connection: " + Sql + "\n", designer);
            Assert.Contains("Data connections:\n  Program Connection: " + Sql + "\n  Diger: (no connection parameters)", designer);
        }

        // J12: "Import Dashboard Design" shows the current content; OK with text writes and saves it,
        // OK with empty text leaves the dashboard as it was.
        [Theory]
        [InlineData("<Dashboard Title=\"Yeni\" />", "<Dashboard Title=\"Yeni\" />")]
        [InlineData("", Content)]
        public void J12_import_dashboard_design(string imported, string expected)
        {
            // The popup is answered with the test's text; an empty answer is expected to leave the
            // stored content unchanged.
            var app = new App { PopupText = imported };
            app.Modules.Add(new JalmeFenWindowsFormsModule());
            app.Logon("Admin");
            var d = AddDashboard(app, "Satış");
            var list = app.CreateListView(app.CreateObjectSpace(), typeof(DashboardData));
            var window = app.CreateWindow(true);
            window.SetView(list);
            // Selecting every listed dashboard gives the action its target, and only one was
            // added.
            list.SetSelection(list.CollectionSource.List);
            // Single fails unless exactly one active action has this caption.
            window.ActiveActions.Single(a => a.Caption == "Import Dashboard Design").DoExecute();
            // The popup must have shown the stored content before the answer replaced it.
            Assert.Equal(Content, app.PopupShown);
            // Read back through a new object space, so the check sees what was committed.
            Assert.Equal(expected, ((DashboardData)app.CreateObjectSpace().GetObject(d)).Content);
        }

        static WebApplication StartWeb(params string[] titles)
        {
            var app = new WebApplication();
            app.Modules.Add(new JalmeFenAspNetModule());
            app.Setup();
            foreach (var title in titles) AddDashboard(app, title);
            return app;
        }

        // J15: a user other than Admin lists only the dashboards whose title starts with the user name.
        [Theory]
        [InlineData("Ali", "Ali Satış")]
        [InlineData("Admin", "Ali Satış|Veli Stok|Genel")]
        public void J15_dashboard_list_by_user(string user, string expected)
        {
            // Three dashboards, one titled with the non-Admin user's name first; Admin is expected
            // to see all three in creation order.
            var app = StartWeb("Ali Satış", "Veli Stok", "Genel");
            app.Logon(user);
            // Joined with "|", so order as well as membership is compared.
            var titles = app.ShowListView(typeof(DashboardData)).CollectionSource.List.Cast<DashboardData>().Select(d => d.Title);
            Assert.Equal(expected, string.Join("|", titles));
        }

        // J16: the web dashboard gets the defaults, PlasiyerKodu = the user for a non-Admin (empty for
        // Admin), "Program Connection" from the config file, export and maximise; custom SQL for Admin alone.
        [Theory]
        [InlineData("Ali", "Ali", "not allowed")]
        [InlineData("Admin", "", "allowed")]
        public void J16_web_dashboard_parameters_and_connection(string user, string plasiyer, string customSql)
        {
            var app = StartWeb("Ali Satış");
            app.Logon(user);
            // ShowDetailView returns the rendered text for the first listed dashboard.
            var text = app.ShowDetailView(app.ShowListView(typeof(DashboardData)).CollectionSource.List[0]);
            // A non-Admin user is expected as PlasiyerKodu, while Admin leaves it empty.
            Assert.Contains("PlasiyerKodu (String) = " + plasiyer + "\n", text);
            Assert.Contains("BeginDate (DateTime) = " + Monday + "\n", text);
            // Unlike the Win viewer, which expects last year, the web dashboard expects next year
            // for Yil.
            Assert.Contains("Yil (Int32) = " + (DateTime.Today.Year + 1) + "\n", text);
            Assert.Contains("Baska (String) = kalir\n", text);
            Assert.Contains("Program Connection: " + Sql + "\n", text);
            Assert.Contains("Connections offered: Program Connection = " + Sql, text);
            // Custom SQL depends on the user, while export and maximising items are allowed for
            // both.
            Assert.Contains("Custom SQL: " + customSql + "\nExport: allowed\nMaximize items: allowed", text);
        }
    }
}
