/*
 * Holds two test classes. LoadFromExcelTests writes a small workbook with ClosedXML, made of a
 * data sheet, a MetaData sheet describing its columns and a lookup sheet, and checks that
 * LoadFromEXCEL turns it into a typed table whose lookup text has become ids, or refuses a value
 * that is not a number. PrintTests, in the Database collection like the other classes that replace
 * the connection-string setting, builds a new database for each test and adds documents, or a
 * subject with objects, through DM. It then runs PrintDocumentExcel or PrintWord and reads back
 * the new files in the Office folder under the program's base directory to check cells, formulas
 * and totals.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using PObjects.Actions;
using PObjects.CommonClass;
using PObjects.Reports;
using Xunit;

namespace PObjects.Tests
{
    public class LoadFromExcelTests : IDisposable
    {
        /// <summary>
        /// A new name for each test; File.Delete in Dispose does not throw if MakeFile never wrote
        /// the file.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "lfe_" + Guid.NewGuid().ToString("N") + ".xlsx");

        public void Dispose()
        {
            File.Delete(file);
        }

        // The data sheet first, then MetaData (name, type, lookup sheet, caption, "not null" per column)
        // and the lookup sheet it names.
        private void MakeFile(object secondAmount, string firstColumnRule = "not null")
        {
            // secondAmount fills the second data row's amount cell, so a number gives a valid file
            // and text gives an invalid one; firstColumnRule fills the fifth MetaData row of the
            // first column.
            using (var book = new XLWorkbook())
            {
                var data = book.AddWorksheet("Объекты");
                data.Cell(1, 1).Value = "Наименование";
                data.Cell(1, 2).Value = "Вид";
                data.Cell(1, 3).Value = "Стоимость";
                data.Cell(2, 1).Value = "Здание";
                data.Cell(2, 2).Value = "Здания";
                data.Cell(2, 3).Value = 100.5;
                data.Cell(3, 1).Value = "Участок";
                data.Cell(3, 2).Value = "Земля";
                data.Cell(3, 3).Value = secondAmount;
                var meta = book.AddWorksheet("MetaData");
                string[,] columns = { { "CPASO_NAME", "String", null, "Наименование", firstColumnRule },
                                      { "CPPRT_ID", "Выбор из списка", "CP_PROPERTY_TYPE", "Вид", null },
                                      { "CPCST_AMOUNT_1", "Decimal", null, "Стоимость", null } };
                // columns[c, r] goes to row r+1, column c+1, so each data column becomes one
                // MetaData column with name, type, lookup sheet, caption and rule in rows 1 to 5;
                // a null leaves its cell blank, so with no rule CPASO_NAME's column ends at row 4.
                for (int c = 0; c < 3; c++)
                    for (int r = 0; r < 5; r++)
                        if (columns[c, r] != null) meta.Cell(r + 1, c + 1).Value = columns[c, r];
                var types = book.AddWorksheet("CP_PROPERTY_TYPE");
                types.Cell(1, 1).Value = "ID";
                types.Cell(1, 2).Value = "Name";
                types.Cell(1, 3).Value = "IE_GUID";
                // The lookup maps Земля to 1 and Здания to 7.
                types.Cell(2, 1).Value = 1;
                types.Cell(2, 2).Value = "Земля";
                types.Cell(2, 3).Value = Guid.NewGuid().ToString();
                types.Cell(3, 1).Value = 7;
                types.Cell(3, 2).Value = "Здания";
                types.Cell(3, 3).Value = Guid.NewGuid().ToString();
                book.SaveAs(file);
            }
        }

        [Fact]
        public void RowsOfTheFileAreReadWithLookupIds()
        {
            MakeFile(200);
            var loader = new LoadFromEXCEL();
            Assert.True(loader.Load(file));

            DataTable data = loader.getData().Tables[LoadFromEXCEL.tblName_Data];
            Assert.Equal(2, data.Rows.Count);
            Assert.Equal("Здание", data.Rows[0]["CPASO_NAME"]);
            // The first row's Вид, Здания, is found in the lookup sheet and becomes 7; the second
            // row's Земля becomes 1.
            Assert.Equal(7, data.Rows[0]["CPPRT_ID"]);
            // The Decimal type named in MetaData makes the cell's 100.5 come back as a decimal.
            Assert.Equal(100.5m, data.Rows[0]["CPCST_AMOUNT_1"]);
            Assert.Equal(1, data.Rows[1]["CPPRT_ID"]);
            // MetaData row 4 gives the column's caption, and the lookup column is tied to its list
            // by a parent relation.
            Assert.Equal("Стоимость", data.Columns["CPCST_AMOUNT_1"].Caption);
            Assert.NotNull(data.ParentRelations["data__CPPRT_ID"]);

            // With no column required, the metadata's column A ends at its caption row
            MakeFile(200, null);
            Assert.True(new LoadFromEXCEL().Load(file));
        }

        [Fact]
        public void ValueThatIsNoNumberIsRefusedNamingItsRowAndColumn()
        {
            MakeFile("двести");
            // The failure is a plain Exception with a general message; its inner exception gives
            // the sheet row, 3 for the second data row under the header, the caption rather than
            // CPCST_AMOUNT_1, and the bad value.
            var error = Assert.Throws<Exception>(() => new LoadFromEXCEL().Load(file));
            Assert.Equal("Ошибка при получении данных из Excel.", error.Message);
            Assert.Equal("Строка (3); Колонка (Стоимость) Значение (двести)", error.InnerException.Message);
        }
    }

    /// <summary>The application printed to Excel ("Печать заявления") and the summary report to Word, on a new database of their own.</summary>
    [Collection("Database")]
    public class PrintTests : IDisposable
    {
        /// <summary>
        /// Eight characters of a GUID; this OKPO names the database file and, in the Word report
        /// test, the subject.
        /// </summary>
        private readonly string okpo = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly DM dm = DM.getInstance();

        /// <summary>
        /// Each print test finds its output by comparing this folder's listing before and after
        /// printing.
        /// </summary>
        private readonly string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Office");

        public PrintTests()
        {
            GlobalFunc.CreateNewBase(okpo);
            Properties.Settings.Default["Database1ConnectionString"] = "Data Source=" + GlobalFunc.GetFullPath_DatabaseOKPO(okpo) + ";Max Database Size=4000;";
            dm.FillDataSet_1();
        }

        public void Dispose()
        {
            File.Delete(GlobalFunc.GetFullPath_DatabaseOKPO(okpo));
        }

        private DataSet1.OR_DOCUMENTRow AddDocument(string requestType, params string[] positions)
        {
            // Builds an unsaved document of the request type found by dev_code, with one position
            // per name, each with an amount of 1000 and its own GUID.
            DataSet1.OR_DOCUMENTRow document = dm.tableDocument.NewOR_DOCUMENTRow();
            document.IE_GUID = Guid.NewGuid();
            document.CP_REQUEST_UPD_TYPERow = dm.tableRequestUpdType.FindByDevCode(requestType);
            dm.tableDocument.AddOR_DOCUMENTRow(document);
            foreach (string name in positions)
            {
                DataSet1.OR_DOCUMENT_LISTRow position = dm.tableDocumentList.NewOR_DOCUMENT_LISTRow();
                position.IE_GUID = Guid.NewGuid();
                position.OR_DOCUMENTRow = document;
                position.CPASO_NAME = name;
                position.CPCST_AMOUNT_1 = 1000m;
                dm.tableDocumentList.AddOR_DOCUMENT_LISTRow(position);
            }
            return document;
        }

        [Fact]
        public void ApplicationWithTwoPositionsIsWrittenWithItsTotals()
        {
            DataSet1.OR_DOCUMENTRow document = AddDocument("DelObject", "Склад", "Гараж");
            // CreateDirectory does nothing if the folder exists, and makes sure the first GetFiles
            // does not throw.
            Directory.CreateDirectory(folder);
            string[] before = Directory.GetFiles(folder);
            using (var print = new PrintDocumentExcel(document))
            {
                Assert.True(print.Prinat());
            }

            // The stand-in writes the workbook shown to the user into the folder Office
            string file = Directory.GetFiles(folder).Except(before).Single();
            using (var book = new XLWorkbook(file))
            {
                IXLWorksheet sheet = book.Worksheet(1);
                // Captions in row 15, their numbers in 16, the positions from 17, then the totals
                Assert.Equal(new[] { "Склад", "Гараж", "ИТОГО:" },
                    new[] { "B17", "B18", "A19" }.Select(a => sheet.Cell(a).GetString()));
                // With positions in rows 17 and 18 the totals fall in row 19: COUNTA over the
                // names gives 2, and columns O and P are summed over the same two rows.
                Assert.Equal(new[] { "COUNTA(B17:B18)", "SUM(O17:O18)", "SUM(P17:P18)" },
                    new[] { "B19", "O19", "P19" }.Select(a => sheet.Cell(a).FormulaA1));
            }
            File.Delete(file);
        }

        [Fact]
        public void ApplicationOfAnotherKindIsNotPrinted()
        {
            // The form shows its warning only if Dispose does not fail after the refusal
            using (var print = new PrintDocumentExcel(AddDocument("UpdSubject")))
            {
                // A document of request type UpdSubject is refused, so Prinat returns false.
                Assert.False(print.Prinat());
            }
        }

        [Fact]
        public void SummaryReportToWordShowsTheHeadAndTheTotalsInTheirCells()
        {
            // The report is expected to use the subject whose OKPO code equals this setting.
            SettingProgram.Setting.okpo = okpo;
            DataSet1.CP_SUBJECTRow subject = dm.tableSubject.NewCP_SUBJECTRow();
            subject.CPSBJ_OKPO_CODE = okpo;
            subject["CPPSN_SECOND_NAME"] = "Иванов";
            subject["CPPSN_NAME"] = "Пётр";
            subject["CPPSN_LAST_NAME"] = "Сергеевич";
            // The share expected below, 10, agrees with 10 shares of face value 1000 in a capital
            // of 100000: 10 × 1000 / 100000 × 100 = 10.
            subject["CPSUR_CAPITAL"] = 100000m;
            subject["CPSUR_NUMBER"] = 10m;
            subject["CPSUR_FACE"] = 1000m;
            subject["IE_GUID"] = Guid.NewGuid();
            dm.tableSubject.AddCP_SUBJECTRow(subject);
            foreach (int type in new[] { 1, 10 }) // a building and a financial investment
            {
                DataSet1.CP_ASSETS_OBJECTRow asset = dm.tableAssetsObject.NewCP_ASSETS_OBJECTRow();
                asset.CPASO_NAME = "Объект " + type;
                asset["CPPRT_ID"] = type;
                asset["CPOST_ID"] = 1;
                asset["CPCST_AMOUNT_1"] = 1000m;
                asset["ORMSU_ID_AMOUNT_1"] = 1;
                if (type == 1) // the residual cost in thousands of rubles, a unit of the registry's dictionary
                {
                    asset["CPCST_AMOUNT_2"] = 2m;
                    asset["ORMSU_ID_AMOUNT_2"] = 2;
                }
                asset["IE_GUID"] = Guid.NewGuid();
                dm.tableAssetsObject.AddCP_ASSETS_OBJECTRow(asset);
            }
            // Unit 2, the unit of the building's residual cost, is given the thousands-of-rubles
            // code here.
            DataSet1.OR_MESUREMENT_UNITRow thousands = dm.tableMesurementUnit.NewOR_MESUREMENT_UNITRow();
            thousands["ORMSU_ID"] = 2;
            thousands["dev_code"] = Constants.MSU_THOUSAND_RUBLES;
            thousands["IE_GUID"] = Guid.NewGuid();
            dm.tableMesurementUnit.Rows.Add(thousands);
            // One UpdateDS saves the subject, both objects and the unit together.
            dm.UpdateDS();
            Directory.CreateDirectory(folder);
            string[] before = Directory.GetFiles(folder);

            new PrintWord().Print(0, "");

            // The short form, then the form with the objects, as the stand-in writes them
            string[] files = Directory.GetFiles(folder).Except(before).OrderBy(f => f).ToArray();
            // Entities are decoded so the assertions match plain text, and the files are deleted
            // before any assertion so a failure leaves none behind.
            string[] text = files.Select(f => System.Net.WebUtility.HtmlDecode(File.ReadAllText(f))).ToArray();
            Array.ForEach(files, File.Delete);
            Assert.Contains("Доля в уставном капитале, %</td><td>10", text[0]);
            // The signature shows the surname followed by the initials of the first name and
            // patronymic.
            Assert.Contains("______________ Иванов П. С.", text[0]);
            string total = text[1].Split('\n').Single(line => line.Contains("ИТОГО: "));
            // The totals row: 2 objects; amount 1 sums 1000 + 1000 = 2000; amount 2 gives 2000
            // from the building's 2 in thousands, the investment having none.
            Assert.Matches("^<tr><td colspan=\"2\"[^>]*>Количество объектов: </td><td>2</td><td colspan=\"5\"></td>"
                + "<td[^>]*>ИТОГО: </td><td[^>]*>2000</td><td[^>]*>2000</td></tr>$", total);
        }
    }
}
