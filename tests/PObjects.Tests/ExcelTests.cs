using System;
using System.Data;
using System.IO;
using ClosedXML.Excel;
using PObjects.Actions;
using Xunit;

namespace PObjects.Tests
{
    public class LoadFromExcelTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "lfe_" + Guid.NewGuid().ToString("N") + ".xlsx");

        public void Dispose()
        {
            File.Delete(file);
        }

        // The data sheet first, then MetaData (name, type, lookup sheet, caption, "not null" per column)
        // and the lookup sheet it names.
        private void MakeFile(object secondAmount)
        {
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
                string[,] columns = { { "CPASO_NAME", "String", null, "Наименование", "not null" },
                                      { "CPPRT_ID", "Выбор из списка", "CP_PROPERTY_TYPE", "Вид", null },
                                      { "CPCST_AMOUNT_1", "Decimal", null, "Стоимость", null } };
                for (int c = 0; c < 3; c++)
                    for (int r = 0; r < 5; r++)
                        if (columns[c, r] != null) meta.Cell(r + 1, c + 1).Value = columns[c, r];
                var types = book.AddWorksheet("CP_PROPERTY_TYPE");
                types.Cell(1, 1).Value = "ID";
                types.Cell(1, 2).Value = "Name";
                types.Cell(1, 3).Value = "IE_GUID";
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
            Assert.Equal(7, data.Rows[0]["CPPRT_ID"]);
            Assert.Equal(100.5m, data.Rows[0]["CPCST_AMOUNT_1"]);
            Assert.Equal(1, data.Rows[1]["CPPRT_ID"]);
            Assert.Equal("Стоимость", data.Columns["CPCST_AMOUNT_1"].Caption);
            Assert.NotNull(data.ParentRelations["data__CPPRT_ID"]);
        }

        [Fact]
        public void ValueThatIsNoNumberIsRefusedNamingItsRowAndColumn()
        {
            MakeFile("двести");
            var error = Assert.Throws<Exception>(() => new LoadFromEXCEL().Load(file));
            Assert.Equal("Ошибка при получении данных из Excel.", error.Message);
            Assert.Equal("Строка (3); Колонка (Стоимость) Значение (двести)", error.InnerException.Message);
        }
    }
}
