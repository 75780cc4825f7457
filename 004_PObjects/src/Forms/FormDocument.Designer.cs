using System.Windows.Forms;
using System;
using System.ComponentModel;
/*********************************************************
 * Конструктор формы
 * **************************************************************/
using PObjects.Forms;
using PObjects.Forms.Search;
namespace PObjects.Forms
{
    partial class FormDocument
    {

        // Описание элементов формы
        #region Конструктор формы
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDocument));
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.cb_CPOBS_ID = new System.Windows.Forms.ComboBox();
            this.cb_CPOBS_IN_ID = new System.Windows.Forms.ComboBox();
            this.tb_ORDOC_PRED_NUMBER = new System.Windows.Forms.TextBox();
            this.mtbORDOC_PRED_DATE = new System.Windows.Forms.MaskedTextBox();
            this.cb_GRDIT_ID = new System.Windows.Forms.ComboBox();
            this.cb_CPRUT_ID = new System.Windows.Forms.ComboBox();
            this.tb_ORDOC_STATUS_NOTE = new System.Windows.Forms.TextBox();
            this.tb_CPSBJ_FULL_NAME_PRED = new System.Windows.Forms.TextBox();
            this.mtbMODIF_DATE = new System.Windows.Forms.MaskedTextBox();
            this.mtbACCEPTED_DATE = new System.Windows.Forms.MaskedTextBox();
            this.mtbEXPORT_DATE = new System.Windows.Forms.MaskedTextBox();
            this.mtbIMPORT_DATE = new System.Windows.Forms.MaskedTextBox();
            this.tb_IE_GUID = new System.Windows.Forms.TextBox();
            this.cb_ORDTP_ID = new System.Windows.Forms.ComboBox();
            this.tb_ORDOC_CODE = new System.Windows.Forms.TextBox();
            this.mtbORDOC_DATE = new System.Windows.Forms.MaskedTextBox();
            this.tb_ORDOC_COST_OST = new System.Windows.Forms.TextBox();
            this.tb_CPSBJ_ID_ORG = new System.Windows.Forms.TextBox();
            this.tb_CPSBJ_ID_THIRD = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblSUBJECT_INFO = new System.Windows.Forms.Label();
            this.tb_SUBJECT_INFO = new System.Windows.Forms.TextBox();
            this.lblACCEPTED_DATE = new System.Windows.Forms.Label();
            this.lblMODIF_DATE = new System.Windows.Forms.Label();
            this.lblORDOC_STATUS_NOTE = new System.Windows.Forms.Label();
            this.lblIE_GUID = new System.Windows.Forms.Label();
            this.lblGRDIT_ID = new System.Windows.Forms.Label();
            this.lblCPSBJ_FULL_NAME_PRED = new System.Windows.Forms.Label();
            this.lblCPRUT_ID = new System.Windows.Forms.Label();
            this.lblORDOC_PRED_DATE = new System.Windows.Forms.Label();
            this.lblORDOC_PRED_NUMBER = new System.Windows.Forms.Label();
            this.lblIMPORT_DATE = new System.Windows.Forms.Label();
            this.lblEXPORT_DATE = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblAkt = new System.Windows.Forms.Label();
            this.lblOsn = new System.Windows.Forms.Label();
            this.lblDoc = new System.Windows.Forms.Label();
            this.llbAKT = new System.Windows.Forms.LinkLabel();
            this.llbOSN = new System.Windows.Forms.LinkLabel();
            this.llbDOC = new System.Windows.Forms.LinkLabel();
            this.mtbORDOC_ACT_DATE = new System.Windows.Forms.MaskedTextBox();
            this.lblORDOC_ACT_DATE = new System.Windows.Forms.Label();
            this.tb_ORDOC_ACT_CODE = new System.Windows.Forms.TextBox();
            this.lblORDOC_ACT_CODE = new System.Windows.Forms.Label();
            this.lblCPOBS_IN_ID = new System.Windows.Forms.Label();
            this.lblORDOC_DATE_FINISH = new System.Windows.Forms.Label();
            this.blORDOC_DATE_START = new System.Windows.Forms.Label();
            this.lblORDOC_COST_FULL = new System.Windows.Forms.Label();
            this.lblORDOC_COST_OST = new System.Windows.Forms.Label();
            this.lblCPOBS_ID = new System.Windows.Forms.Label();
            this.lblORDOC_DATE = new System.Windows.Forms.Label();
            this.lblORDOC_CODE = new System.Windows.Forms.Label();
            this.lblORDTP_ID = new System.Windows.Forms.Label();
            this.mtxbORDOC_DATE_FINISH = new System.Windows.Forms.MaskedTextBox();
            this.mtbORDOC_DATE_START = new System.Windows.Forms.MaskedTextBox();
            this.tb_ORDOC_COST_FULL = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblCPSBJ_ID_THIRD = new System.Windows.Forms.Label();
            this.lblCPSBJ_ID_ORG = new System.Windows.Forms.Label();
            this.btnRECEIVER = new System.Windows.Forms.Button();
            this.btnSENDER = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnUnloadDocument = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.mnbSave = new System.Windows.Forms.ToolStripButton();
            this.mnbLoadFromExcel = new System.Windows.Forms.ToolStripButton();
            this.mnbPrintDocument = new System.Windows.Forms.ToolStripButton();
            this.modifProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modifProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // cb_CPOBS_ID
            // 
            this.cb_CPOBS_ID.FormattingEnabled = true;
            this.errorProvider1.SetIconAlignment(this.cb_CPOBS_ID, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.modifProvider.SetIconAlignment(this.cb_CPOBS_ID, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.errorProvider1.SetIconPadding(this.cb_CPOBS_ID, 15);
            this.cb_CPOBS_ID.Location = new System.Drawing.Point(464, 112);
            this.cb_CPOBS_ID.Name = "cb_CPOBS_ID";
            this.cb_CPOBS_ID.Size = new System.Drawing.Size(121, 21);
            this.cb_CPOBS_ID.TabIndex = 15;
            this.cb_CPOBS_ID.Text = "CPOBS_ID";
            // 
            // cb_CPOBS_IN_ID
            // 
            this.cb_CPOBS_IN_ID.FormattingEnabled = true;
            this.errorProvider1.SetIconPadding(this.cb_CPOBS_IN_ID, 15);
            this.cb_CPOBS_IN_ID.Location = new System.Drawing.Point(591, 111);
            this.cb_CPOBS_IN_ID.Name = "cb_CPOBS_IN_ID";
            this.cb_CPOBS_IN_ID.Size = new System.Drawing.Size(121, 21);
            this.cb_CPOBS_IN_ID.TabIndex = 33;
            this.cb_CPOBS_IN_ID.Text = "CPOBS_IN_ID";
            // 
            // tb_ORDOC_PRED_NUMBER
            // 
            this.tb_ORDOC_PRED_NUMBER.Location = new System.Drawing.Point(9, 32);
            this.tb_ORDOC_PRED_NUMBER.Name = "tb_ORDOC_PRED_NUMBER";
            this.tb_ORDOC_PRED_NUMBER.Size = new System.Drawing.Size(248, 20);
            this.tb_ORDOC_PRED_NUMBER.TabIndex = 0;
            this.tb_ORDOC_PRED_NUMBER.Text = "ORDOC_PRED_NUMBER";
            // 
            // mtbORDOC_PRED_DATE
            // 
            this.mtbORDOC_PRED_DATE.Location = new System.Drawing.Point(265, 32);
            this.mtbORDOC_PRED_DATE.Mask = "00/00/0000";
            this.mtbORDOC_PRED_DATE.Name = "mtbORDOC_PRED_DATE";
            this.mtbORDOC_PRED_DATE.Size = new System.Drawing.Size(87, 20);
            this.mtbORDOC_PRED_DATE.TabIndex = 1;
            this.mtbORDOC_PRED_DATE.ValidatingType = typeof(System.DateTime);
            // 
            // cb_GRDIT_ID
            // 
            this.cb_GRDIT_ID.FormattingEnabled = true;
            this.cb_GRDIT_ID.Location = new System.Drawing.Point(369, 31);
            this.cb_GRDIT_ID.Name = "cb_GRDIT_ID";
            this.cb_GRDIT_ID.Size = new System.Drawing.Size(206, 21);
            this.cb_GRDIT_ID.TabIndex = 2;
            this.cb_GRDIT_ID.Text = "GRDIT_ID";
            this.cb_GRDIT_ID.SelectedIndexChanged += new System.EventHandler(this.cb_GRDIT_ID_SelectedIndexChanged);
            // 
            // cb_CPRUT_ID
            // 
            this.cb_CPRUT_ID.FormattingEnabled = true;
            this.cb_CPRUT_ID.Location = new System.Drawing.Point(9, 71);
            this.cb_CPRUT_ID.Name = "cb_CPRUT_ID";
            this.cb_CPRUT_ID.Size = new System.Drawing.Size(354, 21);
            this.cb_CPRUT_ID.TabIndex = 3;
            this.cb_CPRUT_ID.Text = "CPRUT_ID";
            // 
            // tb_ORDOC_STATUS_NOTE
            // 
            this.tb_ORDOC_STATUS_NOTE.Location = new System.Drawing.Point(369, 71);
            this.tb_ORDOC_STATUS_NOTE.Name = "tb_ORDOC_STATUS_NOTE";
            this.tb_ORDOC_STATUS_NOTE.Size = new System.Drawing.Size(427, 20);
            this.tb_ORDOC_STATUS_NOTE.TabIndex = 4;
            this.tb_ORDOC_STATUS_NOTE.Text = "ORDOC_STATUS_NOTE";
            // 
            // tb_CPSBJ_FULL_NAME_PRED
            // 
            this.tb_CPSBJ_FULL_NAME_PRED.Location = new System.Drawing.Point(9, 111);
            this.tb_CPSBJ_FULL_NAME_PRED.Name = "tb_CPSBJ_FULL_NAME_PRED";
            this.tb_CPSBJ_FULL_NAME_PRED.Size = new System.Drawing.Size(566, 20);
            this.tb_CPSBJ_FULL_NAME_PRED.TabIndex = 5;
            this.tb_CPSBJ_FULL_NAME_PRED.Text = "CPSBJ_FULL_NAME_PRED";
            // 
            // mtbMODIF_DATE
            // 
            this.mtbMODIF_DATE.Location = new System.Drawing.Point(802, 32);
            this.mtbMODIF_DATE.Mask = "00/00/0000 90:00";
            this.mtbMODIF_DATE.Name = "mtbMODIF_DATE";
            this.mtbMODIF_DATE.Size = new System.Drawing.Size(102, 20);
            this.mtbMODIF_DATE.TabIndex = 6;
            this.mtbMODIF_DATE.ValidatingType = typeof(System.DateTime);
            // 
            // mtbACCEPTED_DATE
            // 
            this.mtbACCEPTED_DATE.Location = new System.Drawing.Point(802, 71);
            this.mtbACCEPTED_DATE.Mask = "00/00/0000 90:00";
            this.mtbACCEPTED_DATE.Name = "mtbACCEPTED_DATE";
            this.mtbACCEPTED_DATE.Size = new System.Drawing.Size(102, 20);
            this.mtbACCEPTED_DATE.TabIndex = 7;
            this.mtbACCEPTED_DATE.ValidatingType = typeof(System.DateTime);
            // 
            // mtbEXPORT_DATE
            // 
            this.mtbEXPORT_DATE.Location = new System.Drawing.Point(6, 32);
            this.mtbEXPORT_DATE.Mask = "00/00/0000";
            this.mtbEXPORT_DATE.Name = "mtbEXPORT_DATE";
            this.mtbEXPORT_DATE.Size = new System.Drawing.Size(100, 20);
            this.mtbEXPORT_DATE.TabIndex = 8;
            this.mtbEXPORT_DATE.ValidatingType = typeof(System.DateTime);
            // 
            // mtbIMPORT_DATE
            // 
            this.mtbIMPORT_DATE.Location = new System.Drawing.Point(6, 71);
            this.mtbIMPORT_DATE.Mask = "00/00/0000";
            this.mtbIMPORT_DATE.Name = "mtbIMPORT_DATE";
            this.mtbIMPORT_DATE.Size = new System.Drawing.Size(100, 20);
            this.mtbIMPORT_DATE.TabIndex = 9;
            this.mtbIMPORT_DATE.ValidatingType = typeof(System.DateTime);
            // 
            // tb_IE_GUID
            // 
            this.tb_IE_GUID.Location = new System.Drawing.Point(587, 32);
            this.tb_IE_GUID.Name = "tb_IE_GUID";
            this.tb_IE_GUID.Size = new System.Drawing.Size(209, 20);
            this.tb_IE_GUID.TabIndex = 10;
            this.tb_IE_GUID.Text = "IE_GUID";
            this.tb_IE_GUID.Visible = false;
            // 
            // cb_ORDTP_ID
            // 
            this.cb_ORDTP_ID.FormattingEnabled = true;
            this.cb_ORDTP_ID.Location = new System.Drawing.Point(9, 32);
            this.cb_ORDTP_ID.Name = "cb_ORDTP_ID";
            this.cb_ORDTP_ID.Size = new System.Drawing.Size(354, 21);
            this.cb_ORDTP_ID.TabIndex = 11;
            this.cb_ORDTP_ID.Text = "ORDTP_ID";
            // 
            // tb_ORDOC_CODE
            // 
            this.tb_ORDOC_CODE.Location = new System.Drawing.Point(398, 32);
            this.tb_ORDOC_CODE.Name = "tb_ORDOC_CODE";
            this.tb_ORDOC_CODE.Size = new System.Drawing.Size(121, 20);
            this.tb_ORDOC_CODE.TabIndex = 12;
            this.tb_ORDOC_CODE.Text = "ORDOC_CODE";
            // 
            // mtbORDOC_DATE
            // 
            this.mtbORDOC_DATE.Location = new System.Drawing.Point(534, 32);
            this.mtbORDOC_DATE.Margin = new System.Windows.Forms.Padding(12, 3, 3, 3);
            this.mtbORDOC_DATE.Mask = "00/00/0000";
            this.mtbORDOC_DATE.Name = "mtbORDOC_DATE";
            this.mtbORDOC_DATE.Size = new System.Drawing.Size(73, 20);
            this.mtbORDOC_DATE.TabIndex = 13;
            this.mtbORDOC_DATE.ValidatingType = typeof(System.DateTime);
            // 
            // tb_ORDOC_COST_OST
            // 
            this.tb_ORDOC_COST_OST.Location = new System.Drawing.Point(201, 72);
            this.tb_ORDOC_COST_OST.Name = "tb_ORDOC_COST_OST";
            this.tb_ORDOC_COST_OST.Size = new System.Drawing.Size(162, 20);
            this.tb_ORDOC_COST_OST.TabIndex = 16;
            this.tb_ORDOC_COST_OST.Text = "ORDOC_COST_OST";
            // 
            // tb_CPSBJ_ID_ORG
            // 
            this.tb_CPSBJ_ID_ORG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_CPSBJ_ID_ORG.Location = new System.Drawing.Point(9, 32);
            this.tb_CPSBJ_ID_ORG.Name = "tb_CPSBJ_ID_ORG";
            this.tb_CPSBJ_ID_ORG.Size = new System.Drawing.Size(703, 20);
            this.tb_CPSBJ_ID_ORG.TabIndex = 17;
            this.tb_CPSBJ_ID_ORG.Text = "CPSBJ_ID_ORG";
            // 
            // tb_CPSBJ_ID_THIRD
            // 
            this.tb_CPSBJ_ID_THIRD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_CPSBJ_ID_THIRD.Location = new System.Drawing.Point(9, 71);
            this.tb_CPSBJ_ID_THIRD.Name = "tb_CPSBJ_ID_THIRD";
            this.tb_CPSBJ_ID_THIRD.Size = new System.Drawing.Size(703, 20);
            this.tb_CPSBJ_ID_THIRD.TabIndex = 18;
            this.tb_CPSBJ_ID_THIRD.Text = "CPSBJ_ID_THIRD";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblSUBJECT_INFO);
            this.groupBox1.Controls.Add(this.tb_SUBJECT_INFO);
            this.groupBox1.Controls.Add(this.lblACCEPTED_DATE);
            this.groupBox1.Controls.Add(this.lblMODIF_DATE);
            this.groupBox1.Controls.Add(this.lblORDOC_STATUS_NOTE);
            this.groupBox1.Controls.Add(this.lblIE_GUID);
            this.groupBox1.Controls.Add(this.lblGRDIT_ID);
            this.groupBox1.Controls.Add(this.lblCPSBJ_FULL_NAME_PRED);
            this.groupBox1.Controls.Add(this.lblCPRUT_ID);
            this.groupBox1.Controls.Add(this.lblORDOC_PRED_DATE);
            this.groupBox1.Controls.Add(this.lblORDOC_PRED_NUMBER);
            this.groupBox1.Controls.Add(this.tb_ORDOC_PRED_NUMBER);
            this.groupBox1.Controls.Add(this.mtbORDOC_PRED_DATE);
            this.groupBox1.Controls.Add(this.cb_GRDIT_ID);
            this.groupBox1.Controls.Add(this.cb_CPRUT_ID);
            this.groupBox1.Controls.Add(this.tb_ORDOC_STATUS_NOTE);
            this.groupBox1.Controls.Add(this.tb_CPSBJ_FULL_NAME_PRED);
            this.groupBox1.Controls.Add(this.mtbMODIF_DATE);
            this.groupBox1.Controls.Add(this.mtbACCEPTED_DATE);
            this.groupBox1.Controls.Add(this.tb_IE_GUID);
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1026, 138);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Данные по заявлению";
            // 
            // lblSUBJECT_INFO
            // 
            this.lblSUBJECT_INFO.AutoSize = true;
            this.lblSUBJECT_INFO.Location = new System.Drawing.Point(588, 96);
            this.lblSUBJECT_INFO.Name = "lblSUBJECT_INFO";
            this.lblSUBJECT_INFO.Size = new System.Drawing.Size(124, 13);
            this.lblSUBJECT_INFO.TabIndex = 21;
            this.lblSUBJECT_INFO.Text = "Контакты исполнителя";
            // 
            // tb_SUBJECT_INFO
            // 
            this.tb_SUBJECT_INFO.Location = new System.Drawing.Point(587, 112);
            this.tb_SUBJECT_INFO.Name = "tb_SUBJECT_INFO";
            this.tb_SUBJECT_INFO.Size = new System.Drawing.Size(317, 20);
            this.tb_SUBJECT_INFO.TabIndex = 20;
            this.tb_SUBJECT_INFO.Text = "SUBJECT_INFO";
            // 
            // lblACCEPTED_DATE
            // 
            this.lblACCEPTED_DATE.AutoSize = true;
            this.lblACCEPTED_DATE.Location = new System.Drawing.Point(802, 55);
            this.lblACCEPTED_DATE.Name = "lblACCEPTED_DATE";
            this.lblACCEPTED_DATE.Size = new System.Drawing.Size(102, 13);
            this.lblACCEPTED_DATE.TabIndex = 19;
            this.lblACCEPTED_DATE.Text = "Дата утверждения";
            // 
            // lblMODIF_DATE
            // 
            this.lblMODIF_DATE.AutoSize = true;
            this.lblMODIF_DATE.Location = new System.Drawing.Point(799, 16);
            this.lblMODIF_DATE.Name = "lblMODIF_DATE";
            this.lblMODIF_DATE.Size = new System.Drawing.Size(92, 13);
            this.lblMODIF_DATE.TabIndex = 18;
            this.lblMODIF_DATE.Text = "Дата изменения";
            // 
            // lblORDOC_STATUS_NOTE
            // 
            this.lblORDOC_STATUS_NOTE.AutoSize = true;
            this.lblORDOC_STATUS_NOTE.Location = new System.Drawing.Point(366, 55);
            this.lblORDOC_STATUS_NOTE.Name = "lblORDOC_STATUS_NOTE";
            this.lblORDOC_STATUS_NOTE.Size = new System.Drawing.Size(184, 13);
            this.lblORDOC_STATUS_NOTE.TabIndex = 17;
            this.lblORDOC_STATUS_NOTE.Text = "Комментарий к статусу заявления";
            // 
            // lblIE_GUID
            // 
            this.lblIE_GUID.AutoSize = true;
            this.lblIE_GUID.Location = new System.Drawing.Point(584, 16);
            this.lblIE_GUID.Name = "lblIE_GUID";
            this.lblIE_GUID.Size = new System.Drawing.Size(50, 13);
            this.lblIE_GUID.TabIndex = 16;
            this.lblIE_GUID.Text = "IE_GUID";
            this.lblIE_GUID.Visible = false;
            // 
            // lblGRDIT_ID
            // 
            this.lblGRDIT_ID.AutoSize = true;
            this.lblGRDIT_ID.Location = new System.Drawing.Point(366, 16);
            this.lblGRDIT_ID.Name = "lblGRDIT_ID";
            this.lblGRDIT_ID.Size = new System.Drawing.Size(98, 13);
            this.lblGRDIT_ID.TabIndex = 15;
            this.lblGRDIT_ID.Text = "Статус заявления";
            // 
            // lblCPSBJ_FULL_NAME_PRED
            // 
            this.lblCPSBJ_FULL_NAME_PRED.AutoSize = true;
            this.lblCPSBJ_FULL_NAME_PRED.Location = new System.Drawing.Point(6, 95);
            this.lblCPSBJ_FULL_NAME_PRED.Name = "lblCPSBJ_FULL_NAME_PRED";
            this.lblCPSBJ_FULL_NAME_PRED.Size = new System.Drawing.Size(61, 13);
            this.lblCPSBJ_FULL_NAME_PRED.TabIndex = 14;
            this.lblCPSBJ_FULL_NAME_PRED.Text = "Заявитель";
            // 
            // lblCPRUT_ID
            // 
            this.lblCPRUT_ID.AutoSize = true;
            this.lblCPRUT_ID.Location = new System.Drawing.Point(6, 55);
            this.lblCPRUT_ID.Name = "lblCPRUT_ID";
            this.lblCPRUT_ID.Size = new System.Drawing.Size(208, 13);
            this.lblCPRUT_ID.TabIndex = 13;
            this.lblCPRUT_ID.Text = "Вид заявления на внесение изменений";
            // 
            // lblORDOC_PRED_DATE
            // 
            this.lblORDOC_PRED_DATE.AutoSize = true;
            this.lblORDOC_PRED_DATE.Location = new System.Drawing.Point(262, 16);
            this.lblORDOC_PRED_DATE.Name = "lblORDOC_PRED_DATE";
            this.lblORDOC_PRED_DATE.Size = new System.Drawing.Size(90, 13);
            this.lblORDOC_PRED_DATE.TabIndex = 12;
            this.lblORDOC_PRED_DATE.Text = "Дата заявления";
            // 
            // lblORDOC_PRED_NUMBER
            // 
            this.lblORDOC_PRED_NUMBER.AutoSize = true;
            this.lblORDOC_PRED_NUMBER.Location = new System.Drawing.Point(6, 16);
            this.lblORDOC_PRED_NUMBER.Name = "lblORDOC_PRED_NUMBER";
            this.lblORDOC_PRED_NUMBER.Size = new System.Drawing.Size(144, 13);
            this.lblORDOC_PRED_NUMBER.TabIndex = 11;
            this.lblORDOC_PRED_NUMBER.Text = "Идентификатор заявления";
            // 
            // lblIMPORT_DATE
            // 
            this.lblIMPORT_DATE.AutoSize = true;
            this.lblIMPORT_DATE.Location = new System.Drawing.Point(3, 55);
            this.lblIMPORT_DATE.Name = "lblIMPORT_DATE";
            this.lblIMPORT_DATE.Size = new System.Drawing.Size(82, 13);
            this.lblIMPORT_DATE.TabIndex = 21;
            this.lblIMPORT_DATE.Text = "Дата загрузки";
            // 
            // lblEXPORT_DATE
            // 
            this.lblEXPORT_DATE.AutoSize = true;
            this.lblEXPORT_DATE.Location = new System.Drawing.Point(3, 16);
            this.lblEXPORT_DATE.Name = "lblEXPORT_DATE";
            this.lblEXPORT_DATE.Size = new System.Drawing.Size(84, 13);
            this.lblEXPORT_DATE.TabIndex = 20;
            this.lblEXPORT_DATE.Text = "Дата выгрузки";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.lblAkt);
            this.groupBox2.Controls.Add(this.lblOsn);
            this.groupBox2.Controls.Add(this.lblDoc);
            this.groupBox2.Controls.Add(this.llbAKT);
            this.groupBox2.Controls.Add(this.llbOSN);
            this.groupBox2.Controls.Add(this.llbDOC);
            this.groupBox2.Controls.Add(this.mtbORDOC_ACT_DATE);
            this.groupBox2.Controls.Add(this.lblORDOC_ACT_DATE);
            this.groupBox2.Controls.Add(this.tb_ORDOC_ACT_CODE);
            this.groupBox2.Controls.Add(this.lblORDOC_ACT_CODE);
            this.groupBox2.Controls.Add(this.lblCPOBS_IN_ID);
            this.groupBox2.Controls.Add(this.cb_CPOBS_IN_ID);
            this.groupBox2.Controls.Add(this.lblORDOC_DATE_FINISH);
            this.groupBox2.Controls.Add(this.blORDOC_DATE_START);
            this.groupBox2.Controls.Add(this.lblORDOC_COST_FULL);
            this.groupBox2.Controls.Add(this.lblORDOC_COST_OST);
            this.groupBox2.Controls.Add(this.lblCPOBS_ID);
            this.groupBox2.Controls.Add(this.lblORDOC_DATE);
            this.groupBox2.Controls.Add(this.lblORDOC_CODE);
            this.groupBox2.Controls.Add(this.lblORDTP_ID);
            this.groupBox2.Controls.Add(this.mtxbORDOC_DATE_FINISH);
            this.groupBox2.Controls.Add(this.mtbORDOC_DATE_START);
            this.groupBox2.Controls.Add(this.tb_ORDOC_COST_FULL);
            this.groupBox2.Controls.Add(this.cb_ORDTP_ID);
            this.groupBox2.Controls.Add(this.tb_ORDOC_CODE);
            this.groupBox2.Controls.Add(this.mtbORDOC_DATE);
            this.groupBox2.Controls.Add(this.tb_ORDOC_COST_OST);
            this.groupBox2.Controls.Add(this.cb_CPOBS_ID);
            this.groupBox2.Location = new System.Drawing.Point(8, 150);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1026, 138);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Данные по документу - основанию";
            // 
            // lblAkt
            // 
            this.lblAkt.AutoSize = true;
            this.lblAkt.Location = new System.Drawing.Point(768, 106);
            this.lblAkt.Name = "lblAkt";
            this.lblAkt.Size = new System.Drawing.Size(25, 13);
            this.lblAkt.TabIndex = 41;
            this.lblAkt.Text = "Акт";
            // 
            // lblOsn
            // 
            this.lblOsn.AutoSize = true;
            this.lblOsn.Location = new System.Drawing.Point(678, 66);
            this.lblOsn.Name = "lblOsn";
            this.lblOsn.Size = new System.Drawing.Size(115, 13);
            this.lblOsn.TabIndex = 40;
            this.lblOsn.Text = "Документ основание";
            // 
            // lblDoc
            // 
            this.lblDoc.AutoSize = true;
            this.lblDoc.Location = new System.Drawing.Point(731, 26);
            this.lblDoc.Name = "lblDoc";
            this.lblDoc.Size = new System.Drawing.Size(62, 13);
            this.lblDoc.TabIndex = 39;
            this.lblDoc.Text = "Заявление";
            // 
            // llbAKT
            // 
            this.llbAKT.AutoSize = true;
            this.llbAKT.Location = new System.Drawing.Point(799, 106);
            this.llbAKT.Name = "llbAKT";
            this.llbAKT.Size = new System.Drawing.Size(187, 26);
            this.llbAKT.TabIndex = 37;
            this.llbAKT.TabStop = true;
            this.llbAKT.Text = "Присоединить Выгрузить Очистить\r\nДокумент";
            // 
            // llbOSN
            // 
            this.llbOSN.AutoSize = true;
            this.llbOSN.Location = new System.Drawing.Point(799, 66);
            this.llbOSN.Name = "llbOSN";
            this.llbOSN.Size = new System.Drawing.Size(187, 26);
            this.llbOSN.TabIndex = 36;
            this.llbOSN.TabStop = true;
            this.llbOSN.Text = "Присоединить Выгрузить Очистить\r\nДокумент";
            // 
            // llbDOC
            // 
            this.llbDOC.AutoSize = true;
            this.llbDOC.Location = new System.Drawing.Point(799, 26);
            this.llbDOC.Name = "llbDOC";
            this.llbDOC.Size = new System.Drawing.Size(187, 26);
            this.llbDOC.TabIndex = 35;
            this.llbDOC.TabStop = true;
            this.llbDOC.Text = "Присоединить Выгрузить Очистить\r\nДокумент";
            // 
            // mtbORDOC_ACT_DATE
            // 
            this.mtbORDOC_ACT_DATE.Location = new System.Drawing.Point(201, 112);
            this.mtbORDOC_ACT_DATE.Mask = "00/00/0000";
            this.mtbORDOC_ACT_DATE.Name = "mtbORDOC_ACT_DATE";
            this.mtbORDOC_ACT_DATE.Size = new System.Drawing.Size(100, 20);
            this.mtbORDOC_ACT_DATE.TabIndex = 19;
            this.mtbORDOC_ACT_DATE.ValidatingType = typeof(System.DateTime);
            // 
            // lblORDOC_ACT_DATE
            // 
            this.lblORDOC_ACT_DATE.AutoSize = true;
            this.lblORDOC_ACT_DATE.Location = new System.Drawing.Point(198, 96);
            this.lblORDOC_ACT_DATE.Name = "lblORDOC_ACT_DATE";
            this.lblORDOC_ACT_DATE.Size = new System.Drawing.Size(181, 13);
            this.lblORDOC_ACT_DATE.TabIndex = 30;
            this.lblORDOC_ACT_DATE.Text = "Дата акта\\договора (соглашения)";
            // 
            // tb_ORDOC_ACT_CODE
            // 
            this.tb_ORDOC_ACT_CODE.Location = new System.Drawing.Point(9, 112);
            this.tb_ORDOC_ACT_CODE.Name = "tb_ORDOC_ACT_CODE";
            this.tb_ORDOC_ACT_CODE.Size = new System.Drawing.Size(179, 20);
            this.tb_ORDOC_ACT_CODE.TabIndex = 18;
            this.tb_ORDOC_ACT_CODE.Text = "ORDOC_ACT_CODE";
            // 
            // lblORDOC_ACT_CODE
            // 
            this.lblORDOC_ACT_CODE.AutoSize = true;
            this.lblORDOC_ACT_CODE.Location = new System.Drawing.Point(6, 96);
            this.lblORDOC_ACT_CODE.Name = "lblORDOC_ACT_CODE";
            this.lblORDOC_ACT_CODE.Size = new System.Drawing.Size(189, 13);
            this.lblORDOC_ACT_CODE.TabIndex = 29;
            this.lblORDOC_ACT_CODE.Text = "Номер акта\\договора (соглашения)";
            // 
            // lblCPOBS_IN_ID
            // 
            this.lblCPOBS_IN_ID.AutoSize = true;
            this.lblCPOBS_IN_ID.Location = new System.Drawing.Point(588, 95);
            this.lblCPOBS_IN_ID.Name = "lblCPOBS_IN_ID";
            this.lblCPOBS_IN_ID.Size = new System.Drawing.Size(59, 13);
            this.lblCPOBS_IN_ID.TabIndex = 34;
            this.lblCPOBS_IN_ID.Text = "Принять в";
            // 
            // lblORDOC_DATE_FINISH
            // 
            this.lblORDOC_DATE_FINISH.AutoSize = true;
            this.lblORDOC_DATE_FINISH.Location = new System.Drawing.Point(490, 56);
            this.lblORDOC_DATE_FINISH.Name = "lblORDOC_DATE_FINISH";
            this.lblORDOC_DATE_FINISH.Size = new System.Drawing.Size(89, 13);
            this.lblORDOC_DATE_FINISH.TabIndex = 32;
            this.lblORDOC_DATE_FINISH.Text = "Дата окончания";
            // 
            // blORDOC_DATE_START
            // 
            this.blORDOC_DATE_START.AutoSize = true;
            this.blORDOC_DATE_START.Location = new System.Drawing.Point(395, 56);
            this.blORDOC_DATE_START.Name = "blORDOC_DATE_START";
            this.blORDOC_DATE_START.Size = new System.Drawing.Size(71, 13);
            this.blORDOC_DATE_START.TabIndex = 31;
            this.blORDOC_DATE_START.Text = "Дата начала";
            // 
            // lblORDOC_COST_FULL
            // 
            this.lblORDOC_COST_FULL.AutoSize = true;
            this.lblORDOC_COST_FULL.Location = new System.Drawing.Point(6, 56);
            this.lblORDOC_COST_FULL.Name = "lblORDOC_COST_FULL";
            this.lblORDOC_COST_FULL.Size = new System.Drawing.Size(160, 13);
            this.lblORDOC_COST_FULL.TabIndex = 28;
            this.lblORDOC_COST_FULL.Text = "Перв. - восст. стоимость, руб.";
            // 
            // lblORDOC_COST_OST
            // 
            this.lblORDOC_COST_OST.AutoSize = true;
            this.lblORDOC_COST_OST.Location = new System.Drawing.Point(198, 56);
            this.lblORDOC_COST_OST.Name = "lblORDOC_COST_OST";
            this.lblORDOC_COST_OST.Size = new System.Drawing.Size(112, 13);
            this.lblORDOC_COST_OST.TabIndex = 27;
            this.lblORDOC_COST_OST.Text = "Ост. стоимость, руб.";
            // 
            // lblCPOBS_ID
            // 
            this.lblCPOBS_ID.AutoSize = true;
            this.lblCPOBS_ID.Location = new System.Drawing.Point(461, 96);
            this.lblCPOBS_ID.Name = "lblCPOBS_ID";
            this.lblCPOBS_ID.Size = new System.Drawing.Size(71, 13);
            this.lblCPOBS_ID.TabIndex = 26;
            this.lblCPOBS_ID.Text = "Передать из";
            // 
            // lblORDOC_DATE
            // 
            this.lblORDOC_DATE.AutoSize = true;
            this.lblORDOC_DATE.Location = new System.Drawing.Point(531, 16);
            this.lblORDOC_DATE.Name = "lblORDOC_DATE";
            this.lblORDOC_DATE.Size = new System.Drawing.Size(33, 13);
            this.lblORDOC_DATE.TabIndex = 24;
            this.lblORDOC_DATE.Text = "Дата";
            // 
            // lblORDOC_CODE
            // 
            this.lblORDOC_CODE.AutoSize = true;
            this.lblORDOC_CODE.Location = new System.Drawing.Point(395, 16);
            this.lblORDOC_CODE.Name = "lblORDOC_CODE";
            this.lblORDOC_CODE.Size = new System.Drawing.Size(41, 13);
            this.lblORDOC_CODE.TabIndex = 23;
            this.lblORDOC_CODE.Text = "Номер";
            // 
            // lblORDTP_ID
            // 
            this.lblORDTP_ID.AutoSize = true;
            this.lblORDTP_ID.Location = new System.Drawing.Point(6, 16);
            this.lblORDTP_ID.Name = "lblORDTP_ID";
            this.lblORDTP_ID.Size = new System.Drawing.Size(26, 13);
            this.lblORDTP_ID.TabIndex = 22;
            this.lblORDTP_ID.Text = "Тип";
            // 
            // mtxbORDOC_DATE_FINISH
            // 
            this.mtxbORDOC_DATE_FINISH.Location = new System.Drawing.Point(493, 72);
            this.mtxbORDOC_DATE_FINISH.Mask = "00/00/0000";
            this.mtxbORDOC_DATE_FINISH.Name = "mtxbORDOC_DATE_FINISH";
            this.mtxbORDOC_DATE_FINISH.Size = new System.Drawing.Size(86, 20);
            this.mtxbORDOC_DATE_FINISH.TabIndex = 21;
            this.mtxbORDOC_DATE_FINISH.ValidatingType = typeof(System.DateTime);
            // 
            // mtbORDOC_DATE_START
            // 
            this.mtbORDOC_DATE_START.Location = new System.Drawing.Point(398, 72);
            this.mtbORDOC_DATE_START.Mask = "00/00/0000";
            this.mtbORDOC_DATE_START.Name = "mtbORDOC_DATE_START";
            this.mtbORDOC_DATE_START.Size = new System.Drawing.Size(89, 20);
            this.mtbORDOC_DATE_START.TabIndex = 20;
            this.mtbORDOC_DATE_START.ValidatingType = typeof(System.DateTime);
            // 
            // tb_ORDOC_COST_FULL
            // 
            this.tb_ORDOC_COST_FULL.Location = new System.Drawing.Point(9, 72);
            this.tb_ORDOC_COST_FULL.Name = "tb_ORDOC_COST_FULL";
            this.tb_ORDOC_COST_FULL.Size = new System.Drawing.Size(179, 20);
            this.tb_ORDOC_COST_FULL.TabIndex = 17;
            this.tb_ORDOC_COST_FULL.Text = "ORDOC_COST_FULL";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblCPSBJ_ID_THIRD);
            this.groupBox3.Controls.Add(this.lblCPSBJ_ID_ORG);
            this.groupBox3.Controls.Add(this.btnRECEIVER);
            this.groupBox3.Controls.Add(this.btnSENDER);
            this.groupBox3.Controls.Add(this.tb_CPSBJ_ID_ORG);
            this.groupBox3.Controls.Add(this.tb_CPSBJ_ID_THIRD);
            this.groupBox3.Location = new System.Drawing.Point(8, 294);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(769, 102);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Стороны по документу";
            // 
            // lblCPSBJ_ID_THIRD
            // 
            this.lblCPSBJ_ID_THIRD.AutoSize = true;
            this.lblCPSBJ_ID_THIRD.Location = new System.Drawing.Point(6, 55);
            this.lblCPSBJ_ID_THIRD.Name = "lblCPSBJ_ID_THIRD";
            this.lblCPSBJ_ID_THIRD.Size = new System.Drawing.Size(87, 13);
            this.lblCPSBJ_ID_THIRD.TabIndex = 22;
            this.lblCPSBJ_ID_THIRD.Text = "Третья сторона";
            // 
            // lblCPSBJ_ID_ORG
            // 
            this.lblCPSBJ_ID_ORG.AutoSize = true;
            this.lblCPSBJ_ID_ORG.Location = new System.Drawing.Point(6, 16);
            this.lblCPSBJ_ID_ORG.Name = "lblCPSBJ_ID_ORG";
            this.lblCPSBJ_ID_ORG.Size = new System.Drawing.Size(109, 13);
            this.lblCPSBJ_ID_ORG.TabIndex = 21;
            this.lblCPSBJ_ID_ORG.Text = "Согласующий орган";
            // 
            // btnRECEIVER
            // 
            this.btnRECEIVER.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnRECEIVER.Location = new System.Drawing.Point(718, 71);
            this.btnRECEIVER.Name = "btnRECEIVER";
            this.btnRECEIVER.Size = new System.Drawing.Size(24, 20);
            this.btnRECEIVER.TabIndex = 20;
            this.btnRECEIVER.Text = "...";
            this.btnRECEIVER.UseVisualStyleBackColor = true;
            this.btnRECEIVER.Click += new System.EventHandler(this.btnRECEIVER_Click);
            // 
            // btnSENDER
            // 
            this.btnSENDER.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSENDER.Location = new System.Drawing.Point(718, 32);
            this.btnSENDER.Name = "btnSENDER";
            this.btnSENDER.Size = new System.Drawing.Size(24, 20);
            this.btnSENDER.TabIndex = 19;
            this.btnSENDER.Text = "...";
            this.btnSENDER.UseVisualStyleBackColor = true;
            this.btnSENDER.Click += new System.EventHandler(this.btnSENDER_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.lblIMPORT_DATE);
            this.groupBox4.Controls.Add(this.btnUnloadDocument);
            this.groupBox4.Controls.Add(this.lblEXPORT_DATE);
            this.groupBox4.Controls.Add(this.mtbEXPORT_DATE);
            this.groupBox4.Controls.Add(this.mtbIMPORT_DATE);
            this.groupBox4.Location = new System.Drawing.Point(782, 294);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(254, 102);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Обмен с базой CYVEZA РТ";
            // 
            // btnUnloadDocument
            // 
            this.btnUnloadDocument.Location = new System.Drawing.Point(117, 69);
            this.btnUnloadDocument.Name = "btnUnloadDocument";
            this.btnUnloadDocument.Size = new System.Drawing.Size(127, 23);
            this.btnUnloadDocument.TabIndex = 0;
            this.btnUnloadDocument.Text = "Отправить в CYVEZA";
            this.btnUnloadDocument.UseVisualStyleBackColor = true;
            this.btnUnloadDocument.Click += new System.EventHandler(this.btnUnloadDocument_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnbSave,
            this.mnbLoadFromExcel,
            this.mnbPrintDocument});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1050, 25);
            this.toolStrip1.TabIndex = 23;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // mnbSave
            // 
            this.mnbSave.Image = global::PObjects.Properties.Resources.Save;
            this.mnbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnbSave.Name = "mnbSave";
            this.mnbSave.Size = new System.Drawing.Size(82, 22);
            this.mnbSave.Text = "Сохранить";
            // 
            // mnbLoadFromExcel
            // 
            this.mnbLoadFromExcel.Image = global::PObjects.Properties.Resources.excel_32x32;
            this.mnbLoadFromExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnbLoadFromExcel.Name = "mnbLoadFromExcel";
            this.mnbLoadFromExcel.Size = new System.Drawing.Size(174, 22);
            this.mnbLoadFromExcel.Text = "Загрузить объекты из EXCEL";
            this.mnbLoadFromExcel.Click += new System.EventHandler(this.mnbLoadFromExcel_Click);
            // 
            // mnbPrintDocument
            // 
            this.mnbPrintDocument.Image = global::PObjects.Properties.Resources.print_doc_24x24;
            this.mnbPrintDocument.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnbPrintDocument.Name = "mnbPrintDocument";
            this.mnbPrintDocument.Size = new System.Drawing.Size(120, 22);
            this.mnbPrintDocument.Text = "Печать заявления";
            this.mnbPrintDocument.Click += new System.EventHandler(this.mnbPrintDocument_Click);
            // 
            // modifProvider
            // 
            this.modifProvider.ContainerControl = this;
            this.modifProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("modifProvider.Icon")));
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1050, 779);
            this.tabControl1.TabIndex = 24;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1042, 753);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Документ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1042, 753);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Позиции документа";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // FormDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 804);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Заявление";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormDocument_FormClosing);
            this.Load += new System.EventHandler(this.FormDocument_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.modifProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.TextBox tb_ORDOC_PRED_NUMBER;
        private System.Windows.Forms.MaskedTextBox mtbORDOC_PRED_DATE;
        private System.Windows.Forms.ComboBox cb_GRDIT_ID;
        private System.Windows.Forms.ComboBox cb_CPRUT_ID;
        private System.Windows.Forms.TextBox tb_ORDOC_STATUS_NOTE;
        private System.Windows.Forms.TextBox tb_CPSBJ_FULL_NAME_PRED;
        private System.Windows.Forms.MaskedTextBox mtbMODIF_DATE;
        private System.Windows.Forms.MaskedTextBox mtbACCEPTED_DATE;
        private System.Windows.Forms.MaskedTextBox mtbEXPORT_DATE;
        private System.Windows.Forms.MaskedTextBox mtbIMPORT_DATE;
        private System.Windows.Forms.TextBox tb_IE_GUID;
        private System.Windows.Forms.ComboBox cb_ORDTP_ID;
        private System.Windows.Forms.TextBox tb_ORDOC_CODE;
        private System.Windows.Forms.MaskedTextBox mtbORDOC_DATE;
        private System.Windows.Forms.ComboBox cb_CPOBS_ID;
        private System.Windows.Forms.TextBox tb_ORDOC_COST_OST;
        private System.Windows.Forms.TextBox tb_CPSBJ_ID_ORG;
        private System.Windows.Forms.TextBox tb_CPSBJ_ID_THIRD;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnSENDER;
        private System.Windows.Forms.Button btnRECEIVER;
        private System.Windows.Forms.TextBox tb_ORDOC_COST_FULL;
        private System.Windows.Forms.TextBox tb_ORDOC_ACT_CODE;
        private System.Windows.Forms.MaskedTextBox mtxbORDOC_DATE_FINISH;
        private System.Windows.Forms.MaskedTextBox mtbORDOC_DATE_START;
        private System.Windows.Forms.MaskedTextBox mtbORDOC_ACT_DATE;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton mnbSave;
        private System.Windows.Forms.Button btnUnloadDocument;

        #endregion

        private Label lblORDOC_PRED_DATE;
        private Label lblORDOC_PRED_NUMBER;
        private Label lblCPSBJ_FULL_NAME_PRED;
        private Label lblCPRUT_ID;
        private Label lblORDOC_STATUS_NOTE;
        private Label lblIE_GUID;
        private Label lblGRDIT_ID;
        private Label lblIMPORT_DATE;
        private Label lblEXPORT_DATE;
        private Label lblACCEPTED_DATE;
        private Label lblMODIF_DATE;
        private Label lblORDOC_CODE;
        private Label lblORDTP_ID;
        private Label lblCPOBS_ID;
        private Label lblORDOC_DATE;
        private Label lblORDOC_DATE_FINISH;
        private Label blORDOC_DATE_START;
        private Label lblORDOC_ACT_DATE;
        private Label lblORDOC_ACT_CODE;
        private Label lblORDOC_COST_FULL;
        private Label lblORDOC_COST_OST;
        private Label lblCPSBJ_ID_ORG;
        private Label lblCPSBJ_ID_THIRD;
        private Label lblCPOBS_IN_ID;
        private ComboBox cb_CPOBS_IN_ID;
        private Label lblAkt;
        private Label lblOsn;
        private Label lblDoc;
        private LinkLabel llbDOC;
        private LinkLabel llbAKT;
        private LinkLabel llbOSN;
        private ErrorProvider modifProvider;
        private ErrorProvider errorProvider1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private ToolStripButton mnbLoadFromExcel;
        private ToolStripButton mnbPrintDocument;
        private Label lblSUBJECT_INFO;
        private TextBox tb_SUBJECT_INFO;
    }
}
