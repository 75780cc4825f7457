/*
 * Tests of the subject card, the application form and some dialogs, each on a new database of its
 * own. The constructor creates the database, points the connection string and
 * SettingProgram.Setting.okpo at it, and saves one subject with that code and CPLGM_ID 2. The
 * tests drive real forms and reach their private designer fields through Get<T> and private
 * methods through reflection. Modal dialogs are answered from a WinForms timer tick that runs
 * while the dialog's loop is running. ShowCard, ShowNewExclusion and Get are internal static so
 * that other test classes can use them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PObjects.CommonClass;
using PObjects.Forms;
using Xunit;

namespace PObjects.Tests
{
    /// <summary>The subject card and the applications (заявления) on a new database of their own.</summary>
    [Collection("Database")]
    public class ApplicationsTests : IDisposable
    {
        /// <summary>
        /// xUnit makes one instance per test, so each test gets a new eight-character code and its
        /// own database file.
        /// </summary>
        private readonly string okpo = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly DM dm = DM.getInstance();
        private readonly DataSet1.CP_SUBJECTRow subject;

        public ApplicationsTests()
        {
            GlobalFunc.CreateNewBase(okpo);
            Properties.Settings.Default["Database1ConnectionString"] = "Data Source=" + GlobalFunc.GetFullPath_DatabaseOKPO(okpo) + ";Max Database Size=4000;";
            dm.FillDataSet_1();
            // The program setting gets the same code as the subject saved below.
            SettingProgram.Setting.okpo = okpo;
            subject = dm.tableSubject.NewCP_SUBJECTRow();
            subject.CPSBJ_OKPO_CODE = okpo;
            subject.CPSBJ_FULL_NAME = "ГБУ Ромашка";
            // CPLGM_ID starts at 2; the card rules test changes it to 10 to see a rule give way.
            subject["CPLGM_ID"] = 2;
            subject["IE_GUID"] = Guid.NewGuid();
            dm.tableSubject.AddCP_SUBJECTRow(subject);
            // The subject is saved here, so each test starts with no pending change.
            dm.UpdateDS();
        }

        public void Dispose()
        {
            File.Delete(GlobalFunc.GetFullPath_DatabaseOKPO(okpo));
        }

        [Fact]
        public void NewApplicationWithTwoPositionsIsSavedAndReadBack()
        {
            foreach (string name in new[] { "Склад", "Гараж" })
            {
                DataSet1.CP_ASSETS_OBJECTRow asset = dm.tableAssetsObject.NewCP_ASSETS_OBJECTRow();
                asset.CPASO_NAME = name;
                asset["CPCST_AMOUNT_1"] = 1000m;
                asset["IE_GUID"] = Guid.NewGuid();
                dm.tableAssetsObject.AddCP_ASSETS_OBJECTRow(asset);
            }
            dm.UpdateDS();

            // The form is opened to add a "DelObject" application that covers every asset in the
            // table.
            using (var form = new FormDocument(TypeAction.Add, TYPEDOC.tdObj, 0, "DelObject", dm.tableAssetsObject.ToArray()))
            {
                // The form's first document row is the new application, and it is saved while the
                // form is still open.
                var row = (DataSet1.OR_DOCUMENTRow)form.viewDocument[0].Row;
                row.ORDOC_CODE = "15-р";
                dm.SaveDocument(row);
            }

            dm.FillDataSet_1();
            DataSet1.OR_DOCUMENTRow read = dm.tableDocument.Single();
            // The full cost, 2000, is the sum of the two positions of 1000 each. The decision type
            // comes out as "Project" without being set here.
            Assert.Equal(new object[] { "15-р", "DelObject", "Project", 2000m },
                new object[] { read.ORDOC_CODE, read.CP_REQUEST_UPD_TYPERow.dev_code, read.GR_DECISION_TYPERow.dev_code, read["ORDOC_COST_FULL"] });
            Assert.Equal(new[] { "Гараж", "Склад" }, read.GetOR_DOCUMENT_LISTRows().Select(p => (string)p["CPASO_NAME"]).OrderBy(s => s));
        }

        [Fact]
        public void ApplicationSavedOrOpenedAndClosedLeavesNoChange()
        {
            using (FormDocument form = ShowNewExclusion(dm, "R-203"))
            {
                // Saving from the form's own button must leave nothing pending.
                Get<ToolStripButton>(form, "mnbSave").PerformClick();
                Assert.False(dm.HasChangeDataSet());
                form.Close();
            }
            Assert.False(dm.HasChangeDataSet());

            // opened from the list and closed without a change
            using (var form = new FormDocument(TypeAction.Edit, TYPEDOC.tdObj, dm.tableDocument.Single().ORDOC_ID, "DelObject", null))
            {
                form.Show();
                form.Close();
            }
            Assert.False(dm.HasChangeDataSet());
        }

        [Fact]
        public void PositionLoadedFromExcelWithACadastralValueIsInRubles()
        {
            using (FormDocument form = ShowNewExclusion(dm, "R-204"))
            {
                // The table has the shape LoadFromEXCEL gives. AddDocListFromExcel is private, so
                // it is called through reflection.
                var data = new DataTable("data");
                data.Columns.Add("CPASO_NAME");
                data.Columns.Add("CPASO_CADASTRE_AMOUNT", typeof(decimal));
                data.Rows.Add("Участок", 500m);
                // "Загрузить из Excel": the file's rows, as LoadFromEXCEL gives them, added to the application
                typeof(FormDocument).GetMethod("AddDocListFromExcel", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { data });
                DataSet1.OR_DOCUMENT_LISTRow position = dm.tableDocumentList.Single(p => p.CPASO_NAME == "Участок");
                // The cadastral value was loaded with no unit of measure, and the position's unit
                // must be the one whose dev code is "Ruble".
                Assert.Equal(dm.tableMesurementUnit.FindByDevCode("Ruble").ORMSU_ID, position["ORMSU_AM_CADASTRE_ID"]);
            }
        }

        [Fact]
        public void SubjectCardRulesRejectAWrongValueAndAcceptARightOne()
        {
            using (var form = new Form())
            {
                UCCard_Subject card = UCCard_Subject.CreateCard_Subject_Edit();
                form.Controls.Add(card);
                card.dvSubject = dm.CreateDataView(dm.tableSubject.TableName);
                card.dvSubject.RowFilter = "CPSBJ_OKPO_CODE = '" + okpo + "'";
                // Here the card is bound before the form is shown, unlike ShowCard, which binds it
                // after.
                card.Init_AllDataBinding(false);
                form.Show();
                string message;

                // MF_MaxLength (exact length) over MF_NotNull
                ControlColumn inn = card.listMF["CP_SUBJECT.CPSBJ_INN"];
                // The rules read the control's text, so the test types into the control instead of
                // writing to the row.
                inn.control.Text = "";
                Assert.False(inn.Check_MF(out message));
                Assert.Equal("Обязательное поле не заполнено", message);
                inn.control.Text = "12345";
                Assert.False(inn.Check_MF(out message));
                // An INN is refused when empty, refused when five characters long, and accepted at
                // exactly ten.
                Assert.Equal("Длина не равна 10", message);
                inn.control.Text = "1234567890";
                Assert.True(inn.Check_MF(out message));

                // The decision number is needed unless the legal mode (MF_Equals) is 10
                ControlColumn code = card.listMF["CP_SUBJECT.ORDOC_CODE_LGM"];
                Assert.False(code.Check_MF(out message));
                subject["CPLGM_ID"] = 10;
                ((ComboBox)card.listMF["CP_SUBJECT.CPLGM_ID"].control).DataBindings[0].ReadValue();
                Assert.True(code.Check_MF(out message));

                // The card as a whole: the unfilled required fields fail it
                Assert.False(card.CheckControl());
            }
        }

        [Fact]
        public void ShownCardIsNoChangeUntilAFieldIsEdited()
        {
            using (var form = new Form())
            {
                UCCard_Subject card = ShowCard(form, okpo);
                // Binding the card and ending the edit alone must not count as a change. Only
                // after the INN is typed does EndEdit write a change into the row.
                card.EndEdit();
                Assert.False(dm.HasChangeDataSet());
                card.listMF["CP_SUBJECT.CPSBJ_INN"].control.Text = "1234567890";
                card.EndEdit();
                Assert.True(dm.HasChangeDataSet());
            }
        }

        /// <summary>The subject card of the OKPO on a form, bound when shown, as Form1 binds it after its start.</summary>
        internal static UCCard_Subject ShowCard(Form form, string okpo)
        {
            // The card is shown first and bound after; the row filter limits it to the subject of
            // the given code.
            UCCard_Subject card = UCCard_Subject.CreateCard_Subject_Edit();
            form.Controls.Add(card);
            card.dvSubject = DM.getInstance().CreateDataView(DM.getInstance().tableSubject.TableName);
            card.dvSubject.RowFilter = "CPSBJ_OKPO_CODE = '" + okpo + "'";
            form.Show();
            card.Init_AllDataBinding(false);
            return card;
        }

        /// <summary>
        /// The form of a new exclusion of a saved registered object, shown, with its document type (as the registry
        /// office's packages bring it), number and date typed in
        /// </summary>
        internal static FormDocument ShowNewExclusion(DM dm, string number)
        {
            // Saves an asset and a document type with CPRUT_ID 3, then opens an add form for a
            // "DelObject" application of that asset. The type, number and date are typed in the
            // way a user would do it.
            DataSet1.CP_ASSETS_OBJECTRow asset = dm.tableAssetsObject.NewCP_ASSETS_OBJECTRow();
            asset.CPASO_NAME = "Склад";
            asset["CPCST_AMOUNT_1"] = 1000m;
            asset["IE_GUID"] = Guid.NewGuid();
            dm.tableAssetsObject.AddCP_ASSETS_OBJECTRow(asset);
            DataSet1.OR_DOCUMENT_TYPERow type = dm.tableDocumentType.NewOR_DOCUMENT_TYPERow();
            type.ORDTP_NAME = "Распоряжение об исключении из реестра";
            type["CPRUT_ID"] = 3;
            type["IE_GUID"] = Guid.NewGuid();
            dm.tableDocumentType.AddOR_DOCUMENT_TYPERow(type);
            dm.UpdateDS();
            var form = new FormDocument(TypeAction.Add, TYPEDOC.tdObj, 0, "DelObject", new[] { asset });
            form.Show();
            // This takes the first entry of the type list, whichever type that is.
            Get<ComboBox>(form, "cb_ORDTP_ID").SelectedIndex = 0;
            Get<TextBox>(form, "tb_ORDOC_CODE").Text = number;
            MaskedTextBox date = Get<MaskedTextBox>(form, "mtbORDOC_DATE");
            date.Focus();
            date.Text = "10.12.2026";
            return form;
        }

        /// <summary>The control's own (designer) field of that name</summary>
        internal static T Get<T>(Control control, string name)
        {
            // Type.GetField with these flags returns only fields declared on the control's runtime
            // type itself, not private fields of its base classes. If the name is not found,
            // GetField gives null and GetValue throws.
            return (T)control.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(control);
        }

        /// <summary>
        /// The card of the OKPO shown, its address button clicked and the address dialog answered by inDialog; gives the
        /// card's address text. An error in inDialog closes the dialog and fails the test.
        /// </summary>
        private string ChooseAddressOnTheCard(Action<Form> inDialog)
        {
            // The click on ButtonADR is expected to return only once the address dialog has
            // closed. Meanwhile the timer's tick answers the dialog through inDialog. An exception
            // inside inDialog is kept and the dialog is closed, so the click returns and the
            // assert below reports the error.
            Exception error = null;
            using (var form = new Form())
            using (var timer = new System.Windows.Forms.Timer { Interval = 500 })
            {
                UCCard_Subject card = ShowCard(form, okpo);
                timer.Tick += (s, e) =>
                {
                    // The timer is stopped first, so inDialog runs only once even if it takes
                    // longer than the interval.
                    timer.Stop();
                    // Single needs exactly one open address dialog; this call is outside the try.
                    Form dialog = Application.OpenForms.OfType<FormSingleAddress>().Single();
                    try
                    {
                        inDialog(dialog);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                        dialog.Close();
                    }
                };
                timer.Start();
                Get<Button>(card, "ButtonADR").PerformClick();
                Assert.Null(error);
                // The card's address text is read after the dialog has closed.
                return Get<TextBox>(card, "Edit_Adr").Text;
            }
        }

        [Fact]
        public void AddressChosenOnTheCardIsShownAndSaved()
        {
            // Unit 3 and its link are saved before the card opens, so the dialog's tree shows the
            // town as the first child of the root node.
            dm.tableAtd.Rows.Add(3, null, null, 0, "г. Казань", 5, 0, null, Guid.NewGuid());
            dm.tableAtf.Rows.Add(1, null, null, 0, 3, 2, Guid.NewGuid());
            dm.UpdateDS();
            // FormSingleAddress: the town chosen in the tree, "Применить"
            string shown = ChooseAddressOnTheCard(dialog =>
            {
                TreeView tree = Get<TreeView>(dialog, "trwADT");
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Get<Button>(dialog, "btnOk").PerformClick();
            });
            Assert.Equal("Республика Татарстан, г. Казань", shown);
            // "Сохранить", then the data read again as at a restart
            dm.UpdateDS();
            dm.FillDataSet_1();
            DataRow adress = dm.tableSubject.FindByOKPO(okpo).GetParentRow("FK_SubjectAdress");
            // After reading the data again, the subject's address row, found through the
            // FK_SubjectAdress relation, has the note text, ORART_ID 3 and a filled IE_GUID.
            Assert.Equal(new object[] { "Республика Татарстан, г. Казань", 3, false },
                new[] { adress["ORADR_NOTE_ADR"], adress["ORART_ID"], adress.IsNull("IE_GUID") });
        }

        [Fact]
        public void AddressOfADictionaryTownIsChosenThroughTheSearch()
        {
            // A unit brought before by a package of the registry office
            DataRow unit = dm.NewRow(dm.tableAtd.TableName);
            unit["ORADT_NAME"] = "Высокогорский район";
            unit["IE_GUID"] = Guid.NewGuid();
            // This unit has an IE_GUID but no link to a parent, so it is not in the list of units
            // checked below.
            dm.AddRow(dm.tableAtd.TableName, unit);
            // "Загрузить справочник...", then "Сохранить": Russia and Tatarstan under the IE_GUIDs of a new database's
            // units 1 and 2, a town and a district of Tatarstan, a street of the town
            string atd = "<OR_ATD><ORADT_ID>{0}</ORADT_ID><ORRCT_ID>{1}</ORRCT_ID><ORADT_NAME>{2}</ORADT_NAME><CPINF_ID>0</CPINF_ID>"
                + "<ORADT_FULL_NAME>{2}</ORADT_FULL_NAME><IE_GUID>b1000000-0000-4000-8000-000000000{0}</IE_GUID></OR_ATD>";
            // In the unit template, {0} is the id and also ends the IE_GUID, so 101 gives
            // "...000000000101". {1} goes into ORRCT_ID and {2} is the name. Each link template
            // puts its child under unit 102.
            string atf = "<OR_ATF><ID>{0}</ID><ORADT_CHILD_ID>{1}</ORADT_CHILD_ID><ORADT_PARENT_ID>102</ORADT_PARENT_ID>"
                + "<IE_GUID>c1000000-0000-4000-8000-000000000{0}</IE_GUID></OR_ATF>";
            string file = Path.Combine(Path.GetTempPath(), okpo + "_dict.xml");
            File.WriteAllText(file, "<NewDataSet>" + string.Format(atd, 101, 1, "Российская Федерация") + string.Format(atd, 102, 2, "Республика Татарстан")
                + string.Format(atd, 103, 5, "Казань") + string.Format(atd, 104, 3, "Зеленодольский район") + string.Format(atf, 201, 103)
                + string.Format(atf, 202, 104) + "<OR_STREET><ORSTR_ID>301</ORSTR_ID><ORADT_ID>103</ORADT_ID><ORSTR_NAME>ул. Баумана</ORSTR_NAME>"
                + "<IE_GUID>d1000000-0000-4000-8000-000000000301</IE_GUID></OR_STREET></NewDataSet>");
            using (var owner = new Form())
            {
                owner.Show();
                new FormProgressLoad(file).ShowDialog(owner);
            }
            File.Delete(file);
            dm.UpdateDS();
            string[] units = null;
            // FormSingleAddress: "Поиск адм. единицы" for the town, a double-click on it; the street, house 5, "Применить"
            string shown = ChooseAddressOnTheCard(dialog =>
            {
                // The children of the root node are read as the dialog shows them, before the
                // search.
                units = Get<TreeView>(dialog, "trwADT").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                Get<TabControl>(dialog, "tabControl1").SelectedIndex = 1;
                Get<TextBox>(dialog, "edtSearchString").Text = "Казан";
                Get<Button>(dialog, "btnStartSearch").PerformClick();
                // OnDoubleClick is protected on Control, so it is called through reflection to
                // raise the list's DoubleClick without a mouse.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(Get<ListBox>(dialog, "dbcbSearchResult"), new object[] { EventArgs.Empty });
                Get<ComboBox>(dialog, "dbcbStreet").SelectedIndex = 0;
                Get<TextBox>(dialog, "edtHome").Text = "5";
                Get<Button>(dialog, "btnOk").PerformClick();
            });
            // Only the two linked units of the file are under the root. The unit added at the
            // start of the test is not among them.
            Assert.Equal(new[] { "Казань", "Зеленодольский район" }, units);
            Assert.Equal("Республика Татарстан, Казань,ул. Баумана,5", shown);
            // "Сохранить", then the data read again as at a restart
            dm.UpdateDS();
            dm.FillDataSet_1();
            // After the save and a fresh read, the subject's address row keeps the text that was
            // chosen in the dialog.
            Assert.Equal("Республика Татарстан, Казань,ул. Баумана,5", dm.tableSubject.FindByOKPO(okpo).GetParentRow("FK_SubjectAdress")["ORADR_NOTE_ADR"]);
        }

        [Fact]
        public void DateOutOfRangeIsRejected()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // A ru-RU culture makes the dd.MM.yyyy texts parse. The finally block puts the old
            // culture back for later tests on this thread.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            try
            {
                var box = new MaskedTextBox { Text = "31.12.1759" };
                Assert.False(GlobalFunc.CheckDateMinMax(box));
                // The overload that takes a box puts its message into the box's Tag.
                Assert.Equal("Дата не может быть раньше 01.01.1760.", box.Tag);
                string message;
                // Tomorrow is refused, and the lowest allowed day is itself accepted.
                Assert.False(GlobalFunc.CheckDateMinMax(DateTime.Today.AddDays(1).ToString("dd.MM.yyyy"), out message));
                Assert.True(GlobalFunc.CheckDateMinMax("01.01.1760", out message));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void FailedWorkClosesTheProgressWithItsMessage()
        {
            using (var worker = new BackgroundWorker())
            using (var progress = new FormProgress(worker, "Выполнение", ""))
            {
                // BackgroundWorker catches the exception thrown in DoWork and reports it at
                // completion. The progress form must close with Cancel, keep that report as its
                // result, and carry the exception's message.
                worker.DoWork += (sender, e) => { throw new InvalidOperationException("Нет связи"); };
                worker.RunWorkerAsync();
                Assert.Equal(DialogResult.Cancel, progress.ShowDialog());
                Assert.True(progress.result.isCancel);
                Assert.Equal("Нет связи", progress.result.Message);
            }
        }
    }
}
