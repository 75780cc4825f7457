/*
 * Reads an Excel workbook through COM interop into a DataSet in three passes that must run in this
 * order. First, the sheet named MetaData is read. Each of its columns defines one column of the
 * "data" table: name in row 1, type in row 2, lookup table name in row 3, caption in row 4 and an
 * optional "not null" in row 5. Each list-choice column also gets a lookup table and a relation to
 * it. Next, each lookup table is filled from the sheet bearing its name. Last, the first sheet's
 * rows are converted and added to "data", so parent IDs already exist when the relation
 * constraints check the child rows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Text;

namespace PObjects.Actions
{
    class LoadFromEXCEL
    {
        // Имя таблицы с распарсенными данными.
        public const string tblName_Data = "data";

        // Имена столбцов для словарей в EXCEL.
        public const string clmnName_ID     = "ID";
        public const string clmnName_Name   = "Name";
        public const string clmnName_GUID   = "IE_GUID";

        /// <summary>
        /// Holds the "data" table and every lookup table, and is the object handed out by getData.
        /// </summary>
        private DataSet ds;
        /// <summary>
        /// Lookup table names in first-seen order; it stops a name shared by several columns from
        /// creating a second table and decides which sheets LoadData_1 reads.
        /// </summary>
        private List<string> listTableName_Dic;
        /// <summary>
        /// Maps each list-choice column of "data" to its lookup table so readData can turn cell
        /// text into an ID.
        /// </summary>
        private Dictionary<DataColumn, DataTable> dicTable;

        public LoadFromEXCEL()
        {
            ds                  = new DataSet();
            listTableName_Dic   = new List<string>();
            dicTable            = new Dictionary<DataColumn, DataTable>();
        }

        /// <summary>
        /// Загрузка данных из EXCEL
        /// </summary>
        /// <param name="fileName">Имя фала для загрузки</param>
        public bool Load(String fileName)
        {
            try
            {
                FileInfo fi = new FileInfo(fileName);

                LoadData_1(fi);

                // Runs a full garbage collection once Excel has been quit and its objects are out
                // of scope.
                GC.Collect();

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including the per-cell conversion errors from readData, surfaces as
                // this wrapper with the detail in InnerException, so the method returns true or
                // throws and never returns false.
                throw new Exception("Ошибка при получении данных из Excel.", ex);

            }
        }


        /// <summary>
        /// ЧТЕНИЕ СХЕМЫ
        /// </summary>
        /// <param name="workSheet"></param>
        private void readMetaData(Excel.Worksheet workSheet)
        {
            DataTable dt = new DataTable();
            dt.TableName = tblName_Data;
            ds.Tables.Add(dt);

            Object[,] dataArray = GetArrayData(workSheet);

            // Each sheet column is one data column; the array from Range.Value is 1-based, so i
            // runs from 1 up to and including the upper bound.
            for (int i = 1; i <= dataArray.GetUpperBound(1); i++)
            {
                String clmName      = dataArray[1, i].ToString();
                String clmType      = dataArray[2, i].ToString();
                // Row 3 may be blank for ordinary columns, while blank cells in rows 1, 2 or 4
                // make ToString throw.
                String clmDicName   = dataArray[3, i] != null ? dataArray[3, i].ToString() : null;
                String clmCaption   = dataArray[4, i].ToString();
                // Row 5 is optional: the bound check lets a four-row MetaData sheet work.
                String addInfo      = dataArray.GetUpperBound(0) >= 5 && dataArray[5, i] != null ? dataArray[5, i].ToString() : null;

                Type type = GetType(clmType);

                // True only for the exact text "not null", which then makes the column reject
                // nulls.
                bool bAllowDBNull   = addInfo != null && addInfo.Equals("not null") ? true : false;
                bool bListBox       = clmType.Equals("Выбор из списка") ? true : false;

                DataColumn column = new DataColumn(clmName, type);
                column.Caption = clmCaption;
                if (bAllowDBNull) column.AllowDBNull = false;

                dt.Columns.Add(column);

                if (bListBox)
                {
                    DataTable dt_Dic;
                    // Если ещё не создавали, то создадим.
                    if (!listTableName_Dic.Contains(clmDicName))
                    {
                        listTableName_Dic.Add(clmDicName);

                        dt_Dic = CreateTable(clmDicName);
                        ds.Tables.Add(dt_Dic);
                    }

                    // Runs for every list column, even when the table already existed, so several
                    // columns can share one lookup table.
                    dicTable.Add(column, ds.Tables[clmDicName]);

                    // Формирование связи
                    DataColumn parent = ds.Tables[clmDicName].Columns[clmnName_ID];
                    // The relation name is "data__" plus the column name, e.g. column Region gives
                    // "data__Region". Adding it puts a foreign-key constraint on the column, which
                    // is why lookup rows must be loaded before data rows.
                    DataRelation rel = new DataRelation(dt.TableName + "__" + clmName, parent, column);
                    dt.ParentRelations.Add(rel);
                }
            }
        }

        private Object[,] GetArrayData(Excel.Worksheet workSheet)
        {

            // The last row is found by jumping up from the bottom of column A, and the last column
            // by jumping left along row 1, so only column A and the header row set the block's
            // extent.
            long intLastRowNum = workSheet.Cells[workSheet.Rows.Count, "A"].End[Excel.XlDirection.xlUp].Row;
            int intLastColumnNum = workSheet.Cells[1, workSheet.Columns.Count].End[Excel.XlDirection.xlToLeft].Column;
            string lastcell = workSheet.Cells[intLastRowNum, intLastColumnNum].Address();

            // The Value of a multi-cell range is a 1-based object[,] with null for blank cells.
            Object[,] dataArray = (Object[,])workSheet.Range["A1:" + lastcell].Value;

            return dataArray;
        }

        /// <summary>
        /// Maps the MetaData type text to a CLR type: "Int" and "Выбор из списка" give Int32 (the
        /// latter holds a lookup ID), "Decimal" gives Decimal and "Date" gives DateTime. Any other
        /// text, including a misspelling, falls back to String.
        /// </summary>
        private Type GetType(String strType)
        {
            Type ret = null;
            if (strType.Equals("Int") || strType.Equals("Выбор из списка"))
            {
                ret = Type.GetType("System.Int32");
            }
            else if (strType.Equals("Decimal"))
            {
                ret = Type.GetType("System.Decimal");
            }
            else if (strType.Equals("Date"))
            {
                ret = Type.GetType("System.DateTime");
            }
            else
            {
                ret = Type.GetType("System.String");
            }

            return ret;
        }

        /// <summary>
        /// ЧТЕНИЕ ДАННЫХ
        /// </summary>
        /// <param name="workSheet"></param>
        private void readData(Excel.Worksheet workSheet)
        {
            DataTable dt = ds.Tables[tblName_Data];

            Object[,] dataArray = GetArrayData(workSheet);

            // Row 1 is the header, so data starts at row 2; the bound is inclusive because the
            // array is 1-based.
            for (long index = 2; index <= dataArray.GetLongLength(0); index++)
            {
                try
                {
                    DataRow dr = dt.NewRow();
                    for (int i = 1; i <= dataArray.GetLength(1); i++)
                    {
                        // Blank cells are skipped and the field keeps DBNull, which a "not null"
                        // column rejects when the row is added.
                        if (dataArray[index, i] != null && !String.IsNullOrEmpty(dataArray[index, i].ToString()))
                        {
                            // Sheet column i maps to data column i-1 by position, so the first
                            // sheet's columns must follow the MetaData column order.
                            DataColumn dc = dt.Columns[i - 1];

                            String sData;

                            try
                            {
                                sData = dataArray[index, i].ToString();

                                // For a plain Int column the text is parsed: an Excel value 3.0
                                // arrives as a double, prints as "3" and parses, while 3.5 prints
                                // as "3.5" and throws.
                                if (dc.DataType == Type.GetType("System.Int32"))
                                {
                                    if (dicTable.ContainsKey(dc))
                                    {
                                        int intRes = 0;
                                        DataTable refTable = dicTable[dc];
                                        // A linear, case-sensitive match on the Name column stores
                                        // the ID from column 0; if no name matches, the field
                                        // stays unset.
                                        foreach (DataRow refRow in refTable.Rows)
                                        {
                                            if (refRow[clmnName_Name].Equals(sData))
                                            {
                                                intRes = Convert.ToInt32(refRow[0]);
                                                dr[dc] = intRes;
                                                break;
                                            }
                                        }
                                    }
                                    else dr[dc] = Convert.ToInt32(sData);

                                }
                                else if (dc.DataType == Type.GetType("System.DateTime"))
                                {
                                    // Date and Decimal convert the raw cell object rather than its
                                    // text, so a DateTime from a date cell or a double passes
                                    // through directly.
                                    dr[dc] = Convert.ToDateTime(dataArray[index, i]);
                                }
                                else if (dc.DataType == Type.GetType("System.Decimal"))
                                {
                                    dr[dc] = Convert.ToDecimal(dataArray[index, i]);
                                }
                                else
                                {
                                    dr[dc] = dataArray[index, i].ToString();
                                }
                            }
                            catch (Exception ex)
                            {
                                // The row number equals the sheet row because the range starts at
                                // A1; the caption and the raw value locate the bad cell.
                                String mesEx = String.Format("Строка ({0}); Колонка ({1}) Значение ({2})", index, dc.Caption, dataArray[index, i]);
                                throw new Exception(mesEx, ex);
                            }
                        }
                    }

                    dt.Rows.Add(dr);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        private DataTable CreateTable(String tableName)
        {
            DataTable dt = new DataTable();
            dt.TableName = tableName;
            DataColumn dc_ID    = new DataColumn(clmnName_ID, Type.GetType("System.Int32"));
            DataColumn dc_Name  = new DataColumn(clmnName_Name, Type.GetType("System.String"));
            DataColumn dc_GUID  = new DataColumn(clmnName_GUID, Type.GetType("System.String"));

            dt.Columns.Add(dc_ID);
            dt.Columns.Add(dc_Name);
            dt.Columns.Add(dc_GUID);

            // ID is the primary key, so a repeated ID in a lookup sheet throws, and it also serves
            // as the parent key of the relations built in readMetaData.
            dt.PrimaryKey = new DataColumn[] { dc_ID };

            return dt;
        }

        private void readDicFromSheet(Excel.Worksheet workSheet)
        {
            // The sheet was fetched by the lookup table name, so its name finds the table created
            // in readMetaData.
            DataTable dt = ds.Tables[workSheet.Name];

            long intLastRowNum = workSheet.Cells[workSheet.Rows.Count, "A"].End[Excel.XlDirection.xlUp].Row;

            Object[,] dataArray = (Object[,])workSheet.Range["A1:C1" + intLastRowNum].Value;

            // Row 1 is a header; columns A, B and C give ID, Name and GUID, and a blank Name or
            // GUID cell makes ToString throw.
            for (int i = 2; i <= intLastRowNum; i++)
            {
                DataRow dr = dt.NewRow();
                dr[clmnName_ID]     = Convert.ToInt32(dataArray[i, 1]);
                dr[clmnName_Name]   = dataArray[i, 2].ToString();
                dr[clmnName_GUID]   = dataArray[i, 3].ToString();
                dt.Rows.Add(dr);
            }
        }

        private void LoadData_1(FileInfo fi)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();

            try
            {
                Excel.Application ExcelObj = new Excel.Application();

                try
                {
                    Excel.Workbook theWorkbook = ExcelObj.Workbooks.Open(fi.FullName);

                    try
                    {
                        // MetaData must come first because it creates the tables and fills
                        // listTableName_Dic; the data itself is taken from the first sheet by
                        // position.
                        readMetaData((Excel.Worksheet)theWorkbook.Sheets["MetaData"]);

                        foreach (String tableName in listTableName_Dic)
                        {
                            readDicFromSheet((Excel.Worksheet)theWorkbook.Sheets[tableName]);
                        }
                        readData((Excel.Worksheet)theWorkbook.Sheets[1]);
                    }
                    finally
                    {
                        // Closes without saving, even when reading failed.
                        theWorkbook.Close(false);
                    }
                }
                finally
                {
                    // Quits the Excel application even if opening or reading the workbook failed.
                    ExcelObj.Quit();
                    ExcelObj = null;
                }
            }
            finally
            {
                sw.Stop();
                // The timing is printed in the finally block, so it appears on failure too.
                Console.WriteLine("Reading (1): " + sw.ElapsedMilliseconds + " ms");
            }           
        }

        // На сервере должны быть установленны драйвера для работы с Excel, иначе не работает.
        private void LoadData_2(FileInfo fi)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();

            string con = GetConnectionString(fi);

            using (OleDbConnection conn = new OleDbConnection(con))
            {
                conn.Open();

                OleDbCommand cmd = new OleDbCommand();
                cmd.Connection = conn;

                // Copies every table the provider lists into a DataSet table of the same name,
                // with no type mapping or lookup handling.
                DataTable worksheets = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);
                foreach (DataRow dr in worksheets.Rows)
                {
                    string sheetName = dr["TABLE_NAME"].ToString();
                    Console.WriteLine(sheetName);

                    cmd.CommandText = "SELECT * FROM [" + sheetName + "]";

                    DataTable outputTable = new DataTable();
                    outputTable.TableName = sheetName;

                    OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                    da.Fill(outputTable);

                    ds.Tables.Add(outputTable);

                }
            }

            sw.Stop();
            Console.WriteLine("Reading (2): " + sw.ElapsedMilliseconds + " ms");
        }

        private string GetConnectionString(FileInfo fi)
        {
            Dictionary<string, string> props = new Dictionary<string, string>();

            // The extension check is exact and case-sensitive: ".xlsx" uses ACE, ".xls" uses Jet,
            // and anything else, such as ".XLSX", throws.
            if (fi.Extension == ".xlsx")
            {
                props["Provider"] = "Microsoft.ACE.OLEDB.12.0;";
                props["Extended Properties"] = "Excel 12.0 XML";
                props["Data Source"] = fi.FullName;
            }
            else if (fi.Extension == ".xls")
            {
                props["Provider"] = "Microsoft.Jet.OLEDB.4.0";
                props["Extended Properties"] = "Excel 8.0";
                props["Data Source"] = fi.FullName;
            }
            else throw new Exception("Неизвестное расширение файла!");

            StringBuilder sb = new StringBuilder();

            // Each entry is appended as key=value followed by ';', e.g. "Extended Properties=Excel
            // 8.0;".
            foreach (KeyValuePair<string, string> prop in props)
            {
                sb.Append(prop.Key);
                sb.Append('=');
                sb.Append(prop.Value);
                sb.Append(';');
            }

            return sb.ToString();
        }

        internal DataSet getData()
        {
             // Returns the shared DataSet itself, which holds the loaded tables only after Load
             // has succeeded.
             return this.ds;
        }
    }
}
