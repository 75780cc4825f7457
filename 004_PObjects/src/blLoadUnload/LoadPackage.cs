/*
 * Imports data packages from the exchange folder of the current organization. Load makes sure the
 * import and backup folders exist. If answer files or package folders are present, it runs
 * doLoadFromXML on a BackgroundWorker behind a modal progress form. The worker first applies each
 * .otv answer file to its package record and deletes it. It then loads each complete package
 * folder in name order through LoadFromXML, records success or error and sends an answer through
 * UnloadToFENTEBEX. The first failed or incomplete package ends the run.
 */
using System;
using System.Linq;

using System.Data;
using PObjects.CommonClass;
using System.Windows.Forms;
using System.IO;
using Ionic.Zip;
using Logging;
using PObjects;
using System.ComponentModel;


namespace PObjects.blLoadUnload
{
    class LoadPackage
    {
        /// <summary>
        /// Data access object from DM.getInstance; the constructor calls getDataSet1 on it before
        /// any load runs.
        /// </summary>
        DM dm;

        public LoadPackage()
        {
            dm = DM.getInstance();
            dm.getDataSet1();
        }




        /// <summary>
        /// Основной метод по импорту данных
        /// </summary>
        public ResultatAsyncWork Load()
        {
            SettingProgram setting = SettingProgram.Setting;
            // Incoming data sits in PATH_IMP_EXP/okpo/Import/3_Data; the worker builds the same
            // paths again itself.
            string path = Path.Combine(setting.PATH_IMP_EXP, setting.okpo, "Import", "3_Data");
            string backupPath = Path.Combine(setting.PATH_IMP_EXP, setting.okpo, "Import", "4_Backup");

            //Проверка на наличие папок
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            if (!Directory.Exists(backupPath))
                Directory.CreateDirectory(backupPath);

            DirectoryInfo dirInfoExchange = new DirectoryInfo(path);
            FileInfo[] files = dirInfoExchange.GetFiles("*.otv");
            string[] directories = Directory.GetDirectories(path);

            Logger.LogDegug("Кол-во ответов: " + files.Length + ", пакетов: " + directories.Length + " в " + path);

            // With no answer files and no package folders, no form is shown and an empty result is
            // returned.
            if (files.Length + directories.Length > 0)
            {
                using (BackgroundWorker bw = new BackgroundWorker())
                using (FormProgress formProgress = new FormProgress(bw, "Выполнение", ""))
                {
                    formProgress.SetStyle(ProgressBarStyle.Blocks, ProgressBarStyle.Blocks);

                    bw.WorkerReportsProgress = true;
                    bw.WorkerSupportsCancellation = false;
                    bw.DoWork += new DoWorkEventHandler(doLoadFromXML);
                    formProgress.StartPosition = FormStartPosition.CenterParent;
                    // The worker starts before ShowDialog so the form can follow its progress; the
                    // form's result is passed back only when the dialog closes with Cancel.
                    bw.RunWorkerAsync();
                    if (formProgress.ShowDialog() == DialogResult.Cancel)
                        return formProgress.result;
                }
            }

            return new ResultatAsyncWork();
        }

        /// <summary>
        /// Основной поток по импорту данных
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void doLoadFromXML(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker bw = sender as BackgroundWorker;
                SettingProgram setting = SettingProgram.Setting;
                string path = Path.Combine(setting.PATH_IMP_EXP, setting.okpo, "Import", "3_Data");
                string backupPath = Path.Combine(setting.PATH_IMP_EXP, setting.okpo, "Import", "4_Backup");

                // The folder is listed again on the worker thread, so what is processed is what
                // exists when the work starts.
                DirectoryInfo dirInfoExchange = new DirectoryInfo(path);

                FileInfo[] files = dirInfoExchange.GetFiles("*.otv");
                string[] directories = Directory.GetDirectories(path);

                Logger.LogDegug("Кол-во ответов: " + files.Length + ", пакетов: " + directories.Length + " в " + path);

                bool flagCancel = false; // признак того, что надо все откатить
                //Начинаем сначала разбирать файлы ответов

                if (files.Count() > 0)
                {
                    Logger.LogDegug("Бежим по ответам");

                    foreach (FileInfo fileOtv in files)
                    {
                        Logger.LogDegug("Ответ: " + fileOtv.Name);
                        // The package id is on the first line, the answer type on the second, and
                        // any message lines follow; with exactly two lines text stays null. A file
                        // with fewer than two lines throws here and ends in the general catch.
                        string[] lines = File.ReadAllLines(fileOtv.FullName);
                        string text = null;
                        string packID = lines[0];
                        string tipOtv = lines[1];
                        if (lines.Length > 2)
                            for (int i = 2; i < lines.Length; i++)
                                text += lines[i].Trim() + "\r\n";

                        // The second line tells whether the package was accepted ("ok") or not.
                        dm.updatePackOtv(packID, text, flagCancel || !tipOtv.Trim().Equals(TYPE_OTV.ok.ToString(), StringComparison.OrdinalIgnoreCase));
                        // Deleted only after the record update, so a failed update leaves the file
                        // for the next run.
                        fileOtv.Delete();
                    }
                }


                //Ищем пакеты
                if (directories.Length > 0)
                {
                    Logger.LogDegug("Бежим по пакетам");
                    // сортируем по имени пакета (для загрузки по порядку)
                    var dirPacks = directories.OrderBy(fruit => fruit);
                    foreach (string dir in dirPacks)
                    {
                        Logger.LogDegug("Пакет: " + dir);
                        DirectoryInfo dirInfoPack = new DirectoryInfo(dir);

                        //определяем префиск и кол-во файлов
                        string[] dirName = dirInfoPack.Name.Split('_');
                        string packPREFIX = dirName[0];
                        int fileCount = Convert.ToInt32(dirName[1]);
                        FileInfo[] fileInfos = dirInfoPack.GetFiles();
                        //Если совпадает кол-во файлов, значит пакет полный

                        if (fileCount == fileInfos.Length)
                        {
                            Logger.LogInfo(String.Format("{0} '{1}'.", "Загружаем пакет", packPREFIX));

                            // The pack record is created first so its id can go to LoadFromXML and
                            // be updated in the finally block.
                            int packID = dm.insertPack(TYPE_EXPORT_IMPORT.teiImport, packPREFIX, fileCount);

                            ResultatAsyncWork resWork = null;

                            try
                            {
                                resWork = new LoadFromXML(packID, dirInfoPack.FullName) { bw = bw }.Load();

                                if (resWork.isCancel)
                                {
                                    flagCancel = true;
                                    e.Cancel = true;
                                    // Throwing skips deleting the folder, runs the finally block
                                    // with an error status, and leaves the method through the
                                    // LoadPackageException catch.
                                    throw new LoadPackageException("Произошла ошибка при загрузке информации из файла. Вам необходимо обратиться к разработчику.");
                                }

                                Logger.LogInfo(String.Format("{0} '{1}'", "Пакет загружен, удаляем: ", dirInfoPack.FullName));

                                // Removed only after a successful load; if the delete throws, the
                                // finally block still records Success and the exception ends the
                                // run in the general catch.
                                dirInfoPack.Delete(true);
                               
                            }
                            catch (Exception ex) when (resWork == null)
                            {
                                // LoadFromXML itself failed: the package is logged as failed with
                                // this error, which then goes on to the catch below.
                                flagCancel = true;
                                resWork = new ResultatAsyncWork();
                                resWork.setCancel(ex.Message);
                                throw;
                            }
                            finally
                            {
                                // Once a pack id above zero exists, a status is written and an
                                // answer sent whether the try finished or threw.
                                if (packID > 0)
                                {
                                    Logger.LogInfo(String.Format("{0} '{1}'.", "Фиксируем пакет и отправляем в МЗИО РТ", packPREFIX));

                                    UnloadToFENTEBEX unloadToFENTEBEX = new UnloadToFENTEBEX();

                                    if (!flagCancel)
                                    {
                                        dm.updatePackStatus(TYPE_EXPORT_IMPORT.teiImport, packID, fileCount, "Success");
                                        unloadToFENTEBEX.UnloadResponse(dirName[0], resWork.Message, TYPE_OTV.ok);
                                    }
                                    else
                                    {
                                        dm.updatePackErr(TYPE_EXPORT_IMPORT.teiImport, packID, fileCount, resWork.Message);
                                        unloadToFENTEBEX.UnloadResponse(dirName[0], resWork.Message, TYPE_OTV.err);
                                    }
                                }
                            }
                        }
                        else
                        {
                            string textErr = "Отсутствует часть загружаемых данных для пакета № " + packPREFIX + ". Запрос на повторную выгрузку отправлен в АИС УГИ РТ. Перезапустите программу позже. Если ошибка повторяется - обратитесь в службу технической поддержки: support@helpdesk.example.";
                            Logger.LogWarning(textErr);

                            UnloadToFENTEBEX unloadToFENTEBEX = new UnloadToFENTEBEX();

                            // An incomplete package gets a repeat answer; no pack record is made
                            // and the folder stays for a later run.
                            unloadToFENTEBEX.UnloadResponse(dirName[0], "Не все данные получены для пакета № " + packPREFIX, TYPE_OTV.repeat);

                            flagCancel = true;
                            e.Cancel = true;
                            throw new LoadPackageException(textErr);
                        }
                    }
                    // Reached only when every package loaded without throwing.
                    if (!flagCancel)
                        e.Cancel = false;
                }

            }
            catch (LoadPackageException ex)
            {
                // Package errors leave DoWork, so the BackgroundWorker passes them to its
                // completion handler as the error.
                throw ex;
            }

            catch (Exception ex)
            {
                // Any other failure is logged and signalled only through e.Cancel.
                Logger.LogException("Ошибка в потоке загрузки данных", ex);
                e.Cancel = true;
            }
        }

    

   
    }
}
