/*
 * Keeps the form's working data in line with files and settings: it starts the program, runs
 * one-off data migrations, loads and unloads data sets, prints, checks asset records for missing
 * fields, and refreshes address names. InitProgram runs on a BackgroundWorker and goes through
 * fixed stages in order. Each data migration is guarded by the VersionConversion counter in Props,
 * and the new counter value is written back only after all guarded steps succeed. Loading,
 * unloading, printing and closing all share one pattern: flush the subject editor with EndEdit,
 * ask whether to save if dm has changes, then go on only if saving succeeded or was not needed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Linq;

using Logging;

using PObjects.Properties;
using PObjects.ModificationDB;

using PObjects.Forms;
using PObjects.Forms.Report;
using PObjects.CommonClass;
using PObjects.Actions;
using PObjects.Utils;
using PObjects.blAdress;

namespace PObjects
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Removes every entry whose database file for its OKPO code is not on disk. The list is
        /// changed in place, so callers see the shorter list.
        /// </summary>
        private void ClearListOKPO(List<OKPOInfo> listOKPO)
        {
            Logger.LogInfo("Очистим список ОКПО в файле настроек");

            int I = 0;
            while (I < listOKPO.Count)
            {
                OKPOInfo okpoinfo = listOKPO[I];

                string filename_database = GlobalFunc.GetFullPath_DatabaseOKPO(okpoinfo.OKPO);
                if (!File.Exists(filename_database))
                {
                    Logger.LogInfo("Удаляем из списка ОКПО (" + okpoinfo.OKPO + ") т.к. не существует файл база данных");

                    listOKPO.Remove(okpoinfo);
                    okpoinfo = null;
                }
                else
                {
                    I++;
                }
                

            }
        }

        /// <summary>
        /// Builds the folder tree pathRoot/OKPO/Import/{1_Mail, 2_Archive, 3_Data, 4_Backup} and
        /// pathRoot/OKPO/Export/{1_Data, 2_Archive, 3_Send, 4_Disk, 4_Mail}.
        /// Directory.CreateDirectory also creates any missing parent folders and does nothing for
        /// folders that already exist, so calling this again is harmless.
        /// </summary>
        private static void CreateFolders(string pathRoot, string OKPO)
        {
            Logger.LogDegug("Подготовим папки для данных");

            string paht_imp_exp;
            paht_imp_exp = Path.Combine(pathRoot, OKPO);

            string dir = Path.Combine(paht_imp_exp, "Import");
            string dir_import_Archive = Path.Combine(dir, "2_Archive");
            Directory.CreateDirectory(dir_import_Archive);
            string dir_import_Data = Path.Combine(dir, "3_Data");
            Directory.CreateDirectory(dir_import_Data);
            string dir_import_BackupLogs = Path.Combine(dir, "4_Backup");
            Directory.CreateDirectory(dir_import_BackupLogs);
            string dir_mail = Path.Combine(dir, "1_Mail");
            Directory.CreateDirectory(dir_mail);

            dir = Path.Combine(paht_imp_exp, "Export");
            string dir_export_data = Path.Combine(dir, "1_Data");
            Directory.CreateDirectory(dir_export_data);
            string dir_export_archive = Path.Combine(dir, "2_Archive");
            Directory.CreateDirectory(dir_export_archive);
            string dir_export_Disk = Path.Combine(dir, "4_Disk");
            Directory.CreateDirectory(dir_export_Disk);
            string dir_export_Email = Path.Combine(dir, "4_Mail");
            Directory.CreateDirectory(dir_export_Email);
            string dir_export_Send = Path.Combine(dir, "3_Send");
            Directory.CreateDirectory(dir_export_Send);


        }

        #region Init Data
        private void initForm()
        {
        }

        // -----------------------------------------------

        void InitProgram(object sender, DoWorkEventArgs e)
        {
            // Times the whole start-up so the total can be logged in milliseconds at the end.
            Stopwatch stopWatch = Stopwatch.StartNew();
            // инициализация переменных
            ResultatAsyncWork resultat = new ResultatAsyncWork();
            // sender is the BackgroundWorker running this handler. ReportProgress is called on it
            // below, so the worker must have WorkerReportsProgress set.
            BackgroundWorker worker = sender as BackgroundWorker;
            // StageError always holds the name of the current stage, so the catch block can say in
            // which stage start-up failed.
            string StageError = "InitProgram";

            try
            {
                // Each stage sets StageError before it reports progress and does its work. A new
                // stage must follow the same pattern, or its errors will be reported under the
                // previous stage's name.
                StageError = "Backup logs";
                worker.ReportProgress(1, StageError);
                BackupLogsEx();

                StageError = "InitializeDataBase";
                worker.ReportProgress(1, StageError);
                InitializeDataBase();

                StageError = "InitClass";
                worker.ReportProgress(2, StageError);
                InitClass();

                StageError = "FillSetting";
                worker.ReportProgress(3, StageError);
                dm.FillSetting();

                StageError = "ClearLog";
                worker.ReportProgress(4, StageError);
                ClearLog clearog = new ClearLog();
                clearog.Clear();

                StageError = "InitData";
                worker.ReportProgress(5, StageError);
                InitData();


                StageError = "InitOR_Document";
                worker.ReportProgress(6, StageError);

                StageError = "ScanCopy";
                worker.ReportProgress(7, StageError);

                // Props stores VersionConversion, the number of the last data migration applied.
                // Every block below runs only while the counter is under its number and then
                // raises it, so each migration runs once per installation.
                Props p = new Props();
                p.ReadXml();
                // Migration 1 checks scan copies and runs only while the counter is 0.
                if (p.Fields.VersionConversion < 1)
                {
                    CommandCheckScanCopy command = new CommandCheckScanCopy();
                    command.Execute();

                    p.Fields.VersionConversion = 1;
                }
                // Migration 2 fills empty reference fields on documents. It only touches documents
                // when request-update types are loaded, but the counter is raised to 2 in either
                // case.
                if (p.Fields.VersionConversion < 2)
                {
                    if (dm.tableRequestUpdType.Rows.Count > 0)
                    {
                        DataSet1.CP_REQUEST_UPD_TYPERow requestUpdType;
                        // The request-update type with dev code "InsObject" is the default given
                        // to documents that have none.
                        requestUpdType = dm.tableRequestUpdType.FindByDevCode("InsObject");
                        DataSet1.CP_SUBJECTRow SubjectRow;
                        foreach (DataSet1.OR_DOCUMENTRow docRow in dm.tableDocument)
                        {
                            DataSet1.OR_DOCUMENT_TYPERow doctypeRow = docRow.OR_DOCUMENT_TYPERow;
                            // A document type with no linked request-update type is cleared from
                            // the document, so that the request type filled in below is the one
                            // that counts.
                            if ((doctypeRow != null) && (doctypeRow.CP_REQUEST_UPD_TYPERow == null))
                            {
                                docRow.OR_DOCUMENT_TYPERow = null;
                            }

                            if (docRow.CP_REQUEST_UPD_TYPERow == null)
                            {
                                docRow.CP_REQUEST_UPD_TYPERow = requestUpdType;
                            }

                            if (docRow.GR_DECISION_TYPERow == null)
                            {
                                docRow.GR_DECISION_TYPERow = dm.tableDecisionType.FindByCode("Project");
                            }

                            // The predecessor subject is the subject whose OKPO matches the
                            // program setting. It is looked up again for every document, with the
                            // same result each time.
                            SubjectRow = dm.tableSubject.FindByOKPO(SettingProgram.Setting.okpo);

                            if (docRow.IsCPSBJ_ID_PREDNull())
                            {
                                docRow.CP_SUBJECTRowByFK_CPSBJ_ID_PRED = SubjectRow;
                            }
                            if (docRow.IsORDOC_PRED_DATENull())
                            {
                                docRow.ORDOC_PRED_DATE = DateTime.Now;
                            }
                            if (docRow.IsORDOC_PRED_NUMBERNull())
                            {
                                // Builds the predecessor number as OKPO code, current year and
                                // document ID joined by slashes. For OKPO code 123 and document ID
                                // 17 the result is "123/<current year>/17".
                                docRow.ORDOC_PRED_NUMBER = SubjectRow.CPSBJ_OKPO_CODE + @"/" + DateTime.Now.Year + @"/" + docRow.ORDOC_ID;
                            }
                        }
                        // Saves all document changes in one step after the loop.
                        dm.UpdateDS();
                    }

                    p.Fields.VersionConversion = 2;
                }

                // Migration 3 renames the old data folders under PATH_IMP_EXP/PObject to the
                // numbering that CreateFolders uses.
                if (p.Fields.VersionConversion < 3)
                {
                    Logger.LogDegug("Подготовим папки для данных");

                    SettingProgram settingProgram = SettingProgram.Setting;
                    string paht_imp_exp = settingProgram.PATH_IMP_EXP;

                    // With no data path set, the counter stays where it is here. The later blocks
                    // test "< 4" and "< 5", which are also true at 2, so they still run and raise
                    // the counter past 3.
                    if (!string.IsNullOrEmpty(paht_imp_exp))
                    {
                        // переименуем папки Архив, данные и резерв
                        string dir = Path.Combine(paht_imp_exp, "PObject","Import");
                        // The renames go in this order so that no target name is still in use.
                        // 1_Archive moves to 2_Archive before 2_Data moves to 3_Data, and 1_Mail
                        // is created only after 1_Archive is gone.
                        string dir_import_Archive = Path.Combine(dir, "1_Archive");
                        string dir_import_Archive1 = Path.Combine(dir, "2_Archive");
                        RenameFolder(dir_import_Archive, dir_import_Archive1);

                        string dir_import_Data = Path.Combine(dir, "2_Data");
                        string dir_import_Data1 = Path.Combine(dir, "3_Data");
                        RenameFolder(dir_import_Data, dir_import_Data1);
                        string dir_import_BackupLogs = Path.Combine(dir, "3_Backup");
                        string dir_import_BackupLogs1 = Path.Combine(dir, "4_Backup");
                        RenameFolder(dir_import_BackupLogs, dir_import_BackupLogs1);

                        string dir_mail = Path.Combine(dir, "1_Mail");
                        Directory.CreateDirectory(dir_mail);

                        string dir_export = Path.Combine(paht_imp_exp, "PObject","Export");

                        // In Export, 3_Disk and 3_Mail move to 4_Disk and 4_Mail first. Only then
                        // is 3_Send created, so the 3_ slot is free for it.
                        string dir_export_Disk = Path.Combine(dir_export, "3_Disk");
                        string dir_export_Disk1 = Path.Combine(dir_export, "4_Disk");
                        RenameFolder(dir_export_Disk, dir_export_Disk1);
                        string dir_export_Mail = Path.Combine(dir_export, "3_Mail");
                        string dir_export_Mail1 = Path.Combine(dir_export, "4_Mail");
                        RenameFolder(dir_export_Mail, dir_export_Mail1);

                        string dir_export_Send = Path.Combine(dir_export, "3_Send");
                        Directory.CreateDirectory(dir_export_Send);

                        p.Fields.VersionConversion = 3;
                    }
                    else
                    {
                        Logger.LogDegug("Папка для данных в настройках не указана");
                    }
                    
                }

                // Migration 4 removes the time part from stored dates. For example, a value at
                // 14:30 becomes midnight of the same day. Null dates are skipped, because reading
                // a null column of a typed row would throw.
                if (p.Fields.VersionConversion < 4)
                {
                    Logger.LogDegug("Очищаем время");

                    foreach (DataSet1.CP_ASSETS_OBJECTRow item in dm.tableAssetsObject.Rows)
                    {
                        if (!item.IsCPCST_DATE_AMOUNT_1Null())
                        {
                            item.CPCST_DATE_AMOUNT_1 = item.CPCST_DATE_AMOUNT_1.Date;
                        }
                        if (!item.IsCPCST_DATE_AMOUNT_2Null())
                        {
                            item.CPCST_DATE_AMOUNT_2 = item.CPCST_DATE_AMOUNT_2.Date;
                        }
                    }

                    foreach (DataSet1.OR_DOCUMENT_LISTRow item in dm.tableDocumentList.Rows)
                    {
                        if (!item.IsCPCST_DATE_AMOUNT_1Null())
                        {
                            item.CPCST_DATE_AMOUNT_1 = item.CPCST_DATE_AMOUNT_1.Date;
                        }
                        if (!item.IsCPCST_DATE_AMOUNT_2Null())
                        {
                            item.CPCST_DATE_AMOUNT_2 = item.CPCST_DATE_AMOUNT_2.Date;
                        }
                    }

                    foreach (DataSet1.OR_DOCUMENTRow item in dm.tableDocument.Rows)
                    {
                        if (!item.IsORDOC_DATENull())
                        {
                            item.ORDOC_DATE = item.ORDOC_DATE.Date;
                        }
                        if (!item.IsORDOC_DATE_STARTNull())
                        {
                            item.ORDOC_DATE_START = item.ORDOC_DATE_START.Date;
                        }
                        if (!item.IsORDOC_DATE_FINISHNull())
                        {
                            item.ORDOC_DATE_FINISH = item.ORDOC_DATE_FINISH.Date;
                        }
                        if (!item.IsORDOC_ACT_DATENull())
                        {
                            item.ORDOC_ACT_DATE = item.ORDOC_ACT_DATE.Date;
                        }
                    }
                    dm.UpdateDS();
                    p.Fields.VersionConversion = 4;
                }

                // Migration 5 deletes subjects with no modification date, but only when none of
                // the ten relations below has a row that refers to them.
                if (p.Fields.VersionConversion < 5)
                {
                    Logger.LogDegug("Удаляем субъекты у которых дата модификации пусто и на них нет ссылок.");

                    foreach (DataSet1.CP_SUBJECTRow item in dm.tableSubject)
                    {
                        
                        if (item.IsMODIF_DATENull())
                        {
                            Logger.LogDegug("дата модификации пусто: " + item.CPSBJ_OKPO_CODE + " " + item.CPSBJ_FULL_NAME);
                            
                            // The ten lookups cover subject changes, the subjects that refer to
                            // this one through three links, and documents through three links. A
                            // new foreign key to CP_SUBJECT must be added here, or subjects used
                            // only through that key would be deleted.
                            DataSet1.CP_SUBJECT_CHANGERow[] row01 = item.GetCP_SUBJECT_CHANGERowsByFK_CPSBJ_ID();
                            DataSet1.CP_SUBJECT_CHANGERow[] row02 = item.GetCP_SUBJECT_CHANGERowsByFk_SubjectORG_VLASTI_01();
                            DataSet1.CP_SUBJECT_CHANGERow[] row03 = item.GetCP_SUBJECT_CHANGERowsByFk_SubjectORG_VLASTI_02();
                            DataSet1.CP_SUBJECT_CHANGERow[] row04 = item.GetCP_SUBJECT_CHANGERowsByFk_Subject_ORG_VLASTI_03();

                            DataSet1.CP_SUBJECTRow[] row05 = item.GetCP_SUBJECTRowsByFk_Subject_CPSBJ_FIRST_ID();
                            DataSet1.CP_SUBJECTRow[] row06 = item.GetCP_SUBJECTRowsByFk_Subject_CPSBJ_ID_LGM();
                            DataSet1.CP_SUBJECTRow[] row07 = item.GetCP_SUBJECTRowsByFk_Subject_CPSBJ_ID_ORG();

                            DataSet1.OR_DOCUMENTRow[] row08 = item.GetOR_DOCUMENTRowsByFK_CPSBJ_ID_ORG();
                            DataSet1.OR_DOCUMENTRow[] row09 = item.GetOR_DOCUMENTRowsByFK_CPSBJ_ID_PRED();
                            DataSet1.OR_DOCUMENTRow[] row10 = item.GetOR_DOCUMENTRowsByFK_CPSBJ_ID_THIRD();

                            if (
                                    (row01.Count() == 0) &&
                                    (row02.Count() == 0) &&
                                    (row03.Count() == 0) &&
                                    (row04.Count() == 0) &&
                                    (row05.Count() == 0) &&
                                    (row06.Count() == 0) &&
                                    (row07.Count() == 0) &&
                                    (row08.Count() == 0) &&
                                    (row09.Count() == 0) &&
                                    (row10.Count() == 0)
                                )
                            {
                                Logger.LogDegug("Сыллок нет, удаляем");
                                // Delete only marks the row. The deletion reaches storage through
                                // the dm.UpdateDS call after the loop.
                                item.Delete();
                            }
                        }
                    }

                    dm.UpdateDS();
                    p.Fields.VersionConversion = 5;
                }

                // Saves the raised counter only now. If any migration throws, this line is
                // skipped, and the steps already done are recorded only through their own UpdateDS
                // calls.
                p.WriteXml();


                StageError = "Check Adr";
                worker.ReportProgress(8, StageError);
                // Address redefinition is not versioned, so it runs on every start-up, after the
                // migrations.
                RedefineAdres redef = new RedefineAdres();
                redef.RedefineNotActualToActual();
                dm.UpdateDS();

                StageError = "Finish";
            }

            catch (Exception er)
            {
                string message = string.Format("Ошибка при показе формы. Код: {0}", StageError);
                Logger.LogException(message, er);
                // Failure is passed to the caller in e.Result through the cancelled
                // ResultatAsyncWork, and the message names the failed stage.
                resultat.setCancel(message);
                worker.CancelAsync();
            }
            finally
            {
                // e.Result is set in finally, so the caller gets a result object on success and on
                // failure alike.
                e.Result = resultat;
            }

            stopWatch.Stop();
            Logger.LogDegug("Total: " + stopWatch.ElapsedMilliseconds);
        }

        /// <summary>
        /// Moves a folder only when it exists, so a folder that was already renamed or never
        /// created is skipped. Directory.Move throws if the target folder already exists, and
        /// inside InitProgram that aborts start-up.
        /// </summary>
        private void RenameFolder(string sourceDirName, string destDirName)
        {
            if (Directory.Exists(sourceDirName))
            {
                Directory.Move(sourceDirName, destDirName);
            }
        }
        #endregion
        #region Test Method

        /// <summary>
        /// Shows an information box, then throws on purpose so that the error dialog can be seen
        /// with a real exception.
        /// </summary>
        private static void Test_ShowMessage()
        {
            try
            {
                ShowMessageDialog.ShowInformation("Test inform message");
                throw new Exception("Test Error message");
            }
            catch (Exception er)
            {
                ShowMessageDialog.ShowError("Произошла ошибка", er, MessageBoxButtons.OK);
            }
        }



        #endregion

        /// <summary>
        /// Writes the current data set to an XML file the user chooses. Unsaved changes are offered
        /// for saving first. A cancelled prompt or a failed save stops the export.
        /// </summary>
        private void UnloadData()
        {
            try
            {
                bool isSaveData = true;

                // EndEdit pushes pending edits in the subject control into the data set, so that
                // HasChangeDataSet sees them.
                ucSubject.EndEdit();

                if (dm.HasChangeDataSet())
                {
                    DialogResult dialogResult = ShowMessageDialog.ShowQuestion(Resources.msg_IsSaveUpdate, MessageBoxButtons.OKCancel);
                    if (dialogResult == DialogResult.OK)
                    {
                        if (!Save_subject())
                        {
                            isSaveData = false;
                            // Switches to the first tab when saving fails, so the user sees the
                            // subject data that could not be saved.
                            tabControl1.SelectTab(0);
                            ShowMessageDialog.ShowWarning(Resources.msg_SaveNo);
                        }

                    }
                    else
                    {
                        isSaveData = false;
                    }

                }

                if (isSaveData)
                {
                    // Export goes ahead only when CheckFillingField passes. The suggested file
                    // name is the subject's OKPO code plus ".xml".
                    if (CheckFillingField())
                    {
                        saveFileDialog1.FileName = ucSubject.getOKPOCode() + ".xml";
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // Scan copies are unloaded for the target file name before dm writes
                            // the data set to that same name.
                            UnLoadScanCopy(saveFileDialog1.FileName);
                            dm.WriteXML(saveFileDialog1.FileName);
                            ShowMessageDialog.ShowWarning(String.Format(Resources.msgf_UnloadFinish, saveFileDialog1.FileName));
                        }
                    }
                    else
                    {
                        tabControl1.SelectTab(0);
                        ShowMessageDialog.ShowWarning("Не удалось выгрузить данные");
                    }

                }
            }
            catch (Exception er)
            {
                // Errors are only logged, so a failed export shows no dialog here.
                Logging.Logger.LogException(er.Message, er);
            }
        }


        /// <summary>
        /// Asks for an XML file. Returns null when the user closes the dialog without choosing a
        /// file.
        /// </summary>
        private FileInfo GetFile()
        {
            string filter = "XML файлы|*.xml";
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = filter;
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(openFileDialog.FileName);

                return fileInfo;
            }
            return null;
        }


        /// <summary>
        /// Runs on the worker thread that LoadData starts. The file comes in through e.Argument.
        /// When LoadData.Load returns false, the result is marked as cancelled.
        /// </summary>
        void doLoadData(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            FileInfo fileInfo = (FileInfo) e.Argument;

            if (fileInfo != null)
            {
                doSendReport(worker, 50, "Загружаем в набор данных");
                LoadData loadData = new LoadData();
                if (loadData.Load(fileInfo))
                {
                    doSendReport(worker, 60, "Модифицируем БД");
                    Modif_DB modif_DB = new Modif_DB();
                    // After a successful load, the database structure is brought up to date with
                    // Modif_DB.IniDB(true).
                    modif_DB.IniDB(true);

                    doSendReport(worker, 100, "Готово");
                }
                else
                {
                    e.Cancel = true;
                }

            }
            else
            {
                ShowMessageDialog.ShowInformation(Resources.msg_LoadCancel);
            }
        }

        /// <summary>
        /// Replaces the current data with data from an XML file. The current data is cleared as
        /// soon as the user confirms, before the file dialog opens, so closing that dialog leaves
        /// the data cleared.
        /// </summary>
        private void LoadData()
        {
            try
            {
                if (ShowMessageDialog.ShowQuestion(Resources.msg_CurrentDataClear_IsNext,
                                                   MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ClearData();

                    FileInfo fileInfo = GetFile();
                    if (fileInfo != null)
                    {
                        using (BackgroundWorker worker = new BackgroundWorker())
                        {
                            // The progress form is shown modally while doLoadData runs on the
                            // worker. Work continues below only after the form closes.
                            using (FormProgress f = new FormProgress(worker, "Выполнение", ""))
                            {
                                f.SetStyle(ProgressBarStyle.Blocks, ProgressBarStyle.Marquee);

                                worker.WorkerReportsProgress = true;
                                worker.WorkerSupportsCancellation = true;
                                worker.DoWork += new DoWorkEventHandler(doLoadData);
                                f.StartPosition = FormStartPosition.CenterParent;
                                worker.RunWorkerAsync(fileInfo);
                                f.ShowDialog();
                            }
                        }

                        statusBar1.Panels[1].Text = "Инициализация ссылок";
                        // After loading, the data set is refilled and file GUIDs are restored.
                        // Objects, subject, bindings, document costs and address are then rebuilt
                        // in this order, so each step works on the data the one before it
                        // prepared.
                        dm.FillDataSet_1();

                        //Востанавливаем guid у файлов
                        GlobalFunc.UpdateGuidInFile();
                        dm.UpdateObjects();

                        CreateSubject();

                        Init_AllDataBinding();
                        //Пересчитаем стоимость в документах
                        PereschetCost();

                        statusBar1.Panels[1].Text = "Востанавливаем Guid у файлов";


                        statusBar1.Panels[1].Text = "Достаем адрес";
                        ucSubject.FillAdr();

                        statusBar1.Panels[1].Text = "Готово";

                        //Возможно требует ревизии
                        if (dm.getDataSet1().Tables[tableAssetsObject.TableName].Rows.Count > 0)
                        {
                            tabControl1.SelectTab(2);
                            ComboBoxRevise.SelectedIndex = 0;
                            ComboBoxRevise.SelectedIndex = 1;
                        }

                        CheckControl();
                    }
                }
            }
            catch (Exception er)
            {
                ShowMessageDialog.ShowError("Ошибка при загрузки данных.\r\n" + er.Message, er, MessageBoxButtons.OK);
            }
            finally
            {
                // The status panel is cleared even when loading fails.
                statusBar1.Panels[1].Text = "";
            }
        }

        /// <summary>
        /// Marks every key press as handled, so no text can be typed into the lookup combo. A value
        /// can only be picked from the list. The three handlers below do the same for their combos.
        /// </summary>
        private void DBLookupComboBoxinf_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void DBLookupComboBox_doc_type_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void DBLookupComboBox_subject_lgm_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void DBLookupComboBox_org_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        private void ButtonCopy_Click(object sender, EventArgs e)
        {
        }

        private void ButtonList_Click(object sender, EventArgs e)
        {
            FormList f = new FormList();
            f.ShowDialog(this);
        }

        /// <summary>
        /// Opens the date-change form with a title that says it changes the valuation date.
        /// </summary>
        private void ButtonCost_Click(object sender, EventArgs e)
        {
            FormUpdDate f = new FormUpdDate();
            f.Text = "Изменить Дату оценки";
            f.ShowDialog();
        }


        private void ComboBoxRevise_SelectedValueChanged(object sender, EventArgs e)
        {
            CheckData_Objects();
        }

        /// <summary>
        /// Finds asset objects with missing or inconsistent data and marks their grid rows.
        /// ComboBoxRevise chooses the check: 0 turns checking off, 1 runs all checks, and index n
        /// of 2 or more runs condition n-2.
        /// </summary>
        private void CheckData_Objects()
        {
            const string tmp_name_filter = "TMP_CheckFillData";

            // Revise holds the last index that was run, so selecting the same index again does not
            // run the query again.
            if (Revise != ComboBoxRevise.SelectedIndex)
            {
                Revise = ComboBoxRevise.SelectedIndex;

                if (Revise > 0)
                {

                    string sql1;
                    // The base query ends in "where 1=0", which matches nothing by itself. Each
                    // condition is then appended with "or", so a row is returned exactly when one
                    // of the appended conditions holds.
                    sql1 = string.Format("select {0} from {1} as aso left join {2} as adr on aso.{3} = adr.{4} where 1=0",
                        dm.tableAssetsObject.CPASO_IDColumn.ColumnName,
                        dm.tableAssetsObject.TableName,
                        dm.tableAdress.TableName,
                        dm.tableAssetsObject.ORADR_ADRESS_IDColumn.ColumnName,
                        dm.tableAdress.ORADR_ADRESS_IDColumn.ColumnName);

                    // The seven conditions, by position: no name; no property type; an
                    // address-requiring property type with no address or no address object; types
                    // 1 to 5 with no area or area unit; any area with no unit; type 18 excluded, a
                    // missing first amount or its unit; any amount with no unit.
                    string[] sArray = {
                        "CPASO_NAME is null",
                        "CPPRT_ID is null",
                        @"aso.CPPRT_ID in (select CPPRT_ID from CP_PROPERTY_TYPE where CPPRT_CODE in ('ПрЗд','ДрЗд','ЖилД','ДетУ','БО','Соор','НезСт','НП','ЖП','ПКН','ГО','ЗУ','П'))
                                    and  ((aso.ORADR_ADRESS_ID is null) or(adr.AF_ADDOBJ_ID is null))",
                        @"CPPRT_ID in (1,2,3,4,5) and (CPASO_SQUARE is null or ORMSU_ID_SQUARE is null)",
                        @"(CPASO_SQUARE is not null and ORMSU_ID_SQUARE is null)
                                  or (CPASO_SQUARE_P is not null and ORMSU_ID_SQUARE_P is null)
                                  or (CPASO_SQUARE_V is not null and ORMSU_ID_SQUARE_V is null)
                                  or (CPASO_SQUARE_H is not null and ORMSU_ID_SQUARE_H is null)",
                        @"CPPRT_ID not in (18) and (CPCST_AMOUNT_1 is null or ORMSU_ID_AMOUNT_1 is null)",
                        @"(CPCST_AMOUNT_1 is not null and ORMSU_ID_AMOUNT_1 is null)
                                  or (CPCST_AMOUNT_2 is not null and ORMSU_ID_AMOUNT_2 is null)"
                    };

                    if (Revise == 1)
                    {
                        foreach (string item in sArray)
                        {
                            sql1 += " or " + item;
                        }
                    }
                    else
                    {
                        // For example, index 3 picks sArray[1], so the query becomes "... where
                        // 1=0 or CPPRT_ID is null".
                        sql1 += " or " + sArray[Revise - 2];
                    }

                    // The query fills a temporary table under tmp_name_filter. The finally block
                    // removes that table whether or not the count and marking succeed.
                    dm.fillDataTable(sql1, tmp_name_filter);
                    try
                    {
                        int CountRow = dm.GetCoutRows(tmp_name_filter);

                        if (CountRow == 0)
                        {
                            ShowMessageDialog.ShowInformation(Resources.msg_FillDataCorrect);
                        }
                        else
                        {
                            if (CountRow > 0)
                            {
                                // Не заполнены данные выделяем записи
                                List<object> sp = new List<object>();
                                // Collects the IDs of the failing assets, then compares every grid
                                // row's colCPASO_ID against them. Failing rows get an error text,
                                // and all other rows have an earlier error text cleared.
                                foreach (DataRow item in dm.GetRows(tmp_name_filter))
                                {
                                    sp.Add(item["CPASO_ID"]);
                                }

                                foreach (DataGridViewRow item in gridAssetsObject.Rows)
                                {
                                    int indx = sp.IndexOf(item.Cells["colCPASO_ID"].Value);

                                    if (indx >= 0)
                                    {
                                        item.ErrorText = "Некорректно заполнены данные";
                                    }
                                    else
                                    {
                                        item.ErrorText = "";
                                    }
                                }



                                // Separate resource strings are used for exactly one bad record
                                // and for several.
                                if (CountRow == 1)
                                {
                                    ShowMessageDialog.ShowWarning(String.Format(Resources.msgf_IncorrectlyFillData, CountRow.ToString()));
                                }
                                else
                                {
                                    ShowMessageDialog.ShowWarning(String.Format(Resources.msgf_IncorrectlyFillDats, CountRow.ToString()));
                                }
                            }
                        }
                    }
                    finally
                    {
                        //Удалим источники записей
                        dm.RemoveTable(tmp_name_filter);
                    }
                }
            }
        }

        /// <summary>
        /// Prints a Word report for the object chosen in the parameters form. As with unloading,
        /// Cancel on the save prompt or a failed save stops printing.
        /// </summary>
        private void Print()
        {
            try
            {
                bool isSaveData = true;

                ucSubject.EndEdit();

                if (dm.HasChangeDataSet())
                {
                    DialogResult dialogResult = ShowMessageDialog.ShowQuestion(Resources.msg_SaveData_IsSve,
                                                                               MessageBoxButtons.OKCancel);
                    if (dialogResult == DialogResult.OK)
                    {
                        if (!Save_subject())
                        {
                            isSaveData = false;
                        }
                    }

                    if (dialogResult == DialogResult.Cancel)
                    {
                        isSaveData = false;
                    }
                }

                if (isSaveData)
                {
                    FormParametersReport formParams = new FormParametersReport();
                    if (formParams.ShowDialog() == DialogResult.OK)
                    {
                        int rowValue = formParams.getIDOBS();

                        // Looks up the subject for the configured OKPO. The office type code sent
                        // to the report is empty when that subject has no office type.
                        var mmsubjectsRow = dm.tableSubject.FindByOKPO(SettingProgram.Setting.okpo);
                        
                        string cpoft_code = (mmsubjectsRow.CP_OFFICE_TYPERow != null)? mmsubjectsRow.CP_OFFICE_TYPERow.Field<string>(dm.tableOfficeType.CPOFT_CODEColumn.ColumnName): string.Empty;

                        PrintWord printWord = new PrintWord();
                        printWord.Print(rowValue, cpoft_code);


                    }
                }
            }
            catch (Exception er)
            {
                Logger.LogException("Ошибка при Формирование отчета", er);
                MessageBox.Show("Ошибка при Формирование отчета", "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Shows the street address table in the test grid through a DataView.
            DataView v = dm.GetDV(dm.getDataSet1().Tables[dm.tableStreetAddObj.TableName]);
            dgvTest.DataSource = v;
        }

        /// <summary>
        /// Loads a dictionary file through the progress-load form, then refreshes the subject
        /// address and recalculates costs on the data it loaded.
        /// </summary>
        private void LoadData_Dictionary()
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                {
                    FormProgressLoad f = new FormProgressLoad(openFileDialog1.FileName);
                    f.ShowDialog();
                    ucSubject.FillAdr();
                    PereschetCost();
                }
            }
        }
        #region Закрытие формы и выход

        /// <summary>
        /// Asks about unsaved changes when the form closes. Yes saves, and a failed save keeps the
        /// form open. No closes without saving. Cancel keeps the form open.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                ucSubject.EndEdit();

                if (dm.HasChangeDataSet())
                {
                    DialogResult dialogResult = ShowMessageDialog.ShowQuestion(Resources.msg_IsSaveUpdate,
                                                                               MessageBoxButtons.YesNoCancel);
                    if (dialogResult == DialogResult.Yes)
                    {
                        if (!Save_subject())
                        {
                            e.Cancel = true;
                        }
                    }
                    if (dialogResult == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception er)
            {
                // An exception while checking or saving is only logged, and e.Cancel keeps
                // whatever value it had before the exception, so the form may still close.
                Logger.LogException(er.Message, er);
            }
        }

        private void ShowHelp()
        {
            string filename_help = GlobalFunc.GetFullPath_Help();
            // Opens the help file whose path GlobalFunc builds, with this form as the parent.
            Help.ShowHelp(this, filename_help);
        }
        #endregion


        #region View

        /// <summary>
        /// StateChanged equals Selected both when a cell is selected and when it is deselected, so
        /// ColumnIndex_Selected holds the column of the last cell whose selection changed.
        /// </summary>
        void gridAssetsObject_CellStateChanged(object sender, DataGridViewCellStateChangedEventArgs e)
        {
            if (e.StateChanged == DataGridViewElementStates.Selected)
            {
                ColumnIndex_Selected = e.Cell.ColumnIndex;
            }

        }



        private void button12_Click(object sender, EventArgs e)
        {
            // An empty text box writes DBNull into CPAUT_ID. Any other text goes through
            // Convert.ToInt32, which throws on text that is not a number.
            if (parameterTextBox.Text == "")
            {
                rowView[dm.tableAutonomus.CPAUT_IDColumn.ColumnName] = DBNull.Value;
            }
            else
            {
                rowView[dm.tableAutonomus.CPAUT_IDColumn.ColumnName] = Convert.ToInt32(parameterTextBox.Text);
            }

            rowView.EndEdit();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            rowView.EndEdit();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            rowView.BeginEdit();

            // Switches the view filter between only CPAUT_ID 0, 1 and 2 and no filter. The combo's
            // selected value is then written into the current row.
            if (dv.RowFilter == "")
            {
                dv.RowFilter = "CPAUT_ID in (0, 1, 2)";
            }
            else
            {
                dv.RowFilter = "";
            }

            rowView[dm.tableAutonomus.CPAUT_IDColumn.ColumnName] = navigatorCombo.SelectedValue;
            rowView.EndEdit();
        }

        private void button15_Click(object sender, EventArgs e)
        {
            rowView[dm.tableAutonomus.CPAUT_IDColumn.ColumnName] = DBNull.Value;
            rowView.EndEdit();
            b.ReadValue();
        }


        /// <summary>
        /// Runs doUpdateData on a background worker while the progress form is shown modally. The
        /// worker and the form are disposed when the form closes.
        /// </summary>
        private void doStartUpdateAdrInThread()
        {
            using (BackgroundWorker worker = new BackgroundWorker())
            {
                using (FormProgress f = new FormProgress(worker, "visible", ""))
                {
                    worker.WorkerReportsProgress = true;
                    worker.WorkerSupportsCancellation = true;
                    worker.DoWork += new DoWorkEventHandler(doUpdateData);
                    f.StartPosition = FormStartPosition.CenterParent;
                    worker.RunWorkerAsync();
                    f.ShowDialog();
                }
            }
        }



        /// <summary>
        /// Rewrites the full address text into ORADR_NOTE_ADR for each asset that has an address,
        /// and then for the subject's own address. The address data is committed at the end, unless
        /// the run stops early.
        /// </summary>
        private void doUpdateData(object sender, DoWorkEventArgs e)
        {
            if (sender == null)
            {
                throw new Exception("Пустой объект BackgroundWorker");
            }

            BackgroundWorker worker = sender as BackgroundWorker;

            doSendReport(worker, 0, "Обновление адреса");
            doSendReport(worker, 100, "SecondPB");

            //Сброс значений для 2 прогрессбара
            int CountProgress = 0;
            int CurrentProgress = 0;
            int OLDProgress = -1;
            CurrentProgress = 0;
            // CountProgress is the number of asset rows. The loop below runs only when there is at
            // least one row, so the division by CountProgress inside it never sees 0.
            CountProgress = dm.getDataSet1().CP_ASSETS_OBJECT.Rows.Count;
            OLDProgress = -1;

            string Adress_Name = "";
            int Id;

            DataView dv_adr = dm.CreateDataView(tableAdress.TableName);
            foreach (DataRow rowObject in dm.GetRows(tableAssetsObject.TableName))
            {
                if (rowObject[dm.getDataSet1().CP_ASSETS_OBJECT.ORADR_ADRESS_IDColumn] != (object)DBNull.Value)
                {
                    Id = Convert.ToInt32(rowObject[dm.getDataSet1().CP_ASSETS_OBJECT.ORADR_ADRESS_IDColumn]);
                    // Filters the address view to the asset's address ID. Row 0 of the filtered
                    // view is then taken as that address record.
                    dv_adr.RowFilter = tableAdress.ORADR_ADRESS_IDColumn.ColumnName + @" = " + Id;
                    Adress_Name = TreeFunction.AddressFullName(Id, 2);

                    dv_adr[0][tableAdress.ORADR_NOTE_ADRColumn.ColumnName] = Adress_Name;
                    dv_adr[0].EndEdit();
                }

                
                CurrentProgress++;
                // Progress is sent only when the whole percent changes. With 250 assets, rows 1
                // and 2 give 0 and row 3 gives 1, so about 100 reports are sent instead of 250.
                if (OLDProgress != CurrentProgress * 100 / CountProgress)
                {
                    OLDProgress = CurrentProgress * 100 / CountProgress;
                    
                    // When doSendReport returns true, the method returns at once. CommitAdress is
                    // then skipped, and so is the subject's own address.
                    if(doSendReport(worker, OLDProgress, "Обновление адреса"))
                        return;
                }

            }

            // если еще не сохранен документ в комбобоксе адреса нет
            Id = ucSubject.getIDAdr();

            // getIDAdr is 0 or less when the document has not been saved yet and its address is
            // not in the combo. The subject's own address is then skipped.
            if (Id > 0)
            {
                dv_adr.RowFilter = "ORADR_ADRESS_ID=" + Id;
                Adress_Name = TreeFunction.AddressFullName(Id, 2);

                dv_adr[0][tableAdress.ORADR_NOTE_ADRColumn.ColumnName] = Adress_Name;
                dv_adr[0].EndEdit();
            }

            dm.CommitAdress();

            doSendReport(worker, 99, "Завершение...");
            doSendReport(worker, 100, FormProgress.SECOND_PROGRESS_BAR);
            // The result is marked as cancelled if cancellation was requested during the run, even
            // though all rows were processed.
            e.Cancel = worker.CancellationPending;
        }

        /// <summary>
        /// Updates address names on the worker first, then reloads the subject's address control so
        /// it shows the new text.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            doStartUpdateAdrInThread();
            ucSubject.FillAdr();
        }
        #endregion
    }
}
