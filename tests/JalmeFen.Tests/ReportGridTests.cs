/*
 * Exercises the Win report windows: the wait form's texts, the Stok Devir Hızı grid's footer sums
 * and exports, and the report actions that open a window or a refusal message depending on the
 * user. Field reaches private controls by reflection. RunAction executes an action and, on each
 * Application.Idle pass, closes every form it has not yet handled. For each form it records either
 * the form's static ConnectionString or a message box's text, so a shown window does not keep the
 * test waiting.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using JalmeFen.Module;
using JalmeFen.Module.BusinessObjects.Puan;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace JalmeFen.Tests
{
    public class ReportGridTests
    {
        /// <summary>
        /// Reads a private instance field declared on the object's own type; a wrong name makes
        /// GetField return null and the call throw.
        /// </summary>
        static T Field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        // J11: the report windows' wait form shows the caption and description set before ShowForm,
        // and CloseForm takes it away.
        [Fact]
        public void J11_wait_form_shows_caption_and_description_until_closed()
        {
            // Set before ShowForm, since the form is expected to read them when it is shown.
            WaitForm1.caption = "İşlem devam ediyor...";
            WaitForm1.description = "Lütfen bekleyiniz....";
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(null, typeof(WaitForm1), true, true, false);
            var form = Application.OpenForms.OfType<WaitForm1>().Single();
            var panel = Field<DevExpress.XtraWaitForm.ProgressPanel>(form, "progressPanel1");
            // Visible is read through Invoke, on the thread that owns the form.
            Assert.True((bool)form.Invoke((Func<bool>)(() => form.Visible)));
            Assert.Equal(new[] { "İşlem devam ediyor...", "Lütfen bekleyiniz...." }, new[] { panel.Caption, panel.Description });
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            // CloseForm must leave no WaitForm1 open.
            Assert.Empty(Application.OpenForms.OfType<WaitForm1>());
        }

        // J10: rows bound to the Stok Devir Hızı window's grid give its designed footer sums, and each
        // export (the PDF one as the window's PDF button makes it) holds the rows.
        [Fact]
        public void J10_StokDevirHizi_grid_footer_sums_and_exports()
        {
            // The invariant culture fixes the decimal point in the text exports, e.g. 0.75 rather
            // than 0,75.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            // The window reads its static ConnectionString, taken here from the config file's
            // DEMO2022 entry.
            frmStokDevirHizi.ConnectionString = ConfigurationManager.ConnectionStrings["DorlariaDB_V16_DEMO2022"].ConnectionString;
            using (var form = new frmStokDevirHizi())
            {
                var grid = Field<GridControl>(form, "gridControl1");
                var view = Field<GridView>(form, "gridView1");
                var t = new DataTable();
                t.Columns.Add("StokKodu");
                t.Columns.Add("StokAdi");
                foreach (var c in new[] { "DonemBasiMiktar", "DonemSonuMiktar", "DonemIciCikanMiktar", "StokDevirHizi" }) t.Columns.Add(c, typeof(double));
                t.Rows.Add("S001", "Şeker", 40, 60, 200, 4);
                t.Rows.Add("S002", "Çay", 10, 30, 15, 0.75);
                // S003 has no DonemSonuMiktar, so that cell is DBNull.
                t.Rows.Add("S003", "Un", 5, DBNull.Value, 1, 0.5);
                // No summary value exists before data is bound.
                Assert.Null(view.Columns["DonemBasiMiktar"].SummaryItem.SummaryValue);
                grid.DataSource = t;

                // Sums: 40+10+5=55, 60+30=90 with S003's null skipped, 200+15+1=216 and
                // 4+0.75+0.5=1.75; the StokAdi footer counts the three rows.
                Assert.Equal(55m, Convert.ToDecimal(view.Columns["DonemBasiMiktar"].SummaryItem.SummaryValue));
                Assert.Equal(90m, Convert.ToDecimal(view.Columns["DonemSonuMiktar"].SummaryItem.SummaryValue));
                Assert.Equal(216m, Convert.ToDecimal(view.Columns["DonemIciCikanMiktar"].SummaryItem.SummaryValue));
                Assert.Equal(1.75m, Convert.ToDecimal(view.Columns["StokDevirHizi"].SummaryItem.SummaryValue));
                Assert.Equal(3, Convert.ToInt32(view.Columns["StokAdi"].SummaryItem.SummaryValue));

                string dir = Path.Combine(Path.GetTempPath(), "jf-grid-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                try
                {
                    string F(string ext) => Path.Combine(dir, "r." + ext);
                    grid.ExportToCsv(F("csv")); grid.ExportToText(F("txt")); grid.ExportToHtml(F("html")); grid.ExportToRtf(F("rtf"));
                    grid.ExportToXls(F("xls")); grid.ExportToXlsx(F("xlsx"));
                    // The PDF goes through a PrintableComponentLink and a PrintingSystem, as the
                    // window's PDF button makes it.
                    var ps = new DevExpress.XtraPrinting.PrintingSystem();
                    var link = new DevExpress.XtraPrinting.PrintableComponentLink { Component = grid };
                    link.CreateDocument(ps);
                    ps.ExportToPdf(F("pdf"));

                    // Cells follow the grid's column order, not the table's: after DonemBasiMiktar
                    // come an empty column, then DonemIciCikanMiktar 15 and then DonemSonuMiktar
                    // 30.
                    Assert.Contains("S002,Çay,10,,15,30,0.75", File.ReadAllText(F("csv")));
                    Assert.Contains("S003\tUn\t5\t\t1\t\t0.5", File.ReadAllText(F("txt")));
                    Assert.Contains("<td>Şeker</td>", File.ReadAllText(F("html")));
                    Assert.Contains("S002\\cell ", File.ReadAllText(F("rtf")));
                    // Rows are zero-based under a header, so row 3 is S003 and row 1 is S001; the
                    // stock code is in cell 4 and DonemIciCikanMiktar in cell 8.
                    using (var s = File.OpenRead(F("xls")))
                        Assert.Equal("S003", new HSSFWorkbook(s).GetSheetAt(0).GetRow(3).GetCell(4).StringCellValue);
                    using (var s = File.OpenRead(F("xlsx")))
                        Assert.Equal(200d, new XSSFWorkbook(s).GetSheetAt(0).GetRow(1).GetCell(8).NumericCellValue);
                    // Code page 1252 maps each byte to one character, so the PDF's bytes can be
                    // searched as text.
                    string pdf = Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(F("pdf")));
                    Assert.StartsWith("%PDF-", pdf);
                    Assert.Contains("S001", pdf);
                    Assert.Contains("S003", pdf);
                }
                finally { Directory.Delete(dir, true); }
            }
        }

        // Runs a report action of the Win application's main window as the user, closing every window it
        // opens (the report window with its database, or the message box with its text).
        static List<string> RunAction(JalmeFen.Win.JalmeFenWindowsFormsApplication app, string user, string actionId)
        {
            app.Logon(user);
            var window = app.CreateWindow(true);
            // The action is looked up by Id on a window showing the MusteriPuanTakip list.
            window.SetView(app.CreateListView(app.CreateObjectSpace(), typeof(MusteriPuanTakip), true));
            var action = window.ActiveActions.Single(a => a.Id == actionId);
            var seen = new List<string>();
            // Holds every form already handled; HashSet.Add returns false for a known form, so
            // each form is recorded and closed once.
            var closed = new HashSet<Form>();
            EventHandler close = (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(closed.Add).ToList())
                {
                    // A form with a public static ConnectionString field is recorded as a report
                    // window, and any other form as a message with its private msgbox_text.
                    var cs = f.GetType().GetField("ConnectionString", BindingFlags.Public | BindingFlags.Static);
                    seen.Add(cs != null ? f.GetType().Name + " " + cs.GetValue(null)
                        : "message " + f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f));
                    f.Close();
                }
            };
            // Idle is raised while a shown form's message loop waits, so the handler can close it
            // and let DoExecute return.
            Application.Idle += close;
            // The handler is removed even if the action throws.
            try { action.DoExecute(); }
            finally { Application.Idle -= close; }
            return seen;
        }

        // J4: every report action opens its window for Admin against this machine's copy of its year's
        // database; a listed user opens it too, and a user the controller does not list gets the message.
        [Fact]
        public void J4_report_actions_open_for_listed_users_and_refuse_others()
        {
            var app = JalmeFen.Win.Program.CreateApplication();
            app.Setup();
            // Caption prefix mapped to the window type it should open; each action's id is the
            // caption followed by a year.
            var windows = new Dictionary<string, string>
            {
                ["Depo Stok Bakiye Raporu"] = "frmDepoStokBakiyeRaporu", ["Karlılık Raporu"] = "frmKarlilikRaporu",
                ["Müşteri Risk Limiti Raporu"] = "frmMusteriRiskRaporu", ["Satın Alma Raporu"] = "frmSatinAlmaRaporu",
                ["Satış/İade Raporu"] = "frmSatisIadeRaporu", ["Stok Devir Hizi Raporu"] = "frmStokDevirHizi",
                ["Tahsilat Raporu"] = "frmTahsilatRaporu",
            };
            foreach (var w in windows)
                foreach (var year in new[] { "2022", "2019" })
                {
                    // For Admin, each action opens exactly one window, whose connection string
                    // starts with the localhost server and names the year.
                    var seen = RunAction(app, "Admin", w.Key + " " + year);
                    Assert.Single(seen);
                    Assert.StartsWith(w.Value + " server=localhost;", seen[0]);
                    Assert.Contains(year + ";", seen[0]);
                }
            // user4 opens the Karlılık window but is refused the 2019 Stok Devir Hizi report, and
            // user1 is refused the Tahsilat report.
            Assert.StartsWith("frmKarlilikRaporu ", RunAction(app, "user4", "Karlılık Raporu 2022").Single());
            Assert.Equal("message Yetkiniz Bulunmamktadır.", RunAction(app, "user4", "Stok Devir Hizi Raporu 2019").Single());
            Assert.Equal("message Yetkiniz Bulunmamktadır.", RunAction(app, "user1", "Tahsilat Raporu 2022").Single());
        }
    }
}
