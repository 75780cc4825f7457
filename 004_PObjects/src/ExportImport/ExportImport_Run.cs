/*
 * Runs one import-then-export cycle on a BackgroundWorker and hands a ResultatAsyncWork back as
 * the worker's result. DoWork first calls ImportData_Run. That method makes sure an
 * IE_SUBJECT_LIST row exists, imports data, loads packages and checks that the configured OKPO is
 * registered. Next, if the run is not cancelled, DoWork resends the subject list when it was
 * modified after its last export. Last, it exports data. The resWork field is shared by every
 * step: each step can cancel it or replace it, and later steps run only while it is not cancelled.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Logging;
using PObjects.blLoadUnload;
using PObjects.CommonClass;
using PObjects.blMail;

namespace PObjects.ExportImport
{
    class ExportImport_Run
    {
        /// <summary>
        /// Set by DoWork. The other methods report progress through it, so they must run only after
        /// DoWork has assigned it.
        /// </summary>
        private BackgroundWorker bw;
        private DM dm;
        ResultatAsyncWork resWork;

        public void DoWork(object sender, DoWorkEventArgs e)
        {
            // If sender is not a BackgroundWorker, bw is null and the first ReportProgress throws.
            // The outer catch turns that exception into a cancel.
            bw = sender as BackgroundWorker;
            resWork = new ResultatAsyncWork();
            try
            {
                dm = DM.getInstance();
                ImportData_Run();

                // Экспорт IE_SUBJECT_LIST
                if (!resWork.isCancel)
                {
                    try
                    {
                        if (dm.tableIESubjectList.Rows.Count > 0)
                        {
                            DataSet1.IE_SUBJECT_LISTRow r = (DataSet1.IE_SUBJECT_LISTRow)dm.tableIESubjectList.Rows[0];
                            // Resend only when the list was exported before and changed
                            // afterwards, e.g. EXPORT_DATE 10:00 and MODIF_DATE 10:05. A null
                            // EXPORT_DATE is skipped here because ImportData_Run already sends the
                            // list in that case.
                            if (!r.IsEXPORT_DATENull() && r.EXPORT_DATE < r.MODIF_DATE)
                            {
                                UnloadToFENTEBEX unloadFENTEBEX = new UnloadToFENTEBEX();
                                unloadFENTEBEX.UnloadSbjList();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure here cancels the run, so the data export below is skipped.
                        Logger.LogException("Ошибка при попытке отправить IE_SUBJECT_LIST", ex);
                        resWork.setCancel("Ошибка при попытке отправить IE_SUBJECT_LIST");
                    }
                }
                
                // Экспорт данных
                if (!resWork.isCancel)
                {
                    ExportData_Run();
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex);
                resWork.setCancel(ex.Message);
            }
            finally
            {
                // Placed in finally so the worker receives a result even after an exception.
                e.Result = resWork;
            }
        }

        #region Для выгрузки данных

        private void ExportData_Run()
        {
            string Period = "ExportData";
            UnloadToFENTEBEX unloadToFentebex = new UnloadToFENTEBEX();
            // Relays each message from the unloader as progress text. The step argument is ignored
            // and the percentage is always 1.
            unloadToFentebex.onMessage += unloadToFentebex_onMessage;
            bw.ReportProgress(1, (Period));
            unloadToFentebex.Send();
        }

        private void unloadToFentebex_onMessage(int step, string arg)
        {
            bw.ReportProgress(1, (arg));
        }


        #endregion

        #region Для загрузки данных

        private void ImportData_Run()
        {
            string Period = "ImportData";
            SettingProgram sP = SettingProgram.Setting;
            bw.ReportProgress(1, (Period));

            // With no subject row yet, a new one is built from the settings' OKPO and email plus a
            // new GUID, then saved before the import runs.
            DataSet1.IE_SUBJECT_LISTRow rowIeSubjectStart = dm.getSubjectList();
            if (rowIeSubjectStart == null)
            {
                rowIeSubjectStart = dm.tableIESubjectList.NewIE_SUBJECT_LISTRow();
                rowIeSubjectStart.CPSBJ_OKPO = sP.okpo;
                rowIeSubjectStart.MODIF_DATE = DateTime.Now;
                rowIeSubjectStart.SUBJECT_EMAIL = sP.EMAIL_SUB;
                rowIeSubjectStart.IE_GUID = Guid.NewGuid();
                dm.tableIESubjectList.AddIE_SUBJECT_LISTRow(rowIeSubjectStart);
                dm.UpdateDS();
            }


            try
            {
                ExecuteImportData();
                // Update or exit flags raised during the import cancel the run with a prepared
                // message and skip the registration check.
                if (Common.isUpdateProgram)
                {
                    resWork.setCancel(GlobalFunc.getMessageUpdateProgram());
                    return;
                }
                if (Common.isExitProgramm)
                {
                    resWork.setCancel(GlobalFunc.getMessageExitProgram());
                    return;
                }
                // resWork may already be the package result that LoadPackage swapped in.
                if (resWork.IsExitProgram)
                    return;
            }
            catch (Exception ex)
            {
                // Import errors are logged and shown in a message box but do not cancel the run,
                // so the registration check still runs.
                Logger.LogException("Ошибка при обновлении данных.", ex);
                MessageBox.Show(ex.Message, "Ошибка при обновлении данных.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            DataSet1.IE_SUBJECT_LISTRow rowIeSubject = dm.getSubjectList();


            bool haveSubject = false;
            // Single quotes are doubled so the OKPO stays a valid string literal in the Select
            // filter. A null okpo becomes an empty string through + "".
            DataSet1.CP_SUBJECTRow[] arrayRowSubject = (DataSet1.CP_SUBJECTRow[])dm.tableSubject.Select(dm.tableSubject.CPSBJ_OKPO_CODEColumn + " = '" + (sP.okpo + "").Replace("'", "''") + "'");

            if (arrayRowSubject.Length > 0)
            {
                haveSubject = true;

                // Keeps CPSBJ_ID in line with the first matching subject whenever it is missing,
                // zero or different.
                if (rowIeSubject.IsCPSBJ_IDNull() || rowIeSubject.CPSBJ_ID == 0 || rowIeSubject.CPSBJ_ID != arrayRowSubject[0].CPSBJ_ID)
                {
                    rowIeSubject.CPSBJ_ID = arrayRowSubject[0].CPSBJ_ID;
                }
            }

            bool isSend = false;
            // A null EXPORT_DATE means the list was never exported. Its fields are refreshed,
            // saved and sent. The run is then cancelled if the OKPO is unregistered, or only given
            // a message otherwise.
            if (rowIeSubject.IsEXPORT_DATENull())
            {
                rowIeSubject.CPSBJ_OKPO = sP.okpo;
                rowIeSubject.MODIF_DATE = DateTime.Now;
                rowIeSubject.SUBJECT_EMAIL = sP.EMAIL_SUB;
                dm.UpdateDS();
                UnloadToFENTEBEX unloadFENTEBEX = new UnloadToFENTEBEX();
                unloadFENTEBEX.UnloadSbjList();
                isSend = true;

                if (!haveSubject)
                {
                    resWork.setCancel("Информация о регистрации в PObject юридического лица с ОКПО (" + sP.okpo + ") передана в отдел ведения реестра CYVEZA РТ.\r\nЖдите регистрации Вашего ОКПО в АИС УГИ РТ.");
                }
                else
                {
                    resWork.setMessage("Информация о регистрации в PObject юридического лица с ОКПО (" + sP.okpo + ") передана в отдел ведения реестра CYVEZA РТ.");
                }
            }

            // The subject is unregistered and nothing was sent this time, so the run is cancelled
            // with an instruction to contact the registry department.
            if (!haveSubject && !isSend)
            {
                resWork.setCancel("Информация о регистрации юридического лица с данным ОКПО (" + sP.okpo + ") отсутствует в АИС УГИ РТ.\r\nОбратитесь в отдел ведения реестра CYVEZA РТ.");
            }
        }

        private void ExecuteImportData()
        {
            ImportData ImportData = new ImportData();
            ImportData.Import();

            LoadPackage();
        }

        private void LoadPackage()
        {
            LoadPackage loadPackage = new LoadPackage();
            ResultatAsyncWork resultLoadPackage = loadPackage.Load();
            // A non-null package result replaces the whole shared result, dropping any earlier
            // cancel or message.
            if (resultLoadPackage != null)
                resWork = resultLoadPackage;
        }

        #endregion
    }
}
