/*
 * Turns scan-copy files named in asset rows into document records, then moves unmatched files out
 * of the scan-copy folder. Execute passes every asset row to WorkRow, which calls WorkFile for
 * each of three file-name columns, each with a document type found by dev code. WorkFile copies
 * the file under a new GUID-based name, adds a linked document row, saves, and moves the original
 * into a Copy subfolder. Execute then moves each top-level file whose prefix matches no document
 * IE_GUID into an Unknow subfolder. WorkRow and WorkFile rely on fields that only Execute sets.
 */
namespace PObjects.Actions
{
    using global::Logging;
    using System;
    using System.Data;
    using System.IO;

    internal class CommandCheckScanCopy
    {
        private DM dm;
        private string pathScanCopy;
        private ScanCopy scanCopy;

        public bool Execute()
        {
            bool flag = false;
            Logger.LogDegug("Проверим ScanCopy");
            this.scanCopy = ScanCopy.Instance;
            this.pathScanCopy = GlobalFunc.GetPath_ScanCopy();
            this.dm = DM.getInstance();
            foreach (DataSet1.CP_ASSETS_OBJECTRow row in this.dm.tableAssetsObject)
            {
                this.WorkRow(row);
            }
            string unknownPath = Path.Combine(this.pathScanCopy, "Unknow");
            if (!Directory.Exists(unknownPath))
            {
                Directory.CreateDirectory(unknownPath);
            }
            // GetFiles lists only top-level files, so the Copy and Unknow subfolders are not
            // rescanned; files renamed by WorkFile begin with their new document's GUID and stay.
            foreach (string str2 in Directory.GetFiles(this.pathScanCopy))
            {
                FileInfo info = new FileInfo(str2);
                string destFileName = Path.Combine(unknownPath, info.Name);
                string[] strArray = info.Name.Split(new char[] { '_' });
                string str4 = strArray[0];
                // Quotes are doubled so the prefix cannot break the filter, e.g. "abc_x.pdf" gives
                // IE_GUID = 'abc'.
                DataRow[] rowArray = this.dm.tableDocumentDoc.Select(this.dm.tableDocumentDoc.IE_GUIDColumn.ColumnName + " = '" + str4.Replace("'", "''") + "'");
                if (rowArray.Length == 0)
                {
                    info.CopyTo(destFileName, true);
                    info.Delete();
                }
            }
            return flag;
        }

        private void WorkRow(DataSet1.CP_ASSETS_OBJECTRow rowAssets)
        {
            try
            {
                if (!rowAssets.IsCPASC_FILE_NAMENull())
                {
                    DataSet1.OR_DOCUMENT_TYPERow rowFileType = this.dm.tableDocumentType.FindByDevCode("SvZarPravo");
                    string fileName = rowAssets.CPASC_FILE_NAME;
                    this.WorkFile(rowAssets, fileName, rowFileType);
                    // Clearing the column after handling stops the row from being processed again
                    // once saved, even when WorkFile found no file.
                    rowAssets.SetCPASC_FILE_NAMENull();
                }
                if (!rowAssets.IsCPASC_RT_FILE_NAMENull())
                {
                    DataSet1.OR_DOCUMENT_TYPERow row2 = this.dm.tableDocumentType.FindByDevCode("SvSobstRT");
                    string str2 = rowAssets.CPASC_RT_FILE_NAME;
                    this.WorkFile(rowAssets, str2, row2);
                    rowAssets.SetCPASC_RT_FILE_NAMENull();
                }
                if (!rowAssets.IsCPASO_FILE_NAMENull())
                {
                    DataSet1.OR_DOCUMENT_TYPERow row3 = this.dm.tableDocumentType.FindByDevCode("PasportObject");
                    string str3 = rowAssets.CPASO_FILE_NAME;
                    this.WorkFile(rowAssets, str3, row3);
                    rowAssets.SetCPASO_FILE_NAMENull();
                }
                this.dm.UpdateDS();
            }
            catch (Exception exception)
            {
                Logger.LogException("Ошибка: " + exception.Message, exception);
                // Any failure discards all unsaved dataset changes, including cleared names, while
                // files already copied stay on disk.
                this.dm.getDataSet1().RejectChanges();
            }
        }

        private void WorkFile(DataSet1.CP_ASSETS_OBJECTRow rowAssets, string fileName, DataSet1.OR_DOCUMENT_TYPERow rowFileType)
        {
            string path = Path.Combine(this.pathScanCopy, fileName);
            FileInfo info = new FileInfo(path);
            if (info.Exists)
            {
                string[] strArray = fileName.Split(new char[] { '_' });
                // The name needs at least three underscore-separated parts, e.g. "a_b_report.pdf"
                // stores "report.pdf"; fewer throws and is caught in WorkRow.
                string str4 = strArray[2];
                Guid guid = Guid.NewGuid();
                string str5 = string.Format("{0}_{1}_{2}", guid.ToString(), this.scanCopy.getFileAliasByType(rowFileType.dev_code), info.Extension);
                string destFileName = Path.Combine(this.pathScanCopy, str5);
                info.CopyTo(destFileName, true);
                DataSet1.OR_DOCUMENT_DOCRow row = this.dm.tableDocumentDoc.NewOR_DOCUMENT_DOCRow();
                row.CP_ASSETS_OBJECTRow = rowAssets;
                row.OR_DOCUMENT_TYPERow = rowFileType;
                row.ORDCD_FILE_NAME = str4;
                row.IE_GUID = guid;
                this.dm.tableDocumentDoc.Rows.Add(row);
                // The record is saved before the original is moved, so a save failure leaves the
                // source file in place.
                this.dm.UpdateDS();
                string str6 = Path.Combine(this.pathScanCopy, "Copy");
                if (!Directory.Exists(str6))
                {
                    Directory.CreateDirectory(str6);
                }
                string str7 = Path.Combine(str6, fileName);
                info.CopyTo(str7, true);
                info.Delete();
            }
        }
    }
}
