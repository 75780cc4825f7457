/*
 * Edits one property-object row held in vRowObject. It turns form controls on and off by property
 * type, checks the row and shows its errors next to controls and on tabs, and clears dependent
 * fields before saving. It also works out a wear coefficient from the balance and residual
 * amounts. Control usually starts in ChangeComboBox_CPPRT, which looks up the type's dev code and
 * calls BlokingControl. It then filters the autonomous-object and status lists, commits the edit
 * and calls Check_FillData. All methods share vRowObject, the DataColumn fields, mapControls and
 * errorProvider, so these must be set before any of them runs.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PObjects.Forms.ComboBoEx;
using PObjects.Rules;

#endregion

namespace PObjects.Forms
{
    public partial class FormObject : Form
    {
        private Guid guid;    
        private DataRowChangeEventHandler delegateRowChange;    //System.Data.DataRowChangeEventHandler
        private DataRowChangeEventHandler delegateRowChanging;
        /// <summary>
        /// Shared data manager from DM.getDM(); ChangeComboBox_CPPRT uses its tablePropertyType and
        /// CreateDataView to turn a type ID into its dev code.
        /// </summary>
        private DM dm = DM.getDM();

        // ORDER CONTROLS 
        private Dictionary<DataColumn, Control> mapControls = new Dictionary<DataColumn, Control>();
        /// <summary>
        /// Amount_Exit recalculates the residual amount only when this is TypeObject.DocumentList.
        /// </summary>
        private TypeObject typeObject = TypeObject.None;
        private DataSet1.CP_SUBJECTRow rowSubject;
        private BuilderRuleCheckDublicate builderRule = new BuilderRuleCheckDublicate();

        // Автономный объект
        private DataView dvAUTONOMOUS;
        private DataView dvQStatus;
        private DataView dvQStatusRT;

        // таблица в которую добавляется объект
        private DataView dvEditObject;
        //текущая строка подставляется из контрола 
        public DataRowView vRowObject;

        private bool nonNumberEntered;
        private UCGrid_Document ucDocument;

        /// <summary>
        /// These column references index vRowObject.Row, either directly or by ColumnName, and
        /// serve as keys in mapControls. Any method that reads one throws if it is still null.
        /// </summary>
        private DataColumn CPPRT_IDColumn;
        private DataColumn CPAUT_IDColumn;
        private DataColumn CPASO_NAMEColumn;
        private DataColumn CPOST_NAMEColumn;
        private DataColumn CPASO_USAGESColumn;
        private DataColumn CPSIT_IDColumn;
        private DataColumn CPASO_SQUAREColumn;
        private DataColumn ORMSU_ID_SQUAREColumn;
        private DataColumn CPASO_SQUARE_VColumn;
        private DataColumn ORMSU_ID_SQUARE_VColumn;
        private DataColumn CPASO_SQUARE_PColumn;
        private DataColumn ORMSU_ID_SQUARE_PColumn;
        private DataColumn CPINF_IDColumn;
        private DataColumn CPASO_START_DATEColumn;
        private DataColumn CPASO_NOTEColumn;
        private DataColumn CPCST_AMOUNT_1Column;
        private DataColumn CPCST_DATE_AMOUNT_1Column;
        private DataColumn ORMSU_ID_AMOUNT_1Column;
        private DataColumn CPCST_AMOUNT_2Column;
        private DataColumn CPCST_DATE_AMOUNT_2Column;
        private DataColumn ORMSU_ID_AMOUNT_2Column;
        private DataColumn CPOEF_VALUE_ETColumn;
        private DataColumn CPOEF_VALUE_FColumn;
        private DataColumn CPOEF_VALUE_IZColumn;
        private DataColumn CPOEF_VALUE_NColumn;
        private DataColumn CPOEF_VALUE_KColumn;
        private DataColumn CPOEF_VALUE_MColumn;
        private DataColumn CPOEF_VALUE_PRColumn;
        private DataColumn CPOEF_VALUE_OBColumn;
        private DataColumn CPASO_KOLVOColumn;
        private DataColumn CPASO_GOS_NUMColumn;
        private DataColumn CPASO_VINColumn;
        private DataColumn CPASO_AVTOColumn;
        private DataColumn CPINF_CAD_IDColumn;
        private DataColumn CPACA_CAD_DATEColumn;
        private DataColumn CPACA_CAD_NUMColumn;
        private DataColumn CPACA_CAD_SUBColumn;
        private DataColumn CPINF_PASS_IDColumn;
        private DataColumn CPASO_PASS_DATEColumn;
        private DataColumn CPASO_PASS_NUMColumn;
        private DataColumn CPASO_PASS_SUBColumn;
        private DataColumn ORMSU_ID_SQUARE_HColumn;
        private DataColumn ORADR_ADRESS_IDColumn;
        private DataColumn ORMSU_ID_SQUARE_BUILDINGColumn;
        private DataColumn ORMSU_ID_AM_CADASTREColumn;
        private DataColumn CPASO_INVENTORY_NUMBERColumn;
        private DataColumn CPPUO_IDColumn;
        private DataColumn CPASO_CADASTRE_CODEColumn;
        private DataColumn CPINF_SV_IDColumn;
        private DataColumn CPASC_DATEColumn;
        private DataColumn CPASC_SERIESColumn;
        private DataColumn CPASC_CODEColumn;
        private DataColumn CPASC_SUBColumn;
        private DataColumn CPINF_RT_IDColumn;
        private DataColumn CPASC_FILE_NAMEColumn;
        private DataColumn CPOBS_IDColumn;
        private DataColumn CPOBS_RT_IDColumn;
        private DataColumn CPASC_RT_DATEColumn;
        private DataColumn CPASC_RT_SERIESColumn;
        private DataColumn CPASC_RT_CODEColumn;
        private DataColumn CPASC_RT_SUBColumn;
        private DataColumn CPASC_RT_FILE_NAMEColumn;
        private DataColumn CPASO_SQUARE_HColumn;
        private DataColumn CPASO_SQUARE_BUILDINGColumn;
        private DataColumn CPASO_TAX_AMOUNTColumn;
        private DataColumn CPASO_PARENT_CADASTRE_CODEColumn;
        private DataColumn CPCST_AMOUNT_CADASTREColumn;
        private DataColumn CPASO_PARTColumn;
        private DataColumn CPASO_FILE_NAMEColumn;
        private DataColumn CPASO_IDColumn;
        private DataColumn CPASO_PART_OTHERColumn;
        private DataColumn CPINF_ID_SURVEYINGColumn;
        private DataColumn CPASO_SURVEYING_DATEColumn;
        private DataColumn CPLCA_IDColumn;
        private DataColumn CPINF_ID_IMPOSITIONColumn;
        private DataColumn CPSBJ_SURVEYINGColumn;
        private DataColumn CPABR_IDColumn;
        private DataColumn CPAPR_IDColumn;
        private DataColumn IE_GUIDColumn;
        private DataColumn CPASO_MONUMENT_FLAGColumn;
        private DataColumn CPASO_GO_FLAGColumn;
        private DataColumn CPOKF_IDColumn;
        private DataColumn CPASO_USE_PERIODColumn;
        private DataColumn CPASO_HOUSING_STOCKColumn;
        private DataColumn CPASO_INTENDED_USEColumn;
        private DataColumn OST_AMOUNT_CALCColumn;

        private List<ItemComboBox> listMarkAvto = new List<ItemComboBox>();

        private int pos;
        private IContainer components;
        private GroupBox groupBox1;
        private Button btnAdress;
        private Label label11;
        private Label label7;
        private Label label6;
        private TextBox DBEdit_Note;
        private TextBox DBEdit_Usages;
        private Label label5;
        private TextBox DBEdit_Pass_Num;
        private ComboBox DBLookupComboBox_CPPRT;
        private TextBox DBEdit_Inventory;
        private TextBox Edit_ADR;
        private TextBox DBEdit_Name;
        private Label label3;
        private Label label2;
        private Label label1;
        private GroupBox groupBox8;
        private Label label17;
        private Label label16;
        private ComboBox DBLookupComboBox5;
        private ComboBox DBLookupComboBox4;
        private Label label15;
        private Label label14;
        private TextBox DBEdit_Amount_2;
        private TextBox DBEdit_Amount_1;
        private Label label13;
        private Label label12;
        private GroupBox groupBox7;
        private ComboBox DBLookupComboBox_Ormsu_Sq_vst;
        private ComboBox DBLookupComboBox_Ormsu_Sq_pol;
        private ComboBox DBLookupComboBox_Ormsu_Square;
        private Label label23;
        private Label label22;
        private Label label21;
        private TextBox DBEdit_Square_vst;
        private TextBox DBEdit_Square_pol;
        private TextBox DBEdit_Square;
        private Label label20;
        private Label label19;
        private Label label18;
        private GroupBox groupBox9;
        private Label label32;
        private Label label31;
        private Label label30;
        private TextBox DBEdit_F;
        private TextBox DBEdit_N;
        private TextBox DBEdit_M;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label26;
        private TextBox DBEdit_PR;
        private TextBox DBEdit_OB;
        private TextBox DBEdit_Kolvo;
        private TextBox DBEdit_IZ;
        private TextBox DBEdit_K;
        private Label label25;
        private TextBox DBEdit_ET;
        private Label label24;
        private Button btnClose;
        private ComboBox DBLookupComboBox_AUT;
        private GroupBox groupBox5;
        private TextBox DBEdit_PassSub;
        private GroupBox groupBox3;
        private GroupBox groupBox2;
        private TextBox DBEdit_AVTO;
        private TextBox DBEdit_VIN;
        private TextBox DBEdit_GOS;
        private GroupBox groupBox4;
        private TextBox DBEdit_CadSub;
        private CheckBox CheckBox_Cad;
        private TextBox DBEdit_CAD;
        private CheckBox CheckBox_Pass;
        private TextBox DBEdit_SV_SUB_RT;
        private TextBox DBEdit_SV_SUB;
        private TextBox DBEdit_SV_CODE_RT;
        private TextBox DBEdit_SV_CODE;
        private TextBox DBEdit_SV_SER_RT;
        private TextBox DBEdit_SV_SER;
        private ComboBox DBLookupComboBox_status_RT;
        private ComboBox DBLookupComboBox_status;
        private CheckBox CheckBox_SV_RT;
        private CheckBox CheckBox_SV;
        private MaskedTextBox DBDateEdit_CAD;
        private MaskedTextBox DBDateEdit_Pass;
        private MaskedTextBox DBDateEdit_SV_DATE;
        private MaskedTextBox DBDateEdit_SV_DATE_RT;
        private MaskedTextBox DBDateEdit_Amount_1;
        private MaskedTextBox DBDateEdit_Amount_2;
        private Label lblAUT;
        private Label label39;
        private Label label38;
        private Label label37;
        private Label label33;
        private Label label10;
        private Label label9;
        private Label label36;
        private Label label35;
        private Label label34;
        private Label label47;
        private Label label46;
        private Label label45;
        private Label label44;
        private Label label43;
        private Label label42;
        private Label label41;
        private Label label40;
        private MaskedTextBox DBEdit_CADASTRE_CODE;
        private Button btnClearAdress;
        private Button btnAdd;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private ErrorProvider errorProvider;
        private MaskedTextBox DBEdit_Start;
        private TextBox tbAdress;
        private Label lblAdress;
        private Button btnUpdateAdr;
        private GroupBox groupBox10;
        private Label label48;
        private Label label4;
        private ComboBox DBLookupALLOW_USE;
        private ComboBox DBLookupCategory;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TextBox tb_ParentCadastreCode;
        private Label lbl_TaxAmount;
        private Label lbl_MsuSquareBuilding;
        private Label lbl_SquareBuilding;
        private Label lbl_Part;
        private Label lbl_MsuAmountCadastere;
        private Label lbl_AmountCadastere;
        private Label lbl_ParentCadastreCode;
        private TextBox tb_TaxAmount;
        private ComboBox cb_MsuSquareBuilding;
        private TextBox tb_SquareBuilding;
        private TextBox tb_Part;
        private ComboBox cb_MsuAmountCadastere;
        private TextBox tb_AmountCadastere;
        private MaskedTextBox mtb_SurveyingDate;
        private CheckBox chb_InfSurveying;
        private Label lbl_SbjSurveying;
        private Label lbl_SurveyingDate;
        private LinkLabel lbl_LinkFile;
        private TabControl tabControl2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TextBox tb_SbjSurveying;
        private TextBox tb_PartOther;
        private Label lbl_PartOther;
        private TextBox textBox1;
        private Label label49;
        private Label label50;
        private Label lb_MSU_ID_SQUARE_H;
        private TextBox tb_ASO_SQUARE_H;
        private Label lb_ASO_SQUARE_H;
        private ComboBox cb_MSU_ID_SQUARE_H;
        private ComboBox cbPurposeObject;
        private Label lblPurposeObject;
        private Panel panel1;
        private ComboBox cb_CPAPR_ID;
        private Label lblCPAPR_ID;
        private Label lblCPABR_ID;
        private TextBox tb_CPOST_ID;
        private Label lblCPOST_ID;
        private CheckBox chbCPASO_MONUMENT_FLAG;
        private CheckBox chbCPASO_GO_FLAG;
        private TabPage pagSVRT;
        private TextBox tbUsePeriod;
        private ComboBox cbOKOF;
        private TabPage tabPage2;
        private Label lblOKOFPeriod;
        private Label lblOKOF;
        private Button btnMarkaAvto;
        private TextBox tb_MarkaAvto;
        private TextBox tbOstAmauntCalc;
        private Label lblOstAmauntCalc;
        private CheckBox chbHousingStock;
        private CheckBox chbIntendedUse;
        private CheckBox chb_InfImposition;
        private ImageList imageList;
        private CheckBox chb_WithoutVin;
        private CheckBox chb_WithoutCadNum;

        /// <summary>
        /// Sets which controls are enabled from the property type's dev code. An empty or unknown
        /// code sets every type flag to false. That disables all type-specific controls but leaves
        /// the "!IsLand" amount fields enabled. The method also sets the cadastre and passport
        /// checkboxes from the row's stored flags.
        /// </summary>
        private void BlokingControl(string codeCPPRT)
        {
            WriteConsole("BlokingControl", "->");

            // Matching is exact and case-sensitive, and codeCPPRT must not be null;
            // ChangeComboBox_CPPRT passes "" when no type is selected.
            bool IsVehicle = codeCPPRT.Equals("transport");
            bool IsLand = codeCPPRT.Equals("land");
            bool IsBuilding = codeCPPRT.Equals("building");  //"Здания"
            bool IsConstruction = codeCPPRT.Equals("construction");  //"Сооружения"
            bool IsRoom = codeCPPRT.Equals("room");  //"Помещения"
            bool IsIncompleteConstruction = codeCPPRT.Equals("incompleted_construction");  //"Объекты незавершенного строительства"
            
            Characters(cbPurposeObject, IsRoom);
            Characters(btnClearAdress, IsBuilding || IsConstruction || IsRoom || IsLand || IsIncompleteConstruction);
            Characters(chbHousingStock, IsBuilding || IsRoom);
            Characters(chbIntendedUse, IsBuilding || IsRoom || IsIncompleteConstruction);

            // Transport group box1 для транспорта
            Characters(DBEdit_GOS, IsVehicle);
            Characters(chb_WithoutVin, IsVehicle);
            // The VIN box depends on the current Checked state of chb_WithoutVin. For a vehicle
            // with "without VIN" ticked, the VIN stays disabled while the checkbox itself is
            // enabled.
            Characters(DBEdit_VIN, IsVehicle && !chb_WithoutVin.Checked);
            Characters(DBEdit_AVTO, IsVehicle);
            Characters(btnMarkaAvto, IsVehicle);
            Characters(cb_CPAPR_ID, IsVehicle);
            
            // группа box 4
            Characters(chb_WithoutCadNum, IsBuilding || IsConstruction || IsLand || IsRoom || IsIncompleteConstruction);
            // Same pattern as the VIN: the cadastre code is editable only for real-estate types
            // whose "without cadastre number" box is unticked.
            Characters(DBEdit_CADASTRE_CODE, (IsBuilding || IsConstruction || IsLand || IsRoom || IsIncompleteConstruction) && !chb_WithoutCadNum.Checked);
            Characters(CheckBox_Cad, IsBuilding || IsConstruction || IsLand || IsRoom || IsIncompleteConstruction);
 
            bool enabled = false;
            // The box is ticked only if the stored flag is exactly 1 and the box was just enabled.
            // Land with CPINF_CAD_ID = 1 is ticked; transport with the same value is unticked. The
            // Enabled check must stay after the Characters call above it.
            if (vRowObject.Row[CPINF_CAD_IDColumn] != DBNull.Value &&
               Convert.ToInt32(vRowObject.Row[CPINF_CAD_IDColumn]) == 1  && CheckBox_Cad.Enabled)
            {
                enabled = true;
            }
            // Setting Checked in code raises CheckedChanged, so any handler on this box runs here
            // as well.
            CheckBox_Cad.Checked = enabled;

            // группа box5
            Characters(CheckBox_Pass, IsBuilding || IsConstruction || IsVehicle || IsLand || IsRoom);
            // Passport follows the same rule as the cadastre flag, but its type list includes
            // vehicles and leaves out incomplete construction. The date, number and subject fields
            // are enabled only while the box ends up ticked.
            bool IsEnablePass = false;
            if (vRowObject.Row[CPINF_PASS_IDColumn] != DBNull.Value && 
                Convert.ToInt32(vRowObject.Row[CPINF_PASS_IDColumn]) == 1 && CheckBox_Pass.Enabled)
            {
                IsEnablePass = true;
            }
            CheckBox_Pass.Checked = IsEnablePass;
            Characters(DBDateEdit_Pass, IsEnablePass);
            Characters(DBEdit_Pass_Num, IsEnablePass);
            Characters(DBEdit_PassSub, IsEnablePass);

            //groupBox3 - Сведения о других регистрируемых обстоятельствах
            Characters(CheckBox_SV, IsBuilding || IsConstruction || IsLand || IsRoom);
            Characters(CheckBox_SV_RT, IsBuilding || IsConstruction || IsLand || IsRoom);

            // groupBox7 Площадь
            Characters(DBEdit_Square, IsBuilding || IsRoom || IsLand || IsConstruction || IsIncompleteConstruction);
            Characters(DBLookupComboBox_Ormsu_Square, IsBuilding || IsRoom || IsLand || IsConstruction || IsIncompleteConstruction);
            Characters(tb_ASO_SQUARE_H, IsRoom);
            Characters(cb_MSU_ID_SQUARE_H, IsRoom);
            Characters(tb_SquareBuilding, IsLand);
            Characters(cb_MsuSquareBuilding, IsLand);

            // groupBox8 Остаточная балансовая стоимость
            Characters(DBEdit_Amount_2, !IsLand);
            Characters(DBLookupComboBox5, !IsLand);
            Characters(DBDateEdit_Amount_2, !IsLand);
            Characters(tb_TaxAmount, IsLand);

            // groupBox9 Номинальная балансовая стоимость
            Characters(DBEdit_ET, IsBuilding || IsRoom || IsConstruction || IsIncompleteConstruction);
            Characters(DBEdit_Kolvo, !IsLand);
            Characters(DBEdit_OB, !IsLand);
            Characters(DBEdit_PR, IsConstruction);
            Characters(DBEdit_K, IsBuilding || IsRoom || IsConstruction || IsIncompleteConstruction);
            Characters(DBEdit_M, IsBuilding || IsRoom  || IsConstruction || IsIncompleteConstruction);
            Characters(DBEdit_F, IsBuilding || IsRoom || IsConstruction || IsIncompleteConstruction);

            // в Земельном участке 
            Characters(DBLookupCategory, IsLand);
            Characters(chb_InfImposition, IsLand);
            Characters(tb_AmountCadastere, IsLand);
            Characters(cb_MsuAmountCadastere, IsLand);
            Characters(chb_InfSurveying, IsLand);
            Characters(mtb_SurveyingDate, IsLand);
            Characters(tb_SbjSurveying, IsLand);
            Characters(DBLookupALLOW_USE, IsLand);
            Characters(tb_ParentCadastreCode, IsLand);
            Characters(tb_Part, IsLand);
            Characters(tb_PartOther, IsLand);

            // Chooses the detail tab by type: index 1 for land, 2 for vehicles, 0 for everything
            // else.
            if (IsLand)
                tabControl2.SelectTab(1);
            else if (IsVehicle)
                tabControl2.SelectTab(2);
            else tabControl2.SelectTab(0);

            //если выбрана моска в документе перемещения DOCUM добовлена строка в OR_DOCUMENT_LIST 
            if (vRowObject.Row is DataSet1.OR_DOCUMENT_LISTRow)
            {
                // OKOF and use period are set only for document-list rows, as the row's isEditOKOF
                // decides; for other rows these controls keep their previous state.
                DataSet1.OR_DOCUMENT_LISTRow row = (DataSet1.OR_DOCUMENT_LISTRow)vRowObject.Row;
                bool IsEdit = row.isEditOKOF();
                Characters(cbOKOF, IsEdit);
                Characters(tbUsePeriod, IsEdit);
            }

            WriteConsole("BlokingControl", "<-");
        }

        /// <summary>
        /// Returns true without checking when typeAction is Show. Otherwise it clears all error
        /// marks, lets the row validate itself, and shows the results on controls and tab pages.
        /// vRowObject.Row must be an OR_DOCUMENT_LISTRow, or the cast throws.
        /// </summary>
        private bool Check_FillData()
        {
            WriteConsole("CheckFillingField", "->");
            bool result = true;

            if (!typeAction.Equals(TypeAction.Show))
            {
                errorProvider.Clear();
                DataSet1.OR_DOCUMENT_LISTRow row = (DataSet1.OR_DOCUMENT_LISTRow)vRowObject.Row;
                // The row's own Check_FillData gives the result and fills RowError and the
                // per-column errors that are read below.
                result = row.Check_FillData();

                if (row.RowError != null && !row.RowError.Equals(""))
                {

                    // RowError holds ';'-separated tokens. Only three tokens are recognised, each
                    // putting the file-size message on its link label. Other tokens are ignored
                    // here, but the result still comes from row.Check_FillData.
                    string[] strError = row.RowError.Split(';');
                    foreach (string error in strError)
                    {
                        if (error.Equals("PasportObject"))
                        {
                            errorProvider.SetError(lbl_LinkFile, "Прикрепленный файл превышает 10 мб");
                        }
                        if (error.Equals("SvZarPravo"))
                        {
                            errorProvider.SetError(linkLabel1, "Прикрепленный файл превышает 10 мб");
                        }
                        if (error.Equals("SvSobstRT"))
                        {
                            errorProvider.SetError(linkLabel2, "Прикрепленный файл превышает 10 мб");
                        }
                    }
                }

                // Only columns registered in mapControls get a visible error. An error on an
                // unmapped column still makes the result false but shows nothing next to any
                // control.
                foreach (DataColumn column in row.GetColumnsInError())
                {
                    if (mapControls.ContainsKey(column))
                    {
                        Control control = mapControls[column];
                        errorProvider.SetError(control, row.GetColumnError(column));
                    }
                }
                // Tab icons are recalculated after every error of this pass has been set, so each
                // icon matches the current marks.
                ValidateTabPage(tabPage3);
                ValidateTabPage(tabPage4);
                ValidateTabPage(pagSVRT);
                ValidateTabPage(tabPage2);
            }
            WriteConsole("CheckFillingField", "<-");
            return result;
        }

        /// <summary>
        /// Shows error image 0 on the tab if any direct child control has an error text, and
        /// removes the image (-1) otherwise. Controls nested inside group boxes or panels on the
        /// page are not examined.
        /// </summary>
        private void ValidateTabPage(TabPage tabPage)
        {
            bool vld = true;
            // A copy of the list: under Mono GetError adds an error window to the control's parent
            Control[] controls = new Control[tabPage.Controls.Count];
            tabPage.Controls.CopyTo(controls, 0);
            foreach (Control cnt in controls)
                if (!string.IsNullOrEmpty(errorProvider.GetError(cnt)))
                {
                    vld = false;
                    break;
                }

            if (vld)
            {
                tabPage.ImageIndex = -1;
                return;
            }

            tabPage.ImageIndex = 0;
        }

        /// <summary>
        /// True only for document-list rows whose property type dev code is neither
        /// "movable_less_200" nor "movable_bigger_200"; any other row type gives false.
        /// </summary>
        private bool isEnableLinkLoad()
        {
            DataRow row = vRowObject.Row;
            if (row is DataSet1.OR_DOCUMENT_LISTRow)
            {
                DataSet1.OR_DOCUMENT_LISTRow rowOR_DOCUMENT_LIST = (DataSet1.OR_DOCUMENT_LISTRow)row;
                if (rowOR_DOCUMENT_LIST.CP_PROPERTY_TYPERow.dev_code.Equals("movable_less_200") || rowOR_DOCUMENT_LIST.CP_PROPERTY_TYPERow.dev_code.Equals("movable_bigger_200") )
                {
                    return false;
                }
            }
            else return false;
            return true;
        }

        /// <summary>
        /// Treats DBNull and 0 as off and any other integer as on, so a stored 2 counts as enabled.
        /// A non-numeric value makes Convert.ToInt32 throw.
        /// </summary>
        private bool isEnable(string FieldName)
        {
            if (vRowObject.Row[FieldName] == DBNull.Value)
                return false;
            else
            if (Convert.ToInt32(vRowObject.Row[FieldName]) == 0)
                return false;
            return true;
        }

        /// <summary>
        /// Exact opposite of isEnable: true for DBNull or 0, false for any other integer.
        /// </summary>
        private bool isClear(string FieldName)
        {
            if (vRowObject.Row[FieldName] == DBNull.Value)
                return true;
            else
            if (Convert.ToInt32(vRowObject.Row[FieldName]) == 0)
                return true;
            return false;
        }

        /// <summary>
        /// Validates first and returns false without changing the row if that fails. On success it
        /// blanks the fields that do not apply, so stale values are not kept. It changes only the
        /// in-memory row; the caller decides whether to persist it.
        /// </summary>
        private bool Save_object()
        {
            if (Check_FillData())
            {
                int CPPRT_ID = Convert.ToInt32(vRowObject.Row[CPPRT_IDColumn.ColumnName]);
                // The numeric ID 7 is used here, while BlokingControl checks the "transport" dev
                // code. The two must refer to the same type, or vehicle data is cleared for
                // vehicles.
                if (CPPRT_ID != 7) //7 код "Тарнспорт" 
                {
                    vRowObject.Row[CPASO_GOS_NUMColumn.ColumnName] = DBNull.Value;
                    vRowObject.Row[CPASO_VINColumn.ColumnName] = DBNull.Value;
                    vRowObject.Row[CPASO_AVTOColumn.ColumnName] = DBNull.Value;
                }
                // When the cadastre flag is off (null or 0), its date, number and subject are
                // cleared. The passport trio below follows the same rule.
                if (isClear(CPINF_CAD_IDColumn.ColumnName))
                {
                    vRowObject.Row[CPACA_CAD_DATEColumn.ColumnName] = DBNull.Value;
                    vRowObject.Row[CPACA_CAD_NUMColumn.ColumnName] = DBNull.Value;
                    vRowObject.Row[CPACA_CAD_SUBColumn.ColumnName] = DBNull.Value;
                }
                if (isClear(CPINF_PASS_IDColumn.ColumnName))
                {
                    vRowObject.Row[CPASO_PASS_DATEColumn.ColumnName] = DBNull.Value;
                    vRowObject.Row[CPASO_PASS_NUMColumn.ColumnName] = DBNull.Value;
                    vRowObject.Row[CPASO_PASS_SUBColumn.ColumnName] = DBNull.Value;
                } 
                return true;
            }
            else
            {
                return false;
            }
         }
       
        /// <summary>
        /// Validating handler that stores a wear percentage in CPOEF_VALUE_IZ. Each amount is
        /// scaled by its unit code: 1 gives ×1, 2 gives ×1000, 3 gives ×1,000,000, anything else
        /// ×1. The result is round((A1·C1 − A2·C2) / (A1·C1) · 10000) / 100. It never sets
        /// e.Cancel; bad input is reported in an error dialog.
        /// </summary>
        private void Amount_Exit(object sender, CancelEventArgs e)
        {
            try 
            {
                decimal AMOUNT_1 = 0; //балансовая стоимость
                decimal AMOUNT_2 = 0; //остаточная стоимость 
                decimal COEFF1;
                decimal COEFF2;
                decimal COEFF = 0; //коэффициент

                int MSU_1_KC;
                int MSU_2_KC;
                decimal Rounds;

                // Nothing is calculated while the balance amount is empty, but the document-list
                // recalculation below still runs.
                if (DBEdit_Amount_1.Text != "")
                {
                    // Convert.ToDecimal parses with the current culture, so a wrong decimal
                    // separator or any non-numeric text throws. The catch block reports it.
                    AMOUNT_1 = Convert.ToDecimal(DBEdit_Amount_1.Text);
                    if (DBEdit_Amount_2.Text == "")
                        AMOUNT_2 = 0;
                    else
                        AMOUNT_2 = Convert.ToDecimal(DBEdit_Amount_2.Text);

                    // With no selection, SelectedValue is null, not DBNull. Convert.ToInt32(null)
                    // returns 0, which falls to the default factor of 1.
                    if (DBLookupComboBox4.SelectedValue != DBNull.Value)
                        MSU_1_KC = Convert.ToInt32(DBLookupComboBox4.SelectedValue);
                    else
                        MSU_1_KC = 1;

                    if (DBLookupComboBox5.SelectedValue != DBNull.Value)
                        MSU_2_KC = Convert.ToInt32(DBLookupComboBox5.SelectedValue);
                    else
                        MSU_2_KC = 1;

                    switch (MSU_1_KC)
                    {
                        case 1:
                            COEFF1 = 1;
                            break;
                        case 2:
                            COEFF1 = 1000;
                            break;
                        case 3:
                            COEFF1 = 1000000;
                            break;
                        default:
                            COEFF1 = 1;
                            break;
                    }


                    switch (MSU_2_KC)
                    {
                        case 1:
                            COEFF2 = 1;
                            break;
                        case 2:
                            COEFF2 = 1000;
                            break;
                        case 3:
                            COEFF2 = 1000000;
                            break;
                        default:
                            COEFF2 = 1;
                            break;
                    }

                    // Residual is checked first, so both amounts being zero gives 100. Division
                    // happens only when both amounts are non-zero.
                    if (AMOUNT_2 == 0)
                    {
                        COEFF = 100;
                    }
                    else
                        if (AMOUNT_1 == 0)
                    {
                        COEFF = 0;
                    }
                    else
                    {
                        // Worked example: balance 2 with unit code 2 gives 2000, residual 500 with
                        // code 1 gives 500. (2000 − 500) / 2000 · 10000 = 7500, and 7500 / 100 =
                        // 75.00. Math.Round on a decimal rounds midpoints to even, so 1250.5
                        // becomes 1250.
                        decimal to_round = ((COEFF1 * AMOUNT_1 - COEFF2 * AMOUNT_2) / (COEFF1 * AMOUNT_1)) * 10000;
                        Rounds = Math.Round(to_round);
                        COEFF = Rounds / 100;
                    }

                    // A residual above the balance gives a negative value; it is stored as 0.
                    if (COEFF < 0) COEFF = 0;
                    // Stored as text from the current culture's ToString, so the column must
                    // accept that format.
                    vRowObject.Row[CPOEF_VALUE_IZColumn.ColumnName] = COEFF.ToString();
                }
                if (typeObject.Equals(TypeObject.DocumentList))
                {
                    DataSet1.OR_DOCUMENT_LISTRow row = (DataSet1.OR_DOCUMENT_LISTRow)vRowObject.Row;
                    // The row recalculates its own residual amount from its current values, after
                    // the coefficient above has been written.
                    row.Calculate_OstAmountCalc();
                }
            }
            catch(Exception ex)
            {
                 ShowMessageDialog.ShowError(ex.ToString(), ex, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Every enable or disable decision in this form goes through here, so each change is
        /// traced to the console with the control's name.
        /// </summary>
        private void Characters(Control control, bool isEnable)
        {
            WriteConsole("Characters: " + control.Name, "->");
            control.Enabled = isEnable;
            WriteConsole("Characters: " + control.Name, "<-");
        }

        /// <summary>
        /// Runs when the property type changes. It maps the selected ID to its dev code and applies
        /// control blocking. It then filters the autonomous-object list and syncs CPAUT_ID with it,
        /// filters the status list, commits the edit and validates again.
        /// </summary>
        private void ChangeComboBox_CPPRT()
        {
            WriteConsole("ChangeComboBox_CPPRT", "->");
            string itemText = "";
            if (DBLookupComboBox_CPPRT.SelectedValue != null)
            {
                int id = Convert.ToInt32(DBLookupComboBox_CPPRT.SelectedValue);

                // A new view sorted on the ID column is built on every call, because FindRows
                // needs the sort key. If no row has the ID, foundRows[0] throws.
                DataView dv = dm.CreateDataView(dm.tablePropertyType.TableName);
                dv.Sort = dm.tablePropertyType.CPPRT_IDColumn.ColumnName;
                DataRowView[] foundRows = dv.FindRows(id);
                itemText = foundRows[0][dm.tablePropertyType.dev_codeColumn.ColumnName].ToString();
            }

            BlokingControl(itemText);

            // The autonomous list is filtered by the type's dev code, which can remove the item
            // currently selected.
            FilterDataViewForComboBox(DBLookupComboBox_AUT, GetFilterAutonomous(itemText));

            // If filtering left no selection, the stored CPAUT_ID is cleared. If the selection
            // differs from the stored value, it is copied into the row and the binding is read
            // back.
            if (DBLookupComboBox_AUT.SelectedValue == null)
            {
                if (vRowObject[CPAUT_IDColumn.ColumnName]!= DBNull.Value)
                {
                    vRowObject[CPAUT_IDColumn.ColumnName] = DBNull.Value;
                }
            }
            else
                if (!vRowObject[CPAUT_IDColumn.ColumnName].Equals(DBLookupComboBox_AUT.SelectedValue))
                {
                    vRowObject[CPAUT_IDColumn.ColumnName] = DBLookupComboBox_AUT.SelectedValue;
                    DBLookupComboBox_AUT.DataBindings[0].ReadValue();
                }

            // Read again every time so the combo shows the row's value, including the cleared
            // case.
            DBLookupComboBox_AUT.DataBindings[0].ReadValue();

            // Land may only use lease and use-term statuses; every other type, including an empty
            // code, gets the two management statuses.
            if (itemText.Equals("land"))
                FilterDataViewForComboBox(DBLookupComboBox_status, String.Format("dev_code in ('{0}', '{1}', '{2}')", "Arenda", "BessrochPolsovanie", "SrochPolsovanie"));
            else
                FilterDataViewForComboBox(DBLookupComboBox_status, String.Format("dev_code in ('{0}', '{1}')", "Hozved", "OperUpr"));

            WriteConsole("ChangeComboBox_CPPRT", "vRowObject.EndEdit");
            // Pending edits are committed before validation so that Check_FillData sees the
            // updated type and autonomous ID.
            vRowObject.EndEdit();

            // The result is ignored; this call only refreshes the error marks and tab icons.
            Check_FillData();
            WriteConsole("ChangeComboBox_CPPRT", "<-");
        }
    }
}
