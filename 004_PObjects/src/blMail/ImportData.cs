/*
 * Collects incoming data packages from mail and from zip files left in the exchange root folder,
 * and moves them through four work folders under root/okpo/Import until their contents reach the
 * data folder. Import drives the whole run: it creates the folders, moves root zips into the mail
 * folder and, if enabled, downloads mail attachments there through Exchange Web Services or POP3.
 * It then sorts zip and otv files into the archive folder and package pieces back into the mail
 * folder. For each package-info file it checks and merges the fragments, and finally Extract
 * unpacks archives into the data folder, keeping copies in the backup folder. Merge relies on
 * folder paths that only Import assigns, so Import must run first.
 */
using System;
using MailLib;
using System.IO;
using System.Linq;
using Ionic.Zip;
using Logging;
using log4net;
using System.Windows.Forms;
using Microsoft.Exchange.WebServices.Data;
using PObjects.CommonClass.Mail;
using PObjects.CommonClass.Package;
using PObjects.Utils;

namespace PObjects.blMail
{
    class ImportData
    {
        /// <summary>
        /// Format template for POP3 message file names, filled with the running message counter:
        /// the third message becomes "MailMes_3.eml".
        /// </summary>
        private static string FileName = "MailMes_{0}.eml";
        /// <summary>
        /// Exchange messages received before this moment are deleted without saving their
        /// attachments.
        /// </summary>
        private DateTime dtStart = new DateTime(2020, 3, 1);
        public const string dirImport = "Import";
        public const string dirMail = "1_Mail";
        public const string dirArchive = "2_Archive";
        public const string dirData = "3_Data";
        public const string dirBackup = "4_Backup";
        /// <summary>
        /// The root folder is both the base of the Import tree and a drop folder: zip files placed
        /// directly in it are picked up at the start of Import.
        /// </summary>
        private string pathRoot;
        private string pathImport;
        /// <summary>
        /// These four paths stay null until Import calls initDir, and Merge reads pathMail and
        /// pathArchive from them.
        /// </summary>
        private string pathMail;
        private string pathArchive;
        private string pathData;
        private string pathBackup;
        private SettingProgram setting;
        /// <summary>
        /// Reads the shared settings once and fixes the Import folder as root/okpo/Import; the
        /// subfolder paths are left for Import to set.
        /// </summary>
        public ImportData()
        {
            setting = SettingProgram.Setting;
            pathRoot = setting.PATH_IMP_EXP;
            pathImport = Path.Combine(pathRoot, setting.okpo, dirImport);
        }
        /// <summary>
        /// Returns pathImport combined with the given folder name, creating that folder if it is
        /// missing; CreateDirectory also creates missing parents, so pathImport need not exist
        /// beforehand.
        /// </summary>
        private string initDir(string dir)
        {
            var path = Path.Combine(pathImport, dir);
            if (!Directory.Exists(path))
            {
                Logger.LogDegug("Создадим папку: " + path);
                System.IO.Directory.CreateDirectory(path);
            }

            return path;
        }
        /// <summary>
        /// Runs the steps in a fixed order: folders, root zips, mail download, sorting, merging,
        /// extraction. An exception from any step leaves the remaining steps undone, and the
        /// finally block only logs before the exception reaches the caller.
        /// </summary>
        public void Import()
        {            
            Logger.LogDegug("Import -->");
            try
            {
                // Must come first, because every later step and the Merge method use these paths.
                pathMail = initDir(dirMail);
                pathArchive = initDir(dirArchive);
                pathData = initDir(dirData);
                pathBackup = initDir(dirBackup);


                if (!string.IsNullOrEmpty(dirArchive))
                {
                    // Only files directly in the root folder are taken; copying with overwrite and
                    // then deleting acts as a move that replaces any file of the same name in the
                    // mail folder.
                    var v = new DirectoryInfo(pathRoot);
                    if (v.Exists)
                    {
                        var fs = v.GetFiles("*.zip");
                        foreach (var file in fs)
                        {
                            var newpath = Path.Combine(pathMail,  file.Name);
                            Logger.LogDegug("Копируем файл с " + file.FullName + " в " + newpath);
                            file.CopyTo(newpath, true);
                            file.Delete();
                        }
                    }
                }

                // When mail is disabled, the run still processes whatever files are already in the
                // folders.
                if (setting.USE)
                {
                    ReciveMail(pathMail);
                }

                Logger.LogInfo("Объеденим файлы");
                {
                    var dir = new DirectoryInfo(pathMail);

                    // Zip and otv files leave the mail folder for the archive folder, which is
                    // where Extract looks for them.
                    foreach (var file in dir.GetFiles("*.zip"))
                    {
                        var newpath = Path.Combine(pathArchive, file.Name);
                        Logger.LogDegug("Копируем c " + file.FullName + " в " + newpath);
                        file.CopyTo(newpath, true);
                        file.Delete();
                    }

                    foreach (var file in dir.GetFiles("*.otv"))
                    {
                        var newpath = Path.Combine(pathArchive, file.Name);
                        Logger.LogDegug("Копируем c " + file.FullName + " в " + newpath);
                        file.CopyTo(newpath, true);
                        file.Delete();
                    }

                    {
                        var arch = new DirectoryInfo(pathArchive);                        

                        // Package-info files and other package pieces go the other way, back into
                        // the mail folder where Merge checks fragments; the second pattern can
                        // also match .ppi names, but those have already been moved by the first
                        // loop.
                        foreach (var file in arch.GetFiles("*.ppi"))
                        {
                            var newpath = Path.Combine(pathMail, file.Name);

                            Logger.LogDegug("Копируем c " + file.FullName + " в " + newpath);
                            file.CopyTo(newpath, true);
                            file.Delete();
                        }

                        foreach (var file in arch.GetFiles("*.p??"))
                        {
                            var newpath = Path.Combine(pathMail, file.Name);

                            Logger.LogDegug("Копируем c " + file.FullName + " в " + newpath);
                            file.CopyTo(newpath, true);
                            file.Delete();
                        }


                        Logger.LogInfo("Поищем информацию о пакетах");
                        // Package-info files in the mail folder are handled in file-name order.
                        // Each is deleted only after its merge succeeds, so if Merge throws, that
                        // file and all later ones stay for the next run.
                        var fi1 = dir.GetFiles("*.ppi").OrderBy(f => f.Name);
                        foreach (var f in fi1)
                        {
                            Logger.LogDegug("информация о пакете " + f.FullName);
                            var pi = new PackageInfo();
                            pi.Load(f.FullName);

                            Logger.LogDegug("Объеденим фрагменты");
                            this.Merge(pi);
                            f.Delete();
                        }

                        Logger.LogInfo("Распакуем");
                        // Runs after all merges, because Merge hands the archive folder to
                        // MergeFile and Extract then reads zip and otv files from that same
                        // folder.
                        this.Extract(pathArchive, pathData, pathBackup);
                    }

                }
            }
            finally
            {
                Logger.LogDegug("Import <--");
            }
        }

        /// <summary>
        /// Checks every fragment named by the package info before merging anything, so an
        /// incomplete package throws and no file of it is merged.
        /// </summary>
        private void Merge(PackageInfo packageInfo)
        {
            Logger.LogDegug("Merge <--");
            try
            {
                var partDir = new DirectoryInfo(pathMail);

                var af = packageInfo.GetFragments();
                // Fragment presence is tested by exact, case-sensitive string equality between
                // Path.Combine results and the full paths GetFiles returns.
                var fm = Directory.GetFiles(this.pathMail);
                foreach (var f1 in af)
                {
                    var p1 = Path.Combine(this.pathMail, f1);
                    if (!fm.Contains(p1))
                        throw new Exception("Не все Фрагменты");
                }

                // Each listed file is merged from its fragments in the mail folder, with the
                // archive folder as the second folder argument.
                foreach (var f3 in packageInfo.ListFiles) f3.MergeFile(this.pathMail, this.pathArchive);
            }
            finally
            {
                Logger.LogDegug("Merge <--");
            }
        }

        /// <summary>
        /// Saves into dir the file attachments of Inbox messages whose subject equals pattern
        /// exactly and that arrived on or after dtStart. It hard-deletes every email message it
        /// examines, matched or not, while other item types are left in the Inbox. An exception
        /// while saving stops the loop before that message is deleted.
        /// </summary>
        public void FindEmailFrom( ExchangeService  service, string pattern, string dir)
        {
            // Each FindItems call asks for at most 10 items with the same view. The loop moves
            // forward because the messages just processed have been deleted, and the offset skips
            // items that are not email messages and stay in the inbox.
            var view = new ItemView(10);
            FindItemsResults<Item> res = null;
            do
            {
                res = service.FindItems(WellKnownFolderName.Inbox, view); // Порционое получение писем
                foreach (var itm in res)
                {
                    if (itm is EmailMessage)
                    {
                        // The item is bound again by its id so that the full message properties
                        // are loaded for the checks below.
                        var message = EmailMessage.Bind(service, itm.Id);
                        var from = message.From;
                        var theme = message.Subject;
                        var recived = message.DateTimeReceived;
                        Logger.LogDegug("от: \"" + from + "\" тема: \"" + theme + "\" дата: " + recived);

                        // The comparison is ordinal and case-sensitive, and a message with no
                        // subject falls into the delete branch.
                        if (theme != null && theme.Equals(pattern))
                        {
                            // A message received exactly at dtStart is accepted, since CompareTo
                            // returns 0 for it.
                            if (recived.CompareTo(dtStart)>=0)
                            {                                
                                if (message.HasAttachments)
                                {
                                    // The attachment collection has to be loaded explicitly before
                                    // it can be read.
                                    message.Load(new PropertySet(ItemSchema.Attachments));

                                    Logger.LogDegug("файлов в письме: " + message.Attachments.Count);
                                    int i = 0;
                                    foreach (var av in message.Attachments)
                                    {
                                        i++;
                                        // Attached items such as embedded messages are not files
                                        // and are skipped.
                                        FileAttachment fa = av as FileAttachment;
                                        if (fa == null)
                                        {
                                            Logger.LogWarning("Пропустим вложение, не являющееся файлом: " + av.Name);
                                            continue;
                                        }
                                        fa.Load();
                                        Logger.LogDegug("файл (" + i + "/"+ message.Attachments.Count+ "): " + fa.Name);
                                        // GetFileName drops any folder part of the attachment
                                        // name, so "..\\x\\a.zip" becomes "a.zip", and IsInsideDir
                                        // then rejects anything that would still resolve outside
                                        // dir.
                                        var localName = Path.GetFileName(fa.Name);
                                        var strLocalFile = string.IsNullOrEmpty(localName) ? null : Path.Combine(dir, localName);
                                        if (strLocalFile == null || !IsInsideDir(dir, strLocalFile))
                                        {
                                            Logger.LogWarning("Пропустим файл с недопустимым именем: " + fa.Name);
                                            continue;
                                        }
                                        fa.Load(strLocalFile);
                                    }
                                }                                
                            }
                            else
                            {
                                Logger.LogWarning("Удалим письмо т.к. " + recived.ToShortDateString() + " меньше " + dtStart.ToShortDateString());
                            }
                        }
                        else
                        {
                            Logger.LogWarning("Удалим письмо т.к. тема не известна: " + theme);
                        }

                        // HardDelete removes the message permanently instead of moving it to
                        // Deleted Items, so a deleted message cannot be read again on a later run.
                        message.Delete(DeleteMode.HardDelete);
                    }
                }
                view.Offset += res.Items.Count(x => !(x is EmailMessage));
            } while (res.MoreAvailable);
        }

        /// <summary>
        /// Chooses Exchange or POP3 from the settings. Exchange errors are logged and rethrown as a
        /// new exception with only a fixed message, so Import stops. POP3 errors are logged and
        /// shown in a message box but not rethrown, so Import goes on with the files it already
        /// has.
        /// </summary>
        void ReciveMail(string desDir)
        {
            Logger.LogDegug("ReciveMail -->");
            try
            {
                if (setting.isExchange)
                {
                    try
                    {
                        //Читает и обрабатывает - удаляет письма
                        var m = new MailConfig_EXCHANGE();
                        m.Login = setting.Exchange_USER;
                        m.Password = setting.Exchange_PASSWORD;
                        m.Mail = setting.EMAIL_SUB;

                        var service = new ExchangeService();
                        Logger.LogInfo("ServerVersion: " + service.RequestedServerVersion);

                        service.TraceEnabled = true;
                        service.TraceListener = new TraceListnerMSExchange();

                        // UseLogin decides whether the login or the mailbox address is sent as the
                        // user name; the password is the same in both cases.
                        if (m.UseLogin)
                            service.Credentials = new WebCredentials(m.Login, m.Password);
                        else
                            service.Credentials = new WebCredentials(m.Mail, m.Password);

                        var reader = new Props();
                        reader.ReadXml();
                        // The request timeout comes from the XML-backed Props settings, not from
                        // SettingProgram.
                        service.Timeout = reader.Fields.TimeoutExchange;

                        service.Url = new Uri("https://mail.customer.example/EWS/Exchange.asmx");

                        // Sets the protocol for the whole process before the first request, so it
                        // also affects any other connection made through ServicePointManager.
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                        FindEmailFrom(service, "ru.kazan.fentebex", desDir);
                    }
                    catch (Exception e)
                    {
                        Logger.LogException("Ошибка при получении почты по MSExchange", e);
                        throw new Exception("Ошибка при получении почты по MSExchange");
                    }
                }
                else
                {
                    var ms = new MailConfig();
                    ms.Pop3Host = setting.SERVER_POP3;
                    ms.Pop3Port = setting.POP3_PORT;
                    ms.Pop3SSL = setting.POP3_SSL;
                    ms.Login = setting.POP3_USER;
                    ms.Password = setting.POP3_PASSWORD;


                    var mailCore = new MailCore(desDir);
                    try
                    {
                        var msgCount = 0;
                        var fileName = string.Empty;
                        // Each message is passed to RetrieveMessage with the system temp folder
                        // and a numbered name built from FileName, together with the subject
                        // pattern.
                        var sysTempDir = System.IO.Path.GetTempPath();


                        var pop3 = new POP3();
                        pop3.ConnectPOP(ms.Pop3Host, ms.Pop3Port, ms.Pop3SSL, ms.Login, ms.Password);
                        try
                        {
                            // Start time is captured as ticks; the value written to the console
                            // afterwards is the elapsed time in 100-nanosecond units.
                            System.TimeSpan sw = new System.TimeSpan(System.DateTime.Now.Ticks); //отмечаем время запуска
                            var messageList = pop3.ListMessages();
                            {
                                foreach (var message in messageList)
                                {
                                    msgCount++;
                                    Logger.LogInfo(string.Format("{0}: Письмо #{1} размер: {2}", System.DateTime.Now, message.msgNumber, message.msgSize));
                                    try
                                    {
                                        // Only messages not already flagged as received are
                                        // fetched, and each fetched message is deleted from the
                                        // server even when RetrieveMessage returns false.
                                        if (message.msgRecived == false)
                                        {

                                            fileName = string.Format(FileName, Convert.ToString(msgCount));

                                            if (pop3.RetrieveMessage(message, sysTempDir, fileName, "ru.kazan.fentebex"))
                                            {
                                                Logger.LogWarning("Нашли нужную почту.");
                                            }
                                            Logger.LogWarning("Удалим письмо из сервера.");
                                            pop3.DeleteMessage(message);
                                        }
                                    }
                                    catch (Exception pe)
                                    {
                                        // A failure on one message is logged and skipped; msgCount
                                        // has already been increased, so the next file name still
                                        // reflects the message's position.
                                        Logger.LogWarning("Не удалось получить письмо [" + msgCount +
                                                             "] пропустим его:" + pe.Message);
                                    }
                                }
                            }
                            Console.WriteLine(System.DateTime.Now.Ticks - sw.Ticks);
                        }
                        finally
                        {
                            // Disconnects even when listing or the loop throws.
                            pop3.DisconnectPOP();
                        }
                    }
                    catch (Exception pe)
                    {
                        Logger.LogException("Ошибка при получении почты по POP3", pe);
                        MessageBox.Show("Ошибка при получении почты.\r\n" + pe.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
            finally
            {
                Logger.LogDegug("ReciveMail <--");
            }
        }

        /// <summary>
        /// Normalises the base folder to a full path ending in exactly one separator, so a base of
        /// C:\\Data does not accept C:\\Data2\\x. It then compares case-insensitively:
        /// C:\\Imp\\1_Mail\\..\\a.zip resolves to C:\\Imp\\a.zip and returns false.
        /// </summary>
        private static bool IsInsideDir(string baseDir, string path)
        {
            var root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        public bool RedirectionCallback(string redirectionUrl)
        {
            bool result = false;

            // Constructing the Uri throws on a malformed or relative string instead of returning
            // false.
            Uri redirectionUri = new Uri(redirectionUrl);

            // Validate the contents of the redirection URL. In this simple validation
            // callback, the redirection URL is considered valid if it is using HTTPS
            // to encrypt the authentication credentials. 
            if (redirectionUri.Scheme == "https")
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Moves otv files from the archive folder into both the data and backup folders, and
        /// unpacks each zip into the data folder after saving a backup copy. Every zip is removed
        /// from the archive folder once handled, whether it unpacked or was damaged.
        /// </summary>
        private void Extract(string pathArchive, string pathData, string pathBackup)
        {
            Logger.LogDegug("Extract -->");
            try
            {
                if (Directory.Exists(pathArchive))
                {
                    var impDir = new DirectoryInfo(pathArchive);
                    FileInfo[] o = impDir.GetFiles("*.otv");
                    FileInfo[] z = impDir.GetFiles("*.zip");

                    foreach (var otv in o)
                    {
                        var dPath = Path.Combine(pathData, otv.Name);
                        var bPath = Path.Combine(pathBackup, otv.Name);

                        otv.CopyTo(dPath, true);
                        otv.CopyTo(bPath, true);
                        otv.Delete();
                    }

                    // The backup copy is made before extraction, so a zip that fails to unpack is
                    // still kept.
                    foreach (var zip in z)
                    {
                        var bPath = Path.Combine(pathBackup, zip.Name);
                        zip.CopyTo(bPath, true);

                        try
                        {
                            // Only ZipException is caught here; any other exception ends the loop
                            // and leaves the current and later zips in the archive folder for the
                            // next run.
                            using (var zipFile = ZipFile.Read(zip.FullName))
                                foreach (var zipEntry in zipFile)
                                {
                                    // Entries with an empty name or with a path such as "../x"
                                    // that resolves outside the data folder are skipped, and the
                                    // rest overwrite existing files silently.
                                    if (string.IsNullOrEmpty(zipEntry.FileName) || !IsInsideDir(pathData, Path.Combine(pathData, zipEntry.FileName)))
                                    {
                                        Logger.LogWarning("Пропустим файл архива с недопустимым именем: " + zipEntry.FileName);
                                        continue;
                                    }
                                    zipEntry.Extract(pathData, ExtractExistingFileAction.OverwriteSilently);
                                }
                        }
                        catch (ZipException ex)
                        {
                            // A damaged archive (its copy stays in the backup folder) is logged as a
                            // failed package and removed, so it does not hold up the other packages.
                            Logger.LogException("Архив поврежден, пакет не загружен: " + zip.Name, ex);
                            DM dm = DM.getInstance();
                            // The failed package is first inserted with a size of 0, and the value
                            // insertPack returns is passed to updatePackErr along with the error
                            // text.
                            dm.updatePackErr(CommonClass.TYPE_EXPORT_IMPORT.teiImport, dm.insertPack(CommonClass.TYPE_EXPORT_IMPORT.teiImport, zip.Name, 0), 0, "Архив поврежден: " + ex.Message);
                        }

                        zip.Delete();
                    }
                }
            }
            finally
            {
                Logger.LogDegug("Extract <--");
            }
        }
    }
}
