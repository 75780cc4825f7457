using System.Windows.Forms;

namespace PObjects.MF
{
    /// <summary>
    /// Class of formula of maximum length of string
    /// </summary>
    class MF_MaxLength : MetaFormula
    {
        /// <summary>
        /// Max string length
        /// </summary>
        private int _maxLength;
        /// <summary>
        /// Maximum length; 0 >> no restriction
        /// </summary>
        public int maxLength
        {
            get { return _maxLength; }
            set { _maxLength = value; }
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="control">Control which need to be check</param>
        /// <param name="length">Length of string</param>
        public MF_MaxLength(Control control, int length) : base(control) 
        {
            _maxLength = length;
        }

        /// <summary>
        /// Method for check of formula
        /// </summary>
        /// <param name="msg">Out message</param>
        /// <returns>True if correct, vice versa - false</returns>
        public override bool Check(out string msg)
        {
            bool res = true;
            msg = "";

            // Check of child
            if (CheckChild(out msg))
            {
                // Zero or a negative length turns the length rule off entirely.
                if (_maxLength > 0)
                {
                    int len = control.Text.Length;
                    // Despite the name, this demands an exact length: with _maxLength 10, lengths
                    // 0 and 10 pass, lengths 9 and 11 fail. Empty text is left to the
                    // required-field rule.
                    if ((len != 0) && (len != _maxLength))
                    {
                        msg = string.Format("Длина не равна {0}", _maxLength);
                        res = false;
                    }
                }
            }
            else
                res = false;
            return res;
        }
    }
}
