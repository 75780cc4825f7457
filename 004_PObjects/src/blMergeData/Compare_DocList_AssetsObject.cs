/*
 * Compares a document-list row (DataSet1.OR_DOCUMENT_LIST) with its linked assets-object row,
 * column by column, and records each differing column as a row in the document-list update table.
 * The constructor fixes which columns are checked and what display text each one gets. Comapre
 * first clears the earlier difference rows for the same ORDOL_ID. It then walks that column list,
 * decides for each column whether the two values differ, and writes a new/old pair of text values
 * for every difference. Lookup columns are stored as text from a parent row, and the address
 * column as its full address string, with all work done on the tables reached through
 * DM.getInstance().
 */
using System;
using System.Data;
using System.Collections.Generic;
using Logging;
using PObjects.Utils;

namespace PObjects.blMergeData
{
    /// <summary>
    /// One instance holds one comparison list and can serve Comapre for any number of document-list
    /// rows, because Comapre only reads listColumns and never changes it.
    /// </summary>
    class Compare_DocList_AssetsObject
    {
        /// <summary>
        /// Columns checked by Comapre, in the order their difference rows are added. Each entry's
        /// column name is used as an index on both the document-list row and the assets row.
        /// </summary>
        List<ColumnsCompare> listColumns;
        /// <summary>
        /// Column names come from the typed tableDocumentList columns, and Comapre indexes the
        /// assets row with those same names. Every listed column must therefore also exist in
        /// CP_ASSETS_OBJECT, or the DataRow indexer throws. The third argument is null for plain
        /// columns and otherwise names a column such as CPPRT_NAME or ORMSU_CODE.
        /// </summary>
        public Compare_DocList_AssetsObject()
        {
            listColumns = new List<ColumnsCompare>();
            DM dm = DM.getInstance();
            // The address column has a null third value, but Comapre picks it out by name. It
            // compares and stores the full address text of the linked OR_ADRESS rows, not the ID.
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.ORADR_ADRESS_IDColumn.ColumnName    , "Адрес объекта ФИАС"                   , null  ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPPRT_IDColumn.ColumnName           , "Тип объекта"                          , "CPPRT_NAME"    ));
            // Several unit columns share ORMSU_CODE. Comapre looks up each one's parent through
            // the relation whose first child column is that specific column, so each resolves
            // through its own relation.
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.ORMSU_AM_CADASTRE_IDColumn.ColumnName, "Кадастр. стоим. ЗУ - ЕИ"             , "ORMSU_CODE"    ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPINF_IMPOSITION_IDColumn.ColumnName , "Наличие наложений: есть/нет"           , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPINF_SURVEYING_IDColumn.ColumnName  , "Наличие межевания: есть/нет"           , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPLCA_IDColumn.ColumnName            , "Категория земель"                     , "CPLCA_NAME"    ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPABR_IDColumn.ColumnName            , "Марка автомобиля"                     , "CPABR_NAME"    ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPAPR_IDColumn.ColumnName            , "Назначение автомобиля"                , "CPAPR_NAME"    ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPAUT_IDColumn.ColumnName            , "Для автономных/бюджетных учреждений"  , "CPAUT_NAME"    ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPPUO_IDColumn.ColumnName            , "Назначение помещения"                 , "CPPUO_NAME"    ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPOBS_IDColumn.ColumnName            , "Вид зарег. права"                     , "CPOBS_NAME"    ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPOBS_RT_IDColumn.ColumnName         , "Вид права собст РТ"                   , "CPOBS_NAME"    ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.ORMSU_ID_SQUAREColumn.ColumnName     , "Площадь общая - ЕИ"                    , "ORMSU_CODE"    ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.ORMSU_ID_SQUARE_HColumn.ColumnName   , "Жилая площадь - ЕИ"                    , "ORMSU_CODE"    ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.ORMSU_ID_AMOUNT_1Column.ColumnName   , "Стоимость перв-восс.- ЕИ"               , "ORMSU_CODE"    ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.ORMSU_ID_AMOUNT_2Column.ColumnName   , "Стоимость остат. - ЕИ"                  , "ORMSU_CODE"    ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.ORMSU_ID_SQUARE_BUILDINGColumn.ColumnName, "Площадь застройки - ЕИ"          , "ORMSU_CODE"    ));
            // From here the entries carry no third value. Text, number and date columns alike go
            // through the type-driven comparison branches in Comapre.
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_INVENTORY_NUMBERColumn.ColumnName        , "Инвентарный номер"                , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_NAMEColumn.ColumnName                    , "Наименование объекта имущества"   , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_CADASTRE_CODEColumn.ColumnName           , "Кадастровый номер"                , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_CADASTRE_AMOUNTColumn.ColumnName         , "Кадастр. стоим. ЗУ"               , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_SURVEYING_DATEColumn.ColumnName          , "Дата межевания"                   , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPSBJ_SURVEYINGColumn.ColumnName               , "Межевая организация"              , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_AVTOColumn.ColumnName                    , "Другие данные о авто: № двиг, № кузова, …", null    ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_GOS_NUMColumn.ColumnName                 , "Госномер авто"                    , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_VINColumn.ColumnName                     , "VIN авто"                         , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_PASS_DATEColumn.ColumnName               , "Технич паспорт: от"               , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_PASS_NUMColumn.ColumnName                , "Технич паспорт: номер"            , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_PASS_SUBColumn.ColumnName                , "Технич паспорт: выдан"            , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_START_DATEColumn.ColumnName              , "Год ввода"                        , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_USAGESColumn.ColumnName                  , "Направление использования"        , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_GO_FLAGColumn.ColumnName                 , "Явл. объектом ГО"                 , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_MONUMENT_FLAGColumn.ColumnName           , "Явл. памятником"                  , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_GO_FLAGColumn.ColumnName                 , "Явл. объектом ГО"                 , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPACA_CAD_NUMColumn.ColumnName                 , "Кадас. паспорт - номер"           , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPACA_CAD_DATEColumn.ColumnName                , "Кадас. паспорт - дата"            , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPACA_CAD_SUBColumn.ColumnName                 , "Кадас. паспорт - выдан"           , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_SQUAREColumn.ColumnName                  , "Площадь общая"                    , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_SQUARE_HColumn.ColumnName                , "Жилая площадь"                    , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_SQUARE_BUILDINGColumn.ColumnName         , "Площадь застройки"                , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPCST_AMOUNT_1Column.ColumnName                , "Стоимость первон.-восст."         , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPCST_DATE_AMOUNT_1Column.ColumnName           , "Стоимость перв-восс-Дата оценки"  , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPCST_AMOUNT_2Column.ColumnName                , "Стоимость остаточная"             , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPCST_DATE_AMOUNT_2Column.ColumnName           , "Стоимость остат - Дата оценки"    , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_TAX_AMOUNTColumn.ColumnName              , "Стоимость годового налога"        , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASC_RT_CODEColumn.ColumnName                 , "Свид. Собст. РТ номер"            , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASC_RT_DATEColumn.ColumnName                 , "Свид. Собст. РТ от"               , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASC_RT_SUBColumn.ColumnName                  , "Свидетельство Собст. РТ выдан"    , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASC_RT_SERIESColumn.ColumnName               , "Свид. Собст. РТ серия"            , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASC_RT_FILE_NAMEColumn.ColumnName            , "Свид. Собст. РТ Файл"             , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASC_CODEColumn.ColumnName                    , "Свид. зарег.праве номер"          , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASC_DATEColumn.ColumnName                    , "Свид. зарег.праве от"             , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASC_SUBColumn.ColumnName                     , "Свид. зарег.праве выдан"          , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASC_SERIESColumn.ColumnName                  , "Свид. зарег.праве серия"          , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASC_FILE_NAMEColumn.ColumnName               , "Свид. зарег. праве Файл"          , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPOEF_VALUE_KColumn.ColumnName                 , "Группа капитальности"             , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPOEF_VALUE_IZColumn.ColumnName                , "Износ в процентах"                , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPOEF_VALUE_NColumn.ColumnName                 , "Используется по назначению"       , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_KOLVOColumn.ColumnName                   , "Количество, шт."                  , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPOEF_VALUE_MColumn.ColumnName                 , "Материал постройки"              , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPOEF_VALUE_OBColumn.ColumnName                , "Объем, м3"                        , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPOEF_VALUE_PRColumn.ColumnName                , "Протяженность, м"                 , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPOEF_VALUE_FColumn.ColumnName                 , "Фундамент"                        , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPOEF_VALUE_ETColumn.ColumnName                , "Этажность"                        , null            ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_FILE_NAMEColumn.ColumnName               , "Файл"                             , null            ));
            // For this entry to get filled-in values in the foreign-key branch, a DataSet relation
            // whose first child column is CPOKF_ID must exist on each of the two tables.
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPOKF_IDColumn.ColumnName                      , "Группы ОКОФ (виды основных фондов)" , "CPOKF_NAME"  ));
            listColumns.Add(new ColumnsCompare(dm.tableDocumentList.CPASO_USE_PERIODColumn.ColumnName              , "Срок полезного использования по объекту" , null     ));


        }

        /// <summary>
        /// Takes one document-list row that has ORDOL_ID set. Returns after only logging when no
        /// assets row is linked. Otherwise it rebuilds every difference row for that ORDOL_ID and
        /// then calls dm.UpdateDS(). Exceptions are not caught here; they reach the caller after
        /// the exit log line.
        /// </summary>
        public void Comapre(DataSet1.OR_DOCUMENT_LISTRow rowDocList) 
        {
            // The try/finally only pairs the entry and exit debug log lines, so both are written
            // on the early return and on any exception.
            try
            {
                Logger.LogDegug("Comapre -->");
                DataSet1.CP_ASSETS_OBJECTRow rowAssets = rowDocList.CP_ASSETS_OBJECTRow;
                // This return happens before the old difference rows are deleted. Earlier records
                // for this ORDOL_ID stay as they are, and UpdateDS is not called.
                if (rowAssets == null) { return; }
                DM dm = DM.getInstance();
                int ordl_id = Convert.ToInt32(rowDocList[dm.tableDocumentList.ORDOL_IDColumn]);
                // Selects prior difference rows for the same document-list row with a filter such
                // as "ORDOL_ID = 42". The ID is an integer, so no quoting is needed.
                DataSet1.OR_DOCUMENT_LIST_UPDATERow[] rowsUpd = (DataSet1.OR_DOCUMENT_LIST_UPDATERow[])dm.tableDocumentListUpd.Select(dm.tableDocumentListUpd.ORDOL_IDColumn.ColumnName + " = " + ordl_id);
                // Deleting these first makes each call replace the stored differences instead of
                // adding to them. Delete removes rows still in the Added state outright and marks
                // the others as Deleted.
                foreach (DataSet1.OR_DOCUMENT_LIST_UPDATERow delRow in rowsUpd)
                {
                    delRow.Delete();
                }
                // For each column, hasDiff starts true and is cleared only when both sides are
                // DBNull or when equal non-null values are found.
                foreach (ColumnsCompare tmp in listColumns)
                {
                    bool hasDiff = true;
                    // The type is read from the document-list table only. A match also needs the
                    // assets column to hold the same CLR type, because boxed Equals across types
                    // (Int32 5 against Decimal 5) returns false.
                    Type tp = rowDocList.Table.Columns[tmp.ColumnName].DataType;
                    // DBNull.Value is a single shared instance, so reference == on the boxed
                    // values works as the null test.
                    if ((rowDocList[tmp.ColumnName] == System.DBNull.Value) && (rowAssets[tmp.ColumnName] == System.DBNull.Value))
                    {
                        hasDiff = false;
                    }
                    else if ((rowDocList[tmp.ColumnName] != System.DBNull.Value) && (rowAssets[tmp.ColumnName] != System.DBNull.Value))
                    {
                        // String.Equals is ordinal and case-sensitive, so "Гараж" and "гараж"
                        // count as different.
                        if (tp.Equals(System.Type.GetType("System.String")))
                        {
                            hasDiff = !rowDocList[tmp.ColumnName].Equals(rowAssets[tmp.ColumnName]);
                        }
                        else if (tp.Equals(System.Type.GetType("System.Int32")))
                        {
                            // The address IDs are not compared. The full address texts of the two
                            // linked OR_ADRESS rows are compared instead, so different IDs with
                            // identical text produce no difference row.
                            if (tmp.ColumnName.Equals("ORADR_ADRESS_ID"))
                            {
                                DataSet1.OR_ADRESSRow rowDocListAdr = rowDocList.OR_ADRESSRow;
                                DataSet1.OR_ADRESSRow rowAssetsAdr = rowAssets.OR_ADRESSRow;
                                bool rowDocList_null = rowDocListAdr.IsADR_FULL_ADRESSNull();
                                bool rowAssetsAdr_null = rowAssetsAdr.IsADR_FULL_ADRESSNull();
                                // When neither linked address has full text, the column is skipped
                                // without a record, even if the two IDs differ.
                                if (rowDocList_null && rowAssetsAdr_null) { continue; }
                                if (rowDocList_null || rowAssetsAdr_null)
                                {
                                    hasDiff = true;
                                }
                                else
                                {
                                    hasDiff = !rowDocListAdr.ADR_FULL_ADRESS.Equals(rowAssetsAdr.ADR_FULL_ADRESS);
                                }
                            }
                            else
                            {
                                // Other Int32 columns, lookup IDs included, compare by value.
                                // Boxed 3 equals boxed 3, while 3 against 5 keeps hasDiff true.
                                hasDiff = !rowDocList[tmp.ColumnName].Equals(rowAssets[tmp.ColumnName]);
                            }
                        }
                        else if (tp.Equals(System.Type.GetType("System.Decimal")))
                        {
                            // Decimal equality ignores scale, so 1500.0 and 1500.00 count as
                            // equal.
                            hasDiff = !rowDocList[tmp.ColumnName].Equals(rowAssets[tmp.ColumnName]);
                        }
                        else if (tp.Equals(System.Type.GetType("System.DateTime")))
                        {
                            // DateTime.Equals compares ticks, so a time-of-day difference counts
                            // even when the calendar dates match.
                            hasDiff = !rowDocList[tmp.ColumnName].Equals(rowAssets[tmp.ColumnName]);
                        }
                        else
                        {
                            // Columns of any other type still compare with Equals. The warning
                            // only reports the type name.
                            Logger.LogWarning("Не обработанный тип: " + tp.ToString());
                            hasDiff = !rowDocList[tmp.ColumnName].Equals(rowAssets[tmp.ColumnName]);
                        }
                    }
                    else
                    {
                        // Exactly one side is DBNull. For example, a VIN "X" in the document list
                        // against DBNull in the assets row is a difference.
                        hasDiff = true;
                    }
                    if (hasDiff)
                    {
                        // Console output shows the column name, then the document-list (new) value
                        // and the assets (old) value on indented lines.
                        System.Console.WriteLine(tmp.ColumnName + ": \r\n\t" + rowDocList[tmp.ColumnName] + "\r\n\t" + rowAssets[tmp.ColumnName]);
                        DataSet1.OR_DOCUMENT_LIST_UPDATERow row_OR_DOCUMENT_LIST_UPDATE = dm.tableDocumentListUpd.NewOR_DOCUMENT_LIST_UPDATERow();
                        // ORDOL_ID is converted again from the row. It equals ordl_id used for the
                        // selection above.
                        row_OR_DOCUMENT_LIST_UPDATE.ORDOL_ID = Convert.ToInt32(rowDocList[dm.tableDocumentList.ORDOL_IDColumn]);
                        // FISICAL_NAME gets the physical column name and LOGICAL_NAME the display
                        // text from the constructor.
                        row_OR_DOCUMENT_LIST_UPDATE.FISICAL_NAME = tmp.ColumnName;
                        row_OR_DOCUMENT_LIST_UPDATE.LOGICAL_NAME = tmp.LogicalName;

                        // Address values are stored as full address text, matching how they were
                        // compared. A DBNull ID or a null full address gives a null value on that
                        // side.
                        if (tmp.ColumnName.Equals("ORADR_ADRESS_ID"))
                        {
                            if (rowDocList[tmp.ColumnName] == System.DBNull.Value)
                            {
                                row_OR_DOCUMENT_LIST_UPDATE.SetORDLU_NEW_VALUENull();
                            }
                            else
                            {
                                DataSet1.OR_ADRESSRow rowAdress = rowDocList.OR_ADRESSRow;
                                if (rowAdress.IsADR_FULL_ADRESSNull())
                                {
                                    row_OR_DOCUMENT_LIST_UPDATE.SetORDLU_NEW_VALUENull();
                                }
                                else
                                {
                                    row_OR_DOCUMENT_LIST_UPDATE.ORDLU_NEW_VALUE = rowAdress.ADR_FULL_ADRESS;
                                }
                            }
                            if (rowAssets[tmp.ColumnName] == System.DBNull.Value)
                            {
                                row_OR_DOCUMENT_LIST_UPDATE.SetORDLU_OLD_VALUENull();
                            }
                            else
                            {
                                DataSet1.OR_ADRESSRow rowAdress = rowAssets.OR_ADRESSRow;
                                if (rowAdress.IsADR_FULL_ADRESSNull())
                                {
                                    row_OR_DOCUMENT_LIST_UPDATE.SetORDLU_OLD_VALUENull();
                                }
                                else
                                {
                                    row_OR_DOCUMENT_LIST_UPDATE.ORDLU_OLD_VALUE = rowAdress.ADR_FULL_ADRESS;
                                }
                            }
                        }
                        else if (tmp.isFK())
                        {
                            // For lookup columns, the stored text is the ColumnFk value of the
                            // parent row. For example, a CPPRT_ID of 3 is stored as that parent
                            // row's CPPRT_NAME.
                            if (rowDocList[tmp.ColumnName] == System.DBNull.Value)
                            {
                                row_OR_DOCUMENT_LIST_UPDATE.SetORDLU_NEW_VALUENull();
                            }
                            else
                            {
                                // Scans every DataSet relation for one whose child table is
                                // OR_DOCUMENT_LIST and whose first child column is this column.
                                // Only the first match is used. If none matches, ORDLU_NEW_VALUE
                                // is left at the new row's default.
                                foreach (System.Data.DataRelation dr in rowDocList.Table.DataSet.Relations)
                                {
                                    if (dr.ChildTable.Equals(rowDocList.Table) && dr.ChildColumns[0].Equals(rowDocList.Table.Columns[tmp.ColumnName]))
                                    { System.Data.DataRow dr_Parentrow = rowDocList.GetParentRow(dr.RelationName);
                                        row_OR_DOCUMENT_LIST_UPDATE.ORDLU_NEW_VALUE = dr_Parentrow[tmp.ColumnFk].ToString();
                                        break;
                                    }
                                }
                            }
                            // The old value comes from the assets row in the same way, with a
                            // DBNull ID giving a null old value.
                            if (rowAssets[tmp.ColumnName] == System.DBNull.Value)
                            {
                                row_OR_DOCUMENT_LIST_UPDATE.SetORDLU_OLD_VALUENull();
                            }
                            else
                            {
                                // The search is repeated against relations whose child table is
                                // CP_ASSETS_OBJECT, since the assets row's parents are reached
                                // through that table's own relations.
                                foreach (System.Data.DataRelation dr in rowAssets.Table.DataSet.Relations)
                                {
                                    if (dr.ChildTable.Equals(rowAssets.Table) && dr.ChildColumns[0].Equals(rowAssets.Table.Columns[tmp.ColumnName]))
                                    {
                                        System.Data.DataRow dr_Parentrow = rowAssets.GetParentRow(dr.RelationName);
                                        row_OR_DOCUMENT_LIST_UPDATE.ORDLU_OLD_VALUE = dr_Parentrow[tmp.ColumnFk].ToString();
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Plain columns store ToString() of the raw values. Numbers and dates
                            // are therefore formatted by the current culture, so 1500.5 may be
                            // stored as "1500,5".
                            if (rowDocList[tmp.ColumnName] == System.DBNull.Value)
                            {
                                row_OR_DOCUMENT_LIST_UPDATE.SetORDLU_NEW_VALUENull();
                            }
                            else
                            {
                                row_OR_DOCUMENT_LIST_UPDATE.ORDLU_NEW_VALUE = rowDocList[tmp.ColumnName].ToString();
                            }
                            // The assets side mirrors the document-list side: DBNull gives a null
                            // old value, otherwise its ToString() text.
                            if (rowAssets[tmp.ColumnName] == System.DBNull.Value)
                            {
                                row_OR_DOCUMENT_LIST_UPDATE.SetORDLU_OLD_VALUENull();
                            }
                            else
                            {
                                row_OR_DOCUMENT_LIST_UPDATE.ORDLU_OLD_VALUE = rowAssets[tmp.ColumnName].ToString();
                            }
                        }
                        // Each difference row gets a fresh GUID in IE_GUID, so repeated runs never
                        // reuse identifiers.
                        row_OR_DOCUMENT_LIST_UPDATE.IE_GUID = System.Guid.NewGuid();
                        // Rows are added in listColumns order. Both the deletions and these
                        // additions exist only in the in-memory table until the call below.
                        dm.tableDocumentListUpd.Rows.Add(row_OR_DOCUMENT_LIST_UPDATE);
                    }
                }
                // Called once, after the old rows are deleted and all new difference rows are
                // added for this ORDOL_ID.
                dm.UpdateDS();
            }
            finally
            {
                // Written on every exit path, matching the entry line logged at the start of the
                // try block.
                Logger.LogDegug("Comapre <--");
            }
        }
    }
}
