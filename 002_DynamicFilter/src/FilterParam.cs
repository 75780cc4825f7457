/*
 * Data classes behind a filter. FilterParam pairs each display caption with the name or value used
 * to build the condition string, and FilterColumn describes a column that can be filtered.
 */
using System;

namespace DynamicFilter
{
    public class FilterParam
    {
        public FilterParam()
        {
        }

        public string PredicateCaption { get; set; }
        public string PredicateValue { get; set; }
        public string FieldCaption { get; set; }
        public string FieldName { get; set; }
        public string OperationCaption { get; set; }
        /// <summary>
        /// Used as a composite format pattern whose {0} receives the escaped Value.
        /// </summary>
        public string OperationName { get; set; }
        public string Value { get; set; }
    }

    public class FilterColumn
    {
        public Type columnType;
        public string ColumnName { get; set; }
        public string HeaderText { get; set; }
        public bool isSearch { get; set; }

        public FilterColumn(Type columnType)
        {
            this.columnType = columnType;
        }

        public override String ToString()
        {
            return this.HeaderText;
        }
    }
}
