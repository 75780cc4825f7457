/*
 * Archives rotated log files from one folder into a timestamped zip in another folder, then
 * deletes the files that went into it. doWork checks the folders and lists the files that match a
 * search pattern. It goes on only when more than maxFile of them are found. BackupFiles attaches
 * the zip event handlers around ArchivingFiles, which picks files through IsArchivingFile, saves
 * the zip and calls ClearLogs. The time captured in the constructor drives both the archive name
 * and the year test, and all progress and errors are reported as text through onMessage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using Ionic.Zip;

namespace BackupLogs
{
    /// <summary>
    /// Архивация файлов в архив.
    /// </summary>
    public class BackupLog
    {
        public delegate void MethodMessage(String msg);
        /// <summary>
        /// Subscribers receive every progress and error message; with none attached, doMessage
        /// drops them.
        /// </summary>
        public event MethodMessage onMessage;

        /// <summary>
        /// Archiving starts only when the matched file count is above this, so 50 files are skipped
        /// and 51 are archived.
        /// </summary>
        const int maxFile = 50;
        private readonly String srcPath;
        private readonly String dstPath;
        private readonly String nameFileLog;
        private readonly String extension;
        /// <summary>
        /// Set once in the constructor, so the archive name and the current-year test stay fixed
        /// for the life of the instance, even across several doWork calls.
        /// </summary>
        private DateTime currentDateTime;
        private String zipName;

        public BackupLog(String srcPath, String dstPath, String nameFileLog, String extension, String nameFolder_Archive = "Logs")
        {
            this.srcPath = srcPath;
            this.dstPath = dstPath;
            this.nameFileLog = nameFileLog;
            this.extension = extension;
            this.currentDateTime = DateTime.Now;
            // Writes the year, then month, day, hour, minute and second each padded to two digits,
            // with an underscore between the date part and the time part and a .zip suffix.
            this.zipName = String.Format("{0}{1,2:00}{2,2:00}_{3,2:00}{4,2:00}{5,2:00}.zip", currentDateTime.Year, currentDateTime.Month, currentDateTime.Day, currentDateTime.Hour, currentDateTime.Minute, currentDateTime.Second);
        }

        public void  doWork()
        {
            doMessage("BackupLog: Execute");

            if(!Directory.Exists(srcPath))
                throw new DirectoryNotFoundException("Отсутствует путь на диске: " + srcPath);
            if(!Directory.Exists(dstPath))
                Directory.CreateDirectory(dstPath);
            // nameFileLog is used as a search pattern, not a literal name, and only the top level
            // of srcPath is searched.
            String[] logFiles = Directory.GetFiles(srcPath, nameFileLog);
            doMessage("Кол-во " + logFiles.Length);
            if (logFiles.Length > maxFile)
            {
                BackupFiles(logFiles);
            }
            else
                doMessage("Пропустим архивацию т.к. Кол-во файлов меньше: " + maxFile);
            doMessage("BackupLog: OK");
        }

        private void BackupFiles(String[] logFiles)
        {
            using (ZipFile zip = new ZipFile())
            {
                try
                {
                    // Handlers are attached before archiving and detached in the inner finally, so
                    // they come off even when archiving throws.
                    InitZip(zip);
                    try
                    {
                        ArchivingFiles(logFiles, zip);
                    }
                    finally
                    {
                        DeinitZip(zip);
                    }
                }
                finally
                {
                    doMessage("Закроем поток архива.");
                    zip.Dispose();
                }
            }
        }

        private void ArchivingFiles(String[] logFiles, ZipFile zip)
        {
            List<String> fileLogs = new List<String>();
            foreach (String fn in logFiles)
            {
                FileInfo fl = new FileInfo(fn);
                doMessage("файл: " + fl.Name);
                Boolean isAdd = IsArchivingFile(fl);
                if (isAdd)
                {
                    doMessage("Добавляем в архив");
                    // Each chosen file is placed under a Logs folder inside the archive.
                    zip.AddItem(fn, "Logs");
                    continue;
                }
                else
                {
                    doMessage("Пропускаем");
                    // Files that fail the test are remembered so ClearLogs leaves them on disk.
                    fileLogs.Add(fn);
                    continue;
                }
            }

            try
            {
                doMessage("Сохраняем архив:" + zipName);
                // A value of -1 turns off the library's parallel compression, so entries are
                // compressed on a single thread.
                zip.ParallelDeflateThreshold = -1;
                // Save is reached even when no file was chosen.
                zip.Save(Path.Combine(dstPath, zipName));

                doMessage("Удалим логи");
                // Deletion runs only after Save returns. Any exception from saving or deleting is
                // caught below and only reported, so doWork still goes on to report OK.
                ClearLogs(logFiles, fileLogs);
            }
            catch (Exception er)
            {
                doMessage("Ошибка при сохранении архива.\r\n" + er.Message);
            }
        }

        private void ClearLogs(String[] logFiles, List<String> fileLogs)
        {
            // Deletes each listed file that is not on the skip list, which leaves exactly the
            // files added to the archive.
            foreach (String fileName in logFiles)
                if (!fileLogs.Contains(fileName))
                {
                    doMessage("файл: " + fileName);
                    System.IO.File.Delete(fileName);
                }
        }

        /// <summary>
        /// Chooses a file when its name contains the marker '.extension.' and one of two further
        /// tests passes. A plain 'app.log' with extension 'log' has no trailing dot after the
        /// marker and is never chosen. The first test passes when the name does not begin with the
        /// current year. Otherwise the last extension must not begin with '.extension', and the
        /// text after the marker must begin with a dot and the current year.
        /// </summary>
        private Boolean IsArchivingFile(FileInfo fl)
        {
            Boolean isAdd = false;
            int i = fl.Name.IndexOf("." + extension + ".");
            if (i >= 0)
            {
                String currentYear = currentDateTime.Year.ToString();
                if (!fl.Name.StartsWith(currentYear))
                    isAdd = true;
                else
                {
                    if (!fl.Extension.StartsWith("." + extension))
                    {
                        // Skipping i + 4 characters steps over the dot and three more characters,
                        // so with a three-letter extension such as 'log' the remainder starts at
                        // the dot that follows the marker.
                        String subName = fl.Name.Substring(i + 4);
                        if (subName.StartsWith("." + currentYear))
                            isAdd = true;
                    }
                }
            }
            return isAdd;
        }

        private void InitZip(ZipFile zip)
        {
            zip.ReadProgress += new EventHandler<ReadProgressEventArgs>(zip_ReadProgress);
            zip.SaveProgress += new EventHandler<SaveProgressEventArgs>(zip_SaveProgress);
            zip.ZipError += new EventHandler<ZipErrorEventArgs>(zip_ZipError);
        }

        private void DeinitZip(ZipFile zip)
        {
            zip.ZipError -= zip_ZipError;
            zip.SaveProgress -= zip_SaveProgress;
            zip.ReadProgress -= zip_ReadProgress;
        }

        #region

        /// <summary>
        /// Reports each read-progress event type from the zip library.
        /// </summary>
        void zip_ReadProgress(object sender, ReadProgressEventArgs e)
        {
            doMessage(String.Format("method: zip_ReadProgress; EventType: {0}", e.EventType));
        }

        /// <summary>
        /// Reports every available detail of a zip library error, including the exception text.
        /// </summary>
        void zip_ZipError(object sender, ZipErrorEventArgs e)
        {
            doMessage(String.Format("method:{0}" +
                "\r\n\tArchiveName: {1}" +
                "\r\n\tEventType: {3}" +
                "\r\n\tCurrentEntry: {2}" +
                "\r\n\tEntriesTotal: {4}" +
                "\r\n\tBytesTransferred: {5}" +
                "\r\n\tTotalBytesToTransfer: {6}" +
                "\r\n\tException: {7}", "zip_ZipError", e.ArchiveName, e.CurrentEntry, e.EventType, e.EntriesTotal, e.BytesTransferred, e.TotalBytesToTransfer, e.Exception));
        }

        void zip_SaveProgress(object sender, SaveProgressEventArgs e)
        {
            // Only the four listed save stages print entry or byte counts; every other stage
            // prints just its event type.
            switch (e.EventType)
            {
                case ZipProgressEventType.Saving_Started:
                    doMessage(String.Format("method: zip_SaveProgress; EventType: {0}"
                        + "\r\n\tArchiveName: {1}", e.EventType, e.ArchiveName));
                    break;
                case ZipProgressEventType.Saving_EntryBytesRead:
                    doMessage(String.Format("method: zip_SaveProgress; EventType: {0}"
                        + "\r\n\tEntriesSaved: {1}"
                        + "\r\n\tEntriesTotal: {2}"
                        + "\r\n\tCurrentEntry: {3}", e.EventType, e.EntriesSaved, e.EntriesTotal, e.CurrentEntry));
                    break;
                case ZipProgressEventType.Saving_Completed:
                    doMessage(String.Format("method: zip_SaveProgress; EventType: {0}"
                        + "\r\n\tBytesTransferred: {1}"
                        + "\r\n\tTotalBytesToTransfer: {2}", e.EventType, e.BytesTransferred, e.TotalBytesToTransfer));
                    break;
                case ZipProgressEventType.Saving_AfterWriteEntry:
                    doMessage(String.Format("method: zip_SaveProgress; EventType: {0}"
                        + "\r\n\tEntriesSaved: {1}"
                        + "\r\n\tEntriesTotal: {2}"
                        + "\r\n\tCurrentEntry: {3}", e.EventType, e.EntriesSaved, e.EntriesTotal, e.CurrentEntry));
                    break;
                default:
                    doMessage(String.Format("method: zip_SaveProgress; EventType: {0}", e.EventType));
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Forwards the message to onMessage subscribers, if any are attached.
        /// </summary>
        private void  doMessage(String message)
        {
 	        if (onMessage != null)
                onMessage(message);
        }
    }
}
