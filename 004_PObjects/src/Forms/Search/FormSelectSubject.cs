/*
 * Lists subjects, with single selection, for picking by CPSBJ_ID. The rows come from the subject
 * table, narrowed by the given RowFilter and sorted by full name.
 */
using System.Data;

namespace PObjects.Forms.Search
{
    /// <summary>
    /// Выбор субъекта (стороны заявления)
    /// </summary>
    public class FormSelectSubject : FormSelectList
    {
        /// <param name="filter">Отбор субъектов (RowFilter), null - все</param>
        public FormSelectSubject(string filter)
        {
            Text = "Выбор субъекта";
            DataView view = dm.CreateDataView(dm.tableSubject.TableName);
            view.RowFilter = filter;
            view.Sort = dm.tableSubject.CPSBJ_FULL_NAMEColumn.ColumnName;
            InitList(view, dm.tableSubject.CPSBJ_IDColumn.ColumnName, false,
                "CPSBJ_FULL_NAME", "Наименование", "CPSBJ_OKPO_CODE", "ОКПО", "CPSBJ_INN", "ИНН");
        }
    }
}
