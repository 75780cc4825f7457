using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Logging;
using PObjects.CommonClass;

namespace PObjects.blLoadUnload
{
    /// <summary>
    /// Ошибка загрузки пакета, прерывающая загрузку остальных пакетов
    /// </summary>
    internal class LoadPackageException : Exception
    {
        public LoadPackageException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Загрузка полученного пакета: XML-файлы папки пакета (в том виде, как их пишет UnloadToXML)
    /// записываются в базу. Строка находится по IE_GUID (нет такой - добавляется), внешний ключ
    /// приходит как IE_GUID родительской строки. Каждый файл отмечается в журнале пакетов.
    /// </summary>
    internal class LoadFromXML
    {
        public BackgroundWorker bw;
        private int idPack;
        private string packageDir;
        private DM dm;
        private DataSet1 ds;
        /// <summary>
        /// Строки таблиц по IE_GUID, включая добавленные при загрузке
        /// </summary>
        private Dictionary<DataTable, Dictionary<Guid, DataRow>> rowsByGuid = new Dictionary<DataTable, Dictionary<Guid, DataRow>>();

        public LoadFromXML(int idPack, string packageDir)
        {
            this.idPack = idPack;
            this.packageDir = packageDir;
            dm = DM.getInstance();
            ds = dm.getDataSet1();
        }

        /// <summary>
        /// Загружает все файлы пакета и сохраняет их в базе; при ошибке изменения отменяются,
        /// а результат отменен с текстом ошибки
        /// </summary>
        public ResultatAsyncWork Load()
        {
            ResultatAsyncWork resWork = new ResultatAsyncWork();
            // имя файла: пакет_порядок типа документа_часть_тип, поэтому по имени - по порядку загрузки
            string[] files = Directory.GetFiles(packageDir, "*.xml").OrderBy(f => f).ToArray();
            try
            {
                for (int i = 0; i < files.Length; i++)
                {
                    if (bw != null)
                        bw.ReportProgress(i * 100 / files.Length, "Загрузка файла " + Path.GetFileName(files[i]));
                    LoadFile(files[i]);
                }
                dm.UpdateDS();
            }
            catch (Exception ex)
            {
                Logger.LogException("Ошибка при загрузке пакета " + packageDir, ex);
                ds.RejectChanges();
                resWork.setCancel(ex.Message);
            }
            return resWork;
        }

        private void LoadFile(string file)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(file);
            XmlElement message = xmlDoc.DocumentElement;
            string docType = message.GetAttribute("Doc_Type");
            DataSet1.IE_DOC_TYPERow rowDocType = dm.tableIEDocType.FirstOrDefault(t => docType.Equals(t["IEDTP_CODE"]) || docType.Equals(t["dev_code"]));
            int idHead = rowDocType == null ? 0 : dm.insertHead(TYPE_EXPORT_IMPORT.teiImport, idPack, rowDocType, Path.GetFileName(file));
            try
            {
                XmlNode metaData = message["MetaData"];
                List<KeyValuePair<DataRow, XmlNode>> rows = new List<KeyValuePair<DataRow, XmlNode>>();
                foreach (XmlNode xmlRow in message["Body"].ChildNodes.OfType<XmlElement>())
                {
                    DataTable table = ds.Tables[xmlRow.Name];
                    if (table == null)
                        throw new Exception("Таблица " + xmlRow.Name + " отсутствует в программе");
                    rows.Add(new KeyValuePair<DataRow, XmlNode>(LoadRow(table, xmlRow, metaData[xmlRow.Name]), xmlRow));
                }
                // ссылки - после всех строк файла: родительская строка может идти в файле позже дочерней
                foreach (KeyValuePair<DataRow, XmlNode> item in rows)
                    SetValues(item.Key, item.Value, metaData[item.Value.Name], true);
                if (idHead > 0)
                    dm.updHead(TYPE_EXPORT_IMPORT.teiImport, idHead, null, false);
            }
            catch (Exception ex)
            {
                if (idHead > 0)
                    dm.updHead(TYPE_EXPORT_IMPORT.teiImport, idHead, ex.Message, true);
                throw new Exception("Файл " + Path.GetFileName(file) + ": " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Находит строку по IE_GUID или добавляет новую и заполняет ее колонки, кроме ссылок
        /// </summary>
        private DataRow LoadRow(DataTable table, XmlNode xmlRow, XmlNode metaTable)
        {
            XmlNode xmlGuid = xmlRow["IE_GUID"];
            DataRow row = xmlGuid == null ? null : FindRow(table, new Guid(xmlGuid.InnerText));
            bool isNew = row == null;
            if (isNew)
                row = table.NewRow();
            SetValues(row, xmlRow, metaTable, false);
            if (table.Columns.Contains("IMPORT_DATE"))
                row["IMPORT_DATE"] = DateTime.Now;
            if (isNew)
            {
                table.Rows.Add(row);
                if (xmlGuid != null)
                    rowsByGuid[table][new Guid(xmlGuid.InnerText)] = row;
            }

            // файлы документа приходят в строке OR_DOCUMENT_DOC и кладутся в папку скан-копий
            int number = 0;
            foreach (XmlNode xmlFile in xmlRow.SelectNodes("ORDCD_DOCUMENT"))
            {
                DataSet1.OR_DOCUMENT_DOCRow rowDoc = (DataSet1.OR_DOCUMENT_DOCRow)row;
                string extension = rowDoc.IsNull("ORDCD_FILE_NAME") ? "" : Path.GetExtension(rowDoc["ORDCD_FILE_NAME"].ToString());
                Directory.CreateDirectory(GlobalFunc.GetPath_ScanCopy());
                File.WriteAllBytes(Path.Combine(GlobalFunc.GetPath_ScanCopy(), rowDoc.getFileName() + "_" + ++number + extension),
                    Convert.FromBase64String(xmlFile.InnerText));
            }
            return row;
        }

        /// <summary>
        /// Заполняет колонки строки, описанные в метаданных: ссылки (isFK) или остальные.
        /// Колонка, которой нет в строке XML, пуста.
        /// </summary>
        private void SetValues(DataRow row, XmlNode xmlRow, XmlNode metaTable, bool isFK)
        {
            DataTable table = row.Table;
            foreach (XmlNode metaColumn in metaTable.ChildNodes.OfType<XmlElement>())
            {
                DataColumn column = table.Columns[metaColumn.Name];
                if (column == null || column.ReadOnly || column.Expression != "" || table.PrimaryKey.Contains(column))
                    continue;
                DataRelation relation = column.ColumnName == ds.CP_ASSETS_OBJECT.CPASO_FILE_NAMEColumn.ColumnName ? null
                    : table.ParentRelations.Cast<DataRelation>().FirstOrDefault(r => r.ChildColumns[0] == column);
                if ((relation != null) != isFK)
                    continue;
                XmlNode xmlValue = xmlRow[metaColumn.Name];
                if (xmlValue == null)
                    row[column] = DBNull.Value;
                else if (relation == null)
                    row[column] = ToValue(xmlValue.InnerText, column.DataType);
                else
                {
                    DataRow parent = FindRow(relation.ParentTable, new Guid(xmlValue.InnerText));
                    if (parent == null)
                        Logger.LogWarning(String.Format("При загрузке пакета в таблице {0} не найдена запись с IE_GUID {1}", relation.ParentTable.TableName, xmlValue.InnerText));
                    row[column] = parent == null ? DBNull.Value : parent[relation.ParentColumns[0]];
                }
            }
        }

        private DataRow FindRow(DataTable table, Guid guid)
        {
            Dictionary<Guid, DataRow> rows;
            if (!rowsByGuid.TryGetValue(table, out rows))
            {
                rows = new Dictionary<Guid, DataRow>();
                foreach (DataRow row in table.Rows)
                    if (row.RowState != DataRowState.Deleted && !row.IsNull("IE_GUID"))
                        rows[(Guid)row["IE_GUID"]] = row;
                rowsByGuid.Add(table, rows);
            }
            DataRow found;
            rows.TryGetValue(guid, out found);
            return found;
        }

        /// <summary>
        /// Значение колонки из текста, как его пишет UnloadToXML: Guid без скобок, число с точкой,
        /// остальное - в текущих региональных настройках
        /// </summary>
        private static object ToValue(string text, Type type)
        {
            if (type == typeof(Guid))
                return new Guid(text);
            if (type == typeof(decimal))
                return decimal.Parse(text, CultureInfo.InvariantCulture);
            return Convert.ChangeType(text, type);
        }
    }
}
