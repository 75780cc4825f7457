using System;
using System.Collections.Generic;
using static PObjects.DataSet1;

namespace CustomExtensions
{
    public static class StringExtension
    {
        /// <summary>
        /// Mетод расширения строки выдает все строки, которые не отклонены
        /// </summary>
        /// <param name="table">Расширяем таблицу </param>
        /// <returns>Все не отказанные строки</returns>
        public static IEnumerable<OR_DOCUMENTRow> GetRows_NotRejected(this OR_DOCUMENTDataTable table)
        {
            List<OR_DOCUMENTRow> mylist = new List<OR_DOCUMENTRow>();
            foreach (OR_DOCUMENTRow row in table.Rows)
            {
                // A row whose related GR_DECISION_TYPE row is null or has a null dev_code is
                // treated as not rejected; the comparison with "NotAccepted" is ordinal and
                // case-sensitive.
                var decision = row.GR_DECISION_TYPERow;
                if (decision == null || !"NotAccepted".Equals(decision["dev_code"])) { mylist.Add(row); }
            }
            // The result is a list built in full on each call, so later changes to the table do
            // not affect it.
            return mylist;
        }
    }
}
