/*
 * Builds a printable Excel sheet for one register-change application row using Office COM
 * automation. The constructor starts a hidden Excel instance with a single-sheet workbook, and
 * Prinat maps the row's request-type code to a document kind, sets up the page and calls
 * UnloadDocument. UnloadDocument lays the sheet out from top to bottom, passing a running row
 * index through the helpers: addressee lines, the title and applicant block from AddHeader, column
 * names and numbers, one row per listed object, a totals row and two signature blocks. The typeDoc
 * and sheet fields are shared state that Prinat must set before the layout helpers run, because
 * those helpers read or write through them. Most Range objects the helpers obtain go to
 * ComObjects.Release, and Dispose passes the sheet, workbook, workbook collection and application
 * to it the same way.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;

namespace PObjects.Reports
{
    partial class PrintDocumentExcel : IDisposable
    {
        int CountColumn;
        /// <summary>
        /// Excel instance owned by this object: it is created in the constructor, made visible at
        /// the end of Prinat, and handed to ComObjects.Release in Dispose, which then sets it to
        /// null.
        /// </summary>
        Microsoft.Office.Interop.Excel.Application excelApp;
        Microsoft.Office.Interop.Excel.Workbook workBook;
        /// <summary>
        /// Target of the cell writes in the layout helpers; it is null until Prinat assigns the
        /// workbook's first sheet to it.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Worksheet sheet;
        /// <summary>
        /// Shared data source from DM.getInstance(); its tableDocumentListUpd table supplies the
        /// changed-field rows that fill column 17 for change applications.
        /// </summary>
        private DM dm;
        private DataSet1.OR_DOCUMENTRow rowDocument; 
        /// <summary>
        /// Document kind that Prinat chooses from the request-type code; it decides the title text,
        /// whether the recipient line appears, and whether the table has 16 or 17 columns.
        /// </summary>
        private TypeDoc typeDoc;
        string sheetName;
        /// <summary>
        /// Document kinds; unkow (0) is the field's default value until Prinat assigns a kind, and
        /// AddHeader uses the change-application title for it.
        /// </summary>
        private enum TypeDoc
        {
            unkow = 0,
            ins = 1,
            upd = 2,
            del = 3,
            giv = 4
        }
        /// <summary>
        /// Only starts Excel and creates the workbook; nothing is written until Prinat runs, and
        /// the window stays hidden until then because an automation-created Excel instance is not
        /// visible by default.
        /// </summary>
        public PrintDocumentExcel( DataSet1.OR_DOCUMENTRow rowDocument)
        {
            this.rowDocument = rowDocument;
            dm = DM.getInstance();

            excelApp = new Microsoft.Office.Interop.Excel.Application();
            // Suppresses Excel's prompts so automated calls don't stop at a dialog.
            excelApp.DisplayAlerts = false;
            // Makes the new workbook hold exactly one sheet, the one Prinat later takes as sheet
            // 1.
            excelApp.SheetsInNewWorkbook = 1;
            workBook = excelApp.Workbooks.Add(Type.Missing);
        }

        /// <summary>
        /// Writes the two-line addressee heading right-aligned in column P on rows 2 and 3, and
        /// returns 3, the last row used; UnloadDocument adds 2, so the title lands on row 5.
        /// </summary>
        private int AddHeader1()
        {
            int idxRow = 2;
            Microsoft.Office.Interop.Excel.Range rg;
            rg = sheet.Cells[idxRow, "P"] as Microsoft.Office.Interop.Excel.Range;
            rg.Font.Size = 11;
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            rg.set_Value(Type.Missing, "В Министерство земельных и имущественных");
            idxRow++;

            rg = sheet.Cells[idxRow, "P"] as Microsoft.Office.Interop.Excel.Range;
            rg.Font.Size = 11;
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            rg.set_Value(Type.Missing, "отношений Республики Татарстан");
            return idxRow;
        }

        /// <summary>
        /// Writes the bold 14 pt title in column B of idxRow, then one labeled line per row below
        /// it, and returns the last row written. A value is left blank when its column is null or
        /// its related row is missing. Example from UnloadDocument: title on row 5, identifier 6,
        /// date 7, basis document 8, applicant 9, address 10, OKPO 11, OGRN 12, INN 13. It returns
        /// 13, or 14 when the transfer recipient line is added.
        /// </summary>
        private int AddHeader(int idxRow)
        {
            // COL_H is the title and label column (B) and COL_P the value column (C).
            string COL_H = "B";
            string COL_P = "C";
            

            Microsoft.Office.Interop.Excel.Range rg;
            rg = ((Microsoft.Office.Interop.Excel._Worksheet)sheet).Range[COL_H + idxRow, COL_H + idxRow];
            
            rg.Font.Name = "Times New Roman";
            rg.Font.Bold = true;
            rg.Font.Size = 14;
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;

            // Picks the title from typeDoc; upd and any unrecognized kind share the same text.
            switch(typeDoc)
            {
                case TypeDoc.del: rg.set_Value(Type.Missing, "Заявление об исключении объектов учета из Реестра"); break;
                case TypeDoc.giv: rg.set_Value(Type.Missing, "Заявление о передаче объектов учета иному юридическому лицу"); break;
                case TypeDoc.ins: rg.set_Value(Type.Missing, "Заявление о включении объектов учета в Реестр"); break;
                case TypeDoc.upd: rg.set_Value(Type.Missing, "Заявление о внесении изменений в Реестр"); break;
                default: rg.set_Value(Type.Missing, "Заявление о внесении изменений в Реестр"); break;
            }

            ComObjects.Release(rg);

            //Идентификатор заявления
            idxRow++;
            addTitileHead(idxRow, "Идентификатор заявления:");
            if (!rowDocument.IsORDOC_PRED_NUMBERNull())
            {
                sheet.Cells[idxRow, COL_P] = rowDocument.ORDOC_PRED_NUMBER;
            }

            //Дата заявления
            idxRow++;
            addTitileHead(idxRow, "Дата заявления:");
            if (!rowDocument.IsORDOC_PRED_DATENull())
            {
                sheet.Cells[idxRow, COL_P] = rowDocument.ORDOC_PRED_DATE;
                // The date cell gets a day.month.year display format and left alignment, because
                // Excel would otherwise right-align the date value under the left-aligned text
                // values.
                Microsoft.Office.Interop.Excel.Range rgD = ((Microsoft.Office.Interop.Excel._Worksheet)sheet).Range[COL_P + idxRow, Type.Missing] as Microsoft.Office.Interop.Excel.Range;
                rgD.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                rgD.NumberFormat = "DD.MM.YYYY";
            }

            //Документ – основание
            idxRow++;
            addTitileHead(idxRow, "Документ – основание (тип, номер, дата):");
            // Builds the basis-document text from up to three optional parts, each appended only
            // when present: the type name, then " № " and the code, then " от " and the date as
            // dd.MM.yyyy. With no type row and code 12 the value is " № 12", with a leading space;
            // when nothing is present, an empty string is still written.
            string value = "";
            if (rowDocument.OR_DOCUMENT_TYPERow != null && !rowDocument.OR_DOCUMENT_TYPERow.IsORDTP_NAMENull())
            {
                value = rowDocument.OR_DOCUMENT_TYPERow.ORDTP_NAME;
            }
            if (!rowDocument.IsORDOC_CODENull())
                value = value + " № " + rowDocument.ORDOC_CODE;
            if (!rowDocument.IsORDOC_DATENull())
                value = value + " от " + rowDocument.ORDOC_DATE.ToString("dd.MM.yyyy");
            sheet.Cells[idxRow, COL_P] = value;

            //Заявитель
            idxRow++;
            addTitileHead(idxRow, "Заявитель:");
            // The applicant fields below all come from the subject row linked through
            // FK_CPSBJ_ID_PRED, and that row is checked for null each time before its column is
            // read.
            if (rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED != null && !rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED.IsCPSBJ_FULL_NAMENull())
            {
                sheet.Cells[idxRow, COL_P] = rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED.CPSBJ_FULL_NAME;
            }

            //Адрес (местонахождение)
            idxRow++;
            addTitileHead(idxRow, "Адрес (местонахождение) заявителя:");
            if (rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED != null && rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED.OR_ADRESSRow!= null && !rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED.OR_ADRESSRow.IsADR_FULL_ADRESSNull())
            {
                sheet.Cells[idxRow, COL_P] = rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED.OR_ADRESSRow.ADR_FULL_ADRESS;
            }

            //ОКПО
            idxRow++;
            addTitileHead(idxRow, "ОКПО заявителя:");
            if (rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED != null && !rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED.IsCPSBJ_OKPO_CODENull())
            {
                // Text format is set before the value is written so that Excel stores the code as
                // text, keeping leading zeros and avoiding scientific notation for long digit
                // strings; setting the format afterwards would not restore digits already
                // converted.
                sheet.Cells[idxRow, COL_P].NumberFormat = "@";
                sheet.Cells[idxRow, COL_P] = rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED.CPSBJ_OKPO_CODE.ToString();
            }

            //ОГРН
            idxRow++;
            addTitileHead(idxRow, "ОГРН заявителя:");
            if (rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED != null && !rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED.IsCPSBJ_REGISTR_NUMBERNull())
            {
                sheet.Cells[idxRow, COL_P].NumberFormat = "@";
                sheet.Cells[idxRow, COL_P] = rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED.CPSBJ_REGISTR_NUMBER.ToString();
            }

            //ИНН
            idxRow++;
            addTitileHead(idxRow, "ИНН заявителя:");
            if (rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED != null && !rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED.IsCPSBJ_INNNull())
            {
                sheet.Cells[idxRow, COL_P].NumberFormat = "@";
                sheet.Cells[idxRow, COL_P] = rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_PRED.CPSBJ_INN.ToString();
            }

            //Получатель
            if (typeDoc.Equals(TypeDoc.giv))
            {
                // Only transfer applications get the extra recipient row, taken from the
                // FK_CPSBJ_ID_THIRD subject, which moves the returned row down by one.
                idxRow++;
                addTitileHead(idxRow, "Получатель:");
                if (rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_THIRD != null && !rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_THIRD.IsCPSBJ_FULL_NAMENull())
                {
                    sheet.Cells[idxRow, COL_P] = rowDocument.CP_SUBJECTRowByFK_CPSBJ_ID_THIRD.CPSBJ_FULL_NAME;
                }
            }

            // Returns the last row filled, not the next free one; callers add their own gap after
            // it.
            return idxRow;
        }

        /// <summary>
        /// Writes one label into column B in 13 pt Times New Roman, left-aligned, then hands the
        /// Range to ComObjects.Release, as the other helpers do once they are finished with a
        /// Range.
        /// </summary>
        private void addTitileHead(int idxRow, string text)
        {
            Microsoft.Office.Interop.Excel.Range rg;
            rg = ((Microsoft.Office.Interop.Excel._Worksheet)sheet).Range["B" + idxRow, "B" + idxRow];
            rg.Font.Name = "Times New Roman";
            rg.Font.Size = 13;
            rg.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            rg.set_Value(Type.Missing, text);
            ComObjects.Release(rg);
        }

        /// <summary>
        /// Writes the table header across one row as a single array assignment, which fills the row
        /// range from left to right. The array length and the end column must agree: 16 names
        /// across A–P, or 17 across A–Q for change applications, whose extra column lists the
        /// changed fields.
        /// </summary>
        private void AddColumnName(int idxRow)
        {
            int Col = typeDoc.Equals(TypeDoc.upd) ? 17 : 16;
            string CHAR = typeDoc.Equals(TypeDoc.upd) ? "Q" : "P";

            string[] values = new string[Col];
            values[0] = "Вид имущества";
            values[1] = "Наименование имущества"; 
            values[2] = "Инвентарный номер";      
            values[3] = "Кадастровый номер";      
            values[4] = "Кадастровая стоимость, рублей";
            values[5] = "Категория земель (для земельных участков)";
            values[6] = "Разрешенное использование (для земельных участков)";
            values[7] = "Государственный номер транспортного средства";   
            values[8] = "VIN - номер транспортного средства";             
            values[9] = "Адрес (местонахождение) объекта учета";          
            values[10] = "Протяженность, метров";                         
            values[11] = "Общая площадь, кв. метров";                     
            values[12] = "Жилая площадь, кв. метров";                     
            values[13] = "Год ввода в эксплуатацию объекта учета";         
            values[14] = "Первоначальная (восстановительная) стоимость объекта учета, рублей"; 
            values[15] = "Остаточная стоимость объекта учета, рублей"; 
            if (typeDoc.Equals(TypeDoc.upd))
                values[16] = "Измененные реквизиты (реквизит, старое значение поля, новое значение поля)";

            Microsoft.Office.Interop.Excel.Range nameColumn;
            nameColumn = ((Microsoft.Office.Interop.Excel._Worksheet)sheet).Range["A" + idxRow, CHAR + idxRow];
            // One Value2 assignment of the array writes every header cell in a single COM call
            // rather than one call per cell.
            nameColumn.Value2 = values;
            // Wrapping lets the long header texts break inside their cells instead of spilling
            // into neighboring cells.
            nameColumn.WrapText = true;
            nameColumn.Font.Bold = true;
            nameColumn.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            nameColumn.Cells.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            ComObjects.Release(nameColumn);
        }

        /// <summary>
        /// Writes the column numbers 1 to 16, or 1 to 17 for upd, on the row below the header,
        /// using the same width rule as AddColumnName so the two rows stay aligned.
        /// </summary>
        private void AddColumnNum(int idxRow)
        {
            int Col = typeDoc.Equals(TypeDoc.upd) ? 17 : 16;
            string CHAR = typeDoc.Equals(TypeDoc.upd) ? "Q" : "P";

            string[] values = new string[Col];
            values[0] = "1";
            values[1] = "2";
            values[2] = "3";
            values[3] = "4";
            values[4] = "5";
            values[5] = "6";
            values[6] = "7";
            values[7] = "8";
            values[8] = "9";
            values[9] = "10";
            values[10] = "11";
            values[11] = "12";
            values[12] = "13";
            values[13] = "14";
            values[14] = "15";
            values[15] = "16";
            if (typeDoc.Equals(TypeDoc.upd))
                values[16] = "17";
                
            Microsoft.Office.Interop.Excel.Range nameColumn;
            nameColumn = ((Microsoft.Office.Interop.Excel._Worksheet)sheet).Range["A" + idxRow, CHAR + idxRow];
            nameColumn.Value2 = values;
            nameColumn.Font.Bold = true;
            nameColumn.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            nameColumn.Cells.VerticalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            ComObjects.Release(nameColumn);
        }

        /// <summary>
        /// Writes the totals row at idxRow, the first row after the data: the label in A, a COUNTA
        /// of names in column B, and sums of initial cost (O) and residual cost (P) over
        /// idxRow_Start to idxRow - 1. With data in rows 17–19 it is called with (17, 20) and
        /// writes =COUNTA(B17:B19), =SUM(O17:O19) and =SUM(P17:P19) on row 20. These are live
        /// formulas, so editing data cells in Excel updates the totals.
        /// </summary>
        private void AddTotal(int idxRow_Start, int idxRow)
        {
            Microsoft.Office.Interop.Excel.Range rg;
            rg = sheet.Cells[idxRow, 1] as Microsoft.Office.Interop.Excel.Range;
            rg.set_Value(Type.Missing, "ИТОГО:");
            rg.Font.Bold = true;
            rg.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlRight;
            ComObjects.Release(rg);

            rg = sheet.Cells[idxRow, 2] as Microsoft.Office.Interop.Excel.Range;
            // COUNTA counts non-empty name cells, so an object whose name was null and left blank
            // is not counted.
            rg.Formula = string.Format("=COUNTA(B{0}:B{1})", idxRow_Start, idxRow - 1);
            rg.Font.Bold = true;
            ComObjects.Release(rg);

            rg = sheet.Cells[idxRow, 15] as Microsoft.Office.Interop.Excel.Range;
            rg.Formula = string.Format("=SUM(O{0}:O{1})", idxRow_Start, idxRow - 1);
            rg.Font.Bold = true;
            ComObjects.Release(rg);

            rg = sheet.Cells[idxRow, 16] as Microsoft.Office.Interop.Excel.Range;
            rg.Formula = string.Format("=SUM(P{0}:P{1})", idxRow_Start, idxRow - 1);
            rg.Font.Bold = true;
            ComObjects.Release(rg);
        }

        /// <summary>
        /// Writes a two-row signature block. On idxRow it puts the role label right-aligned in B, a
        /// signature underline in C and a name underline across merged D:E; on the next row it puts
        /// the captions under them. Because it fills idxRow and idxRow + 1, UnloadDocument places
        /// the second block three rows after the first.
        /// </summary>
        private void AddMan(int idxRow, string text) 
        {
            Microsoft.Office.Interop.Excel.Range rg;
            rg = sheet.Cells[idxRow, "B"] as Microsoft.Office.Interop.Excel.Range;
            rg.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlRight;
            rg.set_Value(Type.Missing, text);
            ComObjects.Release(rg);

            rg = sheet.Cells[idxRow, "C"] as Microsoft.Office.Interop.Excel.Range;
            rg.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlRight;
            rg.set_Value(Type.Missing, "__________________");
            ComObjects.Release(rg);

            rg = sheet.Range["D" + idxRow, "E" + idxRow];
            // Merging D:E before writing gives the name line more width than one column; the value
            // goes into the merged area.
            rg.Merge(Type.Missing);
            rg.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlLeft;
            rg.set_Value(Type.Missing, "____________________________________________");
            ComObjects.Release(rg);

            idxRow++;
            rg = sheet.Cells[idxRow, "C"] as Microsoft.Office.Interop.Excel.Range;
            rg.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rg.set_Value(Type.Missing, "(подпись)");
            ComObjects.Release(rg);

            rg = sheet.Range["D" + idxRow, "E" + idxRow];
            rg.Merge(Type.Missing);
            rg.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rg.set_Value(Type.Missing, "(инициалы, фамилия)");
            ComObjects.Release(rg);
        }

        /// <summary>
        /// Alternate layout for change applications: it renames the first sheet, starts the header
        /// at row 9 with no addressee lines or signature footer, and fills data rows only when the
        /// request type is UpdObject. From row 9, AddHeader returns 17 and the gap makes it 19, so
        /// the names go on row 19, the numbers on row 20 and the data from row 21, with column 17
        /// holding the changed-field list.
        /// </summary>
        private void UnloadUpd()
        {
            Worksheet st = (Worksheet)excelApp.Worksheets[1];
            st.Name = "Заявления на изменение";

            //Header
            int idxRow = 9;
            idxRow = AddHeader(idxRow);
            //Лишние 2 строчки
            idxRow += 2;

            //Название колонок
            AddColumnName(idxRow);
            idxRow++;

            //Номера колонок
            AddColumnNum(idxRow);
            idxRow++;
            
            //Данные
            int idxRow_Start = idxRow;
            if (rowDocument.CP_REQUEST_UPD_TYPERow.dev_code.Equals("UpdObject"))
            {
                foreach (DataSet1.OR_DOCUMENT_LISTRow r in rowDocument.GetOR_DOCUMENT_LISTRows())
                {
                    st.Cells[idxRow, 1] = r.CP_PROPERTY_TYPERow.CPPRT_NAME; //Вид имущества
                    st.Cells[idxRow, 2] = r.CPASO_NAME;                        //Наименование имущества
                    if (!r.IsCPASO_INVENTORY_NUMBERNull())
                    {
                        st.Cells[idxRow, 3].NumberFormat = "@";
                        st.Cells[idxRow, 3] = r.CPASO_INVENTORY_NUMBER;            //Инвентарный номер
                    }
                    if (!r.IsCPASO_CADASTRE_CODENull())
                    {
                        st.Cells[idxRow, 4].NumberFormat = "@";
                        st.Cells[idxRow, 4] = r.CPASO_CADASTRE_CODE;               //Кадастровый номер
                    }
                    if (!r.IsCPASO_CADASTRE_AMOUNTNull())
                        st.Cells[idxRow, 5] = r.CPASO_CADASTRE_AMOUNT;             //Кадастровая стоимость, рублей
                    if (r.CP_LAND_CATEGORYRow != null)
                        st.Cells[idxRow, 6] = r.CP_LAND_CATEGORYRow.CPLCA_NAME;          //Категория земель
                    st.Cells[idxRow, 7] = "?";                 //Разрешенное использование (для земельных участков)
                    if (!r.IsCPASO_GOS_NUMNull())
                        st.Cells[idxRow, 8] = r.CPASO_GOS_NUM;                     //Государственный номер транспортного средства
                    if (!r.IsCPASO_VINNull())
                        st.Cells[idxRow, 9] = r.CPASO_VIN;                         //VIN - номер транспортного средства
                    if (r.OR_ADRESSRow != null)
                        st.Cells[idxRow, 10] = r.OR_ADRESSRow.ADR_FULL_ADRESS;                 //Адрес (местонахождение) объекта учета
                    st.Cells[idxRow, 11] = "?";                 //Протяженность, метров
                    if (!r.IsCPASO_SQUARENull())
                        st.Cells[idxRow, 12] = r.CPASO_SQUARE;                     //Общая площадь, кв. метров
                    if (!r.IsCPASO_SQUARE_HNull())
                        st.Cells[idxRow, 13] = r.CPASO_SQUARE_H;                   //Жилая площадь, кв. метров
                    if (!r.IsCPASO_START_DATENull())
                        st.Cells[idxRow, 14] = r.CPASO_START_DATE;                 //Год ввода в эксплуатацию объекта учета
                    if (!r.IsCPCST_AMOUNT_1Null())
                        st.Cells[idxRow, 15] = r.CPCST_AMOUNT_1;                   //Первоначальная (восстановительная) стоимость объекта учета, рублей
                    if (!r.IsCPCST_AMOUNT_2Null())
                        st.Cells[idxRow, 16] = r.CPCST_AMOUNT_2;                   //Остаточная стоимость объекта учета, рублей

                    //Измененные реквизиты
                    
                    string az = "";
                    // Collects every update row for this object by filtering the shared table on
                    // its ORDOL_ID, then joins them one per line as the logical name followed by
                    // the old and new values where present.
                    foreach (System.Data.DataRow r1 in dm.tableDocumentListUpd.Select(dm.tableDocumentListUpd.ORDOL_IDColumn.ColumnName + " = " + r.ORDOL_ID))
                    {
                        var w = (DataSet1.OR_DOCUMENT_LIST_UPDATERow)r1;
                        string old = w.IsORDLU_OLD_VALUENull() ? "" : " старое = " + w.ORDLU_OLD_VALUE;
                        string New = w.IsORDLU_NEW_VALUENull() ? "" : " новое = " + w.ORDLU_NEW_VALUE;
                        // For one update with old value 5 and no new value, the text is the
                        // logical name, " старое = 5", then ";" and a line break; several updates
                        // stack into one multi-line cell.
                        az = az + w.LOGICAL_NAME + old + New + ";\r\n";
                    }
                    
                    st.Cells[idxRow, 17] = az;
                    idxRow++;
                }
            }

            //ИТОГО
            AddTotal(idxRow_Start, idxRow);

            //Форматирование данных
            FormatData(idxRow_Start - 2, idxRow);
        }

        /// <summary>
        /// Lays out the whole application on the sheet field, tracking the current row in idxRow.
        /// Each helper either returns the last row it filled or writes only at the row it is given,
        /// and the increments between calls set the spacing. For a non-transfer application with
        /// three objects: addressee rows 2–3, title on 5, header fields 6–13, column names on 15,
        /// numbers on 16, data on 17–19, totals on 20, and signature blocks at 25–26 and 28–29.
        /// </summary>
        private void UnloadDocument()
        {
            //Header       
            int idxRow = AddHeader1();
            // The two increments leave row 4 empty and put the title on row 5.
            idxRow++;
            idxRow++;
            idxRow = AddHeader(idxRow);
            //Лишние 2 строчки
            idxRow++;
            idxRow++;

            //Название колонок
            AddColumnName(idxRow);
            idxRow++;

            //Номера колонок
            AddColumnNum(idxRow);
            idxRow++;

            //Данные
            int idxRow_Start = idxRow;
            // One sheet row per object listed in the document; each cell is written only when its
            // source column or related row is present, so missing data leaves a blank cell.
            foreach (DataSet1.OR_DOCUMENT_LISTRow r in rowDocument.GetOR_DOCUMENT_LISTRows())
            {
                if (r.CP_PROPERTY_TYPERow != null && !r.CP_PROPERTY_TYPERow.IsCPPRT_NAMENull())
                {
                    sheet.Cells[idxRow, 1] = r.CP_PROPERTY_TYPERow.CPPRT_NAME; //Вид имущества
                }
                if (!r.IsCPASO_NAMENull())
                    sheet.Cells[idxRow, 2] = r.CPASO_NAME;                                  //Наименование имущества
                if (!r.IsCPASO_INVENTORY_NUMBERNull())
                {
                    // Inventory and cadastre codes get text format first, for the same reason as
                    // the applicant codes: their digits keep their exact form.
                    sheet.Cells[idxRow, 3].NumberFormat = "@";
                    sheet.Cells[idxRow, 3] = r.CPASO_INVENTORY_NUMBER;            //Инвентарный номер
                }
                if (!r.IsCPASO_CADASTRE_CODENull())
                {
                    sheet.Cells[idxRow, 4].NumberFormat = "@";
                    sheet.Cells[idxRow, 4] = r.CPASO_CADASTRE_CODE;               //Кадастровый номер
                }
                if (!r.IsCPASO_CADASTRE_AMOUNTNull())
                    sheet.Cells[idxRow, 5] = r.CPASO_CADASTRE_AMOUNT;             //Кадастровая стоимость, рублей
                if (r.CP_LAND_CATEGORYRow != null && !r.CP_LAND_CATEGORYRow.IsCPLCA_NAMENull())
                    sheet.Cells[idxRow, 6] = r.CP_LAND_CATEGORYRow.CPLCA_NAME;              //Категория земель
                if (!r.IsCPASO_USAGESNull())
                    sheet.Cells[idxRow, 7] = r.CPASO_USAGES;                   //Разрешенное использование (для земельных участков)
                if (!r.IsCPASO_GOS_NUMNull())
                    sheet.Cells[idxRow, 8] = r.CPASO_GOS_NUM;                     //Государственный номер транспортного средства
                if (!r.IsCPASO_VINNull())
                    sheet.Cells[idxRow, 9] = r.CPASO_VIN;                         //VIN - номер транспортного средства
                if (r.OR_ADRESSRow != null && !r.OR_ADRESSRow.IsADR_FULL_ADRESSNull())
                    sheet.Cells[idxRow, 10] = r.OR_ADRESSRow.ADR_FULL_ADRESS;                      //Адрес (местонахождение) объекта учета
                if (!r.IsCPOEF_VALUE_PRNull())
                    sheet.Cells[idxRow, 11] = r.CPOEF_VALUE_PR;                   //Протяженность, метров
                if (!r.IsCPASO_SQUARENull())
                    sheet.Cells[idxRow, 12] = r.CPASO_SQUARE;                     //Общая площадь, кв. метров
                if (!r.IsCPASO_SQUARE_HNull())
                    sheet.Cells[idxRow, 13] = r.CPASO_SQUARE_H;                   //Жилая площадь, кв. метров
                if (!r.IsCPASO_START_DATENull())
                    sheet.Cells[idxRow, 14] = r.CPASO_START_DATE;                 //Год ввода в эксплуатацию объекта учета
                if (!r.IsCPCST_AMOUNT_1Null())
                    sheet.Cells[idxRow, 15] = r.CPCST_AMOUNT_1;                   //Первоначальная (восстановительная) стоимость объекта учета, рублей
                if (!r.IsCPCST_AMOUNT_2Null())
                    sheet.Cells[idxRow, 16] = r.CPCST_AMOUNT_2;                   //Остаточная стоимость объекта учета, рублей

                // Only change applications get column 17; for the other kinds the table stays 16
                // columns wide to match its header.
                if (typeDoc.Equals(TypeDoc.upd))
                {
                    //Измененные реквизиты
                    string az = "";
                    foreach (System.Data.DataRow r1 in dm.tableDocumentListUpd.Select(dm.tableDocumentListUpd.ORDOL_IDColumn.ColumnName + " = " + r.ORDOL_ID))
                    {
                        var w = (DataSet1.OR_DOCUMENT_LIST_UPDATERow)r1;
                        string old = w.IsORDLU_OLD_VALUENull() ? "" : " старое = " + w.ORDLU_OLD_VALUE;
                        string New = w.IsORDLU_NEW_VALUENull() ? "" : " новое = " + w.ORDLU_NEW_VALUE;
                        az = az + w.LOGICAL_NAME + old + New + ";\r\n";
                    }
                    sheet.Cells[idxRow, 17] = az;
                }

                idxRow++;
            }

            //ИТОГО
            AddTotal(idxRow_Start, idxRow);

            //Форматирование данных
            FormatData(idxRow_Start - 2, idxRow);

            //Footer
            idxRow++;
            // Together with the increment just above, the row moves five past the totals row,
            // which leaves four blank rows before the first signature block.
            idxRow++;
            idxRow++;
            idxRow++;
            idxRow++;

            AddMan(idxRow, "Руководитель");
            // AddMan fills two rows, so these three increments leave one blank row before the
            // second block.
            idxRow++;
            idxRow++;
            idxRow++;
            AddMan(idxRow, "Главный бухгалтер");
        }

        /// <summary>
        /// Entry point after construction. It maps the request type's dev_code to typeDoc
        /// (UpdObject to upd; InsObject, DelObject and GiveObject to the other kinds), sets up
        /// landscape printing one page wide, writes the sheet through UnloadDocument and makes
        /// Excel visible. It returns false for any other code before touching the sheet, leaving
        /// Excel hidden, and returns true once the sheet is shown. The request-type row must exist,
        /// because its dev_code is read without a null check.
        /// </summary>
        public bool Prinat()
        {
            if (rowDocument.CP_REQUEST_UPD_TYPERow.dev_code.Equals("UpdObject"))
            {
                typeDoc = TypeDoc.upd;
                CountColumn = 17;
                sheetName = "Заявления на изменение";
            } 
            else 
            {
                CountColumn = 16;
                if (rowDocument.CP_REQUEST_UPD_TYPERow.dev_code.Equals("InsObject"))
                {
                    typeDoc = TypeDoc.ins;
                    sheetName = "Заявление на вставку";
                }
                else if (rowDocument.CP_REQUEST_UPD_TYPERow.dev_code.Equals("DelObject"))
                {
                    typeDoc = TypeDoc.del;
                    sheetName = "Заявление на исключения";
                }
                else if (rowDocument.CP_REQUEST_UPD_TYPERow.dev_code.Equals("GiveObject"))
                {
                    typeDoc = TypeDoc.giv;
                    sheetName = "Заявление на передачу";
                }
                else
                {
                    // Nothing has been written at this point, so the workbook stays empty and
                    // Excel stays hidden.
                    return false;
                }
            }

            sheet = (Worksheet)excelApp.Worksheets[1];
            // The sheet field ends up as the first sheet of the workbook created in the
            // constructor, which holds only that one sheet.
            sheet = workBook.Sheets[1];
            // Zoom must be off for the FitToPages settings to take effect. FitToPagesTall = false
            // leaves the number of pages down the sheet open, so the columns shrink to one page
            // width while the rows run onto as many pages as needed.
            sheet.PageSetup.Zoom = false;
            sheet.PageSetup.FitToPagesWide = 1;
            sheet.PageSetup.FitToPagesTall = false;
            sheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
            // CentimetersToPoints converts the 0.5 cm margins into the points that PageSetup
            // expects.
            sheet.PageSetup.LeftMargin = excelApp.CentimetersToPoints(0.5);
            sheet.PageSetup.RightMargin = excelApp.CentimetersToPoints(0.5);


            UnloadDocument();

            // Excel is shown only after the sheet is complete; the sheet is left open in Excel
            // rather than saved or printed here.
            excelApp.Visible = true;
            return true;
        }

        /// <summary>
        /// Passes the sheet, the workbook, the application's Workbooks collection and the
        /// application itself to ComObjects.Release, inner objects first, then drops the
        /// application reference.
        /// </summary>
        public void Dispose()
        {
            // Отключаем объекты
            ComObjects.Release(sheet);
            ComObjects.Release(workBook);
            ComObjects.Release(excelApp.Workbooks);
            ComObjects.Release(excelApp);
            excelApp = null;
        }

        /// <summary>
        /// Merges the given range and writes a bold 13 pt right-aligned value into it; passing the
        /// range to ComObjects.Release is the last step.
        /// </summary>
        private void setRange(Range range, string value)
        {
            range.Merge(Type.Missing);
            range.Font.Name = "Times New Roman";
            range.Font.Bold = true;
            range.Font.Size = 13;            
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            range.set_Value(Type.Missing, value);
            ComObjects.Release(range);
        }
    }
}
