/*
 * Abstract base for checks bound to a WinForms control, with child checks held in listMF.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PObjects.MF
{
    abstract class MetaFormula
    {
        public List<MetaFormula> listMF=new List<MetaFormula>();
        private Control _control;
        public Control control {
            get { return _control; }
            set { _control = value; }
        }

        public MetaFormula(Control control) {
            this._control = control;
        }

        public abstract Boolean Check(out String msg);

        /// <summary>
        /// Returns true as soon as one child's Check passes; if every child fails, msg holds the
        /// last child's message. An empty list gives true.
        /// </summary>
        public bool CheckChild(out String msg) {
            Boolean isChek = true;
            msg = "";
            foreach (var mf in listMF) {
                if (mf.Check(out msg)) {
                    isChek=true;
                    break;
                }
                isChek = false;
            }
            return isChek;
        }
    }
}
