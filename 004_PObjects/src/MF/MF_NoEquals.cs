using System;
using System.Windows.Forms;

namespace PObjects.MF
{
    /// <summary>
    /// Class of formula >> element is not equal of value
    /// </summary>
    class MF_NoEquals : MetaFormula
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
        public MF_NoEquals (Control control, object val): base(control)
        {
            // Stored as given; a null value can never match a non-null selection.
            value = val;
        }
        /// <summary>
        /// Method for check of formula
        /// </summary>
        /// <param name="msg">Out message</param>
        /// <returns>True if correct, vice versa - false</returns>
        public override bool Check(out string msg)
        {
            // A null SelectedValue passes, so an empty combo box never fails this rule.
            if (((ComboBox)(object)control).SelectedValue != null)
                if (((ComboBox)(object)control).SelectedValue.Equals(value))
                {
                    msg = "не соответствует значению";
                    return false;
                }
            msg = "";
            return true;
        }
    }
}
