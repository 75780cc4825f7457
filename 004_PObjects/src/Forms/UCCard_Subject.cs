/*
 * Shows one subject row, dvSubject[0], in a card of text boxes and lookup combos, with validation
 * rules on most fields, and supports address editing and database start-up. The caller assigns
 * dvSubject and then calls Init_AllDataBinding, which picks either dm.tableSubject or
 * dm.tableSubjectChange and wraps each control and its column in a ControlColumn. Fields that must
 * be checked go into listMF under the key "table name + '.' + column"; combo lookups built by the
 * Binding_* helpers also go into listCntrolsColumn so disableBinding and EnabledBinding can switch
 * them off and rebuild them. CheckControl runs the listMF rules and marks failing controls through
 * errorProvider1. The address boxes are not bound; FillAdr, ButtonADR_Click and Clear fill and
 * empty them from the address row linked by ORADR_ADRESS_ID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using PObjects;
using PObjects.MF;
using System.IO;
using PObjects.blAdress;

using PObjects.Properties;
using Logging;


namespace PObjects.Forms
{
/// <summary>
/// Класс содержит информацию о субъекте - закрытая форма
/// </summary>
    public partial class UCCard_Subject : UserControl
    {
       
        /// <summary>
        /// Data module from DM.getInstance(); every table, lookup view and address row this card
        /// touches comes from it.
        /// </summary>
        private DM dm = DM.getInstance();
        private bool isNewSubject
        {
            get { return isnewsubject; }
            set { isnewsubject = value; }
        }
        private bool isnewsubject = true;
        private int ColumnIndex_Selected = -1;        
        /// <summary>
        /// Set by DBEdit_KeyDown and read by the KeyPress that follows it for the same key, so the
        /// pair can drop non-digit characters.
        /// </summary>
        private bool nonNumberEntered = false;
        /// <summary>
        /// Set by ComboBox_KeyDown and read by ComboBox_KeyPress; it is reset to false on every key
        /// down, so a flag never carries over to a later key.
        /// </summary>
        private bool isDel = false;
        /// <summary>
        /// View holding the subject this card shows; every binding, button and getter uses only its
        /// first row, so it must hold at least one row before Init_AllDataBinding or any handler
        /// runs.
        /// </summary>
        public DataView dvSubject;
        private Int32 Revise;
        private DataRowView rowView = null;
        private DataView dv = null;
        /// <summary>
        /// Validation rules keyed by table name, a dot and the column name. Dictionary.Add throws
        /// on a duplicate key, which is why the key set is cleared before each rebuild.
        /// </summary>
        internal Dictionary<string, ControlColumn> listMF = new Dictionary<string, ControlColumn>();
        /// <summary>
        /// Holds only the lookup-combo bindings made by the Binding_* helpers; the text-box
        /// ControlColumns are never added here.
        /// </summary>
        private List<ControlColumn> listCntrolsColumn = new List<ControlColumn>();
        /// <summary>
        /// Table the card is bound to in the current mode; its TableName is the prefix of every
        /// listMF key.
        /// </summary>
        DataTable table;

        /// <summary>
        /// Column handles filled by Init_AllDataBinding from whichever table is active; the binding
        /// code uses only their ColumnName.
        /// </summary>
        private DataColumn CPINF_ID;
        private DataColumn CPLGM_ID;
        private DataColumn CPSBJ_FULL_NAME;
        private DataColumn CPSBJ_REGISTR_NUMBER;
        private DataColumn CPSBJ_OKPO_CODE;
        private DataColumn CPSBJ_INN;
        private DataColumn CPSBJ_KPP;
        private DataColumn CPLGF_OKOPF;
        private DataColumn CPWKN_NUMBER;
        private DataColumn CPSUR_CAPITAL;
        private DataColumn CPSUR_FACE;
        private DataColumn CPSUR_NUMBER;
        private DataColumn CPLND_SQUARE;
        private DataColumn CPLND_STATUS;
        private DataColumn CPSBJ_FIRST_ID;
        private DataColumn CPOFT_ID;
        private DataColumn ORDOC_CODE_LGM;
        private DataColumn ORDOC_DATE_LGM;
        private DataColumn ORDTP_ID_LGM;
        private DataColumn CPSBJ_ID_LGM;
        private DataColumn CPPSN_SECOND_NAME;
        private DataColumn CPPSN_NAME;
        private DataColumn CPPSN_LAST_NAME;
        private DataColumn CPSBC_CODE;
        private DataColumn ORDOC_CODE;
        private DataColumn CPSBJ_ORG_NAME;
        private DataColumn ORDOC_DATE;
        private DataColumn CPSBJ_ID_ORGC;
        private DataColumn ORADR_ADRESS_ID;
        private DataColumn CPSBJ_ID_ORG;
        private DataColumn CPSBJ_OKOGU;
        private DataColumn CPSBJ_OKVED;
        private DataColumn CPSBJ_OKFS;
     
        /// <summary>
        /// With isChange false the card binds to dm.tableSubject, otherwise to
        /// dm.tableSubjectChange. Each column handle is taken from the chosen table. The controls
        /// are then bound in a fixed order, and the combos are built by the helpers in between.
        /// Calling it again replaces listCntrolsColumn and clears listMF, so the rules are never
        /// registered twice.
        /// </summary>
        public void Init_AllDataBinding(bool isChange)
        {
            listCntrolsColumn = new List<ControlColumn>();
            if (!isChange)
            {
                table = dm.tableSubject;

                CPINF_ID = dm.tableSubject.CPINF_IDColumn;
                CPLGM_ID = dm.tableSubject.CPLGM_IDColumn;
                CPSBJ_FULL_NAME = dm.tableSubject.CPSBJ_FULL_NAMEColumn;
                CPSBJ_REGISTR_NUMBER = dm.tableSubject.CPSBJ_REGISTR_NUMBERColumn;
                CPSBJ_OKPO_CODE = dm.tableSubject.CPSBJ_OKPO_CODEColumn;
                CPSBJ_INN = dm.tableSubject.CPSBJ_INNColumn;
                CPSBJ_KPP = dm.tableSubject.CPSBJ_KPPColumn;
                CPLGF_OKOPF = dm.tableSubject.CPLGF_OKOPFColumn;
                CPWKN_NUMBER = dm.tableSubject.CPWKN_NUMBERColumn;
                CPSUR_CAPITAL = dm.tableSubject.CPSUR_CAPITALColumn;
                CPSUR_FACE = dm.tableSubject.CPSUR_FACEColumn;
                CPSUR_NUMBER = dm.tableSubject.CPSUR_NUMBERColumn;
                CPLND_SQUARE = dm.tableSubject.CPLND_SQUAREColumn;
                CPLND_STATUS = dm.tableSubject.CPLND_STATUSColumn;
                CPSBJ_FIRST_ID = dm.tableSubject.CPSBJ_FIRST_IDColumn;
                CPOFT_ID = dm.tableSubject.CPOFT_IDColumn;
                ORDOC_CODE_LGM = dm.tableSubject.ORDOC_CODE_LGMColumn;
                ORDOC_DATE_LGM = dm.tableSubject.ORDOC_DATE_LGMColumn;
                ORDTP_ID_LGM = dm.tableSubject.ORDTP_ID_LGMColumn;
                CPSBJ_ID_LGM = dm.tableSubject.CPSBJ_ID_LGMColumn;
                CPPSN_SECOND_NAME = dm.tableSubject.CPPSN_SECOND_NAMEColumn;
                CPPSN_NAME = dm.tableSubject.CPPSN_NAMEColumn;
                CPPSN_LAST_NAME = dm.tableSubject.CPPSN_LAST_NAMEColumn;
                CPSBC_CODE = dm.tableSubject.CPSBC_CODEColumn;
                ORDOC_CODE = dm.tableSubject.ORDOC_CODEColumn;
                CPSBJ_ORG_NAME = dm.tableSubject.CPSBJ_ORG_NAMEColumn;
                ORDOC_DATE = dm.tableSubject.ORDOC_DATEColumn;
                // CPSBJ_ID_ORGC and CPSBJ_ID_ORG both point to the same CPSBJ_ID_ORG column; the
                // first is used for the "Заключивший орган" combo binding, the second by button10.
                CPSBJ_ID_ORGC = dm.tableSubject.CPSBJ_ID_ORGColumn;
                ORADR_ADRESS_ID = dm.tableSubject.ORADR_ADRESS_IDColumn;
                CPSBJ_ID_ORG = dm.tableSubject.CPSBJ_ID_ORGColumn;
                CPSBJ_OKOGU = dm.tableSubject.CPSBJ_OKOGUColumn;
                CPSBJ_OKVED = dm.tableSubject.CPSBJ_OKVEDColumn;
                CPSBJ_OKFS = dm.tableSubject.CPSBJ_OKFSColumn;
            }
            else
            {
                table = dm.tableSubjectChange;

                CPINF_ID = dm.tableSubjectChange.CPINF_IDColumn;
                CPLGM_ID = dm.tableSubjectChange.CPLGM_IDColumn;
                CPSBJ_FULL_NAME = dm.tableSubjectChange.CPSBJ_FULL_NAMEColumn;
                CPSBJ_REGISTR_NUMBER = dm.tableSubjectChange.CPSBJ_REGISTR_NUMBERColumn;
                CPSBJ_OKPO_CODE = dm.tableSubjectChange.CPSBJ_OKPO_CODEColumn;
                CPSBJ_INN = dm.tableSubjectChange.CPSBJ_INNColumn;
                CPSBJ_KPP = dm.tableSubjectChange.CPSBJ_KPPColumn;
                CPLGF_OKOPF = dm.tableSubjectChange.CPLGF_OKOPFColumn;
                CPWKN_NUMBER = dm.tableSubjectChange.CPWKN_NUMBERColumn;
                CPSUR_CAPITAL = dm.tableSubjectChange.CPSUR_CAPITALColumn;
                CPSUR_FACE = dm.tableSubjectChange.CPSUR_FACEColumn;
                CPSUR_NUMBER = dm.tableSubjectChange.CPSUR_NUMBERColumn;
                CPLND_SQUARE = dm.tableSubjectChange.CPLND_SQUAREColumn;
                CPLND_STATUS = dm.tableSubjectChange.CPLND_STATUSColumn;
                CPSBJ_FIRST_ID = dm.tableSubjectChange.CPSBJ_FIRST_IDColumn;
                CPOFT_ID = dm.tableSubjectChange.CPOFT_IDColumn;
                ORDOC_CODE_LGM = dm.tableSubjectChange.ORDOC_CODE_LGMColumn;
                ORDOC_DATE_LGM = dm.tableSubjectChange.ORDOC_DATE_LGMColumn;
                ORDTP_ID_LGM = dm.tableSubjectChange.ORDTP_ID_LGMColumn;
                CPSBJ_ID_LGM = dm.tableSubjectChange.CPSBJ_ID_LGMColumn;
                CPPSN_SECOND_NAME = dm.tableSubjectChange.CPPSN_SECOND_NAMEColumn;
                CPPSN_NAME = dm.tableSubjectChange.CPPSN_NAMEColumn;
                CPPSN_LAST_NAME = dm.tableSubjectChange.CPPSN_LAST_NAMEColumn;
                CPSBC_CODE = dm.tableSubjectChange.CPSBC_CODEColumn;
                ORDOC_CODE = dm.tableSubjectChange.ORDOC_CODEColumn;
                CPSBJ_ORG_NAME = dm.tableSubjectChange.CPSBJ_ORG_NAMEColumn;
                ORDOC_DATE = dm.tableSubjectChange.ORDOC_DATEColumn;
                CPSBJ_ID_ORGC = dm.tableSubjectChange.CPSBJ_ID_ORGColumn;
                ORADR_ADRESS_ID = dm.tableSubjectChange.ORADR_ADRESS_IDColumn;
                CPSBJ_ID_ORG = dm.tableSubjectChange.CPSBJ_ID_ORGColumn;                
                // The change table supplies no handles for these three columns, so they are null
                // here, and the checks further down skip binding their text boxes in this mode.
                CPSBJ_OKOGU = null;
                CPSBJ_OKVED = null;
                CPSBJ_OKFS = null;

            } 

            ControlColumn cc = null;

//MetaFormulas
            listMF.Clear();


            // The address boxes are not data-bound, so text from a previously shown subject must
            // be wiped here; FillAdr or the address dialog refills them.
            Edit_Adr.Text = "";
            tbAdress.Text = "";
            // Bound with an empty column name, so its listMF key is the table name followed by
            // only a dot; the rule checks that the composed address text is not empty.
            cc = new ControlColumn(tbAdress, dvSubject[0], "");
            cc.AddMF(new MF_NotNull(tbAdress));
            listMF.Add(table.TableName + ".", cc);


            cc = new ControlColumn(tb_CPSBJ_FULL_NAME, dvSubject[0], CPSBJ_FULL_NAME.ColumnName);
            cc.AddMF(new MF_NotNull(tb_CPSBJ_FULL_NAME));
            listMF.Add(table.TableName + ".CPSBJ_FULL_NAME", cc);


            BindingContext bindingContext = this.BindingContext;
            cc = new ControlColumn(tb_CPSBJ_REGISTR_NUMBER, dvSubject[0], CPSBJ_REGISTR_NUMBER.ColumnName);
            // The not-null rule is nested in the max-length rule's own listMF instead of being
            // added to the ControlColumn directly; the limits passed are 13 here, then 8, 10 and 9
            // for the next three fields.
            MetaFormula mf = new MF_MaxLength(tb_CPSBJ_REGISTR_NUMBER, 13);
            mf.listMF.Add(new MF_NotNull(tb_CPSBJ_REGISTR_NUMBER));
            cc.AddMF(mf);
            listMF.Add(table.TableName + ".CPSBJ_REGISTR_NUMBER", cc);


            cc = new ControlColumn(tb_CPSBJ_OKPO_CODE, dvSubject[0], CPSBJ_OKPO_CODE.ColumnName);
            mf = new MF_MaxLength(tb_CPSBJ_OKPO_CODE, 8);
            mf.listMF.Add(new MF_NotNull(tb_CPSBJ_OKPO_CODE));
            cc.AddMF(mf);
            listMF.Add(table.TableName + ".CPSBJ_OKPO_CODE", cc);

            cc = new ControlColumn(tb_CPSBJ_INN, dvSubject[0], CPSBJ_INN.ColumnName);
            mf = new MF_MaxLength(tb_CPSBJ_INN, 10);
            mf.listMF.Add(new MF_NotNull(tb_CPSBJ_INN));
            cc.AddMF(mf);
            listMF.Add(table.TableName + ".CPSBJ_INN", cc);

            cc = new ControlColumn(tb_CPSBJ_KPP, dvSubject[0], CPSBJ_KPP.ColumnName);
            mf = new MF_MaxLength(tb_CPSBJ_KPP, 9);          
            mf.listMF.Add(new MF_NotNull(tb_CPSBJ_KPP));
            cc.AddMF(mf);
            listMF.Add(table.TableName + ".CPSBJ_KPP", cc);

            // Created without rules and not put into listMF, so this field takes part in no check;
            // the same holds for the capital, face value, share count, land status,
            // OKOGU/OKVED/OKFS and the three director-document fields below.
            cc = new ControlColumn(tb_CPLGF_OKOPF, dvSubject[0], CPLGF_OKOPF.ColumnName);

            cc = new ControlColumn(tb_CPWKN_NUMBER, dvSubject[0], CPWKN_NUMBER.ColumnName);
            cc.AddMF(new MF_NotNull(tb_CPWKN_NUMBER));
            listMF.Add(table.TableName + "." + CPWKN_NUMBER.ColumnName, cc);

            cc = new ControlColumn(tb_CPSUR_CAPITAL, dvSubject[0], CPSUR_CAPITAL.ColumnName);
           
            cc = new ControlColumn(tb_CPSUR_FACE, dvSubject[0], CPSUR_FACE.ColumnName);
          
            cc = new ControlColumn(tb_CPSUR_NUMBER, dvSubject[0], CPSUR_NUMBER.ColumnName);          
       
            cc = new ControlColumn(tb_CPLND_SQUARE, dvSubject[0], CPLND_SQUARE.ColumnName);
            cc.AddMF(new MF_NotNull(tb_CPLND_SQUARE));
            listMF.Add(table.TableName + "." + CPLND_SQUARE.ColumnName, cc);

            cc = new ControlColumn(tb_CPLND_STATUS, dvSubject[0], CPLND_STATUS.ColumnName);

            // The subordination combo binding is made here. DBLookupComboBoxinf only has its
            // placeholder text cleared and gets no ControlColumn in this method.
            Binding_SubjFirst();
            DBLookupComboBoxinf.Text = "";
            Binding_OficeType();

            // Only the main subject table provides these columns; in change mode the handles are
            // null and these text boxes stay unbound.
            if (CPSBJ_OKOGU != null)
                cc = new ControlColumn(tb_CPSBJ_OKOGU, dvSubject[0], CPSBJ_OKOGU.ColumnName);
            if (CPSBJ_OKVED != null)
                cc = new ControlColumn(tb_CPSBJ_OKVED, dvSubject[0], CPSBJ_OKVED.ColumnName);
            if (CPSBJ_OKFS != null)
                cc = new ControlColumn(tb_CPSBJ_OKFS, dvSubject[0], CPSBJ_OKFS.ColumnName);

            // The decision number carries two rules, an MF_Equals tied to the legal-mode combo and
            // the value 10, and a not-null rule. The value 10 is also one of the ids the
            // legal-mode filter admits.
            cc = new ControlColumn(tb_ORDOC_CODE_LGM, dvSubject[0], ORDOC_CODE_LGM.ColumnName);
            mf = new MF_Equals(DBLookupComboBox_lgm, 10);
            MetaFormula mfNotNull = new MF_NotNull(tb_ORDOC_CODE_LGM);
            cc.AddMF(mf);
            cc.AddMF(mfNotNull);
            listMF.Add(table.TableName + ".ORDOC_CODE_LGM", cc);

            // The legal-mode combo is bound before the decision-date and document-type rules,
            // which refer to it through MF_Equals.
            Bindng_LegalMode();

            DataRowView r = dvSubject[0];
            cc = new ControlColumn(this.DBDateEdit_lgm, r, ORDOC_DATE_LGM.ColumnName);
            mf = new MF_NotNull(DBDateEdit_lgm);
            // The variable named mfNotNull holds an MF_Equals rule at this point; the not-null
            // rule for the date is in mf.
            mfNotNull = new MF_Equals(DBLookupComboBox_lgm, 10);
            cc.AddMF(mf);
            cc.AddMF(mfNotNull);
            listMF.Add(table.TableName + ".ORDOC_DATE_LGM", cc);

            Binding_DocType();

            Binding_SubjLGM();
            // The director's surname, first name, patronymic and phone each get a not-null rule
            // and a listMF entry.
            cc = new ControlColumn(tb_CPPSN_SECOND_NAME, dvSubject[0], CPPSN_SECOND_NAME.ColumnName);
            cc.AddMF(new MF_NotNull(tb_CPPSN_SECOND_NAME));
            listMF.Add(table.TableName + ".CPPSN_SECOND_NAME", cc);
            cc = new ControlColumn(tb_CPPSN_NAME, dvSubject[0], CPPSN_NAME.ColumnName);
            cc.AddMF(new MF_NotNull(tb_CPPSN_NAME));
            listMF.Add(table.TableName + ".CPPSN_NAME", cc);
            cc = new ControlColumn(tb_CPPSN_LAST_NAME, dvSubject[0], CPPSN_LAST_NAME.ColumnName);
            cc.AddMF(new MF_NotNull(tb_CPPSN_LAST_NAME));
            listMF.Add(table.TableName + ".CPPSN_LAST_NAME", cc);
            cc = new ControlColumn(tb_CPSBC_CODE, dvSubject[0], CPSBC_CODE.ColumnName);
            cc.AddMF(new MF_NotNull(tb_CPSBC_CODE));
            listMF.Add(table.TableName + ".CPSBC_CODE", cc);
            cc = new ControlColumn(tb_ORDOC_CODE, dvSubject[0], ORDOC_CODE.ColumnName);
            cc = new ControlColumn(tb_CPSBJ_ORG_NAME, dvSubject[0], CPSBJ_ORG_NAME.ColumnName);
            cc = new ControlColumn(DBDateEdit_doc_date, dvSubject[0], ORDOC_DATE.ColumnName);
            // The contracting-body combo is bound last and gets no rule, so CheckControl never
            // checks it.
            Binding_SubjORG();

        }

  //ComboBox
        /// <summary>
        /// Создание Binding для cbOfficeType и заполнение данными из  dm.tableOfficeType
        /// </summary>
        private void Binding_OficeType()
        {
            // Lists dm.tableOfficeType through a fresh view, shows CPOFT_NAME and ties the choice
            // to the subject's CPOFT_ID, with a not-null rule.
            ControlColumn cc = new ControlColumn(cbOfficeType, CPOFT_ID.ColumnName, dm.CreateDataView(dm.tableOfficeType.TableName), dvSubject[0]
                , dm.tableOfficeType.CPOFT_NAMEColumn.ColumnName, dm.tableOfficeType.CPOFT_IDColumn.ColumnName);
            cc.AddMF(new MF_NotNull(cbOfficeType));
            listMF.Add(table.TableName + ".CPOFT_ID", cc);
            listCntrolsColumn.Add(cc);
            
        }

        /// <summary>
        /// Создание привязки к выпадающему списку "Подчиненность министерству"
        /// </summary>
        private void Binding_SubjFirst()
        {
            // The lookup lists subjects from dm.tableSubject even when the card itself is bound to
            // the change table.
            DataSet1.CP_SUBJECTDataTable t = dm.tableSubject;

            // Each helper builds its own DataView, so a sort or filter set here does not affect
            // other combos or dvSubject.
            DataView dv = dm.CreateDataView(t.TableName);
            dv.Sort = t.CPSBJ_FULL_NAMEColumn.ColumnName;
            ControlColumn cc = new ControlColumn(DBLookupComboBox_first, CPSBJ_FIRST_ID.ColumnName, dv, dvSubject[0]
                 , t.CPSBJ_FULL_NAMEColumn.ColumnName, t.CPSBJ_IDColumn.ColumnName);
            cc.AddMF(new MF_NotNull(DBLookupComboBox_first));
            listMF.Add(table.TableName + ".CPSBJ_FIRST_ID", cc);
            listCntrolsColumn.Add(cc);
        }

        /// <summary>
        /// Создание привязки к выпадающему списку "Заключивший орган"
        /// </summary>
        private void Binding_SubjORG()
        {
            // Same subject list sorted by full name as Binding_SubjFirst; the selected CPSBJ_ID
            // lands in the column held by CPSBJ_ID_ORGC.
            DataView dv = dm.CreateDataView(dm.tableSubject.TableName);
            dv.Sort = dm.tableSubject.CPSBJ_FULL_NAMEColumn.ColumnName;
            ControlColumn cc = new ControlColumn(DBLookupComboBox_org, CPSBJ_ID_ORGC.ColumnName, dv, dvSubject[0],
              dm.tableSubject.CPSBJ_FULL_NAMEColumn.ColumnName, dm.tableSubject.CPSBJ_IDColumn.ColumnName);        
            listCntrolsColumn.Add(cc);
        }

        /// <summary>
        /// Создание привязки к выпадающему списку "Субъект владеющий правовым режимом"
        /// </summary>
        private void Binding_SubjLGM()
        {
            DataView dv = dm.CreateDataView(dm.tableSubject.TableName);
            dv.Sort = dm.tableSubject.CPSBJ_FULL_NAMEColumn.ColumnName;
            // The choice is stored in CPSBJ_ID_LGM. It is checked by a not-null rule and by the
            // MF_Equals rule on the legal-mode combo with 10.
            ControlColumn cc = new ControlColumn(DBLookupComboBox_subject_lgm, CPSBJ_ID_LGM.ColumnName, dv, dvSubject[0],
                dm.tableSubject.CPSBJ_FULL_NAMEColumn.ColumnName, dm.tableSubject.CPSBJ_IDColumn.ColumnName);
            MF_NotNull mfNotNull = new MF_NotNull(DBLookupComboBox_subject_lgm);
            MF_Equals mfEquals = new MF_Equals(DBLookupComboBox_lgm, 10);
            cc.AddMF(mfNotNull);
            cc.AddMF(mfEquals);
            listMF.Add(table.TableName + ".CPSBJ_ID_LGM", cc);
            listCntrolsColumn.Add(cc);
        }

        /// <summary>
        /// Создание привязки к выпадающему списку "Вид документа"
        /// </summary>
        private void Binding_DocType()
        {
            DataView dv = dm.CreateDataView(dm.tableDocumentType.TableName);
            // Only document types with these four ids are offered; any other stored ORDTP_ID_LGM
            // has no matching item in the list.
            dv.RowFilter = "ORDTP_ID in (17, 49, 50, 63)";
            ControlColumn cc = new ControlColumn(DBLookupComboBox_doc_type, ORDTP_ID_LGM.ColumnName, dv, dvSubject[0],
                  dm.tableDocumentType.ORDTP_NAMEColumn.ColumnName, dm.tableDocumentType.ORDTP_IDColumn.ColumnName);
            MF_NotNull mfNotNull = new MF_NotNull(DBLookupComboBox_doc_type);
            MF_Equals mfEquals = new MF_Equals(DBLookupComboBox_lgm, 10);
            cc.AddMF(mfNotNull);
            cc.AddMF(mfEquals);
            listMF.Add(table.TableName + ".ORDTP_ID_LGM", cc);
            listCntrolsColumn.Add(cc);
        }

        /// <summary>
        /// Offers only the seven listed legal modes, sorted by name. Unlike the other helpers, the
        /// first column argument is the lookup's CPLGM_ID column and the last is the subject's
        /// CPLGM_ID column name.
        /// </summary>
        private void Bindng_LegalMode()
        {
            DataView dv = dm.CreateDataView(dm.tableLegalMode.TableName);
            dv.RowFilter = "CPLGM_ID in (2,3,4,7,8,10,20)";
            dv.Sort = dm.tableLegalMode.CPLGM_NAMEColumn.ColumnName;
            ControlColumn cc = new ControlColumn(DBLookupComboBox_lgm, dm.tableLegalMode.CPLGM_IDColumn.ColumnName, dv, dvSubject[0],
                dm.tableLegalMode.CPLGM_NAMEColumn.ColumnName, CPLGM_ID.ColumnName);
            cc.AddMF(new MF_NotNull(DBLookupComboBox_lgm));
            listMF.Add(table.TableName + ".CPLGM_ID", cc);

            listCntrolsColumn.Add(cc);
        }



 //  CONTROLS
  //ComboBox
        private void ComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Remembers whether the key just pressed was Delete or Backspace for the KeyPress
            // handler that follows.
            isDel = false;
            if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)
            {
                isDel = true;
            }
        }

        /// <summary>
        /// After Delete/Backspace it writes DBNull into the subject-row column named by the combo's
        /// ValueMember, so it relies on the lookup key and the subject column having the same name;
        /// any other key is swallowed so typing cannot change the combo.
        /// </summary>
        private void ComboBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (isDel)
            {
                ComboBox cb = (ComboBox)sender;

                dvSubject[0].Row[cb.ValueMember] = System.DBNull.Value;
            }
            else
            {
                e.Handled = true;
            }
        }


//  CREATE
        /// <summary>
        /// Вызывает конструктор только для просмотра информации о субъекте
        /// </summary>
        /// <returns>Новая форма просмотра информации о субъекте</returns>
        public static UCCard_Subject CreateCard_Subject_Show()
        {
            // Passing true makes the editable fields read-only and hides the address button and
            // the contracting-body combo.
            UCCard_Subject c = new UCCard_Subject(true);
            return c;
        }

        /// <summary>
        /// Вызывает конструктор для редактирования информации о субъекте.
        /// </summary>
        /// <returns>Новая форма просмотра информации о субъекте</returns>
        public static UCCard_Subject CreateCard_Subject_Edit()
        {
            // Passing false unlocks the small set of fields that the constructor ties to
            // isReadOnly.
            UCCard_Subject c = new UCCard_Subject(false);
            return c;
        }


        //CONSTRUCTOR
     /// <summary>
     /// Конструктор для Создание формы для отображения и редактирования информации о субъекте
     /// </summary>
        private UCCard_Subject(bool isReadOnly)
        {
          
            try
            {
                // Designer controls must exist before any ReadOnly/Enabled/Visible setting below
                // touches them.
                InitializeComponent();

                this.Text = PObjects.Properties.Resource_caption.frm_MainForm;

                // Identity fields, OKOPF, land area, the date, the classifier codes, the lookup
                // combos and the legal-mode fields are locked in both modes. Only the share count,
                // headcount, capital, face value, director name parts, phone, address button and
                // contracting-body combo follow isReadOnly.
                tb_CPSBJ_FULL_NAME.ReadOnly = true;
                tb_CPSBJ_REGISTR_NUMBER.ReadOnly = true;
                tb_CPSBJ_OKPO_CODE.ReadOnly = true;
                tb_CPSBJ_INN.ReadOnly = true;
                tb_CPSBJ_KPP.ReadOnly = true;

                tb_CPSUR_NUMBER.ReadOnly = isReadOnly;
                tb_CPLGF_OKOPF.ReadOnly = true;
                tb_CPWKN_NUMBER.ReadOnly = isReadOnly;
                tb_CPSUR_CAPITAL.ReadOnly = isReadOnly;
                tb_CPSUR_FACE.ReadOnly = isReadOnly;
                tb_CPLND_SQUARE.ReadOnly = true;
             
                DBDateACT.ReadOnly = true;

                cbOfficeType.Enabled = false;
                DBLookupComboBoxinf.Enabled = false;
                DBLookupComboBox_first.Enabled = false;

                tb_CPSBJ_OKOGU.ReadOnly = true;
                tb_CPSBJ_OKVED.ReadOnly = true;
                tb_CPSBJ_OKFS.ReadOnly = true;

                // The red "X" clearing buttons and the address refresh button are hidden in both
                // modes, so their handlers are not reachable from this card as set up here.
                btnUpdAdr.Visible = false;
                ButtonADR.Visible = !isReadOnly;
                button5.Visible = false;
                button7.Visible = false;

               tb_ORDOC_CODE_LGM.ReadOnly = true;
                DBLookupComboBox_lgm.Enabled = false;
                DBLookupComboBox_doc_type.Enabled = false;
                DBLookupComboBox_subject_lgm.Enabled = false;
                button6.Visible = false;
                button9.Visible = false;
                button8.Visible = false;
                tb_CPPSN_SECOND_NAME.ReadOnly = isReadOnly;
                tb_CPPSN_NAME.ReadOnly = isReadOnly;
                tb_CPPSN_LAST_NAME.ReadOnly = isReadOnly;
                tb_CPSBC_CODE.ReadOnly = isReadOnly;

                tb_ORDOC_CODE.ReadOnly = true;
                tb_CPSBJ_ORG_NAME.ReadOnly = true;
                DBDateEdit_lgm.ReadOnly = true;
                DBDateEdit_doc_date.ReadOnly = true;

                DBLookupComboBox_org.Enabled = !isReadOnly;
                button10.Visible = false;
            }
            catch (Exception ex)
            {
                // Shows message, inner exception and stack trace, then rethrows so the factory
                // never returns a half-initialised card.
                MessageBox.Show(String.Format("Ошибка при создании формы.\r\n{0}.\r\nВнутреннее исключение:\r\n{1}.\r\n\r\nStackTrace:\r\n{2}",
                    ex.Message, ex.InnerException, ex.StackTrace), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
        }

 //  EVENT DATABASE


        private void clearLog(int day, string Level)
        {
            // Does nothing for day zero or below. For example, day 30 passes Level and a cutoff 30
            // days before now to dm.DeleteLog.
            if (day > 0)
            {

                DateTime d = DateTime.Now - TimeSpan.FromDays((double)day);
                dm.DeleteLog(Level, d);

            }
        }

        internal void InitializeDataBase()
        {
            // The log messages at start, on a new base and in finally wrap the whole start-up, so
            // the completion message is written even when a step throws.
            Logger.LogDegug("Инициализация БД");
            try
            {
                bool isNewBase = false;
                // Путь к Базе данных
                string dPath = GlobalFunc.GetFullPath_Database();


                // The connection string is written into settings before the file check and InitDB,
                // so both creation and initialisation use the current database path.
                Settings.Default["Database1ConnectionString"] = "Data Source=" + dPath + ";Max Database Size=4000;";

                FileInfo fileDataBase = new FileInfo(dPath);
                // A missing file means a fresh database: it is created first and remembered
                // through isNewBase for the log message after InitDB.
                if (!fileDataBase.Exists)
                {
                    isNewBase = true;
                    GlobalFunc.CreateNewBase(null);
                }
                // Инициализация базы данных 
                try
                {
                    dm.InitDB();
                }
                catch (Exception _ex)
                {
                    // Shows the schema-alignment failure to the user and rethrows, so start-up
                    // stops here and the help file is not written.
                    ShowMessageDialog.ShowError("Не удалось привести базу к соответствию", _ex, MessageBoxButtons.OK);
                    throw;
                }

                if (isNewBase)
                    Logger.LogDegug("Создаем базу данных ");


                // Создаем справочник


                string HelpPath = GlobalFunc.GetFullPath_Help();
                FileInfo fileHelp = new FileInfo(HelpPath);

                Logger.LogDegug("Создаем справочник");

                // FileMode.Create overwrites any existing help file, so the file always matches
                // the HELP resource after each start.
                using (BinaryWriter Writer = new BinaryWriter(File.Open(HelpPath, FileMode.Create)))
                {
                    // Writer raw data  
                    Writer.Write(PObjects.Properties.Resources.HELP);
                }
            }
            finally
            {
                Logger.LogDegug("Инициализация БД завершена");
            }
        }





        /// <summary>
        /// Строка субъекта с ОКПО из настроек: если ее нет в наборе (после очистки), добавляется новая с этим ОКПО,
        /// остальные поля заполняются в карточке и записываются при сохранении.
        /// </summary>
        internal void CreateSubject()
        {
            // Looks the subject up only by the OKPO from the settings, so calling it again adds no
            // duplicate while that row exists.
            string okpo = SettingProgram.Setting.okpo;
            if (dm.tableSubject.FindByOKPO(okpo) == null)
            {
                DataSet1.CP_SUBJECTRow row = dm.tableSubject.NewCP_SUBJECTRow();
                row.CPSBJ_OKPO_CODE = okpo;
                row["MODIF_DATE"] = DateTime.Now;
                // The GUID given here is what getGuid returns for the card's row later.
                row.IE_GUID = Guid.NewGuid();
                dm.tableSubject.AddCP_SUBJECTRow(row);
            }
        }



      



    #region COMMON EVENT

   //TEXT BOX

        private void DBEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops the character when the preceding KeyDown flagged the key as non-numeric; the
            // OKPO and registration-number boxes are wired to this pair.
            if (nonNumberEntered == true)
                e.Handled = true;
        }

        private void DBEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Allowed keys are 0–9 on the top row, the numeric keypad digits and Backspace. For
            // example, pressing A sets the flag and KeyPress then drops the "A".
            nonNumberEntered = false;
            if (e.KeyCode < Keys.D0 || e.KeyCode > Keys.D9)
            {
                if ((e.KeyCode < Keys.NumPad0 || e.KeyCode > Keys.NumPad9) && e.KeyCode != Keys.Back)
                    nonNumberEntered = true;
            }
        }
        
        [Obsolete("Необходимо использовать GlobalFunc.Get_strFullAdress")]
        private void FillAdress()
        {
            // Nothing is changed when the subject has no address link, so the boxes keep whatever
            // they showed before.
            if (dvSubject[0].Row[ORADR_ADRESS_ID.ColumnName] != System.DBNull.Value)
            {
                string ids = dvSubject[0].Row[ORADR_ADRESS_ID.ColumnName].ToString();
                // The address row is reached through the data relation "FK_SubjectAdress" from the
                // subject row to its address.
                DataRow r = dvSubject[0].Row.GetParentRow("FK_SubjectAdress");
                Edit_Adr.Text = r[dm.tableAdress.ORADR_NOTE_ADRColumn].ToString();

                if (r[dm.tableAdress.AF_ADDOBJ_IDColumn] != System.DBNull.Value)
                {
                    DataRow rAddObj = dm.tableAddObj.Rows.Find(Convert.ToInt32(r[dm.tableAdress.AF_ADDOBJ_IDColumn]));
                    String indexStr = String.Format("Индекс {0}, ", r[dm.tableAdress.ORADR_POST_INDEXColumn].ToString());
                    // Builds the address line from parts. For example, index 420000 and path
                    // "A-->B" give "Индекс 420000, A, B", followed by ", house", ", office", ",А/Я
                    // box" and ", note", even when those columns are empty.
                    String path = rAddObj["AF_PATH"].ToString().Replace("-->", ", ");
                    String homeStr = ", " + r[dm.tableAdress.ORADR_HOMEColumn].ToString();
                    String officeStr = ", " + r[dm.tableAdress.ORADR_OFFICEColumn].ToString();
                    String aboxStr = ",А/Я " + r[dm.tableAdress.ORADR_ABON_BOXColumn].ToString();
                    String eotherStr = ", " + r[dm.tableAdress.ORADR_NOTEColumn].ToString();
                    tbAdress.Text = String.Format("{0}{1}{2}{3}{4}{5}", indexStr, path, homeStr, officeStr, aboxStr, eotherStr);

                }
                else
                    tbAdress.Text = "";
            }
        }



        private void ButtonADR_Click(object sender, EventArgs e)
        {
                 
                DataRow r;
                // With a linked address the dialog edits that row. Otherwise a new address row is
                // created, added to the table and linked to the subject before the dialog opens.
                if (dvSubject[0].Row[ORADR_ADRESS_ID.ColumnName] != System.DBNull.Value) //редактируем
                {
                    int adresID = Convert.ToInt32(dvSubject[0].Row[ORADR_ADRESS_ID.ColumnName]);
                    r = dm.tableAdress.Rows.Find(adresID);
                }
                else //создаем
                {
                    r = dm.CreateAdress();
                    dm.tableAdress.Rows.Add(r);
                    // The link must be in place before the dialog returns, because the OK branch
                    // finds the address again through GetParentRow on this column.
                    dvSubject[0].Row[ORADR_ADRESS_ID.ColumnName] = r[dm.tableAdress.ORADR_ADRESS_IDColumn];
                }

                FormSingleAddress f = new FormSingleAddress(r);
                if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // On OK both address boxes are refreshed from the linked row. On any other
                    // result they keep their previous text.
                    if (dvSubject[0].Row[ORADR_ADRESS_ID.ColumnName] != System.DBNull.Value)
                        {
                            DataRow r1 = dvSubject[0].Row.GetParentRow("FK_SubjectAdress");
                            Edit_Adr.Text = r1[dm.tableAdress.ORADR_NOTE_ADRColumn].ToString();
                            tbAdress.Text = GlobalFunc.Get_strFullAdress(r1);
                        }
                }
        }


        private void DBDateEdit_doc_date_Validating(object sender, CancelEventArgs e)
        {
            string msg;
            // "  .  ." is treated as an empty date box, which is allowed; any other text must pass
            // GlobalFunc.CheckDateMinMax, and e.Cancel keeps the focus in the box until it does.
            if (DBDateEdit_doc_date.Text != "  .  .")
                if (!GlobalFunc.CheckDateMinMax(DBDateEdit_doc_date.Text, out msg))
                {
                    ShowMessageDialog.ShowWarning(msg);
                    e.Cancel = true;
                }
        }
        //MaskedTextBox

        private void DBDateEdit_lgm_Validating(object sender, CancelEventArgs e)
        {
           string msg;
			// Same rule as the contract date: an empty box passes, and a date outside
			// CheckDateMinMax's range shows its message and keeps the focus.
			if (DBDateEdit_lgm.Text != "  .  .")
				if (!GlobalFunc.CheckDateMinMax(DBDateEdit_lgm.Text, out msg)) 
                {
                    ShowMessageDialog.ShowWarning(msg);
					e.Cancel = true;
				}
        }

        private void DBLookupComboBoxinf_KeyPress(object sender, KeyPressEventArgs e)
        {
                // Swallows every typed character so the combo's value can only be chosen from the
                // list; the next three handlers do the same for their combos.
                e.Handled = true;
        }

        private void DBLookupComboBox_doc_type_KeyPress(object sender, KeyPressEventArgs e)
        {
                e.Handled = true;
        }

        private void DBLookupComboBox_subject_lgm_KeyPress(object sender, KeyPressEventArgs e)
        {
                e.Handled = true;
        }

        private void DBLookupComboBox_org_KeyPress(object sender, KeyPressEventArgs e)
        {
                e.Handled = true;
        }


        private void button5_Click(object sender, EventArgs e)
        {
            // Each red "X" handler writes DBNull into one foreign-key column of the subject row
            // (here CPINF_ID) and calls EndEdit so the cleared value is committed to the row at
            // once.
            dvSubject[0][CPINF_ID.ColumnName] = System.DBNull.Value;
            dvSubject[0].EndEdit();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            // Clears the legal mode (CPLGM_ID).
            dvSubject[0][CPLGM_ID.ColumnName] = System.DBNull.Value;
            dvSubject[0].EndEdit();
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // Clears the ministry subordination (CPSBJ_FIRST_ID).
            dvSubject[0][CPSBJ_FIRST_ID.ColumnName] = System.DBNull.Value;
            dvSubject[0].EndEdit();
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // Clears the subject holding the legal mode (CPSBJ_ID_LGM).
            dvSubject[0][CPSBJ_ID_LGM.ColumnName] = System.DBNull.Value;
            dvSubject[0].EndEdit();
        }

        private void button9_Click(object sender, EventArgs e)
        {
            // Clears the document type (ORDTP_ID_LGM).
            dvSubject[0][ORDTP_ID_LGM.ColumnName] = System.DBNull.Value;
            dvSubject[0].EndEdit();
        }

        private void button10_Click(object sender, EventArgs e)
        {
            // Clears the contracting body (CPSBJ_ID_ORG).
            dvSubject[0][CPSBJ_ID_ORG.ColumnName] = System.DBNull.Value;
            dvSubject[0].EndEdit();
        }
        private void DBDateACT_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Unlike the other date boxes, an empty value is rejected here with the "field not
                // filled" message. A filled value must not be earlier than 1 January 1760.
                if (this.DBDateACT.Text != "  .  .")
                {
                    // Text that does not convert, such as a partly typed "12.  .2020", throws and
                    // lands in the catch. That branch warns about an incorrect date and cancels.
                    DateTime d = Convert.ToDateTime(this.DBDateACT.Text);
                    if (d < DateTime.Parse("1.1.1760"))
                    {
                        e.Cancel = true;
                        String s = String.Format(Resources.msg_MinDate, "01.01.1760");
                        ShowMessageDialog.ShowWarning(s);
                        this.DBDateACT.Focus();
                    }

                }
                else
                {
                    e.Cancel = true;
                    ShowMessageDialog.ShowWarning(String.Format(Resources.msgf_FieldNotFill, "#Данные на дату"));
                    this.DBDateACT.Focus();
                }
            }
            catch
            {
                ShowMessageDialog.ShowWarning(Resources.msg_NotCorrectDate);
                e.Cancel = true;
            }
        }
        #endregion

        private void btnUpdAdr_Click(object sender, EventArgs e)
        {
            // Re-reads the address text from the linked address row on demand.
            FillAdr();
        }

   //Getters/Setters
        public String getLblOfficType()
        {
            return lblOfficType.Text;
    }
        #region   MainMetods

        internal void Clear()
        {
            // Empties the two unbound address boxes; FillAdr alone does not do this when the
            // subject has no address.
            Edit_Adr.Text = ""; 
            tbAdress.Text = ""; 
        }

        internal void FillAdr()
        {
            // Fills Edit_Adr with the address note and tbAdress with GlobalFunc.Get_strFullAdress
            // of the parent row. Without a link both boxes are left untouched.
            if (dvSubject[0].Row[ORADR_ADRESS_ID.ColumnName] != System.DBNull.Value)
            {
                DataRow r = dvSubject[0].Row.GetParentRow("FK_SubjectAdress");
                 Edit_Adr.Text = r[dm.tableAdress.ORADR_NOTE_ADRColumn].ToString();
                 tbAdress.Text = GlobalFunc.Get_strFullAdress(r);
            }
        }

        internal string getOKPOCode()
        {
          // Returns the text box contents, not the row value, so it reflects what the control
          // currently shows.
          return   tb_CPSBJ_OKPO_CODE.Text;
        }

        internal string getFullName()
        {
            return tb_CPSBJ_FULL_NAME.Text;
        }
        internal Guid getGuid()
        {
            // The cast requires dvSubject's rows to be typed CP_SUBJECT rows; the GUID is the one
            // assigned in CreateSubject or loaded with the row.
            DataSet1.CP_SUBJECTRow r = (DataSet1.CP_SUBJECTRow)dvSubject[0].Row;
            return r.IE_GUID;
        }
        internal void ReadValue()
        {
            // Pulls each combo's first binding back from the subject row so the combos show
            // current data. Each combo must have a binding at index 0, or the indexer throws.
            cbOfficeType.DataBindings[0].ReadValue();
            DBLookupComboBoxinf.DataBindings[0].ReadValue();
            DBLookupComboBox_first.DataBindings[0].ReadValue();
            DBLookupComboBox_lgm.DataBindings[0].ReadValue();
            DBLookupComboBox_doc_type.DataBindings[0].ReadValue();
            DBLookupComboBox_subject_lgm.DataBindings[0].ReadValue();

            DBLookupComboBox_org.DataBindings[0].ReadValue();

        }

        public void ValidateAdrSubject()
        {
            string strError = "";
            // An empty subject table leaves strError empty, so the call below clears any earlier
            // mark on tbAdress.
            if (dm.getDataSet1().CP_SUBJECT.Rows.Count > 0)
            {
                // The subject of the OKPO of the settings, the one the card shows. With no linked
                // address, strError stays empty, and SetError with an empty string removes the
                // error mark.
                DataSet1.CP_SUBJECTRow subject = dm.tableSubject.FindByOKPO(SettingProgram.Setting.okpo);
                DataSet1.OR_ADRESSRow adr = subject.OR_ADRESSRow;
                if (adr != null)
                {
                    // Only a linked address whose address object is not actual sets the message;
                    // see IsActualAdres for the cases.
                    bool IsActualAdr = IsActualAdres(adr);
                    if (!IsActualAdr)
                    {
                        strError = "Адрес не актуальный";
                    }
                }
            }
            setErrorProvider(tbAdress, strError);
        }

        private bool IsActualAdres(DataSet1.OR_ADRESSRow rowAdress)
        {
            // Returns true when there is no address, no linked address object, or ACTSTATUS is
            // null or 1. Any other status, for example 0, gives false.
            if (rowAdress != null)
            {
                DataSet1.AF_ADDOBJRow adrAddObj = rowAdress.AF_ADDOBJRow;
                if (adrAddObj != null)
                {
                    bool IsAdrActStatusNull = adrAddObj.IsACTSTATUSNull();
                    if (IsAdrActStatusNull || adrAddObj.ACTSTATUS == 1)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }    
                }
            }
            return true;
        }
        private void setErrorProvider(Control c, string strError)
        {
            // An empty string removes the error icon from the control; a non-empty one shows it
            // with that text.
            errorProvider1.SetError(c, strError);
        }

        /// <summary>
        /// Проверяет поля по их правилам: у неверного поля - сообщение правила. true - все верно.
        /// </summary>
        internal bool CheckControl()
        {
            bool isValid = true;
            // Every rule is checked and marked, with no stop at the first failure. The &= keeps
            // the result false once any check fails. For example, if the second of three fields
            // fails, only that field gets an icon and the method returns false.
            foreach (ControlColumn cc in listMF.Values)
            {
                string message;
                bool isCheck = cc.Check_MF(out message);
                setErrorProvider(cc.control, isCheck ? "" : message);
                isValid &= isCheck;
            }
            return isValid;
        }

        internal bool isFill_CPOFT_ID()
        {
            DataRowView r = dvSubject[0];
            // True only when the subject row holds a non-null CPOFT_ID, which the office-type
            // combo writes.
            return  !(r.Row[CPOFT_ID.ColumnName] == System.DBNull.Value);
        }

        internal void EndEdit()
        {
            // Moving focus to the read-only address box makes the control being edited lose focus
            // and run its validation before the row's pending edit is committed.
            Edit_Adr.Focus();
            if (dvSubject != null)
                dvSubject[0].EndEdit();
        }

        internal int getIDAdr()
        {
            // Returns 0 when the subject has no address link. For example, a DBNull
            // ORADR_ADRESS_ID gives 0, and a stored 15 gives 15.
            int r = 0;
            if (dvSubject[0][ORADR_ADRESS_ID.ColumnName] != System.DBNull.Value)
            {
                r = Convert.ToInt32(dvSubject[0][ORADR_ADRESS_ID.ColumnName]);
            }
            return r;
        }

      

        internal void RejectChanges()
        {
            // Returns the subject row to its last accepted values; bound controls show the old
            // values only after their bindings read again.
            dvSubject[0].Row.RejectChanges();
        }

        internal int getCountSubj()
        {
            // Number of rows visible through dvSubject; the card itself only ever uses the first.
            return dvSubject.Count;                
        }

        public void disableBinding()
        {
            // Acts only on the combo bindings in listCntrolsColumn; the text-box bindings stay
            // active.
            if (listCntrolsColumn != null)
            {
                foreach (ControlColumn cc in listCntrolsColumn)
                {
                    cc.DisableBinding();
                }
            }
        }
        public void EnabledBinding()
        {
            if (listCntrolsColumn != null)
            {
                foreach (ControlColumn cc in listCntrolsColumn)
                {
                    cc.EnableBinding();
                }
                // After this clear and the rebuild below, listMF holds only the rules the six
                // combo helpers add, until Init_AllDataBinding runs again.
                listMF.Clear();
                listCntrolsColumn.Clear();
                // The rebuild recreates the combo bindings against dvSubject[0] in the same order
                // each time and registers them again in both lists.
                Bindng_LegalMode();
                Binding_DocType();
                Binding_SubjLGM();
                Binding_SubjORG();
                Binding_SubjFirst();
                Binding_OficeType();
                // Mono's bindings do not follow changes of the row: each field's binding reads the
                // row as the load left it (the combos' replaced bindings, off, are left out).
                foreach (Binding b in BindingContext[dvSubject[0]].Bindings)
                    if (b.Control.DataBindings[b.PropertyName] == b)
                        b.ReadValue();
            }
        }


        public void ResetBinding()
        {
            // Re-reads exactly the eight text boxes that the constructor makes editable in edit
            // mode. Each must have a binding at index 0.
            tb_CPSUR_NUMBER.DataBindings[0].ReadValue();
            tb_CPSUR_CAPITAL.DataBindings[0].ReadValue();
            tb_CPSUR_FACE.DataBindings[0].ReadValue();
            tb_CPWKN_NUMBER.DataBindings[0].ReadValue();
            tb_CPPSN_SECOND_NAME.DataBindings[0].ReadValue();
            tb_CPPSN_NAME.DataBindings[0].ReadValue();
            tb_CPPSN_LAST_NAME.DataBindings[0].ReadValue();
            tb_CPSBC_CODE.DataBindings[0].ReadValue();
        }


        #endregion

        
    
    }
  
}
