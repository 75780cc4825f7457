using System;
using System.Windows.Forms;

namespace PObjects.MF
{
    /// <summary>
    /// Class of formula >> element is equal of value
    /// </summary>
    class MF_Equals : MetaFormula
    {
        /// <summary>
        /// Value for check
        /// </summary>
        public object value;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="control">Control which need to be check</param>
        /// <param name="val">Value for check</param>
        public MF_Equals(Control control, object val) : base(control)
        {
            value = val;
        }
        /// <summary>
        /// Method for check of formula
        /// </summary>
        /// <param name="msg">Out message</param>
        /// <returns>True if correct, vice versa - false</returns>
        public override bool Check(out string msg)
        {
            // A null SelectedValue counts as a mismatch, so an empty combo box always fails this
            // rule, even when value is null.
            if (((ComboBox)(object)control).SelectedValue != null)
            {
                // Uses object.Equals on the selected value, so the boxed types must match: an int
                // 5 does not equal a long 5.
                if (!((ComboBox)(object)control).SelectedValue.Equals(value))
                {
                    msg = "не соответствует значению";
                    return false;
                }
            }
            else
            {
                msg = "не соответствует значению";
                return false;
            }
            msg = "";
            return true;
        }
    }
}
