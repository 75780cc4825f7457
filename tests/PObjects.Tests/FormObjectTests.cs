/*
 * Tests the object card and the residual value calculation, each test on a database file made for
 * a fresh random OKPO. The constructor creates that file, points the program's connection string
 * at it and loads it into the shared DM instance, and Dispose deletes it. AddDocument puts a
 * subject and an application into DM, and the card tests open FormObject on a position row of that
 * application and drive its private controls through Get.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PObjects.Actions;
using PObjects.DataSet1TableAdapters;
using PObjects.Forms;
using Xunit;

namespace PObjects.Tests
{
    /// <summary>The object card of an application's position and the residual value; on a new database.</summary>
    [Collection("Database")]
    public class FormObjectTests : IDisposable
    {
        /// <summary>
        /// Ten hex digits of a new GUID, so each test gets its own database file and subject code.
        /// </summary>
        private readonly string okpo = Guid.NewGuid().ToString("N").Substring(0, 10);
        private readonly DM dm = DM.getInstance();

        public FormObjectTests()
        {
            GlobalFunc.CreateNewBase(okpo);
            // The setting is shared by the whole program, so it stays pointed at this file until
            // another test changes it.
            Properties.Settings.Default["Database1ConnectionString"] = "Data Source=" + GlobalFunc.GetFullPath_DatabaseOKPO(okpo) + ";Max Database Size=4000;";
            dm.FillDataSet_1();
        }

        public void Dispose()
        {
            File.Delete(GlobalFunc.GetFullPath_DatabaseOKPO(okpo));
        }

        /// <summary>
        /// The first case worked through: 1200 over 12 months is 100 a month, and 15 Jan to 15 Apr
        /// is 3 full months, giving 900. One day earlier is only 2 full months, giving 1000. 1000
        /// over 3 months after one month expects 666.67, and 13 months past a 12-month life expects
        /// 0, not a negative value.
        /// </summary>
        [Theory]
        [InlineData(1200, 12, "2020-01-15", "2020-04-15", 900)]
        [InlineData(1200, 12, "2020-01-15", "2020-04-14", 1000)]
        [InlineData(1000, 3, "2020-01-01", "2020-02-01", 666.67)]
        [InlineData(1200, 12, "2020-01-15", "2021-03-01", 0)]
        public void ResidualValueFallsEvenlyByFullMonthsOfTheUsefulLife(decimal amount, int period, string asOfDate, string calcDate, decimal expected)
        {
            Assert.Equal(expected, new CalculateOstAmount().Execute(amount, period, DateTime.Parse(asOfDate), DateTime.Parse(calcDate)));
        }

        private static T Get<T>(Form form, string name)
        {
            // Reads a private instance field of FormObject by name. A wrong name makes GetField
            // return null, so the call throws, and a wrong T fails the cast.
            return (T)typeof(FormObject).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
        }

        /// <summary>A new application of the subject of the test's OKPO (not saved)</summary>
        private DataSet1.OR_DOCUMENTRow AddDocument()
        {
            DataSet1.CP_SUBJECTRow subject = dm.tableSubject.NewCP_SUBJECTRow();
            subject.CPSBJ_OKPO_CODE = okpo;
            subject["CPOFT_ID"] = dm.tableOfficeType.FindByDevCode("Budgetary").CPOFT_ID;
            subject["IE_GUID"] = Guid.NewGuid();
            dm.tableSubject.AddCP_SUBJECTRow(subject);
            // Makes the test's OKPO the program's current one, matching the subject just added.
            SettingProgram.Setting.okpo = okpo;
            DataSet1.OR_DOCUMENTRow document = dm.tableDocument.NewOR_DOCUMENTRow();
            document.IE_GUID = Guid.NewGuid();
            document.CP_SUBJECTRowByFK_CPSBJ_ID_PRED = subject;
            document.CP_REQUEST_UPD_TYPERow = dm.tableRequestUpdType.FindByDevCode("InsObject");
            document.GR_DECISION_TYPERow = dm.tableDecisionType.FindByCode("Project");
            dm.tableDocument.AddOR_DOCUMENTRow(document);
            return document;
        }

        [Fact]
        public void PositionEnteredInTheCardIsSavedWithItsValues()
        {
            DataSet1.OR_DOCUMENTRow document = AddDocument();
            // Stores the subject and the application before the card is opened.
            dm.UpdateDS();

            // UCGrid_DocList: a new position of the application in the card, applied, then the application saved
            DataRowView rowView = dm.CreateDataView(dm.tableDocumentList.TableName).AddNew();
            DataSet1.OR_DOCUMENT_LISTRow position = (DataSet1.OR_DOCUMENT_LISTRow)rowView.Row;
            position.OR_DOCUMENTRow = document;
            position.OR_TYPE_OBJ_LISTRow = dm.tableTypeObjList.getRowUnknow();
            int idKind = dm.tablePropertyType.FindByDevCode("movable_bigger_200").CPPRT_ID;
            // The thread-pool timer first fires after 3 s and then every 3 s. BeginInvoke runs the
            // closing on the form's UI thread and closes every open form except the card.
            using (var form = new FormObject(TypeObject.DocumentList, TypeAction.Add, rowView))
            // A refused apply shows a warning: closing it lets the test fail instead of waiting
            using (new System.Threading.Timer(_ => form.BeginInvoke(new System.Action(() => Application.OpenForms.Cast<Form>().Where(f => f != form).ToList().ForEach(f => f.Close()))), null, 3000, 3000))
            {
                form.Show();
                Get<ComboBox>(form, "DBLookupComboBox_CPPRT").SelectedValue = idKind;
                // Choosing this property kind must leave the square field disabled.
                Assert.False(Get<Control>(form, "DBEdit_Square").Enabled);
                Get<TextBox>(form, "DBEdit_Name").Text = "Станок";
                Get<TextBox>(form, "DBEdit_Amount_1").Text = "1200";
                Get<TextBox>(form, "DBEdit_Kolvo").Text = "3";
                Get<Button>(form, "btnAdd").PerformClick();
                // OK means the card accepted the values. A refused apply leaves another result,
                // and the timer closes its warning.
                Assert.Equal(DialogResult.OK, form.DialogResult);
                form.Close();
            }
            // The position is written by SaveDocument. The table is then read back straight from
            // the database file.
            dm.SaveDocument(document);

            var read = new DataSet1.OR_DOCUMENT_LISTDataTable();
            new OR_DOCUMENT_LISTTableAdapter().Fill(read);
            // Single also checks that exactly one position was stored.
            DataRow saved = read.Single();
            // The values are compared as boxed objects, so their types must match too: a decimal
            // amount and an int count.
            Assert.Equal(new object[] { "Станок", idKind, 1200m, 3, document.ORDOC_ID },
                new[] { saved["CPASO_NAME"], saved["CPPRT_ID"], saved["CPCST_AMOUNT_1"], saved["CPASO_KOLVO"], saved["ORDOC_ID"] });
        }

        [Fact]
        public void PositionOfAnUnsavedApplicationStaysWhenItsCardIsClosedWithoutApply()
        {
            DataSet1.OR_DOCUMENTRow document = AddDocument();
            DataRowView rowView = dm.CreateDataView(dm.tableDocumentList.TableName).AddNew();
            DataSet1.OR_DOCUMENT_LISTRow position = (DataSet1.OR_DOCUMENT_LISTRow)rowView.Row;
            position.OR_DOCUMENTRow = document;
            position.OR_TYPE_OBJ_LISTRow = dm.tableTypeObjList.getRowUnknow();
            position.CPASO_NAME = "Станок";
            // Ends the AddNew edit, so the position is a committed Added row before the card
            // opens.
            rowView.EndEdit();

            // UCGrid_DocList: "Редактировать" the position, its name changed, "Закрыть"
            using (var form = new FormObject(TypeObject.DocumentList, TypeAction.Edit, rowView))
            {
                form.Show();
                Get<TextBox>(form, "DBEdit_Name").Text = "Фреза";
                Get<Button>(form, "btnClose").PerformClick();
            }

            // Closing without apply must neither commit the row nor keep the typed name.
            Assert.Equal(DataRowState.Added, position.RowState);
            Assert.Equal("Станок", position.CPASO_NAME);
        }
    }
}
