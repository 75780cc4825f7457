/*
 * Each test gets a new database of its own. The constructor creates a database file named by a
 * random code, points the connection string setting at it and fills the data set of dm, and
 * Dispose deletes the file. The tests add rows with AddObject, save them with dm.UpdateDS and
 * compare what is read back, some of them through real forms. dm comes from DM.getInstance and the
 * connection string is a global setting, so the class is in the "Database" collection, and xUnit
 * runs no two tests of that collection at the same time.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PObjects.blMergeData;
using PObjects.ModificationDB;
using Xunit;

namespace PObjects.Tests
{
    /// <summary>Addresses, the whole data unloaded and loaded back, the change rows of a position; on a new database.</summary>
    [Collection("Database")]
    public class AddressesTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own ten-character code,
        /// taken from a new GUID, and with it its own database file.
        /// </summary>
        private readonly string okpo = Guid.NewGuid().ToString("N").Substring(0, 10);
        private readonly DM dm = DM.getInstance();

        public AddressesTests()
        {
            GlobalFunc.CreateNewBase(okpo);
            // The setting is pointed at the file that was just created, and only then is
            // FillDataSet_1 called.
            Properties.Settings.Default["Database1ConnectionString"] = "Data Source=" + GlobalFunc.GetFullPath_DatabaseOKPO(okpo) + ";Max Database Size=4000;";
            dm.FillDataSet_1();
        }

        public void Dispose()
        {
            // Only the database file is deleted here; the temporary XML files are deleted by the
            // tests that write them.
            File.Delete(GlobalFunc.GetFullPath_DatabaseOKPO(okpo));
        }

        /// <summary>
        /// Adds an address with the given full text and an asset linked to it, with amount 100 and
        /// a new IE_GUID. Both rows are only in memory until the caller runs dm.UpdateDS. The
        /// address row is added to its table first, so the parent is already there when the asset
        /// points at it.
        /// </summary>
        private DataSet1.CP_ASSETS_OBJECTRow AddObject(string name, string adress)
        {
            DataSet1 ds = dm.getDataSet1();
            DataSet1.OR_ADRESSRow rowAdress = dm.CreateAdress();
            rowAdress["ADR_FULL_ADRESS"] = adress;
            ds.OR_ADRESS.AddOR_ADRESSRow(rowAdress);
            DataSet1.CP_ASSETS_OBJECTRow row = ds.CP_ASSETS_OBJECT.NewCP_ASSETS_OBJECTRow();
            row.CPASO_NAME = name;
            row.CPCST_AMOUNT_1 = 100m;
            row["IE_GUID"] = Guid.NewGuid();
            row.OR_ADRESSRow = rowAdress;
            ds.CP_ASSETS_OBJECT.AddCP_ASSETS_OBJECTRow(row);
            return row;
        }

        private string Rows()
        {
            DataSet1 ds = dm.getDataSet1();
            // Gives one text of all subjects (sorted by CPSBJ_ID) followed by all assets (sorted
            // by CPASO_ID). Because each line carries its IE_GUID, equal texts also mean that the
            // rows came back in the same order with the same GUIDs.
            return string.Join("\n", ds.CP_SUBJECT.Select("", "CPSBJ_ID").Select(r => r["CPSBJ_FULL_NAME"] + " " + r["IE_GUID"])
                .Concat(ds.CP_ASSETS_OBJECT.Select("", "CPASO_ID").Select(r => r["CPASO_NAME"] + " " + r["FULL_ADRESS"] + " " + r["IE_GUID"])));
        }

        [Fact]
        public void UnloadThenLoadOfTheWholeDataGivesTheSameRows()
        {
            DataSet1.CP_SUBJECTRow subject = dm.tableSubject.NewCP_SUBJECTRow();
            subject.CPSBJ_OKPO_CODE = okpo;
            subject.CPSBJ_FULL_NAME = "ООО Ромашка";
            subject["IE_GUID"] = Guid.NewGuid();
            dm.tableSubject.AddCP_SUBJECTRow(subject);
            AddObject("Склад", "ул. Пушкина, 1");
            AddObject("Гараж", "ул. Пушкина, 2");
            // The rows are saved and read again, so "before" comes from data as the database
            // returns it, just as "after" does.
            dm.UpdateDS();
            dm.FillDataSet_1();
            string before = Rows();
            string file = Path.Combine(Path.GetTempPath(), okpo + ".xml");

            // Form1: unload to a file, clear all data, load the file back
            dm.WriteXML(file);
            // These are statements in the SQL CE form, with no FROM after Delete; all five tables
            // are emptied before the load.
            foreach (string table in new[] { "or_document", "CP_ASSETS_OBJECT", "CP_SUBJECT", "OR_ADRESS", "OR_STREET" })
                new Modif_DB().ExecuteCommand("Delete [" + table + "];");
            dm.FillDataSet_1();
            // This checks that the deletes really emptied the assets, so that a passing comparison
            // can only come from the load.
            Assert.Empty(dm.tableAssetsObject.Select());
            // A failed load shows an error box: it is closed so that the test fails instead of waiting
            using (var timer = new Timer { Interval = 500 })
            {
                // ToList takes a copy first, because closing a form removes it from
                // Application.OpenForms while the list is being walked. The timer only ticks while
                // a message loop runs, for example inside a modal box that Load shows.
                timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
                timer.Start();
                Assert.True(new LoadData().Load(new FileInfo(file)));
            }
            File.Delete(file);
            dm.FillDataSet_1();

            // Equal texts mean the same subject, names, addresses and GUIDs, in the same order.
            Assert.Equal(before, Rows());
        }

        [Fact]
        public void DictionaryLoadAddsNewRowsOnceAndGivesTheMainWindowBack()
        {
            string file = Path.Combine(Path.GetTempPath(), okpo + "_dict.xml");
            // The file holds one unit with id 101 and two streets. One street refers to unit 101;
            // the other refers to 999, which is nowhere in the file.
            File.WriteAllText(file, "<NewDataSet><OR_ATD><ORADT_ID>101</ORADT_ID><LOGICAL_DELETE>0</LOGICAL_DELETE>"
                + "<ORADT_NAME>Казань</ORADT_NAME><CPINF_ID>0</CPINF_ID><IE_GUID>b1000000-0000-4000-8000-000000000103</IE_GUID></OR_ATD>"
                + "<OR_STREET><ORSTR_ID>301</ORSTR_ID><ORADT_ID>101</ORADT_ID><ORSTR_NAME>ул. Баумана</ORSTR_NAME>"
                + "<IE_GUID>d1000000-0000-4000-8000-000000000301</IE_GUID></OR_STREET>"
                // a street whose unit is not in the file
                + "<OR_STREET><ORSTR_ID>302</ORSTR_ID><ORADT_ID>999</ORADT_ID><ORSTR_NAME>ул. Новая</ORSTR_NAME>"
                + "<IE_GUID>d1000000-0000-4000-8000-000000000302</IE_GUID></OR_STREET></NewDataSet>");
            using (var owner = new Form())
            {
                owner.Show();
                // Form1.LoadData_Dictionary, twice: the second load finds both rows here already
                for (int i = 0; i < 2; i++)
                {
                    // ShowDialog with an owner disables the owner while the dialog is open. The
                    // check after each load makes sure the load gives it back enabled.
                    new FormProgressLoad(file).ShowDialog(owner);
                    Assert.True(owner.Enabled);
                }
            }
            File.Delete(file);
            dm.UpdateDS();
            dm.FillDataSet_1();

            // There are two streets after two loads, so the second load added no copies.
            Assert.Equal(new[] { "ул. Баумана", "ул. Новая" }, dm.tableStreet.Select(r => (string)r["ORSTR_NAME"]).OrderBy(n => n));
            // The street whose unit was not in the file is kept, with no unit.
            Assert.Equal(DBNull.Value, dm.tableStreet.Single(r => (string)r["ORSTR_NAME"] == "ул. Новая")["ORADT_ID"]);
            DataSet1.OR_STREETRow street = dm.tableStreet.Single(r => (string)r["ORSTR_NAME"] == "ул. Баумана");
            // Beside the units 1 and 2 of a new database
            DataSet1.OR_ATDRow atd = dm.tableAtd.Single(r => (int)r["ORADT_ID"] > 2);
            Assert.Equal("Казань", atd["ORADT_NAME"]);
            // The test checks only that the street points at the loaded unit, whatever id that
            // unit got; it does not expect 101.
            Assert.Equal(atd["ORADT_ID"], street["ORADT_ID"]);
        }

        [Fact]
        public void FullAdressTextOfAnAdressRow()
        {
            // An address of the FIAS classifier: index, path, house, office
            var ds = new DataSet1();
            DataSet1.AF_ADDOBJRow fias = ds.AF_ADDOBJ.NewAF_ADDOBJRow();
            fias["AF_PATH"] = "Республика Татарстан-->г. Казань-->ул. Пушкина";
            ds.AF_ADDOBJ.Rows.Add(fias);
            DataSet1.OR_ADRESSRow rowAdress = ds.OR_ADRESS.NewOR_ADRESSRow();
            rowAdress["ORADR_POST_INDEX"] = "420111";
            rowAdress["ORADR_HOME"] = "5";
            rowAdress["ORADR_OFFICE"] = "12";
            rowAdress.AF_ADDOBJRow = fias;
            ds.OR_ADRESS.AddOR_ADRESSRow(rowAdress);
            // Worked through: the path "A-->B-->C" becomes "A, B, C", the index goes in front as
            // "Индекс 420111", and house and office close the text as "5 - 12".
            Assert.Equal("Индекс 420111, Республика Татарстан, г. Казань, ул. Пушкина, 5 - 12", GlobalFunc.Get_strFullAdress(rowAdress));

            // The old address the editor writes, for a new row that has only its temporary key
            dm.tableAtd.Rows.Add(3, null, null, 0, "г. Казань", 5, 0, null, Guid.NewGuid());
            dm.tableAtf.Rows.Add(1, null, null, 0, 3, 2, Guid.NewGuid());
            dm.tableStreet.Rows.Add(1, null, null, 0, 3, "ул. Баумана", Guid.NewGuid());
            System.Data.DataRow row = dm.NewRow(dm.tableAdress.TableName);
            row["ORADT_ID"] = 3;
            row["ORSTR_ID"] = 1;
            row["ORADR_HOME"] = "7";
            dm.AddRow(dm.tableAdress.TableName, row);
            // The key read after AddRow is the temporary one. Note the format: ", " between the
            // units, but only "," before the street and before the house.
            Assert.Equal("Республика Татарстан, г. Казань,ул. Баумана,7", TreeFunction.AddressFullName((int)row["ORADR_ADRESS_ID"], 2));

            // An old address, with no unit: its note is its whole text, once
            row = dm.NewRow(dm.tableAdress.TableName);
            row["ORADR_NOTE"] = "г. Казань, ул. Пушкина, 1";
            dm.AddRow(dm.tableAdress.TableName, row);
            Assert.Equal("г. Казань, ул. Пушкина, 1", TreeFunction.AddressFullName((int)row["ORADR_ADRESS_ID"], 2));
        }

        /// <summary>
        /// The position is copied from a saved asset, its name and amount are changed, and Comapre
        /// runs twice. The result must be exactly one change row for each field, each with its old
        /// and new value.
        /// </summary>
        [Fact]
        public void PositionWithTwoChangedFieldsGivesTwoChangeRows()
        {
            DataSet1 ds = dm.getDataSet1();
            DataSet1.CP_ASSETS_OBJECTRow asset = AddObject("Склад", "ул. Пушкина, 1");
            DataSet1.OR_DOCUMENTRow document = ds.OR_DOCUMENT.NewOR_DOCUMENTRow();
            // The request type is found by its dev code.
            document.CP_REQUEST_UPD_TYPERow = ds.CP_REQUEST_UPD_TYPE.FindByDevCode("UpdObject");
            ds.OR_DOCUMENT.AddOR_DOCUMENTRow(document);
            ds.CopyFromAssetsObject(asset, document);
            DataSet1.OR_DOCUMENT_LISTRow position = document.GetOR_DOCUMENT_LISTRows()[0];
            position.CPASO_NAME = "Склад №1";
            position.CPCST_AMOUNT_1 = 150m;
            dm.UpdateDS();

            // Run twice: the second run replaces the rows of the first
            new Compare_DocList_AssetsObject().Comapre(position);
            new Compare_DocList_AssetsObject().Comapre(position);

            Assert.Equal(new[] { "CPASO_NAME Склад Склад №1", "CPCST_AMOUNT_1 100 150" },
                dm.tableDocumentListUpd.Select("ORDOL_ID = " + position.ORDOL_ID).Select(r => r["FISICAL_NAME"] + " " + r["ORDLU_OLD_VALUE"] + " " + r["ORDLU_NEW_VALUE"]));
            // No pending change is left, so Comapre saved its change rows itself.
            Assert.False(dm.HasChangeDataSet());
        }

        [Fact]
        public void ChangeRowsOfANewPositionAreSavedUnderItsKey()
        {
            // Here only the asset is saved; the document and its position stay unsaved when
            // Comapre runs.
            DataSet1 ds = dm.getDataSet1();
            DataSet1.CP_ASSETS_OBJECTRow asset = AddObject("Склад", "ул. Пушкина, 1");
            dm.UpdateDS();
            DataSet1.OR_DOCUMENTRow document = ds.OR_DOCUMENT.NewOR_DOCUMENTRow();
            document.CP_REQUEST_UPD_TYPERow = ds.CP_REQUEST_UPD_TYPE.FindByDevCode("UpdObject");
            ds.OR_DOCUMENT.AddOR_DOCUMENTRow(document);
            ds.CopyFromAssetsObject(asset, document);
            DataSet1.OR_DOCUMENT_LISTRow position = document.GetOR_DOCUMENT_LISTRows()[0];
            position.CPCST_AMOUNT_1 = 150m;

            // UCGrid_DocList: the position of the unsaved application applied, its change rows built and saved
            new Compare_DocList_AssetsObject().Comapre(position);

            var read = new DataSet1.OR_DOCUMENT_LIST_UPDATEDataTable();
            // The rows are read with a new table adapter straight from the database, so they do
            // not go through the data set of dm.
            new DataSet1TableAdapters.OR_DOCUMENT_LIST_UPDATETableAdapter().Fill(read);
            DataSet1.OR_DOCUMENT_LIST_UPDATERow change = Assert.Single(read);
            // position.ORDOL_ID is read after Comapre, so this checks that the change row is
            // stored under the key the position got when it was saved.
            Assert.Equal(new object[] { "CPCST_AMOUNT_1", position.ORDOL_ID }, new object[] { change.FISICAL_NAME, change.ORDOL_ID });
        }

        [Fact]
        public void CompareShowsHowTheFileDiffersAndLeavesTheProgramsDataAsItIs()
        {
            // Three assets are saved and written to the file. One has no amount in the file, and
            // the others are then changed in three different ways.
            DataSet1.CP_ASSETS_OBJECTRow row = AddObject("Склад", "ул. Пушкина, 1");
            row["CPCST_AMOUNT_1"] = DBNull.Value;
            DataSet1.CP_ASSETS_OBJECTRow moved = AddObject("Контора", "ул. Пушкина, 3");
            DataSet1.CP_ASSETS_OBJECTRow unplaced = AddObject("Гараж", "ул. Пушкина, 2");
            dm.UpdateDS();
            string file = Path.Combine(Path.GetTempPath(), okpo + ".xml");
            dm.WriteXML(file);
            row.CPCST_AMOUNT_1 = 150m;
            // since then one more is renamed and at another address, and one has none
            DataSet1.OR_ADRESSRow other = dm.CreateAdress();
            other["ADR_FULL_ADRESS"] = "ул. Баумана, 7";
            dm.getDataSet1().OR_ADRESS.AddOR_ADRESSRow(other);
            moved.CPASO_NAME = "Контора №1";
            moved.OR_ADRESSRow = other;
            unplaced["ORADR_ADRESS_ID"] = DBNull.Value;
            dm.UpdateDS();

            // Form1: the compare form over the file
            System.Data.DataSet dsComparison = dm.GetNewDataSet();
            // The file is read into a new data set of the program's shape, not into dm.
            dsComparison.ReadXml(file);
            File.Delete(file);
            using (var form = new FormCompare(dsComparison))
            {
                form.Show();
                System.Data.DataRow[] changed = form.changeDataSet.Tables[dm.tableAssetsObject.TableName].Select();
                // All three changed assets are listed: the amount, the rename with the move, and
                // the cleared address.
                Assert.Equal(3, changed.Length);
                System.Data.DataRow amount = changed.Single(r => (string)r["CPASO_NAME"] == "Склад");
                // In changeDataSet, the Original version holds the program's value (150) and the
                // current version holds the file's value (null).
                Assert.Equal(150m, amount["CPCST_AMOUNT_1", System.Data.DataRowVersion.Original]);
                Assert.Equal(DBNull.Value, amount["CPCST_AMOUNT_1"]);
                // The program's own rows and the data in dm stay as they were: the new address
                // text is unchanged and nothing is pending.
                Assert.Equal("ул. Баумана, 7", other["ADR_FULL_ADRESS"]);
                Assert.False(dm.HasChangeDataSet());
            }
        }
    }
}
