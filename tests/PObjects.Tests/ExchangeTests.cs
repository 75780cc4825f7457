/*
 * Runs exchange between databases through disk folders under a temporary directory, with mail
 * switched off. OpenNewBase creates and opens a new database, points the settings and exchange
 * path at it and registers its subject under one GUID held for the whole test, so a package from
 * one base names a subject the next base also has. Sending goes through UnloadToFENTEBEX into
 * Export/4_Disk of the sender; receiving puts files into Import/1_Mail or straight into
 * Import/3_Data, then runs ImportData.Import and LoadPackage.Load in that order. DM and the
 * settings are shared, so the base opened last is the one read and written. Dispose deletes every
 * database file opened and the whole directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PObjects.blLoadUnload;
using PObjects.blMail;
using PObjects.CommonClass;
using PObjects.Forms;
using Xunit;

namespace PObjects.Tests
{
    /// <summary>Exchange through the disk folders (mail off), each database a new file of its own OKPO.</summary>
    [Collection("Database")]
    public class ExchangeTests : IDisposable
    {
        /// <summary>
        /// A new directory for each test, holding a subfolder per OKPO.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pobjects-exchange-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Records every OKPO opened, so Dispose also deletes the sender's file after the test has
        /// moved on to the receiver.
        /// </summary>
        private readonly List<string> okpos = new List<string>();
        private readonly DM dm = DM.getInstance();
        /// <summary>The registry office's GUID of the subject, which both databases got with their registration.</summary>
        private readonly Guid subjectGuid = Guid.NewGuid();

        public void Dispose()
        {
            okpos.ForEach(okpo => File.Delete(GlobalFunc.GetFullPath_DatabaseOKPO(okpo)));
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        /// <summary>Opens a new database as the program does at start, its exchange folders under dir.</summary>
        internal string OpenNewBase()
        {
            // Each call opens another file and replaces the connection setting, the OKPO and the
            // exchange path; earlier bases are no longer the current one.
            string okpo = Guid.NewGuid().ToString("N").Substring(0, 10);
            okpos.Add(okpo);
            GlobalFunc.CreateNewBase(okpo);
            Properties.Settings.Default["Database1ConnectionString"] = "Data Source=" + GlobalFunc.GetFullPath_DatabaseOKPO(okpo) + ";Max Database Size=4000;";
            dm.FillDataSet_1();
            SettingProgram.Setting.okpo = okpo;
            SettingProgram.Setting.PATH_IMP_EXP = dir;
            // Both the OKPO and the path are set because each base's exchange folders are found
            // under dir/OKPO.
            SettingProgram.Setting.USE = false;
            DataSet1.CP_SUBJECTRow subject = dm.tableSubject.NewCP_SUBJECTRow();
            subject.CPSBJ_OKPO_CODE = okpo;
            subject["IE_GUID"] = subjectGuid;
            dm.tableSubject.AddCP_SUBJECTRow(subject);
            // The subject list row with this OKPO is saved with the subject in the same UpdateDS.
            DataSet1.IE_SUBJECT_LISTRow subjectList = dm.tableIESubjectList.NewIE_SUBJECT_LISTRow();
            subjectList.CPSBJ_OKPO = okpo;
            subjectList.IE_GUID = Guid.NewGuid();
            subjectList.MODIF_DATE = DateTime.Now;
            dm.tableIESubjectList.AddIE_SUBJECT_LISTRow(subjectList);
            dm.UpdateDS();
            return okpo;
        }

        private string Folder(string okpo, params string[] path)
        {
            // For example Folder(okpo, "Export", "4_Disk") gives dir/okpo/Export/4_Disk.
            return Path.Combine(new[] { dir, okpo }.Concat(path).ToArray());
        }

        private DataSet1.OR_ADRESSRow AddAdress(string text)
        {
            DataSet1.OR_ADRESSRow adress = dm.CreateAdress();
            adress.ADR_FULL_ADRESS = text;
            adress["IE_GUID"] = Guid.NewGuid();
            dm.tableAdress.AddOR_ADRESSRow(adress);
            return adress;
        }

        /// <summary>An application with the subject's new card and two objects, each with its address.</summary>
        internal DataSet1.OR_DOCUMENTRow AddApplication()
        {
            // The subject change takes the id of the subject whose OKPO is in the settings, so the
            // application belongs to whichever base was opened last.
            DataSet1.OR_DOCUMENTRow document = dm.tableDocument.NewOR_DOCUMENTRow();
            document.ORDOC_CODE = "15";
            document.ORDOC_DATE = new DateTime(2024, 3, 1);
            document.IE_GUID = Guid.NewGuid();
            dm.tableDocument.AddOR_DOCUMENTRow(document);
            DataSet1.CP_SUBJECT_CHANGERow subject = dm.tableSubjectChange.NewCP_SUBJECT_CHANGERow();
            subject.OR_DOCUMENTRow = document;
            subject["CPSBJ_ID"] = dm.tableSubject.FindByOKPO(SettingProgram.Setting.okpo).CPSBJ_ID;
            subject["CPSBJ_FULL_NAME"] = "ООО Ромашка";
            subject["CPSBJ_INN"] = "1655000000";
            subject.OR_ADRESSRow = AddAdress("г. Казань, ул. Баумана, 1");
            subject["IE_GUID"] = Guid.NewGuid();
            dm.tableSubjectChange.AddCP_SUBJECT_CHANGERow(subject);
            foreach (string name in new[] { "Склад", "Гараж" })
            {
                DataSet1.OR_DOCUMENT_LISTRow obj = dm.tableDocumentList.NewOR_DOCUMENT_LISTRow();
                obj.OR_DOCUMENTRow = document;
                obj.CPASO_NAME = name;
                obj.CPASO_SQUARE = 120.5m;
                obj.OR_ADRESSRow = AddAdress("г. Казань, ул. Пушкина, " + name);
                obj.IE_GUID = Guid.NewGuid();
                dm.tableDocumentList.AddOR_DOCUMENT_LISTRow(obj);
            }
            // Everything is saved in one UpdateDS, so the application is in the file before it is
            // sent.
            dm.UpdateDS();
            return document;
        }

        internal static string Text(DataSet1.OR_DOCUMENTRow document)
        {
            // Builds one comparable string: code and date, the subject card's name, INN and
            // address, then each object's name, area and address, sorted so the order in which
            // loaded rows come back does not matter; Single requires exactly one subject change.
            var subject = document.GetCP_SUBJECT_CHANGERows().Single();
            return string.Join("; ", new[] { document.ORDOC_CODE + " " + document.ORDOC_DATE.ToShortDateString(),
                subject["CPSBJ_FULL_NAME"] + " " + subject["CPSBJ_INN"] + " " + subject.OR_ADRESSRow.ADR_FULL_ADRESS }
                .Concat(document.GetOR_DOCUMENT_LISTRows().Select(o => o.CPASO_NAME + " " + o.CPASO_SQUARE + " " + o.OR_ADRESSRow.ADR_FULL_ADRESS).OrderBy(s => s)));
        }

        [Fact]
        public void ApplicationSentFromOneBaseIsLoadedIntoAnother()
        {
            string sender = OpenNewBase();
            DataSet1.OR_DOCUMENTRow sent = AddApplication();
            string expected = Text(sent);
            Guid guid = sent.IE_GUID;
            var unload = new UnloadToFENTEBEX();
            // A handler that does nothing is attached to onMessage before UnloadDoc runs.
            unload.onMessage += (step, message) => { };
            unload.UnloadDoc(sent);
            // Unloading writes the package as two files, .p00 and .ppi, into the sender's
            // Export/4_Disk.
            string[] package = Directory.GetFiles(Folder(sender, "Export", "4_Disk"));
            Assert.Equal(new[] { ".p00", ".ppi" }, package.Select(Path.GetExtension).OrderBy(e => e));

            // From here on DM and the settings point at the receiver's base.
            string receiver = OpenNewBase();
            Directory.CreateDirectory(Folder(receiver, "Import", "1_Mail"));
            foreach (string file in package)
                File.Copy(file, Folder(receiver, "Import", "1_Mail", Path.GetFileName(file)));
            // Import takes the files from 1_Mail and Load then writes the package's data into the
            // current base.
            new ImportData().Import();
            new LoadPackage().Load();

            // Reloading makes the comparison use what was stored.
            dm.FillDataSet_1();
            Assert.Equal(expected, Text(dm.tableDocument.Single(d => d.IE_GUID == guid)));
            var log = dm.getLog_Pack().Single(p => p.TypeCode == "teiImport");
            Assert.Equal("Success", log.StatusCode);
            Assert.Equal("Success", log.LogHeaders.Single().StatusCode);
            // Loading also leaves one .otv reply in the receiver's Export/4_Disk.
            Assert.Single(Directory.GetFiles(Folder(receiver, "Export", "4_Disk"), "*.otv"));
        }

        [Fact]
        public void ReplyMarksTheSentPackage()
        {
            string okpo = OpenNewBase();
            // UnloadSbjList logs exactly one package, whose number the reply quotes.
            new UnloadToFENTEBEX().UnloadSbjList();
            string numPack = dm.getLog_Pack().Single().NumPack;
            Directory.CreateDirectory(Folder(okpo, "Import", "1_Mail"));
            // The reply gives the sent package's number on its first line, err on the second and
            // the note after that; after loading, the package has status ReceiverError and the
            // note keeps a trailing line break.
            File.WriteAllText(Folder(okpo, "Import", "1_Mail", "reply_1.otv"), numPack + "\r\nerr\r\nНе указан ИНН");

            new ImportData().Import();
            new LoadPackage().Load();

            var log = dm.getLog_Pack().Single();
            Assert.Equal(new[] { "ReceiverError", "Не указан ИНН\r\n" }, new[] { log.StatusCode, log.Note });
        }

        [Fact]
        public void SubjectCardShowsTheLoadedRowUnchanged()
        {
            string okpo = OpenNewBase();
            // A second subject is saved first so this base's subject can name it in
            // CPSBJ_FIRST_ID; it and office type 3 must survive the load.
            DataSet1.CP_SUBJECTRow first = dm.tableSubject.NewCP_SUBJECTRow();
            first.CPSBJ_FULL_NAME = "Министерство";
            first["IE_GUID"] = Guid.NewGuid();
            dm.tableSubject.AddCP_SUBJECTRow(first);
            dm.UpdateDS();
            DataSet1.CP_SUBJECTRow subject = dm.tableSubject.FindByOKPO(okpo);
            subject["CPOFT_ID"] = 3;
            subject["CPSBJ_FIRST_ID"] = first.CPSBJ_ID;
            dm.UpdateDS();
            // The package is written straight into Import/3_Data, so only LoadPackage.Load runs;
            // the XML carries just CPSBJ_OKOGU and the shared subject GUID in N format, which ties
            // it to this base's subject.
            string package = Folder(okpo, "Import", "3_Data", "7001_1");
            Directory.CreateDirectory(package);
            File.WriteAllText(Path.Combine(package, "7001_001_001_CP_SUBJECT.xml"), "<Message Doc_Type=\"CP_SUBJECT\"><MetaData><CP_SUBJECT>"
                + "<CPSBJ_OKOGU type=\"System.String\" is_fk=\"False\" /><IE_GUID type=\"System.Guid\" is_fk=\"False\" /></CP_SUBJECT></MetaData>"
                + "<Body><CP_SUBJECT><CPSBJ_OKOGU>2300223</CPSBJ_OKOGU><IE_GUID>" + subjectGuid.ToString("N") + "</IE_GUID></CP_SUBJECT></Body></Message>");

            using (var form = new Form())
            {
                UCCard_Subject card = ApplicationsTests.ShowCard(form, okpo);
                // as Form1.LoadPackage loads the packages
                card.disableBinding();
                new LoadPackage().Load();
                card.EnabledBinding();
                card.EndEdit();

                // Nothing is pending after EndEdit, so the card wrote no stale values over the
                // loaded row; it shows the old office type and first subject together with the new
                // OKOGU.
                Assert.False(dm.HasChangeDataSet());
                Assert.Equal(new object[] { 3, first.CPSBJ_ID, "2300223" }, new[] { "cbOfficeType", "DBLookupComboBox_first", "tb_CPSBJ_OKOGU" }
                    .Select(name => card.Controls.Find(name, true)[0]).Select(c => c is ComboBox ? ((ComboBox)c).SelectedValue : c.Text));
            }
        }

        [Fact]
        public void ApplicationSavedOnceInItsFormIsSent()
        {
            string okpo = OpenNewBase();

            using (FormDocument form = ApplicationsTests.ShowNewExclusion(dm, "R-201"))
            using (var answer = new Timer { Interval = 100 })
            {
                // While a message box's own loop runs, the timer ticks and presses OK on every
                // open form whose type is named MessageBoxForm, so the refusal and later messages
                // close by themselves.
                answer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()
                    .ForEach(f => f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
                answer.Start();
                // "Отправить в CYVEZA" before "Сохранить" is refused; after one "Сохранить" it sends
                Button send = ApplicationsTests.Get<Button>(form, "btnUnloadDocument");
                send.PerformClick();
                // A send before the first save writes nothing, not even the export folder.
                Assert.False(Directory.Exists(Folder(okpo, "Export", "4_Disk")));
                ApplicationsTests.Get<ToolStripButton>(form, "mnbSave").PerformClick();
                send.PerformClick();
            }

            // After one save the send writes both package files, and the stored application's
            // decision type becomes SentForApproval.
            Assert.Equal(new[] { ".p00", ".ppi" }, Directory.GetFiles(Folder(okpo, "Export", "4_Disk")).Select(Path.GetExtension).OrderBy(e => e));
            dm.FillDataSet_1();
            Assert.Equal("SentForApproval", dm.tableDocument.Single().GR_DECISION_TYPERow.dev_code);
        }

        [Fact]
        public void DamagedArchiveIsLoggedAsFailedPackage()
        {
            string okpo = OpenNewBase();
            // The exchange directory is created so the damaged archive can be written at its top
            // level.
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "1_001.zip"), "не архив");

            // Only ImportData.Import runs, and it logs the archive as a failed import package.
            new ImportData().Import();

            var log = dm.getLog_Pack().Single();
            Assert.Equal(new[] { "teiImport", "Error" }, new[] { log.TypeCode, log.StatusCode });
            Assert.StartsWith("Архив поврежден", log.Note);
            // GetFiles throws on a missing folder, so this also expects Import to have created
            // Import/2_Archive, with the damaged file not kept there.
            Assert.Empty(Directory.GetFiles(Folder(okpo, "Import", "2_Archive")));
        }
    }
}
