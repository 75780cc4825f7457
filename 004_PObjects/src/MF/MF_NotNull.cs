using System;
using System.Windows.Forms;

namespace PObjects.MF
{
    /// <summary>
    /// Class of formula of condition of not NULL
    /// </summary>
    class MF_NotNull : MetaFormula
    {
        /// <summary>
        /// if false >> should be not NULL
        /// </summary>
        bool isNull;

        /// <summary>
        /// Constructor: the field should be filled
        /// </summary>
        /// <param name="control">Control which need to be check</param>
        public MF_NotNull(Control control) : this(control, false)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="control">Control which need to be check</param>
        /// <param name="isNull">If true >> Null needed</param>
        public MF_NotNull(Control control, bool isNull): base(control)
        {
            // When true the rule is inverted: the field must be empty instead of filled.
            this.isNull = isNull;
        }

        /// <summary>
        /// Method for check of formula
        /// </summary>
        /// <param name="outMessage">Out message</param>
        /// <returns>True if correct, vice versa - false</returns>
        public override bool  Check(out string outMessage)
        {
            string msg = "Обязательное поле не заполнено";
            // Reported when isNull is true but the field holds a value.
            string msgLongCheck = "Поле должно быть пустым";

            bool res = true;
            outMessage = "";
            //Check of child
            if (CheckChild(out  outMessage))
            {
                // These type checks are independent ifs, so a control that matches more than one
                // branch is judged by the last matching one, which overwrites the message.
                if (control is TextBox)
                {
                    if (((TextBox)control).Text.Length == 0)
                    {
                        if (!isNull)
                        {
                            outMessage = msg;
                            res = false;
                        }
                    }
                    else
                    {
                        if (isNull)
                        {
                            outMessage = msgLongCheck;
                            res = false;
                        }
                    }
                }
                // For a combo box, emptiness means no SelectedValue, regardless of the displayed
                // text.
                if (control is ComboBox)
                {
                    if (((ComboBox)control).SelectedValue == null)
                    {
                        if (!isNull)
                        {
                            outMessage = msg;
                            res = false;
                        }
                    }
                    else
                    {
                        if (isNull)
                        {
                            outMessage = msgLongCheck;
                            res = false;
                        }
                    }
                }
                // MaskedTextBox derives from TextBoxBase, not TextBox, so it is handled only here.
                if (control is MaskedTextBox)
                {
                    // Empty means only the two separators remain after removing spaces and
                    // unifying commas to dots; for example " , . " becomes "..". Any other mask
                    // layout is treated as filled.
                    if (((MaskedTextBox)control).Text.Replace(" ", "").Replace(",", ".").Equals(".."))
                    {
                        if (!isNull)
                        {
                            outMessage = msg;
                            res = false;
                        }
                    }
                    else
                    {
                        if (isNull)
                        {
                            outMessage = msgLongCheck;
                            res = false;
                        }
                    }
                }
            }
            else
                res = false;
            return res; 
        }
    }
}
