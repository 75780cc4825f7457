/*
 * Runs the program's start by showing Form1, whose Load does the whole start, while a Forms timer
 * answers every dialog that start opens. Start wires that timer. FormInitOKPO gets the test's OKPO
 * and folder with mail off. FormSelectDB and message boxes get the button named by the test's
 * choice, or "No", or else their first button. Register prepares a second start: an OKPO database
 * with a saved subject and extra rows, and a Props.xml listing it. Tests then check Props.xml, the
 * database files, the connection string and the shared DM, or drive Form1's controls.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PObjects.CommonClass;
using PObjects.Forms;
using Xunit;

namespace PObjects.Tests
{
    /// <summary>
    /// The start of the program through Form1's own Load, its dialogs answered as a user would. In the
    /// "Database" collection (they set the database of the program); they also write Props.xml, as
    /// SettingsTests do.
    /// </summary>
    [Collection("Database")]
    public class StartTests : IDisposable
    {
        /// <summary>
        /// Eight hex digits of a new GUID. This is the OKPO of the test's own database file and of
        /// its folders under dir.
        /// </summary>
        private readonly string okpo = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Import and export folder given to the start. Dispose deletes it with everything it
        /// holds.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "pobjects-start-" + Guid.NewGuid().ToString("N"));
        private static readonly string props = Path.Combine(GlobalFunc.GetPath_Program(), "Props.xml");
        /// <summary>
        /// A Forms timer ticks on the UI thread, so it also fires while a modal dialog runs its own
        /// message loop and can answer it.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };

        public StartTests()
        {
            Directory.CreateDirectory(dir);
            // With no Props.xml and no default database, the start is a first start unless
            // Register writes them.
            File.Delete(props);
            File.Delete(GlobalFunc.GetFullPath_Database());
        }

        public void Dispose()
        {
            timer.Dispose();
            File.Delete(props);
            File.Delete(GlobalFunc.GetFullPath_Database());
            File.Delete(GlobalFunc.GetFullPath_DatabaseOKPO(okpo));
            Directory.Delete(dir, true);
            // The flag is static and is set by the first-start test. It is cleared so later tests
            // start without it.
            Common.isUpdateProgram = false;
        }

        /// <summary>
        /// Shows Form1 (its Load is the whole start) and answers each dialog: the OKPO settings with the
        /// test's OKPO (or newOkpo) and folder (mail off), the database list with choice, a question with "No".
        /// </summary>
        private Form1 Start(string choice = "Открыть", string newOkpo = null)
        {
            // The handler is added on each call and stays for the test. Every 100 ms it walks all
            // open forms.
            timer.Tick += (s, e) =>
            {
                // The loop works on a copy of the list, because a clicked button may close a form
                // during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    FormInitOKPO init = form as FormInitOKPO;
                    if (init != null)
                    {
                        init.setting.OKPO = newOkpo ?? okpo;
                        init.setting.PathImpExp = dir;
                        init.setting.UseMail = false;
                        // Setting DialogResult closes the modal dialog with OK, and the start goes
                        // on with these values.
                        init.DialogResult = DialogResult.OK;
                    }
                    else if (form is FormSelectDB || form.GetType().Name == "MessageBoxForm")
                    {
                        // With choice "Открыть", a database list clicks that button and a yes/no
                        // question clicks "No". A box with only OK falls back to its first button.
                        Button button = form.Controls.OfType<Button>().FirstOrDefault(b => b.Text == choice || b.Text == "No")
                                     ?? form.Controls.OfType<Button>().First();
                        button.PerformClick();
                    }
                }
            };
            timer.Start();
            Form1 form1 = new Form1();
            form1.Show();   // a start that ends in Load closes the form afterwards, from the message loop
            // Processes pending messages, so a close posted from Load has happened by the time the
            // test checks IsDisposed.
            Application.DoEvents();
            return form1;
        }

        [Fact]
        public void FirstStartMovesTheDatabaseToItsOKPOAndAsksForARestart()
        {
            Form1 form1 = Start();

            // A first start ends with the form closed and a restart requested.
            Assert.True(form1.IsDisposed);
            Assert.True(Common.isUpdateProgram);
            Props pr = new Props();
            pr.ReadXml();
            Assert.True(pr.Fields.IsUpdateMultiOKPO);
            // Single also checks that exactly one OKPO was registered.
            Assert.Equal(okpo, pr.Fields.listOKPO.Single().OKPO);
            Assert.True(File.Exists(GlobalFunc.GetFullPath_DatabaseOKPO(okpo)));
            // The start builds the OKPO's folder tree under dir, checked here by its Import/3_Data
            // branch.
            Assert.True(Directory.Exists(Path.Combine(dir, okpo, "Import", "3_Data")));
        }

        /// <summary>
        /// A registered database of the test's OKPO (its subject row saved) in Props.xml; add puts more rows
        /// into it before they are saved.
        /// </summary>
        private Props Register(Action<DM> add)
        {
            // Creates the OKPO database and loads it into the shared DM. FillSetting then sets the
            // program settings for this OKPO and folder.
            GlobalFunc.CreateNewBase(okpo);
            Properties.Settings.Default["Database1ConnectionString"] = "Data Source=" + GlobalFunc.GetFullPath_DatabaseOKPO(okpo) + ";";
            DM dm = DM.getInstance();
            dm.FillDataSet_1();
            SettingProgram.Setting.FillSetting(okpo, dir, false, new Utils.DTO_SettingMail());
            DataSet1.CP_SUBJECTRow subject = dm.tableSubject.NewCP_SUBJECTRow();
            subject.CPSBJ_OKPO_CODE = okpo;
            subject.CPSBJ_FULL_NAME = "ООО Ромашка";
            subject["IE_GUID"] = Guid.NewGuid();
            dm.tableSubject.AddCP_SUBJECTRow(subject);
            // add runs before UpdateDS, so its rows are saved together with the subject.
            add(dm);
            dm.UpdateDS();
            // Cleared after saving, so any database path found here later can only have been set
            // by the start.
            Properties.Settings.Default["Database1ConnectionString"] = "";
            Props pr = new Props();
            pr.Fields.IsUpdateMultiOKPO = true;
            pr.Fields.listOKPO.Add(new OKPOInfo(okpo, "subject@pobjects.test", GlobalFunc.GetFullPath_DatabaseOKPO(okpo)));
            pr.WriteXml();
            return pr;
        }

        [Fact]
        public void SecondStartOpensTheChosenDatabase()
        {
            Props pr = Register(dm => { });

            Form1 form1 = Start();
            try
            {
                Assert.False(form1.IsDisposed);
                // The connection string was cleared in Register, so this path shows that the start
                // opened the registered database.
                Assert.Contains(GlobalFunc.GetFullPath_DatabaseOKPO(okpo), (string)Properties.Settings.Default["Database1ConnectionString"]);
                pr.ReadXml();
                Assert.Equal(okpo, pr.Fields.LastWorkOKPO);
                // The entry's Version reads 6 after the start, so the start has stored it.
                Assert.Equal(6, pr.Fields.listOKPO.Single().Version);
            }
            finally
            {
                form1.Close();
                Application.DoEvents();
            }
        }

        [Fact]
        public void CreateMakesANewDatabaseSendsItsRegistrationAndDisposesTheSettingsDialog()
        {
            // OKPO of the database made by the "Создать" choice, eight hex digits like okpo.
            string created = Guid.NewGuid().ToString("N").Substring(0, 8);
            Register(dm => { });
            FormInitOKPO init = null;
            // A second tick handler remembers the last FormInitOKPO seen and keeps it after the
            // dialog closes, so its disposal can be checked.
            timer.Tick += (s, e) => init = Application.OpenForms.OfType<FormInitOKPO>().FirstOrDefault() ?? init;
            try
            {
                // The database list gets "Создать", and the settings dialog that follows gets
                // created as its OKPO.
                Form1 form1 = Start("Создать", created);

                Assert.True(form1.IsDisposed);   // "Ждите регистрации"
                // under Mono the dialog left to the finalizer ended the program with an unhandled exception
                Assert.True(init.IsDisposed);
                Props pr = new Props();
                pr.ReadXml();
                // The new OKPO comes first in the list, before the registered one.
                Assert.Equal(new[] { created, okpo }, pr.Fields.listOKPO.Select(o => o.OKPO));
                // The registration files of the new database land in its Export/4_Disk folder
                // under dir.
                Assert.NotEmpty(Directory.GetFiles(Path.Combine(dir, created, "Export", "4_Disk")));
            }
            finally
            {
                // Dispose deletes only okpo's database, so the created one is removed here.
                File.Delete(GlobalFunc.GetFullPath_DatabaseOKPO(created));
            }
        }

        [Fact]
        public void ClearLeavesTheCardWithItsOKPOAndTheWindowOpen()
        {
            // Adds a subject address, an object at that address and an application, all saved with
            // the subject.
            Register(dm =>
            {
                DataSet1 ds = dm.getDataSet1();
                DataSet1.OR_ADRESSRow adress = dm.CreateAdress();
                adress["ADR_FULL_ADRESS"] = "ул. Пушкина, 1";
                ds.OR_ADRESS.AddOR_ADRESSRow(adress);
                DataSet1.CP_ASSETS_OBJECTRow asset = ds.CP_ASSETS_OBJECT.NewCP_ASSETS_OBJECTRow();
                asset.CPASO_NAME = "Склад";
                asset["CPOST_ID"] = 1;
                asset["IE_GUID"] = Guid.NewGuid();
                asset.OR_ADRESSRow = adress;
                ds.CP_ASSETS_OBJECT.AddCP_ASSETS_OBJECTRow(asset);
                DataSet1.OR_DOCUMENTRow document = ds.OR_DOCUMENT.NewOR_DOCUMENTRow();
                document["IE_GUID"] = Guid.NewGuid();
                ds.OR_DOCUMENT.AddOR_DOCUMENTRow(document);
            });
            Form1 form1 = Start();
            try
            {
                // "Очистить", the question answered "No" (clear without unloading), then "Очистка данных завершена."
                ApplicationsTests.Get<Button>(form1, "btnClear").PerformClick();
                Application.DoEvents();

                Assert.False(form1.IsDisposed);
                DM dm = DM.getInstance();
                // Clearing leaves objects, applications and addresses empty in DM.
                Assert.Empty(dm.tableAssetsObject);
                Assert.Empty(dm.tableDocument);
                Assert.Empty(dm.tableAdress);
                // The subject row remains with its OKPO, and only its full name is cleared.
                DataSet1.CP_SUBJECTRow subject = dm.tableSubject.Single();
                Assert.Equal(okpo, subject.CPSBJ_OKPO_CODE);
                Assert.True(subject.IsCPSBJ_FULL_NAMENull());
                // The card on the form shows the same: the OKPO kept and the full name empty.
                UCCard_Subject card = (UCCard_Subject)form1.Controls.Find("ucSubject", true).Single();
                Assert.Equal(okpo, card.getOKPOCode());
                Assert.Equal("", card.getFullName());
            }
            finally
            {
                form1.Close();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// The second start (as SecondStartOpensTheChosenDatabase) on a database with three objects: a building,
        /// a land plot, a vehicle.
        /// </summary>
        private Form1 StartWithObjects()
        {
            // Three objects are added in this order, and the tests take grid row 2 as the vehicle.
            Register(dm =>
            {
                foreach (string name in new[] { "Здание", "Земельный участок", "Автомобиль" })
                {
                    DataSet1.CP_ASSETS_OBJECTRow asset = dm.tableAssetsObject.NewCP_ASSETS_OBJECTRow();
                    asset.CPASO_NAME = name;
                    asset["CPOST_ID"] = 1;
                    asset["IE_GUID"] = Guid.NewGuid();
                    dm.tableAssetsObject.AddCP_ASSETS_OBJECTRow(asset);
                }
            });
            return Start();
        }

        [Fact]
        public void DeletedObjectIsGoneFromTheTotalsAndTheDatabase()
        {
            Form1 form1 = StartWithObjects();
            try
            {
                // Объекты: the vehicle chosen, "Удалить объект", the question answered "Yes"
                timer.Stop();
                // Tab 2 holds the objects grid. DoEvents lets it show before a cell is chosen.
                ApplicationsTests.Get<TabControl>(form1, "tabControl1").SelectedIndex = 2;
                Application.DoEvents();
                DataGridView grid = ApplicationsTests.Get<DataGridView>(form1, "gridAssetsObject");
                grid.CurrentCell = grid.Rows[2].Cells[1];
                using (var yes = new Timer { Interval = 100 })
                {
                    // A box titled "Вопрос" gets "Yes", and any other box gets "No" or "OK",
                    // whichever it has.
                    yes.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()
                        .ForEach(f => f.Controls.OfType<Button>().First(b => b.Text == (f.Text == "Вопрос" ? "Yes" : "No") || b.Text == "OK").PerformClick());
                    yes.Start();
                    ApplicationsTests.Get<Button>(form1, "ButtonDelete").PerformClick();
                }

                // The count field shows the two objects left.
                Assert.Equal("2", ApplicationsTests.Get<TextBox>(form1, "Edit_kolvo").Text);
                var read = new DataSet1.CP_ASSETS_OBJECTDataTable();
                new DataSet1TableAdapters.CP_ASSETS_OBJECTTableAdapter().Fill(read);
                Assert.Equal(new[] { "Здание", "Земельный участок" }, read.Select(r => r.CPASO_NAME));
            }
            finally
            {
                // Restarted so any dialog that appears while the form closes is still answered.
                timer.Start();
                form1.Close();
                Application.DoEvents();
            }
        }

        [Fact]
        public void SavedColumnOrderOfTheObjectsComesBackAtTheStart()
        {
            // "Сохранить порядок колонок": DisplayIndex of each column by its index, the two first fixed
            int[] order = new[] { 0, 1 }.Concat(Enumerable.Range(2, 29).Reverse()).ToArray();
            Properties.Settings.Default["OrderColumns"] = string.Join(",", order);
            Form1 form1 = StartWithObjects();
            try
            {
                // Read by column index, each DisplayIndex must equal its saved value.
                Assert.Equal(order, ApplicationsTests.Get<DataGridView>(form1, "gridAssetsObject").Columns.Cast<DataGridViewColumn>().Select(c => c.DisplayIndex));
            }
            finally
            {
                // Cleared so later starts use the default order.
                Properties.Settings.Default["OrderColumns"] = "";
                form1.Close();
                Application.DoEvents();
            }
        }

        [Fact]
        public void RowChosenByItsHeaderIsTheRowTheProgramTakes()
        {
            Form1 form1 = StartWithObjects();
            try
            {
                // Объекты: a click on the vehicle's row header
                ApplicationsTests.Get<TabControl>(form1, "tabControl1").SelectedIndex = 2;
                Application.DoEvents();
                DataGridView grid = ApplicationsTests.Get<DataGridView>(form1, "gridAssetsObject");
                // Row 2's rectangle, clipped to what is shown. The click goes to the middle of its
                // header cell.
                System.Drawing.Rectangle header = grid.GetRowDisplayRectangle(2, true);
                var click = new MouseEventArgs(MouseButtons.Left, 1, grid.RowHeadersWidth / 2, header.Y + header.Height / 2, 0);
                // OnMouseDown and OnMouseUp are protected, so they are called by reflection, in
                // the order a real click on the header raises them.
                foreach (string handler in new[] { "OnMouseDown", "OnMouseUp" })
                    typeof(DataGridView).GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(grid, new object[] { click });

                // The row the program reads as current must be the clicked one.
                Assert.Equal("Автомобиль", GlobalFunc.FindCurrentRowInDataGridView(grid)["CPASO_NAME"]);
            }
            finally
            {
                form1.Close();
                Application.DoEvents();
            }
        }

        [Fact]
        public void AddressesOfAnOldFiasObjectAreMovedToItsActualTwin()
        {
            Register(dm =>
            {
                DataSet1 ds = dm.getDataSet1();
                // A FIAS object of ACTSTATUS 0 and its actual twin of the same AOGUID
                Guid aoguid = Guid.NewGuid();
                DataSet1.AF_ADDOBJRow old = null;
                foreach (int status in new[] { 1, 0 })
                {
                    old = ds.AF_ADDOBJ.NewAF_ADDOBJRow();
                    old.ACTSTATUS = status;
                    old.AOGUID = aoguid;
                    old.AF_PATH = status == 0 ? "старый" : "новый";
                    old.IE_GUID = Guid.NewGuid();
                    ds.AF_ADDOBJ.AddAF_ADDOBJRow(old);
                }
                // The subject's address (house 1) and an object's (3) at the old object; an object's address with no FIAS object (2)
                foreach (string home in new[] { "1", "2", "3" })
                {
                    DataSet1.OR_ADRESSRow adress = dm.CreateAdress();
                    adress["ORADR_HOME"] = home;
                    // House 2 has no FIAS object and must stay that way.
                    adress.AF_ADDOBJRow = home == "2" ? null : old;
                    ds.OR_ADRESS.AddOR_ADRESSRow(adress);
                    if (home == "1")
                    {
                        // House 1 becomes the subject's address instead of an object's.
                        dm.tableSubject.FindByOKPO(okpo).OR_ADRESSRow = adress;
                        continue;
                    }
                    DataSet1.CP_ASSETS_OBJECTRow asset = dm.tableAssetsObject.NewCP_ASSETS_OBJECTRow();
                    asset.CPASO_NAME = "Здание " + home;
                    asset["CPOST_ID"] = 1;
                    asset["IE_GUID"] = Guid.NewGuid();
                    asset.OR_ADRESSRow = adress;
                    dm.tableAssetsObject.AddCP_ASSETS_OBJECTRow(asset);
                }
            });
            Form1 form1 = Start();
            try
            {
                // "Перевесить адреса на актуальные адреса ФИАС"
                ApplicationsTests.Get<ToolStripMenuItem>(form1, "miTranslet2NewAdrToolStripMenuItem").PerformClick();

                // Both tables are read back from the database file, so the move must have been
                // saved.
                var fias = new DataSet1.AF_ADDOBJDataTable();
                new DataSet1TableAdapters.AF_ADDOBJTableAdapter().Fill(fias);
                var read = new DataSet1.OR_ADRESSDataTable();
                new DataSet1TableAdapters.OR_ADRESSTableAdapter().Fill(read);
                // Houses 1 and 3 end on the "новый" object. House 2 gives an empty path after its
                // space.
                Assert.Equal(new[] { "1 новый", "2 ", "3 новый" }, read.OrderBy(r => r["ORADR_HOME"])
                    .Select(r => r["ORADR_HOME"] + " " + (r.IsNull("AF_ADDOBJ_ID") ? "" : fias.Rows.Find(r["AF_ADDOBJ_ID"])["AF_PATH"])));
            }
            finally
            {
                form1.Close();
                Application.DoEvents();
            }
        }
    }
}
