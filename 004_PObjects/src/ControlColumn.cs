using System;
using System.Data;
using System.Net.Mail;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PObjects
{
    /// <summary>
    /// Объект привязки к полю в таблице.
    /// </summary>
    class ControlColumn
    {
        #region Свойства

        #region Элемент управления
        /// <summary>
        /// Элемент управления
        /// </summary>
        Control _control;
        /// <summary>
        /// Элемент управления
        /// </summary>
        public Control control { get { return _control; } }
        #endregion
        #endregion


        /// <summary>
        /// Имя поля
        /// </summary>
        string fieldName;
        /// <summary>
        /// Список метаформул (для контроля конкретных значений)
        /// </summary>
        List<MF.MetaFormula> listMF;

        /// <summary>
        /// Предыдущий источник данных
        /// </summary>
        object oldDataSource;

        #region Добавление метаформул
        /// <summary>
        /// Добавление метаформул
        /// </summary>
        /// <param name="mf"></param>
        public void AddMF(MF.MetaFormula mf)
        {
            listMF.Add(mf);
            // The limit is copied to the TextBox only when it is positive; 0 or a negative value
            // leaves the control unchanged.
            if (mf is MF.MF_MaxLength && control is TextBox)
            {
                int maxLength = ((MF.MF_MaxLength)mf).maxLength;
                if (maxLength > 0)
                {
                    ((TextBox)control).MaxLength = maxLength;
                }
            }

        }
        #endregion
        #region Конструктор (стандартный с привязкой)
        DM dm = DM.getInstance();
        /// <summary>
        /// Конструктор для стандартного с привязкой
        /// </summary>
        /// <param name="control">Элемент управления</param>
        /// <param name="vRow">Строка таблицы-источника</param>
        /// <param name="fieldName">Имя поля</param>
        public ControlColumn(Control control, DataRowView vRow, string fieldName)
        {
            dm = DM.getInstance();
            this.fieldName = fieldName;
            this._control = control;

            // An empty field name creates no binding and only remembers the control.
            if (!fieldName.Equals(""))
            {
                if (control is TextBox)
                {
                    CommonClass.InitBindings.TextBox((TextBox)_control, vRow, fieldName);
                }
                // MaskedTextBox gets a plain Text binding with no type-based format or key filter.
                if (control is MaskedTextBox)
                {
                    _control.DataBindings.Clear();
                    _control.DataBindings.Add(new Binding("Text", vRow, fieldName));
                }
            }
            this.listMF = new List<MF.MetaFormula>();
            
        }


        /// <summary>
        /// Конструктор для справочника - комбобокс
        /// </summary>
        /// <param name="control">Элемент управления</param>
        /// <param name="fieldName">Имя свойства таблицы</param>
        /// <param name="SourceTable">Представление (ссылочная таблица)</param>
        /// <param name="row">Строка таблицы, где расчитывается свойство, привязанное к комбо</param>
        /// <param name="colDisplay">Наименование в представлении</param>
        /// <param name="colValue">Код в представлении</param>
        public ControlColumn(Control control, string fieldName, DataView SourceTable,
            DataRowView row, string colDisplay, string colValue)
        {
            this.fieldName = fieldName;
            this._control = control;

            if (!fieldName.Equals(""))
            {
                if (control is ComboBox)
                {
                    CommonClass.InitBindings.ComboBox((ComboBox)_control, SourceTable,
                        colDisplay, colValue, row, fieldName);
                }
            }
            this.listMF = new List<MF.MetaFormula>();
        }
        #endregion
        #region Проверка через метаформулы

        /// <summary>
        /// Проверка значения на метаформулах
        /// </summary>
        public bool Check_MF(out string message)
        {
            MF.MetaFormula mf = null;
            bool b_result = true;
            string mesage = "";
            // The result is true as soon as any formula passes, and true when the list is empty.
            // The message always comes from the first formula.
            for (int i = 0; i < listMF.Count; i++)
            {
                string mesage_1 = "";
                mf = listMF[i];
                if (mf.Check(out mesage_1))
                {
                    b_result = true;
                    break;
                }
                if (i == 0)
                {
                    b_result = false;
                    mesage = mesage_1;
                }
            }
            message = mesage;
            return b_result;
        }
        #endregion

        /// <summary>
        /// Отключить привязку
        /// </summary>
        public void DisableBinding()
        {
            if (this._control is ComboBox)
            {
                // The list source is kept so EnableBinding can put it back. Calls must be paired.
                oldDataSource = ((ComboBox)this._control).DataSource;
                // The binding writes nothing more into the row: it would write the item the combo
                // shows first when EnableBinding gives the list back, and again when
                // UCCard_Subject.EnabledBinding binds the combo anew (Mono's DataBindings.Clear()
                // leaves the removed binding working).
                this._control.DataBindings[0].DataSourceUpdateMode = DataSourceUpdateMode.Never;
                ((ComboBox)this._control).DataSource = null;
            }
        }

        /// <summary>
        /// Восстановить привязку
        /// </summary>
        public void EnableBinding()
        {
            // The saved source is cast back to DataView, so only DataView sources can be restored.
            if (this._control is ComboBox && oldDataSource != null)
            {
                ((ComboBox)this._control).DataSource = (DataView)oldDataSource;
                oldDataSource = null;
            }
        }
    }

}
