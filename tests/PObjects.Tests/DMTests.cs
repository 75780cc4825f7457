/*
 * Exercises DM, Modif_DB upgrades and SettingProgram against a database file created for each test
 * from a random ten-character OKPO. The constructor creates the file, points the connection-string
 * setting at it and has DM fill its tables; Dispose deletes the file, so every test starts from
 * the shipped schema. DM.getInstance() and SettingProgram.Setting are shared objects, and the
 * Database collection keeps these tests from running in parallel with the other classes that
 * replace the same setting. Tests write through DM or the settings form, then reload and compare
 * what was stored.
 */
using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PObjects.CommonClass;
using PObjects.Forms;
using PObjects.ModificationDB;
using PObjects.Utils;
using Xunit;

namespace PObjects.Tests
{
    /// <summary>DM, Modif_DB and SettingProgram on a new database file of their own (DM is one for the program).</summary>
    [Collection("Database")]
    public class DMTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so every test gets its own OKPO and
        /// therefore its own file name.
        /// </summary>
        private readonly string okpo = Guid.NewGuid().ToString("N").Substring(0, 10);
        private readonly DM dm = DM.getInstance();

        public DMTests()
        {
            GlobalFunc.CreateNewBase(okpo);
            // The setting is replaced before FillDataSet_1 runs, the same order PrintTests and
            // ExchangeTests.OpenNewBase use when they open a base.
            Properties.Settings.Default["Database1ConnectionString"] = "Data Source=" + GlobalFunc.GetFullPath_DatabaseOKPO(okpo) + ";Max Database Size=4000;";
            dm.FillDataSet_1();
        }

        public void Dispose()
        {
            File.Delete(GlobalFunc.GetFullPath_DatabaseOKPO(okpo));
        }

        [Fact]
        public void SubjectWithTwoObjectsIsSavedAndReadBack()
        {
            DataSet1 ds = dm.getDataSet1();
            DataSet1.CP_SUBJECTRow subject = ds.CP_SUBJECT.NewCP_SUBJECTRow();
            subject.CPSBJ_OKPO_CODE = okpo;
            subject.CPSBJ_FULL_NAME = "ООО Ромашка";
            ds.CP_SUBJECT.AddCP_SUBJECTRow(subject);
            DataSet1Tests.AddObject(ds, "Склад", "ул. Пушкина, 1");
            DataSet1Tests.AddObject(ds, "Гараж", "ул. Пушкина, 2");

            Assert.True(dm.HasChangeDataSet());
            // Five rows are written: the subject, and one address plus one object from each
            // AddObject call.
            Assert.Equal(5, dm.UpdateDS());
            Assert.False(dm.HasChangeDataSet());

            // The reload reads the file, so the assertions see stored values; the object names are
            // sorted so row order does not matter, and Гараж sorts before Склад.
            dm.FillDataSet_1();
            Assert.Equal("ООО Ромашка", dm.tableSubject.FindByOKPO(okpo).CPSBJ_FULL_NAME);
            Assert.Equal(new[] { "Гараж ул. Пушкина, 2", "Склад ул. Пушкина, 1" },
                dm.tableAssetsObject.Select(o => o.CPASO_NAME + " " + o.OR_ADRESSRow.ADR_FULL_ADRESS).OrderBy(s => s));
        }

        [Fact]
        public void PackageLogKeepsPackagesWithTheirFiles()
        {
            // The package is logged as an export numbered 000123; a positive id is the key of the
            // new log row.
            int idPack = dm.insertPack(TYPE_EXPORT_IMPORT.teiExport, "000123", 0);
            Assert.True(idPack > 0);
            DataSet1.IE_DOC_TYPERow docType = dm.tableIEDocType.First(t => t.dev_code == "ORDOCUMENT");
            // The type is looked up by dev_code ORDOCUMENT, yet the log reports its DocType_Code
            // as OR_DOCUMENT.
            int idHead = dm.insertHead(TYPE_EXPORT_IMPORT.teiExport, idPack, docType, "000123_001_001_OR_DOCUMENT.xml");
            dm.updHead(TYPE_EXPORT_IMPORT.teiExport, idHead, null, false);
            // While its status is unset the package is still listed by getLastPack; after
            // updatePackStatus gives it status 1 it is not, as the last assertion checks.
            Assert.Equal("000123", dm.getLastPack().Single().NumPack);
            dm.updatePackStatus(TYPE_EXPORT_IMPORT.teiExport, idPack, 1, "ExportSuccess");

            var pack = dm.getLog_Pack().Single();
            // Count comes back as a long and counts the package's single header; that header also
            // shows ExportSuccess, although after updHead only the package's status was set.
            Assert.Equal(new object[] { idPack, "000123", 1L, "teiExport", "ExportSuccess" },
                new object[] { pack.IDPack, pack.NumPack, pack.Count, pack.TypeCode, pack.StatusCode });
            var head = pack.LogHeaders.Single();
            Assert.Equal(new object[] { idHead, "000123_001_001_OR_DOCUMENT.xml", "ExportSuccess", "OR_DOCUMENT" },
                new object[] { head.IDHead, head.FileName, head.StatusCode, head.DocType_Code });
            Assert.Empty(dm.getLastPack());
        }

        [Fact]
        public void IniDBBringsAFileOneVersionBehindToTheLatest()
        {
            // Turns the new, current file back by hand: the nested loops run four ALTER
            // statements, dropping both columns from both tables, and the stored update version is
            // set to 30.
            var md = new Modif_DB();
            foreach (string table in new[] { "CP_ASSETS_OBJECT", "OR_DOCUMENT_LIST" })
                foreach (string column in new[] { "CPASO_HOUSING_STOCK", "CPASO_INTENDED_USE" })
                    md.ExecuteCommand("ALTER TABLE [" + table + "] DROP COLUMN [" + column + "];");
            md.ExecuteCommand("UPDATE [Settings] SET [Value] = '30' WHERE [Name] = 'Версия обновлений';");

            // IniDB is expected to apply the step to version 31, which brings the dropped columns
            // back.
            md.IniDB(false);

            using (SqlCeConnection connect = DM.CreateConnection())
            {
                connect.Open();
                Assert.Equal(31, Modif_DB.GetVersion(connect));
                // ExecuteNonQuery on this SELECT throws if either column is still missing from
                // OR_DOCUMENT_LIST, so getting past it shows the upgrade restored them.
                new SqlCeCommand("SELECT CPASO_HOUSING_STOCK, CPASO_INTENDED_USE FROM OR_DOCUMENT_LIST", connect).ExecuteNonQuery();
            }
        }

        [Fact]
        public void SettingsSavedAreReadBack()
        {
            SettingProgram p = SettingProgram.Setting;
            var mail = new DTO_SettingMail { EmailFENTEBEX = "reg@example.org", EMailSub = "sub@example.org" };
            mail.SMTP.Host = "127.0.0.1";
            mail.SMTP.Port = 2525;
            mail.POP3.SSL = true;
            p.FillSetting(okpo, "/tmp/exchange", true, mail);
            // fatal is set directly, outside FillSetting, and is still expected back as 30.
            p.fatal = 30;
            p.Save();

            // okpo is overwritten before the reload, so the final okpo can only come from what
            // Save stored; DM's FillSetting and then Restart run before the values are read.
            p.okpo = "0000";
            dm.FillSetting();
            p.Restart();

            Assert.Equal(new object[] { okpo, "/tmp/exchange", true, "reg@example.org", "127.0.0.1", 2525, true, 30 },
                new object[] { p.okpo, p.PATH_IMP_EXP, p.USE, p.EMAIL_FENTEBEX, p.SERVER_SMTP, p.SMTP_PORT, p.POP3_SSL, p.fatal });
        }

        [Fact]
        public void OneDigitTypedInADaysFieldOfTheSettingsIsSaved()
        {
            // Сервис → Настройки: the packages' days (0) selected, 5 typed over them, OK
            using (var form = new FormSetting())
            {
                // Showing the form creates its controls, so they can take input.
                form.Show();
                // The NumericUpDown's only TextBox child is its edit box; selecting all of it and
                // setting SelectedText replaces the 0 with 5 as typing would, without touching
                // Value.
                TextBox box = form.Controls.OfType<NumericUpDown>().First().Controls.OfType<TextBox>().Single();
                box.SelectAll();
                box.SelectedText = "5";
                // The accept button is expected to commit the typed text into the NumericUpDown's
                // value and from there into the settings.
                form.AcceptButton.PerformClick();
            }
            // After Save and a reload through DM, a new form must show 5 in the same field.
            SettingProgram.Setting.Save();

            dm.FillSetting();
            using (var form = new FormSetting())
                Assert.Equal(5, form.Controls.OfType<NumericUpDown>().First().Value);
        }
    }
}
