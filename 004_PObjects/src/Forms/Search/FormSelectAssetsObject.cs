/*
 * Lists asset objects for picking, with multi-select and sorting by name. It leaves out objects
 * already referenced by the list rows of rowDocumnt, so rowDocumnt must be assigned before the
 * form is shown and its Load handler runs.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PObjects.Forms.Search
{
    /// <summary>
    /// Выбор объектов учета в позиции заявления (кроме уже включенных в заявление)
    /// </summary>
    public class FormSelectAssetsObject : FormSelectList
    {
        /// <summary>
        /// Заявление, в которое выбираются объекты
        /// </summary>
        public DataSet1.OR_DOCUMENTRow rowDocumnt;

        public FormSelectAssetsObject()
        {
            Text = "Выбор объектов учета";
            Load += FormSelectAssetsObject_Load;
        }

        private void FormSelectAssetsObject_Load(object sender, EventArgs e)
        {
            // Seeding with "0" keeps the IN list non-empty, so the filter stays valid when there
            // is no document or it has no object rows.
            List<string> listId = new List<string> { "0" };
            if (rowDocumnt != null)
            {
                foreach (DataSet1.OR_DOCUMENT_LISTRow row in rowDocumnt.GetOR_DOCUMENT_LISTRows())
                {
                    if (!row.IsNull("CPASO_ID"))
                        listId.Add(row["CPASO_ID"].ToString());
                }
            }
            DataView view = dm.CreateDataView(dm.tableAssetsObject.TableName);
            // For a document holding objects 5 and 7, the filter is "CPASO_ID not in (0, 5, 7)".
            view.RowFilter = "CPASO_ID not in (" + string.Join(", ", listId) + ")";
            view.Sort = "CPASO_NAME";
            InitList(view, dm.tableAssetsObject.CPASO_IDColumn.ColumnName, true,
                "CPASO_NAME", "Наименование", "CPPRT_NAME", "Вид", "CPASO_INVENTORY_NUMBER", "Инв. номер",
                "CPASO_CADASTRE_CODE", "Кадастровый номер", "FULL_ADRESS", "Адрес", "CPCST_AMOUNT_1", "Стоимость");
        }
    }
}
