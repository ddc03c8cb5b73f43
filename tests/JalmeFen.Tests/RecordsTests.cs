/*
 * Runs the Win application's data features against a temporary XML data file. Start builds the
 * application as the Win program does, points it at that file, sets it up and logs on, so each
 * later Start reads what earlier object spaces committed, as after a restart. Each test instance
 * gets its own file, and Dispose deletes it. The tests create, edit and delete records, check
 * required-field validation, round-trip an attached file, keep user model differences per context
 * and open events.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Utils;
using DevExpress.Persistent.BaseImpl;
using DevExpress.Persistent.Validation;
using JalmeFen.Module.BusinessObjects.Definitions;
using JalmeFen.Module.BusinessObjects.Enums;
using JalmeFen.Module.BusinessObjects.Puan;
using Xunit;

// The signed-in user (SecuritySystem) and Consts.Application are process-wide, as in the program, so
// test classes that sign in must not run at the same time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JalmeFen.Tests
{
    // J2, J3, J13, J14: records through object spaces of the application as the Win start builds it,
    // kept in an XML data file that a second application ("after a restart") reads again.
    public class RecordsTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's data apart.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), "JalmeFen.Records." + Guid.NewGuid().ToString("N") + ".xml");

        XafApplication Start(string user = "Admin")
        {
            // Built as the Win program builds it; only the connection string changes before Setup.
            var app = JalmeFen.Win.Program.CreateApplication();
            app.ConnectionString = "XmlDataSet=" + file;
            app.Setup();
            app.Logon(user);
            return app;
        }

        /// <summary>
        /// File.Delete does nothing when a test never wrote the file.
        /// </summary>
        public void Dispose() => File.Delete(file);

        [Fact]
        public void J2_records_are_created_edited_deleted_and_there_after_restart()
        {
            var os = Start().CreateObjectSpace();
            var m1 = os.CreateObject<Musteri>(); m1.Kodu = "120.01"; m1.Unvan = "Acar Ltd";
            var m2 = os.CreateObject<Musteri>(); m2.Kodu = "120.02"; m2.Unvan = "Bora AŞ";
            // Each customer gets one points record.
            foreach (var m in new[] { m1, m2 })
            {
                var p = os.CreateObject<MusteriPuanTakip>();
                p.Musteri = m; p.Tarih = new DateTime(2024, 5, 1); p.HareketTipi = HareketTipi.PuanKazanma; p.Puan = 10;
            }
            // Setting Musteri fills the agreement's Unvan from the customer before any save.
            var a = os.CreateObject<MusteriAnlasmalari>(); a.Musteri = m2; a.Tarih = DateTime.Today;
            Assert.Equal("Bora AŞ", a.Unvan);
            os.CommitChanges();
            // MbtId is expected to number the records 1 and 2 in creation order once they are
            // committed.
            Assert.Equal(new[] { 1, 2 }, os.GetObjects<MusteriPuanTakip>().Select(p => p.MbtId));

            var app = Start();
            var list = app.CreateListView(app.CreateObjectSpace(), typeof(MusteriPuanTakip));
            var rows = list.CollectionSource.List.Cast<MusteriPuanTakip>().ToList();
            // The second application lists rows in creation order, with their customers' titles.
            Assert.Equal(new[] { "Acar Ltd", "Bora AŞ" }, rows.Select(p => p.Musteri.Unvan));
            Assert.Equal("Puan Kazanma", CaptionHelper.GetDisplayText(rows[0].HareketTipi));
            Assert.Contains("Hareket Tipi", list.VisibleMembers.Select(p => CaptionHelper.GetMemberCaption(typeof(MusteriPuanTakip), p.Name)));
            // One row is edited and the other deleted in the list's object space, then both
            // changes are committed together.
            rows[0].Puan = 25;
            list.ObjectSpace.Delete(rows[1]);
            list.ObjectSpace.CommitChanges();

            // A third start sees only the edited row.
            var again = Start().CreateObjectSpace().GetObjects<MusteriPuanTakip>();
            Assert.Equal(25, again.Single().Puan);
            Assert.Equal("Bora AŞ", Start().CreateObjectSpace().GetObjects<MusteriAnlasmalari>().Single().Unvan);
        }

        // RuleRequiredField as the business classes describe it: a default DateTime, an empty string and a
        // null reference are empty; an enum (even Seciniz) and a double (even 0) are not.
        [Fact]
        public void J2_required_fields_stop_the_save_and_name_the_field()
        {
            var os = Start().CreateObjectSpace();
            var h = os.CreateObject<PlasiyerHedefleri>();
            // A single space counts as empty, so Açıklama is reported along with the unset
            // Plasiyer and both dates.
            h.Aciklama = " ";
            var e = Assert.Throws<ValidationException>(() => os.CommitChanges());
            // Captions are the message's quoted parts: splitting on '"' leaves each of them at an
            // odd index.
            Assert.Equal(new[] { "Açıklama", "Plasiyer", "Baslangıç Tarihi", "Bitiş Tarihi" }, e.Message.Split('"').Where((m, i) => i % 2 == 1));
            // Nothing was written, as another start finds no record.
            Assert.Empty(Start().CreateObjectSpace().GetObjects<PlasiyerHedefleri>());

            // The same object space saves once the fields are set; Peryod, left at Seciniz, does
            // not block it.
            var p = os.CreateObject<Plasiyer>(); p.Kodu = "P1";
            h.Aciklama = "Hedef"; h.Plasiyer = p; h.BaslangicTarihi = h.BitisTarihi = new DateTime(2024, 1, 1);
            os.CommitChanges();
            Assert.Equal(Peryod.Seciniz, Start().CreateObjectSpace().GetObjects<PlasiyerHedefleri>().Single().Peryod);
        }

        [Fact]
        public void J3_attached_file_comes_back_with_the_same_bytes()
        {
            // 600 bytes stepping by 7 and wrapping at 256, e.g. index 37 gives 259, stored as 3.
            var bytes = Enumerable.Range(0, 600).Select(i => (byte)(i * 7)).ToArray();
            var os = Start().CreateObjectSpace();
            var t = os.CreateObject<MusteriTaahutleri>(); t.Tarih = DateTime.Today;
            t.FileData = os.CreateObject<FileData>();
            t.FileData.LoadFromStream("taahhut.pdf", new MemoryStream(bytes));
            os.CommitChanges();

            var os2 = Start().CreateObjectSpace();
            var back = os2.GetObjects<MusteriTaahutleri>().Single();
            var saved = new MemoryStream();
            back.FileData.SaveToStream(saved);
            Assert.Equal("taahhut.pdf", back.FileData.FileName);
            Assert.Equal(bytes, saved.ToArray());
            // Deleting the commitment is expected to remove its FileData too, as none is left
            // after a restart.
            os2.Delete(back);
            os2.CommitChanges();
            Assert.Empty(Start().CreateObjectSpace().GetObjects<FileData>());
        }

        [Fact]
        public void J13_user_model_differences_are_kept_under_Win_and_Web()
        {
            var app = Start("user1");
            // The Win application stores its model differences under context "Win".
            Assert.Equal("Win", app.UserModelDifferenceStore.ContextId);
            app.UserModelDifferences["MainForm.Width"] = "900";
            app.SaveModelChanges();

            // Saved differences reload for the same user only.
            Assert.Equal("900", Start("user1").UserModelDifferences["MainForm.Width"]);
            Assert.Empty(Start("user2").UserModelDifferences);
            var record = Start().CreateObjectSpace().GetObjects<ModelDifference>().Single();
            // A single record holds the user and the context.
            Assert.Equal(("user1", "Win"), (record.UserId, record.ContextId));

            // The web application on the same file and with the same user uses context "Web", so
            // it sees none of the Win differences.
            var web = new DevExpress.ExpressApp.Web.WebApplication { ConnectionString = "XmlDataSet=" + file };
            web.Modules.Add(new JalmeFen.Module.Web.JalmeFenAspNetModule());
            web.Logon("user1");
            Assert.Equal("Web", web.UserModelDifferenceStore.ContextId);
            Assert.Empty(web.UserModelDifferences);
        }

        [Fact]
        public void J14_events_are_listed_and_open()
        {
            var app = Start();
            // Event must appear under a navigation group.
            Assert.Contains(typeof(Event), app.GetNavigationGroups().SelectMany(g => g.Types));
            var os = app.CreateObjectSpace();
            var ev = os.CreateObject<Event>();
            ev.Subject = "120.01-Acar Ltd - F1 Ödeme Hatırlatması";
            os.CommitChanges();

            var os2 = Start().CreateObjectSpace();
            // Found in a new object space by part of its subject.
            var found = os2.FindObject<Event>(CriteriaOperator.Parse("Contains([Subject], ?)", "F1 Ödeme"), true);
            var view = app.CreateDetailView(os2, found);
            Assert.Equal(ev.Subject, ((Event)view.CurrentObject).Subject);
            // The detail view built on that object space shows the event's AlarmTime.
            Assert.Contains(view.VisibleMembers, p => p.Name == "AlarmTime");
        }
    }
}
