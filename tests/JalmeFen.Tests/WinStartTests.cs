/*
 * Builds the Windows application as the program does, then checks module loading, navigation
 * grouping and the report actions shown after signing in.
 */
using System.Linq;
using DevExpress.ExpressApp.Utils;
using JalmeFen.Module;
using JalmeFen.Module.BusinessObjects.Definitions;
using JalmeFen.Module.BusinessObjects.Listeler;
using JalmeFen.Module.Win;
using Xunit;

namespace JalmeFen.Tests
{
    public class WinStartTests
    {
        // J1: the application as Program builds it loads JalmeFenWindowsFormsModule and through it
        // JalmeFenModule, lists their navigation classes by group (NavigationItem(false) ones left
        // out) and, once signed in, shows the fourteen report actions in its main window.
        [Fact]
        public void J1_start_loads_modules_navigation_and_report_actions()
        {
            var app = JalmeFen.Win.Program.CreateApplication();
            app.Setup();
            Assert.Contains(app.Modules, m => m is JalmeFenWindowsFormsModule);
            Assert.Contains(app.Modules, m => m is JalmeFenModule);

            // Each group maps to its class captions in ordinal order, so the expected arrays do
            // not depend on culture. "Musteri Taahutleri" sorts before "Müşteri Puan Takip"
            // because 'u' (U+0075) comes before 'ü' (U+00FC).
            var groups = app.GetNavigationGroups().ToDictionary(g => g.Caption, g => g.Types.Select(CaptionHelper.GetClassCaption).OrderBy(c => c, System.StringComparer.Ordinal).ToArray());
            Assert.Equal(new[] { "Musteri Anlasmalari", "Musteri Taahutleri", "Müşteri Puan Takip" }, groups["Müşteri"]);
            Assert.Equal(new[] { "Depolar", "GÜnler", "Markalar", "Müşterilerimiz", "Parametreler", "Plasiyer Hedefleri", "Plasiyerler", "Stoklar" }, groups["Tanımlar"]);
            Assert.Equal(new[] { "Müşteri Bakiye Raporu" }, groups["Listeler"]);
            // All types across every group, for checking that the types below are left out.
            var listed = app.GetNavigationGroups().SelectMany(g => g.Types).ToList();
            Assert.DoesNotContain(typeof(BedelsizUrun), listed);
            Assert.DoesNotContain(typeof(TahsilatRaporu), listed);

            app.Logon("Admin");
            // `true` makes it the main window, where the report actions are looked for.
            var window = app.CreateWindow(true);
            // A view is set first; it is a list view of the first group's first type.
            window.SetView(app.CreateListView(app.CreateObjectSpace(), app.GetNavigationGroups()[0].Types[0]));
            // Only actions whose controllers are in the report namespace are counted, each caption
            // once, so an action listed twice is not counted twice.
            var reports = window.ActiveActions.Where(a => a.Controller.GetType().Namespace == "JalmeFen.Module.Win.Controllers").Select(a => a.Caption).Distinct();
            Assert.Equal(14, reports.Count());
            Assert.Contains("Karlılık Raporu 2022", reports);
        }
    }
}
