/*
 * Builds an Excel summary report of an organisation's state property objects. The constructor
 * starts an Excel instance, loads the report table from the DM singleton, adds a computed
 * residual-value column and assigns captions. Print then opens a workbook from an embedded
 * template and fills header rows 2–4. It writes one sheet row per table row in a fixed 60-column
 * order, filling the residual value through CalculateOstAmount, then adds SUM totals, shows Excel
 * and releases the COM objects. The Excel fields and tblData are shared state, and Print nulls
 * excelApp at the end, so each instance supports one Print.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Excel1 = Microsoft.Office.Interop.Excel;
using PObjects.Actions;
using PObjects.Properties;
using System.Drawing;
using System.IO;
namespace PObjects.Reports
{
		internal partial class ReportFormat
		{
				/// <summary>
				/// Built in InitFormat from the fixed report title, okpo and orgName; addHeader
				/// reads its OKPO, Subject and Date values.
				/// </summary>
				private Header header;

				/// <summary>
				/// Pairs a table column name with a display caption; both are fixed at
				/// construction, and width can only be set from inside the class.
				/// </summary>
				private class ColumnInfo
				{
						private readonly string columnName;

            public string ColumnName
						{
								get
								{
										return this.columnName;
								}
						}
						private readonly string caption;

            public string Caption
						{
								get
								{
										return this.caption;
								}
						}

            private int width
						{get;set;}

            public ColumnInfo(string columnName, string caption)
						{
								this.columnName = columnName;
								this.caption = caption;
						}
				}

				/// <summary>
				/// Filled once in the constructor; Print fills the extra OST_AMOUNT_CALC column row
				/// by row while writing the sheet.
				/// </summary>
				private DataTable tblData;

				/// <summary>
				/// The application is created in the constructor, the workbook and sheet in Print;
				/// all of them are released in Print's finally block.
				/// </summary>
				private Excel.Application excelApp;
				private Excel.Workbook workBook;
				private Excel.Worksheet sheet;
				private DM dm;

				private string okpo;
				private string orgName;

			  /// <summary>
			  /// BH is column 60 (26 single letters, 26 A-pairs, 8 B-pairs), one per entry in
			  /// Print's column list, so each inserted row spans every written cell.
			  /// </summary>
			  private string lastColumnExcel = "BH";
				/// <summary>
				/// Header text sits in rows 2–4, so data starts at row 8; the first record is
				/// written into the template's own row 8 without inserting a row.
				/// </summary>
				private int startIdxRowData  = 8;
				/// <summary>
				/// Excel is started here, so each instance holds an Excel application until Print
				/// releases it. DisplayAlerts is turned off so Excel raises no dialogs during
				/// automation.
				/// </summary>
				public ReportFormat(string OKPO, string OrgName)
				{
						Logging.Logger.LogInfo("Отчет");
						this.okpo = OKPO;
						this.orgName = OrgName;
						excelApp = new Excel.Application();
						excelApp.DisplayAlerts = false;
						excelApp.SheetsInNewWorkbook = 1;
						dm = DM.getInstance();
						tblData = dm.GetDataReport(Resources.Report);
						// Added before InitFormat so InitColumn finds it and sets its caption;
						// every row holds DBNull in it until Print computes a value.
						DataColumn dc = new DataColumn("OST_AMOUNT_CALC", typeof(System.Decimal));
						tblData.Columns.Add(dc);
						InitFormat();
				}
				/// <summary>
				/// The DataColumnCollection name indexer falls back to a case-insensitive match, so
				/// mixed-case names such as cpost_name can still resolve. A missing column throws
				/// nothing: only a console message is written, and the caption keeps its default
				/// (the column name).
				/// </summary>
				private void InitColumn(string columnName, string caption)
				{
						DataColumn dataColumn = tblData.Columns[columnName];
						if (dataColumn != null)
						{
								dataColumn.Caption = caption;
								return;
						}
						System.Console.WriteLine("Колонки (" + columnName + ") не существует");
				}
				/// <summary>
				/// Captions set here are read only by AddColumnName, which takes them in table
				/// column order rather than in Print's list order.
				/// </summary>
				private void InitFormat()
				{
						this.header = new Header("Сводный перечень объектов госимущества организации", okpo, orgName);
						this.InitColumn("cpost_name", "Статус объекта");
						this.InitColumn("cpprt_name", "Тип объекта");
						this.InitColumn("cpaso_name", "Наименование объекта");
						this.InitColumn("CPASO_INVENTORY_NUMBER", "Инвентарный номер");
						this.InitColumn("CPASO_CADASTRE_CODE", "Кадастровый номер");
						this.InitColumn("adr_full_adress", "Адрес ФИАС");
						this.InitColumn("CPASO_AVTO", "Другие данные о авто: № двиг, № кузова...");
						this.InitColumn("CPASO_GOS_NUM", "Госномер авто");
						this.InitColumn("CPASO_VIN", "VIN авто");
						this.InitColumn("CPABR_NAME", "Марка автомобиля");
						this.InitColumn("CPAPR_name", "Назначение автомобиля");
						this.InitColumn("CPASO_PASS_NUM", "Технич паспорт|номер");
						this.InitColumn("CPASO_PASS_DATE", "Технич паспорт|от");
						this.InitColumn("CPASO_PASS_SUB", "Технич паспорт|выдан");
						this.InitColumn("CPASO_START_DATE", "Год ввода");
						this.InitColumn("CPASO_USAGES", "Направление использования");
						this.InitColumn("CPPUO_NAME", "Назначение помещения");
						this.InitColumn("CPACA_CAD_NUM", "Кадас. паспорт|номер");
						this.InitColumn("CPACA_CAD_DATE", "Кадас. паспорт|от");
						this.InitColumn("CPACA_CAD_SUB", "Кадас. паспорт|выдан");
						this.InitColumn("CPINF_IMPOSITION_ID", "Наличие наложений");
						this.InitColumn("CPINF_SURVEYING_ID", "Наличие межевания");
						this.InitColumn("CPASO_SURVEYING_DATE", "Наличие межевания|Дата межевания");
						this.InitColumn("CPSBJ_SURVEYING", "Наличие межевания|Меж. организация");
						this.InitColumn("CPLCA_name", "Категория земель");
						this.InitColumn("CPASO_SQUARE", "Площадь|Общая, м2");
						this.InitColumn("CPASO_SQUARE_H", "Площадь|Жилая площадь, м2");
						this.InitColumn("CPASO_SQUARE_BUILDING", "Площадь|Площадь застройки,м2");
						this.InitColumn("CPCST_AMOUNT_1", "Стоимость|Перв.-восст., руб.");
						this.InitColumn("CPCST_DATE_AMOUNT_1", "Стоимость|Перв.-восст.|Дата оценки");
						this.InitColumn("CPCST_AMOUNT_2", "Стоимость|Остаточная, руб.");
						this.InitColumn("CPCST_DATE_AMOUNT_2", "Стоимость|Остаточная|Дата оценки");
						this.InitColumn("CPOEF_VALUE_IZ", "Износ в %");
						this.InitColumn("CPASO_CADASTRE_AMOUNT", "Стоимость|Кад. стоим. ЗУ");
						this.InitColumn("CPASO_TAX_AMOUNT", "Стоимость|Год. налог");
						this.InitColumn("CPOBS_name_RT", "Свид. Собственность РТ|вид права собст РТ");
						this.InitColumn("CPASC_RT_SERIES", "Свид. Собственность РТ|серия");
						this.InitColumn("CPASC_RT_CODE", "Свид. Собственность РТ|номер");
						this.InitColumn("CPASC_RT_DATE", "Свид. Собственность РТ|От");
						this.InitColumn("CPASC_RT_SUB", "Свид. Собственность РТ|выдан");
						this.InitColumn("CPOBS_name", "Свид. о зарег. праве|вид зарег. права");
						this.InitColumn("CPASC_SERIES", "Свид. о зарег. праве|серия");
						this.InitColumn("CPASC_CODE", "Свид. о зарег. праве|номер");
						this.InitColumn("CPASC_DATE", "Свид. о зарег. праве|От");
						this.InitColumn("CPASC_SUB", "Свид. о зарег. праве|выдан");
						this.InitColumn("CPOEF_VALUE_K", "Группа капитальности");
						this.InitColumn("CPOEF_VALUE_N", "Используется по назначению");
						this.InitColumn("CPASO_KOLVO", "Количество, шт.");
						this.InitColumn("CPOEF_VALUE_M", "Материал постройки");
						this.InitColumn("CPOEF_VALUE_OB", "Объем, м3");
						this.InitColumn("CPOEF_VALUE_PR", "Протяженность, м");
						this.InitColumn("CPOEF_VALUE_F", "Фундамент");
						this.InitColumn("CPOEF_VALUE_ET", "Этажность");
						this.InitColumn("cpaut_name", "Для автономных/бюджетных учреждений");
						this.InitColumn("CPASO_NOTE", "Примечание");
						this.InitColumn("CPASO_USE_PERIOD", "Примечание");
						this.InitColumn("CPOKF_NAME", "Примечание");
						this.InitColumn("CPASO_HOUSING_STOCK", "Отнесение к составу специализированного жилищного фонда");
						this.InitColumn("CPASO_INTENDED_USE", "Использование по назначению");
						this.InitColumn("OST_AMOUNT_CALC", "Ост. стоимость(расчетная)");
				}
				/// <summary>
				/// Writes one header line into column D of the given row in 13-point Times New
				/// Roman, left-aligned, then releases the range's COM reference.
				/// </summary>
				private void addPropertyHead(int idxRow, string text)
				{
						Excel.Range cell = ((Excel._Worksheet)sheet).get_Range("D" + idxRow, "D" + idxRow);
						cell.Font.Name = "Times New Roman";
						cell.Font.Size = 13;
						cell.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
						cell.set_Value(Type.Missing, text);
						ComObjects.Release(cell);
				}
				/// <summary>
				/// Row 1 is left as the template has it; OKPO, Subject and Date go into D2, D3 and
				/// D4, above the data that starts at row 8.
				/// </summary>
				private void addHeader()
				{
						int idxRow = 1;//1-ая строка пропущена
						idxRow++;
						addPropertyHead(idxRow, this.header.OKPO);
						idxRow++;
						addPropertyHead(idxRow, this.header.Subject);
						idxRow++;
						addPropertyHead(idxRow, this.header.Date);
				}

				/// <summary>
				/// Builds the caption array in tblData column order, sets fixed widths by column
				/// index, and writes the captions as a bold, wrapped, centred row 6.
				/// </summary>
				private void AddColumnName()
				{
						int cols = tblData.Columns.Count;
						string[] arr = new string[cols];
						for (int i = 0; i < tblData.Columns.Count; i++)
						{
								DataColumn dataColumn = tblData.Columns[i];
								arr[i] = dataColumn.Caption;
						}

						sheet.Columns[1].ColumnWidth = 35;
						sheet.Columns[2].ColumnWidth = 14;
						sheet.Columns[3].ColumnWidth = 25;
						sheet.Columns[4].ColumnWidth = 23;
						sheet.Columns[5].ColumnWidth = 69;
						sheet.Columns[6].ColumnWidth = 40;
						sheet.Columns[7].ColumnWidth = 13;
						sheet.Columns[8].ColumnWidth = 15;
						sheet.Columns[9].ColumnWidth = 6;
						sheet.Columns[10].ColumnWidth = 12;
						sheet.Columns[11].ColumnWidth = 13;
						sheet.Columns[12].ColumnWidth = 12;
						sheet.Columns[13].ColumnWidth = 15;
						sheet.Columns[14].ColumnWidth = 12;
						sheet.Columns[15].ColumnWidth = 24;
						sheet.Columns[16].ColumnWidth = 15;
						sheet.Columns[17].ColumnWidth = 12;
						sheet.Columns[18].ColumnWidth = 12;
						sheet.Columns[19].ColumnWidth = 12;
						sheet.Columns[20].ColumnWidth = 12;
						sheet.Columns[21].ColumnWidth = 15;
						sheet.Columns[22].ColumnWidth = 12;
						sheet.Columns[23].ColumnWidth = 12;
						sheet.Columns[23].ColumnWidth = 30;
						sheet.Columns[56].ColumnWidth = 60;
						// A6:BD6 covers 56 cells; the one-dimensional caption array fills them
						// left to right, one caption per column.
						Excel.Range head = ((Excel._Worksheet)sheet).get_Range("A" + 6, "BD" + 6);
						head.Value2 = arr;
						head.WrapText = true;
						head.Font.Bold = true;
						head.Cells.HorizontalAlignment = Excel.Constants.xlCenter;
						head.Cells.VerticalAlignment = Excel.Constants.xlCenter;
						ComObjects.Release(head);
				}

        /// <summary>
        /// Writes the embedded template bytes to a randomly named temp file and returns its path;
        /// Print deletes that file once the workbook is created.
        /// </summary>
        private string CreateWordTemplates()
        {
            byte[] buff = PObjects.Properties.Resources.ШаблонОтчета2;

            // GetTempPath returns a path ending with a directory separator, so plain concatenation
            // gives a valid file path.
            var pathToFile = Path.GetTempPath() + Path.GetRandomFileName();
            using (BinaryWriter bw = new BinaryWriter(File.Open(pathToFile, FileMode.Create)))
            {
                bw.Write(buff);
            }
            return pathToFile;
        }

        public void Print()
				{
						try
						{
							object Template =  CreateWordTemplates();
						    // Workbooks.Add creates a new unsaved workbook from the template file,
						    // so the temp file is no longer needed afterwards and is deleted on
						    // the next line.
						    workBook = excelApp.Workbooks.Add(Template);
						    File.Delete((string)Template);
						    sheet = (Excel.Worksheet)excelApp.Worksheets[1];
						    // This assignment replaces the previous one, so later writes go to the
						    // first sheet of the new workbook.
						    sheet = workBook.Sheets[1];
						    //Аванс: если отчет не вмещается по ширине страницы
						    sheet.PageSetup.Zoom = false;
						    // FitToPagesWide only takes effect with Zoom set to false;
						    // FitToPagesTall = false leaves the page count in height unlimited.
						    sheet.PageSetup.FitToPagesWide = 1;
						    sheet.PageSetup.FitToPagesTall = false;
						    //Альбомная ориентация
						    sheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
						    //Поля в 0,5 см:
						    sheet.PageSetup.LeftMargin = excelApp.CentimetersToPoints(0.5);
						    sheet.PageSetup.RightMargin = excelApp.CentimetersToPoints(0.5);
						    try
						    {
						        addHeader();

						        // rn is the sheet row being written; after the loop it points one
						        // row past the last record.
						        int rn = this.startIdxRowData;
						        // Entry n is written to sheet column n, so the 60 names map to
						        // A..BH; for example CPASO_SQUARE is 26th (Z) and CPCST_AMOUNT_2
						        // is 31st (AE).
						        ArrayList colNames = new ArrayList();
						        colNames.Add("cpost_name");
						        colNames.Add("cpprt_name");
						        colNames.Add("cpaso_name");
						        colNames.Add("CPASO_INVENTORY_NUMBER");
						        colNames.Add("CPASO_CADASTRE_CODE");
						        colNames.Add("adr_full_adress");
						        colNames.Add("CPASO_AVTO");
						        colNames.Add("CPASO_GOS_NUM");
						        colNames.Add("CPASO_VIN");
						        colNames.Add("CPABR_NAME");
						        colNames.Add("CPAPR_name");
						        colNames.Add("CPASO_PASS_NUM");
						        colNames.Add("CPASO_PASS_DATE");
						        colNames.Add("CPASO_PASS_SUB");
						        colNames.Add("CPASO_START_DATE");
						        colNames.Add("CPASO_USAGES");
						        colNames.Add("CPPUO_NAME");
						        colNames.Add("CPACA_CAD_NUM");
						        colNames.Add("CPACA_CAD_DATE");
						        colNames.Add("CPACA_CAD_SUB");
						        colNames.Add("CPINF_IMPOSITION_ID");
						        colNames.Add("CPINF_SURVEYING_ID");
						        colNames.Add("CPASO_SURVEYING_DATE");
						        colNames.Add("CPSBJ_SURVEYING");
						        colNames.Add("CPLCA_name");
						        colNames.Add("CPASO_SQUARE");
						        colNames.Add("CPASO_SQUARE_H");
						        colNames.Add("CPASO_SQUARE_BUILDING");
						        colNames.Add("CPCST_AMOUNT_1");
						        colNames.Add("CPCST_DATE_AMOUNT_1");
						        colNames.Add("CPCST_AMOUNT_2");
						        colNames.Add("CPCST_DATE_AMOUNT_2");
						        colNames.Add("CPOEF_VALUE_IZ");
						        colNames.Add("CPASO_CADASTRE_AMOUNT");
						        colNames.Add("CPASO_TAX_AMOUNT");
						        colNames.Add("CPOBS_name_RT");
						        colNames.Add("CPASC_RT_SERIES");
						        colNames.Add("CPASC_RT_CODE");
						        colNames.Add("CPASC_RT_DATE");
						        colNames.Add("CPASC_RT_SUB");
						        colNames.Add("CPOBS_name");
						        colNames.Add("CPASC_SERIES");
						        colNames.Add("CPASC_CODE");
						        colNames.Add("CPASC_DATE");
						        colNames.Add("CPASC_SUB");
						        colNames.Add("CPOEF_VALUE_K");
						        colNames.Add("CPOEF_VALUE_N");
						        colNames.Add("CPASO_KOLVO");
						        colNames.Add("CPOEF_VALUE_M");
						        colNames.Add("CPOEF_VALUE_OB");
						        colNames.Add("CPOEF_VALUE_PR");
						        colNames.Add("CPOEF_VALUE_F");
						        colNames.Add("CPOEF_VALUE_ET");
						        colNames.Add("cpaut_name");
						        colNames.Add("CPASO_NOTE");
						        colNames.Add("CPASO_USE_PERIOD");
						        colNames.Add("CPOKF_NAME");
						        colNames.Add("CPASO_HOUSING_STOCK");
						        colNames.Add("CPASO_INTENDED_USE");
                                colNames.Add("OST_AMOUNT_CALC");
                                // One calculator instance is reused for every row.
                                Actions.CalculateOstAmount calcOstAmount = new CalculateOstAmount();

						        foreach (DataRow row in tblData.Rows)
						        {
                                    // From the second record on, a blank row is inserted at rn,
                                    // with formatting copied from the row above and the template
                                    // content below pushed down. With three records: row 8 is
                                    // written, a row is inserted at 9 and written, then again at
                                    // 10.
                                    if (rn != startIdxRowData)
						            {
                                        int currRow = rn;
                                        Excel.Range tmp = ((Excel._Worksheet)sheet).get_Range("A" + currRow, lastColumnExcel + currRow);
                                        tmp.Insert(Microsoft.Office.Interop.Excel.XlInsertShiftDirection.xlShiftDown,
                                            Excel.XlInsertFormatOrigin.xlFormatFromLeftOrAbove);
                                        ComObjects.Release(tmp);
						            }

                                    // The residual value is only computed when the initial
                                    // cost, the use period and the valuation date are present;
                                    // otherwise OST_AMOUNT_CALC stays DBNull and its cell is left blank.
                                    if (!row.IsNull("CPCST_AMOUNT_1") && !row.IsNull("CPASO_USE_PERIOD") && !row.IsNull("CPCST_DATE_AMOUNT_1"))
						            {
                                        // These casts need the columns to hold decimal, int and
                                        // DateTime; any other stored type throws
                                        // InvalidCastException. The finally block releases the COM
                                        // objects and the outer catch logs the error.
                                        decimal amount = (decimal)row["CPCST_AMOUNT_1"];
                                        int period = (int)row["CPASO_USE_PERIOD"];
                                        // The valuation date has been checked for null above, so
                                        // a row without CPCST_DATE_AMOUNT_1 never reaches this cast.
                                        DateTime asOfDate = (DateTime)row["CPCST_DATE_AMOUNT_1"];
                                        // The current time is the calculation date, so the same
                                        // data gives different residual values on different days.
                                        DateTime calcDate = DateTime.Now;
                                        row["OST_AMOUNT_CALC"] = calcOstAmount.Execute(amount, period, asOfDate, calcDate);
						            }


						            // cc is the 1-based sheet column for the current name in
						            // colNames.
						            int cc = 0;
						            foreach (string colName in colNames)
						            {
                                        Logging.Logger.LogDegug("Колонка: " + colName);
						                ++cc;
						                // DBNull values write nothing, so the cell keeps whatever
						                // the inserted or template row holds.
						                if (row[colName] != DBNull.Value)
						                {
						                    Type colType = tblData.Columns[colName].DataType;

						                    // Int32 and Decimal are written as numbers so the SUM
						                    // formulas below can add them; dates and the rest are
						                    // written as text.
						                    if (colType.Equals(Type.GetType("System.Int32")))
						                    {
						                        sheet.Cells[rn, cc] = Convert.ToInt32(row[colName]);
						                    }
						                    else if (colType.Equals(Type.GetType("System.Decimal")))
						                    {
						                        sheet.Cells[rn, cc] = Convert.ToDecimal(row[colName]);
						                    }
						                    else if (colType.Equals(Type.GetType("System.DateTime")))
						                    {
						                        // Dates are written as dd.MM.yyyy strings, for
						                        // example 05.03.2020, not as Excel date values.
						                        sheet.Cells[rn, cc] = Convert.ToDateTime(row[colName]).ToString("dd.MM.yyyy");
						                    }
						                    else if (colType.Equals(Type.GetType("System.Boolean")))
						                    {
						                        // Convert.ToInt32 of a boolean gives 1 for true, so
						                        // true becomes "Да" and false "Нет".
						                        sheet.Cells[rn, cc] = Convert.ToInt32(row[colName]) == 1 ? "Да" : "Нет";
						                    }
						                    else
						                    {
						                        sheet.Cells[rn, cc] = row[colName].ToString();
						                    }
						                }
						            }
                                    rn++;

						        }
					            // With three records rn ends at 11, giving rows 8..10; an empty
					            // table leaves rn at 8 and endIdxRow at 7.
					            int endIdxRow = rn - 1;
					            this.FormatData(this.startIdxRowData, endIdxRow);


					            // Going by the colNames order, these are the total, living and
					            // building area columns, the initial-cost column and
					            // CPCST_AMOUNT_2; they get bold totals in row rn, just below the
					            // data.
					            List<string> lst = new List<string>();
					            lst.Add("Z");
					            lst.Add("AA");
					            lst.Add("AB");
					            lst.Add("AC");
					            lst.Add("AE");
					            foreach (string s in lst)
					            {
					                Excel.Range r1 = sheet.Cells[rn, s] as Excel.Range;
					                // For rows 8..10 this puts =SUM(Z8:Z10) into Z11.
					                r1.Formula = string.Format("=SUM({0}{1}:{2}{3})", s, this.startIdxRowData, s, endIdxRow);
					                r1.Font.Bold = true;
					                ComObjects.Release(r1);
					            }
					            // Excel is made visible only after everything is written, handing
					            // the filled workbook to the user.
					            excelApp.Visible = true;

						    }
						    finally
						    {

						        // These calls release the sheet, workbook, Workbooks collection
						        // and application references; excelApp is then null, so a second
						        // Print on the same instance fails at excelApp.Workbooks and is
						        // only logged.
						        ComObjects.Release(sheet);
						        ComObjects.Release(workBook);
						        ComObjects.Release(excelApp.Workbooks);
						        ComObjects.Release(excelApp);
						        excelApp = null;

						    }
						}
						catch (Exception error)
						{
						    // Any exception, including those from template creation or
						    // Workbooks.Add, is logged here and not rethrown, so callers see no
						    // failure.
						    Logging.Logger.LogException(error.Message, error);
						}
				}
		}
}
