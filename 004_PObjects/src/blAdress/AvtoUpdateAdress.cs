/*
 * Links old-style address records to address-classifier (FIAS) objects by setting each address
 * row's AF_ADDOBJ_ID. LoadData reads one XML export twice: once into the division-to-object
 * mapping table and once into the street-to-object mapping table. A static flag then stops it from
 * reloading once both reads succeed. Start resolves one address through its division GUID, plus
 * its street name when a street is set, to find a mapping row and then the classifier row with
 * that GUID, and finally rebuilds the full address string. UpdateByID and both UpdateALL overloads
 * call Start and then make a single CommitAdress call, because Start itself does not call
 * CommitAdress.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace PObjects.blAdress
{
    internal class AvtoUpdateAdress
    {
        /// <summary>
        /// Shared by every static method; the mapping tables that Start queries through
        /// getTable_dsSync are the same named tables that LoadData fills.
        /// </summary>
        private static DM dm = DM.getInstance();
        private DataSet1.OR_ADRESSDataTable tableAdress = dm.getDataSet1().OR_ADRESS;

        /// <summary>
        /// Set only after both tables have been read, so a missing file or any exception leaves it
        /// false and a later call tries again.
        /// </summary>
        private static bool isLoad = false;

        /// <summary>
        /// Подгрузка таблиц с вязми со старых адресов на адресный классификатор (ФИАС)
        /// </summary>
        /// <param name="file">Файл с выгрузкой</param>
        public static void LoadData(string file)
        {
            if (!isLoad)
            {
                Logging.Logger.LogDegug("Загружаем данные, соответствие старых адресов и адресов (ФИАС)");
                try
                {
                    FileInfo fi = new FileInfo(file);
                    if (fi.Exists)
                    {
                        try
                        {
                            var n = dm.tableAtdAddObj.TableName;
                            string s;

                            // Two passes over the same file: with i = 0 it reads into the division
                            // mapping table, then n is switched so that i = 1 reads into the
                            // street mapping table. Each pass opens a new reader because the
                            // previous one has been consumed.
                            for (int i = 0; i <= 1; i++)
                            {
                                // With DTD processing prohibited and no resolver, a file that
                                // contains a DTD makes the reader throw instead of being
                                // processed.
                                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
                                using (XmlReader reader = XmlReader.Create(file, settings))
                                {
                                    dm.getTable_dsSync(n).ReadXml(reader);
                                }

                                s = string.Format("{0}: {1}", n, dm.getTable_dsSync(n).Rows.Count);
                                Logging.Logger.LogDegug(s);

                                n = dm.tableStreetAddObj.TableName;
                            }

                            isLoad = true;
                        }
                        catch (System.FormatException f)
                        {
                            // Only format errors are caught here; any other exception leaves the
                            // method after the finally block has logged completion.
                            MessageBox.Show(f.StackTrace);
                        }
                    }
                }
                finally
                {
                    Logging.Logger.LogDegug("Завершили загрузку.");
                }
            }
            else
            {
                Logging.Logger.LogDegug("Данные, соответствие адресов, старых и ФИАС уже загружены");
            }
        }


        /// <summary>
        /// Попытка заполнения данных из таблиц соответствия 
        /// </summary>
        /// <param name="adressID">ID записи адреса</param>
        public static void UpdateByID(int adressID)
        {
            // Start logs its own failures and does not rethrow them, so the commit runs even when
            // no classifier object was found.
            Start(adressID);
            dm.CommitAdress();
        }

        /// <summary>
        /// Мероприятия по поиску записи классификатора 
        /// </summary>
        /// <param name="ID">ID записи адреса</param>
        private static void Start(int ID)
        {
            string errOrMess = "Не удалось найти соответствие между старым адресом и ФИАС.";

            // Looked up by primary key in the address table.
            DataRow rowAdress = dm.getDataSet1().Tables[dm.tableAdress.TableName].Rows.Find(ID);
            try
            {
                DataRow street = null;
                DataRow atd = null;

                // Street and division are both optional: a DBNull key leaves the matching variable
                // null, which selects a different branch below.
                if (rowAdress[dm.tableAdress.ORSTR_IDColumn] != DBNull.Value)
                {
                    street = dm.getDataSet1().Tables[dm.tableStreet.TableName].Rows.Find(Convert.ToInt32(rowAdress[dm.tableAdress.ORSTR_IDColumn]));
                }

                if (rowAdress[dm.tableAdress.ORADT_IDColumn] != DBNull.Value)
                {
                    atd = dm.getDataSet1().Tables[dm.tableAtd.TableName].Rows.Find(Convert.ToInt32(rowAdress[dm.tableAdress.ORADT_IDColumn]));
                }

                // Without a division row no classifier ID is assigned, but the full address is
                // still rebuilt at the end.
                if (atd != null)
                {
                    string GUID = "";

                    GUID = atd["IE_GUID"].ToString();

                    if (street != null)
                    {
                        // For a street named Lenina and division GUID G the filter reads
                        // ORSTR_NAME = 'Lenina' and ORADT_ID_GUID = 'G', so a street name is
                        // matched only within its own division.
                        string filter = string.Format("ORSTR_NAME = '{0}' and ORADT_ID_GUID = '{1}' ", street[dm.tableStreet.ORSTR_NAMEColumn.ColumnName], GUID);

                        // находим запись в таблице соответствия.
                        var rowCodeJoin_Adress = dm.getTable_dsSync(dm.tableStreetAddObj.TableName).Select(filter);

                        // With several candidates, each one is looked up in the classifier and any
                        // whose SHORTNAME is "ул" is written to the address. If two qualify, the
                        // later one in Select order overwrites the first, and if none qualifies an
                        // exception is thrown.
                        if (rowCodeJoin_Adress.Length > 1)
                        {
                            bool isErr = true;
                            // определяем улица или нет, если нашли, то ID по GUID нужно положить атрибутику адреса
                            foreach (DataRow row in rowCodeJoin_Adress)
                            {
                                var s = dm.getDataSet1().Tables[dm.tableAddObj.TableName].Select(string.Format("IE_GUID = '{0}'", row[dm.tableStreetAddObj.AF_ADDOBJ_ID_GUIDColumn.ColumnName].ToString()));

                                if (s[0][dm.tableAddObj.SHORTNAMEColumn.ColumnName].ToString().Equals("ул"))
                                {
                                    rowAdress[dm.tableAdress.AF_ADDOBJ_IDColumn] = Convert.ToInt32(s[0][dm.tableAddObj.IDColumn.ColumnName]);
                                    isErr = false;
                                }
                            }
                            if (isErr)
                            {
                                throw new Exception(string.Format(errOrMess + " Больше одной записи ({0})", rowCodeJoin_Adress.Length.ToString()));
                            }
                        }
                        else if (rowCodeJoin_Adress.Length == 0)
                        {
                            throw new Exception(errOrMess + " Не нашли запись ");
                        }
                        else
                        {
                            var s = dm.getDataSet1().Tables[dm.tableAddObj.TableName].Select(string.Format("IE_GUID = '{0}'", rowCodeJoin_Adress[0][dm.tableStreetAddObj.AF_ADDOBJ_ID_GUIDColumn.ColumnName].ToString()));

                            if (s.Length > 0)
                            {
                                rowAdress[dm.tableAdress.AF_ADDOBJ_IDColumn] = Convert.ToInt32(s[0][dm.tableAddObj.IDColumn.ColumnName]);
                            }
                            else
                            {
                                throw new Exception(errOrMess + " Не нашли в данных ");
                            }
                        }
                    }
                    else
                    {
                        // With no street, the address maps to the division itself, and exactly one
                        // mapping row must exist; zero rows or several rows raise an exception.
                        var row_atdAddObj = dm.getTable_dsSync(dm.tableAtdAddObj.TableName).Select(string.Format("ORADT_ID_GUID = '{0}'", GUID));

                        if (row_atdAddObj.Length > 1)
                        {
                            throw new Exception(string.Format(errOrMess + " Больше одной записи ({0})", row_atdAddObj.Length.ToString()));
                        }
                        else if (row_atdAddObj.Length == 0)
                        {
                            throw new Exception(errOrMess + " Не нашли запись ");
                        }
                        else
                        {
                            var rowAdress_ = dm.getDataSet1().Tables[dm.tableAddObj.TableName].Select(string.Format("IE_GUID = '{0}'", row_atdAddObj[0][dm.tableAtdAddObj.AF_ADDOBJ_ID_GUIDColumn.ColumnName].ToString()));
                            if (rowAdress_.Length > 0)
                            {
                                rowAdress[dm.tableAdress.AF_ADDOBJ_IDColumn] = Convert.ToInt32(rowAdress_[0][dm.tableAddObj.IDColumn.ColumnName]);
                            }
                            else
                            {
                                throw new Exception(errOrMess + " Не нашли в данных ");
                            }
                        }
                    }
                }
                // Reached only when no exception was thrown, so a failed match leaves the stored
                // full address unchanged.
                rowAdress[dm.tableAdress.ADR_FULL_ADRESSColumn] = GlobalFunc.Get_strFullAdress(rowAdress);
            }
            catch (Exception e)
            {
                // Errors are logged with the address note appended and are not rethrown, which
                // lets the batch callers go on to the next address.
                Logging.Logger.LogException(e.Message + " (" + rowAdress[dm.tableAdress.ORADR_NOTE_ADRColumn] + ").");
            }
        }

        /// <summary>
        /// Мероприятия по поиску записи классификатора (для текущей сессии)
        /// </summary>
        public static void UpdateALL()
        {
            foreach (DataRow rowAssets in dm.getDataSet1().Tables[dm.getDataSet1().CP_ASSETS_OBJECT.TableName].Rows)
            {
                var rowAdres = rowAssets.GetParentRow("FK_ObjAdr");
                // Only addresses that have no classifier ID yet are processed. An address shared
                // by several assets is skipped after its first successful match, because its ID is
                // set by then.
                if (rowAdres != null && rowAdres[dm.tableAdress.AF_ADDOBJ_IDColumn] == DBNull.Value)
                {
                    Start(Convert.ToInt32(rowAdres[dm.tableAdress.ORADR_ADRESS_IDColumn]));
                }
            }
            // One commit after the whole loop covers every row that Start changed.
            dm.CommitAdress();
        }

        /// <summary>
        /// Мероприятия по поиску записи классификатора
        /// </summary>
        /// <param name="rowDoc">Документ</param>
        public static void UpdateALL(DataSet1.OR_DOCUMENTRow rowDoc)
        {
            foreach (DataSet1.OR_DOCUMENT_LISTRow rowLst in rowDoc.GetOR_DOCUMENT_LISTRows())
            {
                DataSet1.OR_ADRESSRow rowAdres = rowLst.OR_ADRESSRow;
                // Same null-ID rule as the parameterless overload, applied to the addresses listed
                // in one document.
                if (rowAdres != null && rowAdres.IsAF_ADDOBJ_IDNull())
                {
                    Start(rowAdres.ORADR_ADRESS_ID);
                }
            }
            dm.CommitAdress();
        }

    }
}
