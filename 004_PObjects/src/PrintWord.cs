/*
 * Builds two Word reports about an organization's assets from two templates stored as resources: a
 * short form with the subject's requisites and cost totals, and an extended form that lists every
 * asset object in grouped table rows. Print writes the templates to temporary files, loads the
 * "qSubject" and "qObject" result tables through DM, then runs doPrintAsync on a BackgroundWorker
 * behind a modal FormProgress; that worker fills PrintNew1 first and PrintNew2_1 second. All
 * output goes through the one Word.Application's Selection: each writer jumps to a template
 * bookmark (LabelDate, OGRN, OBJ, FIO, TELEFON) and then moves right cell by cell, so every helper
 * relies on where the previous call left the cursor. Progress and cancellation pass through
 * doSendReport, and a true result from it makes the calling method stop at once. Afterwards the
 * two query tables are removed, screen updating is restored and Word is left visible to the user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;

using Logging;
using CustomExtensions;
using PObjects.CommonClass;
using Word = Microsoft.Office.Interop.Word;
using System.IO;
using PObjects.Properties;

namespace PObjects
{
    class PrintWord
    {

        #region Константы
        /// <summary>
        /// Standard fixed-point format used for the short-form amounts and the share; it uses the
        /// current culture's decimal separator and default digit count, so 1234.5m typically prints
        /// as "1234.50".
        /// </summary>
        private const string specifier = "F";

        #region SQL
        /// <summary>
        /// The joins return prt_dev_code, msu_dev_code and msu2_dev_code (the units of the initial
        /// and residual cost), which PrintNew2_1 filters on and doPrintTotal2 uses for unit scaling.
        /// </summary>
        private const string sqlQObject = @"
SELECT s.*, a.ADR_FULL_ADRESS, prt.[dev_code] as prt_dev_code, msu.[dev_code] as msu_dev_code, msu2.[dev_code] as msu2_dev_code
FROM [CP_ASSETS_OBJECT] AS s 
    LEFT OUTER JOIN OR_ADRESS AS a ON s.ORADR_ADRESS_ID = a.ORADR_ADRESS_ID
    LEFT OUTER JOIN AF_ADDOBJ AS b ON a.AF_ADDOBJ_ID = b.ID
    LEFT JOIN [CP_PROPERTY_TYPE] as prt ON s.[CPPRT_ID] = prt.[CPPRT_ID]
    left join [OR_MESUREMENT_UNIT] msu on s.[ORMSU_ID_Amount_1] = msu.[ORMSU_ID] 
    left join [OR_MESUREMENT_UNIT] msu2 on s.[ORMSU_ID_Amount_2] = msu2.[ORMSU_ID]
WHERE (CPOST_ID in (select CPOST_ID from [CP_OBJECT_STATUS] where dev_code = 'Actual'))";

        /// <summary>
        /// Returns the reporting subject with its columns renamed to short aliases (c1 to c22_5
        /// plus FIO) that PrintNew1, doSubPrint1, PrintNew2_1 and doPrintFIO2 read by name. The
        /// WHERE clause keeps subjects whose OKPO code equals the largest 'OKPOSubject' value in
        /// settings, and the readers only take row 0. c13 is the share percent with null number and
        /// face treated as 0 and null capital as 1: 200 shares of face 50 against capital 100000
        /// give 200*50/100000*100 = 10. FIO is built as surname plus first letters of name and
        /// patronymic, each followed by a dot.
        /// </summary>
        private const string sqlQSubject = @"
SELECT 
s.[CPSBJ_REGISTR_NUMBER] as c1 ,
s.[CPSBJ_FULL_NAME] as c2,
a.[ADR_FULL_ADRESS] as c3,
s.[CPSBJ_INN] as c4,
s.[CPSBJ_KPP] as c5,
s.[CPSBJ_OKPO_CODE] as c6,
s.[CPSBJ_OKOGU] as c7_1,
s.CPSBJ_OKVED as c7_2,
s.CPSBJ_OKFS as c7_3,
s.[CPLGF_OKOPF] as c7_4,
s.CPPSN_SECOND_NAME as c8_1,
s.CPPSN_NAME as c8_2,
s.CPPSN_LAST_NAME as c8_3,
s.CPSBC_CODE as c9,
s.ORDOC_CODE as c10_1,
s.ORDOC_Date as c10_2,
coalesce(org_ORG.CPSBJ_FULL_NAME, s.cpsbj_org_name)  as c10_3,
org_FIRST.CPSBJ_FULL_NAME as c11,
s.CPSUR_CAPITAL as c12,
((coalesce(s.CPSUR_NUMBER,0) * coalesce(s.CPSUR_FACE, 0)) / coalesce(s.CPSUR_CAPITAL,1)) *100 as c13,
s.CPINF_ID as c14,
null as c15,
null as c16,
null as c17,
null as c18,
s.CPWKN_NUMBER as c19,
l.CPLGM_NAME as c22_1,
s.ORDOC_CODE_LGM as c22_2,
s.ORDOC_DATE_LGM as c22_3,
dt.ORDTP_NAME as c22_4,
org_LGM.CPSBJ_FULL_NAME as c22_5,

(s.CPPSN_SECOND_NAME + ' ' + substring(s.CPPSN_NAME, 1, 1) + '. ' + substring(s.CPPSN_LAST_NAME, 1, 1) + '.') AS FIO

FROM CP_Subject as s 
    LEFT JOIN or_adress a ON s.ORADR_ADRESS_ID = a.ORADR_ADRESS_ID
    LEFT JOIN AF_ADDOBJ AS b ON a.AF_ADDOBJ_ID = b.ID
    LEFT JOIN [CP_SUBJECT] org_ORG ON s.CPSBJ_ID_ORG = org_ORG.CPSBJ_ID
    LEFT JOIN [CP_SUBJECT] org_FIRST ON s.CPSBJ_FIRST_ID = org_FIRST.CPSBJ_ID
    LEFT JOIN [CP_SUBJECT] org_LGM ON s.CPSBJ_ID_LGM = org_LGM.CPSBJ_ID
    LEFT JOIN cp_legal_mode l ON s.CPLGM_ID = l.CPLGM_ID
    LEFT JOIN or_document_type dt ON s.ordtp_id_lgm = dt.ORDTP_ID
WHERE s.CPSBJ_OKPO_CODE IN (select max(value) from settings where name = 'OKPOSubject');";

        /// <summary>
        /// Sums initial (amount_1) and residual (amount_2) cost over objects in the Actual status
        /// that are not of the financial_investments property type.
        /// </summary>
        private const string sqlAmount_Full = @"
    select sum([CPCST_AMOUNT_1]) as amount_1, sum([CPCST_AMOUNT_2])as amount_2 
    from [CP_ASSETS_OBJECT] 
    where [CPOST_ID] in (select CPOST_ID from [CP_OBJECT_STATUS] where dev_code = 'Actual')
     and [CPPRT_ID] not in  (select [CPPRT_ID] from [CP_PROPERTY_TYPE] where [dev_code] = 'financial_investments');";

        /// <summary>
        /// Sums the same two costs over the Actual objects whose property type is
        /// financial_investments, which is the complement of sqlAmount_Full within the Actual
        /// status.
        /// </summary>
        private const string sqlAmount_Ost = @"
    select sum([CPCST_AMOUNT_1]) as amount_1, sum([CPCST_AMOUNT_2])as amount_2 
    from [CP_ASSETS_OBJECT] 
    where [CPOST_ID] in (select CPOST_ID from [CP_OBJECT_STATUS] where dev_code = 'Actual') 
      and [CPPRT_ID] in  (select [CPPRT_ID] from [CP_PROPERTY_TYPE] where [dev_code] = 'financial_investments');";
        #endregion
        /// <summary>
        /// Custom mask with up to five optional decimals and no trailing zeros: 12.50 prints
        /// "12.5", 3 prints "3" and 0.1234567 prints "0.12346".
        /// </summary>
        private const string MASK_TO_STRING_5 = "0.#####";
        /// <summary>
        /// Same style of mask limited to four optional decimals, so 0.1234567 prints "0.1235".
        /// </summary>
        private const string MASK_TO_STRING_4 = "0.####";
        #endregion

        private const int wdPropertyTitle = 1;

        #region Вид отчета
        /// <summary>
        /// Compared with the offType argument of Print to pick the branch there.
        /// </summary>
        internal const string OFT_BUDGETARY = "Budgetary";
        internal const string OFT_AUTONOMOUS = "Autonomous";
        #endregion

        #region Данные для работы. 
        /// <summary>
        /// Shared data manager taken from DM.getInstance; it runs the report queries, holds the
        /// named result tables and the typed DataSet1.
        /// </summary>
        private DM dm;

        /// <summary>
        /// Typed asset table from the shared DataSet1; doWriteAmount sums over it and doSubPrint2
        /// looks objects up in it by CPASO_ID to reach their document links.
        /// </summary>
        private DataSet1.CP_ASSETS_OBJECTDataTable tableAssetsObject;
        /// <summary>
        /// Documents captured once in the constructor from GetRows_NotRejected; doWriteDoc1 and
        /// doWriteDoc2 enumerate it to list incoming and outgoing documents.
        /// </summary>
        private IEnumerable<DataSet1.OR_DOCUMENTRow> rowsDocument;


        /// <summary>
        /// Column names are read from the typed table in the constructor so the string lookups on
        /// qObject rows in doSubPrint2 and doPrintTotal2 use the same spelling as the schema;
        /// qObject selects s.*, so these names exist there as well.
        /// </summary>
        string ColumnName_CPASO_INVENTORY_NUMBER;
        string ColumnName_CPCST_AMOUNT_1;
        string ColumnName_ORMSU_ID_AMOUNT_1;
        string ColumnName_CPCST_AMOUNT_2;
        string ColumnName_ORMSU_ID_AMOUNT_2;
        string ColumnName_CPASO_CADASTRE_CODE;
        string ColumnName_CPASO_NAME;
        string ColumnName_CPASO_GOS_NUM;
        string ColumnName_CPASO_VIN;
        string ColumnName_CPOEF_VALUE_ET;
        string ColumnName_CPOEF_VALUE_M;
        string ColumnName_CPOEF_VALUE_F;
        string ColumnName_CPASO_KOLVO;
        string ColumnName_CPOEF_VALUE_PR;
        string ColumnName_CPASO_SQUARE;
        string ColumnName_ORMSU_ID_SQUARE;
        string ColumnName_CPASO_SQUARE_H;
        string ColumnName_ORMSU_ID_SQUARE_H;
        string ColumnName_CPASO_ID;
        /// <summary>
        /// Holds the msu_dev_code alias produced by the join in sqlQObject, which is not a column
        /// of the typed table and is therefore set as a literal.
        /// </summary>
        string ColumnName_MSU_DEV_CODE;


        /// <summary>
        /// Temporary file paths filled by CreateWordTemplates on each Print; template 1 backs the
        /// short forms (PrintNew1, PrintOld1) and template 3 backs the object forms.
        /// </summary>
        private string templ1Name;
        private string templ3Name;

        /// <summary>
        /// Word instance started in the constructor; Print sets it to null in its final block after
        /// making Word visible, leaving the generated documents open for the user.
        /// </summary>
        private Word.Application wordApp;
        #endregion

        #region Обработка данных при выводе в Word

        /// <summary>
        /// Turns a database value into text with MASK_TO_STRING_5: DBNull gives the fixed "0.00",
        /// any other value goes through Convert.ToDecimal, so 1500.250 yields "1500.25".
        /// </summary>
        public string DecimalToString(object Value)
        {
            string retvalue = "0.00";
            if (Value != DBNull.Value)
            {
                retvalue = Convert.ToDecimal(Value).ToString(PrintWord.MASK_TO_STRING_5);
            }
            return retvalue;
        }

        /// <summary>
        /// Returns "" for DBNull and the value's own ToString otherwise, so empty database cells
        /// print as nothing.
        /// </summary>
        public string ObjectToString(object Value)
        {
            string retvalue = "";

            if (Value != DBNull.Value)
            {
                retvalue = Value.ToString();
            }

            return retvalue;
        }

        /// <summary>
        /// Set by Print to true for the Budgetary and Autonomous types and to false for any other
        /// type.
        /// </summary>
        private bool isNewReport = true;

        #endregion

        /// <summary>
        /// Collects everything the report writers share: the DM singleton, the non-rejected
        /// documents, the typed asset table and its column names, and a new Word application
        /// started through COM interop, which stays hidden until Print makes it visible.
        /// </summary>
        public PrintWord()
        {
            dm = DM.getInstance();
            rowsDocument = dm.tableDocument.GetRows_NotRejected();
            tableAssetsObject = dm.getDataSet1().CP_ASSETS_OBJECT;

            ColumnName_CPASO_INVENTORY_NUMBER = tableAssetsObject.CPASO_INVENTORY_NUMBERColumn.ColumnName;
            ColumnName_CPCST_AMOUNT_1 = tableAssetsObject.CPCST_AMOUNT_1Column.ColumnName;
            ColumnName_ORMSU_ID_AMOUNT_1 = tableAssetsObject.ORMSU_ID_AMOUNT_1Column.ColumnName;
            ColumnName_CPCST_AMOUNT_2 = tableAssetsObject.CPCST_AMOUNT_2Column.ColumnName;
            ColumnName_ORMSU_ID_AMOUNT_2 = tableAssetsObject.ORMSU_ID_AMOUNT_2Column.ColumnName;
            ColumnName_CPASO_CADASTRE_CODE = tableAssetsObject.CPASO_CADASTRE_CODEColumn.ColumnName;
            ColumnName_CPASO_NAME = tableAssetsObject.CPASO_NAMEColumn.ColumnName;
            ColumnName_CPASO_GOS_NUM = tableAssetsObject.CPASO_GOS_NUMColumn.ColumnName;
            ColumnName_CPASO_VIN = tableAssetsObject.CPASO_VINColumn.ColumnName;
            ColumnName_CPOEF_VALUE_ET = tableAssetsObject.CPOEF_VALUE_ETColumn.ColumnName;
            ColumnName_CPOEF_VALUE_M = tableAssetsObject.CPOEF_VALUE_MColumn.ColumnName;
            ColumnName_CPOEF_VALUE_F = tableAssetsObject.CPOEF_VALUE_FColumn.ColumnName;
            ColumnName_CPASO_KOLVO = tableAssetsObject.CPASO_KOLVOColumn.ColumnName;
            ColumnName_CPOEF_VALUE_PR = tableAssetsObject.CPOEF_VALUE_PRColumn.ColumnName;
            ColumnName_CPASO_SQUARE = tableAssetsObject.CPASO_SQUAREColumn.ColumnName;
            ColumnName_ORMSU_ID_SQUARE = tableAssetsObject.ORMSU_ID_SQUAREColumn.ColumnName;
            ColumnName_CPASO_SQUARE_H = tableAssetsObject.CPASO_SQUARE_HColumn.ColumnName;
            ColumnName_ORMSU_ID_SQUARE_H = tableAssetsObject.ORMSU_ID_SQUARE_HColumn.ColumnName;
            ColumnName_CPASO_ID = tableAssetsObject.CPASO_IDColumn.ColumnName;
            // Literal alias from sqlQObject; doPrintTotal2 pairs it with the initial cost when
            // scaling amounts.
            ColumnName_MSU_DEV_CODE = "msu_dev_code";

            // создаем движок Word
            wordApp = new Word.Application();
        }

        /// <summary>
        /// Вывод строки в таблицу и переход к следующей ячейке
        /// </summary>
        private void TypeTextBeforeShift(Word.Application wApp, string text)
        {
            // Types the text where the cursor stands, then advances with doMoveRight, so each call
            // fills one field of the short form and leaves the cursor on the next one.
            wApp.Selection.TypeText(text);
            doMoveRight(wApp);
        }

        /// <summary>
        /// Вывод строки в таблицу и переход к следующей ячейке 1 шагом.
        /// </summary>
        private void TypeTextBeforeShiftOneStep(Word.Application wApp, string text)
        {
            // Advances only one character after typing; in the object template one character step
            // carries the cursor out of the filled cell into the next, which the old object forms
            // rely on for their header fields.
            wApp.Selection.TypeText(text);
            wApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 1);
        }

        /// <summary>
        /// Вывод строки в таблицу и переход к следующей ячейке 1 шагом.
        /// </summary>
        private void TypeTextAfterShiftOneStep(Word.Application wApp, string text)
        {
            // Mirror of TypeTextBeforeShiftOneStep: moves one character first and then types, for
            // cases where the cursor sits just before the target cell.
            wApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 1);
            wApp.Selection.TypeText(text);
        }

        /// <summary>
        /// Вывод строки в таблицу и переход к следующей ячейке 1 шагом.
        /// </summary>
        private void TypeTextAfterShift(Word.Application wApp, string text)
        {
            // Mirror of TypeTextBeforeShift: advances with doMoveRight first and types afterwards.
            doMoveRight(wApp);
            wApp.Selection.TypeText(text);
        }

        /// <summary>
        /// Переход к следующей ячейке.
        /// </summary>
        private static void doMoveRight(Word.Application wApp)
        {
            // Two character steps followed by two cell steps; the counts are tied to the table
            // layout of the short-form template, so every field written with TypeTextBeforeShift
            // or doMoveRight lands one field further on, and a change in the template's cells
            // needs matching changes here.
            wApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 2
                );

            wApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCell
                );

            wApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCell
                );
        }

        /// <summary>
        /// Версия отчета для сводного заявления
        /// </summary>
        /// <param name="bw"></param>
        private void PrintNew1(BackgroundWorker bw)
        {
            // Cancellation before any Word work ends the method without opening a document.
            if (doSendReport(bw, 2, "Инициализация")) return;
            Word.Documents wDocument = wordApp.Documents;

            DataRow drSubject;

            string c7_1, c7_2, c7_3, c7_4;

            // Creates a new document based on the temporary template file (NewTemplate false); the
            // new document becomes active, so the Selection calls below write into it.
            wDocument.Add(templ1Name, false, Missing.Value, Missing.Value);

            // The date text uses today's date in dd.MM.yyyy form, written at the LabelDate
            // bookmark.
            wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "LabelDate");
            // Requires InitDataViews to have filled "qSubject"; only the first row is used.
            drSubject = dm.GetRow("qSubject", 0); //получение описания банка и его реквизитов
            wordApp.Selection.TypeText("по состоянию на " + DateTime.Now.ToString("dd.MM.yyyy"));

            // From the OGRN bookmark the requisites are written in template order c1 to c6, each
            // followed by a move to the next field.
            wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OGRN");

            TypeTextBeforeShift(wordApp, drSubject["c1"].ToString());
            TypeTextBeforeShift(wordApp, drSubject["c2"].ToString());
            TypeTextBeforeShift(wordApp, drSubject["c3"].ToString());
            TypeTextBeforeShift(wordApp, drSubject["c4"].ToString());
            TypeTextBeforeShift(wordApp, drSubject["c5"].ToString());
            TypeTextBeforeShift(wordApp, drSubject["c6"].ToString());
            // DBNull codes become empty strings so the joined line keeps its four slots; with all
            // four empty the cell reads ", , , ".
            c7_1 = (drSubject["c7_1"] == DBNull.Value) ? "" : drSubject["c7_1"].ToString();
            c7_2 = (drSubject["c7_2"] == DBNull.Value) ? "" : drSubject["c7_2"].ToString();
            c7_3 = (drSubject["C7_3"] == DBNull.Value) ? "" : drSubject["C7_3"].ToString();
            c7_4 = (drSubject["C7_4"] == DBNull.Value) ? "" : drSubject["C7_4"].ToString();

            // The four classifier codes share one cell, joined with ", ": values A, B, C and D
            // print as "A, B, C, D".
            TypeTextBeforeShift(wordApp, String.Format("{0}, {1}, {2}, {3}", c7_1, c7_2, c7_3, c7_4));
            // Full name from the three parts separated by spaces; a DBNull part prints as an empty
            // string between the spaces.
            TypeTextBeforeShift(wordApp, drSubject["c8_1"].ToString() + " " + drSubject["c8_2"].ToString() + " " + drSubject["c8_3"].ToString()); // ФИО
            TypeTextBeforeShift(wordApp, drSubject["c9"].ToString());

            // A cancel here skips the body of the form but keeps the header already typed.
            if (doSendReport(bw, 5, "Формирование...")) return;
            doSubPrint1(wordApp, drSubject);

            // Last progress step of the short form; its cancellation result is ignored because
            // PrintNew2_1 checks again right away.
            doSendReport(bw, 15, "Формирование краткой формы завершено");
        }

        /// <summary>
        /// Вывод описания объекта для отчета formN1
        /// </summary>
        private void doSubPrint1(Word.Application wApp, DataRow drSubject)
        {
            // Writes the body of the short form, continuing from the cell where PrintNew1 stopped,
            // and finally jumps to the FIO bookmark for the signature.
            string str;

            // Распоряжение
            if ((!string.IsNullOrEmpty(drSubject["c10_1"].ToString())) || (!string.IsNullOrEmpty(drSubject["c10_2"].ToString())) || (!string.IsNullOrEmpty(drSubject["c10_3"].ToString())))
            {
                str = "";
                if (drSubject["c10_1"].ToString() != "") str += " № " + drSubject["c10_1"].ToString();
                // Field<DateTime> is reached only when c10_2 has non-empty text, that is when the
                // value is not DBNull, so the typed read does not meet a null.
                if (drSubject["c10_2"].ToString() != "") str += " от " + drSubject.Field<DateTime>("c10_2").ToString("dd.MM.yyyy");
                if (drSubject["c10_3"].ToString() != "") str += " Орган: " + drSubject["c10_3"].ToString();
                wApp.Selection.TypeText(str);
            }
            // The move runs even when no decree text was typed, keeping every later field aligned
            // with its cell.
            doMoveRight(wApp);
            // 6. Распоряжение о создании
            TypeTextBeforeShift(wApp, drSubject["c11"].ToString());
            // 8. Уставной капитал
            TypeTextBeforeShift(wApp, drSubject["c12"].ToString());
            // 9. Доля 
            decimal c13 = (drSubject.IsNull("c13")) ? 0 : Convert.ToDecimal(drSubject["c13"]);
            // A null share is printed as zero in fixed-point form rather than left blank.
            TypeTextBeforeShift(wApp, c13.ToString(PrintWord.specifier));
            // 10. ИНН
            TypeTextBeforeShift(wApp, drSubject["c14"].ToString());

            // 11. Объем владения
            // 12. Среднесписочная численность
            // 13. Иные сведения

            doWriteAmount(wApp);

            // 16. Поставлено на уч налоговым органом
            TypeTextBeforeShift(wApp, drSubject["c19"].ToString());

            // 17. Документы о получении/передаче
            doWriteDoc1(wApp);
            doMoveRight(wApp);
            doWriteDoc2(wApp);
            doMoveRight(wApp);

            // The legal-mode line is assembled from optional parts; with all five present it reads
            // "mode (№ number от dd.MM.yyyy type authority)", the opening bracket being typed with
            // the number and the closing one with the authority.
            if (drSubject["c22_1"].ToString() != "")
            {
                wApp.Selection.TypeText(drSubject["c22_1"].ToString() + " ");
            }
            if (drSubject["c22_2"].ToString() != "" )
            {
                wApp.Selection.TypeText("(№ " + drSubject["c22_2"].ToString());
            }
            if(drSubject["c22_3"].ToString() != "")
            {
                // The date is read typed only after its text was found non-empty, so DBNull never
                // reaches Field<DateTime>.
                wApp.Selection.TypeText(" от " + drSubject.Field<DateTime>("c22_3").ToString("dd.MM.yyyy"));
            }
            if(drSubject["c22_4"].ToString() != "")
            {
                wApp.Selection.TypeText(" " + drSubject["c22_4"].ToString());
            }
            if(drSubject["c22_5"].ToString() != "")
            {
                wApp.Selection.TypeText(" " + drSubject["c22_5"].ToString() + ")");
            }

            //Подпись
            wApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 2
                );

            // The signature goes to the FIO bookmark, so its position does not depend on where the
            // table writing ended.
            wApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "FIO");
            wApp.Selection.TypeText(drSubject["FIO"].ToString());
        }

        /// <summary>
        /// Версия отчета с объектами
        /// </summary>
        /// <param name="bw"></param>
        [Obsolete("Вместо этого отчета необходимо использовать PrintNew2_1", true)]
        private void PrintNew2(BackgroundWorker bw)
        {
            // The Obsolete attribute is given true, so any call to this method is a compile-time
            // error; doPrintAsync uses PrintNew2_1 instead.
            if (doSendReport(bw, 15, "Инициализация...")) return;

            DataRow drSubject = dm.GetRow("qSubject", 0); //получение описания банка и его реквизитов

            Word.Documents wDocument = wordApp.Documents;
            wDocument.Add(templ3Name, false, Missing.Value, Missing.Value);

            wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "LabelDate");
            // Prints CPACT_DATE from the subject row when it is not null and the fixed text "дата
            // не указана" otherwise.
            wordApp.Selection.TypeText("по состоянию на " + (drSubject.Field<DateTime?>("CPACT_DATE") != null ? drSubject.Field<DateTime>("CPACT_DATE").ToString("dd.MM.yyyy") : "дата не указана"));

            //Основные данные по клиенту
            wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OGRN");
            // Each requisite is followed by a single character step, the step size the object
            // template uses between its header cells.
            wordApp.Selection.TypeText(drSubject["CPSBJ_REGISTR_NUMBER"].ToString()); //ОГРН
            wordApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 1);

            wordApp.Selection.TypeText(drSubject["CPSBJ_FULL_NAME"].ToString()); //Название предп
            wordApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 1);

            wordApp.Selection.TypeText(drSubject["adress"].ToString()); //Адрес
            wordApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 1);

            wordApp.Selection.TypeText(drSubject["CPSBJ_OKPO_CODE"].ToString()); //ОКПО
            wordApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 1);

            wordApp.Selection.TypeText(drSubject["CPSBJ_INN"].ToString()); //ИНН
            wordApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 1);

            // 17. Документы о получении/передаче
            doWriteDoc1(wordApp);
            wordApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 1);
            doWriteDoc2(wordApp);


            // Считывание объектов и заполнение комбика
            string[,,,] sArr = new string[13, 3, 4, 6];
            string[,,,] filter = new string[13, 3, 4, 6]; //ЗАполнение фильтра
            for (int Idx1 = 0; Idx1 <= 12; Idx1++)
            {
                for (int Idx2 = 0; Idx2 <= 2; Idx2++)
                {
                    for (int Idx3 = 0; Idx3 <= 3; Idx3++)
                    {
                        for (int Idx4 = 0; Idx4 <= 5; Idx4++)
                        {
                            sArr[Idx1, Idx2, Idx3, Idx4] = "";
                        }
                    }
                }
            }

            if (doSendReport(bw, 17, "Формирование...")) return;

            //Область видимости
            sArr[0, 0, 0, 0] = "I. Основные средства";
            // Each filter is a DataView RowFilter expression on the qObject columns CPAUT_ID and
            // cpprt_id and pairs with the heading at the same index; upper levels use in-lists
            // that cover the ids of their children.
            filter[0, 0, 0, 0] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id in (1,2,3,4,5,6,7,8,9)";
            sArr[0, 1, 0, 0] = "1.1. Объекты недвижимости";
            filter[0, 1, 0, 0] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id in(1,2,3,4,5,6)";
            sArr[0, 1, 1, 0] = "1.1.1. Здания";
            filter[0, 1, 1, 0] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id in(1,2,3,4,5)";
            sArr[0, 1, 1, 1] = "1.1.1.1. Производственные здания";
            filter[0, 1, 1, 1] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id=1";
            sArr[0, 1, 1, 2] = "1.1.1.2. Другие здания";
            filter[0, 1, 1, 2] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id=2";
            sArr[0, 1, 1, 3] = "1.1.1.3. Жилые дома";
            filter[0, 1, 1, 3] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id=3";
            sArr[0, 1, 1, 4] = "1.1.1.4. Детские учреждения";
            filter[0, 1, 1, 4] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id=4";
            sArr[0, 1, 1, 5] = "1.1.1.5. Базы отдыха";
            filter[0, 1, 1, 5] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id=5";
            sArr[0, 1, 2, 0] = "1.1.2. Сооружения";
            filter[0, 1, 2, 0] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id=6";
            sArr[0, 2, 0, 0] = "1.2. Движимое имущество";
            filter[0, 2, 0, 0] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id in(7,8,9)";
            sArr[0, 2, 1, 0] = "1.2.1. Транспорт";
            filter[0, 2, 1, 0] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id=7";
            sArr[0, 2, 2, 0] = "1.2.2. Оборудование";
            filter[0, 2, 2, 0] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id=8";
            sArr[0, 2, 3, 0] = "1.2.3. Другие основные средства";
            filter[0, 2, 3, 0] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id=9";
            sArr[1, 0, 0, 0] = "2. Незавершенное строительство и неустановленное оборудование";
            filter[1, 0, 0, 0] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id in(10,11)";
            sArr[1, 1, 0, 0] = "2.1. Незавершенное строительство";
            filter[1, 1, 0, 0] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id=10";
            sArr[1, 2, 0, 0] = "2.2. Неустановленное оборудование";
            filter[1, 2, 0, 0] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id=11";
            sArr[2, 0, 0, 0] = "3. Нематериальные активы";
            filter[2, 0, 0, 0] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id=12";
            sArr[3, 0, 0, 0] = "4. Долгосрочные финансовые вложения";
            filter[3, 0, 0, 0] = "(CPAUT_ID=4 or CPAUT_ID is null) and cpprt_id=13";
            sArr[4, 0, 0, 0] = "I.1 Особо ценное имущество";
            filter[4, 0, 0, 0] = "CPAUT_ID=1 and cpprt_id in (7,8)";
            sArr[4, 2, 1, 0] = "Транспорт";
            filter[4, 2, 1, 0] = "CPAUT_ID=1 and cpprt_id=7";
            sArr[4, 2, 2, 0] = "Оборудование";
            filter[4, 2, 2, 0] = "CPAUT_ID=1 and cpprt_id=8";
            sArr[5, 2, 0, 0] = "I.2 Иное имущество";
            filter[5, 2, 0, 0] = "CPAUT_ID=2 and cpprt_id in (7,8,9,11,12,13)";
            sArr[5, 2, 1, 0] = "1.2.1. Транспорт";
            filter[5, 2, 1, 0] = "CPAUT_ID=2 and cpprt_id=7";
            sArr[5, 2, 2, 0] = "1.2.2. Оборудование";
            filter[5, 2, 2, 0] = "CPAUT_ID=2 and cpprt_id=8";
            sArr[5, 2, 3, 0] = "1.2.3. Другие основные средства";
            filter[5, 2, 3, 0] = "CPAUT_ID=2 and cpprt_id=9";
            sArr[6, 2, 0, 0] = "2.2. Неустановленное оборудование";
            filter[6, 2, 0, 0] = "CPAUT_ID=2 and cpprt_id=11";
            sArr[7, 0, 0, 0] = "3. Нематериальные активы";
            filter[7, 0, 0, 0] = "CPAUT_ID=2 and cpprt_id=12";
            sArr[8, 0, 0, 0] = "4. Долгосрочные финансовые вложения";
            filter[8, 0, 0, 0] = "CPAUT_ID=2 and cpprt_id=13";
            sArr[9, 0, 0, 0] = "II. Предпринимательская деятельность";
            filter[9, 0, 0, 0] = "CPAUT_ID=3 and cpprt_id in(1,2,3,4,5,6,7,8,9,10,11,12,13)";
            sArr[9, 1, 0, 0] = "1.1. Объекты недвижимости";
            filter[9, 1, 0, 0] = "CPAUT_ID=3 and cpprt_id in(1,2,3,4,5,6)";
            sArr[9, 1, 1, 0] = "1.1.1. Здания";
            filter[9, 1, 1, 0] = "CPAUT_ID=3 and cpprt_id in(1,2,3,4,5)";
            sArr[9, 1, 1, 1] = "1.1.1.1. Производственные здания";
            filter[9, 1, 1, 1] = "CPAUT_ID=3 and cpprt_id=1";
            sArr[9, 1, 1, 2] = "1.1.1.2. Другие здания";
            filter[9, 1, 1, 2] = "CPAUT_ID=3 and cpprt_id=2";
            sArr[9, 1, 1, 3] = "1.1.1.3. Жилые дома";
            filter[9, 1, 1, 3] = "CPAUT_ID=3 and cpprt_id=3";
            sArr[9, 1, 1, 4] = "1.1.1.4. Детские учреждения";
            filter[9, 1, 1, 4] = "CPAUT_ID=3 and cpprt_id=4";
            sArr[9, 1, 1, 5] = "1.1.1.5. Базы отдыха";
            filter[9, 1, 1, 5] = "CPAUT_ID=3 and cpprt_id=5";
            sArr[9, 1, 2, 0] = "1.1.2. Сооружения";
            filter[9, 1, 2, 0] = "CPAUT_ID=3 and cpprt_id=6";
            sArr[9, 2, 0, 0] = "1.2. Движимое имущество";
            filter[9, 2, 0, 0] = "CPAUT_ID=3 and cpprt_id in(7,8,9)";
            sArr[9, 2, 1, 0] = "1.2.1. Транспорт";
            filter[9, 2, 1, 0] = "CPAUT_ID=3 and cpprt_id=7";
            sArr[9, 2, 2, 0] = "1.2.2. Оборудование";
            filter[9, 2, 2, 0] = "CPAUT_ID=3 and cpprt_id=8";
            sArr[9, 2, 3, 0] = "1.2.3. Другие основные средства";
            filter[9, 2, 3, 0] = "CPAUT_ID=3 and cpprt_id=9";
            sArr[10, 0, 0, 0] = "2. Незавершенное строительство и неустановленное оборудование";
            filter[10, 0, 0, 0] = "CPAUT_ID=3 and cpprt_id in(10,11)";
            sArr[10, 1, 0, 0] = "2.1. Незавершенное строительство";
            filter[10, 1, 0, 0] = "CPAUT_ID=3 and cpprt_id=10";
            sArr[10, 2, 0, 0] = "2.2. Неустановленное оборудование";
            filter[10, 2, 0, 0] = "CPAUT_ID=3 and cpprt_id=11";
            sArr[11, 0, 0, 0] = "3. Нематериальные активы";
            filter[11, 0, 0, 0] = "CPAUT_ID=3 and cpprt_id=12";
            sArr[12, 0, 0, 0] = "4. Долгосрочные финансовые вложения";
            filter[12, 0, 0, 0] = "CPAUT_ID=3 and cpprt_id=13";

            // With no objects the table, the totals and the row insertion are skipped and only the
            // signature is written.
            if (dm.GetCoutRows("qObject") > 0)
            {
                DataView dvQObject;
                int i_CountAdded;
                int Idx1, Idx2, Idx3, Idx4;
                //Расчет количества добавляемых строк
                i_CountAdded = 0;
                dvQObject = dm.CreateDataView("qObject");
                for (Idx1 = 0; Idx1 <= 12; Idx1++)
                {
                    for (Idx2 = 0; Idx2 <= 2; Idx2++)
                    {
                        for (Idx3 = 0; Idx3 <= 3; Idx3++)
                        {
                            for (Idx4 = 0; Idx4 <= 5; Idx4++)
                            {
                                if (!string.IsNullOrEmpty(filter[Idx1, Idx2, Idx3, Idx4]))
                                {
                                    dvQObject.RowFilter = filter[Idx1, Idx2, Idx3, Idx4];
                                    if (dvQObject.Count > 0)
                                    {
                                        i_CountAdded++;
                                        // Decides which levels list their objects: those levels
                                        // reserve as many rows as they have objects (1 plus Count
                                        // minus 1), other levels reserve one heading row. For
                                        // index [0,1,1,1] the sum is 3 with section 0, so four
                                        // matching objects reserve four rows; [0,1,0,0] sums to 1
                                        // and reserves one.
                                        if (((Idx1 + Idx2 + Idx3 + Idx4 > 2) && (Idx1 < 4))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 == 2) && (Idx1 > 0 && Idx1 < 4))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 > 4) && (Idx1 == 4))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 > 7) && (Idx1 == 5))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 > 6) && (Idx1 > 5 && Idx1 < 9))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 > 11) && (Idx1 == 9))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 > 10) && (Idx1 > 9))
                                            )
                                        {
                                            i_CountAdded += (dvQObject.Count) - 1;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The rows are counted before any writing because InsertRows needs the full count
                // in one call.
                i_CountAdded += 1; //для шапки

                Word.Selection t = wordApp.Selection;

                t.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OBJ");
                // Inserts the counted rows at the table holding the OBJ bookmark, so the writing
                // pass below can move through existing cells.
                t.InsertRows(i_CountAdded); //Добавление требуемого количества строк


                //Добавление данных
                Word.Selection s = wordApp.Selection;

                s.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OBJ");
                if (doSendReport(bw, 20, "Вывод объектов...")) return;
                for (Idx1 = 0; Idx1 <= 12; Idx1++)
                {
                    for (Idx2 = 0; Idx2 <= 2; Idx2++)
                    {
                        for (Idx3 = 0; Idx3 <= 3; Idx3++)
                        {
                            for (Idx4 = 0; Idx4 <= 5; Idx4++)
                            {
                                if (!string.IsNullOrEmpty(filter[Idx1, Idx2, Idx3, Idx4]))
                                {
                                    dvQObject.RowFilter = filter[Idx1, Idx2, Idx3, Idx4];
                                    if (dvQObject.Count > 0)
                                    {
                                        //Название группы
                                        wordApp.Selection.MoveRight(
                                            Unit: Word.WdUnits.wdCharacter,
                                            Count: 1);

                                        wordApp.Selection.TypeText(sArr[Idx1, Idx2, Idx3, Idx4]);

                                        // Heading-only levels, the complement of the
                                        // object-listing condition below, skip 13 characters to
                                        // leave the rest of the heading row empty and reach the
                                        // start of the next row.
                                        if (((Idx1 + Idx2 + Idx3 + Idx4 < 2) && (Idx1 < 4))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 == 2) && (Idx1 == 0))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 == 4) && (Idx1 == 4))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 == 7) && (Idx1 == 5))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 < 7) && (Idx1 > 5 && Idx1 < 9))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 < 12) && (Idx1 == 9))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 < 11) && (Idx1 > 9))
                                            ) //строка без объектов
                                            wordApp.Selection.MoveRight(
                                                Unit: Word.WdUnits.wdCharacter,
                                                Count: 13);

                                        //Вывод объектов
                                        if (((Idx1 + Idx2 + Idx3 + Idx4 > 2) && (Idx1 < 4))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 == 2) && (Idx1 > 0 && Idx1 < 4))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 > 4) && (Idx1 == 4))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 > 7) && (Idx1 == 5))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 > 6) && (Idx1 > 5 && Idx1 < 9))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 > 11) && (Idx1 == 9))
                                            || ((Idx1 + Idx2 + Idx3 + Idx4 > 10) && (Idx1 > 9))
                                            )
                                        {
                                            if (doSendReport(bw, 20, "Вывод объектов...")) return;
                                            // doSubPrint2 returns true on cancellation, which ends
                                            // the whole report at once.
                                            if (doSubPrint2(wordApp, dvQObject, bw)) return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //Итоги
                if (doSendReport(bw, 95, "Завершение...")) return;
                // An empty filter clears the view's RowFilter, so the final total counts and sums
                // every qObject row.
                doPrintTotal2(wordApp, dvQObject, "ИТОГО: ", "");
            }
            // The signature is written whether or not any objects were found.
            doPrintFIO2(wordApp, drSubject);

            doSendReport(bw, 100, "Завершение...");
        }

        /// <summary>
        /// Отчет "Отчета c объектами основных средств и нематериальных активов"
        /// </summary>
        /// <param name="bw"></param>
        private void PrintNew2_1(BackgroundWorker bw)
        {
            // Any failure is logged with the tag "2" and thrown on, so it still reaches the
            // BackgroundWorker.
            try
            {
                if (doSendReport(bw, 15, "Инициализация...")) return;

                DataRow drSubject = dm.GetRow("qSubject", 0); //получение описания банка и его реквизитов

                Word.Documents wDocument = wordApp.Documents;
                wDocument.Add(templ3Name, false, Missing.Value, Missing.Value);

                wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "LabelDate");
                // The extended form is dated with today's date, like the short form.
                wordApp.Selection.TypeText("по состоянию на " + DateTime.Now.ToString("dd.MM.yyyy"));

                //Основные данные по клиенту
                wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OGRN");
                // Requisites are written in template order registration number, name, address,
                // OKPO, INN and KPP, taken from aliases c1, c2, c3, c6, c4 and c5, each followed
                // by one character step.
                wordApp.Selection.TypeText(drSubject["c1"].ToString()); //ОГРН
                wordApp.Selection.MoveRight(
                    Unit: Word.WdUnits.wdCharacter,
                    Count: 1);

                wordApp.Selection.TypeText(drSubject["c2"].ToString()); //Название предп
                wordApp.Selection.MoveRight(
                    Unit: Word.WdUnits.wdCharacter,
                    Count: 1);

                wordApp.Selection.TypeText(drSubject["c3"].ToString()); //Адрес
                wordApp.Selection.MoveRight(
                    Unit: Word.WdUnits.wdCharacter,
                    Count: 1);

                wordApp.Selection.TypeText(drSubject["c6"].ToString()); //ОКПО
                wordApp.Selection.MoveRight(
                    Unit: Word.WdUnits.wdCharacter,
                    Count: 1);

                wordApp.Selection.TypeText(drSubject["c4"].ToString()); //ИНН
                wordApp.Selection.MoveRight(
                    Unit: Word.WdUnits.wdCharacter,
                    Count: 1);

                wordApp.Selection.TypeText(drSubject["c5"].ToString()); //КПП
                wordApp.Selection.MoveRight(
                    Unit: Word.WdUnits.wdCharacter,
                    Count: 1);


                //ЗАполнение фильтра
                int i_groups = 4;
                int i_objects = 6;
                string[,] sArr = new string[i_groups, i_objects];
                string[,] filter = new string[i_groups, i_objects];

                for (int Idx1 = 0; Idx1 < i_groups; Idx1++)
                {
                    for (int Idx2 = 0; Idx2 < i_objects; Idx2++)
                    {
                        sArr[Idx1, Idx2] = "";
                    }
                }

                if (doSendReport(bw, 17, "Формирование...")) return;

                //Область видимости

                #region задание групп отчета
                sArr[0, 0] = "1.\tОбъекты недвижимости";
                // Filters use prt_dev_code from the property-type join in sqlQObject; real estate
                // and financial investments ignore CPAUT_ID, while movable items split between
                // group index 1 (CPAUT_ID equal to 1) and group index 2 (any other or null
                // CPAUT_ID), so each movable object falls into exactly one of them.
                filter[0, 0] = "prt_dev_code in('land', 'building', 'construction', 'room', 'incompleted_construction')";
                sArr[0, 1] = "1.1\tЗемельный участок";
                filter[0, 1] = "prt_dev_code in('land')";
                sArr[0, 2] = "1.2\tЗдания";
                filter[0, 2] = "prt_dev_code in('building')";
                sArr[0, 3] = "1.3\tСооружения";
                filter[0, 3] = "prt_dev_code = 'construction'";
                sArr[0, 4] = "1.4\tПомещение";
                filter[0, 4] = "prt_dev_code = 'room'";
                sArr[0, 5] = "1.5\tНезавершенное строительство";
                filter[0, 5] = "prt_dev_code = 'incompleted_construction'";
                sArr[1, 0] = "2.\tОсобо ценное имущество";
                filter[1, 0] = "CPAUT_ID=1 and prt_dev_code in ('transport', 'intangible_assets', 'movable_bigger_200', 'movable_less_200')";
                sArr[1, 1] = "2.1\tТранспорт";
                filter[1, 1] = "(CPAUT_ID=1) and prt_dev_code = 'transport'";
                sArr[1, 2] = "2.2\tНематериальные активы";
                filter[1, 2] = "(CPAUT_ID=1) and prt_dev_code = 'intangible_assets'";
                sArr[1, 3] = "2.3\tДвижимое имущество более 200 тыс. руб.";
                filter[1, 3] = "(CPAUT_ID=1) and prt_dev_code = 'movable_bigger_200'";
                sArr[1, 4] = "2.4\tДвижимое имущество менее 200 тыс. руб.";
                filter[1, 4] = "(CPAUT_ID=1) and prt_dev_code = 'movable_less_200'";
                sArr[2, 0] = "3.\tИное имущество";
                filter[2, 0] = "(CPAUT_ID<>1 or CPAUT_ID is null) and prt_dev_code in ('transport', 'intangible_assets', 'movable_bigger_200', 'movable_less_200')";
                sArr[2, 1] = "3.1\tТранспорт";
                filter[2, 1] = "(CPAUT_ID<>1 or CPAUT_ID is null) and prt_dev_code = 'transport'";
                sArr[2, 2] = "3.2\tНематериальные активы";
                filter[2, 2] = "(CPAUT_ID<>1 or CPAUT_ID is null) and prt_dev_code = 'intangible_assets'";
                sArr[2, 3] = "3.3\tДвижимое имущество более 200 тыс. руб.";
                filter[2, 3] = "(CPAUT_ID<>1 or CPAUT_ID is null) and prt_dev_code = 'movable_bigger_200'";
                sArr[2, 4] = "3.4\tДвижимое имущество менее 200 тыс. руб.";
                filter[2, 4] = "(CPAUT_ID<>1 or CPAUT_ID is null) and prt_dev_code = 'movable_less_200'";
                sArr[3, 0] = "4\tФинансовые вложения";
                filter[3, 0] = "prt_dev_code in ('financial_investments')";
                sArr[3, 1] = "4.1\tФинансовые вложения";
                filter[3, 1] = "prt_dev_code in ('financial_investments')";
                #endregion

                if (dm.GetCoutRows("qObject") > 0)
                {
                    DataView dvQObject;
                    int i_CountAdded;

                    //Расчет количества добавляемых строк
                    i_CountAdded = 0;
                    dvQObject = dm.CreateDataView("qObject");
                    for (int Idx1 = 0; Idx1 < i_groups; Idx1++)
                    {
                        for (int Idx2 = 0; Idx2 < i_objects; Idx2++)
                        {
                            if (!string.IsNullOrEmpty(filter[Idx1, Idx2]))
                            {
                                dvQObject.RowFilter = filter[Idx1, Idx2];
                                // The non-short-circuit | evaluates both sides; a group heading
                                // (Idx2 0) is counted even when its filter matches nothing, so
                                // every group title appears, while an item is counted only when it
                                // has objects. Group 0 with two buildings and one room reserves 1
                                // + 2 + 1 = 4 rows, each item title sharing the row of its first
                                // object.
                                if (dvQObject.Count > 0 | Idx2 == 0)
                                {
                                    i_CountAdded++;
                                    if (Idx2 > 0)
                                    {
                                        i_CountAdded += (dvQObject.Count) - 1;
                                    }
                                }
                            }
                        }
                    }
                    i_CountAdded += 3; //для шапки и двух итогов

                    Word.Selection t = wordApp.Selection;

                    t.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OBJ");
                    t.InsertRows(i_CountAdded); //Добавление требуемого количества строк


                    //Добавление данных
                    Word.Selection s = wordApp.Selection;

                    s.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OBJ");

                    // Progress runs from 20 to 95 over the 24 slots; integer division gives (95 -
                    // 20) / 24 = 3 per slot, so the last slot reports 92 before the jump to 95.
                    int a_CurPos = 20;
                    int a_His_CurPos = 95;
                    if (doSendReport(bw, a_CurPos, "Вывод объектов...")) return;
                    int a_ProgressAdd = (a_His_CurPos - a_CurPos) / (i_groups * i_objects);
                    // "(1=0)" is always false, so OR-ing group filters onto it builds their union:
                    // after groups 0 to 2 it reads "(1=0)or (filter 0)or (filter 1)or (filter 2)".
                    string totalFilter = "(1=0)";

                    for (int Idx1 = 0; Idx1 < i_groups; Idx1++)
                    {
                        for (int Idx2 = 0; Idx2 < i_objects; Idx2++)
                        {
                            a_CurPos += a_ProgressAdd;
                            if (!string.IsNullOrEmpty(filter[Idx1, Idx2]))
                            {
                                dvQObject.RowFilter = filter[Idx1, Idx2];
                                if (dvQObject.Count > 0 | Idx2 == 0)
                                {
                                    //Название группы
                                    wordApp.Selection.MoveRight(
                                        Unit: Word.WdUnits.wdCharacter,
                                        Count: 1);

                                    wordApp.Selection.TypeText(sArr[Idx1, Idx2]);
                                    // Title paragraphs are justified with a 0.5 cm left indent in
                                    // every row that gets a title.
                                    wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphJustify;
                                    wordApp.Selection.ParagraphFormat.LeftIndent = wordApp.CentimetersToPoints((float)0.5);

                                    // A group heading row has no objects, so the cursor skips 11
                                    // characters past its remaining cells to the start of the next
                                    // row.
                                    if (Idx2 == 0)
                                        wordApp.Selection.MoveRight(
                                            Unit: Word.WdUnits.wdCharacter,
                                            Count: 11);

                                    //Вывод объектов
                                    if (Idx2 > 0)
                                    {
                                        if (doSendReport(bw, a_CurPos, "Вывод объектов...")) return;
                                        if (doSubPrint2(wordApp, dvQObject, bw)) return;
                                    }
                                }
                            }
                        }
                        // Each group's heading filter is added to the running union; the subtotal
                        // after index 2 covers the non-financial groups 0 to 2, and the reset lets
                        // the subtotal after index 3 cover group 3 alone.
                        totalFilter += "or (" + filter[Idx1, 0] + ")";
                        if (Idx1 == 2)
                        {
                            this.doPrintTotal2(this.wordApp, dvQObject, "Итого стоимость нефинансовых активов: ", totalFilter);
                            totalFilter = "(1=0)";
                        }
                        if (Idx1 == 3)
                        {
                            this.doPrintTotal2(this.wordApp, dvQObject, "Итого стоимость финансовых вложений: ", totalFilter);
                            totalFilter = "(1=0)";
                        }
                    }
                    //Итоги
                    if (doSendReport(bw, a_His_CurPos, "Завершение...")) return;
                    // The empty filter makes the grand total span all qObject rows, financial and
                    // non-financial.
                    doPrintTotal2(wordApp, dvQObject, "ИТОГО: ", "");
                }
                // Signature and phone are written even when qObject was empty.
                this.doPrintFIO2(wordApp, drSubject);

                doSendReport(bw, 100, "Завершение...");
            }
            catch (Exception ex)
            {
                Logger.LogException("2", ex);
                throw ex;
            }
        }

        /// <summary>
        /// Вывод Ф.И.О. и телефона
        /// для отчета formN2
        /// </summary>
        private void doPrintFIO2(Word.Application wApp, DataRow drSubject)
        {
            //Вывод Ф.И.О. и телефона
            wApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "FIO");
            // The name is padded with spaces to 50 characters in total, a 14-character name
            // getting 36 spaces, so the text after it in the paragraph keeps its place.
            wApp.Selection.TypeText(drSubject["FIO"].ToString());
            string s = new string(' ', 50 - drSubject["FIO"].ToString().Length);
            wApp.Selection.TypeText(s);

            wApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "TELEFON");
            // The TELEFON bookmark receives the c9 alias of the subject row.
            wApp.Selection.TypeText(drSubject["c9"].ToString());
        }

        /// <summary>
        /// Вывод итогов для отчета FormN2
        /// </summary>
        private void doPrintTotal2(Word.Application wApp, DataView dvQObject, string caption, string filter)
        {
            // Overwrites the RowFilter of the view the caller is iterating; the callers set their
            // own filter again before every later use, and "" removes filtering.
            dvQObject.RowFilter = filter;
            // Steps into the first cell of the next row, selects two characters onward and merges
            // the selected cells into one label cell for the object count.
            wordApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 1);
            wordApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 2, Extend: Word.WdMovementType.wdExtend);

            Word.Range wordRange = wordApp.Selection.Range;
            wordRange.Cells.Merge();
            wordApp.Selection.TypeText("Количество объектов: ");
            wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            wordApp.Selection.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 1);

            // The count is the number of qObject rows passing the filter set above.
            wordApp.Selection.TypeText(dvQObject.Count.ToString()); //Количество Объектов
            wordApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 1);

            // A second merge over five characters joins the cells between the count and the
            // caption, after which the cursor moves two cells on to the caption cell.
            wordApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 5, Extend: Word.WdMovementType.wdExtend);
            wordRange = wordApp.Selection.Range;
            wordRange.Cells.Merge();
            wordApp.Selection.MoveRight(Unit: Word.WdUnits.wdCell, Count: 2);
            wordApp.Selection.TypeText(caption);
            wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            wordApp.Selection.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCell,
                Count: 1);

            // Each row's initial cost is passed with msu_dev_code and its residual cost with
            // msu2_dev_code to Common.Get_AmountValue, and the returned values are summed; both
            // aliases come from sqlQObject, so the view must be built over qObject.
            decimal totalAmaount1 = 0;
            decimal totalAmaount2 = 0;

            //Установка итогов
            foreach (DataRowView dl in dvQObject)
            {

                decimal k = Common.Get_AmountValue(dl.Row[ColumnName_CPCST_AMOUNT_1], dl.Row[ColumnName_MSU_DEV_CODE]);
                totalAmaount1 += k;
                decimal g = Common.Get_AmountValue(dl.Row[ColumnName_CPCST_AMOUNT_2], dl.Row["msu2_dev_code"]);
                totalAmaount2 += g;
            }

            // Totals use the five-decimal mask, so a sum of 1500.20 prints as "1500.2".
            wordApp.Selection.TypeText(totalAmaount1.ToString(PrintWord.MASK_TO_STRING_5));
            wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordApp.Selection.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 1);

            wordApp.Selection.TypeText(totalAmaount2.ToString(PrintWord.MASK_TO_STRING_5));
            wordApp.Selection.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordApp.Selection.Cells.VerticalAlignment = Microsoft.Office.Interop.Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
            wordApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 1);

        }

        /// <summary>
        /// Вывод данных об объекте для отчета formN2
        /// </summary>
        private bool doSubPrint2(Word.Application wApp, DataView dvQObject, BackgroundWorker bw)
        {
            // Starting at -1 makes the first object always report progress, since 100 * 0 / Count
            // is 0.
            int curProgress = -1;
            for (int i = 0; i < dvQObject.Count; i++)
            {
                DataRowView dl = dvQObject[i];
                // Cells of one object row in order: inventory and cadastral numbers, name with
                // extra details, address, quantity or length, area, built-up area, start date,
                // initial cost, residual cost and the accepting document.
                wApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 1);
                // Inventory and cadastral numbers share one cell, marked with the prefixes "и "
                // and "к " and each printed only when non-empty.
                if (!string.IsNullOrEmpty(dl[ColumnName_CPASO_INVENTORY_NUMBER].ToString()))
                    wApp.Selection.TypeText("и " + dl[ColumnName_CPASO_INVENTORY_NUMBER].ToString() + " ");//инв. номер
                if (!string.IsNullOrEmpty(dl[ColumnName_CPASO_CADASTRE_CODE].ToString()))
                    wApp.Selection.TypeText("к " + dl[ColumnName_CPASO_CADASTRE_CODE].ToString());//кад.номер
                wApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 1);
                wApp.Selection.TypeText(dl[ColumnName_CPASO_NAME].ToString() + " ");//Наименование
                if (!string.IsNullOrEmpty(dl[ColumnName_CPASO_GOS_NUM].ToString()))
                {
                    // TypeParagraph puts every optional detail (registration plate, VIN, floors,
                    // material, foundation) on its own line inside the name cell.
                    wApp.Selection.TypeParagraph();
                    wApp.Selection.TypeText("Госномер " + dl[ColumnName_CPASO_GOS_NUM].ToString() + " ");//гос.номер
                }
                if (!string.IsNullOrEmpty(dl[ColumnName_CPASO_VIN].ToString()))
                {
                    wApp.Selection.TypeParagraph();
                    wApp.Selection.TypeText("VIN " + dl[ColumnName_CPASO_VIN].ToString() + " ");
                }
                if (!string.IsNullOrEmpty(dl[ColumnName_CPOEF_VALUE_ET].ToString()))
                {
                    wApp.Selection.TypeParagraph();
                    wApp.Selection.TypeText("Эт. " + dl[ColumnName_CPOEF_VALUE_ET].ToString() + " "); //этажность
                }
                if (!string.IsNullOrEmpty(dl[ColumnName_CPOEF_VALUE_M].ToString()))
                {
                    wApp.Selection.TypeParagraph();
                    wApp.Selection.TypeText("Мат.постр. " + dl[ColumnName_CPOEF_VALUE_M].ToString() + " "); //материал построек
                }
                if (!string.IsNullOrEmpty(dl[ColumnName_CPOEF_VALUE_F].ToString()))
                {
                    wApp.Selection.TypeParagraph();
                    wApp.Selection.TypeText("Фунд. " + dl[ColumnName_CPOEF_VALUE_F].ToString() + " "); //фундамент
                }
                wApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 1);
                wApp.Selection.TypeText(dl["ADR_FULL_ADRESS"].ToString() + " ");//адрес строкой
                wApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 1);

                // The quantity cell shows CPASO_KOLVO when present and falls back to
                // CPOEF_VALUE_PR, so exactly one of the two is printed.
                if (!string.IsNullOrEmpty(dl[ColumnName_CPASO_KOLVO].ToString()))
                    wApp.Selection.TypeText(dl[ColumnName_CPASO_KOLVO].ToString() + " ");//Количество
                else
                    wApp.Selection.TypeText(dl[ColumnName_CPOEF_VALUE_PR].ToString() + " ");//Протяженность трубы
                wApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 1);

                if (!string.IsNullOrEmpty(dl[ColumnName_CPASO_SQUARE].ToString()))
                {
                    int rate;
                    // Unboxing casts need the column to hold an int; a DBNull unit with a filled
                    // area falls to the default rate.
                    switch (dl[ColumnName_ORMSU_ID_SQUARE] == DBNull.Value ? 0 : (int)dl[ColumnName_ORMSU_ID_SQUARE])
                    {
                        case 17:
                            rate = 1;
                            break;
                        case 18:
                            rate = 1000;
                            break;
                        default:
                            rate = 1;
                            break;
                    }
                    
                    // The area is multiplied by the factor from the unit switch: 2.5 with unit 18
                    // prints "2500", with unit 17 or any other unit "2.5"; the (decimal) unboxing
                    // needs the column to hold a decimal.
                    wApp.Selection.TypeText(((decimal)dl[ColumnName_CPASO_SQUARE] * rate).ToString(PrintWord.MASK_TO_STRING_5) + " ");//Площадь
                }
                wApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 1);

                if (!string.IsNullOrEmpty(dl[ColumnName_CPASO_SQUARE_H].ToString()))
                {
                    int rate;
                    // Same unit handling as the area above, applied to the built-up area and its
                    // own unit column.
                    switch (dl[ColumnName_ORMSU_ID_SQUARE_H] == DBNull.Value ? 0 : (int)dl[ColumnName_ORMSU_ID_SQUARE_H])
                    {
                        case 17:
                            rate = 1;
                            break;
                        case 18:
                            rate = 1000;
                            break;
                        default:
                            rate = 1;
                            break;
                    }
                    wApp.Selection.TypeText(((decimal)dl[ColumnName_CPASO_SQUARE_H] * rate).ToString(PrintWord.MASK_TO_STRING_5) + " ");//Площадь застройки
                }
                wApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 1);
                // The start date is printed through the value's default ToString, without the
                // dd.MM.yyyy formatting used elsewhere.
                wApp.Selection.TypeText(dl["CPASO_START_DATE"].ToString());//Дата ввода в эксплуатацию
                wApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 1);

                if (!string.IsNullOrEmpty(dl[ColumnName_CPCST_AMOUNT_1].ToString()))
                {
                    decimal k1 = 0;
                    // The cost factor follows the unit id: 1 keeps the value, 2 multiplies by
                    // 1000, 3 by 1000000 and any other id keeps it, so 12.345 with unit 2 prints
                    // "12345"; the (int) cast needs the unit column set whenever a cost is
                    // present.
                    switch ((int)dl[ColumnName_ORMSU_ID_AMOUNT_1])
                    {
                        case 1:
                            k1 = 1;
                            break;
                        case 2:
                            k1 = 1000;
                            break;
                        case 3:
                            k1 = 1000000;
                            break;
                        default:
                            k1 = 1;
                            break;
                    }
                    wApp.Selection.TypeText((decimal.Multiply((decimal)dl[ColumnName_CPCST_AMOUNT_1], k1)).ToString(PrintWord.MASK_TO_STRING_5) + " ");//Первоначальная стоимость
                }
                wApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 1);

                if (!string.IsNullOrEmpty(dl[ColumnName_CPCST_AMOUNT_2].ToString()))
                {
                    decimal k2 = 0;
                    // Residual cost uses the same unit-to-factor mapping as the initial cost, read
                    // from its own unit column.
                    switch ((int)dl[ColumnName_ORMSU_ID_AMOUNT_2])
                    {
                        case 1:
                            k2 = 1;
                            break;
                        case 2:
                            k2 = 1000;
                            break;
                        case 3:
                            k2 = 1000000;
                            break;
                        default:
                            k2 = 1;
                            break;
                    }
                    wApp.Selection.TypeText((decimal.Multiply((decimal)dl[ColumnName_CPCST_AMOUNT_2], k2)).ToString(PrintWord.MASK_TO_STRING_5) + " ");//Остаточная стоимость
                }
                wApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 1);

                //Ищем нормативно-правовой акт согнавший на балансчет
                int Idx = (int)dl[ColumnName_CPASO_ID];
                // The same object is looked up in the typed table because its document links are
                // reached through typed relations rather than through the qObject row.
                DataSet1.CP_ASSETS_OBJECTRow rowAssetsObject = tableAssetsObject.FindByCPASO_ID(Idx);

                DataSet1.OR_DOCUMENTRow d = null;
                foreach (DataSet1.OR_DOCUMENT_LISTRow docRow in rowAssetsObject.GetOR_DOCUMENT_LISTRows())
                {
                    DataSet1.OR_DOCUMENTRow dr = docRow.OR_DOCUMENTRow;
                    // Keeps the latest dated document that was accepted and whose request type is
                    // InsObject; the strict < comparison lets the first one found win among equal
                    // dates.
                    if (!dr.IsORDOC_DATENull() &&
                        dr.GR_DECISION_TYPERow != null && dr.GR_DECISION_TYPERow.dev_code.Equals("Accepted") &&
                        dr.CP_REQUEST_UPD_TYPERow != null && dr.CP_REQUEST_UPD_TYPERow.dev_code.Equals("InsObject"))
                    {
                        if (d != null)
                        {
                            if (d.ORDOC_DATE < dr.ORDOC_DATE)
                            {
                                d = dr;
                            }
                        }
                        else
                        {
                            d = dr;
                        }
                    }
                }

                if (d != null)
                {
                    string str = " ";
                    if (d.OR_DOCUMENT_TYPERow != null) str += d.OR_DOCUMENT_TYPERow.ORDTP_NAME;
                    if (!d.IsORDOC_CODENull()) str += " № " + d.ORDOC_CODE;
                    // The date is appended through the DateTime's default string conversion, which
                    // includes the time part, unlike getText.
                    str += " от " + d.ORDOC_DATE;
                    wApp.Selection.TypeText(str);//Нормативно-правовой акт
                }
                // Two character steps leave the last cell and reach the start of the next row;
                // after the last object one step back puts the cursor where the caller's next
                // one-character move lands on the first cell of the following row.
                wApp.Selection.MoveRight(Unit: Word.WdUnits.wdCharacter, Count: 2);

                if (i == dvQObject.Count - 1)
                {
                    wApp.Selection.MoveLeft(Unit: Word.WdUnits.wdCharacter, Count: 1);
                }

                // Progress is an integer percent of objects done and is reported only when it
                // changes: with 8 objects it runs 0, 12, 25, 37, 50, 62, 75, 87. The report
                // carries FormProgress.SECOND_PROGRESS_BAR as its state.
                if (curProgress != 100 * i / dvQObject.Count)
                {
                    curProgress = 100 * i / dvQObject.Count;
                    if (doSendReport(bw, curProgress, FormProgress.SECOND_PROGRESS_BAR)) return true;
                }

            }
            // False means every object was written; true is returned only on cancellation and
            // makes the callers stop.
            return false;
        }

        /// <summary>
        /// Builds "type № code от dd.MM.yyyy" from the optional document columns; with only a code
        /// it yields " № code", and with all three DBNull it yields "", which the callers skip.
        /// </summary>
        private string  getText(DataSet1.OR_DOCUMENTRow rowDoc)
        {
            string retStr = "";

            if (rowDoc["ORDTP_Name"] != DBNull.Value) retStr += rowDoc["ORDTP_Name"];

            if (rowDoc["ORDOC_CODE"] != DBNull.Value) retStr += " № " + rowDoc["ORDOC_CODE"];

            if (rowDoc["ORDOC_Date"] != DBNull.Value) retStr += " от " + rowDoc.Field<DateTime>("ORDOC_Date").ToString("dd.MM.yyyy");

            return retStr;
        }

        /// <summary>
        /// Заполняет шаблон данными о документах. Документы выбывшие с баланса
        /// </summary>
        private void doWriteDoc2(Word.Application wApp)
        {
            // Lists documents whose request type is GiveObject or DelObject, one paragraph each,
            // in the order of rowsDocument.
            foreach (DataSet1.OR_DOCUMENTRow doc in rowsDocument)
            {
                if (doc.CP_REQUEST_UPD_TYPERow.dev_code.Equals("GiveObject") || doc.CP_REQUEST_UPD_TYPERow.dev_code.Equals("DelObject"))
                {
                    string strText = getText(doc);

                    if (!strText.Equals(""))
                    {
                        wApp.Selection.TypeText(strText);
                        // The paragraph break keeps each document on its own line in the same
                        // table cell.
                        wApp.Selection.TypeParagraph();
                    }
                }
            }
        }

        /// <summary>
        /// Заполняет шаблон данными о сумме по объектам ОС и НМА пишет первоначальную и остаточную сумму. 
        /// </summary>
        private void doWriteAmount(Word.Application wApp)
        {
            // Sums over every row of the in-memory CP_ASSETS_OBJECT table that has the Actual
            // status, independent of the qObject query and its subdivision filter.
            decimal Amount_1 = 0;
            decimal Amount_2 = 0;
            decimal Amount_Fin_1 = 0;
            decimal Amount_Fin_2 = 0;
            foreach (DataSet1.CP_ASSETS_OBJECTRow rowObj in tableAssetsObject)
            {
                if (rowObj.CP_OBJECT_STATUSRow != null && rowObj.CP_OBJECT_STATUSRow.dev_code.Equals("Actual"))
                {
                    // Objects of the financial_investments type go to the separate financial sums,
                    // as in the split of sqlAmount_Full and sqlAmount_Ost.
                    bool isFin = rowObj.CP_PROPERTY_TYPERow.dev_code.Equals("financial_investments");
                    decimal amount_1 = rowObj.Amount_1();
                    decimal amount_2 = rowObj.Amount_2();
                    if (!isFin)
                    {
                        Amount_1 += (decimal)amount_1;
                        Amount_2 += (decimal)amount_2;
                    }
                    else
                    {
                        Amount_Fin_1 += (decimal)amount_1;
                        Amount_Fin_2 += (decimal)amount_2;
                    }
                }
            }

            // The four sums are written in template order (non-financial initial, non-financial
            // residual, financial initial, financial residual), each followed by doMoveRight.
            TypeTextBeforeShift(wApp, Amount_1.ToString(PrintWord.specifier));
            TypeTextBeforeShift(wApp, Amount_2.ToString(PrintWord.specifier));
            TypeTextBeforeShift(wApp, Amount_Fin_1.ToString(PrintWord.specifier));
            TypeTextBeforeShift(wApp, Amount_Fin_2.ToString(PrintWord.specifier));
        }

        /// <summary>
        /// Заполняет шаблон данными о документах. Документы поступившие на баланс
        /// </summary>
        private void doWriteDoc1(Word.Application wApp)
        {
            // Lists incoming documents: rows decided as NotAccepted are skipped, rows with no
            // decision still count, and a row without a request type stops the report with an
            // exception naming its document code.
            foreach (DataSet1.OR_DOCUMENTRow rowDoc in rowsDocument)
            {
                if (rowDoc.GR_DECISION_TYPERow != null && rowDoc.GR_DECISION_TYPERow.dev_code.Equals("NotAccepted")) continue;
                if (rowDoc.CP_REQUEST_UPD_TYPERow == null) throw new Exception("В заявлении (" + rowDoc.ORDOC_CODE + ") не указан вид заявления.");
                if (rowDoc.CP_REQUEST_UPD_TYPERow.dev_code.Equals("InsObject"))
                {
                    string strText = getText(rowDoc);

                    if (!strText.Equals(""))
                    {
                        wApp.Selection.TypeText(strText);
                        // Each document ends with a paragraph break so several documents stack
                        // inside one cell.
                        wApp.Selection.TypeParagraph();
                    }
                }
            }
        }

        /// <summary>
        /// Фиксация входных данных и запуск печати
        /// </summary>
        /// <param name="idOBS">идентификатор обособленного подразделения для формирования данных</param>
        /// <param name="offType">Тип предприятия (бюджетное или автономное)</param>
        public void Print(int idOBS, string offType)
        {
            // Templates are written before the try block, so a failure there leaves screen
            // updating unchanged.
            CreateWordTemplates();

            try
            {
                //блокировка обновления экрана
                wordApp.ScreenUpdating = false;

                // Queries run inside the outer try, so screen updating is switched back on even
                // when loading fails.
                InitDataViews(idOBS);

                try
                {
                    //ЗАПУСК ПЕЧАТИ
                    if (OFT_AUTONOMOUS.Equals(offType) || OFT_BUDGETARY.Equals(offType))
                    {
                        //формирование отчета для бюджетного и автономного учреждения
                        isNewReport = true;
                        // The call returns only after the modal progress dialog closes, so the
                        // tables are removed only after the worker has finished with them.
                        this.doStartPrintInThread();
                    }
                    else
                    {
                        //старый отчет для обычных организаций
                        isNewReport = false;
                        this.doStartPrintInThread();
                    }
                }
                finally
                {
                    //Release objects
                    dm.removeTable("qSubject");
                    dm.removeTable("qObject");
                }
            }
            finally
            {
                //разблокировка обновления экрана
                wordApp.ScreenUpdating = true;

                // Word is shown only now, with screen updating already back on, so the user sees
                // the finished documents.
                wordApp.Visible = true;
                wordApp = null;
            }
        }

        /// <summary>
        /// Подготовка dataview с объектами из выбранного ОП
        /// </summary>
        /// <param name="idOBS">id ОП</param>
        private void InitDataViews(int idOBS)
        {
            // qSubject is loaded unfiltered; the subject is chosen inside sqlQSubject itself.
            dm.fillDataTable(sqlQSubject, "qSubject");
            string sql_o = PrintWord.sqlQObject; //SQL-запрос с объектами

            // A positive id narrows the objects to one subdivision, while 0 or a negative id keeps
            // all of them: id 7 appends " AND CPOBS_ID = 7" after the closing bracket of the
            // status condition.
            if (idOBS > 0)
                sql_o += " AND CPOBS_ID = " + idOBS;

            dm.fillDataTable(sql_o, "qObject"); //Объекты
        }

        /// <summary>
        /// Выгрузка шаблонов в файлы
        /// </summary>
        private void CreateWordTemplates()
        {
            // Every call makes two new random file names in the temporary folder; GetTempPath ends
            // with a directory separator, so plain concatenation gives a valid path.
            templ1Name = Path.GetTempPath() + Path.GetRandomFileName();
            templ3Name = Path.GetTempPath() + Path.GetRandomFileName();

            using (BinaryWriter reader = new BinaryWriter(File.Open(templ1Name, FileMode.Create)))
            {
                // BinaryWriter.Write with a byte array writes the bytes as they are, without a
                // length prefix, so the file is an exact copy of the embedded template.
                reader.Write(Resources.Shablon_F1);
            }
            using (BinaryWriter reader = new BinaryWriter(File.Open(templ3Name, FileMode.Create)))
            {
                reader.Write(Resources.Shablon_F3);
            }
        }

        /// <summary>
        /// Версия отчета для сводного заявления. Устаревшая
        /// </summary>
        /// <param name="bw"></param>
        private void PrintOld1(BackgroundWorker bw)
        {
            // Same flow as PrintNew1 on template 1, but with raw subject column names and a fixed
            // start-of-year date.
            if (doSendReport(bw, 2, "Инициализация")) return;
            DataRow drSubject = dm.GetRow("qSubject", 0); //получение описания банка и его реквизитов

            Word.Documents wDocument = wordApp.Documents;
            wDocument.Add(templ1Name, false, Missing.Value, Missing.Value);

            string po_st = "По состоянию на ";
            wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "LabelDate");
            // The date is always January 1 of the current year, printed as "По состоянию на
            // 01.01.yyyy".
            wordApp.Selection.TypeText(po_st + (new DateTime(DateTime.Today.Year, 1, 1)).ToString("dd.MM.yyyy"));

            wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OGRN");
            // Seven requisites are written with TypeTextBeforeShift, each followed by the
            // short-form step pattern.
            TypeTextBeforeShift(wordApp, drSubject["CPSBJ_REGISTR_NUMBER"].ToString()); //ОГРН
            TypeTextBeforeShift(wordApp, drSubject["CPSBJ_FULL_NAME"].ToString()); //Название предп
            TypeTextBeforeShift(wordApp, drSubject["adress"].ToString()); //Адрес
            TypeTextBeforeShift(wordApp, drSubject["CPSBJ_OKPO_CODE"].ToString()); //ОКПО
            TypeTextBeforeShift(wordApp, drSubject["CPSBJ_INN"].ToString()); //ИНН
            TypeTextBeforeShift(wordApp, drSubject["name"].ToString()); //Наименование сокращенное
            TypeTextBeforeShift(wordApp, drSubject["CPSBC_CODE"].ToString()); //ОКВЭД ОКВЭД

            if (doSendReport(bw, 5, "Формирование...")) return;
            // The body is shared with PrintNew1, so both short forms continue from the same cell
            // layout.
            doSubPrint1(wordApp, drSubject);

            doSendReport(bw, 15, "Формирование краткой формы завершено");
        }

        /// <summary>
        /// Версия отчета с объектами
        /// </summary>
        /// <param name="bw"></param>
        [Obsolete("Вместо этого отчета необходимо использовать PrintOld2_1", true)]
        private void PrintOld2(BackgroundWorker bw)
        {
            // The Obsolete attribute is given true, so calling this method does not compile;
            // PrintOld2_1 is the named replacement.
            if (doSendReport(bw, 15, "Инициализация...")) return;
            DataRow drSubject = dm.GetRow("qSubject", 0); //получение описания банка и его реквизитов

            Word.Documents wDocument = wordApp.Documents;
            wDocument.Add(templ3Name, false, Missing.Value, Missing.Value);

            //Считывание объектов и заполнение комбика
            string[,,,] sArr = new string[4, 3, 4, 6];
            string[,,,] filter = new string[4, 3, 4, 6]; //ЗАполнение фильтра
            for (int Idx1 = 0; Idx1 < 4; Idx1++)
            {
                for (int Idx2 = 0; Idx2 < 3; Idx2++)
                {
                    for (int Idx3 = 0; Idx3 < 4; Idx3++)
                    {
                        for (int Idx4 = 0; Idx4 < 6; Idx4++)
                        {
                            sArr[Idx1, Idx2, Idx3, Idx4] = "";
                        }
                    }
                }
            }
            if (doSendReport(bw, 17, "Формирование...")) return;
            //Область видимости
            sArr[0, 0, 0, 0] = "1. Основные средства";
            // Upper levels list every id of their children, so an object of type 1 appears under
            // "1.", "1.1.", "1.1.1." and "1.1.1.1."; only the listing levels print the objects
            // themselves.
            filter[0, 0, 0, 0] = "cpprt_id=1 or cpprt_id=2 or cpprt_id=3 or cpprt_id=4 or cpprt_id=5 or cpprt_id=6 or cpprt_id=7 or cpprt_id=8 or cpprt_id=9";  //Основные средства
            sArr[0, 1, 0, 0] = "1.1. Объекты недвижимости";
            filter[0, 1, 0, 0] = "cpprt_id=1 or cpprt_id=2 or cpprt_id=3 or cpprt_id=4 or cpprt_id=5 or cpprt_id=6"; //Здания + сооружения
            sArr[0, 1, 1, 0] = "1.1.1. Здания";
            filter[0, 1, 1, 0] = "cpprt_id=1 or cpprt_id=2 or cpprt_id=3 or cpprt_id=4 or cpprt_id=5"; //Здания
            sArr[0, 1, 1, 1] = "1.1.1.1. Производственные здания";
            filter[0, 1, 1, 1] = "cpprt_id=1"; //Производственные здания
            sArr[0, 1, 1, 2] = "1.1.1.2. Другие здания";
            filter[0, 1, 1, 2] = "cpprt_id=2"; //Другие здания
            sArr[0, 1, 1, 3] = "1.1.1.3. Жилые дома";
            filter[0, 1, 1, 3] = "cpprt_id=3"; //Жилые дома
            sArr[0, 1, 1, 4] = "1.1.1.4. Детские учреждения";
            filter[0, 1, 1, 4] = "cpprt_id=4"; //Детские учреждения
            sArr[0, 1, 1, 5] = "1.1.1.5. Базы отдыха";
            filter[0, 1, 1, 5] = "cpprt_id=5"; //Базы отдыха
            sArr[0, 1, 2, 0] = "1.1.2. Сооружения";
            filter[0, 1, 2, 0] = "cpprt_id=6"; //Сооружения
            sArr[0, 2, 0, 0] = "1.2. Движимое имущество";
            filter[0, 2, 0, 0] = "cpprt_id=7 or cpprt_id=8 or cpprt_id=9"; //Движимое имущество
            sArr[0, 2, 1, 0] = "1.2.1. Транспорт";
            filter[0, 2, 1, 0] = "cpprt_id=7"; //Транспорт
            sArr[0, 2, 2, 0] = "1.2.2. Оборудование";
            filter[0, 2, 2, 0] = "cpprt_id=8"; //Оборудование
            sArr[0, 2, 3, 0] = "1.2.3. Другие основные средства";
            filter[0, 2, 3, 0] = "cpprt_id=9"; //Другие
            sArr[1, 0, 0, 0] = "2. Незавершенное строительство и неустановленное оборудование";
            filter[1, 0, 0, 0] = "cpprt_id=10 or cpprt_id=11"; //Незав. строительство+Неуст.оборудов
            sArr[1, 1, 0, 0] = "2.1. Незавершенное строительство";
            filter[1, 1, 0, 0] = "cpprt_id=10"; //Незав.строительство
            sArr[1, 2, 0, 0] = "2.2. Неустановленное оборудование";
            filter[1, 2, 0, 0] = "cpprt_id=11"; //Неустановленное оборудование
            sArr[2, 0, 0, 0] = "3. Нематериальные активы";
            filter[2, 0, 0, 0] = "cpprt_id=12"; //Нематериальные активы
            sArr[3, 0, 0, 0] = "4. Долгосрочные финансовые вложения";
            filter[3, 0, 0, 0] = "cpprt_id=13"; //Долгосрочные фин.вложения

            wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "LabelDate");
            wordApp.Selection.TypeText("По состоянию на " + (new DateTime(DateTime.Today.Year, 1, 1)).ToString("dd.MM.yyyy"));

            //Основные данные по клиенту
            wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OGRN");
            TypeTextBeforeShiftOneStep(wordApp, drSubject["CPSBJ_REGISTR_NUMBER"].ToString()); //ОГРН
            TypeTextBeforeShiftOneStep(wordApp, drSubject["CPSBJ_FULL_NAME"].ToString()); //Название предприятия
            TypeTextBeforeShiftOneStep(wordApp, drSubject["adress"].ToString()); //Адрес
            TypeTextBeforeShiftOneStep(wordApp, drSubject["CPSBJ_OKPO_CODE"].ToString()); //ОКПО
            TypeTextBeforeShiftOneStep(wordApp, drSubject["CPSBJ_INN"].ToString()); //ИНН

            // 17. Документы о получении/передаче
            doWriteDoc1(wordApp);
            wordApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 1);
            doWriteDoc2(wordApp);

            if (dm.GetCoutRows("qObject") > 0)
            {
                DataView dvQObject;
                int i_CountAdded;
                int Idx1, Idx2, Idx3, Idx4;
                //Расчет количества добавляемых строк
                i_CountAdded = 0;
                dvQObject = dm.CreateDataView("qObject");
                for (Idx1 = 0; Idx1 < 4; Idx1++)
                {
                    for (Idx2 = 0; Idx2 < 3; Idx2++)
                    {
                        for (Idx3 = 0; Idx3 < 4; Idx3++)
                        {
                            for (Idx4 = 0; Idx4 < 6; Idx4++)
                            {
                                if (!string.IsNullOrEmpty(filter[Idx1, Idx2, Idx3, Idx4]))
                                {
                                    dvQObject.RowFilter = filter[Idx1, Idx2, Idx3, Idx4];
                                    if (dvQObject.Count > 0)
                                    {
                                        i_CountAdded++;
                                        // Listing levels are those with index sum above 2, or
                                        // exactly 2 outside section 0; the Idx1 < 4 test always
                                        // holds inside this loop. [0,1,1,2] sums to 4 and lists,
                                        // [1,1,0,0] sums to 2 in section 1 and lists, [0,2,0,0]
                                        // sums to 2 in section 0 and is a heading.
                                        if (((Idx1 + Idx2 + Idx3 + Idx4 > 2) && (Idx1 < 4)) ||
                                            (((Idx1 + Idx2 + Idx3 + Idx4 == 2) && (Idx1 > 0)) && (Idx1 < 4)))
                                        {
                                            i_CountAdded += (dvQObject.Count) - 1;

                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // One extra row is reserved for the table header.
                i_CountAdded += 1; //для шапки

                wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OBJ");
                wordApp.Selection.InsertRows(i_CountAdded); //Добавление требуемого количества строк


                //Добавление данных
                wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OBJ");

                if (doSendReport(bw, 20, "Вывод объектов...")) return;

                for (Idx1 = 0; Idx1 < 4; Idx1++)
                {
                    for (Idx2 = 0; Idx2 < 3; Idx2++)
                    {
                        for (Idx3 = 0; Idx3 < 4; Idx3++)
                        {
                            for (Idx4 = 0; Idx4 < 6; Idx4++)
                            {
                                if (!string.IsNullOrEmpty(filter[Idx1, Idx2, Idx3, Idx4]))
                                {
                                    dvQObject.RowFilter = filter[Idx1, Idx2, Idx3, Idx4];
                                    if (dvQObject.Count > 0)
                                    {
                                        wordApp.Selection.MoveRight(
                                            Unit: Word.WdUnits.wdCharacter,
                                            Count: 1);
                                        //Название группы
                                        wordApp.Selection.TypeText(sArr[Idx1, Idx2, Idx3, Idx4]);
                                        // Heading-only rows skip 13 characters to reach the start
                                        // of the next row.
                                        if (((Idx1 + Idx2 + Idx3 + Idx4 < 2) && (Idx1 < 4)) ||
                                                (((Idx1 + Idx2 + Idx3 + Idx4 == 2) && (Idx1 == 0)) && (Idx1 < 4)))
                                        {//МЕНЯЕМ РАДИ СТРОКИ без объектов
                                            wordApp.Selection.MoveRight(
                                                Unit: Word.WdUnits.wdCharacter,
                                                Count: 13);
                                        }
                                        //Вывод объектов
                                        if (((Idx1 + Idx2 + Idx3 + Idx4 > 2) && (Idx1 < 4)) ||
                                            ((((Idx1 + Idx2 + Idx3 + Idx4 == 2) && (Idx1 > 0)) && (Idx1 < 4))))
                                        {
                                            if (doSendReport(bw, 20, "Вывод объектов...")) return;
                                            if (doSubPrint2(wordApp, dvQObject, bw)) return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                //Итоги
                if (doSendReport(bw, 95, "Завершение...")) return;
                // The grand total with an empty filter covers all qObject rows.
                doPrintTotal2(wordApp, dvQObject, "ИТОГО: ", "");
            }

            doPrintFIO2(wordApp, drSubject);
            doSendReport(bw, 100, "Завершение...");
        }

        /// <summary>
        /// Версия отчета с объектами
        /// </summary>
        /// <param name="bw"></param>
        private void PrintOld2_1(BackgroundWorker bw)
        {
            // Three-group variant of the object form that filters by cpprt_id only and prints two
            // subtotals before the grand total.
            if (doSendReport(bw, 15, "Инициализация...")) return;
            DataRow drSubject = dm.GetRow("qSubject", 0); //получение описания банка и его реквизитов

            Word.Documents wDocument = wordApp.Documents;
            wDocument.Add(templ3Name, false, Missing.Value, Missing.Value);

            //ЗАполнение фильтра
            int i_groups = 3;
            int i_objects = 6;
            string[,] sArr = new string[i_groups, i_objects];
            string[,] filter = new string[i_groups, i_objects];

            for (int Idx1 = 0; Idx1 < i_groups; Idx1++)
            {
                for (int Idx2 = 0; Idx2 < i_objects; Idx2++)
                {
                    sArr[Idx1, Idx2] = "";
                }
            }

            if (doSendReport(bw, 17, "Формирование...")) return;

            //Область видимости
            sArr[0, 0] = "1.\tОбъекты недвижимости";
            // Group headings list the ids of their items, so slot 0 matches every object of the
            // group; the financial group has a single item that repeats the heading filter.
            filter[0, 0] = "cpprt_id in(18,1,6,22,10)";
            sArr[0, 1] = "1.1\tЗемельный участок";
            filter[0, 1] = "cpprt_id in(18)";
            sArr[0, 2] = "1.2\tЗдания";
            filter[0, 2] = "cpprt_id in(1)";
            sArr[0, 3] = "1.3\tСооружения";
            filter[0, 3] = "cpprt_id=6";
            sArr[0, 4] = "1.4\tПомещение";
            filter[0, 4] = "cpprt_id=22";
            sArr[0, 5] = "1.5\tНезавершенное строительство";
            filter[0, 5] = "cpprt_id=10";
            sArr[1, 0] = "2.\tДвижимое имущество";
            filter[1, 0] = "cpprt_id in (7,12,8,21)";
            sArr[1, 1] = "2.1\tТранспорт";
            filter[1, 1] = "cpprt_id=7";
            sArr[1, 2] = "2.2\tНематериальные активы";
            filter[1, 2] = "cpprt_id=12";
            sArr[1, 3] = "2.3\tДвижимое имущество более 200 тыс. руб.";
            filter[1, 3] = "cpprt_id=8";
            sArr[1, 4] = "2.4\tДвижимое имущество менее 200 тыс. руб.";
            filter[1, 4] = "cpprt_id=21";
            sArr[2, 0] = "3.\tФинансовые вложения";
            filter[2, 0] = "cpprt_id in (13)";
            sArr[2, 1] = "3.1\tФинансовые вложения (ценные бумаги, акции и иные формы участия в капитале, иные финансовые активы).";
            filter[2, 1] = "cpprt_id in (13)";

            wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "LabelDate");
            wordApp.Selection.TypeText("По состоянию на " + (new DateTime(DateTime.Today.Year, 1, 1)).ToString("dd.MM.yyyy"));

            //Основные данные по клиенту
            wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OGRN");
            TypeTextBeforeShiftOneStep(wordApp, drSubject["CPSBJ_REGISTR_NUMBER"].ToString()); //ОГРН
            TypeTextBeforeShiftOneStep(wordApp, drSubject["CPSBJ_FULL_NAME"].ToString()); //Название предприятия
            TypeTextBeforeShiftOneStep(wordApp, drSubject["adress"].ToString()); //Адрес
            TypeTextBeforeShiftOneStep(wordApp, drSubject["CPSBJ_OKPO_CODE"].ToString()); //ОКПО
            TypeTextBeforeShiftOneStep(wordApp, drSubject["CPSBJ_INN"].ToString()); //ИНН

            // 17. Документы о получении/передаче
            doWriteDoc1(wordApp);
            wordApp.Selection.MoveRight(
                Unit: Word.WdUnits.wdCharacter,
                Count: 1);

            doWriteDoc2(wordApp);

            if (dm.GetCoutRows("qObject") > 0)
            {
                DataView dvQObject;
                int i_CountAdded;

                //Расчет количества добавляемых строк
                i_CountAdded = 0;
                dvQObject = dm.CreateDataView("qObject");
                // Counts per group only: each group reserves its heading row plus one row per
                // object matched by the heading filter, so group 0 with three objects reserves
                // four rows, the item titles sharing rows with their first objects.
                for (int Idx1 = 0; Idx1 < i_groups; Idx1++)
                {
                    if (!string.IsNullOrEmpty(filter[Idx1, 0]))
                    {
                        dvQObject.RowFilter = filter[Idx1, 0];
                        i_CountAdded++;
                        i_CountAdded += dvQObject.Count;
                    }
                }

                // Three more rows for the header and the two subtotals.
                i_CountAdded += 3; //для шапки и двух итогов

                wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OBJ");
                wordApp.Selection.InsertRows(i_CountAdded); //Добавление требуемого количества строк

                //Добавление данных
                wordApp.Selection.GoTo(What: Word.WdGoToItem.wdGoToBookmark, Name: "OBJ");

                int a_CurPos = 20;
                int a_His_CurPos = 95;
                if (doSendReport(bw, a_CurPos, "Вывод объектов...")) return;
                // (95 - 20) / 18 = 4 per slot in integer division, so the last slot reports 92.
                int a_ProgressAdd = (a_His_CurPos - a_CurPos) / (i_groups * i_objects);
                string totalFilter = "(1=0)";

                for (int Idx1 = 0; Idx1 < i_groups; Idx1++)
                {
                    for (int Idx2 = 0; Idx2 < i_objects; Idx2++)
                    {
                        a_CurPos += a_ProgressAdd;
                        if (!string.IsNullOrEmpty(filter[Idx1, Idx2]))
                        {
                            dvQObject.RowFilter = filter[Idx1, Idx2];
                            if (dvQObject.Count > 0 | Idx2 == 0)
                            {
                                wordApp.Selection.MoveRight(
                                    Unit: Word.WdUnits.wdCharacter,
                                    Count: 1);

                                //Название группы
                                wordApp.Selection.TypeText(sArr[Idx1, Idx2]);
                                // Heading rows skip 10 characters to reach the next row.
                                if (Idx2 == 0)
                                    wordApp.Selection.MoveRight(
                                        Unit: Word.WdUnits.wdCharacter,
                                        Count: 10);

                                //Вывод объектов
                                if (Idx2 > 0)
                                {
                                    if (doSendReport(bw, a_CurPos, "Вывод объектов...")) return;
                                    if (doSubPrint2(wordApp, dvQObject, bw)) return;
                                }
                            }
                        }
                    }
                    totalFilter += "or (" + filter[Idx1, 0] + ")";
                    // The subtotal after index 1 covers the non-financial groups 0 and 1; after
                    // the reset, the one after index 2 covers the financial group alone.
                    if (Idx1 == 1)
                    {
                        this.doPrintTotal2(this.wordApp, dvQObject, "Итого стоимость нефинансовых активов: ", totalFilter);
                        totalFilter = "(1=0)";
                    }
                    if (Idx1 == 2)
                    {
                        this.doPrintTotal2(this.wordApp, dvQObject, "Итого стоимость финансовых вложений: ", totalFilter);
                        totalFilter = "(1=0)";
                    }

                }

                //Итоги
                if (doSendReport(bw, a_His_CurPos, "Завершение...")) return;

                // An extra character step precedes the grand total in this variant before
                // doPrintTotal2 makes its own step.
                wordApp.Selection.MoveRight(
                    Unit: Word.WdUnits.wdCharacter,
                    Count: 1);
                // An empty filter makes the grand total span every qObject row.
                doPrintTotal2(wordApp, dvQObject, "ИТОГО: ", "");
            }

            // Signature and phone follow the table in every case.
            doPrintFIO2(wordApp, drSubject);
            doSendReport(bw, 100, "Завершение...");
        }

        #region backgroundWorker
        /// <summary>
        /// Запуск печати в потоке
        /// </summary>
        private void doStartPrintInThread()
        {
            // The worker and the dialog live only for one report run and are disposed when the
            // dialog returns.
            using (BackgroundWorker bw = new BackgroundWorker())
            {
                using (FormProgress fp = new FormProgress(bw, "Выполнение", ""))
                {
                    // ReportProgress throws unless WorkerReportsProgress is true, and CancelAsync
                    // throws unless WorkerSupportsCancellation is true, so both flags are set
                    // before the run.
                    bw.WorkerReportsProgress = true;
                    bw.WorkerSupportsCancellation = true;
                    // The worker runs doPrintAsync and is passed to FormProgress, which receives
                    // its progress messages.
                    bw.DoWork += new DoWorkEventHandler(doPrintAsync);
                    fp.StartPosition = FormStartPosition.CenterParent;

                    //Start progress
                    bw.RunWorkerAsync();

                    //Show form
                    fp.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Печать в потоке
        /// </summary>
        private void doPrintAsync(object sender, DoWorkEventArgs e)
        {
            // The short form and the extended form are produced one after the other in the same
            // Word instance, each as its own document.
            if (sender == null) throw new Exception("Пустой объект BackgroundWorker");
            BackgroundWorker bw = sender as BackgroundWorker;
            try
            {
                //Send start message
                doSendReport(bw, 0, "Формирование отчета");

                //КРАТКАЯ ФОРМА
                this.PrintNew1(bw);

                //РАСШИРЕННАЯ ФОРМА
                this.PrintNew2_1(bw);

                // Recording the pending cancellation in e.Cancel marks the run as cancelled for
                // the RunWorkerCompleted side.
                e.Cancel = bw.CancellationPending;
            }
            catch (Exception ex)
            {
                // An exception leaving DoWork is caught by BackgroundWorker and handed to its
                // completion event as the Error value rather than crashing the thread.
                throw ex;
            }
        }

        /// <summary>
        /// Sends the percent and message when the worker reports progress and returns whether
        /// cancellation was requested; every report method returns as soon as this gives true.
        /// </summary>
        private bool doSendReport(BackgroundWorker bw, int aPerc, string aMsg)
        {
            if (bw.WorkerReportsProgress)
            {
                bw.ReportProgress(aPerc, aMsg);
            }
            return bw.CancellationPending;
        }
        #endregion
    }
}
