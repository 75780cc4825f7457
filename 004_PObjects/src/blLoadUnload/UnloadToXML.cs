/*
 * Writes data rows to XML exchange files, one file per call of a public Unload method. Each call
 * creates a fresh XmlDocument in the shared xmlDoc field and gives it a Message root with version,
 * GUID, subject and document-type attributes. It then adds a MetaData section built by FillMD and
 * a Body filled through UnloadTable and UnloadRows, and saves the file under path. A head record
 * is inserted through DM before the work and updated afterwards with success or with the error
 * text, and the error is then rethrown. In the body, foreign-key values are replaced by the parent
 * row's IE_GUID, looked up in a dataset snapshot taken at construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using PObjects;

namespace PObjects.blLoadUnload
{
    internal class UnloadToXML
    {
        public const string formatDate = "yyyyMMddHHmmss";
        /// <summary>
        /// Snapshot of DM's dataset copied in the constructor; FK lookups search it, so rows added
        /// to the live dataset afterwards are not found.
        /// </summary>
        private DataSet dsOrigenal;
        private DM dm;
        private string path;
        /// <summary>
        /// Used by FillMD, UnloadTable and UnloadRows; each public method replaces it first, so
        /// calls on one instance must not run at the same time.
        /// </summary>
        private XmlDocument xmlDoc;
        private SettingProgram setting;

        /// <summary>
        /// Takes the dataset snapshot once; every file this instance writes goes into the folder
        /// given here.
        /// </summary>
        public UnloadToXML(string path) {
            dm = DM.getInstance();
            dsOrigenal = dm.getDataSet1().Copy();

            setting = SettingProgram.Setting;
            this.path = path;
        }

        /// <summary>
        /// Выгружает строки одной таблице
        /// </summary>
        /// <param name="row">выгружаемая строка</param>
        /// <param name="xmlBody">в какой объект XML</param>
        /// <param name="listIgnor_Columns">список колонок которые не выгружаются</param>
        /// <param name="listFKColumn">Словарь первичных ключей</param>
        private void UnloadRows(DataRow row, XmlNode xmlBody, List<string> listIgnor_Columns, Dictionary<string, DataRelation> listFKColumn)
        {
            // Appends one element named after the upper-cased table, with a child for each
            // exported non-null column; null values produce no child at all, so an absent element
            // means null.
            XmlElement xmlElement;
            string columnText = "";
            string expression;
            DataTable table = row.Table;
            //создаем узел документа
            XmlNode xmlRow = xmlDoc.CreateElement(table.TableName.ToUpper());
            foreach (DataColumn column in table.Columns) {
                // The table must have a primary key; only its first column is left out.
                if (!table.PrimaryKey[0].ColumnName.Equals(column.ColumnName)) { //не надо в результат добавлять PrimaryKey
                    if (column.Expression == null || column.Expression.Equals(string.Empty)) { // не надо в результат добавлять вычисляемые поля
                        if (!listIgnor_Columns.Contains(column.ColumnName)) { // если колонка не входит в список игнорируемых
                            Type type = column.DataType;
                            if (!row.IsNull(column))
                            {
                                columnText = row[column].ToString();
                                // Decimal text follows the current culture, so "12,5" becomes
                                // "12.5".
                                if (type == Type.GetType("System.Decimal")) { // в числах разделителем является точка а не запятая
                                    columnText = columnText.Replace(",", ".");
                                }
                                if (type == Type.GetType("System.Guid")) { // приводим к нормальному Guid (убираем {})
                                    // Format N gives 32 hex digits without hyphens or braces.
                                    columnText = Guid.Parse(columnText).ToString("N");
                                }
                                // создаем узел для колонки
                                xmlElement = xmlDoc.CreateElement(column.ColumnName.ToUpper());
                                // для внешнего ключа выгружаем GUID родительской записи
                                if (!columnText.Equals("") && !column.ColumnName.Equals(dm.getDataSet1().CP_ASSETS_OBJECT.CPASO_FILE_NAMEColumn.ColumnName)
                                    && listFKColumn.ContainsKey(column.ColumnName))
                                {
                                    // Reached for a non-empty FK value in any column other than
                                    // CPASO_FILE_NAME; the parent row is searched by its first key
                                    // column in the snapshot, and its IE_GUID replaces the value.
                                    DataRelation dataRelation = listFKColumn[column.ColumnName];

                                    // The key value is placed unquoted in the Select expression.
                                    expression = string.Format("{0} = {1}", dataRelation.ParentColumns[0].ColumnName, columnText);

                                    DataTable tableOrigenal = dsOrigenal.Tables[dataRelation.ParentTable.TableName];
                                    DataRow[] findRows = tableOrigenal.Select(expression); // ищем по значение в родительской таблице

                                    // With several matches a warning is logged and the first match
                                    // is used; with none, a warning is logged and the raw key
                                    // value is written.
                                    if (findRows.Length > 0)
                                    {
                                        if (findRows.Length > 1)
                                            Logging.Logger.LogWarning(String.Format("При выгрузки данных в XML обноружилось, что в таблице {0} имеется задвоение по IE_GUID", dataRelation.ParentTable.TableName));
                                        // выгружаем значение GUID
                                        string guid = "";
                                        try
                                        {
                                            // A null IE_GUID becomes the text "null", which
                                            // Guid.Parse rejects, so the FormatException is logged
                                            // and rethrown and this file's export fails.
                                            guid = findRows[0]["IE_GUID"] == DBNull.Value ? "null" : findRows[0]["IE_GUID"].ToString();
                                            columnText = Guid.Parse(guid).ToString("N");
                                        }
                                        catch (FormatException ex)
                                        {
                                            Logging.Logger.LogException("Нераспознанный формат идентификатора GUID(" + guid + ") в Таблице: "
                                                + tableOrigenal.TableName, ex);
                                            throw ex;
                                        }

                                    }
                                    else
                                        Logging.Logger.LogWarning(String.Format("При выгрузки данных в XML обноружилось, что в таблице {0} не найден значение по FK ", dataRelation.ParentTable.TableName));
                                }
                                xmlElement.InnerText = columnText;
                                xmlRow.AppendChild(xmlElement);

                            }
                        }
                    }
                }
            }
            // если таблица выгружаемой строки OR_DOCUMENT_DOC то вытаскиваем файл с документом
            if (table.TableName.Equals(dm.tableDocumentDoc.TableName))
            {
                // For OR_DOCUMENT_DOC rows, every file in the scan-copy folder whose first 36
                // characters equal this name gets its own ORDCD_DOCUMENT element; a missing folder
                // or no match adds nothing.
                string FileName = ((DataSet1.OR_DOCUMENT_DOCRow)row).getFileName();
                DirectoryInfo dir = new DirectoryInfo(GlobalFunc.GetPath_ScanCopy());
                if (dir.Exists)
                {
                    FileInfo[] infos = dir.GetFiles();
                    foreach (FileInfo info in infos)
                    {
                        if (info.Name.Length >= 36)
                        {
                            string temp = info.Name.Substring(0, 36);
                            if (temp.Equals(FileName))
                            {
                                xmlElement = xmlDoc.CreateElement("ORDCD_DOCUMENT");
                                using (FileStream fileReader = new FileStream(info.FullName, FileMode.Open, FileAccess.Read)) {
                                    string encodedData;
                                    // The whole file is read into one buffer before encoding.
                                    byte[] data = new byte[fileReader.Length];
                                    int len = (int)fileReader.Length, offset = 0;
                                    // Read may return fewer bytes than asked, so reading repeats
                                    // until the buffer is full or the stream ends.
                                    while (len > 0)
                                    {
                                        int read = fileReader.Read(data, offset, len);
                                        if (read == 0)
                                            break;

                                        offset += read;
                                        len -= read;
                                    }
                                    len = data.Length;
                                    // Encoded as Base64 without line breaks and used as the
                                    // element text.
                                    encodedData = Convert.ToBase64String(data, 0, len, Base64FormattingOptions.None);
                                    xmlElement.InnerText = encodedData;
                                }
                                xmlRow.AppendChild(xmlElement);
                            }
                        }
                    }
                }
            }
            // The row element is appended last, after all its column and file children.
            xmlBody.AppendChild(xmlRow);
        }
        
        /// <summary>
        /// Выгружает строки из таблиц
        /// </summary>
        /// <param name="xmlBody">в какое тело XML</param>
        /// <param name="table">из какой таблицы</param>
        /// <param name="rows">какие строки</param>
        /// <param name="listColumns_Ignor">список колонок которых не выгружать</param>
        private void UnloadTable(XmlElement xmlBody, DataTable table, DataRow[] rows, List<string> listColumns_Ignor)
        {
            // An empty row array writes nothing for this table, not even the log line.
            if (rows.Length > 0)
            {
                Logging.Logger.LogDegug(table.TableName + ": " + rows.Length);
                // Maps the first child column of each parent relation to that relation;
                // Dictionary.Add throws if two relations share that column.
                Dictionary<string, DataRelation> listFKColumn = new Dictionary<string, DataRelation>();
                foreach (DataRelation dataRelation in table.ParentRelations)
                    listFKColumn.Add(dataRelation.ChildColumns[0].ColumnName, dataRelation);
                foreach (DataRow row in rows)
                    UnloadRows(row, xmlBody, listColumns_Ignor, listFKColumn);
            }
        }

        private void AddChild(XmlElement Parent, string name, string text)
        {
            XmlElement newChild = xmlDoc.CreateElement("v8msg", name, "http://v8.1c.ru/messages");
            newChild.InnerText = text; Parent.AppendChild(newChild);
        }

        /// <summary>
        /// Создаем и выгружаем пакет выгрузки документа
        /// </summary>
        /// <param name="idPack">IE_PACK.ieeid</param>
        /// <param name="numPack">IE_PACK.ieecode</param>
        /// <param name="guidSubjList">IE_SUBLIST.IESBL_GUID</param>
        /// <param name="document">Документа OR_DOCUMENT</param>
        /// <param name="part">Идентификатор части документа</param>
        /// <param name="rowDocType">Тип документа IE_DOC_TYPE</param>
        public void UnloadDocument(int idPack, string numPack, Guid guidSubjList, DataSet1.OR_DOCUMENTRow document, int part, DataSet1.IE_DOC_TYPERow rowDocType)
        {
            Logging.Logger.LogDegug("Выгрузка данных");
            string formatName = "{0}_{1}_{2}_{3}.xml";
            // Example: numPack "P1", order 3, part 1, code "DOC" give "P1_003_001_DOC.xml".
            string xmlFileName = string.Format(formatName, numPack, rowDocType.IEDTP_ORDER.ToString("000"), part.ToString("000"), rowDocType.IEDTP_CODE);
            string xmlFileNameSign = string.Format("{0}_{1}_{2}_{3}_s.xml", numPack, 
                rowDocType.IEDTP_ORDER.ToString("000"), part.ToString("000"), rowDocType.IEDTP_CODE);
            string pathFile = Path.Combine(path, xmlFileName);
            string pathSignature = Path.Combine(path, xmlFileNameSign);
            // The head is created before the try, so it is updated on both success and failure; a
            // failure in insertHead itself is not recorded in the head.
            int idHead = dm.insertHead(CommonClass.TYPE_EXPORT_IMPORT.teiExport, idPack, rowDocType, xmlFileName);
            try
            {
                xmlDoc = new XmlDocument();

                XmlNode messageNode = xmlDoc.CreateElement("Message");
                XmlAttribute attribute;
                char[] delimiterChars = { '.' };
                string[] versionNumbers = Application.ProductVersion.Split(delimiterChars);
                string majorVer = versionNumbers[0];
                string minorVer = versionNumbers[1];
                attribute = xmlDoc.CreateAttribute("MajorVersion");
                attribute.Value = majorVer;
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("MinorVersion");
                attribute.Value = minorVer;
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("IE_GUID");
                // A new GUID for each file, so two exports of the same data carry different
                // message ids.
                attribute.Value = Guid.NewGuid().ToString("N");
                messageNode.Attributes.Append(attribute);
                
                attribute = xmlDoc.CreateAttribute("Subject");
                attribute.Value = guidSubjList.ToString("N");
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("Doc_Type");
                attribute.Value = rowDocType.IEDTP_CODE;
                messageNode.Attributes.Append(attribute);
                xmlDoc.AppendChild(messageNode);

                List<DataTable> listMetaDataTable = new List<DataTable>();
                listMetaDataTable.Add(dm.tableDocument);
                listMetaDataTable.Add(dm.tableSubjectChange);
                listMetaDataTable.Add(dm.tableDocumentList);
                listMetaDataTable.Add(dm.tableAdress);

                // The same list drives both MetaData and Body, so a column left out of one is left
                // out of the other.
                List<string> listIgnorColumns = new List<string>();
                listIgnorColumns.Add("ORSTR_ID");
                listIgnorColumns.Add("ORADT_ID");
                listIgnorColumns.Add("ORART_ID");
                
                // признаки экспорта
                listIgnorColumns.Add("EXPORT_DATE");
                listIgnorColumns.Add("EXPORT_ACTIVE");
                listIgnorColumns.Add("IS_LOAD");
                

                listIgnorColumns.Add(dm.tableDocumentList.OST_AMOUNT_CALCColumn.ToString());

                // FillMD also adds every computed column it meets to listIgnorColumns, so the list
                // has grown before the body is written.
                FillMD(messageNode, listMetaDataTable.ToArray(), listIgnorColumns);

                XmlElement xmlBody = xmlDoc.CreateElement("Body");
                messageNode.AppendChild(xmlBody);

                List<DataRow> listDocs = new List<DataRow>();
                List<DataRow> listSubChangs = new List<DataRow>();
                List<DataRow> listDocsList = new List<DataRow>();
                List<DataRow> listAddress = new List<DataRow>();

                // The body holds, in order, the document, its subject changes, its lines, then the
                // addresses of both.
                listDocs.Add(document);
                UnloadTable(xmlBody, dm.tableDocument, listDocs.ToArray(), listIgnorColumns);

                //Выгружаем изменения субъекта и адреса субъекта
                foreach (DataSet1.CP_SUBJECT_CHANGERow columnRowChange in document.GetCP_SUBJECT_CHANGERows()) {
                    listSubChangs.Add(columnRowChange);

                    // Addresses are collected without removing duplicates, so an address
                    // referenced by several rows is written once for each reference.
                    if (columnRowChange.OR_ADRESSRow != null)
                        listAddress.Add(columnRowChange.OR_ADRESSRow);
                }
                UnloadTable(xmlBody, dm.tableSubjectChange, listSubChangs.ToArray(), listIgnorColumns);

                //Выгружаем строки документа и адреса строки документа
                foreach (DataSet1.OR_DOCUMENT_LISTRow columnRowDocList in document.GetOR_DOCUMENT_LISTRows())
                {
                    listDocsList.Add(columnRowDocList);

                    if (columnRowDocList.OR_ADRESSRow != null)
                        listAddress.Add(columnRowDocList.OR_ADRESSRow);
                }
                UnloadTable(xmlBody, dm.tableDocumentList, listDocsList.ToArray(), listIgnorColumns);

                //Выгружаем адреса субъекта и строки документа
                UnloadTable(xmlBody, dm.tableAdress, listAddress.ToArray(), listIgnorColumns);

                // Saved only after the whole body is built.
                xmlDoc.Save(pathFile);
                //писем в лог
                dm.updHead(CommonClass.TYPE_EXPORT_IMPORT.teiExport, idHead, null, false);
            }
            catch (Exception ex)
            {
                Logging.Logger.LogException("Ошибка при выгрузки данных", ex);
                // The head gets the error message before the exception goes back to the caller.
                dm.updHead(CommonClass.TYPE_EXPORT_IMPORT.teiExport, idHead, ex.Message, true);
                throw ex;
            }
        }

        /// <summary>
        /// Создаем пакет с документом документов OR_DOCUMENT_DOC
        /// </summary>
        /// <param name="idPack">IE_PACK.ieeid</param>
        /// <param name="numPack">IE_PACK.ieecode</param>
        /// <param name="guidSubjList">IE_SUBLIST.IESBL_GUID</param>
        /// <param name="documentDoc">Документ-документ OR_DOCUMENT_DOC</param>
        /// <param name="part">Идентификатор части документа</param>
        /// <param name="rowDocType">Тип документа IE_DOC_TYPE</param>
        public void UnloadDocumentDoc(int idPack, string numPack, Guid guidSubjList, DataSet1.OR_DOCUMENT_DOCRow documentDoc, int part, DataSet1.IE_DOC_TYPERow rowDocType)
        {
            Logging.Logger.LogDegug("Выгрузка данных");
            // Same file name pattern as UnloadDocument.
            string xmlFileName = string.Format("{0}_{1}_{2}_{3}.xml", numPack, rowDocType.IEDTP_ORDER.ToString("000"), part.ToString("000"), rowDocType.IEDTP_CODE);
            string pathFile = Path.Combine(path, xmlFileName);

            int idHead = dm.insertHead(CommonClass.TYPE_EXPORT_IMPORT.teiExport, idPack, rowDocType, xmlFileName);
            
            try
            {
                xmlDoc = new XmlDocument();

                XmlNode messageNode = xmlDoc.CreateElement("Message");
                XmlAttribute attribute;
                char[] delimiterChars = { '.' };
                string[] versionNumbers = Application.ProductVersion.Split(delimiterChars);
                string majorVer = versionNumbers[0];
                string minorVer = versionNumbers[1];
                attribute = xmlDoc.CreateAttribute("MajorVersion");
                attribute.Value = majorVer;
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("MinorVersion");
                attribute.Value = minorVer;
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("IE_GUID");
                attribute.Value = Guid.NewGuid().ToString("N");
                messageNode.Attributes.Append(attribute);
                
                attribute = xmlDoc.CreateAttribute("Subject");
                attribute.Value = guidSubjList.ToString("N");
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("Doc_Type");
                attribute.Value = rowDocType.IEDTP_CODE;
                messageNode.Attributes.Append(attribute);
                xmlDoc.AppendChild(messageNode);

                List<DataTable> listMetaDataTable = new List<DataTable>();
                // Only OR_DOCUMENT_DOC is described; FillMD adds the extra ORDCD_DOCUMENT entry
                // for the embedded file.
                listMetaDataTable.Add(dm.tableDocumentDoc);

                List<string> listIgnorColumns = new List<string>();
                listIgnorColumns.Add("EXPORT_DATE");
                listIgnorColumns.Add("IS_LOAD");

                FillMD(messageNode, listMetaDataTable.ToArray(), listIgnorColumns);

                XmlElement xmlBody = xmlDoc.CreateElement("Body");
                messageNode.AppendChild(xmlBody);
                
                List<DataRow> listDocs = new List<DataRow>();
                listDocs.Add(documentDoc);
                // UnloadRows embeds this single row's scanned file.
                UnloadTable(xmlBody, dm.tableDocumentDoc, listDocs.ToArray(), listIgnorColumns);

                xmlDoc.Save(pathFile);
                //писем в лог
                dm.updHead(CommonClass.TYPE_EXPORT_IMPORT.teiExport, idHead, null, false);
            }
            catch (Exception ex)
            {
                Logging.Logger.LogException("Ошибка при выгрузки данных", ex);
                dm.updHead(CommonClass.TYPE_EXPORT_IMPORT.teiExport, idHead, ex.Message, true);
                throw ex;
            }
        }

        /// <summary>
        /// Создаем пакет с подпиской и выгружаем
        /// </summary>
        /// <param name="idPack">IE_PACK.ieeid</param>
        /// <param name="numPack">IE_PACK.ieecode</param>
        /// <param name="guidSubjList">IE_SUBLIST.IESBL_GUID</param>
        /// <param name="part">Идентификатор части документа</param>
        public void UnloadIESubject(int idPack, string numPack, Guid guidSubjList, int part)
        {
            Logging.Logger.LogDegug("Выгрузка данных");
            // The document type is found through the IE_DOC_TABLE row that names the subject-list
            // table; at least one such row must exist, and only the first is used.
            DataSet1.IE_DOC_TABLERow[] rows = (DataSet1.IE_DOC_TABLERow[])dm.tableIEDocTable.Select("TAB_NAME = '" + dm.tableIESubjectList.TableName + "'");
            DataSet1.IE_DOC_TABLERow rowDocTable = rows[0];
            DataSet1.IE_DOC_TYPERow rowDocType = rowDocTable.IE_DOC_TYPERow;

            string xmlFileName = string.Format("{0}_{1}_{2}_{3}.xml", numPack, rowDocType.IEDTP_ORDER.ToString("000"), part.ToString("000"), rowDocType.IEDTP_CODE);
            string pathFile = Path.Combine(path, xmlFileName);

            int idHead = dm.insertHead(CommonClass.TYPE_EXPORT_IMPORT.teiExport, idPack, rowDocType, xmlFileName);

            try
            {

                xmlDoc = new XmlDocument();

                XmlNode messageNode = xmlDoc.CreateElement("Message");
                XmlAttribute attribute;
                char[] delimiterChars = { '.' };
                string[] versionNumbers = Application.ProductVersion.Split(delimiterChars);
                string majorVer = versionNumbers[0];
                string minorVer = versionNumbers[1];
                attribute = xmlDoc.CreateAttribute("MajorVersion");
                attribute.Value = majorVer;
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("MinorVersion");
                attribute.Value = minorVer;
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("IE_GUID");
                attribute.Value = Guid.NewGuid().ToString("N");
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("Subject");
                attribute.Value = guidSubjList.ToString("N");
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("Doc_Type");
                // Here Doc_Type is this fixed text rather than IEDTP_CODE, while the file name
                // still uses IEDTP_CODE.
                attribute.Value = "IESUBJECTLIST";
                messageNode.Attributes.Append(attribute);
                xmlDoc.AppendChild(messageNode);

                List<DataTable> listMetaDataTable = new List<DataTable>();
                listMetaDataTable.Add(dm.tableIESubjectList);

                List<string> listIgnorColumns = new List<string>();
                listIgnorColumns.Add("IMP_ACTIVE");
                listIgnorColumns.Add("EXP_ACTIVE");
                listIgnorColumns.Add("IEPRT_ID");
                listIgnorColumns.Add("LAST_EXPORT_DATE");
                listIgnorColumns.Add("EXPORT_DATE");

                FillMD(messageNode, listMetaDataTable.ToArray(), listIgnorColumns);

                XmlElement xmlBody = xmlDoc.CreateElement("Body");
                messageNode.AppendChild(xmlBody);

                List<DataRow> listSubj = new List<DataRow>();
                // выгружаем одну запись, так как у всех территорий одинаковые настройки
                listSubj.Add(dm.tableIESubjectList.Rows[0]);
                UnloadTable(xmlBody, dm.tableIESubjectList, listSubj.ToArray(), listIgnorColumns);

                xmlDoc.Save(pathFile);
                //писем в лог
                dm.updHead(CommonClass.TYPE_EXPORT_IMPORT.teiExport, idHead, null, false);
            }
            catch (Exception ex)
            {
                Logging.Logger.LogException("Ошибка при выгрузки данных", ex);
                dm.updHead(CommonClass.TYPE_EXPORT_IMPORT.teiExport, idHead, ex.Message, true);
                throw ex;
            }
        }

        /// <summary>
        /// Создаем пакет объекты ЕИ и выгружаем
        /// </summary>
        /// <param name="idPack">IE_PACK.ieeid</param>
        /// <param name="numPack">IE_PACK.ieecode</param>
        /// <param name="guidSubjList">IE_SUBLIST.IESBL_GUID</param>
        /// <param name="part">Идентификатор части документа</param>
        /// <param name="rowDocType">Тип документа IE_DOC_TYPE</param>
        public void UnloadAssets(int idPack, string numPack, Guid guidSubjList, int part, DataSet1.IE_DOC_TYPERow rowDocType)
        {
            Logging.Logger.LogDegug("Выгрузка данных");
            int typeCode = Convert.ToInt32(rowDocType.IEDTP_ORDER);
            // The type code serves as both the file name's last part and the Doc_Type attribute.
            string tableName = rowDocType.IEDTP_CODE;

            string xmlFileName = string.Format("{0}_{1}_{2}_{3}.xml", numPack, typeCode.ToString("000"), part.ToString("000"), tableName);
            string pathFile = Path.Combine(path, xmlFileName);

            int idHead = dm.insertHead(CommonClass.TYPE_EXPORT_IMPORT.teiExport, idPack, rowDocType, xmlFileName);

            try
            {

                xmlDoc = new XmlDocument();

                XmlNode messageNode = xmlDoc.CreateElement("Message");
                XmlAttribute attribute;
                char[] delimiterChars = { '.' };
                string[] versionNumbers = Application.ProductVersion.Split(delimiterChars);
                string majorVer = versionNumbers[0];
                string minorVer = versionNumbers[1];
                attribute = xmlDoc.CreateAttribute("MajorVersion");
                attribute.Value = majorVer;
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("MinorVersion");
                attribute.Value = minorVer;
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("IE_GUID");
                attribute.Value = Guid.NewGuid().ToString("N");
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("Subject");
                attribute.Value = guidSubjList.ToString("N");
                messageNode.Attributes.Append(attribute);

                attribute = xmlDoc.CreateAttribute("Doc_Type");
                attribute.Value = rowDocType.IEDTP_CODE;
                messageNode.Attributes.Append(attribute);
                xmlDoc.AppendChild(messageNode);

                List<DataTable> listMetaDataTable = new List<DataTable>();
                listMetaDataTable.Add(dm.tableAssetsObject);

                List<string> listIgnorColumns = new List<string>();

                listIgnorColumns.Add(dm.tableAssetsObject.OST_AMOUNT_CALCColumn.ColumnName);

                FillMD(messageNode, listMetaDataTable.ToArray(), listIgnorColumns);

                XmlElement xmlBody = xmlDoc.CreateElement("Body");
                messageNode.AppendChild(xmlBody);

                // Every row of the assets table is exported except deleted ones, whose values
                // cannot be read.
                DataRow[] rows = new DataRow[dm.tableAssetsObject.Rows.Count];
                dm.tableAssetsObject.Rows.CopyTo(rows, 0);
                rows = rows.Where(r => r.RowState != DataRowState.Deleted).ToArray();

                UnloadTable(xmlBody, dm.tableAssetsObject, rows, listIgnorColumns);

                xmlDoc.Save(pathFile);
                //писем в лог
                dm.updHead(CommonClass.TYPE_EXPORT_IMPORT.teiExport, idHead, null, false);
            }
            catch (Exception ex)
            {
                Logging.Logger.LogException("Ошибка при выгрузки данных", ex);
                dm.updHead(CommonClass.TYPE_EXPORT_IMPORT.teiExport, idHead, ex.Message, true);
                throw ex;
            }
        }

        /// <summary>
        /// Создаем метаданные в XML пакет
        /// </summary>
        /// <param name="xmlMessage">в какой XML пакет делаем метаданные</param>
        /// <param name="tables">список таблиц</param>
        /// <param name="listColumns_Ignor">список колонок которую мы игнорируем</param>
        private void FillMD(XmlNode xmlMessage, DataTable[] tables, List<string> listColumns_Ignor)
        {
            // Writes one element per table and, inside it, one per exported column, with its CLR
            // type name such as System.Int32 and an is_fk value of "True" or "False".
            XmlNode metaData = xmlDoc.CreateElement("MetaData");
            xmlMessage.AppendChild(metaData);
            foreach (DataTable dataTable in tables)
            {
                XmlNode tableMD = xmlDoc.CreateElement(dataTable.TableName.ToUpper());
                metaData.AppendChild(tableMD);
                foreach (DataColumn column in dataTable.Columns)
                {
                    // Ignored columns and the first primary-key column are left out, matching what
                    // UnloadRows skips.
                    if (!listColumns_Ignor.Contains(column.ColumnName) && !dataTable.PrimaryKey[0].ColumnName.Equals(column.ColumnName))
                    {
                        // Computed columns are left out and added to the caller's ignore list,
                        // which changes as a side effect.
                        if (column.Expression != null && !column.Expression.Equals(string.Empty)){
                            listColumns_Ignor.Add(column.ColumnName);
                        }else{
                            Type type = column.DataType;
                            XmlElement xmlElement = xmlDoc.CreateElement(column.ColumnName.ToUpper());
                            XmlAttribute xmlType = xmlDoc.CreateAttribute("type");
                            xmlType.Value = type.ToString();
                            xmlElement.Attributes.Append(xmlType);

                            XmlAttribute xml_is_fk = xmlDoc.CreateAttribute("is_fk");
                            xml_is_fk.Value = bool.FalseString;
                            foreach (DataRelation dataRelation in dataTable.ParentRelations)
                            {
                                // A column counts as FK when it is the first child column of any
                                // parent relation, the same test UnloadTable uses to build its
                                // lookup map.
                                if (dataRelation.ChildColumns[0].ColumnName.Equals(column.ColumnName))
                                {
                                    xml_is_fk.Value = bool.TrueString;
                                    break;
                                }
                            }
                            xmlElement.Attributes.Append(xml_is_fk);
                            tableMD.AppendChild(xmlElement);
                        }
                    }
                }
                // OR_DOCUMENT_DOC gets an extra ORDCD_DOCUMENT entry describing the Base64 file
                // element that UnloadRows adds to its rows.
                if (dataTable.TableName.Equals(dm.tableDocumentDoc.TableName))
                {
                    XmlElement xmlElement = xmlDoc.CreateElement("ORDCD_DOCUMENT");
                    XmlAttribute xmlType = xmlDoc.CreateAttribute("type");
                    xmlType.Value = "System.Byte";
                    xmlElement.Attributes.Append(xmlType);
                    XmlAttribute xml_is_fk = xmlDoc.CreateAttribute("is_fk");
                    xml_is_fk.Value = bool.FalseString;
                    xmlElement.Attributes.Append(xml_is_fk);
                    tableMD.AppendChild(xmlElement);
                }
            }
        }

    }
}
