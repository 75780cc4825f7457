/*
 * Event handlers of the main form. They filter the asset-object grid through a search dialog, save
 * column order, ask about unsaved subject edits when a tab is left, and apply settings. They also
 * export data to XML and zip, send and receive mail and unpack zipped mail, re-link FIAS addresses
 * on a background worker, open document forms, run the exchange cycle and back up the database.
 * Most handlers share the form's `dm` data manager (also reached through `DM.getInstance()`), the
 * `dvPRObject` view behind the grid, the `ucSubject` control and `SettingProgram.Setting`. Where
 * order matters, the comments at those steps explain it: send before import, import before package
 * load, binding off during a load, and relinking before committing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using PObjects.Forms;
using PObjects.Forms.Search;
using PObjects;
using BackupLogs;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Text;
using PObjects.Actions;
using PObjects.CommonClass;
using PObjects.blLoadUnload;
using MailLib;
using PObjects.blMail;
using System.Linq;

namespace PObjects
{
    public partial class Form1 : Form
    {
        private void btnFilter_Click(object sender, EventArgs e)
        {
            // A negative `ColumnIndex_Selected` means no column is chosen; then nothing happens,
            // not even the object count label refresh at the end.
            if(ColumnIndex_Selected >= 0)
            {
                DataGridViewCell curCell = gridAssetsObject.CurrentCell;

                DataGridViewColumn column = gridAssetsObject.Columns[ColumnIndex_Selected];

                string ColumnName = column.DataPropertyName;
                // The column's data type comes from the typed `CP_ASSETS_OBJECT` table and is
                // passed to the search form, so the form knows what kind of value it is comparing.
                Type column_Type = dm.getDataSet1().CP_ASSETS_OBJECT.Columns[ColumnName].DataType;

                string ds_value = "";
                String operator_dsColumn = "";
                String about_SearchInfo = "";
                String header_Text = column.HeaderCell.Value.ToString();
                
                // On OK the form fills three ref strings: the value text, the remainder of a
                // filter expression, and a human-readable description shown in the labels below.
                if (FormSearch.ShowFormSearch("Поиск по полю \"" + header_Text + "\"", "Значение", column_Type, ref ds_value, ref operator_dsColumn, ref about_SearchInfo) == DialogResult.OK)
                {
                    int columnIndex_First = this.ColumnIndex_Selected;
                    String column_HeaderText = header_Text;

                    // Scrolls the grid so the filtered column is the first one visible.
                    gridAssetsObject.FirstDisplayedScrollingColumnIndex = columnIndex_First;
                    this.label52.Text = column_HeaderText;
                    this.label53.Text = about_SearchInfo;
                    this.label54.Text = ds_value;

                    // The filter is the column name followed by the returned remainder; for
                    // example, a remainder of " > 100" on column CPASO_ID gives "CPASO_ID > 100".
                    // Each new filter replaces the previous one; they do not accumulate.
                    dvPRObject.RowFilter = ColumnName + operator_dsColumn;
                    // The current cell moves only when rows remain, because with zero rows
                    // `Rows[0]` does not exist.
                    if (dvPRObject.Count > 0)
                    {
                        gridAssetsObject.CurrentCell = gridAssetsObject.Rows[0].Cells[columnIndex_First];
                    }
                }

                // Runs whether the dialog was confirmed or cancelled, so the count always reflects
                // the current filter.
                this.label48.Text = "Количество объектов: " + dvPRObject.Count.ToString();

            }
            
        }

        /// <summary>
        /// Clears the three filter labels and the row filter, so the grid shows every row again and
        /// the count is refreshed.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            this.label52.Text = "";
            this.label53.Text = "";
            this.label54.Text = "";

            dvPRObject.RowFilter = "";
            this.label48.Text = "Количество объектов: " + dvPRObject.Count.ToString();
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            DataGridViewColumn Col;

            // Columns 0 and 1 are written as fixed positions, and from column 2 on each column's
            // current DisplayIndex is appended in column order. For example, with four columns
            // where the user swapped the last two, the result is "0,1,3,2".
            string s1 = "0,1";
            for (int i = 2; i < gridAssetsObject.Columns.Count; i++)
            {
                Col = gridAssetsObject.Columns[i];
                s1 += "," + Col.DisplayIndex.ToString();
            }

            // The order string is stored in the user settings as OrderColumns and persisted right
            // away with Save.
            Properties.Settings.Default.OrderColumns = s1;
            Properties.Settings.Default.Save();
        }

        private void tabControl1_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Only applies when the subject control holds at least one subject; EndEdit runs first
            // so pending edits count in `HasChangeDataSet`.
            if (this.ucSubject.getCountSubj() > 0)
            {
                ucSubject.EndEdit();
                if (dm.HasChangeDataSet())
                {
                    DialogResult dr = ShowMessageDialog.ShowQuestion(PObjects.Properties.Resources.msg_IsSaveUpdate, System.Windows.Forms.MessageBoxButtons.YesNoCancel);
                    // Yes saves, and a failed save keeps the user on the tab. No discards changes
                    // only for an existing subject. For a new subject, No falls through to the
                    // final branch and cancels like Cancel does.
                    if (dr == System.Windows.Forms.DialogResult.Yes)
                    {
                        if (!Save_subject())
                        {
                            e.Cancel = true;
                        }

                    }
                    else if (dr == System.Windows.Forms.DialogResult.No && !isNewSubject)
                    {
                        this.ucSubject.RejectChanges();
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Открываем форму настройки
        /// </summary>
        private static void ShowFrmSetting()
        {
            FormSetting fs = new FormSetting();
            try
            {
                // Only an OK result saves the settings, logs them, updates the subject list row
                // and unloads it; any other result calls `Restart` on the settings object.
                if (fs.ShowDialog() == DialogResult.OK)
                {
                    SettingProgram settings = SettingProgram.Setting;
                    settings.Save();
                    settings.SaveToLog("После настройки программы");

                    DM dm = DM.getInstance();
                    DataSet1.IE_SUBJECT_LISTRow[] foundRows;
                    // The filter compares the OKPO column with the saved OKPO. The code needs at
                    // least one matching row: with none, `foundRows[0]` throws, and the finally
                    // block still disposes the form.
                    foundRows = (DataSet1.IE_SUBJECT_LISTRow[])dm.tableIESubjectList.Select(dm.tableIESubjectList.CPSBJ_OKPOColumn + " = " + SettingProgram.Setting.okpo);
                    DataSet1.IE_SUBJECT_LISTRow tableiesubjecrow = foundRows[0];
                    tableiesubjecrow.CPSBJ_OKPO = settings.okpo;
                    tableiesubjecrow.MODIF_DATE = DateTime.Now;
                    tableiesubjecrow.SUBJECT_EMAIL = settings.EMAIL_SUB;
                    // The row's OKPO, modification time and e-mail are committed through
                    // `UpdateDS` before `UnloadSbjList` runs.
                    dm.UpdateDS();

                    blLoadUnload.UnloadToFENTEBEX unloadFentebex = new UnloadToFENTEBEX();
                    unloadFentebex.UnloadSbjList();
                }
                else
                {
                    SettingProgram.Setting.Restart();
                }
            }
            finally
            {
                // The settings form is disposed on every path, including when the update or unload
                // throws.
                fs.Dispose();
            }
        }

        // Выгрузка сведений в PTK//
        private void UnloadToXML_old() 
        {
            // The default export name is the subject's OKPO code plus ".xml".
            saveFileDialog1.FileName = ucSubject.getOKPOCode() + ".xml";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                String fileName = saveFileDialog1.FileName;
                // Scan copies are first copied into a folder named after the export file; the
                // folder is returned so its files can go into the archive.
                System.IO.DirectoryInfo directoryInfoScanCopy = UnLoadScanCopy(fileName);
                // The archive holds the whole data set, as "unload to file" writes it
                dm.WriteXML(fileName);

                // The zip path is the chosen name with its last four characters replaced, so
                // "123.xml" becomes "123.zip". This assumes a four-character extension such as
                // ".xml".
                System.IO.FileInfo fileInfoZip = new System.IO.FileInfo(fileName.Substring(0, fileName.Length - 4) + ".zip");
                // Removes a previous zip of the same name before the ZipFile object is created for
                // that path, so the archive does not start from an older file's entries.
                if (fileInfoZip.Exists)
                {
                    fileInfoZip.Delete();
                }
                Ionic.Zip.ZipFile archive = new Ionic.Zip.ZipFile(fileInfoZip.FullName);
                // Sets the cp866 code page as the archive's alternate encoding for entry text.
                archive.AlternateEncoding = System.Text.Encoding.GetEncoding("cp866");
                archive.AddItem(fileName);

                // Only top-level files of the scan-copy folder are added; `GetFiles` is not
                // recursive.
                foreach (System.IO.FileInfo fileCopy in directoryInfoScanCopy.GetFiles())
                {
                    archive.AddFile(fileCopy.FullName);
                }
                // Save writes the archive; the XML file and the scan-copy folder stay on disk next
                // to it.
                archive.Save();

                ShowMessageDialog.ShowInformation(String.Format(PObjects.Properties.Resources.msgf_UnloadFinish, fileName));
            }
        }

        /// <summary>
        /// Writes a GZip stream of one file to the source name with ".zip" appended, so "data.xml"
        /// becomes "data.xml.zip". Hidden files and files whose extension is exactly ".zip" are
        /// skipped silently. Both conditions are always evaluated, because `&amp;` on bools does
        /// not short-circuit.
        /// </summary>
        public static void Compress(FileInfo fi)
        {
            // Get the stream of the source file.
            using (FileStream inFile = fi.OpenRead())
            {
                // Prevent compressing hidden and 
                // already compressed files.
                if ((File.GetAttributes(fi.FullName)
                    & FileAttributes.Hidden) != FileAttributes.Hidden
                    & fi.Extension != ".zip")
                {
                    // Create the compressed file.
                    using (FileStream outFile =
                                File.Create(fi.FullName + ".zip"))
                    {
                        using (System.IO.Compression.GZipStream Compress =
                            new System.IO.Compression.GZipStream(outFile,
                            System.IO.Compression.CompressionMode.Compress))
                        {
                            // Copy the source file into 
                            // the compression stream.
                            inFile.CopyTo(Compress);

                            Console.WriteLine("Compressed {0} from {1} to {2} bytes.",
                                fi.Name, fi.Length.ToString(), outFile.Length.ToString());
                        }
                    }
                }
            }
        }

        private void LoadPackage()
        {
            
            // Binding on the subject control stays off for the whole package load and is switched
            // back on in the finally block, even if Load throws.
            ucSubject.disableBinding();
            try
            {
                blLoadUnload.LoadPackage loadPackage = new blLoadUnload.LoadPackage();
                loadPackage.Load();
            }
            finally
            {
                ucSubject.EnabledBinding();
            }
        }

        private void ClearData()
        {
            // Empties five tables with five separate `ExecuteCommand` calls, in this order:
            // documents, objects, subject, addresses, streets.
            Logging.Logger.LogInfo("Очистка данных");

            PObjects.ModificationDB.Modif_DB mdb = new PObjects.ModificationDB.Modif_DB();

            Logging.Logger.LogInfo("Очистка документов");
            mdb.ExecuteCommand("Delete [or_document];");

            Logging.Logger.LogInfo("Очистка объектов");
            mdb.ExecuteCommand("Delete [CP_ASSETS_OBJECT];");

            Logging.Logger.LogInfo("Очистка субъекта");
            mdb.ExecuteCommand("Delete [CP_SUBJECT];");

            Logging.Logger.LogInfo("Очистка адресов");
            mdb.ExecuteCommand("Delete [OR_ADRESS];");

            Logging.Logger.LogInfo("Очистка улиц");
            mdb.ExecuteCommand("Delete [OR_STREET];");

            // The in-memory data set is refilled after the deletes, then the field-filling check
            // runs on the emptied data.
            dm.FillDataSet_1();

            CheckFillingField();

            Logging.Logger.LogInfo("Очистка данных. Завершена.");
        }
        
        #region Обработчики события

        /// <summary>
        /// Menu items and toolbar buttons share the same work methods: load, unload, save, print,
        /// help and exit each have two or three entry points that only forward.
        /// </summary>
        private void miExit_Click(object sender, EventArgs e)
        {
            ExitProgram();
        }

        private void miLoad_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void miUnLoad_Click(object sender, EventArgs e)
        {
            UnloadData();
        }

        private void miSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void miClear_Click(object sender, EventArgs e)
        {
            clearData();
        }

        private void miSetting_Click(object sender, EventArgs e)
        {
            ShowFrmSetting();
        }

        private void miPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Diagnostic handler: after the test message, it compares two strings case-insensitively,
        /// times 20000 Type equality checks and writes the elapsed time to the console.
        /// </summary>
        private void miTest1_Click(object sender, EventArgs e)
        {
            Test_ShowMessage();

            String s_att = "qwerty";
            String s_att2 = "qwerty";
            if (s_att.Equals(s_att2, StringComparison.CurrentCultureIgnoreCase))
            {
                Console.WriteLine(true);
            }

            Type TypeValue1 = Type.GetType("System.Decimal");
            Type TypeValue2 = Type.GetType("System.Decimal");
            DateTime DateStart = DateTime.Now;
            for (int i = 0; i < 20000; i++)
            {
                if (TypeValue1.Equals(TypeValue2))
                {
                    System.Console.WriteLine(i);
                }

            }
            DateTime DateEnd = DateTime.Now;

            TimeSpan time = DateEnd - DateStart;

            Console.WriteLine(time);
        }

        private void miLoadDic_Click(object sender, EventArgs e)
        {
            LoadData_Dictionary();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            clearData();
        }

        private void формаСравненияToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The chosen XML file is read into a fresh data set from `GetNewDataSet`, not into
                // the working one, and that copy is handed to the comparison form.
                System.Data.DataSet dsComparison = this.dm.GetNewDataSet();
                dsComparison.ReadXml(this.openFileDialog1.FileName);

                blMergeData.FormCompare fm = new blMergeData.FormCompare(dsComparison);
                fm.ShowDialog();
            }

        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void miUnloadXML_Click(object sender, EventArgs e)
        {
            UnloadToXML_old();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void btnUnLoad_Click(object sender, EventArgs e)
        {
            UnloadData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            ExitProgram();
        }

        private void miReceiveMail_Click(object sender, EventArgs e)
        {
            // The finally block writes the second log line even when Send throws; the exception
            // still propagates to the caller.
            Logging.Logger.LogDegug("не Получаем почту");

            try
            {
                Send();
            }
            finally
            {
                Logging.Logger.LogDegug("Получили почту");
            }
        }
        /// <summary>
        /// Builds an HTML test message with one file attachment and sends it synchronously through
        /// an SmtpClient on port 25; the attachment constructor throws if the file is missing.
        /// </summary>
        private static void Send()
        {
            System.Net.Mail.MailAddress from = new System.Net.Mail.MailAddress("android_out@mail.example");

            System.Net.Mail.MailAddress to = new System.Net.Mail.MailAddress("android_in@mail.example", "Tom");

            System.Net.Mail.MailMessage msg = new System.Net.Mail.MailMessage(from, to);

            msg.Subject = "FromFENTEBEX";
            msg.Body = "<h2>Письмо-тест работы smtp-клиента</h2>";
            msg.IsBodyHtml = true;

            System.Net.Mail.Attachment file = new System.Net.Mail.Attachment(@"C:\Temp\FENTEBEX\20151120 - новость - Изменения графика выплат - на ГК - приказ.pdf");
            msg.Attachments.Add(file);

            System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient("mailhost.mail.example", 25);
            // SMTP logs in with the POP3 user name and password from the settings.
            client.Credentials = new System.Net.NetworkCredential(SettingProgram.Setting.POP3_USER, SettingProgram.Setting.POP3_PASSWORD);
            client.Send(msg);
            // `Console.Read` waits for input on standard input after the send.
            Console.Read();
        }

        /// <summary>
        /// Connects with the POP3 settings from `config`, then for each listed message retrieves it
        /// and marks it for deletion. The finally block disconnects, and that is when the server
        /// carries out the marked deletions, including after an exception part way through the
        /// loop.
        /// </summary>
        private void Receive(MailLib.MailConfig config)
        {
            string MailNameFormat = "MailMes_{0}.eml";
            try
            {
                MailLib.POP3 pop3 = new POP3();
                pop3.ConnectPOP(config.Pop3Host, config.Pop3Port, config.Pop3SSL, config.Login, config.Password);
                try
                {
                    int index = 0;
                    string MailName = String.Empty;
                    string MailSavePath = @"C:\Temp\FENTEBEX\";
                    List<POP3EmailMessage> list = pop3.ListMessages();
                    int allMess = list.Count;
                    foreach (POP3EmailMessage msg in list)
                    {
                        index++;
                        // Names are numbered from 1 in list order, so the third message gives
                        // "MailMes_3.eml".
                        MailName = String.Format(MailNameFormat, Convert.ToString(index));
                        pop3.RetrieveMessage(msg, MailSavePath, "", MailName);
                        pop3.DeleteMessage(msg);
                    }

                }
                finally
                {
                    pop3.DisconnectPOP();
                }
            }
            catch (Exception e)
            {
                // Callers receive a plain Exception carrying only the message; the original
                // exception type and its inner exception are not kept.
                throw (new Exception(e.Message));
            }
        }

        /// <summary>
        /// Every .zip in the mail inbox is extracted into that same inbox and then deleted. The
        /// file list is taken once at the start, so zips produced by the extraction are not
        /// processed in this run. If Decompress throws, that zip is not deleted and the remaining
        /// ones are skipped.
        /// </summary>
        public static void DecompressMail()
        {
            Logging.Logger.LogDegug("Распаковываем почту");

            DirectoryInfo dir = new DirectoryInfo(GlobalFunc.GetPath_MailInbox());
            foreach (FileInfo fi in dir.GetFiles("*.zip"))
            {
                Decompress(fi);
                fi.Delete();
            }

            Logging.Logger.LogDegug("Распаковали почту");
        }

        private static void Decompress(FileInfo fi)
        {
            Logging.Logger.LogDegug("Распаковываем файл: " + fi.FullName);

            try
            {
                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(fi.FullName))
                {
                    // Extracted files overwrite same-named files already in the inbox without
                    // asking.
                    zip.ExtractAll(GlobalFunc.GetPath_MailInbox(), Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                    Logging.Logger.LogDegug("Распаковали файл: " + fi.FullName);
                }
            }
            catch (Ionic.Zip.ZipException exZipError)
            {
                // Only ZipException is caught here; it is logged and rethrown as a plain Exception
                // with its message, while other errors such as IO failures pass through unchanged.
                Logging.Logger.LogDegug("Ошибка при распаковки файла: " + fi.FullName);
                throw (new Exception(exZipError.Message));
            }
        }

        private void btnAvtoUpdateAdr_ALL_Click(object sender, EventArgs e)
        {
            // Соответствие старых адресов и адресов ФИАС берётся из файла, который выбирает пользователь
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            // The mapping file must be loaded before `UpdateALL`, which applies it.
            PObjects.blAdress.AvtoUpdateAdress.LoadData(openFileDialog1.FileName);
            PObjects.blAdress.AvtoUpdateAdress.UpdateALL();
        }

        private void miLoadXML_Guid_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the same XML/zip export as the other unload menu item.
        /// </summary>
        private void miUnloadXML_Guid_Click(object sender, EventArgs e)
        {
            UnloadToXML_old();
        }

        private void miCompareXML_GUID_Click(object sender, EventArgs e)
        {
        }

        private void miLoadDicXML_GUID_Click(object sender, EventArgs e)
        {
        }

        private void tmiSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void tmiPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// Prepares the folder for the zip export and returns it. The folder sits beside the export
        /// file and is named after it without the extension: "123.xml" gives folder "123", created
        /// if missing.
        /// </summary>
        private DirectoryInfo UnLoadScanCopy(String filename)
        {
            FileInfo fi = new FileInfo(filename);
            DirectoryInfo di = new DirectoryInfo(fi.DirectoryName + "\\" + fi.Name.Substring(0, fi.Name.Length - fi.Extension.Length));
            if (!di.Exists)
            {
                di.Create();
            }

            DirectoryInfo diScanLog = new DirectoryInfo(GlobalFunc.GetPath_ScanCopy());
            // If the scan-copy directory does not exist, the folder is returned empty and the
            // archive gets only the XML file.
            if (diScanLog.Exists)
            {
                FileInfo[] fis = diScanLog.GetFiles();
                foreach (FileInfo file in fis)
                {
                    // Copies each top-level file into the export folder; the second argument is
                    // the target folder, not a file name.
                    GlobalFunc.CopyFile(file.FullName, di.FullName);
                }
            }

            return di;
        }
        #endregion

        private void miShowHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void miAbout_Click(object sender, EventArgs e)
        {
            AboutBox.ShowAbout();
        }

        private void updateFileGuidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The GUIDs in the file are updated first, then the objects are updated through the
            // data manager.
            GlobalFunc.UpdateGuidInFile();
            dm.UpdateObjects();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dataTable = dm.getDataSet1().Tables["CP_AUTONOMOUS"];
            DataRow dataRow = dataTable.NewRow();
        }


        /// <summary>
        /// Все адреса, привязанные к нашему ФИАС адресу, "перевешиваем" на найденный ФИАС адрес: ФИАС_ГУИД и полный адрес переносятся в найденный адрес.
        /// </summary>
        private int translateNewAdr(DataSet1.OR_ADRESSRow rowAdress)
        {
            // Returns 1 when the address was moved to an active FIAS object, otherwise 0; callers
            // commit only on 1.
            int result = 0;
            if (rowAdress != null)
            {
                DataSet1.AF_ADDOBJRow rowADDObj = rowAdress.AF_ADDOBJRow;
                // An address with no FIAS object is left as it is
                if (rowADDObj != null && rowADDObj.ACTSTATUS == 0)
                {
                    // The query is lazy and runs at the foreach. It matches only active rows
                    // (ACTSTATUS 1) with the same AOGUID as the current inactive object; a null
                    // AOGUID on either side never matches.
                    EnumerableRowCollection<DataSet1.AF_ADDOBJRow> rows = from row in dm.getDataSet1().AF_ADDOBJ
                                                                     where row.ACTSTATUS == 1
                                                                         && !(row.IsAOGUIDNull() || rowADDObj.IsAOGUIDNull()) && row.AOGUID.Equals(rowADDObj.AOGUID)
                                                                     select row;

                    // Only the first match in table order is used; the break stops the loop. For
                    // example, an address on an inactive object with AOGUID G, where the table
                    // holds two active rows with G, is linked to the first of them and returns 1.
                    foreach (DataSet1.AF_ADDOBJRow rowADDObj_New in rows)
                    {
                        rowAdress.AF_ADDOBJRow = rowADDObj_New;
                        // `Get_strFullAdress` is called after the relation is changed, and its
                        // result is stored in the address's full-address column.
                        rowAdress[dm.getDataSet1().OR_ADRESS.ADR_FULL_ADRESSColumn] = GlobalFunc.Get_strFullAdress(rowAdress);
                        result++;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Удаляем все ФИАС адреса: ACTSTATUS == 0 и
        /// на autoID им ничего не ссылается (ни Адреса, ни Субъекты).
        /// </summary>
        private int delNotActualFiasAdr()
        {
            //Выборка записей, которые надо удалить
            EnumerableRowCollection<DataSet1.AF_ADDOBJRow> deleteRow_ADDOBJs = from row in dm.getDataSet1().AF_ADDOBJ
                                                                               where row.ACTSTATUS == 0
                                                                                      && !(row.GetOR_ADRESSRows().Length > 0)
                                                                               select row;

            // The count is taken before deleting and equals the number of rows marked. `Delete`
            // only marks rows in the data set; `AF_ADDOBJ_UPDATE` is called afterwards by the menu
            // handler.
            int result = deleteRow_ADDOBJs.Count();
            foreach (DataSet1.AF_ADDOBJRow rowADDObj in deleteRow_ADDOBJs)
            {
                rowADDObj.Delete();
            }

            return result;
        }

        private void miTranslet2NewAdrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The relinking runs on a BackgroundWorker while the progress form is shown modally.
            // `RunWorkerAsync` is called before `ShowDialog` because `ShowDialog` blocks this
            // handler, and both objects are disposed once the dialog closes.
            using (System.ComponentModel.BackgroundWorker backgroundWorker = new System.ComponentModel.BackgroundWorker())
            {
                using (FormProgress fp = new FormProgress(backgroundWorker, "Выполнение", ""))
                {
                    fp.SetStyle(ProgressBarStyle.Blocks, ProgressBarStyle.Marquee);

                    backgroundWorker.WorkerReportsProgress = true;
                    backgroundWorker.WorkerSupportsCancellation = false;
                    backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(doTranslet2NewAdr);

                    fp.StartPosition = FormStartPosition.CenterParent;

                    backgroundWorker.RunWorkerAsync();
                    fp.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. The subject's address is handled first, then every asset
        /// object's address, and `CommitAdress` runs after each successful relink. Progress is
        /// reported at 33, 66 and 99.
        /// </summary>
        private void doTranslet2NewAdr(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            worker.ReportProgress(33, "Перевешиваем адреса");

            //ФИАС - Перевешиваем адреса для всех субъектов из списка
            Logging.Logger.LogInfo("Перевешиваем адрес для субъекта");
            // The subject is looked up by the OKPO in the settings; with no such subject the
            // subject step is skipped and only object addresses are handled.
            DataSet1.CP_SUBJECTRow subj_ROW = dm.tableSubject.FindByOKPO(SettingProgram.Setting.okpo);
            if (subj_ROW != null)
            {
                DataSet1.OR_ADRESSRow rowAdress = subj_ROW.OR_ADRESSRow;
                int result = translateNewAdr(rowAdress);
                if(result > 0)
                {
                    dm.CommitAdress();
                }
                ucSubject.ValidateAdrSubject();
            }

            worker.ReportProgress(66, "Перевешиваем адреса");

            Logging.Logger.LogInfo("Перевешиваем адреса для объектов");
            //ФИАС - Перевешиваем адреса для всех объектов из списка субъекта
            foreach (DataRow row in dm.getDataSet1().CP_ASSETS_OBJECT.Rows)
            {
                DataSet1.CP_ASSETS_OBJECTRow cpassObjRow = (DataSet1.CP_ASSETS_OBJECTRow)row;

                DataSet1.OR_ADRESSRow rowAdress = cpassObjRow.OR_ADRESSRow;
                int result = translateNewAdr(rowAdress);
                if (result > 0)
                {
                    dm.CommitAdress();
                }
            }

            worker.ReportProgress(99, "Перевешиваем адреса");
        }

        private void miDelAdresNotActual_Click(object sender, EventArgs e)
        {
            Logging.Logger.LogInfo("Удалим все ФИАС адреса которые не актуальные и на которые нет сылок адресов из объектов и субъекта");
            int countDel = delNotActualFiasAdr();
            // Passes the data set to `AF_ADDOBJ_UPDATE` after the rows are marked, then reports
            // how many were marked.
            dm.AF_ADDOBJ_UPDATE(dm.getDataSet1());

            ShowMessageDialog.ShowInformation(String.Format("Количество удаленных записей: {0}. ", countDel));
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            listBox1.Items.Clear();

            Control parentControl = button.TopLevelControl;
            Point dtLocation = parentControl.PointToScreen(button.Location);
            
            // The calendar opens just below the button: the screen point is moved down by the
            // button's height. For example, a converted point of (300, 200) and a button height of
            // 23 give (300, 223).
            Point locationPoint = new Point(dtLocation.X, dtLocation.Y + button.Height);

            PObjects.Forms.FormCalendar frm = new PObjects.Forms.FormCalendar();
            frm.Location = locationPoint;
            frm.ShowDialog();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            DataColumn column1 = new DataColumn("id", typeof(int));
            DataColumn column2 = new DataColumn("name", typeof(string));

            DataTable table = new DataTable();
            table.Columns.AddRange(new DataColumn[] { column1, column2 });

            DataSet set = new DataSet();
            set.Tables.Add(table);

            DataView view = new DataView(table);

            DataRow row = table.NewRow();
            row[column1] = 1;
            row[column2] = "Name";
            table.Rows.Add(row);
            row.EndEdit();
            table.AcceptChanges();

            view.AddNew();
            view[0][column1.ColumnName] = 1;
            view[0][column2.ColumnName] = "Name 2";

            set.AcceptChanges();
        }

        /// <summary>
        /// Writes the change type and the old and new indexes of a list change to the console.
        /// </summary>
        private void OnListChanged(object sender, System.ComponentModel.ListChangedEventArgs args)
        {
            Console.WriteLine("ListChanged:");
            Console.WriteLine("\table    Type = " + args.ListChangedType);
            Console.WriteLine("\tOldIndex = " + args.OldIndex);
            Console.WriteLine("\tNewIndex = " + args.NewIndex);
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Binds the DataGrid to CP_ASSETS_OBJECT through a DataViewManager over the working
            // data set, with an empty row filter.
            DataViewManager DataViewManager = new DataViewManager(this.dm.getDataSet1());
            DataViewManager.DataViewSettings["CP_ASSETS_OBJECT"].RowFilter = "";
            this.dataGrid1.SetDataBinding(DataViewManager, "CP_ASSETS_OBJECT");

            BindingContext bindContext = this.BindingContext;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Both text boxes bind with the same data source and the same table member, so they
            // share one position in the form's BindingContext and always show the same row.
            this.textBox2.DataBindings.Add("Text", this.dm.getDataSet1(), "CP_ASSETS_OBJECT.CPASO_ID");
            this.textBox3.DataBindings.Add("Text", this.dm.getDataSet1(), "CP_ASSETS_OBJECT.CPASO_NAME");

            this.trackBar1.Minimum = 0;
            // The track bar range runs from 0 to the row count minus one, so each tick is one row
            // position.
            this.trackBar1.Maximum = this.BindingContext[this.dm.getDataSet1(), "CP_ASSETS_OBJECT"].Count - 1;
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Moving the track bar sets the shared position, and both bound text boxes switch to
            // that row.
            this.BindingContext[this.dm.getDataSet1(), "CP_ASSETS_OBJECT"].Position = trackBar1.Value;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            DM dm = DM.getInstance();

            // Adds 199996 rows (CPASO_ID 5 through 200000, each with CPPRT_ID 1) to the in-memory
            // table; nothing here saves them.
            for (int i = 5; i <= 200000; i++)
            {
                DataRow dr = dm.tableAssetsObject.NewRow();
                dr["CPASO_ID"] = i;
                dr["CPPRT_ID"] = 1;
                dm.tableAssetsObject.Rows.Add(dr);
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            DM dm = DM.getInstance();
            
            Dictionary<Guid, Int32> dictGuidID = new Dictionary<Guid, int>();
            Dictionary<Guid, DataRow> dictGuidRow = new Dictionary<Guid, DataRow>();

            // Fills two dictionaries keyed by IE_GUID. A duplicate GUID makes Add throw, and a
            // null IE_GUID or ID makes the cast throw.
            foreach (DataRow dr in dm.tableAddObj.Rows)
            {
                dictGuidID.Add((Guid)dr["IE_GUID"], (Int32)dr["ID"]);
                dictGuidRow.Add((Guid)dr["IE_GUID"], dr);
            }

            // Times three lookups over the same keys and prints the three durations to the
            // console: `Select` by GUID string, `Select` by integer ID, and direct dictionary
            // access.
            DateTime SarchGuid = DateTime.Now;
            foreach (Guid guidRow in dictGuidID.Keys)
            {
                dm.tableAddObj.Select("IE_GUID = '" + guidRow.ToString("D") + "'");
            }
            TimeSpan T1 = DateTime.Now - SarchGuid;


            DateTime SearchID = DateTime.Now;
            foreach (Int32 idRow in dictGuidID.Values)
            {
                dm.tableAddObj.Select("ID = " + idRow);
            }
            TimeSpan T2 = DateTime.Now - SearchID;


            DateTime SearchDict = DateTime.Now;
            foreach (Guid guidRow in dictGuidRow.Keys)
            {
                DataRow dr = dictGuidRow[guidRow];
            }
            TimeSpan T3 = DateTime.Now - SearchDict;

            Console.WriteLine(T1);
            Console.WriteLine(T2);
            Console.WriteLine(T3);
        }

        private void mniAddObj_Click(object sender, EventArgs e)
        {
            // The menu item's Tag carries the request code string passed to the document form.
            String codeReq = (String)((ToolStripMenuItem)sender).Tag;
            ShowFormDoc(TypeAction.Add, CommonClass.TYPEDOC.tdObj, codeReq);
        }
        
        private void ShowFormDoc(TypeAction typeAction, CommonClass.TYPEDOC typeDoc, String codeReq)
        {
            try
            {
                int index_PRObject = 0;
                bool ok = true;

                List<DataSet1.CP_ASSETS_OBJECTRow> listSelectedRow = new List<DataSet1.CP_ASSETS_OBJECTRow>();
                // Each selected grid row index is used as a position in `dvPRObject` to reach the
                // underlying typed row; the rows are collected in the order of `SelectedRows`.
                foreach (DataGridViewRow item in this.gridAssetsObject.SelectedRows)
                {
                    DataSet1.CP_ASSETS_OBJECTRow cpobjectRow = (DataSet1.CP_ASSETS_OBJECTRow)dvPRObject[item.Index].Row;
                    listSelectedRow.Add(cpobjectRow);
                }

                if (ok)
                {
                    PObjects.Forms.FormDocument fashion = new PObjects.Forms.FormDocument(typeAction, typeDoc, index_PRObject, codeReq, listSelectedRow.ToArray());
                    fashion.ShowDialog();
                }
            }
            catch (Exception seiska)
            {
                // Any error while opening the document form is shown to the user and logged; it
                // does not leave this method.
                MessageBox.Show(seiska.Message, "Ошибка при открытие заявки", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Logging.Logger.LogException("Ошибка при открытие заявки", seiska);
            }
        }

        /// <summary>
        /// Exchange cycle: send the unload, import what arrived, then load the package. The update
        /// flag closes the program after a warning. The exit flag offers a backup to a chosen
        /// folder and then closes whether or not the backup was made.
        /// </summary>
        private void mnbtnSendToFENTEBEX_Click(object sender, EventArgs e)
        {
            try
            {
                UnloadToFENTEBEX unloadToFentebex = new UnloadToFENTEBEX();
                unloadToFentebex.Send();

                ExecuteImportData();

                if (CommonClass.Common.isUpdateProgram)
                {
                    ShowMessageDialog.ShowWarning(GlobalFunc.getMessageUpdateProgram());
                    this.Close();
                }

                if (CommonClass.Common.isExitProgramm)
                {
                    if (MessageBox.Show(GlobalFunc.getMessageExitProgram(), "Внимание", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        FolderBrowserDialog fd = new FolderBrowserDialog();
                        if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The wait cursor is restored in the finally block even if the backup
                            // throws.
                            Cursor.Current = Cursors.WaitCursor;
                            try
                            {
                                GlobalFunc.Backup_DBScanLog(fd.SelectedPath, false, false, true);
                            }
                            finally
                            {
                                Cursor.Current = Cursors.Default;
                            }
                        }
                    }
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // A failure at any step of the exchange is logged and shown; the remaining steps
                // of the try block are skipped.
                Logging.Logger.LogException("Ошибка проверки почты.", ex);
                MessageBox.Show(ex.Message, "Ошибка проверки почты.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // These three steps run on every path, after an error or a Close call as well, because
            // Close does not leave this method.
            CheckControl();

            this.tabControl1.SelectedIndex = 1;

            // Запускаем процесс пересчета показателей затрат //
            PereschetCost();
        }

        #region Import DataSet1

        private void ExecuteImportData()
        {
            // Import runs first, and only then is the package loaded with the subject control's
            // binding suspended.
            ImportData importData = new ImportData();
            importData.Import();

            LoadPackage();
        }

        #endregion

        private void loadFromExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadFromEXCEL loadFromEXCEL = new LoadFromEXCEL();
            String wEXCEL = @"C:\Temp\ProjectFENTEBEX\Template1.xlsx";
            loadFromEXCEL.Load(wEXCEL);
        }

        private void mniTestConnectMail_Click(object sender, EventArgs e)
        {
            tetFentebexMail();
        }

        private void tetFentebexMail()
        {
        }

        private void mniUnloadDataReconciliation_Click(object sender, EventArgs e)
        {
            // Errors from `UnloadAssets` are not caught here; the success message appears only if
            // it returns normally.
            UnloadToFENTEBEX unloadToFentebex = new UnloadToFENTEBEX();
            unloadToFentebex.UnloadAssets();

            ShowMessageDialog.ShowInformation("Выгрузка завершена успешно");
        }

        private void unloadExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no subject for the configured OKPO, reading the full name throws; the catch
                // below shows that as the report error.
                DataSet1.CP_SUBJECTRow subject = dm.tableSubject.FindByOKPO(SettingProgram.Setting.okpo);
                new Reports.ReportFormat(SettingProgram.Setting.okpo, subject.CPSBJ_FULL_NAME).Print();
            }
            catch (Exception er)
            {
                ShowMessageDialog.ShowError("Ошибка при формировании перечня объектов в Excel", er, MessageBoxButtons.OK);
            }
        }

        private void mniUnloadLogPack_Click(object sender, EventArgs e)
        {
            SaveFileDialog fd = new SaveFileDialog();
            fd.Filter = "Данные загрузки и выгрузки (*.xml)|*.xml";
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    Actions.UnloadLog_Pack unloadLogPack = new Actions.UnloadLog_Pack();
                    unloadLogPack.Unload(fd.FileName);
                }
                catch (Exception e1) { Logging.Logger.LogException(e1.Message, e1) ; }
            }

        }

        private void copyFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DM dm = DM.getInstance();
            DataSet dsTemp = dm.getDataSet1();
            // `DataSet.Clear` removes every row from every table of the data set in memory; it
            // does not touch the database by itself.
            dsTemp.Clear();
        }

        private void mniUnloadDataBase_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog fd = new FolderBrowserDialog();
                if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        // The wait cursor covers only the backup call and is restored in the
                        // finally block before the question dialog appears.
                        GlobalFunc.Backup_DBScanLog(fd.SelectedPath, true, false, false);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                    if (ShowMessageDialog.ShowQuestion("База данных выгружена в папку " + fd.SelectedPath + "\r\nПерейти к папке?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // `Process.Start` with a folder path opens that folder in the shell.
                        System.Diagnostics.Process.Start(fd.SelectedPath);
                    }
                }
            }
            catch (Exception ex1)
            {
                // Errors from the folder dialog, the backup or opening the folder are all shown
                // through the same error dialog.
                ShowMessageDialog.ShowError(ex1.Message, ex1, MessageBoxButtons.OK);
            }

        }

    }
}
