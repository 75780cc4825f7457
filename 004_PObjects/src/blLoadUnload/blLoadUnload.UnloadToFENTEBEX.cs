/*
 * Exports data as numbered packs and delivers them by email or by copying to a disk folder. Each
 * public Unload method registers a pack with DM, then has UnloadToXML write XML files into the
 * data folder. Archive zips each of that pack's files into the archive folder, and SplitZip cuts
 * every zip there into parts in the send folder. Send then mails the send folder's files or moves
 * them to the disk folder, and the pack status in DM is updated as the steps finish. Archive and
 * SplitZip share packInfo, so SplitZip must run after Archive for the same pack.
 */
namespace PObjects.blLoadUnload
{
    #region Using directives
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Data;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using PObjects;
    using PObjects.Utils;
    using PObjects.CommonClass;
    using PObjects.CommonClass.Package;
    using Ionic.Zip;
    using Microsoft.Exchange.WebServices.Data;
    #endregion

    /// <summary>
    /// описывает процесс выгрузки ответа мзио из БАЛАНСОДЕРЖАТЕЛЬ в папку
    /// 
    /// </summary>
    internal class UnloadToFENTEBEX
    {
        /// <summary>
        /// Folder names. dirExport is the last part of the root path, and the numbered names are
        /// subfolders of that root; the number gives the stage a pack's files reach. 4_Mail and
        /// 4_Disk are the two alternative end points chosen in Send().
        /// </summary>
        public const string dirExport = "Export";
        public const string dirDataXML = "1_Data";
        const string dirArchiveTemp = "2_ArchiveTemp";
        public const string dirArchive = "2_Archive";
        public const string dirSend = "3_Send";
        public const string dirMail = "4_Mail";
        public const string dirDisk = "4_Disk";

        public const string formatFileDoc = "DOC_{0}_FENTEBEX_{1}.xml";
        public const string formatFileSbj = "SBJ_{0}_FENTEBEX_{1}.xml";

        /// <summary>
        /// The step argument is 0 while broken packs are cleared, 1 for each stage of an export and
        /// 2 for per-file progress in the send and copy loops.
        /// </summary>
        public delegate void MethodMessage(int step, string arg);
        public event MethodMessage onMessage;
        /// <summary>
        /// The six paths are set once in the constructor and never change afterwards.
        /// </summary>
        private string pathRoot;
        private string pathXML;
        private string pathArchive;
        private string pathDisk;
        private string pathSend;
        private string pathMail;
        /// <summary>
        /// Program-wide settings: okpo is used in folder and file names, and the mail settings and
        /// the USE and isExchange flags pick the delivery route.
        /// </summary>
        private SettingProgram setting;

        /// <summary>
        /// Describes the pack being exported. Archive creates a new one for each pack and records
        /// each zip's name in it; SplitZip adds the part names and saves it to the send folder.
        /// </summary>
        private PObjects.CommonClass.Package.PackageInfo packInfo;
        /// <summary>
        /// Combines dir with pathRoot, so pathRoot must be set before the first call. It creates
        /// the folder when it is missing, logs either case and returns the full path.
        /// </summary>
        private string initPath(string dir)
        {
            string path = Path.Combine(this.pathRoot, dir);
            if (!Directory.Exists(path))
            {
                Logging.Logger.LogDegug("Создаем папку: " + path);
                Directory.CreateDirectory(path);
            }
            else
            {
                Logging.Logger.LogDegug("Папка существует: " + path);
            }

            return path;
        }

        /// <summary>
        /// The root is PATH_IMP_EXP\okpo\Export, for example D:\ie\123\Export when PATH_IMP_EXP is
        /// D:\ie and okpo is 123. All five working folders are created here, so the constructor
        /// throws if one of them can't be created.
        /// </summary>
        public UnloadToFENTEBEX()
        {
            setting = SettingProgram.Setting;

            this.pathRoot = Path.Combine(setting.PATH_IMP_EXP, setting.okpo, dirExport);
            this.pathXML = initPath(dirDataXML);
            this.pathArchive = initPath(dirArchive);
            this.pathDisk = initPath(dirDisk);
            this.pathSend = initPath(dirSend);
            this.pathMail = initPath(dirMail);
        }

        /// <summary>
        /// Выгрузка сканкопий документов в папку перед архивацией
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="listGuidDocumentDoc"></param>
        private DirectoryInfo UnLoadScanCopy(string filename, List<string> listGuidDocumentDoc)
        {            
            FileInfo file = new FileInfo(filename);
            // The target folder sits next to filename and takes its name without the extension:
            // C:\x\77.xml gives C:\x\77. An existing folder is reused.
            DirectoryInfo dirInfo = new DirectoryInfo(file.DirectoryName + @"\" + file.Name.Substring(0, file.Name.Length - file.Extension.Length));
            if (!dirInfo.Exists)
                dirInfo.Create();

            // If the scan copy folder doesn't exist, the empty (or existing) target folder is
            // returned with nothing copied.
            DirectoryInfo dir = new DirectoryInfo(GlobalFunc.GetPath_ScanCopy());
            if (dir.Exists)
            {
                FileInfo[] Files = dir.GetFiles();
                foreach (FileInfo fileInDir in Files)
                {
                    // The first 36 characters of a file name, which is the length of a GUID in its
                    // usual text form, are compared exactly with the list entries. A name shorter
                    // than 36 characters makes Substring throw.
                    string nameWithoutExt = fileInDir.Name.Substring(0, 36);
                    if (listGuidDocumentDoc.Contains(nameWithoutExt))
                    {
                        GlobalFunc.CopyFile(fileInDir.FullName, dirInfo.FullName);
                    }
                }
            }

            return dirInfo;
        }

        /// <summary>
        /// Беда с пакетами очищается последний пакет
        /// </summary>
        private void ClearFatalPack()
        {
            // Deletes the files of the packs that DM.getLastPack returns from the data, archive
            // and send folders. It does not touch the mail or disk folders or the pack records.
            Logging.Logger.LogDegug("ClearFatalPack -->");

            // The finally only logs the exit. An exception from DM or from a delete still reaches
            // UnloadDoc, which then stops before it registers a new pack.
            try
            {
                DM dm = DM.getInstance();
                List<PObjects.Utils.DocPackage> packs = dm.getLastPack();
                // An empty list leaves every folder as it is.
                if (packs.Count > 0) 
                {
                    DirectoryInfo dataInfo = new DirectoryInfo(this.pathXML);
                    DirectoryInfo archiveInfo = new DirectoryInfo(this.pathArchive);
                    DirectoryInfo sendInfo = new DirectoryInfo(this.pathSend);
                    foreach (DocPackage pack in packs) 
                    {
                        
                        // Files are matched by the pack number as a name prefix in each working
                        // folder; the archive and send folders name files by okpo first, so there
                        // the prefix is okpo and the pack number.
                        FileInfo[] flData = dataInfo.GetFiles(pack.NumPack + "*.*");
                        FileInfo[] flArchive = archiveInfo.GetFiles(setting.okpo + "_" + pack.NumPack + "*.*");
                        FileInfo[] flSend = sendInfo.GetFiles(setting.okpo + "_" + pack.NumPack + "*.*");
                        Logging.Logger.LogInfo("Удаляем пакет: " + pack.NumPack
                                                + " xml: " + flData.Count().ToString()
                                                + "; zip: " + flArchive.Count().ToString()
                                                + "; pxx: " + flSend.Count().ToString());
                        // Each folder is cleared by its own loop, so a pack that has files in
                        // several stages is removed from all of them.
                        foreach (FileInfo file in flData) 
                            file.Delete();
                        foreach (FileInfo file in flArchive) 
                            file.Delete();
                        foreach (FileInfo file in flSend)
                            file.Delete();
                    }
                }

            }
            finally 
            {
                Logging.Logger.LogDegug("ClearFatalPack <--");            
            }
        }


        /// <summary>
        /// выгрузка документа OR_DOCUMENT
        /// </summary>
        public void UnloadDoc(DataSet1.OR_DOCUMENTRow document)
        {
            DM dm = DM.getInstance();
            // This raises onMessage directly, not through doMessage, so the call needs a
            // subscriber.
            this.onMessage(0, "Удалим битые пакеты");
            //перед экспортом чистим старые пакеты которые завершились с проблемой
            this.ClearFatalPack();

            // Every file of the pack starts with numPack, and Archive picks its input files by
            // this prefix. The pack is registered with 0 files. Status updates are made only when
            // insertPack returns a positive id.
            string numPack = Common.GenerateNumPak();
            int countFilesInPack = 0;

            int idPack = dm.insertPack(TYPE_EXPORT_IMPORT.teiExport, numPack, countFilesInPack);

            try
            {
                // The document is marked with the SentForApproval decision before it is written.
                // If a later step fails, RejectChanges in the catch undoes this in memory.
                DataSet1.GR_DECISION_TYPERow rowDecisionType = dm.tableDecisionType.FindByCode("SentForApproval");

                document.GR_DECISION_TYPERow = rowDecisionType;
                // The first IE_SUBJECT_LIST row supplies the IE_GUID that goes into every file of
                // the pack.
                DataSet1.IE_SUBJECT_LISTRow rowSubjectList = (DataSet1.IE_SUBJECT_LISTRow)dm.tableIESubjectList.Rows[0];
                int numFile = 0;
                this.onMessage(1, "Выгрузим данные");
                UnloadToXML unloadXML = new UnloadToXML(this.pathXML);
                // First() throws when no IE_DOC_TYPE row has this dev_code. The call is inside the
                // try, so the pack is then marked with the error.
                var rowsDocType = from t in dm.tableIEDocType where (t.dev_code.Equals("ORDOCUMENT")) select t;
                DataSet1.IE_DOC_TYPERow rowTypeOrDocument = rowsDocType.First();

                rowsDocType = from t in dm.tableIEDocType where (t.dev_code.Equals("ORDOCUMENTDOC")) select t;
                DataSet1.IE_DOC_TYPERow rowTypeDocdoc = rowsDocType.First();
                                
                // countFilesInPack counts every XML written. numFile numbers the document file,
                // and numICM keeps counting across both loops below. Example: 2 doc rows on the
                // document and 3 under one list give ICM numbers 1 to 5 and a count of 6.
                countFilesInPack++;
                numFile++;
                unloadXML.UnloadDocument(idPack, numPack, rowSubjectList.IE_GUID, document, numFile, rowTypeOrDocument);

                int numICM = 0;

                foreach(DataSet1.OR_DOCUMENT_DOCRow rowDocumentDoc in document.GetOR_DOCUMENT_DOCRows())
                {
                    countFilesInPack++;
                    numICM++;
                    unloadXML.UnloadDocumentDoc(idPack, numPack, rowSubjectList.IE_GUID,
                        rowDocumentDoc, numICM, rowTypeDocdoc);
                }

                foreach(DataSet1.OR_DOCUMENT_LISTRow rowDocumentList in document.GetOR_DOCUMENT_LISTRows())
                {
                    foreach(DataSet1.OR_DOCUMENT_DOCRow rowDocumentDoc in rowDocumentList.GetOR_DOCUMENT_DOCRows())
                    {
                        countFilesInPack++;
                        numICM++;
                        unloadXML.UnloadDocumentDoc(idPack, numPack, rowSubjectList.IE_GUID,
                            rowDocumentDoc, numICM, rowTypeDocdoc);
                    }
                }
                // DM receives the final file count before archiving starts.
                dm.ExportDocument(document, idPack, countFilesInPack);
                this.onMessage(1, "Запакуем данные");

                // Archive must come first: SplitZip reads the zips it leaves in the archive folder
                // and the packInfo it creates. SplitZip takes every file in that folder, not only
                // this pack's.
                this.Archive(numPack, this.pathXML, this.pathArchive);

                this.onMessage(1, "Разделение архива");

                this.SplitZip(this.pathArchive);

                // The pack is marked ExportSuccess once its parts are in the send folder. Send
                // runs outside the try, so a delivery failure leaves that status, and unsent files
                // stay in the send folder for the next Send.
                if (idPack > 0)
                {
                    dm.updatePackStatus(TYPE_EXPORT_IMPORT.teiExport, idPack, countFilesInPack, "ExportSuccess");
                }
            }
            catch (Exception ex)
            {
                // Reverts the decision type set above, records the error on the pack and rethrows
                // with the same message, keeping the original exception as inner.
                document.RejectChanges();
                if (idPack > 0)
                {
                    dm.updatePackErr(TYPE_EXPORT_IMPORT.teiExport, idPack, countFilesInPack, ex.Message);
                }
                throw new Exception(ex.Message, ex);
            }

            this.onMessage(1,"Отправка данных");
            this.Send();
            this.onMessage(1, "");

        }

        /// <summary>
        /// выгрузка IE_SUBJECT_LIST
        /// </summary>
        public void UnloadSbjList()
        {
            DM dm = DM.getInstance();
            string numPack = Common.GenerateNumPak();
            int countFilesInPack = 0;
            int idPack = dm.insertPack(TYPE_EXPORT_IMPORT.teiExport, numPack, countFilesInPack);
            // The row is read before the try, so when IE_SUBJECT_LIST is empty the exception
            // leaves the pack as insertPack recorded it.
            DataSet1.IE_SUBJECT_LISTRow rowSubjectList = ((DataSet1.IE_SUBJECT_LISTRow)
                    (dm.tableIESubjectList.Rows[0]));

            try
            {
                UnloadToXML unloadXML = new UnloadToXML(this.pathXML);
                List<string> listP = new List<string>();
                listP.Add("IE_SUBJECT_LIST");

                countFilesInPack++;
                unloadXML.UnloadIESubject(idPack, numPack, rowSubjectList.IE_GUID, 1);

                // Sets the export date and clears the import date, and UpdateDS saves this before
                // archiving. RejectChanges in the catch reverts only the in-memory row.
                rowSubjectList.EXPORT_DATE = System.DateTime.Now;
                rowSubjectList.SetIMPORT_DATENull();
                dm.UpdateDS();
                // ExportArchive marks the point where the XML is written but not yet archived and
                // split.
                if (idPack > 0)
                {
                    dm.updatePackStatus(TYPE_EXPORT_IMPORT.teiExport, idPack,
                        countFilesInPack, "ExportArchive");
                }

                this.Archive(numPack, this.pathXML, this.pathArchive);

                this.SplitZip(this.pathArchive);

                if (idPack > 0)
                {
                    dm.updatePackStatus(TYPE_EXPORT_IMPORT.teiExport, idPack,
                          countFilesInPack, "ExportSuccess");
                }
              
            }
            catch (Exception ex)
            {
                rowSubjectList.RejectChanges();

                if (idPack > 0)
                {
                    dm.updatePackErr(TYPE_EXPORT_IMPORT.teiExport, idPack, countFilesInPack, ex.Message);
                }
                throw ex;
            }
            this.Send();
        }

        /// <summary>
        /// выгрузка IE_SUBJECT_LIST
        /// </summary>
        public void UnloadSubject()
        {
            // Follows the same steps as UnloadSbjList: one IE_SUBJECT_LIST file, the export date
            // stamped, then archive, split and send.
            DM dm = DM.getInstance();
            string numPack = Common.GenerateNumPak();
            int countFilesInPack = 0;
            int idPack = dm.insertPack(TYPE_EXPORT_IMPORT.teiExport, numPack, countFilesInPack);
            DataSet1.IE_SUBJECT_LISTRow rowSubjectList = ((DataSet1.IE_SUBJECT_LISTRow)
                    (dm.tableIESubjectList.Rows[0]));

            try
            {
                UnloadToXML unloadXML = new UnloadToXML(this.pathXML);
                List<string> listP = new List<string>();
                listP.Add("IE_SUBJECT_LIST");

                countFilesInPack++;
                unloadXML.UnloadIESubject(idPack, numPack, rowSubjectList.IE_GUID, 1);

                rowSubjectList.EXPORT_DATE = System.DateTime.Now;
                rowSubjectList.SetIMPORT_DATENull();
                dm.UpdateDS();
                if (idPack > 0)
                {
                    dm.updatePackStatus(TYPE_EXPORT_IMPORT.teiExport, idPack,
                        countFilesInPack, "ExportArchive");
                }

                this.Archive(numPack, this.pathXML, this.pathArchive);

                this.SplitZip(this.pathArchive);

                if (idPack > 0)
                {
                    dm.updatePackStatus(TYPE_EXPORT_IMPORT.teiExport, idPack,
                          countFilesInPack, "ExportSuccess");
                }

            }
            catch (Exception ex)
            {
                rowSubjectList.RejectChanges();

                if (idPack > 0)
                {
                    dm.updatePackErr(TYPE_EXPORT_IMPORT.teiExport, idPack, countFilesInPack, ex.Message);
                }
                throw ex;
            }
            this.Send();
        }
       

        /// <summary>
        /// отправка активов
        /// </summary>
        public void UnloadAssets()
        {
            DM dm = DM.getInstance();
            string numPack = Common.GenerateNumPak();
            int countFilesInPack = 0;
            int idPack = dm.insertPack(TYPE_EXPORT_IMPORT.teiExport, numPack, countFilesInPack);

            // The SVERKA_OBJECT doc type row must have its order and code filled. Otherwise the
            // export stops with warnings, and the pack already inserted gets no status update.
            DataSet1.IE_DOC_TYPERow[] rowsType =
                (DataSet1.IE_DOC_TYPERow[])dm.tableIEDocType.Select("dev_code = 'SVERKA_OBJECT'");
            if (rowsType[0].IsIEDTP_ORDERNull() || rowsType[0].IsIEDTP_CODENull())
            {
                Logging.Logger.LogWarning("Не заполнено одно из полей в таблице IE_DOC_TYPE");
                Logging.Logger.LogWarning("Выгрузка прервана");
                return;
            }

            try
            {
                DataSet1.IE_SUBJECT_LISTRow rowSubjectList = ((DataSet1.IE_SUBJECT_LISTRow)
                    (dm.tableIESubjectList.Rows[0]));

                UnloadToXML unloadXML = new UnloadToXML(this.pathXML);

                countFilesInPack++;
                unloadXML.UnloadAssets(idPack, numPack,
                    rowSubjectList.IE_GUID, 1, rowsType[0]);

                if (idPack > 0)
                {
                    dm.updatePackStatus(TYPE_EXPORT_IMPORT.teiExport, idPack,
                        countFilesInPack, "ExportArchive");
                }

                this.Archive(numPack, this.pathXML, this.pathArchive);

                this.SplitZip(this.pathArchive);

                if (idPack > 0)
                {
                    dm.updatePackStatus(TYPE_EXPORT_IMPORT.teiExport, idPack,
                        countFilesInPack, "ExportSuccess");
                }

            }
            catch (Exception ex)
            {
                // No data row is changed here, so the catch only records the error on the pack.
                if (idPack > 0)
                {
                    dm.updatePackErr(TYPE_EXPORT_IMPORT.teiExport, idPack, countFilesInPack, ex.Message);
                }

                throw ex;
            }
            this.Send();
        }

        /// <summary>
        /// Writes a response file straight into the send folder, without archiving, splitting or a
        /// pack record, and then runs Send.
        /// </summary>
        public void UnloadResponse(string pack, string note, TYPE_OTV typeOtv)
        {
            string numPack = Common.GenerateNumPak();
            // The name is okpo_numPack.otv, for example 123_77.otv.
            string filename = PObjects.SettingProgram.Setting.okpo + "_" + numPack + ".otv";
            string file_pxx = Path.Combine(this.pathSend, filename);
            FileStream f = new FileStream(file_pxx, FileMode.Create);
            try
            {
                // Three lines joined by CRLF: the pack argument, the TYPE_OTV value's name and the
                // note. Encoding.UTF8.GetBytes writes no byte order mark.
                byte[] b = Encoding.UTF8.GetBytes(pack + "\r\n" + typeOtv  + "\r\n" + note);
                f.Write(b, 0, b.Length);
            }
            finally
            {
                // Flush and Close run even when Write fails, so the handle is released.
                // FileMode.Create overwrites a file of the same name.
                f.Flush();
                f.Close();
            }
            this.Send();
        }

        /// <summary>
        /// отправка файлов из папки Send почтой
        /// либо копирование их в папку Disk
        /// </summary>
        public void Send()
        {
            // With USE set, files go out by email through Send(string). Otherwise each file is
            // moved to the disk folder.
            if (setting.USE)
            {
                this.Send(this.pathSend);
                return;
            }

            Logging.Logger.LogDegug("Копируем архивы в " + this.pathDisk);
            string[] files = Directory.GetFiles(this.pathSend);
            if (files.Length > 0)
            {
                Logging.Logger.LogDegug("Копируем " + files.Length + " файлов");
                int number = 0;
                foreach (string file in files)
                {
                    number++;
                    doMessage(2, string.Format("Копируем файл {0}/{1}", number, files.Length));
                    FileInfo fileInfo = new FileInfo(file);
                    string destFile = Path.Combine(this.pathDisk, fileInfo.Name);
                    // The copy overwrites a file of the same name in the disk folder, and the
                    // source is deleted only after the copy succeeds. If a copy throws, the loop
                    // stops and the rest stay in the send folder.
                    fileInfo.CopyTo(destFile, true);
                    fileInfo.Delete();
                }
            }
        }

        /// <summary>
        /// работа с move архивом из source каталога copy в destination
        /// </summary>
        /// <param name="numPack"> номер пакета</param>
        /// <param name="sourcePath"> каталог из которого перемвещаем</param>
        /// <param name="destinationPath">каталог куда перемещаем файл</param>
        private int Archive(string numPack, string sourcePath, string destinationPath)
        {
            Logging.Logger.LogDegug("Запакуем данные");
            int num = 0;
            this.packInfo = new PackageInfo(setting.okpo, numPack);
            DirectoryInfo source = new DirectoryInfo(sourcePath);
            // Only files whose names start with numPack are taken, so other packs' files in the
            // data folder stay where they are.
            FileInfo[] files = source.GetFiles(numPack + "*.*");

            int countFiles = files.Length;
            foreach (FileInfo file in files)
            {
                // PartFileInfo is built from the XML file's name and gets the zip's name below
                // before it goes into packInfo.
                PartFileInfo fileInfo = new PartFileInfo(file.Name);
                
                num++;
                // Create a new zip container, passing in the path
                using (ZipFile zip = new ZipFile())
                {
                    zip.AlternateEncoding = Encoding.GetEncoding("cp866");
                    // The entry is stored under a folder named numPack_count inside the zip. With
                    // pack 77 and 3 files, each entry sits in 77_3.
                    zip.AddItem(file.FullName, numPack + "_" + countFiles);
                    // Each file gets its own zip, numbered from 1 with three digits: okpo 123,
                    // pack 77 gives 123_77_001.zip, 123_77_002.zip and so on, in the order
                    // GetFiles returns the files.
                    string archiveName = String.Format("{0}_{1}_{2}.zip", setting.okpo, numPack, num.ToString("000"));
                    string archivePath = Path.Combine(destinationPath, archiveName);
                    zip.Save(archivePath);
                    fileInfo.ArchiveName = archiveName;
                }

                // The XML is deleted only after its zip is saved, so a failed save leaves it in
                // the data folder.
                file.Delete();

                this.packInfo.addFileName(fileInfo);
            }
            return countFiles;
        }

       

        /// <summary>
        /// разделяем файлы из папки sourcePath
        /// соханяет в папку куда отправлять pathSend
        /// </summary>
        /// <param name="sourcePath"></param>
        private void SplitZip(string sourcePath)
        {
            Logging.Logger.LogDegug("SplitZip --> ");
            try
            {
                DirectoryInfo di = new DirectoryInfo(sourcePath);

                foreach (FileInfo file in di.GetFiles())
                {
                    // Number of 3,072,000-byte parts, rounded up: a 7,000,000-byte zip gives 2
                    // with a remainder of 855,999, so 3.
                    long lenghtFile = file.Length / 3072000L;
                    if (file.Length % 3072000L > 0) 
                    {
                        lenghtFile++;
                    }
                    
                    string filename = file.Name.Substring(0, file.Name.Length - file.Extension.Length);
                    string sourceFile = Path.Combine(sourcePath, file.Name);
                    // The base name keeps a {0:D2} placeholder, which Common.SplitFile receives
                    // together with the 3,072,000-byte part size.
                    string destFile = Path.Combine(this.pathSend, filename + ".p{0:D2}");
                    List<string> _listFileParts = Common.SplitFile(sourceFile, destFile, 3072000L, 0);
                    // The part names are stored under the zip's name, and the zip is then deleted.
                    this.packInfo.AddPartsFile(file.Name, _listFileParts);
                    file.Delete();
                }
                // packInfo is saved to the send folder even when the archive folder was empty. It
                // must have been created by Archive first.
                packInfo.Save(this.pathSend);
            }
            finally 
            {
                Logging.Logger.LogDegug("SplitZip <-- ");  
            }                        
        }

        /// <summary>
        /// отправка файлов в МЗИО
        /// из папки Send
        /// </summary>
        /// <param name="sourcePath"></param>
        private void Send(string sourcePath)
        {
            // The file list is taken before any mail is sent, so only files already in the send
            // folder are handled in this call.
            string[] files = Directory.GetFiles(sourcePath);
            ExchangeService service = null;

            #region Exchange
            // For Exchange, the service uses EMAIL_SUB as login and as the address for
            // autodiscovery, and its timeout comes from Props.
            if (setting.isExchange) 
            {
                service = new ExchangeService();
                service.Credentials = new WebCredentials(setting.EMAIL_SUB, setting.Exchange_PASSWORD);
                service.TraceEnabled = true;
                service.TraceListener = new TraceListnerMSExchange();
                Props props = new Props();
                props.ReadXml();
                service.Timeout = props.Fields.TimeoutExchange;
                service.AutodiscoverUrl(setting.EMAIL_SUB);                                
               
                // Letters saved as drafts on an earlier run with the fixed subject are sent first.
                Logging.Logger.LogDegug("Отправим сперва из черновиков");
                int offset = 0;
                int pageSize = 5;
                bool moreItems = false;
            
                SearchFilter searchFilter = new SearchFilter.ContainsSubstring(
                                               ItemSchema.Subject, "ru.kazan.fentebex");
                bool isExIntTimeOut = false;
                ItemView view = new ItemView(pageSize, offset, OffsetBasePoint.Beginning);
                do
                {
                    view.Offset = offset;
                    // The view's offset is 0 on every pass, and the loop repeats while the server
                    // reports more matching items.
                    FindItemsResults<Item> subjectResults = service.FindItems(
                           WellKnownFolderName.Drafts,
                           searchFilter,
                           view);
                    Logging.Logger.LogInfo("кол-во " + subjectResults.Items.Count);
                    foreach (Item item in subjectResults)
                    {
                        if (item is EmailMessage) 
                        {
                            EmailMessage msg = item as EmailMessage;
                            Logging.Logger.LogInfo("отправляем " + msg.Id);
                            // The first failed draft send is logged and skipped. A second failure
                            // during the same call is rethrown.
                            try{
                               msg.Send();
                            }catch(Exception exSend)
                            {
                                Logging.Logger.LogWarning("Внимание ошибка при отправки черновика:" + exSend.Message);
                                if (isExIntTimeOut) 
                                {
                                    Logging.Logger.LogWarning("Выбросим ошибку");
                                    throw exSend;
                                }
                                Logging.Logger.LogWarning("Повторим отправку.");
                                isExIntTimeOut = true;
                            }
                        }
                    }
                    
                    if (subjectResults.MoreAvailable)
                        moreItems = true;
                    else
                        moreItems = false;
                }while (moreItems);
            }
            #endregion 

            Logging.Logger.LogDegug("Отправим письма кол-во " + files.Count());
           
            int number = 0;
            foreach (string file in files)
            {
                number++;
                doMessage(2, string.Format("Отправка файла {0} из {1}", number, files.Count()));
                FileInfo fileInfo = new FileInfo(file);
                Logging.Logger.LogDegug(fileInfo.Name);
                // isExchange picks Exchange Web Services. Otherwise the letter goes through
                // System.Net.Mail.
                if (setting.isExchange) 
                {
                    string tsubs = "ru.kazan.fentebex";

                    EmailAddress EmailFENTEBEX = new EmailAddress("МЗИО", setting.EMAIL_FENTEBEX);
                    
                    EmailMessage msg = new EmailMessage(service);

                    msg.Subject = tsubs;
                    msg.Body = "";
                    msg.ToRecipients.Add(EmailFENTEBEX);               
        
                    msg.Attachments.AddFileAttachment(fileInfo.Name, fileInfo.FullName);
                    Logging.Logger.LogDegug("Сохраняем");
                    // Save puts the letter into Drafts before Send, so a letter whose send fails
                    // stays there and is picked up by the draft step on a later run.
                    msg.Save();
                    Logging.Logger.LogDegug("Отправка"); 
                    msg.Send();
                    string destFile = Path.Combine(this.pathMail, fileInfo.Name);
                    Logging.Logger.LogDegug("Копируем в:  " + destFile);
                    // A sent file is copied to the mail folder, overwriting any file of the same
                    // name, and removed from the send folder. An exception stops the loop and
                    // leaves the remaining files for the next Send.
                    fileInfo.CopyTo(destFile, true);
                    fileInfo.Delete();
                }
                else 
                {
                    System.Net.Mail.MailAddress fromMail = new System.Net.Mail.MailAddress(setting.EMAIL_SUB, "Балансодержатель: " + setting.okpo);
                    System.Net.Mail.MailAddress toMail = new System.Net.Mail.MailAddress(setting.EMAIL_FENTEBEX, "МЗИО");
                    System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage(fromMail, toMail);
                    message.Subject = "ru.kazan.fentebex";
                    // An empty text, as in the Exchange letter: Mono's SmtpClient fails on a letter
                    // with attachments and no text.
                    message.Body = "";

                    // The attachment is opened from the file's path. The file is deleted only
                    // after the using block has disposed it, because the attachment holds it open
                    // until then.
                    using (System.Net.Mail.Attachment fileEmail = new System.Net.Mail.Attachment(file, "application/zip"))
                    {
                        System.Net.Mime.ContentDisposition disposition = fileEmail.ContentDisposition;
                        disposition.FileName = fileInfo.Name;
                        message.Attachments.Add(fileEmail);

                        System.Net.Mail.SmtpClient smtp = new System.Net.Mail.SmtpClient(setting.SERVER_SMTP, setting.SMTP_PORT);
                        // The SMTP login uses the POP3 user and password settings.
                        smtp.Credentials = new System.Net.NetworkCredential(setting.POP3_USER, setting.POP3_PASSWORD);
                        smtp.EnableSsl = setting.SMTP_SSL;

                        Logging.Logger.LogDegug("Отправка");
                        smtp.Send(message);
                        string destFile = Path.Combine(this.pathMail, fileInfo.Name);
                        Logging.Logger.LogDegug("Копируем в:  " + destFile);
                        fileInfo.CopyTo(destFile, true);
                    }
                    fileInfo.Delete();
                }
            }
        }

        /// <summary>
        /// Logs the message, then raises onMessage only when someone is subscribed.
        /// </summary>
        private void doMessage(int step, string message)
        {
            Logging.Logger.LogInfo(message);
            if (this.onMessage != null)
                onMessage(step, message);
        }
    }
}

namespace PObjects.blMail
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    using System.Diagnostics;
    using System.Net;
    using System.Net.Sockets;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Data;
    using System.Text;
    using PObjects;
    using PObjects.Utils;
    using PObjects.CommonClass;



    /// <summary>
    /// Reads the program settings into setting in its constructor and has no other members.
    /// </summary>
    class ExportData
    {
        private SettingProgram setting;

        public ExportData()
        {
            setting = SettingProgram.Setting;
        }
    }
}
