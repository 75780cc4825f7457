/*
 * Adds copying, validation, duplicate checks and code lookups to the typed DataSet1.
 * CopyFromAssetsObject, CopyFromDocList and FillFromCP_Subject all build new rows through
 * CopyValues and CopyAdress, so every copy gets its own OR_ADRESS row and a fresh IE_GUID instead
 * of sharing the source's. ColumnsFilledIncorrectly holds the fill rules once: Validate on objects
 * turns its result into a row error, and Check_FillData on positions turns it into column errors.
 * DublicateKey joins inventory number, cadastre code and name and drives CheckDublicate and
 * checkCopyObject. The FindBy* table methods are thin casts over the linear FindByValue scan.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PObjects
{
    public partial class DataSet1
    {
        /// <summary>Виды имущества, относящиеся к недвижимому (как в отчете PrintWord)</summary>
        private static readonly string[] NotMovable = { "land", "building", "construction", "room", "incompleted_construction" };

        /// <summary>
        /// Добавляет в заявление позицию, заполненную по объекту учета; у позиции своя копия адреса
        /// </summary>
        public void CopyFromAssetsObject(CP_ASSETS_OBJECTRow rowAssets, OR_DOCUMENTRow rowDocument)
        {
            OR_DOCUMENT_LISTRow row = tableOR_DOCUMENT_LIST.NewOR_DOCUMENT_LISTRow();
            CopyValues(rowAssets, row, "ORADR_ADRESS_ID");
            row.IE_GUID = Guid.NewGuid();
            // Linking the position to its source object is what isEditOKOF and checkCopyObject
            // later rely on.
            row.CP_ASSETS_OBJECTRow = rowAssets;
            row.OR_DOCUMENTRow = rowDocument;
            row.OR_TYPE_OBJ_LISTRow = tableOR_TYPE_OBJ_LIST.getRowUnknow();
            // When the object has no address, CopyAdress returns null and the position stays
            // without one, which ColumnsFilledIncorrectly flags for real estate type codes.
            row.OR_ADRESSRow = CopyAdress(rowAssets.OR_ADRESSRow);
            tableOR_DOCUMENT_LIST.AddOR_DOCUMENT_LISTRow(row);
        }

        /// <summary>
        /// Добавляет в заявление копию позиции (со своей копией адреса)
        /// </summary>
        public void CopyFromDocList(OR_DOCUMENT_LISTRow rowDocList, OR_DOCUMENTRow rowDocument)
        {
            OR_DOCUMENT_LISTRow row = rowDocList.Copy();
            // Столбцы, которых Copy() не переносит
            foreach (string name in new[] { "CPASO_MONUMENT_FLAG", "CPASO_GO_FLAG", "CPOKF_ID", "CPASO_USE_PERIOD", "CPASO_HOUSING_STOCK", "CPASO_INTENDED_USE" })
                row[name] = rowDocList[name];
            // The source position's document link is replaced while its type is kept, and its
            // address is duplicated so later edits to one position's address do not change the
            // other's.
            row.OR_DOCUMENTRow = rowDocument;
            row.OR_TYPE_OBJ_LISTRow = rowDocList.OR_TYPE_OBJ_LISTRow;
            row.OR_ADRESSRow = CopyAdress(rowDocList.OR_ADRESSRow);
            tableOR_DOCUMENT_LIST.AddOR_DOCUMENT_LISTRow(row);
        }

        /// <summary>
        /// Returns null for a null address; otherwise adds a new OR_ADRESS row to the table with
        /// the copied values and a new IE_GUID, and returns it to be linked by the caller.
        /// </summary>
        private OR_ADRESSRow CopyAdress(OR_ADRESSRow rowAdress)
        {
            if (rowAdress == null)
                return null;
            OR_ADRESSRow row = tableOR_ADRESS.NewOR_ADRESSRow();
            CopyValues(rowAdress, row);
            // CopyValues never copies IE_GUID, so the copy receives its own identity here.
            row["IE_GUID"] = Guid.NewGuid();
            tableOR_ADRESS.AddOR_ADRESSRow(row);
            return row;
        }

        /// <summary>
        /// Переносит значения одноименных столбцов, кроме ключа, вычисляемых столбцов, служебных дат,
        /// IE_GUID и перечисленных
        /// </summary>
        private static void CopyValues(DataRow source, DataRow target, params string[] skip)
        {
            // Only the target's columns are walked, so source columns missing in the target are
            // ignored, and target columns missing in the source keep their defaults.
            foreach (DataColumn column in target.Table.Columns)
            {
                string name = column.ColumnName;
                DataColumn sourceColumn = source.Table.Columns[name];
                // Computed columns cannot be assigned, and the primary key is skipped so the new
                // row keeps the key it got on creation; for example, copying an object with skip
                // "ORADR_ADRESS_ID" carries CPASO_NAME over but leaves the key, IE_GUID, the
                // service dates and the address link alone.
                if (sourceColumn == null || sourceColumn.Expression.Length > 0 || column.Expression.Length > 0
                    || Array.IndexOf(target.Table.PrimaryKey, column) >= 0 || Array.IndexOf(skip, name) >= 0
                    || name == "IE_GUID" || name == "MODIF_DATE" || name == "IMPORT_DATE" || name == "EXPORT_DATE")
                    continue;
                // DBNull values are copied as well, so a null in the source clears the target
                // column.
                target[column] = source[sourceColumn];
            }
        }

        /// <summary>
        /// Linear scan returning the first non-deleted row whose column equals value, or null;
        /// deleted rows are skipped because reading their values throws, and value must not be null
        /// since Equals is called on it.
        /// </summary>
        private static DataRow FindByValue(DataTable table, string columnName, object value)
        {
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState != DataRowState.Deleted && value.Equals(row[columnName]))
                    return row;
            }
            return null;
        }

        /// <summary>
        /// Picks the first parent relation whose first child column has the given name; returns
        /// null when there is no such relation or the row has no parent through it.
        /// </summary>
        private static DataRow GetParent(DataRow row, string childColumn)
        {
            foreach (DataRelation relation in row.Table.ParentRelations)
            {
                if (relation.ChildColumns[0].ColumnName == childColumn)
                    return row.GetParentRow(relation);
            }
            return null;
        }

        /// <summary>
        /// Столбцы объекта (или позиции заявления), заполненные некорректно, по правилам проверки
        /// заполнения данных главного окна (Form1, "Проверка данных"); позиции заявления достаточно адреса без объекта ФИАС
        /// </summary>
        private static List<DataColumn> ColumnsFilledIncorrectly(DataRow row)
        {
            // Columns are collected in order: name and type, then the address, then type-specific
            // required fields, then units missing for filled values.
            List<DataColumn> result = new List<DataColumn>();
            DataColumnCollection columns = row.Table.Columns;
            foreach (string name in new[] { "CPASO_NAME", "CPPRT_ID" })
            {
                if (row.IsNull(name))
                    result.Add(columns[name]);
            }
            // The type-specific rules apply only once a property type is chosen.
            if (!row.IsNull("CPPRT_ID"))
            {
                int idPropertyType = (int)row["CPPRT_ID"];
                List<string> required = new List<string>();
                // Types 1 to 5 additionally need an area with its unit; every type except 18 needs
                // the initial cost with its unit.
                if (idPropertyType >= 1 && idPropertyType <= 5)
                    required.AddRange(new[] { "CPASO_SQUARE", "ORMSU_ID_SQUARE" });
                if (idPropertyType != 18)
                    required.AddRange(new[] { "CPCST_AMOUNT_1", "ORMSU_ID_AMOUNT_1" });
                DataRow rowPropertyType = GetParent(row, "CPPRT_ID");
                DataRow rowAdress = GetParent(row, "ORADR_ADRESS_ID");
                // For these type codes an address is required; an object also needs AF_ADDOBJ_ID
                // in its address, while a position passes with any address row. For example, an
                // object with code "ЗУ" whose address lacks AF_ADDOBJ_ID is flagged, but the same
                // data on a position is not.
                if (rowPropertyType != null && Array.IndexOf(new[] { "ПрЗд", "ДрЗд", "ЖилД", "ДетУ", "БО", "Соор", "НезСт", "НП", "ЖП", "ПКН", "ГО", "ЗУ", "П" },
                        rowPropertyType["CPPRT_CODE"]) >= 0 && (rowAdress == null || row is CP_ASSETS_OBJECTRow && rowAdress.IsNull("AF_ADDOBJ_ID")))
                    result.Add(columns["ORADR_ADRESS_ID"]);
                foreach (string name in required)
                {
                    if (row.IsNull(name))
                        result.Add(columns[name]);
                }
            }
            // Значение без единицы измерения
            string[,] pairs = { { "CPASO_SQUARE", "ORMSU_ID_SQUARE" }, { "CPASO_SQUARE_P", "ORMSU_ID_SQUARE_P" }, { "CPASO_SQUARE_V", "ORMSU_ID_SQUARE_V" },
                { "CPASO_SQUARE_H", "ORMSU_ID_SQUARE_H" }, { "CPCST_AMOUNT_1", "ORMSU_ID_AMOUNT_1" }, { "CPCST_AMOUNT_2", "ORMSU_ID_AMOUNT_2" } };
            // Each filled value needs its unit: CPASO_SQUARE_P = 50 with ORMSU_ID_SQUARE_P null
            // adds ORMSU_ID_SQUARE_P, and the Contains check keeps a unit column already added by
            // the required list from appearing twice.
            for (int i = 0; i < pairs.GetLength(0); i++)
            {
                if (!row.IsNull(pairs[i, 0]) && row.IsNull(pairs[i, 1]) && !result.Contains(columns[pairs[i, 1]]))
                    result.Add(columns[pairs[i, 1]]);
            }
            return result;
        }

        /// <summary>
        /// DBNull turns into an empty string in the concatenation, so rows with all three columns
        /// empty share the key "||" and count as duplicates of each other.
        /// </summary>
        private static string DublicateKey(DataRow row)
        {
            return string.Concat(row["CPASO_INVENTORY_NUMBER"], "|", row["CPASO_CADASTRE_CODE"], "|", row["CPASO_NAME"]);
        }

        public partial class CP_AUTONOMOUSDataTable
        {
            /// <summary>
            /// Each FindByDevCode below casts the FindByValue result on dev_code and returns null
            /// when no current row has that code.
            /// </summary>
            public CP_AUTONOMOUSRow FindByDevCode(string devCode) { return (CP_AUTONOMOUSRow)FindByValue(this, "dev_code", devCode); }
        }

        public partial class CP_OFFICE_TYPEDataTable
        {
            public CP_OFFICE_TYPERow FindByDevCode(string devCode) { return (CP_OFFICE_TYPERow)FindByValue(this, "dev_code", devCode); }
        }

        public partial class CP_PROPERTY_TYPEDataTable
        {
            public CP_PROPERTY_TYPERow FindByDevCode(string devCode) { return (CP_PROPERTY_TYPERow)FindByValue(this, "dev_code", devCode); }
        }

        public partial class CP_REQUEST_UPD_TYPEDataTable
        {
            public CP_REQUEST_UPD_TYPERow FindByDevCode(string devCode) { return (CP_REQUEST_UPD_TYPERow)FindByValue(this, "dev_code", devCode); }
        }

        public partial class CP_SIZE_TYPEDataTable
        {
            public CP_SIZE_TYPERow FindByDevCode(string devCode) { return (CP_SIZE_TYPERow)FindByValue(this, "dev_code", devCode); }
        }

        public partial class OR_DOCUMENT_TYPEDataTable
        {
            public OR_DOCUMENT_TYPERow FindByDevCode(string devCode) { return (OR_DOCUMENT_TYPERow)FindByValue(this, "dev_code", devCode); }
        }

        public partial class OR_MESUREMENT_UNITDataTable
        {
            public OR_MESUREMENT_UNITRow FindByDevCode(string devCode) { return (OR_MESUREMENT_UNITRow)FindByValue(this, "dev_code", devCode); }
        }

        public partial class GR_DECISION_TYPEDataTable
        {
            /// <summary>
            /// Despite its name, this method also searches the dev_code column.
            /// </summary>
            public GR_DECISION_TYPERow FindByCode(string devCode) { return (GR_DECISION_TYPERow)FindByValue(this, "dev_code", devCode); }
        }

        public partial class OR_TYPE_OBJ_LISTDataTable
        {
            /// <summary>Вид "Не определен", который получает новая позиция</summary>
            public OR_TYPE_OBJ_LISTRow getRowUnknow() { return (OR_TYPE_OBJ_LISTRow)FindByValue(this, "dev_code", "Unknown"); }
        }

        public partial class CP_SUBJECTDataTable
        {
            /// <summary>
            /// Returns only the first subject with this OKPO code, or null.
            /// </summary>
            public CP_SUBJECTRow FindByOKPO(string okpo) { return (CP_SUBJECTRow)FindByValue(this, "CPSBJ_OKPO_CODE", okpo); }

            /// <summary>
            /// The GUID is written in the "D" format inside the filter string; every matching row
            /// is returned, an empty array when none match.
            /// </summary>
            public CP_SUBJECTRow[] FindByIE_GUID(Guid guid) { return (CP_SUBJECTRow[])Select("IE_GUID = '" + guid.ToString("D") + "'"); }
        }

        public partial class CP_STATUSDataTable
        {
            /// <summary>
            /// Статусы, не удаленные логически; filter добавляется к условию (например, " or CPOBS_ID = 5")
            /// </summary>
            public DataView SelectIsNotLogicalDelete(string filter, string sort)
            {
                // filter is appended right after the condition with no separator, so it must begin
                // with its own operator; an empty string gives only rows whose LOGICAL_DELETE is
                // null or 0, and CurrentRows leaves out deleted rows.
                return new DataView(this, "ISNULL(LOGICAL_DELETE, 0) = 0" + filter, sort, DataViewRowState.CurrentRows);
            }
        }

        public partial class CP_ASSETS_OBJECTRow
        {
            /// <summary>Первоначальная стоимость в рублях (0, если не указана)</summary>
            public decimal Amount_1()
            {
                // A missing unit is treated as id 1 (rubles); for example, 12.5 with unit 2 gives
                // 12 500.
                return IsCPCST_AMOUNT_1Null() ? 0 : CPCST_AMOUNT_1 * Rate(IsORMSU_ID_AMOUNT_1Null() ? 1 : ORMSU_ID_AMOUNT_1);
            }

            /// <summary>Остаточная стоимость в рублях (0, если не указана)</summary>
            public decimal Amount_2()
            {
                return IsCPCST_AMOUNT_2Null() ? 0 : CPCST_AMOUNT_2 * Rate(IsORMSU_ID_AMOUNT_2Null() ? 1 : ORMSU_ID_AMOUNT_2);
            }

            /// <summary>Единицы 1, 2, 3: рубли, тысячи и миллионы рублей</summary>
            private static decimal Rate(int idUnit)
            {
                // Any id other than 2 or 3 yields rate 1.
                return idUnit == 2 ? 1000 : idUnit == 3 ? 1000000 : 1;
            }

            /// <summary>Отмечает объект с некорректно заполненными данными (ошибка строки в таблице)</summary>
            public void Validate()
            {
                // An empty string clears an earlier error; only the fact of an error is stored,
                // not which columns caused it.
                RowError = ColumnsFilledIncorrectly(this).Count > 0 ? "Некорректно заполнены данные" : "";
            }
        }

        public partial class CP_SUBJECT_CHANGERow
        {
            /// <summary>Заполняет изменение данными субъекта; адрес копируется</summary>
            public void FillFromCP_Subject(CP_SUBJECTRow rowSubject)
            {
                // The document, the subject key and the address link are skipped here; the address
                // is set below to a fresh copy, which requires this row's table to belong to a
                // DataSet1.
                CopyValues(rowSubject, this, "ORDOC_ID", "CPSBJ_ID", "ORADR_ADRESS_ID");
                this["IE_GUID"] = Guid.NewGuid();
                OR_ADRESSRow = ((DataSet1)Table.DataSet).CopyAdress(rowSubject.OR_ADRESSRow);
            }
        }

        public partial class OR_ADRESSRow
        {
            /// <summary>Адрес актуален, если адресный объект не указан или его ACTSTATUS пуст или равен 1</summary>
            public bool IsActualAdres()
            {
                // No address object counts as actual; an ACTSTATUS of 1 or null is actual, and any
                // other value is not.
                AF_ADDOBJRow rowAddObj = AF_ADDOBJRow;
                return rowAddObj == null || rowAddObj.IsACTSTATUSNull() || rowAddObj.ACTSTATUS == 1;
            }
        }

        public partial class OR_DOCUMENTRow
        {
            /// <summary>
            /// Returns the first attached document whose type's dev_code matches DevCode exactly
            /// (case-sensitive), or null.
            /// </summary>
            public OR_DOCUMENT_DOCRow GetOR_DOCUMENT_DOCRow(string DevCode)
            {
                foreach (OR_DOCUMENT_DOCRow p in GetOR_DOCUMENT_DOCRows())
                {
                    if (p.OR_DOCUMENT_TYPERow.dev_code.Equals(DevCode))
                        return p;
                }
                return null;
            }

            /// <summary>В заявлении есть объекты недвижимого имущества</summary>
            public bool isIncluded_NotMovableAssets
            {
                get
                {
                    foreach (OR_DOCUMENT_LISTRow row in GetOR_DOCUMENT_LISTRows())
                    {
                        // Positions without a property type are ignored; the first position whose
                        // type code is in NotMovable ends the search with true.
                        if (row.CP_PROPERTY_TYPERow != null && Array.IndexOf(NotMovable, row.CP_PROPERTY_TYPERow["dev_code"]) >= 0)
                            return true;
                    }
                    return false;
                }
            }

            /// <summary>
            /// true, если в позициях нет дубликатов по инвентарному номеру, кадастровому номеру и наименованию
            /// </summary>
            public bool CheckDublicate()
            {
                // Returns false at the first key seen a second time among this application's
                // positions.
                List<string> keys = new List<string>();
                foreach (OR_DOCUMENT_LISTRow row in GetOR_DOCUMENT_LISTRows())
                {
                    string key = DublicateKey(row);
                    if (keys.Contains(key))
                        return false;
                    keys.Add(key);
                }
                return true;
            }

            /// <summary>
            /// true, если позиции не повторяют (по тем же реквизитам) других объектов учета
            /// </summary>
            public bool checkCopyObject(CP_ASSETS_OBJECTDataTable tableAssets)
            {
                foreach (OR_DOCUMENT_LISTRow row in GetOR_DOCUMENT_LISTRows())
                {
                    // The object with the same CPASO_ID, the one the position was copied from, is
                    // excluded: a position from object 7 matching object 7 passes, but matching
                    // object 9 returns false; a position with no CPASO_ID is compared against all
                    // objects.
                    foreach (DataRow rowAssets in tableAssets.Select())
                    {
                        if (!rowAssets["CPASO_ID"].Equals(row["CPASO_ID"]) && DublicateKey(rowAssets) == DublicateKey(row))
                            return false;
                    }
                }
                return true;
            }
        }

        public partial class OR_DOCUMENT_DOCRow
        {
            /// <summary>Имя файла скан-копии в папке скан-копий (начинается с IE_GUID записи)</summary>
            public string getFileName()
            {
                // The name is the IE_GUID in its default "D" text form, without extension.
                return IE_GUID.ToString();
            }
        }

        public partial class OR_DOCUMENT_LISTRow
        {
            /// <summary>Расчетная остаточная стоимость на сегодня по первоначальной стоимости и сроку использования</summary>
            public void Calculate_OstAmountCalc()
            {
                // If any of the three inputs is missing, the result is set to null; otherwise it
                // is computed against the current moment, so the stored value depends on when this
                // is called.
                if (IsCPCST_AMOUNT_1Null() || IsCPASO_USE_PERIODNull() || IsCPCST_DATE_AMOUNT_1Null())
                    SetOST_AMOUNT_CALCNull();
                else
                    OST_AMOUNT_CALC = new Actions.CalculateOstAmount().Execute(CPCST_AMOUNT_1, CPASO_USE_PERIOD, CPCST_DATE_AMOUNT_1, DateTime.Now);
            }

            /// <summary>
            /// Проверка заполнения позиции: некорректно заполненные столбцы получают ошибку
            /// </summary>
            public bool Check_FillData()
            {
                // Errors from an earlier check are cleared first so fixed columns lose their
                // marks; true means no column was flagged.
                ClearErrors();
                List<DataColumn> columns = ColumnsFilledIncorrectly(this);
                foreach (DataColumn column in columns)
                    SetColumnError(column, "Обязательное поле не заполнено");
                return columns.Count == 0;
            }

            /// <summary>
            /// Код ОКОФ и срок использования можно менять, пока у объекта учета они не заданы
            /// </summary>
            public bool isEditOKOF()
            {
                // A position without a linked object, or one whose object has no OKOF code yet,
                // stays editable.
                CP_ASSETS_OBJECTRow rowAssets = CP_ASSETS_OBJECTRow;
                return rowAssets == null || rowAssets.IsNull("CPOKF_ID");
            }
        }
    }
}
