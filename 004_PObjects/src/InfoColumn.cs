/*
 * Holds one column's display name as a plain public field.
 */
using System.Windows.Forms;
using System.Data.SqlServerCe;

namespace PObjects
{
	public class InfoColumn
	{
		public string displayNameColumn;

		public InfoColumn()
		{
		}
    }
}
