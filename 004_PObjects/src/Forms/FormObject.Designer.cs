using System;
using System.Windows.Forms;


namespace PObjects.Forms
{
    public partial class FormObject : Form
    {
        /// <summary>
        /// Builds the layout; all logic lives in the wired handlers, so renaming one breaks this.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chbIntendedUse = new System.Windows.Forms.CheckBox();
            this.chbHousingStock = new System.Windows.Forms.CheckBox();
            this.chbCPASO_GO_FLAG = new System.Windows.Forms.CheckBox();
            this.chbCPASO_MONUMENT_FLAG = new System.Windows.Forms.CheckBox();
            this.lblCPOST_ID = new System.Windows.Forms.Label();
            this.tb_CPOST_ID = new System.Windows.Forms.TextBox();
            this.cbPurposeObject = new System.Windows.Forms.ComboBox();
            this.lblPurposeObject = new System.Windows.Forms.Label();
            this.btnUpdateAdr = new System.Windows.Forms.Button();
            this.tbAdress = new System.Windows.Forms.TextBox();
            this.lblAdress = new System.Windows.Forms.Label();
            this.DBEdit_Start = new System.Windows.Forms.MaskedTextBox();
            this.btnClearAdress = new System.Windows.Forms.Button();
            this.lblAUT = new System.Windows.Forms.Label();
            this.DBLookupComboBox_AUT = new System.Windows.Forms.ComboBox();
            this.btnAdress = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.DBEdit_Usages = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DBLookupComboBox_CPPRT = new System.Windows.Forms.ComboBox();
            this.DBEdit_Inventory = new System.Windows.Forms.TextBox();
            this.Edit_ADR = new System.Windows.Forms.TextBox();
            this.DBEdit_Name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tbUsePeriod = new System.Windows.Forms.TextBox();
            this.cbOKOF = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.DBEdit_Note = new System.Windows.Forms.TextBox();
            this.DBEdit_Pass_Num = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tbOstAmauntCalc = new System.Windows.Forms.TextBox();
            this.lblOstAmauntCalc = new System.Windows.Forms.Label();
            this.lbl_TaxAmount = new System.Windows.Forms.Label();
            this.DBDateEdit_Amount_2 = new System.Windows.Forms.MaskedTextBox();
            this.DBDateEdit_Amount_1 = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.DBLookupComboBox5 = new System.Windows.Forms.ComboBox();
            this.tb_TaxAmount = new System.Windows.Forms.TextBox();
            this.DBLookupComboBox4 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.DBEdit_Amount_2 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.DBEdit_Amount_1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.DBEdit_IZ = new System.Windows.Forms.TextBox();
            this.DBLookupComboBox_Ormsu_Sq_vst = new System.Windows.Forms.ComboBox();
            this.DBLookupComboBox_Ormsu_Sq_pol = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.DBEdit_Square_vst = new System.Windows.Forms.TextBox();
            this.DBEdit_Square_pol = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cb_MSU_ID_SQUARE_H = new System.Windows.Forms.ComboBox();
            this.lb_MSU_ID_SQUARE_H = new System.Windows.Forms.Label();
            this.tb_ASO_SQUARE_H = new System.Windows.Forms.TextBox();
            this.lb_ASO_SQUARE_H = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.lbl_MsuSquareBuilding = new System.Windows.Forms.Label();
            this.lbl_SquareBuilding = new System.Windows.Forms.Label();
            this.DBLookupComboBox_Ormsu_Square = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cb_MsuSquareBuilding = new System.Windows.Forms.ComboBox();
            this.DBEdit_Square = new System.Windows.Forms.TextBox();
            this.tb_SquareBuilding = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.DBEdit_F = new System.Windows.Forms.TextBox();
            this.DBEdit_N = new System.Windows.Forms.TextBox();
            this.DBEdit_M = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.DBEdit_PR = new System.Windows.Forms.TextBox();
            this.DBEdit_OB = new System.Windows.Forms.TextBox();
            this.DBEdit_Kolvo = new System.Windows.Forms.TextBox();
            this.DBEdit_K = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.DBEdit_ET = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.lbl_PartOther = new System.Windows.Forms.Label();
            this.DBDateEdit_Pass = new System.Windows.Forms.MaskedTextBox();
            this.CheckBox_Pass = new System.Windows.Forms.CheckBox();
            this.DBEdit_PassSub = new System.Windows.Forms.TextBox();
            this.lbl_Part = new System.Windows.Forms.Label();
            this.lbl_ParentCadastreCode = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chb_WithoutCadNum = new System.Windows.Forms.CheckBox();
            this.DBEdit_CADASTRE_CODE = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.CheckBox_SV = new System.Windows.Forms.CheckBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.DBDateEdit_SV_DATE = new System.Windows.Forms.MaskedTextBox();
            this.DBDateEdit_SV_DATE_RT = new System.Windows.Forms.MaskedTextBox();
            this.DBEdit_SV_SUB_RT = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.DBEdit_SV_SUB = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.CheckBox_SV_RT = new System.Windows.Forms.CheckBox();
            this.DBEdit_SV_CODE_RT = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.DBEdit_SV_CODE = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.DBLookupComboBox_status = new System.Windows.Forms.ComboBox();
            this.DBEdit_SV_SER_RT = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.DBEdit_SV_SER = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.DBLookupComboBox_status_RT = new System.Windows.Forms.ComboBox();
            this.cb_CPAPR_ID = new System.Windows.Forms.ComboBox();
            this.lblCPAPR_ID = new System.Windows.Forms.Label();
            this.lblCPABR_ID = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.DBEdit_AVTO = new System.Windows.Forms.TextBox();
            this.DBEdit_VIN = new System.Windows.Forms.TextBox();
            this.DBEdit_GOS = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.DBDateEdit_CAD = new System.Windows.Forms.MaskedTextBox();
            this.DBEdit_CadSub = new System.Windows.Forms.TextBox();
            this.CheckBox_Cad = new System.Windows.Forms.CheckBox();
            this.DBEdit_CAD = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblOKOFPeriod = new System.Windows.Forms.Label();
            this.lblOKOF = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.chb_InfImposition = new System.Windows.Forms.CheckBox();
            this.tb_SbjSurveying = new System.Windows.Forms.TextBox();
            this.tb_PartOther = new System.Windows.Forms.TextBox();
            this.mtb_SurveyingDate = new System.Windows.Forms.MaskedTextBox();
            this.lbl_SbjSurveying = new System.Windows.Forms.Label();
            this.chb_InfSurveying = new System.Windows.Forms.CheckBox();
            this.lbl_SurveyingDate = new System.Windows.Forms.Label();
            this.lbl_MsuAmountCadastere = new System.Windows.Forms.Label();
            this.lbl_AmountCadastere = new System.Windows.Forms.Label();
            this.tb_Part = new System.Windows.Forms.TextBox();
            this.cb_MsuAmountCadastere = new System.Windows.Forms.ComboBox();
            this.tb_AmountCadastere = new System.Windows.Forms.TextBox();
            this.tb_ParentCadastreCode = new System.Windows.Forms.TextBox();
            this.DBLookupALLOW_USE = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.DBLookupCategory = new System.Windows.Forms.ComboBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label50 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.pagSVRT = new System.Windows.Forms.TabPage();
            this.chb_WithoutVin = new System.Windows.Forms.CheckBox();
            this.btnMarkaAvto = new System.Windows.Forms.Button();
            this.tb_MarkaAvto = new System.Windows.Forms.TextBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.lbl_LinkFile = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.pagSVRT.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chbIntendedUse);
            this.groupBox1.Controls.Add(this.chbHousingStock);
            this.groupBox1.Controls.Add(this.chbCPASO_GO_FLAG);
            this.groupBox1.Controls.Add(this.chbCPASO_MONUMENT_FLAG);
            this.groupBox1.Controls.Add(this.lblCPOST_ID);
            this.groupBox1.Controls.Add(this.tb_CPOST_ID);
            this.groupBox1.Controls.Add(this.cbPurposeObject);
            this.groupBox1.Controls.Add(this.lblPurposeObject);
            this.groupBox1.Controls.Add(this.btnUpdateAdr);
            this.groupBox1.Controls.Add(this.tbAdress);
            this.groupBox1.Controls.Add(this.lblAdress);
            this.groupBox1.Controls.Add(this.DBEdit_Start);
            this.groupBox1.Controls.Add(this.btnClearAdress);
            this.groupBox1.Controls.Add(this.lblAUT);
            this.groupBox1.Controls.Add(this.DBLookupComboBox_AUT);
            this.groupBox1.Controls.Add(this.btnAdress);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.DBEdit_Usages);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.DBLookupComboBox_CPPRT);
            this.groupBox1.Controls.Add(this.DBEdit_Inventory);
            this.groupBox1.Controls.Add(this.Edit_ADR);
            this.groupBox1.Controls.Add(this.DBEdit_Name);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(955, 232);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Основные характеристики";
            // 
            // chbIntendedUse
            // 
            this.chbIntendedUse.AutoSize = true;
            this.chbIntendedUse.Location = new System.Drawing.Point(520, 127);
            this.chbIntendedUse.Name = "chbIntendedUse";
            this.chbIntendedUse.Size = new System.Drawing.Size(185, 17);
            this.chbIntendedUse.TabIndex = 37;
            this.chbIntendedUse.Text = "Использование по назначению";
            this.chbIntendedUse.UseVisualStyleBackColor = true;
            this.chbIntendedUse.EnabledChanged += new System.EventHandler(this.chbX_EnabledChanged);
            // 
            // chbHousingStock
            // 
            this.chbHousingStock.AutoSize = true;
            this.chbHousingStock.Location = new System.Drawing.Point(169, 127);
            this.chbHousingStock.Name = "chbHousingStock";
            this.chbHousingStock.Size = new System.Drawing.Size(345, 17);
            this.chbHousingStock.TabIndex = 36;
            this.chbHousingStock.Text = "Отнесение к составу специализированного жилищного фонда";
            this.chbHousingStock.UseVisualStyleBackColor = true;
            this.chbHousingStock.EnabledChanged += new System.EventHandler(this.chbX_EnabledChanged);
            // 
            // chbCPASO_GO_FLAG
            // 
            this.chbCPASO_GO_FLAG.AutoSize = true;
            this.chbCPASO_GO_FLAG.Location = new System.Drawing.Point(532, 100);
            this.chbCPASO_GO_FLAG.Name = "chbCPASO_GO_FLAG";
            this.chbCPASO_GO_FLAG.Size = new System.Drawing.Size(119, 17);
            this.chbCPASO_GO_FLAG.TabIndex = 35;
            this.chbCPASO_GO_FLAG.Text = "Явл. объектом ГО";
            this.chbCPASO_GO_FLAG.UseVisualStyleBackColor = true;
            // 
            // chbCPASO_MONUMENT_FLAG
            // 
            this.chbCPASO_MONUMENT_FLAG.AutoSize = true;
            this.chbCPASO_MONUMENT_FLAG.Location = new System.Drawing.Point(406, 100);
            this.chbCPASO_MONUMENT_FLAG.Name = "chbCPASO_MONUMENT_FLAG";
            this.chbCPASO_MONUMENT_FLAG.Size = new System.Drawing.Size(115, 17);
            this.chbCPASO_MONUMENT_FLAG.TabIndex = 34;
            this.chbCPASO_MONUMENT_FLAG.Text = "Явл. памятником";
            this.chbCPASO_MONUMENT_FLAG.UseVisualStyleBackColor = true;
            // 
            // lblCPOST_ID
            // 
            this.lblCPOST_ID.AutoSize = true;
            this.lblCPOST_ID.Location = new System.Drawing.Point(539, 76);
            this.lblCPOST_ID.Name = "lblCPOST_ID";
            this.lblCPOST_ID.Size = new System.Drawing.Size(86, 13);
            this.lblCPOST_ID.TabIndex = 33;
            this.lblCPOST_ID.Text = "Статус объекта";
            // 
            // tb_CPOST_ID
            // 
            this.tb_CPOST_ID.Location = new System.Drawing.Point(631, 73);
            this.tb_CPOST_ID.Name = "tb_CPOST_ID";
            this.tb_CPOST_ID.Size = new System.Drawing.Size(272, 20);
            this.tb_CPOST_ID.TabIndex = 32;
            this.tb_CPOST_ID.Text = "CPOST_ID";
            // 
            // cbPurposeObject
            // 
            this.cbPurposeObject.Location = new System.Drawing.Point(169, 98);
            this.cbPurposeObject.Name = "cbPurposeObject";
            this.cbPurposeObject.Size = new System.Drawing.Size(231, 21);
            this.cbPurposeObject.TabIndex = 7;
            this.cbPurposeObject.EnabledChanged += new System.EventHandler(this.cb_EnabledChanged);
            // 
            // lblPurposeObject
            // 
            this.lblPurposeObject.AutoSize = true;
            this.lblPurposeObject.Location = new System.Drawing.Point(7, 102);
            this.lblPurposeObject.Name = "lblPurposeObject";
            this.lblPurposeObject.Size = new System.Drawing.Size(130, 13);
            this.lblPurposeObject.TabIndex = 31;
            this.lblPurposeObject.Text = "Назначение помещения";
            // 
            // btnUpdateAdr
            // 
            this.btnUpdateAdr.Location = new System.Drawing.Point(781, 148);
            this.btnUpdateAdr.Name = "btnUpdateAdr";
            this.btnUpdateAdr.Size = new System.Drawing.Size(121, 23);
            this.btnUpdateAdr.TabIndex = 9;
            this.btnUpdateAdr.Text = "Перевести адрес на ФИАС";
            this.btnUpdateAdr.UseVisualStyleBackColor = true;
            this.btnUpdateAdr.Visible = false;
            this.btnUpdateAdr.Click += new System.EventHandler(this.btnUpdateAdr_Click);
            // 
            // tbAdress
            // 
            this.tbAdress.Location = new System.Drawing.Point(168, 176);
            this.tbAdress.MaxLength = 400;
            this.tbAdress.Name = "tbAdress";
            this.tbAdress.ReadOnly = true;
            this.tbAdress.Size = new System.Drawing.Size(607, 20);
            this.tbAdress.TabIndex = 10;
            this.tbAdress.TabStop = false;
            this.tbAdress.Text = "textBox1";
            // 
            // lblAdress
            // 
            this.lblAdress.AutoSize = true;
            this.lblAdress.Location = new System.Drawing.Point(6, 179);
            this.lblAdress.Name = "lblAdress";
            this.lblAdress.Size = new System.Drawing.Size(125, 13);
            this.lblAdress.TabIndex = 28;
            this.lblAdress.Text = "Адрес объекта (ФИАС)";
            // 
            // DBEdit_Start
            // 
            this.DBEdit_Start.Location = new System.Drawing.Point(470, 73);
            this.DBEdit_Start.Mask = "0000";
            this.DBEdit_Start.Name = "DBEdit_Start";
            this.DBEdit_Start.Size = new System.Drawing.Size(47, 20);
            this.DBEdit_Start.TabIndex = 5;
            this.DBEdit_Start.Validating += new System.ComponentModel.CancelEventHandler(this.tbStart_Validating);
            // 
            // btnClearAdress
            // 
            this.btnClearAdress.Location = new System.Drawing.Point(831, 174);
            this.btnClearAdress.Name = "btnClearAdress";
            this.btnClearAdress.Size = new System.Drawing.Size(71, 23);
            this.btnClearAdress.TabIndex = 12;
            this.btnClearAdress.Text = "Очистить";
            this.btnClearAdress.UseVisualStyleBackColor = true;
            this.btnClearAdress.Click += new System.EventHandler(this.btnClearAdress_Click);
            // 
            // lblAUT
            // 
            this.lblAUT.AutoSize = true;
            this.lblAUT.Location = new System.Drawing.Point(406, 48);
            this.lblAUT.Name = "lblAUT";
            this.lblAUT.Size = new System.Drawing.Size(219, 13);
            this.lblAUT.TabIndex = 25;
            this.lblAUT.Text = "Для автономных/бюджетных учреждений";
            // 
            // DBLookupComboBox_AUT
            // 
            this.DBLookupComboBox_AUT.Location = new System.Drawing.Point(631, 45);
            this.DBLookupComboBox_AUT.Name = "DBLookupComboBox_AUT";
            this.DBLookupComboBox_AUT.Size = new System.Drawing.Size(273, 21);
            this.DBLookupComboBox_AUT.TabIndex = 3;
            this.DBLookupComboBox_AUT.SelectedIndexChanged += new System.EventHandler(this.cbAUT_SelectedIndexChanged);
            this.DBLookupComboBox_AUT.SelectedValueChanged += new System.EventHandler(this.cbAUT_SelectedValueChanged);
            this.DBLookupComboBox_AUT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbAUT_KeyDown);
            // 
            // btnAdress
            // 
            this.btnAdress.Location = new System.Drawing.Point(781, 174);
            this.btnAdress.Name = "btnAdress";
            this.btnAdress.Size = new System.Drawing.Size(38, 23);
            this.btnAdress.TabIndex = 11;
            this.btnAdress.Text = ". . .";
            this.btnAdress.UseVisualStyleBackColor = true;
            this.btnAdress.Click += new System.EventHandler(this.btnAdress_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Тип Объекта";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(406, 75);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Год ввода";
            // 
            // DBEdit_Usages
            // 
            this.DBEdit_Usages.Location = new System.Drawing.Point(168, 201);
            this.DBEdit_Usages.MaxLength = 400;
            this.DBEdit_Usages.Name = "DBEdit_Usages";
            this.DBEdit_Usages.Size = new System.Drawing.Size(735, 20);
            this.DBEdit_Usages.TabIndex = 13;
            this.DBEdit_Usages.Text = "DBEdit_Usages";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 205);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(156, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Направление использования";
            // 
            // DBLookupComboBox_CPPRT
            // 
            this.DBLookupComboBox_CPPRT.BackColor = System.Drawing.SystemColors.Window;
            this.DBLookupComboBox_CPPRT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DBLookupComboBox_CPPRT.Location = new System.Drawing.Point(169, 45);
            this.DBLookupComboBox_CPPRT.Name = "DBLookupComboBox_CPPRT";
            this.DBLookupComboBox_CPPRT.Size = new System.Drawing.Size(231, 21);
            this.DBLookupComboBox_CPPRT.TabIndex = 2;
            this.DBLookupComboBox_CPPRT.Validating += new System.ComponentModel.CancelEventHandler(this.cbCPPRT_Validating);
            // 
            // DBEdit_Inventory
            // 
            this.DBEdit_Inventory.BackColor = System.Drawing.SystemColors.Window;
            this.DBEdit_Inventory.Location = new System.Drawing.Point(169, 72);
            this.DBEdit_Inventory.MaxLength = 400;
            this.DBEdit_Inventory.Name = "DBEdit_Inventory";
            this.DBEdit_Inventory.Size = new System.Drawing.Size(231, 20);
            this.DBEdit_Inventory.TabIndex = 4;
            this.DBEdit_Inventory.Text = "DBEdit_Inventory";
            // 
            // Edit_ADR
            // 
            this.Edit_ADR.Location = new System.Drawing.Point(168, 150);
            this.Edit_ADR.MaxLength = 400;
            this.Edit_ADR.Name = "Edit_ADR";
            this.Edit_ADR.ReadOnly = true;
            this.Edit_ADR.Size = new System.Drawing.Size(607, 20);
            this.Edit_ADR.TabIndex = 8;
            this.Edit_ADR.TabStop = false;
            this.Edit_ADR.Text = "Edit_ADR";
            // 
            // DBEdit_Name
            // 
            this.DBEdit_Name.Location = new System.Drawing.Point(169, 19);
            this.DBEdit_Name.MaxLength = 400;
            this.DBEdit_Name.Name = "DBEdit_Name";
            this.DBEdit_Name.Size = new System.Drawing.Size(734, 20);
            this.DBEdit_Name.TabIndex = 0;
            this.DBEdit_Name.Text = "DBEdit_Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Инвентарный номер";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Location = new System.Drawing.Point(6, 153);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Адрес объекта (старый)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Наименование объекта";
            // 
            // tbUsePeriod
            // 
            this.tbUsePeriod.Location = new System.Drawing.Point(22, 71);
            this.tbUsePeriod.Name = "tbUsePeriod";
            this.tbUsePeriod.Size = new System.Drawing.Size(437, 20);
            this.tbUsePeriod.TabIndex = 37;
            this.tbUsePeriod.EnabledChanged += new System.EventHandler(this.tbUsePeriod_EnabledChanged);
            this.tbUsePeriod.Validating += new System.ComponentModel.CancelEventHandler(this.tbUsePeriod_Validating);
            // 
            // cbOKOF
            // 
            this.cbOKOF.FormattingEnabled = true;
            this.cbOKOF.Location = new System.Drawing.Point(22, 31);
            this.cbOKOF.Name = "cbOKOF";
            this.cbOKOF.Size = new System.Drawing.Size(437, 21);
            this.cbOKOF.TabIndex = 36;
            this.cbOKOF.EnabledChanged += new System.EventHandler(this.cbOKOF_EnabledChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Примечание";
            // 
            // DBEdit_Note
            // 
            this.DBEdit_Note.Location = new System.Drawing.Point(86, 7);
            this.DBEdit_Note.MaxLength = 400;
            this.DBEdit_Note.Name = "DBEdit_Note";
            this.DBEdit_Note.Size = new System.Drawing.Size(665, 20);
            this.DBEdit_Note.TabIndex = 71;
            this.DBEdit_Note.Text = "DBEdit_Note";
            // 
            // DBEdit_Pass_Num
            // 
            this.DBEdit_Pass_Num.Location = new System.Drawing.Point(189, 18);
            this.DBEdit_Pass_Num.MaxLength = 400;
            this.DBEdit_Pass_Num.Name = "DBEdit_Pass_Num";
            this.DBEdit_Pass_Num.Size = new System.Drawing.Size(117, 20);
            this.DBEdit_Pass_Num.TabIndex = 24;
            this.DBEdit_Pass_Num.Text = "DBEdit_Pass_Num";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tbOstAmauntCalc);
            this.groupBox8.Controls.Add(this.lblOstAmauntCalc);
            this.groupBox8.Controls.Add(this.lbl_TaxAmount);
            this.groupBox8.Controls.Add(this.DBDateEdit_Amount_2);
            this.groupBox8.Controls.Add(this.DBDateEdit_Amount_1);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.DBLookupComboBox5);
            this.groupBox8.Controls.Add(this.tb_TaxAmount);
            this.groupBox8.Controls.Add(this.DBLookupComboBox4);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.DBEdit_Amount_2);
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.DBEdit_Amount_1);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.DBEdit_IZ);
            this.groupBox8.Location = new System.Drawing.Point(350, 428);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(610, 127);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Стоимость";
            // 
            // tbOstAmauntCalc
            // 
            this.tbOstAmauntCalc.Location = new System.Drawing.Point(501, 101);
            this.tbOstAmauntCalc.Name = "tbOstAmauntCalc";
            this.tbOstAmauntCalc.ReadOnly = true;
            this.tbOstAmauntCalc.Size = new System.Drawing.Size(100, 20);
            this.tbOstAmauntCalc.TabIndex = 58;
            // 
            // lblOstAmauntCalc
            // 
            this.lblOstAmauntCalc.AutoSize = true;
            this.lblOstAmauntCalc.Location = new System.Drawing.Point(342, 104);
            this.lblOstAmauntCalc.Name = "lblOstAmauntCalc";
            this.lblOstAmauntCalc.Size = new System.Drawing.Size(147, 13);
            this.lblOstAmauntCalc.TabIndex = 57;
            this.lblOstAmauntCalc.Text = "Ост. стоимость (расчетная)";
            // 
            // lbl_TaxAmount
            // 
            this.lbl_TaxAmount.AutoSize = true;
            this.lbl_TaxAmount.Location = new System.Drawing.Point(8, 100);
            this.lbl_TaxAmount.Name = "lbl_TaxAmount";
            this.lbl_TaxAmount.Size = new System.Drawing.Size(92, 13);
            this.lbl_TaxAmount.TabIndex = 19;
            this.lbl_TaxAmount.Text = "Годового налога";
            // 
            // DBDateEdit_Amount_2
            // 
            this.DBDateEdit_Amount_2.Location = new System.Drawing.Point(539, 45);
            this.DBDateEdit_Amount_2.Mask = "00/00/0000";
            this.DBDateEdit_Amount_2.Name = "DBDateEdit_Amount_2";
            this.DBDateEdit_Amount_2.Size = new System.Drawing.Size(62, 20);
            this.DBDateEdit_Amount_2.TabIndex = 52;
            this.DBDateEdit_Amount_2.ValidatingType = typeof(System.DateTime);
            this.DBDateEdit_Amount_2.Validating += new System.ComponentModel.CancelEventHandler(this.mtbAmountDate2_Validating);
            // 
            // DBDateEdit_Amount_1
            // 
            this.DBDateEdit_Amount_1.Location = new System.Drawing.Point(539, 19);
            this.DBDateEdit_Amount_1.Mask = "00/00/0000";
            this.DBDateEdit_Amount_1.Name = "DBDateEdit_Amount_1";
            this.DBDateEdit_Amount_1.Size = new System.Drawing.Size(62, 20);
            this.DBDateEdit_Amount_1.TabIndex = 49;
            this.DBDateEdit_Amount_1.ValidatingType = typeof(System.DateTime);
            this.DBDateEdit_Amount_1.Validating += new System.ComponentModel.CancelEventHandler(this.mtbAmountDate1_Validating);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(461, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(72, 13);
            this.label17.TabIndex = 9;
            this.label17.Text = "Дата оценки";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(383, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(150, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = "Дата ввода в эксплуатацию";
            // 
            // DBLookupComboBox5
            // 
            this.DBLookupComboBox5.Location = new System.Drawing.Point(263, 46);
            this.DBLookupComboBox5.Name = "DBLookupComboBox5";
            this.DBLookupComboBox5.Size = new System.Drawing.Size(111, 21);
            this.DBLookupComboBox5.TabIndex = 51;
            this.DBLookupComboBox5.Text = "DBLookupComboBox5";
            // 
            // tb_TaxAmount
            // 
            this.tb_TaxAmount.Location = new System.Drawing.Point(106, 97);
            this.tb_TaxAmount.Name = "tb_TaxAmount";
            this.tb_TaxAmount.Size = new System.Drawing.Size(99, 20);
            this.tb_TaxAmount.TabIndex = 56;
            this.tb_TaxAmount.EnabledChanged += new System.EventHandler(this.tb_EnabledChanged);
            // 
            // DBLookupComboBox4
            // 
            this.DBLookupComboBox4.Location = new System.Drawing.Point(263, 19);
            this.DBLookupComboBox4.Name = "DBLookupComboBox4";
            this.DBLookupComboBox4.Size = new System.Drawing.Size(111, 21);
            this.DBLookupComboBox4.TabIndex = 48;
            this.DBLookupComboBox4.Text = "DBLookupComboBox4";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(213, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 5;
            this.label15.Text = "Ед.изм";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(213, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(43, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "Ед.изм";
            // 
            // DBEdit_Amount_2
            // 
            this.DBEdit_Amount_2.Location = new System.Drawing.Point(106, 46);
            this.DBEdit_Amount_2.MaxLength = 400;
            this.DBEdit_Amount_2.Name = "DBEdit_Amount_2";
            this.DBEdit_Amount_2.Size = new System.Drawing.Size(99, 20);
            this.DBEdit_Amount_2.TabIndex = 50;
            this.DBEdit_Amount_2.Text = "DBEdit_Amount_2";
            this.DBEdit_Amount_2.Validating += new System.ComponentModel.CancelEventHandler(this.Amount_Exit);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 74);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(59, 13);
            this.label26.TabIndex = 8;
            this.label26.Text = "Износ в %";
            // 
            // DBEdit_Amount_1
            // 
            this.DBEdit_Amount_1.Location = new System.Drawing.Point(106, 19);
            this.DBEdit_Amount_1.MaxLength = 400;
            this.DBEdit_Amount_1.Name = "DBEdit_Amount_1";
            this.DBEdit_Amount_1.Size = new System.Drawing.Size(99, 20);
            this.DBEdit_Amount_1.TabIndex = 47;
            this.DBEdit_Amount_1.Text = "DBEdit_Amount_1";
            this.DBEdit_Amount_1.Validating += new System.ComponentModel.CancelEventHandler(this.Amount_Exit);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = "Остаточная";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "Пер. - Вост.";
            // 
            // DBEdit_IZ
            // 
            this.DBEdit_IZ.Location = new System.Drawing.Point(106, 71);
            this.DBEdit_IZ.Name = "DBEdit_IZ";
            this.DBEdit_IZ.Size = new System.Drawing.Size(99, 20);
            this.DBEdit_IZ.TabIndex = 53;
            this.DBEdit_IZ.Text = "DBEdit_IZ";
            this.DBEdit_IZ.Validating += new System.ComponentModel.CancelEventHandler(this.tbIZ_Validating);
            // 
            // DBLookupComboBox_Ormsu_Sq_vst
            // 
            this.DBLookupComboBox_Ormsu_Sq_vst.Location = new System.Drawing.Point(855, 38);
            this.DBLookupComboBox_Ormsu_Sq_vst.Name = "DBLookupComboBox_Ormsu_Sq_vst";
            this.DBLookupComboBox_Ormsu_Sq_vst.Size = new System.Drawing.Size(82, 21);
            this.DBLookupComboBox_Ormsu_Sq_vst.TabIndex = 58;
            this.DBLookupComboBox_Ormsu_Sq_vst.TabStop = false;
            this.DBLookupComboBox_Ormsu_Sq_vst.Text = "DBLookupComboBox_Ormsu_Sq_vst";
            this.DBLookupComboBox_Ormsu_Sq_vst.Visible = false;
            // 
            // DBLookupComboBox_Ormsu_Sq_pol
            // 
            this.DBLookupComboBox_Ormsu_Sq_pol.Location = new System.Drawing.Point(854, 12);
            this.DBLookupComboBox_Ormsu_Sq_pol.Name = "DBLookupComboBox_Ormsu_Sq_pol";
            this.DBLookupComboBox_Ormsu_Sq_pol.Size = new System.Drawing.Size(83, 21);
            this.DBLookupComboBox_Ormsu_Sq_pol.TabIndex = 55;
            this.DBLookupComboBox_Ormsu_Sq_pol.TabStop = false;
            this.DBLookupComboBox_Ormsu_Sq_pol.Text = "DBLookupComboBox_Ormsu_Sq_pol";
            this.DBLookupComboBox_Ormsu_Sq_pol.Visible = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(806, 41);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(43, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "Ед.изм";
            this.label23.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(805, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(43, 13);
            this.label22.TabIndex = 7;
            this.label22.Text = "Ед.изм";
            this.label22.Visible = false;
            // 
            // DBEdit_Square_vst
            // 
            this.DBEdit_Square_vst.Location = new System.Drawing.Point(686, 38);
            this.DBEdit_Square_vst.MaxLength = 400;
            this.DBEdit_Square_vst.Name = "DBEdit_Square_vst";
            this.DBEdit_Square_vst.Size = new System.Drawing.Size(113, 20);
            this.DBEdit_Square_vst.TabIndex = 57;
            this.DBEdit_Square_vst.TabStop = false;
            this.DBEdit_Square_vst.Text = "DBEdit_Square_vst";
            this.DBEdit_Square_vst.Visible = false;
            // 
            // DBEdit_Square_pol
            // 
            this.DBEdit_Square_pol.Location = new System.Drawing.Point(686, 12);
            this.DBEdit_Square_pol.MaxLength = 400;
            this.DBEdit_Square_pol.Name = "DBEdit_Square_pol";
            this.DBEdit_Square_pol.Size = new System.Drawing.Size(113, 20);
            this.DBEdit_Square_pol.TabIndex = 54;
            this.DBEdit_Square_pol.TabStop = false;
            this.DBEdit_Square_pol.Text = "DBEdit_Square_pol";
            this.DBEdit_Square_pol.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(610, 41);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(70, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Встроен.-пр.";
            this.label20.Visible = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(610, 15);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 13);
            this.label19.TabIndex = 1;
            this.label19.Text = "Полезная";
            this.label19.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cb_MSU_ID_SQUARE_H);
            this.groupBox7.Controls.Add(this.lb_MSU_ID_SQUARE_H);
            this.groupBox7.Controls.Add(this.tb_ASO_SQUARE_H);
            this.groupBox7.Controls.Add(this.lb_ASO_SQUARE_H);
            this.groupBox7.Controls.Add(this.textBox1);
            this.groupBox7.Controls.Add(this.label49);
            this.groupBox7.Controls.Add(this.lbl_MsuSquareBuilding);
            this.groupBox7.Controls.Add(this.lbl_SquareBuilding);
            this.groupBox7.Controls.Add(this.DBLookupComboBox_Ormsu_Square);
            this.groupBox7.Controls.Add(this.label21);
            this.groupBox7.Controls.Add(this.cb_MsuSquareBuilding);
            this.groupBox7.Controls.Add(this.DBEdit_Square);
            this.groupBox7.Controls.Add(this.tb_SquareBuilding);
            this.groupBox7.Controls.Add(this.label18);
            this.groupBox7.Location = new System.Drawing.Point(5, 428);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(339, 126);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Площадь";
            // 
            // cb_MSU_ID_SQUARE_H
            // 
            this.cb_MSU_ID_SQUARE_H.Location = new System.Drawing.Point(250, 46);
            this.cb_MSU_ID_SQUARE_H.Name = "cb_MSU_ID_SQUARE_H";
            this.cb_MSU_ID_SQUARE_H.Size = new System.Drawing.Size(83, 21);
            this.cb_MSU_ID_SQUARE_H.TabIndex = 43;
            // 
            // lb_MSU_ID_SQUARE_H
            // 
            this.lb_MSU_ID_SQUARE_H.AutoSize = true;
            this.lb_MSU_ID_SQUARE_H.Location = new System.Drawing.Point(202, 48);
            this.lb_MSU_ID_SQUARE_H.Name = "lb_MSU_ID_SQUARE_H";
            this.lb_MSU_ID_SQUARE_H.Size = new System.Drawing.Size(43, 13);
            this.lb_MSU_ID_SQUARE_H.TabIndex = 23;
            this.lb_MSU_ID_SQUARE_H.Text = "Ед.изм";
            // 
            // tb_ASO_SQUARE_H
            // 
            this.tb_ASO_SQUARE_H.Location = new System.Drawing.Point(83, 45);
            this.tb_ASO_SQUARE_H.Name = "tb_ASO_SQUARE_H";
            this.tb_ASO_SQUARE_H.Size = new System.Drawing.Size(113, 20);
            this.tb_ASO_SQUARE_H.TabIndex = 42;
            // 
            // lb_ASO_SQUARE_H
            // 
            this.lb_ASO_SQUARE_H.AutoSize = true;
            this.lb_ASO_SQUARE_H.Location = new System.Drawing.Point(7, 49);
            this.lb_ASO_SQUARE_H.Name = "lb_ASO_SQUARE_H";
            this.lb_ASO_SQUARE_H.Size = new System.Drawing.Size(42, 13);
            this.lb_ASO_SQUARE_H.TabIndex = 21;
            this.lb_ASO_SQUARE_H.Text = "Жилая";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(149, 97);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(47, 20);
            this.textBox1.TabIndex = 46;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(8, 100);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(136, 13);
            this.label49.TabIndex = 19;
            this.label49.Text = "Коэффициент застройки ";
            // 
            // lbl_MsuSquareBuilding
            // 
            this.lbl_MsuSquareBuilding.AutoSize = true;
            this.lbl_MsuSquareBuilding.Location = new System.Drawing.Point(202, 77);
            this.lbl_MsuSquareBuilding.Name = "lbl_MsuSquareBuilding";
            this.lbl_MsuSquareBuilding.Size = new System.Drawing.Size(43, 13);
            this.lbl_MsuSquareBuilding.TabIndex = 18;
            this.lbl_MsuSquareBuilding.Text = "Ед.изм";
            // 
            // lbl_SquareBuilding
            // 
            this.lbl_SquareBuilding.AutoSize = true;
            this.lbl_SquareBuilding.Location = new System.Drawing.Point(7, 74);
            this.lbl_SquareBuilding.Name = "lbl_SquareBuilding";
            this.lbl_SquareBuilding.Size = new System.Drawing.Size(61, 13);
            this.lbl_SquareBuilding.TabIndex = 17;
            this.lbl_SquareBuilding.Text = "Застройки";
            // 
            // DBLookupComboBox_Ormsu_Square
            // 
            this.DBLookupComboBox_Ormsu_Square.ItemHeight = 13;
            this.DBLookupComboBox_Ormsu_Square.Location = new System.Drawing.Point(250, 19);
            this.DBLookupComboBox_Ormsu_Square.Name = "DBLookupComboBox_Ormsu_Square";
            this.DBLookupComboBox_Ormsu_Square.Size = new System.Drawing.Size(83, 21);
            this.DBLookupComboBox_Ormsu_Square.TabIndex = 41;
            this.DBLookupComboBox_Ormsu_Square.Text = "DBLookupComboBox_Ormsu_Square";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(202, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(43, 13);
            this.label21.TabIndex = 6;
            this.label21.Text = "Ед.изм";
            // 
            // cb_MsuSquareBuilding
            // 
            this.cb_MsuSquareBuilding.Location = new System.Drawing.Point(250, 73);
            this.cb_MsuSquareBuilding.Name = "cb_MsuSquareBuilding";
            this.cb_MsuSquareBuilding.Size = new System.Drawing.Size(82, 21);
            this.cb_MsuSquareBuilding.TabIndex = 45;
            this.cb_MsuSquareBuilding.EnabledChanged += new System.EventHandler(this.cb_EnabledChanged);
            // 
            // DBEdit_Square
            // 
            this.DBEdit_Square.Location = new System.Drawing.Point(83, 19);
            this.DBEdit_Square.MaxLength = 400;
            this.DBEdit_Square.Name = "DBEdit_Square";
            this.DBEdit_Square.Size = new System.Drawing.Size(113, 20);
            this.DBEdit_Square.TabIndex = 40;
            this.DBEdit_Square.Text = "DBEdit_Square";
            this.DBEdit_Square.Validating += new System.ComponentModel.CancelEventHandler(this.tbBuild_Validating);
            // 
            // tb_SquareBuilding
            // 
            this.tb_SquareBuilding.Location = new System.Drawing.Point(83, 71);
            this.tb_SquareBuilding.Name = "tb_SquareBuilding";
            this.tb_SquareBuilding.Size = new System.Drawing.Size(113, 20);
            this.tb_SquareBuilding.TabIndex = 44;
            this.tb_SquareBuilding.EnabledChanged += new System.EventHandler(this.tb_EnabledChanged);
            this.tb_SquareBuilding.Validating += new System.ComponentModel.CancelEventHandler(this.tbBuild_Validating);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 13);
            this.label18.TabIndex = 0;
            this.label18.Text = "Общая";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label32);
            this.groupBox9.Controls.Add(this.label31);
            this.groupBox9.Controls.Add(this.label30);
            this.groupBox9.Controls.Add(this.DBEdit_F);
            this.groupBox9.Controls.Add(this.DBEdit_N);
            this.groupBox9.Controls.Add(this.DBEdit_M);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.DBEdit_PR);
            this.groupBox9.Controls.Add(this.DBEdit_OB);
            this.groupBox9.Controls.Add(this.DBEdit_Kolvo);
            this.groupBox9.Controls.Add(this.DBEdit_K);
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.DBEdit_ET);
            this.groupBox9.Controls.Add(this.label24);
            this.groupBox9.Location = new System.Drawing.Point(9, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(900, 96);
            this.groupBox9.TabIndex = 10;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Инженерные характеристики";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(7, 48);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(66, 13);
            this.label32.TabIndex = 17;
            this.label32.Text = "Фундамент";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(561, 45);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(158, 13);
            this.label31.TabIndex = 16;
            this.label31.Text = "Используется по назначению";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(213, 48);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(113, 13);
            this.label30.TabIndex = 15;
            this.label30.Text = "Материал постройки";
            // 
            // DBEdit_F
            // 
            this.DBEdit_F.Location = new System.Drawing.Point(79, 42);
            this.DBEdit_F.MaxLength = 400;
            this.DBEdit_F.Name = "DBEdit_F";
            this.DBEdit_F.Size = new System.Drawing.Size(113, 20);
            this.DBEdit_F.TabIndex = 66;
            this.DBEdit_F.Text = "DBEdit_F";
            // 
            // DBEdit_N
            // 
            this.DBEdit_N.Location = new System.Drawing.Point(725, 42);
            this.DBEdit_N.MaxLength = 400;
            this.DBEdit_N.Name = "DBEdit_N";
            this.DBEdit_N.Size = new System.Drawing.Size(165, 20);
            this.DBEdit_N.TabIndex = 65;
            this.DBEdit_N.Text = "DBEdit_N";
            // 
            // DBEdit_M
            // 
            this.DBEdit_M.Location = new System.Drawing.Point(332, 41);
            this.DBEdit_M.MaxLength = 400;
            this.DBEdit_M.Name = "DBEdit_M";
            this.DBEdit_M.Size = new System.Drawing.Size(223, 20);
            this.DBEdit_M.TabIndex = 64;
            this.DBEdit_M.Text = "DBEdit_M";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(213, 74);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(101, 13);
            this.label29.TabIndex = 11;
            this.label29.Text = "Протяженность, м";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(7, 74);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(62, 13);
            this.label28.TabIndex = 10;
            this.label28.Text = "Объем, м3";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(213, 19);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(85, 13);
            this.label27.TabIndex = 9;
            this.label27.Text = "Количество, шт";
            // 
            // DBEdit_PR
            // 
            this.DBEdit_PR.Location = new System.Drawing.Point(332, 68);
            this.DBEdit_PR.MaxLength = 400;
            this.DBEdit_PR.Name = "DBEdit_PR";
            this.DBEdit_PR.Size = new System.Drawing.Size(223, 20);
            this.DBEdit_PR.TabIndex = 62;
            this.DBEdit_PR.Text = "DBEdit_PR";
            // 
            // DBEdit_OB
            // 
            this.DBEdit_OB.Location = new System.Drawing.Point(79, 68);
            this.DBEdit_OB.MaxLength = 400;
            this.DBEdit_OB.Name = "DBEdit_OB";
            this.DBEdit_OB.Size = new System.Drawing.Size(113, 20);
            this.DBEdit_OB.TabIndex = 61;
            this.DBEdit_OB.Text = "DBEdit_OB";
            // 
            // DBEdit_Kolvo
            // 
            this.DBEdit_Kolvo.Location = new System.Drawing.Point(332, 15);
            this.DBEdit_Kolvo.MaxLength = 400;
            this.DBEdit_Kolvo.Name = "DBEdit_Kolvo";
            this.DBEdit_Kolvo.Size = new System.Drawing.Size(223, 20);
            this.DBEdit_Kolvo.TabIndex = 60;
            this.DBEdit_Kolvo.Text = "DBEdit_Kolvo";
            // 
            // DBEdit_K
            // 
            this.DBEdit_K.Location = new System.Drawing.Point(725, 19);
            this.DBEdit_K.MaxLength = 400;
            this.DBEdit_K.Name = "DBEdit_K";
            this.DBEdit_K.Size = new System.Drawing.Size(165, 20);
            this.DBEdit_K.TabIndex = 63;
            this.DBEdit_K.Text = "DBEdit_K";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(561, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(121, 13);
            this.label25.TabIndex = 2;
            this.label25.Text = "Группа капитальности";
            // 
            // DBEdit_ET
            // 
            this.DBEdit_ET.Location = new System.Drawing.Point(79, 16);
            this.DBEdit_ET.MaxLength = 400;
            this.DBEdit_ET.Name = "DBEdit_ET";
            this.DBEdit_ET.Size = new System.Drawing.Size(113, 20);
            this.DBEdit_ET.TabIndex = 59;
            this.DBEdit_ET.Text = "DBEdit_ET";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62, 13);
            this.label24.TabIndex = 0;
            this.label24.Text = "Этажность";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(855, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 27);
            this.btnClose.TabIndex = 73;
            this.btnClose.Text = "Закрыть";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label39);
            this.groupBox5.Controls.Add(this.label38);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.lbl_PartOther);
            this.groupBox5.Controls.Add(this.DBDateEdit_Pass);
            this.groupBox5.Controls.Add(this.CheckBox_Pass);
            this.groupBox5.Controls.Add(this.DBEdit_PassSub);
            this.groupBox5.Controls.Add(this.DBEdit_Pass_Num);
            this.groupBox5.Controls.Add(this.lbl_Part);
            this.groupBox5.Controls.Add(this.lbl_ParentCadastreCode);
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Location = new System.Drawing.Point(5, 379);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(955, 43);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Технический паспорт";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(322, 21);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(40, 13);
            this.label39.TabIndex = 27;
            this.label39.Text = "Выдан";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(163, 21);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(18, 13);
            this.label38.TabIndex = 26;
            this.label38.Text = "№";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(47, 20);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(18, 13);
            this.label37.TabIndex = 25;
            this.label37.Text = "от";
            // 
            // lbl_PartOther
            // 
            this.lbl_PartOther.AutoSize = true;
            this.lbl_PartOther.Location = new System.Drawing.Point(766, 21);
            this.lbl_PartOther.Name = "lbl_PartOther";
            this.lbl_PartOther.Size = new System.Drawing.Size(148, 13);
            this.lbl_PartOther.TabIndex = 17;
            this.lbl_PartOther.Text = "Прочие дольщики с долями";
            this.lbl_PartOther.Visible = false;
            // 
            // DBDateEdit_Pass
            // 
            this.DBDateEdit_Pass.Location = new System.Drawing.Point(73, 17);
            this.DBDateEdit_Pass.Mask = "00/00/0000";
            this.DBDateEdit_Pass.Name = "DBDateEdit_Pass";
            this.DBDateEdit_Pass.Size = new System.Drawing.Size(62, 20);
            this.DBDateEdit_Pass.TabIndex = 23;
            this.DBDateEdit_Pass.ValidatingType = typeof(System.DateTime);
            this.DBDateEdit_Pass.Validating += new System.ComponentModel.CancelEventHandler(this.mtbPassDate_Validating);
            // 
            // CheckBox_Pass
            // 
            this.CheckBox_Pass.AutoSize = true;
            this.CheckBox_Pass.Location = new System.Drawing.Point(10, 20);
            this.CheckBox_Pass.Name = "CheckBox_Pass";
            this.CheckBox_Pass.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_Pass.TabIndex = 22;
            this.CheckBox_Pass.UseVisualStyleBackColor = true;
            this.CheckBox_Pass.Click += new System.EventHandler(this.chbPass_Click);
            // 
            // DBEdit_PassSub
            // 
            this.DBEdit_PassSub.Location = new System.Drawing.Point(370, 18);
            this.DBEdit_PassSub.MaxLength = 400;
            this.DBEdit_PassSub.Name = "DBEdit_PassSub";
            this.DBEdit_PassSub.Size = new System.Drawing.Size(200, 20);
            this.DBEdit_PassSub.TabIndex = 25;
            this.DBEdit_PassSub.Text = "DBEdit_PassSub";
            // 
            // lbl_Part
            // 
            this.lbl_Part.AutoSize = true;
            this.lbl_Part.Location = new System.Drawing.Point(784, 20);
            this.lbl_Part.Name = "lbl_Part";
            this.lbl_Part.Size = new System.Drawing.Size(125, 13);
            this.lbl_Part.TabIndex = 16;
            this.lbl_Part.Text = "Доля в собственности ";
            this.lbl_Part.Visible = false;
            // 
            // lbl_ParentCadastreCode
            // 
            this.lbl_ParentCadastreCode.AutoSize = true;
            this.lbl_ParentCadastreCode.Location = new System.Drawing.Point(659, 18);
            this.lbl_ParentCadastreCode.Name = "lbl_ParentCadastreCode";
            this.lbl_ParentCadastreCode.Size = new System.Drawing.Size(231, 13);
            this.lbl_ParentCadastreCode.TabIndex = 12;
            this.lbl_ParentCadastreCode.Text = "Кадастровый номер родительского участка";
            this.lbl_ParentCadastreCode.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(752, 21);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(157, 13);
            this.label48.TabIndex = 2;
            this.label48.Text = "Разрешенное использование";
            this.label48.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chb_WithoutCadNum);
            this.groupBox3.Controls.Add(this.DBEdit_CADASTRE_CODE);
            this.groupBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.groupBox3.Location = new System.Drawing.Point(5, 330);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(339, 43);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Кадастровый номер";
            // 
            // chb_WithoutCadNum
            // 
            this.chb_WithoutCadNum.AutoSize = true;
            this.chb_WithoutCadNum.Location = new System.Drawing.Point(175, 15);
            this.chb_WithoutCadNum.Name = "chb_WithoutCadNum";
            this.chb_WithoutCadNum.Size = new System.Drawing.Size(140, 17);
            this.chb_WithoutCadNum.TabIndex = 44;
            this.chb_WithoutCadNum.Text = "Кад. ном.  отсутствует";
            this.chb_WithoutCadNum.UseVisualStyleBackColor = true;
            // 
            // DBEdit_CADASTRE_CODE
            // 
            this.DBEdit_CADASTRE_CODE.Location = new System.Drawing.Point(8, 13);
            this.DBEdit_CADASTRE_CODE.Name = "DBEdit_CADASTRE_CODE";
            this.DBEdit_CADASTRE_CODE.Size = new System.Drawing.Size(160, 20);
            this.DBEdit_CADASTRE_CODE.TabIndex = 17;
            this.DBEdit_CADASTRE_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbCadastreCode_KeyDown);
            this.DBEdit_CADASTRE_CODE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCadastreCode_KeyPress);
            this.DBEdit_CADASTRE_CODE.Validating += new System.ComponentModel.CancelEventHandler(this.tbCadastreCode_Validating);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.CheckBox_SV);
            this.groupBox2.Controls.Add(this.linkLabel2);
            this.groupBox2.Controls.Add(this.DBDateEdit_SV_DATE);
            this.groupBox2.Controls.Add(this.DBDateEdit_SV_DATE_RT);
            this.groupBox2.Controls.Add(this.DBEdit_SV_SUB_RT);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.linkLabel1);
            this.groupBox2.Controls.Add(this.DBEdit_SV_SUB);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.CheckBox_SV_RT);
            this.groupBox2.Controls.Add(this.DBEdit_SV_CODE_RT);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.label47);
            this.groupBox2.Controls.Add(this.DBEdit_SV_CODE);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.DBLookupComboBox_status);
            this.groupBox2.Controls.Add(this.DBEdit_SV_SER_RT);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.DBEdit_SV_SER);
            this.groupBox2.Controls.Add(this.label46);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.DBLookupComboBox_status_RT);
            this.groupBox2.Location = new System.Drawing.Point(5, 244);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(955, 80);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Свидетельство/выписка о зарегистрированном праве";
            // 
            // CheckBox_SV
            // 
            this.CheckBox_SV.AutoSize = true;
            this.CheckBox_SV.Location = new System.Drawing.Point(11, 19);
            this.CheckBox_SV.Name = "CheckBox_SV";
            this.CheckBox_SV.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_SV.TabIndex = 26;
            this.CheckBox_SV.UseVisualStyleBackColor = true;
            this.CheckBox_SV.CheckedChanged += new System.EventHandler(this.chbSV_CheckedChanged);
            this.CheckBox_SV.EnabledChanged += new System.EventHandler(this.chbSV_EnabledChanged);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(133)))));
            this.linkLabel2.LinkArea = new System.Windows.Forms.LinkArea(33, 8);
            this.linkLabel2.Location = new System.Drawing.Point(707, 46);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(197, 30);
            this.linkLabel2.TabIndex = 39;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Присоединить Выгрузить Очистить\r\nДокумент";
            this.linkLabel2.UseCompatibleTextRendering = true;
            // 
            // DBDateEdit_SV_DATE
            // 
            this.DBDateEdit_SV_DATE.Enabled = false;
            this.DBDateEdit_SV_DATE.Location = new System.Drawing.Point(198, 16);
            this.DBDateEdit_SV_DATE.Mask = "00/00/0000";
            this.DBDateEdit_SV_DATE.Name = "DBDateEdit_SV_DATE";
            this.DBDateEdit_SV_DATE.Size = new System.Drawing.Size(62, 20);
            this.DBDateEdit_SV_DATE.TabIndex = 28;
            this.DBDateEdit_SV_DATE.ValidatingType = typeof(System.DateTime);
            this.DBDateEdit_SV_DATE.EnabledChanged += new System.EventHandler(this.mtbSVDate_EnabledChanged);
            this.DBDateEdit_SV_DATE.Validating += new System.ComponentModel.CancelEventHandler(this.mtbSVDate_Validating);
            // 
            // DBDateEdit_SV_DATE_RT
            // 
            this.DBDateEdit_SV_DATE_RT.Enabled = false;
            this.DBDateEdit_SV_DATE_RT.Location = new System.Drawing.Point(198, 43);
            this.DBDateEdit_SV_DATE_RT.Mask = "00/00/0000";
            this.DBDateEdit_SV_DATE_RT.Name = "DBDateEdit_SV_DATE_RT";
            this.DBDateEdit_SV_DATE_RT.Size = new System.Drawing.Size(62, 20);
            this.DBDateEdit_SV_DATE_RT.TabIndex = 35;
            this.DBDateEdit_SV_DATE_RT.ValidatingType = typeof(System.DateTime);
            this.DBDateEdit_SV_DATE_RT.EnabledChanged += new System.EventHandler(this.mtbSVDateRT_EnabledChanged);
            this.DBDateEdit_SV_DATE_RT.Validating += new System.ComponentModel.CancelEventHandler(this.mtbSVDateRT_Validating);
            // 
            // DBEdit_SV_SUB_RT
            // 
            this.DBEdit_SV_SUB_RT.Enabled = false;
            this.DBEdit_SV_SUB_RT.Location = new System.Drawing.Point(516, 43);
            this.DBEdit_SV_SUB_RT.MaxLength = 400;
            this.DBEdit_SV_SUB_RT.Name = "DBEdit_SV_SUB_RT";
            this.DBEdit_SV_SUB_RT.Size = new System.Drawing.Size(167, 20);
            this.DBEdit_SV_SUB_RT.TabIndex = 38;
            this.DBEdit_SV_SUB_RT.Text = "DBEdit_SV_SUB_RT";
            this.DBEdit_SV_SUB_RT.EnabledChanged += new System.EventHandler(this.tb_SV_RT_EnabledChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(174, 19);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(18, 13);
            this.label40.TabIndex = 14;
            this.label40.Text = "от";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.DisabledLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(133)))));
            this.linkLabel1.LinkArea = new System.Windows.Forms.LinkArea(33, 8);
            this.linkLabel1.Location = new System.Drawing.Point(707, 16);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(197, 30);
            this.linkLabel1.TabIndex = 32;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Присоединить Выгрузить Очистить\r\nДокумент";
            this.linkLabel1.UseCompatibleTextRendering = true;
            // 
            // DBEdit_SV_SUB
            // 
            this.DBEdit_SV_SUB.Enabled = false;
            this.DBEdit_SV_SUB.Location = new System.Drawing.Point(516, 16);
            this.DBEdit_SV_SUB.MaxLength = 400;
            this.DBEdit_SV_SUB.Name = "DBEdit_SV_SUB";
            this.DBEdit_SV_SUB.Size = new System.Drawing.Size(167, 20);
            this.DBEdit_SV_SUB.TabIndex = 31;
            this.DBEdit_SV_SUB.Text = "DBEdit_SV_SUB";
            this.DBEdit_SV_SUB.EnabledChanged += new System.EventHandler(this.tb_SV_RT_EnabledChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(174, 46);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(18, 13);
            this.label41.TabIndex = 15;
            this.label41.Text = "от";
            // 
            // CheckBox_SV_RT
            // 
            this.CheckBox_SV_RT.AutoSize = true;
            this.CheckBox_SV_RT.Location = new System.Drawing.Point(10, 46);
            this.CheckBox_SV_RT.Name = "CheckBox_SV_RT";
            this.CheckBox_SV_RT.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_SV_RT.TabIndex = 33;
            this.CheckBox_SV_RT.UseVisualStyleBackColor = true;
            this.CheckBox_SV_RT.CheckedChanged += new System.EventHandler(this.chb_RT_CheckedChanged);
            this.CheckBox_SV_RT.EnabledChanged += new System.EventHandler(this.chb_SV_RT_EnabledChanged);
            // 
            // DBEdit_SV_CODE_RT
            // 
            this.DBEdit_SV_CODE_RT.Enabled = false;
            this.DBEdit_SV_CODE_RT.Location = new System.Drawing.Point(401, 43);
            this.DBEdit_SV_CODE_RT.MaxLength = 400;
            this.DBEdit_SV_CODE_RT.Name = "DBEdit_SV_CODE_RT";
            this.DBEdit_SV_CODE_RT.Size = new System.Drawing.Size(62, 20);
            this.DBEdit_SV_CODE_RT.TabIndex = 37;
            this.DBEdit_SV_CODE_RT.Text = "DBEdit_SV_CODE_RT";
            this.DBEdit_SV_CODE_RT.EnabledChanged += new System.EventHandler(this.tb_SV_RT_EnabledChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(266, 19);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(38, 13);
            this.label42.TabIndex = 16;
            this.label42.Text = "Серия";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(470, 46);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(40, 13);
            this.label47.TabIndex = 21;
            this.label47.Text = "Выдан";
            // 
            // DBEdit_SV_CODE
            // 
            this.DBEdit_SV_CODE.Enabled = false;
            this.DBEdit_SV_CODE.Location = new System.Drawing.Point(402, 16);
            this.DBEdit_SV_CODE.MaxLength = 400;
            this.DBEdit_SV_CODE.Name = "DBEdit_SV_CODE";
            this.DBEdit_SV_CODE.Size = new System.Drawing.Size(62, 20);
            this.DBEdit_SV_CODE.TabIndex = 30;
            this.DBEdit_SV_CODE.Text = "DBEdit_SV_CODE";
            this.DBEdit_SV_CODE.EnabledChanged += new System.EventHandler(this.tb_SV_RT_EnabledChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(266, 46);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(38, 13);
            this.label43.TabIndex = 17;
            this.label43.Text = "Серия";
            // 
            // DBLookupComboBox_status
            // 
            this.DBLookupComboBox_status.Enabled = false;
            this.DBLookupComboBox_status.ItemHeight = 13;
            this.DBLookupComboBox_status.Location = new System.Drawing.Point(47, 16);
            this.DBLookupComboBox_status.Name = "DBLookupComboBox_status";
            this.DBLookupComboBox_status.Size = new System.Drawing.Size(121, 21);
            this.DBLookupComboBox_status.TabIndex = 27;
            this.DBLookupComboBox_status.Text = "DBLookupComboBox_status";
            this.DBLookupComboBox_status.EnabledChanged += new System.EventHandler(this.cbSstatus_EnabledChanged);
            // 
            // DBEdit_SV_SER_RT
            // 
            this.DBEdit_SV_SER_RT.Enabled = false;
            this.DBEdit_SV_SER_RT.Location = new System.Drawing.Point(310, 43);
            this.DBEdit_SV_SER_RT.MaxLength = 400;
            this.DBEdit_SV_SER_RT.Name = "DBEdit_SV_SER_RT";
            this.DBEdit_SV_SER_RT.Size = new System.Drawing.Size(62, 20);
            this.DBEdit_SV_SER_RT.TabIndex = 36;
            this.DBEdit_SV_SER_RT.Text = "DBEdit_SV_SER_RT";
            this.DBEdit_SV_SER_RT.EnabledChanged += new System.EventHandler(this.tb_SV_RT_EnabledChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(378, 19);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(18, 13);
            this.label44.TabIndex = 18;
            this.label44.Text = "№";
            // 
            // DBEdit_SV_SER
            // 
            this.DBEdit_SV_SER.Enabled = false;
            this.DBEdit_SV_SER.Location = new System.Drawing.Point(310, 16);
            this.DBEdit_SV_SER.MaxLength = 400;
            this.DBEdit_SV_SER.Name = "DBEdit_SV_SER";
            this.DBEdit_SV_SER.Size = new System.Drawing.Size(62, 20);
            this.DBEdit_SV_SER.TabIndex = 29;
            this.DBEdit_SV_SER.Text = "DBEdit_SV_SER";
            this.DBEdit_SV_SER.EnabledChanged += new System.EventHandler(this.tb_SV_RT_EnabledChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(470, 19);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(40, 13);
            this.label46.TabIndex = 20;
            this.label46.Text = "Выдан";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(378, 46);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(18, 13);
            this.label45.TabIndex = 19;
            this.label45.Text = "№";
            // 
            // DBLookupComboBox_status_RT
            // 
            this.DBLookupComboBox_status_RT.Enabled = false;
            this.DBLookupComboBox_status_RT.ItemHeight = 13;
            this.DBLookupComboBox_status_RT.Location = new System.Drawing.Point(47, 43);
            this.DBLookupComboBox_status_RT.Name = "DBLookupComboBox_status_RT";
            this.DBLookupComboBox_status_RT.Size = new System.Drawing.Size(121, 21);
            this.DBLookupComboBox_status_RT.TabIndex = 34;
            this.DBLookupComboBox_status_RT.Text = "DBLookupComboBox_status_RT";
            this.DBLookupComboBox_status_RT.EnabledChanged += new System.EventHandler(this.cbStatusRT_EnabledChanged);
            // 
            // cb_CPAPR_ID
            // 
            this.cb_CPAPR_ID.FormattingEnabled = true;
            this.cb_CPAPR_ID.Location = new System.Drawing.Point(77, 40);
            this.cb_CPAPR_ID.Name = "cb_CPAPR_ID";
            this.cb_CPAPR_ID.Size = new System.Drawing.Size(829, 21);
            this.cb_CPAPR_ID.TabIndex = 40;
            this.cb_CPAPR_ID.Text = "CPAPR_ID";
            // 
            // lblCPAPR_ID
            // 
            this.lblCPAPR_ID.AutoSize = true;
            this.lblCPAPR_ID.Location = new System.Drawing.Point(3, 43);
            this.lblCPAPR_ID.Name = "lblCPAPR_ID";
            this.lblCPAPR_ID.Size = new System.Drawing.Size(68, 13);
            this.lblCPAPR_ID.TabIndex = 39;
            this.lblCPAPR_ID.Text = "Назначение";
            // 
            // lblCPABR_ID
            // 
            this.lblCPABR_ID.AutoSize = true;
            this.lblCPABR_ID.Location = new System.Drawing.Point(201, 12);
            this.lblCPABR_ID.Name = "lblCPABR_ID";
            this.lblCPABR_ID.Size = new System.Drawing.Size(40, 13);
            this.lblCPABR_ID.TabIndex = 37;
            this.lblCPABR_ID.Text = "Марка";
            // 
            // label33
            // 
            this.label33.AutoEllipsis = true;
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 64);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(184, 26);
            this.label33.TabIndex = 5;
            this.label33.Text = "Др.данные (№двигателя,№кузова,\r\nцвет,мощность,рабочий объем)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(584, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(25, 13);
            this.label10.TabIndex = 4;
            this.label10.Text = "VIN";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(3, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "Госномер";
            // 
            // DBEdit_AVTO
            // 
            this.DBEdit_AVTO.Location = new System.Drawing.Point(194, 70);
            this.DBEdit_AVTO.MaxLength = 400;
            this.DBEdit_AVTO.Name = "DBEdit_AVTO";
            this.DBEdit_AVTO.Size = new System.Drawing.Size(711, 20);
            this.DBEdit_AVTO.TabIndex = 16;
            this.DBEdit_AVTO.Text = "DBEdit_AVTO";
            // 
            // DBEdit_VIN
            // 
            this.DBEdit_VIN.Location = new System.Drawing.Point(615, 9);
            this.DBEdit_VIN.MaxLength = 400;
            this.DBEdit_VIN.Name = "DBEdit_VIN";
            this.DBEdit_VIN.Size = new System.Drawing.Size(146, 20);
            this.DBEdit_VIN.TabIndex = 15;
            this.DBEdit_VIN.Text = "DBEdit_VIN";
            // 
            // DBEdit_GOS
            // 
            this.DBEdit_GOS.Location = new System.Drawing.Point(77, 9);
            this.DBEdit_GOS.MaxLength = 400;
            this.DBEdit_GOS.Name = "DBEdit_GOS";
            this.DBEdit_GOS.Size = new System.Drawing.Size(115, 20);
            this.DBEdit_GOS.TabIndex = 14;
            this.DBEdit_GOS.Text = "DBEdit_GOS";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label36);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.label34);
            this.groupBox4.Controls.Add(this.DBDateEdit_CAD);
            this.groupBox4.Controls.Add(this.DBEdit_CadSub);
            this.groupBox4.Controls.Add(this.CheckBox_Cad);
            this.groupBox4.Controls.Add(this.DBEdit_CAD);
            this.groupBox4.Location = new System.Drawing.Point(350, 330);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(610, 43);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Кадастровый паспорт";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(133, 16);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(40, 13);
            this.label36.TabIndex = 7;
            this.label36.Text = "Выдан";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(397, 17);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(18, 13);
            this.label35.TabIndex = 6;
            this.label35.Text = "№";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(27, 16);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(18, 13);
            this.label34.TabIndex = 5;
            this.label34.Text = "от";
            // 
            // DBDateEdit_CAD
            // 
            this.DBDateEdit_CAD.Location = new System.Drawing.Point(55, 13);
            this.DBDateEdit_CAD.Mask = "00/00/0000";
            this.DBDateEdit_CAD.Name = "DBDateEdit_CAD";
            this.DBDateEdit_CAD.Size = new System.Drawing.Size(62, 20);
            this.DBDateEdit_CAD.TabIndex = 19;
            this.DBDateEdit_CAD.ValidatingType = typeof(System.DateTime);
            this.DBDateEdit_CAD.Validating += new System.ComponentModel.CancelEventHandler(this.mtbCad_Validating);
            // 
            // DBEdit_CadSub
            // 
            this.DBEdit_CadSub.Location = new System.Drawing.Point(181, 13);
            this.DBEdit_CadSub.MaxLength = 400;
            this.DBEdit_CadSub.Name = "DBEdit_CadSub";
            this.DBEdit_CadSub.Size = new System.Drawing.Size(200, 20);
            this.DBEdit_CadSub.TabIndex = 20;
            this.DBEdit_CadSub.Text = "DBEdit_CadSub";
            // 
            // CheckBox_Cad
            // 
            this.CheckBox_Cad.AutoSize = true;
            this.CheckBox_Cad.Location = new System.Drawing.Point(6, 16);
            this.CheckBox_Cad.Name = "CheckBox_Cad";
            this.CheckBox_Cad.Size = new System.Drawing.Size(15, 14);
            this.CheckBox_Cad.TabIndex = 18;
            this.CheckBox_Cad.UseVisualStyleBackColor = true;
            // 
            // DBEdit_CAD
            // 
            this.DBEdit_CAD.Location = new System.Drawing.Point(421, 14);
            this.DBEdit_CAD.MaxLength = 400;
            this.DBEdit_CAD.Name = "DBEdit_CAD";
            this.DBEdit_CAD.Size = new System.Drawing.Size(100, 20);
            this.DBEdit_CAD.TabIndex = 21;
            this.DBEdit_CAD.Text = "DBEdit_CAD";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(774, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 27);
            this.btnAdd.TabIndex = 72;
            this.btnAdd.Text = "Применить";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            this.errorProvider.RightToLeft = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblOKOFPeriod);
            this.tabPage2.Controls.Add(this.lblOKOF);
            this.tabPage2.Controls.Add(this.DBLookupComboBox_Ormsu_Sq_vst);
            this.tabPage2.Controls.Add(this.tbUsePeriod);
            this.tabPage2.Controls.Add(this.cbOKOF);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.DBLookupComboBox_Ormsu_Sq_pol);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.DBEdit_Square_pol);
            this.tabPage2.Controls.Add(this.DBEdit_Square_vst);
            this.tabPage2.Controls.Add(this.label22);
            this.tabPage2.Controls.Add(this.label23);
            // No icon alignment on the tab page: no error is set on it, and under Mono the setting puts an
            // error window into the TabControl, which accepts only tab pages.
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(947, 109);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Группы ОКОФ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblOKOFPeriod
            // 
            this.lblOKOFPeriod.AutoSize = true;
            this.lblOKOFPeriod.Location = new System.Drawing.Point(19, 55);
            this.lblOKOFPeriod.Name = "lblOKOFPeriod";
            this.lblOKOFPeriod.Size = new System.Drawing.Size(260, 13);
            this.lblOKOFPeriod.TabIndex = 39;
            this.lblOKOFPeriod.Text = "Срок полезного использования по объекту (мес.)";
            // 
            // lblOKOF
            // 
            this.lblOKOF.AutoSize = true;
            this.lblOKOF.Location = new System.Drawing.Point(19, 15);
            this.lblOKOF.Name = "lblOKOF";
            this.lblOKOF.Size = new System.Drawing.Size(209, 13);
            this.lblOKOF.TabIndex = 38;
            this.lblOKOF.Text = "Группы ОКОФ (виды основных фондов)";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.chb_InfImposition);
            this.groupBox10.Controls.Add(this.tb_SbjSurveying);
            this.groupBox10.Controls.Add(this.tb_PartOther);
            this.groupBox10.Controls.Add(this.mtb_SurveyingDate);
            this.groupBox10.Controls.Add(this.lbl_SbjSurveying);
            this.groupBox10.Controls.Add(this.chb_InfSurveying);
            this.groupBox10.Controls.Add(this.lbl_SurveyingDate);
            this.groupBox10.Controls.Add(this.lbl_MsuAmountCadastere);
            this.groupBox10.Controls.Add(this.lbl_AmountCadastere);
            this.groupBox10.Controls.Add(this.tb_Part);
            this.groupBox10.Controls.Add(this.cb_MsuAmountCadastere);
            this.groupBox10.Controls.Add(this.tb_AmountCadastere);
            this.groupBox10.Controls.Add(this.tb_ParentCadastreCode);
            this.groupBox10.Controls.Add(this.DBLookupALLOW_USE);
            this.groupBox10.Controls.Add(this.label4);
            this.groupBox10.Controls.Add(this.DBLookupCategory);
            this.groupBox10.Location = new System.Drawing.Point(6, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(899, 100);
            this.groupBox10.TabIndex = 19;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Земельные характеристики";
            // 
            // chb_InfImposition
            // 
            this.chb_InfImposition.AutoSize = true;
            this.chb_InfImposition.Location = new System.Drawing.Point(9, 54);
            this.chb_InfImposition.Name = "chb_InfImposition";
            this.chb_InfImposition.Size = new System.Drawing.Size(128, 17);
            this.chb_InfImposition.TabIndex = 70;
            this.chb_InfImposition.Text = "Наличие наложений";
            this.chb_InfImposition.UseVisualStyleBackColor = true;
            // 
            // tb_SbjSurveying
            // 
            this.tb_SbjSurveying.Location = new System.Drawing.Point(522, 75);
            this.tb_SbjSurveying.MaxLength = 255;
            this.tb_SbjSurveying.Name = "tb_SbjSurveying";
            this.tb_SbjSurveying.Size = new System.Drawing.Size(129, 20);
            this.tb_SbjSurveying.TabIndex = 68;
            this.tb_SbjSurveying.EnabledChanged += new System.EventHandler(this.tb_EnabledChanged);
            // 
            // tb_PartOther
            // 
            this.tb_PartOther.Location = new System.Drawing.Point(826, 74);
            this.tb_PartOther.Name = "tb_PartOther";
            this.tb_PartOther.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_PartOther.Size = new System.Drawing.Size(65, 20);
            this.tb_PartOther.TabIndex = 69;
            this.tb_PartOther.Visible = false;
            // 
            // mtb_SurveyingDate
            // 
            this.mtb_SurveyingDate.Enabled = false;
            this.mtb_SurveyingDate.Location = new System.Drawing.Point(302, 76);
            this.mtb_SurveyingDate.Mask = "00/00/0000";
            this.mtb_SurveyingDate.Name = "mtb_SurveyingDate";
            this.mtb_SurveyingDate.Size = new System.Drawing.Size(77, 20);
            this.mtb_SurveyingDate.TabIndex = 67;
            this.mtb_SurveyingDate.EnabledChanged += new System.EventHandler(this.mtb_SurveyingDate_EnabledChanged);
            this.mtb_SurveyingDate.Validating += new System.ComponentModel.CancelEventHandler(this.mtb_SurveyingDate_Validating);
            // 
            // lbl_SbjSurveying
            // 
            this.lbl_SbjSurveying.AutoSize = true;
            this.lbl_SbjSurveying.Location = new System.Drawing.Point(385, 79);
            this.lbl_SbjSurveying.Name = "lbl_SbjSurveying";
            this.lbl_SbjSurveying.Size = new System.Drawing.Size(122, 13);
            this.lbl_SbjSurveying.TabIndex = 2;
            this.lbl_SbjSurveying.Text = "Межевая организация";
            // 
            // chb_InfSurveying
            // 
            this.chb_InfSurveying.AutoSize = true;
            this.chb_InfSurveying.Location = new System.Drawing.Point(9, 77);
            this.chb_InfSurveying.Name = "chb_InfSurveying";
            this.chb_InfSurveying.Size = new System.Drawing.Size(130, 17);
            this.chb_InfSurveying.TabIndex = 66;
            this.chb_InfSurveying.Text = "Наличие межевания";
            this.chb_InfSurveying.UseVisualStyleBackColor = true;
            this.chb_InfSurveying.CheckedChanged += new System.EventHandler(this.chbInfSurveying_CheckedChanged);
            this.chb_InfSurveying.EnabledChanged += new System.EventHandler(this.chbInfSurveying_EnabledChanged);
            // 
            // lbl_SurveyingDate
            // 
            this.lbl_SurveyingDate.AutoSize = true;
            this.lbl_SurveyingDate.Location = new System.Drawing.Point(202, 79);
            this.lbl_SurveyingDate.Name = "lbl_SurveyingDate";
            this.lbl_SurveyingDate.Size = new System.Drawing.Size(94, 13);
            this.lbl_SurveyingDate.TabIndex = 1;
            this.lbl_SurveyingDate.Text = "Дата межевания";
            // 
            // lbl_MsuAmountCadastere
            // 
            this.lbl_MsuAmountCadastere.AutoSize = true;
            this.lbl_MsuAmountCadastere.Location = new System.Drawing.Point(649, 25);
            this.lbl_MsuAmountCadastere.Name = "lbl_MsuAmountCadastere";
            this.lbl_MsuAmountCadastere.Size = new System.Drawing.Size(43, 13);
            this.lbl_MsuAmountCadastere.TabIndex = 14;
            this.lbl_MsuAmountCadastere.Text = "Ед.изм";
            // 
            // lbl_AmountCadastere
            // 
            this.lbl_AmountCadastere.AutoSize = true;
            this.lbl_AmountCadastere.Location = new System.Drawing.Point(385, 25);
            this.lbl_AmountCadastere.Name = "lbl_AmountCadastere";
            this.lbl_AmountCadastere.Size = new System.Drawing.Size(172, 13);
            this.lbl_AmountCadastere.TabIndex = 13;
            this.lbl_AmountCadastere.Text = "Кадастровая стоимость участка";
            // 
            // tb_Part
            // 
            this.tb_Part.Location = new System.Drawing.Point(765, 63);
            this.tb_Part.MaxLength = 200;
            this.tb_Part.Name = "tb_Part";
            this.tb_Part.Size = new System.Drawing.Size(129, 20);
            this.tb_Part.TabIndex = 65;
            this.tb_Part.Visible = false;
            this.tb_Part.EnabledChanged += new System.EventHandler(this.tb_EnabledChanged);
            this.tb_Part.Validating += new System.ComponentModel.CancelEventHandler(this.tb_Part_Validating);
            // 
            // cb_MsuAmountCadastere
            // 
            this.cb_MsuAmountCadastere.Location = new System.Drawing.Point(698, 23);
            this.cb_MsuAmountCadastere.Name = "cb_MsuAmountCadastere";
            this.cb_MsuAmountCadastere.Size = new System.Drawing.Size(60, 21);
            this.cb_MsuAmountCadastere.TabIndex = 64;
            // 
            // tb_AmountCadastere
            // 
            this.tb_AmountCadastere.Location = new System.Drawing.Point(563, 22);
            this.tb_AmountCadastere.MaxLength = 200;
            this.tb_AmountCadastere.Name = "tb_AmountCadastere";
            this.tb_AmountCadastere.Size = new System.Drawing.Size(80, 20);
            this.tb_AmountCadastere.TabIndex = 63;
            this.tb_AmountCadastere.EnabledChanged += new System.EventHandler(this.tb_EnabledChanged);
            // 
            // tb_ParentCadastreCode
            // 
            this.tb_ParentCadastreCode.Location = new System.Drawing.Point(765, 10);
            this.tb_ParentCadastreCode.MaxLength = 200;
            this.tb_ParentCadastreCode.Name = "tb_ParentCadastreCode";
            this.tb_ParentCadastreCode.Size = new System.Drawing.Size(129, 20);
            this.tb_ParentCadastreCode.TabIndex = 62;
            this.tb_ParentCadastreCode.Visible = false;
            this.tb_ParentCadastreCode.EnabledChanged += new System.EventHandler(this.tb_EnabledChanged);
            // 
            // DBLookupALLOW_USE
            // 
            this.DBLookupALLOW_USE.Location = new System.Drawing.Point(765, 36);
            this.DBLookupALLOW_USE.Name = "DBLookupALLOW_USE";
            this.DBLookupALLOW_USE.Size = new System.Drawing.Size(129, 21);
            this.DBLookupALLOW_USE.TabIndex = 61;
            this.DBLookupALLOW_USE.Visible = false;
            this.DBLookupALLOW_USE.EnabledChanged += new System.EventHandler(this.cb_Category_AllowUse_EnabledChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Категория земель";
            // 
            // DBLookupCategory
            // 
            this.DBLookupCategory.Location = new System.Drawing.Point(184, 22);
            this.DBLookupCategory.Name = "DBLookupCategory";
            this.DBLookupCategory.Size = new System.Drawing.Size(195, 21);
            this.DBLookupCategory.TabIndex = 59;
            this.DBLookupCategory.EnabledChanged += new System.EventHandler(this.cb_Category_AllowUse_EnabledChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(977, 746);
            this.tabControl1.TabIndex = 20;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.label50);
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Controls.Add(this.lbl_LinkFile);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(969, 720);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Основные характеристики";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 700);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(127, 13);
            this.label50.TabIndex = 22;
            this.label50.Text = "Присоединенный файл:";
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.pagSVRT);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.ImageList = this.imageList;
            this.tabControl2.Location = new System.Drawing.Point(5, 561);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(955, 136);
            this.tabControl2.TabIndex = 9;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(947, 109);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Инженерные характеристики";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox10);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(947, 109);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Земельные характеристики";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // pagSVRT
            // 
            this.pagSVRT.Controls.Add(this.chb_WithoutVin);
            this.pagSVRT.Controls.Add(this.btnMarkaAvto);
            this.pagSVRT.Controls.Add(this.tb_MarkaAvto);
            this.pagSVRT.Controls.Add(this.cb_CPAPR_ID);
            this.pagSVRT.Controls.Add(this.lblCPAPR_ID);
            this.pagSVRT.Controls.Add(this.lblCPABR_ID);
            this.pagSVRT.Controls.Add(this.label33);
            this.pagSVRT.Controls.Add(this.label10);
            this.pagSVRT.Controls.Add(this.label9);
            this.pagSVRT.Controls.Add(this.DBEdit_AVTO);
            this.pagSVRT.Controls.Add(this.DBEdit_VIN);
            this.pagSVRT.Controls.Add(this.DBEdit_GOS);
            this.pagSVRT.Location = new System.Drawing.Point(4, 23);
            this.pagSVRT.Name = "pagSVRT";
            this.pagSVRT.Padding = new System.Windows.Forms.Padding(3);
            this.pagSVRT.Size = new System.Drawing.Size(947, 109);
            this.pagSVRT.TabIndex = 2;
            this.pagSVRT.Text = "Реквизиты транспортного средства";
            this.pagSVRT.UseVisualStyleBackColor = true;
            // 
            // chb_WithoutVin
            // 
            this.chb_WithoutVin.AutoSize = true;
            this.chb_WithoutVin.Location = new System.Drawing.Point(765, 11);
            this.chb_WithoutVin.Name = "chb_WithoutVin";
            this.chb_WithoutVin.Size = new System.Drawing.Size(107, 17);
            this.chb_WithoutVin.TabIndex = 43;
            this.chb_WithoutVin.Text = "VIN отсутствует";
            this.chb_WithoutVin.UseVisualStyleBackColor = true;
            // 
            // btnMarkaAvto
            // 
            this.btnMarkaAvto.Location = new System.Drawing.Point(520, 7);
            this.btnMarkaAvto.Name = "btnMarkaAvto";
            this.btnMarkaAvto.Size = new System.Drawing.Size(30, 23);
            this.btnMarkaAvto.TabIndex = 42;
            this.btnMarkaAvto.Text = "...";
            this.btnMarkaAvto.UseVisualStyleBackColor = true;
            this.btnMarkaAvto.Click += new System.EventHandler(this.btnMarkaAvto_Click);
            // 
            // tb_MarkaAvto
            // 
            this.tb_MarkaAvto.Location = new System.Drawing.Point(247, 9);
            this.tb_MarkaAvto.Name = "tb_MarkaAvto";
            this.tb_MarkaAvto.ReadOnly = true;
            this.tb_MarkaAvto.Size = new System.Drawing.Size(267, 20);
            this.tb_MarkaAvto.TabIndex = 41;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lbl_LinkFile
            // 
            this.lbl_LinkFile.AutoSize = true;
            this.lbl_LinkFile.Location = new System.Drawing.Point(139, 700);
            this.lbl_LinkFile.Name = "lbl_LinkFile";
            this.lbl_LinkFile.Size = new System.Drawing.Size(247, 13);
            this.lbl_LinkFile.TabIndex = 70;
            this.lbl_LinkFile.TabStop = true;
            this.lbl_LinkFile.Text = "Присоединить Выгрузить Очистить : Документ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.DBEdit_Note);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 746);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(977, 37);
            this.panel1.TabIndex = 74;
            // 
            // FormObject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 783);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "FormObject";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form Object";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormObject_FormClosing);
            this.Load += new System.EventHandler(this.FormObject_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.pagSVRT.ResumeLayout(false);
            this.pagSVRT.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
