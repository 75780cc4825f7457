/*
 * Holds a table name plus four related strings as public fields, with no logic.
 */
using System.Windows.Forms;
using System.Data.SqlServerCe;


namespace PObjects
{
    public class InfoTable
    {
		public string TableName;
		public string FileValue;
		public string FileDisplay;
		public string FileSort;
		public string Filter;

        public InfoTable()
        {
		}
    }
}
