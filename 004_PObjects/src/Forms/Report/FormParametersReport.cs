using System.Data;
using System.Windows.Forms;

namespace PObjects.Forms.Report
{
    /// <summary>
    /// Asks for the parameters of the report: the subdivision (CP_STATUS) whose objects go into it,
    /// or all of them.
    /// </summary>
    public partial class FormParametersReport : Form
    {
        public FormParametersReport()
        {
            InitializeComponent();

            DM dm = DM.getInstance();
            string id = dm.tableStatus.CPOBS_IDColumn.ColumnName, name = dm.tableStatus.CPOBS_NAMEColumn.ColumnName;
            DataTable list = new DataTable();
            list.Columns.Add(id, typeof(int));
            list.Columns.Add(name, typeof(string));
            list.Rows.Add(0, "Все подразделения");
            // Deleted subdivisions are not offered.
            foreach (DataRow row in dm.tableStatus.Select("ISNULL(LOGICAL_DELETE, 0) = 0", name))
            {
                list.Rows.Add(row[id], row[name]);
            }
            cbOBS.DataSource = list;
            cbOBS.ValueMember = id;
            cbOBS.DisplayMember = name;
        }

        /// <summary>The chosen subdivision's CPOBS_ID, 0 for all.</summary>
        public int getIDOBS()
        {
            return (int)cbOBS.SelectedValue;
        }
    }
}
