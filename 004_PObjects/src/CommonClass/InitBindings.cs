using System.Windows.Forms;
using System;
using System.Data;
using System.Globalization;

namespace PObjects.CommonClass
{
    class InitBindings
    {
        /// <summary>
        /// Привязка данных к чекбоксу
        /// </summary>
        public static void CheckBox(CheckBox control, DataRowView dataSource, string dataMemper)
        {
            // Formatting must be enabled (the true argument) for NullValue and DataSourceNullValue
            // to apply.
            Binding _Binding = new Binding("Checked", dataSource, dataMemper, true);
            // A DBNull in the row shows as an unchecked box instead of failing to convert.
            _Binding.NullValue = false;
            // When the control pushes a null back, the column receives 0 rather than DBNull.
            _Binding.DataSourceNullValue = 0;
            control.DataBindings.Add(_Binding);
           
        }

        /// <summary>
        /// Привязка данных к Combobox со списком ассоциированном с таблицей
        /// </summary>
        /// <param name="cb">Combobox</param>
        /// <param name="SourceTable">Источник среза</param>
        /// <param name="colDisplay">Столбец Display</param>
        /// <param name="colValue">Столбец Value</param>
        public static void ComboBox(ComboBox cb, DataTable SourceTable, string colDisplay, string colValue,
          DataRowView aBindingTable, string BindingColumn)
        {


            // The list table is assigned before the members, and the SelectedValue binding is
            // rebuilt after clearing any previous one, so repeated calls do not stack bindings.
            cb.DataSource = SourceTable;
            cb.DisplayMember = colDisplay;
            cb.ValueMember = colValue;
            cb.DataBindings.Clear();
            cb.DataBindings.Add("SelectedValue", aBindingTable, BindingColumn);
            // DropDownList stops free text, so SelectedValue can only be one of the colValue
            // values.
            cb.DropDownStyle = ComboBoxStyle.DropDownList; // только чтение

        }


        /// <summary>
        /// Привязка данных к Combobox со списком ассоциированном с таблицей
        /// </summary>
        /// <param name="cb">Combobox</param>
        /// <param name="SourceTable">Источник среза</param>
        /// <param name="colDisplay">Столбец Display</param>
        /// <param name="colValue">Столбец Value</param>
        public static void ComboBox(ComboBox cb, DataView SourceTable, string colDisplay, string colValue,
          object aBindingTable, string BindingColumn)
        {


            // Bindings are cleared and the members set before DataSource, so the list is filled
            // once with the right display and value columns.
            cb.DataBindings.Clear();
            cb.DisplayMember = colDisplay;
            cb.ValueMember = colValue;
            cb.DataSource = SourceTable;
            Binding bnd = new Binding("SelectedValue", aBindingTable, BindingColumn);
            // The row is updated on every selection change, not only when the combo loses focus.
            bnd.DataSourceUpdateMode = DataSourceUpdateMode.OnPropertyChanged;
            NoWriteBackWhileShowing(bnd);
            cb.DataBindings.Add(bnd);
            cb.DropDownStyle = ComboBoxStyle.DropDownList; // только чтение

        }


        /// <summary>
        /// Sets the allowed keys and the display format by column type. Only Decimal and Int32 get
        /// a format; other types show as they are.
        /// </summary>
        private static void TextBox(TextBox tb, Binding b, Type type)
        {
            // управление допустимыми для ввода символами
            tb.DataBindings.Clear();
            GlobalFunc.InitKeyPress(tb, type);
            // Empty text is an empty value, as .NET takes NullValue (""); Mono would parse "" as a
            // number and fail already when the binding shows an empty field.
            b.Parse += (sender, e) =>
            {
                if ("".Equals(e.Value)) e.Value = DBNull.Value;
                // Mono's converter does not take back the group separators of "N2"
                else if (type == typeof(decimal)) e.Value = decimal.Parse((string)e.Value, NumberStyles.Number);
            };
            NoWriteBackWhileShowing(b);
            if (type == Type.GetType("System.Decimal"))
            {
                // Two decimals with group separators, for example 1234.5 shows as "1 234,50" under
                // a Russian culture.
                b.FormatString = "N2";
            }
            else if (type == Type.GetType("System.Int32"))
            {
                // Whole number, no decimals.
                b.FormatString = "F0";
            }
        }


        /// <summary>
        /// Привязка данных к TextBox
        /// </summary>
        /// <param name="tb">TextBox</param>
        /// <param name="drView">Источник DataRowView</param>
        /// <param name="dataMember">Имя поля в таблице</param>
        public static void TextBox(TextBox tb, DataRowView drView, string dataMember)
        {
            string propertyName = "Text";
            // The column type is taken from the table so the key filter and format match the
            // stored data.
            Type colType = drView.DataView.Table.Columns[dataMember].DataType;
            Binding b = new Binding(propertyName, drView, dataMember, true,
                         DataSourceUpdateMode.OnPropertyChanged, "");

            // FormatString is set before the binding is added, so the first display already uses
            // it.
            TextBox(tb, b, colType);
            tb.DataBindings.Add(b);
        }

        /// <summary>
        /// Mono's Binding, unlike .NET's, writes back into the row the value it is showing (the
        /// control's changed event comes while the binding sets it), and the row counts as changed
        /// though nobody edited it. The binding writes nothing from its Format (the start of showing
        /// a value) until that showing completes. Mono ignores the constructors' formattingEnabled;
        /// the property is set for BindingComplete and the format strings.
        /// </summary>
        private static void NoWriteBackWhileShowing(Binding b)
        {
            DataSourceUpdateMode mode = b.DataSourceUpdateMode;
            b.FormattingEnabled = true;
            b.Format += (sender, e) => b.DataSourceUpdateMode = DataSourceUpdateMode.Never;
            b.BindingComplete += (sender, e) =>
            {
                if (e.BindingCompleteContext == BindingCompleteContext.ControlUpdate)
                    b.DataSourceUpdateMode = mode;
            };
        }

        static void b_Parse(object sender, System.Windows.Forms.ConvertEventArgs e)
        {
            Binding b = (Binding)sender;
            System.Windows.Forms.BindingMemberInfo info = b.BindingMemberInfo;
            System.Console.WriteLine("Binding Parse {0}: {1}", info.BindingMember, e.Value);
        }

        static void b_Format(object sender, System.Windows.Forms.ConvertEventArgs e)
        {
            Binding b = (Binding)sender;
            System.Windows.Forms.BindingMemberInfo info = b.BindingMemberInfo;
            System.Console.WriteLine("Binding Format {0}: {1}", info.BindingMember, e.Value);
        }

        static void b_BindingComplete(object sender, System.Windows.Forms.BindingCompleteEventArgs e)
        {

        }

        public static void TextBox(Control control, string propertyName, DataSet dsDataSet, string table, string column)
        {
            Type colType = dsDataSet.Tables[table].Columns[column].DataType;
            // The data member is "table.column", which binds through the DataSet to the current
            // row of that table.
            Binding b = new Binding(propertyName, dsDataSet, table + "." + column, true, DataSourceUpdateMode.OnPropertyChanged, "");
            // The control must be a TextBox, or the cast throws.
            TextBox((TextBox)control, b, colType);
            control.DataBindings.Add(b);
        }

    }
}
