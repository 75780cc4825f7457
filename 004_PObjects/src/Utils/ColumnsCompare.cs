/*
 * Holds an export column name, its display caption and an optional linked FK column name, which
 * isFK reports as present whenever it is not null.
 */
namespace PObjects.Utils
{
    internal class ColumnsCompare
    {
        string caption; // наименование колонки
        string columnName; // колонка выгрузки
        string columnNameFk; // колонка связанная по FK

        public ColumnsCompare(string columnName, string caption, string columnNameFk) {
            this.columnName = columnName;
            this.caption = caption;
            this.columnNameFk = columnNameFk;
        }

        public string ColumnName {
            get { return columnName; }
        }

        public string LogicalName {
            get { return caption; }
        }

        public string ColumnFk {
            get { return columnNameFk; }
        }

        /// <summary>
        /// An empty string still counts as an FK here; only null means no link.
        /// </summary>
        public bool isFK() {
            return !(columnNameFk == null);
        }



    }
}
