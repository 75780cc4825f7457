/*
 * Imports records from XML exports into the in-memory data set held by the DM singleton. LoadData
 * reads a file into a temporary data set that shares DataSet1's schema. It copies streets,
 * addresses, assets objects, documents and subjects into a copy of DataSet1, dropping streets and
 * addresses whose ORADT_ID or ORSTR_ID reference cannot be resolved. It then copies a folder named
 * after the file and hands the copy to dm.UpdateObjects. LoadDataXML walks an XML document table
 * by table, matches each record to stored data by its IE_GUID and translates foreign keys through
 * the parents' IE_GUID values before loading rows with LoadDataRow.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DataSet1 = PObjects.DataSet1;

namespace PObjects
{
    /// <summary>
    /// Holds two data sets built in the constructor: dsTempDataSet receives the file and
    /// dsCopyDataSet collects the accepted rows. A second Load on the same instance fails because
    /// the AF_ADDOBJ_GUID column already exists, and the catch turns that into a false result.
    /// </summary>
    class LoadData
    {
        private DataSet dsTempDataSet;
        private DataSet1.OR_ADRESSDataTable tableAdress;
        /// <summary>
        /// Full copy of DataSet1 with schema and data, so filters over it see both existing rows
        /// and rows imported earlier in the same Load.
        /// </summary>
        private System.Data.DataSet dsCopyDataSet;
        private DM dm;

        public LoadData() {
            dm = DM.getInstance();
            tableAdress = dm.getDataSet1().OR_ADRESS;
            String tmpName = Path.GetTempPath();
            // DataSet.Copy keeps the derived type, so the later cast to DataSet1 in Load holds.
            dsCopyDataSet = dm.getDataSet1().Copy();
            
            // Формирование и сохранение схемы выгружаемой БД
            dsCopyDataSet.WriteXmlSchema(tmpName + "\\StreetSchema.xml");
            // Загрузка схемы выгружаемой БД
            dsTempDataSet = new DataSet();
            // Writing the copy's schema to a temp file and reading it back gives an empty data set
            // with the same tables, columns and keys. ReadXml in Load can then fill it without
            // touching the live data.
            dsTempDataSet.ReadXmlSchema(tmpName + "\\StreetSchema.xml");
        }

        /// <summary>
        /// Clears every column of the first row of the subject table in the copy except CPSBJ_ID,
        /// taking the column names from the named table in the temporary schema. An empty subject
        /// table makes Rows[0] throw.
        /// </summary>
        private void DeleteSubject(string TablName) {
            foreach (DataColumn col in dsTempDataSet.Tables[TablName].Columns) {
                if (col.ColumnName != dm.tableSubject.CPSBJ_IDColumn.ColumnName) {
                    dsCopyDataSet.Tables[dm.tableSubject.TableName].Rows[0][col.ColumnName] = DBNull.Value;
                }
            }
        }

        /// <summary>
        /// Удаление всех объектов
        /// </summary>
        /// <param name="TablName">Имя Таблицы</param>
        private void DeleteObjects(string TablName) {
            // Rows loaded as Unchanged become Deleted but stay in the table, so the change set
            // carries the deletions.
            foreach (DataRow row in dsCopyDataSet.Tables[TablName].Rows) {
                row.Delete();
                row.EndEdit();
            }
        }

        /// <summary>
        /// Загрузака данных из XML
        /// </summary>
        /// <param name="fileInfo">Ифнормация о файле</param>
        /// <returns></returns>
        public Boolean Load(FileInfo fileInfo) {
            try {
                bool isLoad;
                DataView dvAtf;
                DataView dvAtd;
                EnumerableRowCollection<DataSet1.AF_ADDOBJRow> adObjs;
                int id;

                // The column is absent from DataSet1's schema; adding it lets ReadXml keep each
                // address record's AF_ADDOBJ_GUID value for the lookup below.
                dsTempDataSet.Tables[tableAdress.TableName].Columns.Add("AF_ADDOBJ_GUID");
                dsTempDataSet.ReadXml(fileInfo.FullName);
                // dvAtd serves as the lookup for every ORADT_ID check on streets and addresses by
                // resetting its RowFilter.
                dvAtd = dm.CreateDataView(dm.tableAtd.TableName);

                //Proverka street
                String TableName = dm.tableStreet.TableName;
                Console.WriteLine(TableName + " - " + dsTempDataSet.Tables[TableName].Rows.Count);
                foreach (DataRow row in dsTempDataSet.Tables[TableName].Rows) {
                    isLoad = true;
                    // A null ORADT_ID passes; a set one must match a row in dvAtd. For example,
                    // ORADT_ID 5 gives the filter "ORADT_ID = 5", and a count of 0 skips the
                    // street and prints its name.
                    if (row[dm.tableStreet.ORADT_IDColumn.ColumnName] != DBNull.Value) {
                        dvAtd.RowFilter = "ORADT_ID = " + row[dm.tableStreet.ORADT_IDColumn.ColumnName].ToString();
                        if (dvAtd.Count < 1) {
                            isLoad = false;
                            Console.WriteLine(row[dm.tableStreet.ORSTR_NAMEColumn.ColumnName].ToString());
                        }
                    }
                    // ImportRow keeps the row's values and state. A key clash with a street
                    // already in the copy can raise a constraint error, which ends the whole load
                    // in the outer catch.
                    if (isLoad) dsCopyDataSet.Tables[TableName].ImportRow(row);
                }

                // Built after the streets are imported, so address checks accept both the existing
                // streets and those just added from this file.
                dvAtf = new DataView(dsCopyDataSet.Tables[TableName]);

                //Запись адресов
                TableName = tableAdress.TableName;
                Console.WriteLine(TableName + " - " + dsTempDataSet.Tables[TableName].Rows.Count);
                foreach (DataRow row in dsTempDataSet.Tables[TableName].Rows) {
                    isLoad = true;
                    if (row[tableAdress.ORADT_IDColumn.ColumnName] != DBNull.Value) {
                        dvAtd.RowFilter = "ORADT_ID = " + row[tableAdress.ORADT_IDColumn.ColumnName].ToString();
                        if (dvAtd.Count < 1) {
                            isLoad = false;
                            Console.WriteLine("ADT - " + row[tableAdress.ORADR_ADRESS_IDColumn.ColumnName].ToString());
                        }
                    }
                    // An address must pass both the ORADT_ID and the ORSTR_ID checks; failing
                    // either keeps it out and prints its ID behind the reason prefix.
                    if (row[tableAdress.ORSTR_IDColumn.ColumnName] != DBNull.Value) {
                        dvAtf.RowFilter = "ORSTR_ID = " + row[tableAdress.ORSTR_IDColumn.ColumnName].ToString();
                        if (dvAtf.Count < 1) {
                            isLoad = false;
                            Console.WriteLine("STR - " + row[tableAdress.ORADR_ADRESS_IDColumn.ColumnName].ToString() + " - " + row[tableAdress.ORADR_NOTE_ADRColumn.ColumnName].ToString());
                        }
                    }

                    if (isLoad) {
                        try
                        {
                            // The GUID selects AF_ADDOBJ rows whose ID is written into the file
                            // row's AF_ADDOBJ_ID before import. With several matches the last one
                            // wins; with none, the column keeps its file value.
                            if (row["AF_ADDOBJ_GUID"] != DBNull.Value) {
                                Guid g = Guid.Parse(row["AF_ADDOBJ_GUID"].ToString());
                                adObjs = dm.getDataSet1().AF_ADDOBJ.Where(r => r.IE_GUID.Equals(g));

                                foreach (DataSet1.AF_ADDOBJRow F in adObjs) {
                                    id = F.ID;
                                    row[dm.getDataSet1().OR_ADRESS.AF_ADDOBJ_IDColumn.ColumnName] = id;
                                }
                            }
                        }
                        catch (FormatException){
                            // A GUID that does not parse only prints a blank line, and the address
                            // is still imported without the lookup.
                            Console.WriteLine("");
                        }
                        dsCopyDataSet.Tables[TableName].ImportRow(row);
                    }
                }
                // Covers both existing and newly imported addresses, for the address check on
                // assets objects.
                DataView dvAdr = new DataView(dsCopyDataSet.Tables[TableName]);

                //Запись PRObject
                DataSet1.CP_ASSETS_OBJECTDataTable tableAssetsObjects = dm.getDataSet1().CP_ASSETS_OBJECT;
                TableName = tableAssetsObjects.TableName;
                Console.WriteLine(TableName + " - " + dsTempDataSet.Tables[TableName].Rows.Count);
                foreach (DataRow row in dsTempDataSet.Tables[TableName].Rows) {
                    // Unlike streets and addresses, an assets object with an unknown address is
                    // still imported, with ORADR_ADRESS_ID cleared to null.
                    if (row[tableAssetsObjects.ORADR_ADRESS_IDColumn.ColumnName] != DBNull.Value) {
                        dvAdr.RowFilter = tableAdress.ORADR_ADRESS_IDColumn.ColumnName + " = " + row[tableAssetsObjects.ORADR_ADRESS_IDColumn.ColumnName].ToString();
                        if (dvAdr.Count < 1) {
                            row[tableAssetsObjects.ORADR_ADRESS_IDColumn.ColumnName] = DBNull.Value;
                            Console.WriteLine("PRObject - " + row[tableAssetsObjects.CPASO_NAMEColumn.ColumnName].ToString());
                        }
                    }
                    // Records without IE_GUID get a fresh one, so every imported assets object
                    // carries a GUID.
                    if (row[tableAssetsObjects.IE_GUIDColumn.ColumnName] == DBNull.Value) {
                        row[tableAssetsObjects.IE_GUIDColumn.ColumnName] = Guid.NewGuid();
                    }
                    dsCopyDataSet.Tables[TableName].ImportRow(row);
                }

                //Запись Документов
                TableName = dm.getDataSet1().OR_DOCUMENT.TableName;
                Console.WriteLine(TableName + " - " + dsTempDataSet.Tables[TableName].Rows.Count);
                // Documents, and the subjects below, are imported without any reference check.
                foreach (DataRow row in dsTempDataSet.Tables[TableName].Rows) {
                    dsCopyDataSet.Tables[TableName].ImportRow(row);
                }

                //Запись Субъекта (и других субъектов файла: очистка данных удаляет их всех)
                TableName = dm.tableSubject.TableName;
                foreach (DataRow row in dsTempDataSet.Tables[TableName].Rows) {
                    dsCopyDataSet.Tables[TableName].ImportRow(row);
                }

                // Drops the last four characters of the file name, which assumes a dot and a
                // three-letter extension: C:\in\obj1.xml gives C:\in\obj1, passed as the source to
                // CopyAllFiles.
                String path = fileInfo.DirectoryName + "\\" + fileInfo.Name.Substring(0, fileInfo.Name.Length - 4);

                // Files are copied before UpdateObjects runs, so a failing update still leaves
                // them copied.
                GlobalFunc.CopyAllFiles(path, GlobalFunc.GetPath_ScanCopy());
                dm.UpdateObjects((DataSet1)dsCopyDataSet);
                isLoad = true;
                return isLoad;
            }
            catch (Exception ex) {
                // Any exception in the steps above shows the message and returns false; rows
                // already imported stay in dsCopyDataSet.
                ShowMessageDialog.ShowError("Ошибка при загрузки данных.\r\n" + ex.Message, ex, MessageBoxButtons.OK);
                return false;
            }
        }
    }

    /// <summary>
    /// Выгрузка объекта из XML файла
    /// </summary>
    class LoadDataXML
    {
        /// <summary>
        /// Static and shared by all instances, because LoadTabl is static and reaches both the data
        /// set and the SQL lookups through it.
        /// </summary>
        private static DM dm = DM.getInstance();

        private DataSet dsData;

        private System.Xml.XmlDocument xmlDoc;
        private System.Xml.XmlNode root;

        public LoadDataXML() {
            dsData = new DataSet();
        }

        /// <summary>
        /// Загружает Xml-файл и перобразует его в DataSet
        /// </summary>
        /// <param name="filename">имя загружаемого файла</param>
        public void Load(String filename) {
            xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(filename);
            root = xmlDoc.DocumentElement;
            // Elements are addressed with the bk prefix when the root has a namespace; without
            // one, the plain names are used.
            System.Xml.XmlNamespaceManager nsmgr = new System.Xml.XmlNamespaceManager(xmlDoc.NameTable);
            nsmgr.AddNamespace("bk", "http://tempuri.org/Database_2DataSet.xsd");

            // Each row pairs a table name with a code column, and the tables are processed in the
            // listed order.
            String[,] arrTable = {
                {dm.tableAutonomus.TableName,dm.tableAutonomus.CPAUT_CODEColumn.ColumnName},
                {dm.tableLegalMode.TableName,""},
                {dm.tableCpList.TableName,""},
                {dm.getDataSet1().CP_SUBJECT_CHANGE.TableName,dm.getDataSet1().CP_SUBJECT_CHANGE.CPSBJ_OKPO_CODEColumn.ColumnName},
                {dm.tablePropertyType.TableName,dm.tablePropertyType.CPPRT_CODEColumn.ColumnName},
                {dm.tableStatus.TableName,""},
                {dm.tableSubject.TableName,""},
                {dm.tableAdresType.TableName,dm.tableAdresType.ORART_CODEColumn.ColumnName},
                {dm.getDataSet1().OR_ADRESS.TableName,""},
                {dm.tableAtd.TableName,""},
                {dm.tableAtf.TableName,""},
                {dm.getDataSet1().OR_DOCUMENT.TableName,dm.getDataSet1().OR_DOCUMENT.ORDOC_CODEColumn.ColumnName},
                {dm.tableDocumentType.TableName,""},
                {dm.tableMesurementUnit.TableName,dm.tableMesurementUnit.ORMSU_CODEColumn.ColumnName},
                {dm.tableRegionCategory.TableName,""},
                {dm.tableStreet.TableName,""},
                {dm.getDataSet1().CP_ASSETS_OBJECT.TableName,""},
                {dm.tableSizeType.TableName,""}
            };

            // Length counts all 36 cells, so dividing by 2 yields the 18 rows. Only each row's
            // table name is passed on.
            for (int i = 0; i < arrTable.Length / 2; i++) {
                LoadTabl(root, nsmgr, arrTable[i, 0]);
            }
        }

        private String getXPath() {
            return "";
        }

        /// <summary>
        /// Loads every record of one table from the XML into dm's data set. Each record is matched
        /// to a stored row by IE_GUID and its foreign keys are translated. LoadDataRow then adds or
        /// overwrites the row with its changes accepted.
        /// </summary>
        private static void LoadTabl(System.Xml.XmlNode root, System.Xml.XmlNamespaceManager nsmgr, String tableName) {
            // Only the first key column is used, and a table without a primary key makes
            // PrimaryKey[0] throw.
            String PrimaryKey = dm.GetDataSet().Tables[tableName].PrimaryKey[0].ColumnName;
            String ie_gudColumn = "IE_GUID";
            System.Xml.XmlNodeList xmlData;
            // Without a namespace, only direct children of the root are taken; with one, matching
            // elements at any depth are taken.
            if (root.NamespaceURI.Equals("")) {
                xmlData = root.SelectNodes(tableName);
            }
            else {
                xmlData = root.SelectNodes("descendant::bk:" + tableName, nsmgr);
            }
            String SQL;
            Int32 coutColumn;
            System.Xml.XmlNode xmlCol;

            System.Data.DataColumnCollection coll = dm.GetDataSet().Tables[tableName].Columns;
            coutColumn = coll.Count;
            // arrObj is shared by all records of the table. Each slot is reset to null before its
            // column is read, so values never carry over between records.
            System.Object[] arrObj = new System.Object[coutColumn];
            foreach (System.Xml.XmlNode xmlTable in xmlData) {
                if (root.NamespaceURI.Equals("")) {
                    // Quotes in the GUID are doubled for the SQL literal, so a'b becomes 'a''b'. A
                    // record with no IE_GUID child makes [0] return null, and InnerText then
                    // throws.
                    SQL = "select * from  " + tableName + " where " + ie_gudColumn + "='" + xmlTable.SelectNodes(ie_gudColumn)[0].InnerText.Replace("'", "''") + "'";
                }
                else {
                    SQL = "select * from  " + tableName + " where " + ie_gudColumn + "='" + xmlTable.SelectNodes("descendant::bk:" + ie_gudColumn, nsmgr)[0].InnerText.Replace("'", "''") + "'";
                }

                // Tmp holds the stored row with the same GUID, if there is one. The finally below
                // removes it even when a column fails.
                dm.fillDataTable(SQL, "Tmp");
                try {
                    for (int i = 0; i < coll.Count; i++) {
                        arrObj[i] = null;
                        if (root.NamespaceURI.Equals("")) {
                            xmlCol = xmlTable.SelectSingleNode(coll[i].ColumnName);
                        }
                        else {
                            xmlCol = xmlTable.SelectSingleNode("descendant::bk:" + coll[i].ColumnName, nsmgr);
                        }
                        if (xmlCol != null) {
                            if (!xmlCol.Name.Equals(PrimaryKey)) {
                                String valueCol = xmlCol.InnerText;
                                // For each parent relation on this column, the file value is a key
                                // local to the file. The parent record with that key is found in
                                // the file, its IE_GUID is read, and the key stored under that
                                // GUID replaces the value. For example, ORSTR_ID 7 in the file, a
                                // file street with ORSTR_ID 7 and GUID G, and a stored street with
                                // GUID G and ORSTR_ID 42 give 42.
                                foreach (System.Data.DataRelation Rel in dm.GetDataSet().Tables[tableName].ParentRelations) {
                                    if (Rel.ChildColumns[0].ColumnName == coll[i].ColumnName) {
                                        System.Xml.XmlNode xmlGUID;
                                        if (root.NamespaceURI.Equals("")) {
                                            xmlGUID = root.SelectSingleNode(Rel.ParentTable.TableName + "[" + Rel.ParentColumns[0].ColumnName + "='" + valueCol + "' ]");
                                        }
                                        else {
                                            xmlGUID = root.SelectSingleNode("descendant::bk:" + Rel.ParentTable.TableName + "[descendant::bk:" + Rel.ParentColumns[0].ColumnName + "='" + valueCol + "' ]", nsmgr);
                                        }
                                        // A parent absent from the file leaves the column empty, as in the package loader.
                                        if (xmlGUID == null) {
                                            valueCol = null;
                                            break;
                                        }
                                        if (root.NamespaceURI.Equals("")) {
                                            valueCol = xmlGUID.SelectSingleNode(ie_gudColumn).InnerText;
                                        }
                                        else {
                                            valueCol = xmlGUID.SelectSingleNode("descendant::bk:" + ie_gudColumn, nsmgr).InnerText;
                                        }

                                        // The temporary ID table is removed in finally so the next
                                        // lookup can reuse the name.
                                        dm.fillDataTable("select " + Rel.ParentColumns[0].ColumnName + " from " + Rel.ParentTable.TableName + " where " + ie_gudColumn + " = '" + valueCol.Replace("'", "''") + "'", "ID");
                                        try {
                                            valueCol = dm.GetRow("ID", 0)[Rel.ParentColumns[0].ColumnName].ToString();
                                        }
                                        finally {
                                            dm.RemoveTable("ID");
                                        }
                                    }
                                }
                                // Decimal text in the file uses a dot; the dot is swapped for a
                                // comma before the row converts the string.
                                if (coll[i].DataType == Type.GetType("System.Decimal")) {
                                    valueCol = valueCol.Replace(".", ",");
                                }
                                arrObj[i] = valueCol;
                            }
                            else {
                                // When a stored row shares the GUID, its key is reused so
                                // LoadDataRow overwrites that row. Otherwise the key slot stays
                                // null and a new row is added.
                                if (dm.GetCoutRows("Tmp") > 0) {
                                    arrObj[i] = Convert.ToInt32(dm.GetRow("Tmp", 0)[PrimaryKey]);
                                }
                            }
                        }
                    }
                    // Passing true accepts the changes, leaving the row Unchanged.
                    dm.GetDataSet().Tables[tableName].LoadDataRow(arrObj, true);
                }
                finally {
                    dm.RemoveTable("Tmp");
                }
            }
        }
    }
}
