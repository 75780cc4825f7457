/*
 * Builds combo box filters and keeps the edited object row in step with combo box choices.
 * FilterDataViewForComboBox applies a new row filter to a combo box's DataView while the box is
 * detached from its data and its binding, then reattaches both. GetFilterAutonomous builds such a
 * filter expression of CPAUT_ID values from the office type of rowSubject and a property type
 * code. ChangeComboBox_OKOF copies the end period of the row selected in cbOKOF into vRowObject.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Logging;
using System.Data.SqlServerCe;

using System.Data.Sql;


namespace PObjects.Forms
{
    public partial class FormObject : System.Windows.Forms.Form
    {
        #region Работа с формой
        /// <summary>
        /// Expects DataSource to be a DataView and at least one data binding; otherwise the cast or
        /// DataBindings[0] throws before BeginUpdate is called.
        /// </summary>
        private void FilterDataViewForComboBox(ComboBox comboBox, string filterForDataView)
        {
            string displayName = comboBox.DisplayMember;
            DataView data = (DataView)comboBox.DataSource;
            Binding b = comboBox.DataBindings[0];
            // Prevent to combobox to redraw until we have finish
            comboBox.BeginUpdate();

            try
            {
                // Now I had removed the Binding, so there is not any way
                // for combobox to be redrawn untils we give him yet another data.
                comboBox.DataBindings.Clear();
                comboBox.DataSource = null;

                // Now I can modify the data
                try
                {
                    // An invalid filter expression throws here; the finally below still rebinds,
                    // then the exception leaves the method after EndUpdate.
                    data.RowFilter = filterForDataView;
                }
                finally
                {

                    // Restores the saved display member name so the list shows the same column
                    // after rebinding.
                    comboBox.DisplayMember = displayName;

                    // Attach again the binding
                    comboBox.DataSource = data;
                    comboBox.DataBindings.Add(b);
                }
                // Force the combobox to read the bound value again

                comboBox.DataBindings[0].ReadValue();
            }
            finally
            {
                // Allow the combobox to be redraw again, but now with the
                // new source data.
                comboBox.EndUpdate();
            }
        }
        /// <summary>
        /// If nothing is selected, the cast yields null and reading Row throws; the catch below
        /// logs it and vRowObject is left unchanged.
        /// </summary>
        private void ChangeComboBox_OKOF()
        {
            try
            {
                DataRowView rowDataView = (DataRowView)cbOKOF.SelectedItem;
                DataSet1.CP_OKOFRow row = (DataSet1.CP_OKOFRow)rowDataView.Row;

                // A missing end period is stored as DBNull, not skipped, so an earlier value in
                // the use period column is cleared.
                if (row.IsCPOKF_PERIOD_ENDNull())
                {
                    vRowObject[CPASO_USE_PERIODColumn.ColumnName] = System.DBNull.Value;
                }
                else
                {
                    vRowObject[CPASO_USE_PERIODColumn.ColumnName] = row.CPOKF_PERIOD_END;
                }
            }
            catch (Exception e)
            {
                Logger.LogException(e.Message, e);
            }
        }
        /// <summary>
        /// Returns a RowFilter expression over the autonomous category table, keyed by rowSubject's
        /// office type and the codeCPPRT property type.
        /// </summary>
        private string GetFilterAutonomous(string codeCPPRT)
        {
            // Kept only when the office is Autonomous or Budgetary and codeCPPRT matches none of
            // the lists below.
            string filter_str = "DEV_CODE <> 'PredprDejat'";
            DataSet1.CP_OFFICE_TYPERow row = rowSubject.CP_OFFICE_TYPERow;
            if (row != null)
            {
                if (row.dev_code.Equals("Autonomous") || row.dev_code.Equals("Budgetary"))
                {
                    if (codeCPPRT.Equals("building") ||
                        codeCPPRT.Equals("building") ||
                        codeCPPRT.Equals("building") ||
                        codeCPPRT.Equals("building") ||
                        codeCPPRT.Equals("building") ||
                        codeCPPRT.Equals("construction") ||
                        codeCPPRT.Equals("room") ||
                        codeCPPRT.Equals("incompleted_construction") ||
                        codeCPPRT.Equals("land"))
                    {
                        filter_str = "CPAUT_ID = " + dm.tableAutonomus.FindByDevCode("ObjectNedvig").CPAUT_ID;
                    }
                    // The checks are not exclusive, so a later matching block overwrites
                    // filter_str from an earlier one.
                    if (codeCPPRT.Equals("transport") ||
                        codeCPPRT.Equals("movable_bigger_200") ||
                        codeCPPRT.Equals("movable_less_200")
                        )
                    {
                        filter_str = "CPAUT_ID = " + dm.tableAutonomus.FindByDevCode("OsoboCennoeIm").CPAUT_ID;
                        filter_str += " or CPAUT_ID = " + dm.tableAutonomus.FindByDevCode("InoeIm").CPAUT_ID;
                    }
                    // Example: for "movable_less_200" the previous block sets two IDs, then this
                    // block replaces them with InoeIm, OsoboCennoeIm and ImPogertv;
                    // "financial_investments" gets only the first two.
                    if (codeCPPRT.Equals("movable_less_200") ||
                        codeCPPRT.Equals("movable_less_200") ||
                         codeCPPRT.Equals("intangible_assets") ||
                            codeCPPRT.Equals("financial_investments"))
                    {
                        string seting_filter = "CPAUT_ID = " + dm.tableAutonomus.FindByDevCode("InoeIm").CPAUT_ID;
                        if (codeCPPRT.Equals("movable_less_200") ||
                            codeCPPRT.Equals("intangible_assets") ||
                            codeCPPRT.Equals("financial_investments"))
                        {
                            seting_filter = seting_filter = seting_filter + " or CPAUT_ID = " + dm.tableAutonomus.FindByDevCode("OsoboCennoeIm").CPAUT_ID;
                        }
                        if (codeCPPRT.Equals("movable_less_200") ||
                            codeCPPRT.Equals("intangible_assets"))
                        {
                            seting_filter = seting_filter = seting_filter + " or CPAUT_ID = " + dm.tableAutonomus.FindByDevCode("ImPogertv").CPAUT_ID;
                        }
                        filter_str = seting_filter;
                    }
                }
                else
                {
                    // "1 = 0" is false for every row, so the filtered list shows nothing for other
                    // office types or when the subject has no office type.
                    filter_str = " 1 = 0";
                }
            }
            else
            {
                filter_str = " 1 = 0";
            }
            return filter_str;
        }
        #endregion
    }
}
