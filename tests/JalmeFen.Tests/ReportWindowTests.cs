/*
 * Drives the report windows and their F10 lookups through reflection. Each test sets a window's
 * static connection string from configuration, shows the window, then reads and sets its private
 * controls by field name. Buttons are clicked while an `Application.Idle` handler closes each
 * message box and keeps its text. No query can reach a server, so a run counts as made when the
 * time label shows the failure text and a message was raised. A label still holding `Bos` means
 * the window's input check stopped the click. Hand-built tables are bound to grids to check
 * footers and labels the window derives.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using JalmeFen.Module;
using Xunit;

namespace JalmeFen.Tests
{
    // J5-J9: each report window as its controller opens it (static ConnectionString from App.config,
    // then shown). There is no SQL Server here, so every query ends in the window's error path.
    public class ReportWindowTests
    {
        /// <summary>
        /// Private and public instance members alike, so the window's control fields can be reached
        /// by name.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        /// <summary>
        /// A wrong name makes `GetField` return null, so `GetValue` throws
        /// `NullReferenceException`; a field of another type throws `InvalidCastException` at the
        /// cast.
        /// </summary>
        static T F<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        /// <summary>
        /// The result is the joined texts of the message boxes raised during the click; "" means
        /// the click showed none.
        /// </summary>
        static string Click(Form f, string button) => Answer(() => F<Button>(f, button).PerformClick());
        // Runs the action, answering each message box it shows; gives their texts.
        static string Answer(Action action)
        {
            // Collects the box texts in the order they were found.
            var texts = new List<string>();
            // A box shown from `action` blocks it inside a message loop, and `Idle` fires there,
            // so this handler finds and closes the box and lets `action` go on.
            EventHandler answer = (s, e) =>
            {
                // `ToList` takes a snapshot first, because closing a form changes
                // `Application.OpenForms` while it is being walked.
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add((string)m.GetType().GetField("msgbox_text", Any).GetValue(m));
                    m.Close();
                }
            };
            // Detached in `finally`, so an exception from `action` does not leave the handler
            // running in later tests.
            Application.Idle += answer;
            try { action(); }
            finally { Application.Idle -= answer; }
            // With no boxes the join gives "", which is what `Basarisiz` rejects.
            return string.Join("|", texts);
        }
        // The query failed (no server here) and the window says so: in the label, and why in a message.
        static void Basarisiz(Form f, string mesajlar)
        {
            Assert.Equal("Rapor oluşturulamadı.", Sure(f));
            Assert.NotEqual("", mesajlar);
        }
        /// <summary>
        /// The time label holds `Bos` until a run, then the outcome text.
        /// </summary>
        static string Sure(Form f) => F<Control>(f, "lblRaporSuresi").Text;
        /// <summary>
        /// Matched exactly, trailing dots included, against the label text.
        /// </summary>
        const string Bos = "Rapor Henüz oluşturulmadı....";

        static T Open<T>(string database) where T : Form, new()
        {
            // Invariant culture makes formatted numbers use a dot, as in "%15.00" below.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            // The field is static, so it must be set before the constructor runs; a missing name
            // in App.config gives null and a `NullReferenceException` here.
            typeof(T).GetField("ConnectionString").SetValue(null, ConfigurationManager.ConnectionStrings[database].ConnectionString);
            var f = new T();
            // Shown as its controller shows it, so the defaults asserted next are in place.
            f.Show();
            return f;
        }

        static DataTable Table(params object[] columnsThenRows)
        {
            var t = new DataTable();
            // The leading strings are column names; `n` is the index of the first value. Every
            // column is typed double.
            int n = Array.FindIndex(columnsThenRows, o => !(o is string));
            for (int i = 0; i < n; i++) t.Columns.Add((string)columnsThenRows[i], typeof(double));
            // Values are cut into rows of `n`. `Table("A","B",1.0,2.0,3.0,4.0)` gives `n` = 2 and
            // rows [1,2] and [3,4], so the value count must be a multiple of `n`.
            for (int i = n; i < columnsThenRows.Length; i += n) t.Rows.Add(new ArraySegment<object>(columnsThenRows, i, n).ToArray());
            return t;
        }

        [Fact]
        public void J5_Karlilik_reps_dates_input_checks_and_margin_from_footer_sums()
        {
            using (var f = Open<frmKarlilikRaporu>("DorlariaDB_V16_DEMO2022"))
            {
                var cmb = F<ComboBoxEdit>(f, "cmbPlasiyerler");
                // The rep combo starts on "TUMU", which alone does not let a report run.
                Assert.Equal("TUMU", cmb.SelectedItem);
                Assert.Equal(new DateTime(DateTime.Today.Year, 1, 1), F<DateEdit>(f, "dtpBaslangicTarihi").EditValue);
                Assert.Equal(DateTime.Today, F<DateEdit>(f, "dtpBitisTarihi").EditValue);

                // No invoice number, "TUMU", no customer: nothing runs.
                Click(f, "btnSadeceEvrakRaporla"); Click(f, "btnIkiTartihArasiniSorgula"); Click(f, "btnIkiTartihArasiniSorgulaLot"); Click(f, "btnFaturalariGetir");
                Assert.Equal(Bos, Sure(f));

                // The query fails here; the rows a query would give are bound when the time is shown,
                // just before the margin is read from the footer sums: 300 / 2000 -> %15.00.
                var grid = F<GridControl>(f, "gridControl1");
                var lbl = F<Control>(f, "lblRaporSuresi");
                // Two rows, (1200,100) and (800,200), so the footers sum to 2000 and 300.
                DataTable sonuc = Table("AraToplam", "PrimDusulmusKarToplami", 1200.0, 100.0, 800.0, 200.0);
                // The handler reads `sonuc` when it fires, so reassigning `sonuc` changes what the
                // next run binds. Resetting the label to `Bos` does not bind.
                lbl.TextChanged += (s, e) => { if (lbl.Text != Bos) grid.DataSource = sonuc; };
                cmb.Properties.Items.Add("P01;Ali Veli");
                // Index 1 is the item just added, which moves the combo off "TUMU".
                cmb.SelectedIndex = 1;
                Basarisiz(f, Click(f, "btnIkiTartihArasiniSorgula"));
                Assert.Equal("Fatura Kar Oranı : %15.00", F<Control>(f, "lblFaturaKarligi").Text);

                // The label is reset so the next `Sure` reflects only the next click.
                lbl.Text = Bos;
                // One row, 500 and 0, so the margin is 0 / 500, shown as %0.00.
                sonuc = Table("AraToplam", "PrimDusulmusKarToplami", 500.0, 0.0);
                F<Control>(f, "txtEvrakSira").Text = "1042";
                Basarisiz(f, Click(f, "btnSadeceEvrakRaporla"));
                Assert.Equal("Fatura Kar Oranı : %0.00", F<Control>(f, "lblFaturaKarligi").Text);

                lbl.Text = Bos;
                // A customer code is filled in; without one this button ran nothing.
                F<Control>(f, "txtMusteri").Text = "120.001";
                Basarisiz(f, Click(f, "btnFaturalariGetir"));

                // A rep code typed over "TUMU", not picked, runs the report for that code.
                lbl.Text = Bos;
                cmb.SelectedIndex = 0;
                // Index 0 is "TUMU"; typing over it leaves the text and not the pick to decide.
                cmb.Text = "P01";
                Basarisiz(f, Click(f, "btnIkiTartihArasiniSorgulaLot"));

                // An emptied box is "": the window's own check focuses the combo and runs nothing.
                lbl.Text = Bos;
                cmb.Text = "";
                Click(f, "btnIkiTartihArasiniSorgula");
                Assert.Equal(Bos, Sure(f));
            }
        }

        [Fact]
        public void J6_SatinAlma_defaults_day_count_required_customer_and_footers()
        {
            using (var f = Open<frmSatinAlmaRaporu>("DorlariaDB_V16_DEMO2022"))
            {
                // Whole days from January 1 of this year to today: 0 on January 1, 31 on February
                // 1.
                int gun = (int)(DateTime.Today - new DateTime(DateTime.Today.Year, 1, 1)).TotalDays;
                Assert.Equal("Gün : " + gun, F<Control>(f, "lblGun").Text);
                Assert.Equal(gun.ToString(), F<Control>(f, "txtMusteriBakiyeGunSayisi").Text);
                Assert.Equal("30", F<Control>(f, "txtMin").Text);
                // The order-approval combo starts on its third item.
                Assert.Equal(2, F<ComboBox>(f, "cmbSiparisOnayDurumu").SelectedIndex);

                // Without a customer the report does not run.
                Click(f, "btnRaporla");
                Assert.Equal(Bos, Sure(f));
                F<Control>(f, "txtMusteri").Text = "320.01";
                Basarisiz(f, Click(f, "btnRaporla"));
                // A failed run leaves the grid unbound.
                Assert.Null(F<GridControl>(f, "gridControl1").DataSource);

                // Each footer sums its own column.
                DataTable t = Table("SiparisSatirTutari1", "SiparisSatirTutari2", "DonemIciGirenMiktarDiger", "DonemIciGirenMiktarKimulatif", 101.0, 66.0, 3.0, 4.0);
                F<GridControl>(f, "gridControl1").DataSource = t;
                foreach (DataColumn c in t.Columns)
                    Assert.Equal(Convert.ToDecimal(t.Rows[0][c]), F<DevExpress.XtraGrid.Columns.GridColumn>(f, "gridColumn" + c.ColumnName).SummaryItem.SummaryValue);
            }
        }

        [Fact]
        public void J7_StokDevirHizi_defaults_day_count_and_required_dates()
        {
            using (var f = Open<frmStokDevirHizi>("DorlariaDB_V16_DEMO2019"))
            {
                int yil = DateTime.Today.Year;
                // The expected default count depends only on whether the current year is a leap
                // year.
                Assert.Equal("Gün : " + (DateTime.IsLeapYear(yil) ? 365 : 364), F<Control>(f, "lblGun").Text);
                // With no end date the report must not run.
                F<DateEdit>(f, "dtpBitisTarihi").EditValue = null;
                Click(f, "btnRaporla");
                Assert.Equal(Bos, Sure(f));
                F<DateEdit>(f, "dtpBitisTarihi").EditValue = new DateTime(yil, 3, 1);
                // From January 1, an end of March 1 is 59 days, or 60 in a leap year.
                Assert.Equal("Gün : " + (DateTime.IsLeapYear(yil) ? 60 : 59), F<Control>(f, "lblGun").Text);
                // Several stock codes are given comma-separated.
                F<Control>(f, "txtStokKodu").Text = "s001,s002";
                Basarisiz(f, Click(f, "btnRaporla"));
            }
        }

        [Fact]
        public void J8_Tahsilat_sentinel_without_server_report_and_note_edit()
        {
            using (var f = Open<frmTahsilatRaporu>("DorlariaDB_V16_SAMPLE2022"))
            {
                // The reps cannot be read here; "SECINIZ" is still there and selected, so Raporla runs.
                Assert.Equal("SECINIZ", F<ComboBoxEdit>(f, "cmbPlasiyerler").SelectedItem);
                Basarisiz(f, Click(f, "btnRaporla"));

                // A note typed in the grid: its save ends in the SQL error path, which says so; with no
                // due date the note is still saved (no reminder).
                var t = new DataTable();
                // Untyped columns default to string; the row's `Oid` is a fresh GUID string.
                foreach (var c in new[] { "Oid", "MusteriKodu", "Unvan", "FaturaNumarasi", "Not1", "Not2" }) t.Columns.Add(c);
                // Typed as `DateTime`, so the row's due date can later be cleared to `DBNull`.
                t.Columns.Add("FaturaVadesi", typeof(DateTime));
                t.Rows.Add(Guid.NewGuid().ToString(), "120.001", "Ali Veli", "A-1042", "", "", new DateTime(2026, 5, 1));
                var grid = F<GridControl>(f, "gridControl1");
                grid.DataSource = t;
                // The grid is expected to hold exactly one `DataGridView`; `Single` throws on none
                // or several.
                var cells = grid.Controls.OfType<DataGridView>().Single();
                // Finds row 0's cell by the property its column is bound to, not by column
                // position.
                DataGridViewCell Not(string name) => cells.Rows[0].Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == name);
                // Setting a cell value starts the save, so its messages are collected by `Answer`.
                Assert.NotEqual("", Answer(() => Not("Not1").Value = "Ayın 5'inde arayın"));
                // The edit has reached the bound row, since the grid view reads it back.
                Assert.Equal("Ayın 5'inde arayın", F<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView1").GetRowCellValue(0, "Not1"));
                // No due date for the second note, the case saved without a reminder.
                t.Rows[0]["FaturaVadesi"] = DBNull.Value;
                Assert.NotEqual("", Answer(() => Not("Not2").Value = "Vadesiz"));
            }
        }

        [Fact]
        public void J9_DepoStok_Risk_SatisIade_defaults_input_checks_and_report()
        {
            using (var f = Open<frmDepoStokBakiyeRaporu>("DorlariaDB_V16_SAMPLE2019"))
            {
                Assert.Equal("TUMU", F<ComboBoxEdit>(f, "cmbDepolar").SelectedItem);
                Assert.Equal(DateTime.Today, F<DateEdit>(f, "dtpTarih").EditValue);
                // A cleared date stops the report before any query.
                F<DateEdit>(f, "dtpTarih").EditValue = null;
                Click(f, "btnRaporla");
                Assert.Equal(Bos, Sure(f));
                F<DateEdit>(f, "dtpTarih").EditValue = DateTime.Today;
                Basarisiz(f, Click(f, "btnRaporla"));
            }
            using (var f = Open<frmMusteriRiskRaporu>("DorlariaDB_V16_DEMO2022"))
            {
                Assert.Equal("TUMU", F<ComboBoxEdit>(f, "cmbPlasiyerler").SelectedItem);
                Basarisiz(f, Click(f, "btnRaporla"));
                // After a failed run the risk grid stays unbound.
                Assert.Null(F<GridControl>(f, "gridControl1").DataSource);
            }
            using (var f = Open<frmSatisIadeRaporu>("DorlariaDB_V16_DEMO2022"))
            {
                Assert.Equal(new DateTime(DateTime.Today.Year, 1, 1), F<DateEdit>(f, "dtpBaslangicTarihi").EditValue);
                F<DateEdit>(f, "dtpBaslangicTarihi").EditValue = null;
                Click(f, "btnRaporla");
                Assert.Equal(Bos, Sure(f));
                // A start date is restored so the date check passes and the query runs and fails.
                F<DateEdit>(f, "dtpBaslangicTarihi").EditValue = new DateTime(2026, 2, 1);
                Basarisiz(f, Click(f, "btnRaporla"));
            }
        }

        // F10 lookups: the purchase report limits the customer lookup to accounts starting 320 for
        // that one lookup; the chosen code goes into the caller's box.
        [Fact]
        public void F10_lookups_filter_and_chosen_code()
        {
            // Opens a box's lookup by calling its `KeyDown` handler with F10. The assert right
            // after the call expects the chosen code already set, so the pick happens while that
            // call waits. A 200 ms timer watches open forms for the lookup, reads its `sorgu`,
            // binds one row and clicks `btnSec`.
            string Pick(Form caller, string box, string code)
            {
                // Stays null if no lookup window was seen.
                string sorgu = null;
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form o in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!(o is frmRehber r)) continue;
                        // Stopped before picking, so a later tick cannot act on a second window.
                        timer.Stop();
                        sorgu = (string)typeof(frmRehber).GetField("sorgu", Any).GetValue(r);
                        var t = new DataTable();
                        // Both name columns are present, so one table serves customer and stock
                        // lookups alike.
                        t.Columns.Add("Kodu"); t.Columns.Add("Unvan"); t.Columns.Add("StokAdi");
                        t.Rows.Add(code, "Ad", "Ad");
                        ((GridControl)typeof(frmRehber).GetField("gridControl1", Any).GetValue(r)).DataSource = t;
                        ((Button)typeof(frmRehber).GetField("btnSec", Any).GetValue(r)).PerformClick();
                        return;
                    }
                };
                timer.Start();
                // The handler is private; a null sender is passed because only the key is needed.
                caller.GetType().GetMethod(box + "_KeyDown", Any).Invoke(caller, new object[] { null, new KeyEventArgs(Keys.F10) });
                Assert.Equal(code, F<Control>(caller, box).Text);
                return sorgu;
            }
            using (var s = Open<frmSatinAlmaRaporu>("DorlariaDB_V16_DEMO2022"))
            using (var t = Open<frmTahsilatRaporu>("DorlariaDB_V16_SAMPLE2022"))
            using (var d = Open<frmStokDevirHizi>("DorlariaDB_V16_DEMO2022"))
            {
                Assert.Contains("FROM dbo.view_Musteri WHERE (Kodu LIKE @Ara OR Unvan LIKE @Ara) AND Kodu LIKE N'320%'", Pick(s, "txtMusteri", "320.01"));
                // The collection report's customer lookup carries no 320 limit.
                Assert.DoesNotContain("320", Pick(t, "txtMusteri", "120.001"));
                Assert.Contains("FROM dbo.view_Stok WHERE (Kodu LIKE @Ara OR StokAdi LIKE @Ara)", Pick(d, "txtStokKodu", "S001"));
            }
        }
    }
}
