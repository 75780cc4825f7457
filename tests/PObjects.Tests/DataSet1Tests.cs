/*
 * Tests the typed DataSet1 and its table adapters directly, without DM, on a temp database file
 * built for each test from the schema script embedded in the program's assembly. The constructor
 * points the connection-string setting at the new file, creates it and runs the script statement
 * by statement; Dispose deletes the file. AddObject, also used by DMTests, adds an address and an
 * object linked to it, and Manager and Read write and reload just those two tables. The tests
 * cover saving, rollback of a failed save, reference rows of a new base, copying an object into a
 * document position, amount conversion and the required-field check.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.IO;
using PObjects.DataSet1TableAdapters;
using Xunit;

namespace PObjects.Tests
{
    [Collection("Database")]
    public class DataSet1Tests : IDisposable
    {
        /// <summary>
        /// A GUID in the name keeps each test's file apart in the shared temp folder.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "pobjects-" + Guid.NewGuid().ToString("N") + ".sdf");

        /// <summary>A new database file made from the schema shipped with the program.</summary>
        public DataSet1Tests()
        {
            string connectionString = "Data Source=" + file + ";Max Database Size=4000;";
            // Set before any adapter exists; the adapters that Manager and Read create later are
            // expected to connect with this string.
            Properties.Settings.Default["Database1ConnectionString"] = connectionString;
            new SqlCeEngine(connectionString).CreateDatabase();
            string script;
            using (var reader = new StreamReader(typeof(DataSet1).Assembly.GetManifestResourceStream("PObjects.SQLScripts.CreateDataBase.sql")))
                script = reader.ReadToEnd();
            using (var connection = new SqlCeConnection(connectionString))
            {
                connection.Open();
                // The script is split at a semicolon that ends a line, so a semicolon inside a
                // line stays in its statement; RemoveEmptyEntries drops only empty pieces, so
                // whitespace-only pieces, such as the tail after the last statement, are skipped
                // by the Trim check.
                foreach (string statement in script.Split(new[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (statement.Trim().Length > 0)
                        new SqlCeCommand(statement, connection).ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
            File.Delete(file);
        }

        /// <summary>
        /// Only the address and object adapters are set, so UpdateAll writes only these two tables,
        /// the address going in before the object that refers to it.
        /// </summary>
        private static TableAdapterManager Manager()
        {
            return new TableAdapterManager { OR_ADRESSTableAdapter = new OR_ADRESSTableAdapter(), CP_ASSETS_OBJECTTableAdapter = new CP_ASSETS_OBJECTTableAdapter() };
        }

        /// <summary>
        /// Fills new tables from the file, so assertions see stored data rather than rows still
        /// held by the dataset that saved them.
        /// </summary>
        private static DataSet1 Read()
        {
            var ds = new DataSet1();
            new OR_ADRESSTableAdapter().Fill(ds.OR_ADRESS);
            new CP_ASSETS_OBJECTTableAdapter().Fill(ds.CP_ASSETS_OBJECT);
            return ds;
        }

        /// <summary>
        /// The address row is added first and then made the object's parent, which copies its key
        /// into the object's foreign-key column; the object is returned so callers can set more
        /// fields or force its key.
        /// </summary>
        internal static DataSet1.CP_ASSETS_OBJECTRow AddObject(DataSet1 ds, string name, string adress)
        {
            DataSet1.OR_ADRESSRow rowAdress = ds.OR_ADRESS.NewOR_ADRESSRow();
            rowAdress["ADR_FULL_ADRESS"] = adress;
            ds.OR_ADRESS.AddOR_ADRESSRow(rowAdress);
            DataSet1.CP_ASSETS_OBJECTRow row = ds.CP_ASSETS_OBJECT.NewCP_ASSETS_OBJECTRow();
            row.CPASO_NAME = name;
            row.OR_ADRESSRow = rowAdress;
            ds.CP_ASSETS_OBJECT.AddCP_ASSETS_OBJECTRow(row);
            return row;
        }

        [Fact]
        public void ObjectWithAdressIsSavedReadBackAndDeleted()
        {
            var ds = new DataSet1();
            AddObject(ds, "Склад", "г. Казань, ул. Пушкина, 1");
            // Two rows are written, one address and one object, and afterwards the dataset holds
            // no pending changes.
            Assert.Equal(2, Manager().UpdateAll(ds));
            Assert.False(ds.HasChanges());

            DataSet1 read = Read();
            var row = (DataSet1.CP_ASSETS_OBJECTRow)Assert.Single(read.CP_ASSETS_OBJECT.Select());
            Assert.Equal("Склад", row.CPASO_NAME);
            Assert.True(row.CPASO_ID > 0);
            Assert.Equal("г. Казань, ул. Пушкина, 1", row.OR_ADRESSRow.ADR_FULL_ADRESS);
            // FULL_ADRESS is a column of the object table that is expected to carry the address
            // text on load, next to the related address row.
            Assert.Equal("г. Казань, ул. Пушкина, 1", row["FULL_ADRESS"]);

            row.Delete();
            // Deleting the object writes one row; its address stays in the database.
            Assert.Equal(1, Manager().UpdateAll(read));
            Assert.Empty(Read().CP_ASSETS_OBJECT.Select());
        }

        [Fact]
        public void FailedSaveLeavesDatabaseAndRowsAsTheyWere()
        {
            var ds = new DataSet1();
            AddObject(ds, "Первый", "адрес 1");
            Manager().UpdateAll(ds);

            // The second object repeats the key of the first: its insert fails after its address was written
            var second = new DataSet1();
            DataSet1.CP_ASSETS_OBJECTRow row = AddObject(second, "Второй", "адрес 2");
            // Giving the second object the saved first object's CPASO_ID makes its insert repeat
            // an existing key.
            row.CPASO_ID = ((DataSet1.CP_ASSETS_OBJECTRow)ds.CP_ASSETS_OBJECT.Rows[0]).CPASO_ID;
            Assert.Throws<SqlCeException>(() => Manager().UpdateAll(second));

            // The failed UpdateAll also undoes the address insert, and both rows keep their Added
            // state so they could be saved again; the file still holds only the first object and
            // its address.
            Assert.Equal(DataRowState.Added, row.RowState);
            Assert.Equal(DataRowState.Added, row.OR_ADRESSRow.RowState);
            DataSet1 read = Read();
            Assert.Single(read.OR_ADRESS.Select());
            Assert.Single(read.CP_ASSETS_OBJECT.Select());
        }

        [Fact]
        public void NewDatabaseHasLatestVersionAndTheReferenceRowsLookedUpByCode()
        {
            var ds = new DataSet1();
            new SettingsTableAdapter().Fill(ds.Settings);
            new CP_REQUEST_UPD_TYPETableAdapter().Fill(ds.CP_REQUEST_UPD_TYPE);
            new OR_MESUREMENT_UNITTableAdapter().Fill(ds.OR_MESUREMENT_UNIT);
            new CP_SUBJECTTableAdapter().Fill(ds.CP_SUBJECT);

            // A new base carries update version 31, the same number IniDB reaches in DMTests.
            DataRow[] version = ds.Settings.Select("Group = 'GlobalConst' AND Name = 'Версия обновлений'");
            Assert.Equal("31", Assert.Single(version)["Value"]);
            Assert.Equal("InsObject", ds.CP_REQUEST_UPD_TYPE.FindByDevCode("InsObject").dev_code);
            Assert.NotNull(ds.OR_MESUREMENT_UNIT.FindByDevCode("SquareMeter"));
            // FindByIE_GUID returns a collection, so Single requires exactly one subject row with
            // that GUID.
            Assert.Single(ds.CP_SUBJECT.FindByIE_GUID(Guid.Parse("0fe5c7a6b4d44269b501cdc1b8c7786d")));
        }

        [Fact]
        public void PositionCopiedFromObjectHasItsValuesAndOwnAdress()
        {
            DataSet1 ds = Read();
            DataSet1.CP_ASSETS_OBJECTRow rowAssets = AddObject(ds, "Гараж", "адрес");
            rowAssets.CPCST_AMOUNT_1 = 12.5m;
            // The object-type list is filled because the copy is expected to give the position the
            // type whose dev_code is Unknown.
            new OR_TYPE_OBJ_LISTTableAdapter().Fill(ds.OR_TYPE_OBJ_LIST);
            // Rows.Add with no values adds an empty document row to receive the position.
            DataSet1.OR_DOCUMENTRow rowDocument = (DataSet1.OR_DOCUMENTRow)ds.OR_DOCUMENT.Rows.Add();

            ds.CopyFromAssetsObject(rowAssets, rowDocument);

            DataSet1.OR_DOCUMENT_LISTRow row = Assert.Single(rowDocument.GetOR_DOCUMENT_LISTRows());
            Assert.Equal("Гараж", row.CPASO_NAME);
            Assert.Equal(12.5m, row.CPCST_AMOUNT_1);
            Assert.Same(rowAssets, row.CP_ASSETS_OBJECTRow);
            Assert.Equal("Unknown", row.OR_TYPE_OBJ_LISTRow["dev_code"]);
            // The position gets its own address row holding the same text instead of sharing the
            // object's row.
            Assert.NotSame(rowAssets.OR_ADRESSRow, row.OR_ADRESSRow);
            Assert.Equal("адрес", row.OR_ADRESSRow.ADR_FULL_ADRESS);
        }

        [Fact]
        public void AmountIsInRublesByItsUnit()
        {
            var ds = new DataSet1();
            DataSet1.CP_ASSETS_OBJECTRow row = AddObject(ds, "Здание", "");
            // An object without an amount gives 0.
            Assert.Equal(0m, row.Amount_1());
            row.CPCST_AMOUNT_1 = 2.5m;
            // Unit 2 scales by a thousand: 2.5 × 1000 = 2500 rubles.
            row.ORMSU_ID_AMOUNT_1 = 2;
            Assert.Equal(2500m, row.Amount_1());
        }

        [Fact]
        public void PositionOfABuildingIsAppliedWithAnAdressAndRefusedWithout()
        {
            DataSet1 ds = Read();
            new CP_PROPERTY_TYPETableAdapter().Fill(ds.CP_PROPERTY_TYPE);
            new OR_MESUREMENT_UNITTableAdapter().Fill(ds.OR_MESUREMENT_UNIT);
            DataSet1.OR_DOCUMENT_LISTRow row = ds.OR_DOCUMENT_LIST.NewOR_DOCUMENT_LISTRow();
            row.CPASO_NAME = "Склад";
            // The adress as the card's adress form gives it: no FIAS object
            row.OR_ADRESSRow = (DataSet1.OR_ADRESSRow)ds.OR_ADRESS.Rows.Add();
            row.CP_PROPERTY_TYPERow = ds.CP_PROPERTY_TYPE.FindByDevCode("building");
            row.CPASO_SQUARE = 100;
            row.ORMSU_ID_SQUARE = ds.OR_MESUREMENT_UNIT.FindByDevCode("SquareMeter").ORMSU_ID;
            row.CPCST_AMOUNT_1 = 1000;
            row.ORMSU_ID_AMOUNT_1 = ds.OR_MESUREMENT_UNIT.FindByDevCode("Ruble").ORMSU_ID;
            ds.OR_DOCUMENT_LIST.AddOR_DOCUMENT_LISTRow(row);
            // With a name, the building type, an area in square metres and an amount in rubles,
            // even an empty address row passes the check.
            Assert.True(row.Check_FillData());

            row.OR_ADRESSRow = null;
            // Without an address the check fails and marks ORADR_ADRESS_ID with the required-field
            // error text.
            Assert.False(row.Check_FillData());
            Assert.Equal("Обязательное поле не заполнено", row.GetColumnError("ORADR_ADRESS_ID"));
        }
    }
}
