/*
 * Keeps one typed DataSet1 for the whole program, loads its tables from the open base and saves
 * their changes, and runs plain SQL against that base. Each table is loaded or saved through its
 * generated table adapter, found by reflection from the table name. Plain queries open a new SqlCe
 * connection on each call and take parameters as name/value pairs. The exchange journal writes
 * packages and their files into IE_DOC_PACKAGE and IE_DOC_HEADER, looking up type and status ids
 * by their dev_code. A file row needs the code that insertPack returned for its package.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using Logging;

using PObjects.CommonClass;
using PObjects.DataSet1TableAdapters;
using PObjects.Model;
using PObjects.ModificationDB;
using PObjects.Utils;

namespace PObjects
{
    /// <summary>
    /// Менеджер данных: один набор DataSet1 программы, его загрузка из открытой базы и сохранение,
    /// запросы в таблицы набора и журнал пакетов обмена. Строка подключения читается при каждом
    /// обращении (она меняется при выборе базы ОКПО), поэтому конструктор к базе не обращается.
    /// </summary>
    public class DM
    {
        /// <summary>
        /// Created on the first getInstance call and kept for the life of the process.
        /// </summary>
        private static DM instance;
        private static readonly object lockInstance = new object();

        /// <summary>
        /// The one set shared by every caller: the table properties, NewRow, SaveDocument and the
        /// other saves all work on these same rows.
        /// </summary>
        private readonly DataSet1 ds = new DataSet1();
        /// <summary>
        /// Набор таблиц соответствия старых адресов адресам ФИАС (в базе не хранится)
        /// </summary>
        private readonly DataSet dsSync = new DataSet("dsSync");

        /// <summary>
        /// Private, so getInstance is the only way to get a DM. It does not touch the base, so the
        /// single instance survives a change of database file.
        /// </summary>
        private DM() { }

        public static DM getInstance()
        {
            // The lock keeps two threads that call first at the same moment from each building a
            // DM. Every later call still takes the lock, then returns the stored instance.
            lock (lockInstance)
                return instance ?? (instance = new DM());
        }

        public static DM getDM()
        {
            // Same instance as getInstance.
            return getInstance();
        }

        /// <summary>
        /// Соединение с открытой базой (по текущей строке подключения)
        /// </summary>
        internal static SqlCeConnection CreateConnection()
        {
            // The setting is read again on every call, so a new value is used from the next
            // connection on, without restarting DM.
            return new SqlCeConnection((string)Properties.Settings.Default["Database1ConnectionString"]);
        }

        /// <summary>
        /// Пишет в лог версию программы, файл базы и версию ее обновлений
        /// </summary>
        public static void Version_Info()
        {
            // The version comes from the assembly that holds DM.
            Logger.LogInfo("Версия программы: " + typeof(DM).Assembly.GetName().Version);
            // The connection is disposed when the using block ends, even if logging throws.
            using (SqlCeConnection connect = CreateConnection())
            {
                connect.Open();
                // Logs the update version that Modif_DB reads from this base, next to the last
                // version Modif_DB.LastVersion names.
                Logger.LogInfo(String.Format("База данных: {0}, версия обновлений: {1} (последняя {2})",
                    connect.DataSource, Modif_DB.GetVersion(connect), Modif_DB.LastVersion));
            }
        }

        #region Таблицы набора

        /// <summary>
        /// These properties give out the typed tables of the shared set, not copies, so rows
        /// changed through them are saved by UpdateDS.
        /// </summary>
        public DataSet1.AF_ADDOBJDataTable tableAddObj { get { return ds.AF_ADDOBJ; } }
        public DataSet1.OR_ADRESSDataTable tableAdress { get { return ds.OR_ADRESS; } }
        public DataSet1.OR_ADDRES_TYPEDataTable tableAdresType { get { return ds.OR_ADDRES_TYPE; } }
        public DataSet1.CP_ALLOW_USEDataTable tableAllowUse { get { return ds.CP_ALLOW_USE; } }
        public DataSet1.CP_ASSETS_OBJECTDataTable tableAssetsObject { get { return ds.CP_ASSETS_OBJECT; } }
        public DataSet1.OR_ATDDataTable tableAtd { get { return ds.OR_ATD; } }
        public DataSet1.OR_ATD_ADDOBJDataTable tableAtdAddObj { get { return ds.OR_ATD_ADDOBJ; } }
        public DataSet1.OR_ATFDataTable tableAtf { get { return ds.OR_ATF; } }
        public DataSet1.CP_AUTO_BRANDDataTable tableAutoBrand { get { return ds.CP_AUTO_BRAND; } }
        public DataSet1.CP_AUTONOMOUSDataTable tableAutonomus { get { return ds.CP_AUTONOMOUS; } }
        public DataSet1.CP_AUTO_PURPOSEDataTable tableAutoPurpose { get { return ds.CP_AUTO_PURPOSE; } }
        public DataSet1.CP_LISTDataTable tableCpList { get { return ds.CP_LIST; } }
        public DataSet1.GR_DECISION_TYPEDataTable tableDecisionType { get { return ds.GR_DECISION_TYPE; } }
        public DataSet1.OR_DOCUMENTDataTable tableDocument { get { return ds.OR_DOCUMENT; } }
        public DataSet1.OR_DOCUMENT_DOCDataTable tableDocumentDoc { get { return ds.OR_DOCUMENT_DOC; } }
        public DataSet1.OR_DOCUMENT_LISTDataTable tableDocumentList { get { return ds.OR_DOCUMENT_LIST; } }
        public DataSet1.OR_DOCUMENT_LIST_UPDATEDataTable tableDocumentListUpd { get { return ds.OR_DOCUMENT_LIST_UPDATE; } }
        public DataSet1.OR_DOCUMENT_TYPEDataTable tableDocumentType { get { return ds.OR_DOCUMENT_TYPE; } }
        public DataSet1.IE_DOC_TABLEDataTable tableIEDocTable { get { return ds.IE_DOC_TABLE; } }
        public DataSet1.IE_DOC_TYPEDataTable tableIEDocType { get { return ds.IE_DOC_TYPE; } }
        public DataSet1.IE_SUBJECT_LISTDataTable tableIESubjectList { get { return ds.IE_SUBJECT_LIST; } }
        public DataSet1.CP_LAND_CATEGORYDataTable tableLandCategory { get { return ds.CP_LAND_CATEGORY; } }
        public DataSet1.CP_LEGAL_MODEDataTable tableLegalMode { get { return ds.CP_LEGAL_MODE; } }
        public DataSet1.OR_MESUREMENT_UNITDataTable tableMesurementUnit { get { return ds.OR_MESUREMENT_UNIT; } }
        public DataSet1.CP_OFFICE_TYPEDataTable tableOfficeType { get { return ds.CP_OFFICE_TYPE; } }
        public DataSet1.CP_OKOFDataTable tableOKOF { get { return ds.CP_OKOF; } }
        public DataSet1.CP_PROPERTY_TYPEDataTable tablePropertyType { get { return ds.CP_PROPERTY_TYPE; } }
        public DataSet1.CP_PURPOSE_OBJECTDataTable tablePurposeObject { get { return ds.CP_PURPOSE_OBJECT; } }
        public DataSet1.OR_REGION_CATEGORYDataTable tableRegionCategory { get { return ds.OR_REGION_CATEGORY; } }
        public DataSet1.CP_REQUEST_UPD_TYPEDataTable tableRequestUpdType { get { return ds.CP_REQUEST_UPD_TYPE; } }
        public DataSet1.CP_SIZE_TYPEDataTable tableSizeType { get { return ds.CP_SIZE_TYPE; } }
        public DataSet1.CP_STATUSDataTable tableStatus { get { return ds.CP_STATUS; } }
        public DataSet1.OR_STREETDataTable tableStreet { get { return ds.OR_STREET; } }
        public DataSet1.OR_STREET_ADDOBJDataTable tableStreetAddObj { get { return ds.OR_STREET_ADDOBJ; } }
        public DataSet1.CP_SUBJECTDataTable tableSubject { get { return ds.CP_SUBJECT; } }
        public DataSet1.CP_SUBJECT_CHANGEDataTable tableSubjectChange { get { return ds.CP_SUBJECT_CHANGE; } }
        public DataSet1.OR_TYPE_OBJ_LISTDataTable tableTypeObjList { get { return ds.OR_TYPE_OBJ_LIST; } }

        #endregion

        #region Набор данных

        /// <summary>
        /// Same object as GetDataSet, typed as DataSet1.
        /// </summary>
        public DataSet1 getDataSet1()
        {
            return ds;
        }

        public DataSet GetDataSet()
        {
            return ds;
        }

        /// <summary>
        /// Пустой набор со схемой DataSet1
        /// </summary>
        public DataSet GetNewDataSet()
        {
            // A new, empty set on each call, with no data from the shared set.
            return new DataSet1();
        }

        public DataView CreateDataView(string tableName)
        {
            // The view is built over the shared table, so edits made through it change the rows in
            // the set.
            return new DataView(ds.Tables[tableName]);
        }

        public DataView GetDV(DataTable table)
        {
            return new DataView(table);
        }

        /// <summary>
        /// Новая строка таблицы с уже присвоенным ключом (в таблицу не добавлена)
        /// </summary>
        public DataRow NewRow(string tableName)
        {
            // NewRow only gives the row the table's schema and defaults; it joins the table only
            // through AddRow.
            return ds.Tables[tableName].NewRow();
        }

        public void AddRow(string tableName, DataRow row)
        {
            // Rows.Add throws if the row belongs to another table or is already in this one.
            ds.Tables[tableName].Rows.Add(row);
        }

        /// <summary>
        /// Новый адрес карточки субъекта или объекта, со своим IE_GUID (по нему адрес находит ведомство)
        /// </summary>
        public DataSet1.OR_ADRESSRow CreateAdress()
        {
            // Like NewRow, the row is not added to OR_ADRESS; the caller adds it.
            DataSet1.OR_ADRESSRow row = ds.OR_ADRESS.NewOR_ADRESSRow();
            // A new random Guid on each call, so two addresses never get the same IE_GUID from
            // here.
            row["IE_GUID"] = Guid.NewGuid();
            return row;
        }

        public DataRow GetRow(string tableName, int index)
        {
            // index counts from 0 in the table's Rows collection, rows marked deleted included.
            return ds.Tables[tableName].Rows[index];
        }

        public DataRowCollection GetRows(string tableName)
        {
            return ds.Tables[tableName].Rows;
        }

        public int GetCoutRows(string tableName)
        {
            // The count includes rows marked Deleted that have not yet been saved.
            return ds.Tables[tableName].Rows.Count;
        }

        /// <summary>
        /// Связь таблицы с родителем по колонке columnName, или null
        /// </summary>
        public DataRelation GetParentRelations(DataTable table, string columnName)
        {
            // Only single-column relations can match; composite ones are skipped, and the first
            // match wins.
            foreach (DataRelation relation in table.ParentRelations)
                if (relation.ChildColumns.Length == 1 && relation.ChildColumns[0].ColumnName == columnName)
                    return relation;
            return null;
        }

        public bool HasChangeDataSet()
        {
            // Covers every table of the set, including tables added by fillDataTable.
            return ds.HasChanges();
        }

        /// <summary>
        /// Таблица набора соответствий (со схемой одноименной таблицы DataSet1)
        /// </summary>
        public DataTable getTable_dsSync(string tableName)
        {
            // Clone copies only the schema. The table is made once; later calls return the same
            // table with the rows added so far, and no Update here ever saves it.
            if (!dsSync.Tables.Contains(tableName))
                dsSync.Tables.Add(ds.Tables[tableName].Clone());
            return dsSync.Tables[tableName];
        }

        /// <summary>
        /// Результат запроса - в таблицу набора tableName (прежняя таблица с тем же именем заменяется)
        /// </summary>
        public void fillDataTable(string sql, string tableName)
        {
            // Removing first keeps Tables.Add from throwing on a duplicate name when the same
            // report is loaded again.
            RemoveTable(tableName);
            DataTable table = Query(sql);
            table.TableName = tableName;
            // A plain DataTable, not a DataSet1 type, so TypedTables leaves it out of
            // FillDataSet_1 and UpdateDS.
            ds.Tables.Add(table);
        }

        public void RemoveTable(string tableName)
        {
            // A name that is not in the set is ignored.
            if (ds.Tables.Contains(tableName))
                ds.Tables.Remove(tableName);
        }

        public void removeTable(string tableName)
        {
            RemoveTable(tableName);
        }

        /// <summary>
        /// Результат запроса отчета отдельной таблицей
        /// </summary>
        public DataTable GetDataReport(string sql)
        {
            // Unlike fillDataTable, the table is not added to the set.
            return Query(sql);
        }

        public void WriteXML(string fileName)
        {
            // WriteXml with no mode writes the data without its schema.
            ds.WriteXml(fileName);
        }

        #endregion

        #region Загрузка и сохранение

        /// <summary>
        /// Приводит открытую базу к последней версии
        /// </summary>
        public void InitDB()
        {
            new Modif_DB().IniDB(false);
        }

        /// <summary>
        /// Загружает все таблицы набора из открытой базы
        /// </summary>
        public void FillDataSet_1()
        {
            // Each typed table is filled by its own adapter. Tables added by fillDataTable are
            // left out, as they have no adapter.
            Fill(TypedTables(ds));
        }

        public void FillSetting()
        {
            // Loads only Settings; the other tables keep what they hold.
            Fill(ds.Settings);
        }

        public void FillIESubjectList()
        {
            Fill(ds.IE_SUBJECT_LIST);
        }

        /// <summary>
        /// Строка абонента обмена (первая строка IE_SUBJECT_LIST), или null
        /// </summary>
        public DataSet1.IE_SUBJECT_LISTRow getSubjectList()
        {
            // FirstOrDefault gives null when the table is empty, for example if neither
            // FillIESubjectList nor FillDataSet_1 has run.
            return ds.IE_SUBJECT_LIST.FirstOrDefault();
        }

        /// <summary>
        /// Сохраняет в базе все изменения набора; возвращает число сохраненных строк
        /// </summary>
        public int UpdateDS()
        {
            // Adapters are set for all typed tables. The result is the row count from
            // TableAdapterManager.UpdateAll.
            return Update(ds);
        }

        /// <summary>
        /// Сохраняет в базе изменения другого набора (копии, в которую загружены данные)
        /// </summary>
        public void UpdateObjects(DataSet1 dataSet)
        {
            // The same save as UpdateDS, but for the given set; the row count is dropped.
            Update(dataSet);
        }

        /// <summary>
        /// Сохраняет объекты, их адреса и файлы документов
        /// </summary>
        public void UpdateObjects()
        {
            // Only these three tables get adapters, so changes in the set's other tables stay
            // unsaved.
            Update(ds, ds.CP_ASSETS_OBJECT, ds.OR_ADRESS, ds.OR_DOCUMENT_DOC);
        }

        public void CommitAdress()
        {
            Update(ds, ds.AF_ADDOBJ, ds.OR_ADRESS);
        }

        public void CommitPrObjectAdress()
        {
            Update(ds, ds.CP_ASSETS_OBJECT, ds.OR_ADRESS);
        }

        public void AF_ADDOBJ_UPDATE(DataSet1 dataSet)
        {
            Update(dataSet, dataSet.AF_ADDOBJ);
        }

        public void InsertUpdateStreet()
        {
            Update(ds, ds.OR_STREET);
        }

        /// <summary>
        /// Сохраняет удаление документов, объектов с адресами и очистку субъекта
        /// </summary>
        public void DeleteObject()
        {
            // Dependent tables and CP_SUBJECT go in one save. TableAdapterManager orders the
            // writes by the set's relations, not by this list.
            Update(ds, ds.OR_DOCUMENT, ds.OR_DOCUMENT_LIST, ds.OR_DOCUMENT_LIST_UPDATE, ds.OR_DOCUMENT_DOC,
                ds.CP_SUBJECT_CHANGE, ds.CP_ASSETS_OBJECT, ds.OR_ADRESS, ds.CP_SUBJECT);
        }

        /// <summary>
        /// Сохраняет документ с его позициями, изменениями, файлами и адресами. У неудаленного
        /// документа ставит дату изменения и пересчитывает стоимость по позициям.
        /// </summary>
        public void SaveDocument(DataSet1.OR_DOCUMENTRow row)
        {
            // Fields of a deleted row throw on read and a detached row has no child rows, so such
            // rows are only saved, not recalculated.
            if (row.RowState != DataRowState.Deleted && row.RowState != DataRowState.Detached)
            {
                // Positions are the child rows through the set's relation, so only rows loaded
                // into the set count.
                var positions = row.GetOR_DOCUMENT_LISTRows();
                row["MODIF_DATE"] = DateTime.Now;
                // Null amounts are skipped and no positions give 0. For example, amounts 100, null
                // and 50 give 150. ORDOC_COST_OST is summed the same way from CPCST_AMOUNT_2.
                row["ORDOC_COST_FULL"] = positions.Where(p => !p.IsCPCST_AMOUNT_1Null()).Sum(p => p.CPCST_AMOUNT_1);
                row["ORDOC_COST_OST"] = positions.Where(p => !p.IsCPCST_AMOUNT_2Null()).Sum(p => p.CPCST_AMOUNT_2);
            }
            // Runs for deleted rows too, so a deletion reaches the base.
            SaveDocumentTables();
        }

        /// <summary>
        /// Отмечает документ выгруженным в пакете и сохраняет его
        /// </summary>
        public void ExportDocument(DataSet1.OR_DOCUMENTRow document, int idPack, int countFilesInPack)
        {
            Logger.LogInfo(String.Format("Документ {0} выгружен в пакет {1}, файлов: {2}", document.ORDOC_ID, idPack, countFilesInPack));
            // The date is set in the set first and then written by the save that follows.
            document["EXPORT_DATE"] = DateTime.Now;
            SaveDocumentTables();
        }

        private void SaveDocumentTables()
        {
            // CP_ASSETS_OBJECT is not in this list, so changes to objects are not saved with a
            // document.
            Update(ds, ds.OR_DOCUMENT, ds.OR_DOCUMENT_LIST, ds.OR_DOCUMENT_LIST_UPDATE, ds.OR_DOCUMENT_DOC,
                ds.CP_SUBJECT_CHANGE, ds.OR_ADRESS);
        }

        /// <summary>
        /// Удаляет из лога базы записи уровня level старше даты before
        /// </summary>
        public void DeleteLog(string level, DateTime before)
        {
            // Only rows of exactly that level with a date strictly before the given one are
            // removed.
            Execute("DELETE FROM [Log] WHERE [Level] = @level AND [Date] < @date", "@level", level, "@date", before);
        }

        #endregion

        #region Журнал пакетов обмена (IE_DOC_PACKAGE, IE_DOC_HEADER)

        private const string sqlType = "(SELECT IEETP_ID FROM IE_EVENTS_TYPE WHERE dev_code = @type)";
        private const string sqlStatus = "(SELECT IEEST_ID FROM IE_EVENTS_STATUS WHERE dev_code = @status)";

        private static string TypeCode(TYPE_EXPORT_IMPORT type)
        {
            // The enum member's name is used as the dev_code, for example teiExport gives
            // "teiExport".
            return type.ToString();
        }

        /// <summary>
        /// Состояние пакета (файла) в работе: при выгрузке - подготовка файлов, при загрузке - загрузка
        /// </summary>
        private static string StartCode(TYPE_EXPORT_IMPORT type)
        {
            // Any type other than teiExport counts as a load.
            return type == TYPE_EXPORT_IMPORT.teiExport ? "ExportBeforeSend" : "Load";
        }

        private static string ErrorCode(TYPE_EXPORT_IMPORT type)
        {
            // Any type other than teiExport gets the status "Error".
            return type == TYPE_EXPORT_IMPORT.teiExport ? "ExportError" : "Error";
        }

        /// <summary>
        /// Записывает в журнал новый пакет; возвращает его код (0 - записать не удалось)
        /// </summary>
        public int insertPack(TYPE_EXPORT_IMPORT type, string numPack, int countFiles)
        {
            // Only this journal method catches its errors; the others pass exceptions to the
            // caller.
            try
            {
                // The id is worked out inside the SQL, so this Guid is how the new row is found
                // again.
                Guid guid = Guid.NewGuid();
                string okpo = SettingProgram.Setting.okpo;
                // INSERT ... SELECT with max() over the same table returns one row even on an
                // empty table, so the first package gets id 1, and each later one the last id plus
                // 1. The subject is the largest CPSBJ_ID with this OKPO, or NULL if there is none.
                Execute("INSERT INTO IE_DOC_PACKAGE (IEDPK_ID, NUM_PAK, EVENT_DATETIME, CPSBJ_ID, CPSBJ_OKPO, IEETP_ID, IEEST_ID, IEDPK_COUNT, IE_GUID) " +
                        "SELECT coalesce(max(IEDPK_ID), 0) + 1, @num, @date, (SELECT max(CPSBJ_ID) FROM CP_SUBJECT WHERE CPSBJ_OKPO_CODE = @okpo), @okpo, " +
                        sqlType + ", " + sqlStatus + ", @count, @guid FROM IE_DOC_PACKAGE",
                        "@num", numPack, "@date", DateTime.Now, "@okpo", okpo, "@type", TypeCode(type), "@status", StartCode(type),
                        "@count", countFiles, "@guid", guid);
                // ExecuteScalar gives null if the row is not found, and Convert.ToInt32(null)
                // gives 0.
                return Convert.ToInt32(Scalar("SELECT IEDPK_ID FROM IE_DOC_PACKAGE WHERE IE_GUID = @guid", "@guid", guid));
            }
            catch (Exception ex)
            {
                // Any error is logged and gives 0, the value the summary names for a failed write.
                Logger.LogException("Не удалось записать пакет в журнал: " + numPack, ex);
                return 0;
            }
        }

        public void updatePackStatus(TYPE_EXPORT_IMPORT type, int idPack, int countFiles, string status)
        {
            // status is a dev_code from the caller, written as given.
            Execute("UPDATE IE_DOC_PACKAGE SET IEEST_ID = " + sqlStatus + ", IEDPK_COUNT = @count WHERE IEDPK_ID = @id",
                    "@status", status, "@count", countFiles, "@id", idPack);
        }

        public void updatePackErr(TYPE_EXPORT_IMPORT type, int idPack, int countFiles, string errorNote)
        {
            // The status is always the error code for the type; the count and note are written
            // next to it.
            Execute("UPDATE IE_DOC_PACKAGE SET IEEST_ID = " + sqlStatus + ", IEDPK_COUNT = @count, ERROR_NOTE = @note WHERE IEDPK_ID = @id",
                    "@status", ErrorCode(type), "@count", countFiles, "@note", errorNote, "@id", idPack);
        }

        /// <summary>
        /// Ответ получателя на выгруженный пакет numPack: принят, или с ошибкой (flagCancel)
        /// </summary>
        public void updatePackOtv(string numPack, string text, bool flagCancel)
        {
            // Changes every export package with this number, and only export ones, so an import
            // package with the same number is left as it is.
            Execute("UPDATE IE_DOC_PACKAGE SET IEEST_ID = " + sqlStatus + ", ERROR_NOTE = @note WHERE NUM_PAK = @num AND IEETP_ID = " + sqlType,
                    "@status", flagCancel ? "ReceiverError" : "ReceiverSuccess", "@note", text, "@num", numPack,
                    "@type", TypeCode(TYPE_EXPORT_IMPORT.teiExport));
        }

        /// <summary>
        /// Записывает в журнал файл пакета; возвращает код записи
        /// </summary>
        public int insertHead(TYPE_EXPORT_IMPORT type, int idPack, DataSet1.IE_DOC_TYPERow docType, string fileName)
        {
            // As in insertPack, the new Guid is used to find the row that the SQL numbered.
            Guid guid = Guid.NewGuid();
            // The file's subject is copied from its package row. A package code of 0 matches no
            // package, so the subject becomes NULL.
            Execute("INSERT INTO IE_DOC_HEADER (IEDHR_ID, EVENT_DATETIME, CPSBJ_ID, IEETP_ID, IEEST_ID, FILE_NAME, IEDTP_ID, IE_GUID, IEDPK_ID) " +
                    "SELECT coalesce(max(IEDHR_ID), 0) + 1, @date, (SELECT CPSBJ_ID FROM IE_DOC_PACKAGE WHERE IEDPK_ID = @pack), " +
                    sqlType + ", " + sqlStatus + ", @file, @docType, @guid, @pack FROM IE_DOC_HEADER",
                    "@date", DateTime.Now, "@pack", idPack, "@type", TypeCode(type), "@status", StartCode(type),
                    "@file", fileName, "@docType", docType["IEDTP_ID"], "@guid", guid);
            return Convert.ToInt32(Scalar("SELECT IEDHR_ID FROM IE_DOC_HEADER WHERE IE_GUID = @guid", "@guid", guid));
        }

        /// <summary>
        /// Итог файла пакета: успешно, или ошибка с текстом
        /// </summary>
        public void updHead(TYPE_EXPORT_IMPORT type, int idHead, string errorNote, bool isError)
        {
            // An error gives the type's error code. Otherwise an export gives "ExportSuccess" and
            // a load gives "Success".
            string status = isError ? ErrorCode(type) : type == TYPE_EXPORT_IMPORT.teiExport ? "ExportSuccess" : "Success";
            Execute("UPDATE IE_DOC_HEADER SET IEEST_ID = " + sqlStatus + ", ERROR_NOTE = @note WHERE IEDHR_ID = @id",
                    "@status", status, "@note", errorNote, "@id", idHead);
        }

        /// <summary>
        /// Последний выгружаемый пакет, если он не завершился (в работе или с ошибкой)
        /// </summary>
        public List<DocPackage> getLastPack()
        {
            // Looks only at the export package with the largest id. The list holds that one
            // package if its status is one of the three codes, and is empty otherwise, for example
            // after "ExportSuccess".
            return Packs("SELECT p.IEDPK_ID, p.NUM_PAK FROM IE_DOC_PACKAGE p JOIN IE_EVENTS_STATUS s ON s.IEEST_ID = p.IEEST_ID " +
                         "WHERE s.dev_code IN ('ExportBeforeSend', 'ExportArchive', 'ExportError') AND p.IEDPK_ID = " +
                         "(SELECT max(IEDPK_ID) FROM IE_DOC_PACKAGE WHERE IEETP_ID = " + sqlType + ")",
                         "@type", TypeCode(TYPE_EXPORT_IMPORT.teiExport));
        }

        public List<DocPackage> getListPackExportForDel(int periodDays)
        {
            return PacksForDel(TYPE_EXPORT_IMPORT.teiExport, periodDays);
        }

        public List<DocPackage> getListPackImportForDel(int periodDays)
        {
            return PacksForDel(TYPE_EXPORT_IMPORT.teiImport, periodDays);
        }

        /// <summary>
        /// Пакеты старше periodDays дней, файлы которых еще не удалялись (0 - хранить всегда)
        /// </summary>
        private List<DocPackage> PacksForDel(TYPE_EXPORT_IMPORT type, int periodDays)
        {
            // Zero or less means keep for good, so no query runs.
            if (periodDays <= 0)
                return new List<DocPackage>();
            // The cutoff is now minus periodDays, for example 30 days before the current moment.
            // Packages come oldest id first.
            return Packs("SELECT IEDPK_ID, NUM_PAK FROM IE_DOC_PACKAGE WHERE IEETP_ID = " + sqlType +
                         " AND EVENT_DATETIME < @date AND FILE_DEL_DATE IS NULL ORDER BY IEDPK_ID",
                         "@type", TypeCode(type), "@date", DateTime.Now.AddDays(-periodDays));
        }

        /// <summary>
        /// Отмечает, что файлы пакета удалены
        /// </summary>
        public void updatePack_FileDel(int idPack)
        {
            // Once the date is set, PacksForDel no longer returns this package.
            Execute("UPDATE IE_DOC_PACKAGE SET FILE_DEL_DATE = @date WHERE IEDPK_ID = @id", "@date", DateTime.Now, "@id", idPack);
        }

        private static List<DocPackage> Packs(string sql, params object[] args)
        {
            // A NULL number becomes a null NumPack through the as cast.
            return Query(sql, args).Rows.Cast<DataRow>()
                .Select(r => new DocPackage { IDPack = Convert.ToInt32(r["IEDPK_ID"]), NumPack = r["NUM_PAK"] as string }).ToList();
        }

        /// <summary>
        /// Весь журнал: пакеты с их файлами
        /// </summary>
        public List<LogPack> getLog_Pack()
        {
            // Keyed by package id so each file row can find its package. Add throws if an id
            // repeats.
            var packs = new Dictionary<int, LogPack>();
            foreach (DataRow r in Query("SELECT p.*, t.dev_code AS TypeCode, s.dev_code AS StatusCode FROM IE_DOC_PACKAGE p " +
                                        "LEFT JOIN IE_EVENTS_TYPE t ON t.IEETP_ID = p.IEETP_ID LEFT JOIN IE_EVENTS_STATUS s ON s.IEEST_ID = p.IEEST_ID " +
                                        "ORDER BY p.IEDPK_ID").Rows)
                packs.Add(Convert.ToInt32(r["IEDPK_ID"]), new LogPack
                {
                    IDPack = Convert.ToInt32(r["IEDPK_ID"]), NumPack = r["NUM_PAK"] as string, EventDate = ToDate(r["EVENT_DATETIME"]),
                    Count = r.IsNull("IEDPK_COUNT") ? 0 : Convert.ToInt64(r["IEDPK_COUNT"]), Note = r["ERROR_NOTE"] as string,
                    guid = ToGuid(r["IE_GUID"]), TypeCode = r["TypeCode"] as string, StatusCode = r["StatusCode"] as string
                });
            // Files are added to their packages in IEDHR_ID order.
            foreach (DataRow r in Query("SELECT h.*, t.dev_code AS TypeCode, s.dev_code AS StatusCode, d.IEDTP_CODE, d.IEDTP_NAME FROM IE_DOC_HEADER h " +
                                        "LEFT JOIN IE_EVENTS_TYPE t ON t.IEETP_ID = h.IEETP_ID LEFT JOIN IE_EVENTS_STATUS s ON s.IEEST_ID = h.IEEST_ID " +
                                        "LEFT JOIN IE_DOC_TYPE d ON d.IEDTP_ID = h.IEDTP_ID ORDER BY h.IEDHR_ID").Rows)
            {
                LogPack pack;
                // A file with no package id, or one pointing to a package that is not in the
                // journal, is left out.
                if (!r.IsNull("IEDPK_ID") && packs.TryGetValue(Convert.ToInt32(r["IEDPK_ID"]), out pack))
                    pack.addHead(new LogHead
                    {
                        IDHead = Convert.ToInt32(r["IEDHR_ID"]), GuidXML = ToGuid(r["IE_GUID_XML"]), GuidLoad = ToGuid(r["IE_GUID_LOAD"]),
                        EventDate = ToDate(r["EVENT_DATETIME"]), FileName = r["FILE_NAME"] as string, Note = r["ERROR_NOTE"] as string,
                        guid = ToGuid(r["IE_GUID"]), TypeCode = r["TypeCode"] as string, StatusCode = r["StatusCode"] as string,
                        DocType_Code = r["IEDTP_CODE"] as string, DocType_Name = r["IEDTP_NAME"] as string
                    });
            }
            // The list is built from the dictionary's values, and Dictionary does not promise an
            // order for them.
            return packs.Values.ToList();
        }

        private static Guid ToGuid(object value)
        {
            // A Guid value is used as is and DBNull gives Guid.Empty. Anything else is parsed from
            // its text, and a text that is not a Guid throws FormatException.
            return value is Guid ? (Guid)value : value == DBNull.Value ? Guid.Empty : new Guid(value.ToString());
        }

        private static DateTime ToDate(object value)
        {
            // A NULL date becomes DateTime.MinValue.
            return value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(value);
        }

        #endregion

        #region Списки формы сравнения

        /// <summary>
        /// Таблицы данных, которые сравниваются и объединяются
        /// </summary>
        public List<string> getListTableData()
        {
            // Table names come from the typed tables, so they match the keys of
            // listTable_FiledName.
            return new List<string> { ds.OR_ADRESS.TableName, ds.CP_ASSETS_OBJECT.TableName };
        }

        /// <summary>
        /// Справочники таблиц данных
        /// </summary>
        public List<string> getListTableDic()
        {
            // Every key of listTable_FiledName that is not a data table. With the current lists,
            // only OR_ADRESS drops out, leaving 16 names.
            return listTable_FiledName().Keys.Where(t => !getListTableData().Contains(t)).ToList();
        }

        /// <summary>
        /// Родительская таблица таблиц данных -> ее колонка для показа вместо кода
        /// </summary>
        public Dictionary<string, string> listTable_FiledName()
        {
            // A new dictionary on each call, so a caller may change it without affecting other
            // callers.
            return new Dictionary<string, string>
            {
                { "OR_ADRESS", "ADR_FULL_ADRESS" }, { "AF_ADDOBJ", "AF_PATH" }, { "OR_ADDRES_TYPE", "ORART_NAME" },
                { "OR_ATD", "ORADT_NAME" }, { "OR_STREET", "ORSTR_NAME" }, { "CP_ALLOW_USE", "CPALU_NAME" },
                { "CP_AUTO_BRAND", "CPABR_NAME" }, { "CP_AUTO_PURPOSE", "CPAPR_NAME" }, { "CP_AUTONOMOUS", "CPAUT_NAME" },
                { "CP_LAND_CATEGORY", "CPLCA_NAME" }, { "CP_OBJECT_STATUS", "CPOST_NAME" }, { "CP_OKOF", "CPOKF_NAME" },
                { "CP_PROPERTY_TYPE", "CPPRT_NAME" }, { "CP_PURPOSE_OBJECT", "CPPUO_NAME" }, { "CP_SIZE_TYPE", "CPSIT_NAME" },
                { "CP_STATUS", "CPOBS_NAME" }, { "OR_MESUREMENT_UNIT", "ORMSU_CODE" }
            };
        }

        /// <summary>
        /// Колонка таблиц данных -> ее заголовок (у колонок с заголовком, отличным от имени)
        /// </summary>
        public Dictionary<string, InfoColumn> getListColumnInfo()
        {
            // Keyed by column name alone, so a column name found in both tables keeps the caption
            // from CP_ASSETS_OBJECT, the later table.
            var list = new Dictionary<string, InfoColumn>();
            foreach (string table in getListTableData())
                foreach (DataColumn column in ds.Tables[table].Columns)
                    if (column.Caption != column.ColumnName)
                        list[column.ColumnName] = new InfoColumn { displayNameColumn = column.Caption };
            return list;
        }

        #endregion

        #region Обращение к базе

        /// <summary>
        /// Таблицы DataSet1 набора (без таблиц запросов)
        /// </summary>
        private static DataTable[] TypedTables(DataSet1 dataSet)
        {
            // Generated typed tables are nested classes of DataSet1, so their DeclaringType is
            // DataSet1. A plain DataTable added by fillDataTable is not nested and is skipped.
            return dataSet.Tables.Cast<DataTable>().Where(t => t.GetType().DeclaringType == typeof(DataSet1)).ToArray();
        }

        /// <summary>
        /// Адаптер таблицы DataSet1 по ее имени
        /// </summary>
        private static DataSet1TableAdapter Adapter(string tableName)
        {
            // TableAdapterManager's namespace is the one the adapters are looked up in.
            Type manager = typeof(TableAdapterManager);
            // The type name is built from the table name, for example OR_STREET gives
            // OR_STREETTableAdapter in that namespace. An unknown name makes GetType return null,
            // and CreateInstance then throws.
            return (DataSet1TableAdapter)Activator.CreateInstance(manager.Assembly.GetType(manager.Namespace + "." + tableName + "TableAdapter"));
        }

        /// <summary>
        /// Загружает таблицы набора из базы
        /// </summary>
        private static void Fill(params DataTable[] tables)
        {
            foreach (DataTable table in tables)
            {
                DataSet1TableAdapter adapter = Adapter(table.TableName);
                // Fill is called by reflection because each adapter declares its own Fill, typed
                // for its own table.
                adapter.GetType().GetMethod("Fill").Invoke(adapter, new object[] { table });
            }
        }

        /// <summary>
        /// Сохраняет в базе изменения таблиц tables набора (всех, если не заданы) одной транзакцией
        /// </summary>
        private static int Update(DataSet1 dataSet, params DataTable[] tables)
        {
            // A new manager on each save, so only the adapters set below take part.
            var manager = new TableAdapterManager();
            // The manager's property has the same name as the adapter type, for example
            // OR_STREETTableAdapter.
            foreach (DataTable table in tables.Length > 0 ? tables : TypedTables(dataSet))
                typeof(TableAdapterManager).GetProperty(table.TableName + "TableAdapter").SetValue(manager, Adapter(table.TableName));
            // UpdateAll writes every table that has an adapter and returns the number of rows
            // changed.
            return manager.UpdateAll(dataSet);
        }

        /// <summary>
        /// Сохраняет настройки (SettingProgram.Save)
        /// </summary>
        internal void SaveSetting()
        {
            // Only the Settings table is written; other pending changes stay in the set.
            Update(ds, ds.Settings);
        }

        private static SqlCeCommand Command(SqlCeConnection connect, string sql, object[] args)
        {
            // args are pairs: even indexes hold a parameter name, odd ones its value. For example
            // "@okpo", null gives @okpo = DBNull.
            SqlCeCommand command = connect.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < args.Length; i += 2)
                command.Parameters.AddWithValue((string)args[i], args[i + 1] ?? DBNull.Value);
            return command;
        }

        private static int Execute(string sql, params object[] args)
        {
            // A new connection for every statement, built from the connection string as it is at
            // that moment and closed when the method returns.
            using (SqlCeConnection connect = CreateConnection())
            using (SqlCeCommand command = Command(connect, sql, args))
            {
                connect.Open();
                return command.ExecuteNonQuery();
            }
        }

        private static object Scalar(string sql, params object[] args)
        {
            using (SqlCeConnection connect = CreateConnection())
            using (SqlCeCommand command = Command(connect, sql, args))
            {
                connect.Open();
                // Gives the first column of the first row, or null when there are no rows.
                return command.ExecuteScalar();
            }
        }

        private static DataTable Query(string sql, params object[] args)
        {
            // The adapter opens the closed connection for Fill and closes it again afterwards.
            using (SqlCeConnection connect = CreateConnection())
            using (var adapter = new SqlCeDataAdapter(Command(connect, sql, args)))
            {
                // A plain DataTable whose columns are made from the query's result.
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        #endregion
    }
}
