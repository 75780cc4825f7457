namespace PObjects.Forms
{
    partial class UCCard_Subject
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Требуемый метод для поддержки конструктора - не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button10 = new System.Windows.Forms.Button();
            this.DBDateEdit_doc_date = new System.Windows.Forms.MaskedTextBox();
            this.lblCPSBC_CODE = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblCPPSN_LAST_NAME = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblCPPSN_NAME = new System.Windows.Forms.Label();
            this.lblORDOC_CODE = new System.Windows.Forms.Label();
            this.lblCPPSN_SECOND_NAME = new System.Windows.Forms.Label();
            this.tb_CPSBJ_ORG_NAME = new System.Windows.Forms.TextBox();
            this.DBLookupComboBox_org = new System.Windows.Forms.ComboBox();
            this.tb_ORDOC_CODE = new System.Windows.Forms.TextBox();
            this.tb_CPSBC_CODE = new System.Windows.Forms.TextBox();
            this.tb_CPPSN_LAST_NAME = new System.Windows.Forms.TextBox();
            this.tb_CPPSN_NAME = new System.Windows.Forms.TextBox();
            this.tb_CPPSN_SECOND_NAME = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.DBDateEdit_lgm = new System.Windows.Forms.MaskedTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblORDOC_CODE_LGM = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.DBLookupComboBox_subject_lgm = new System.Windows.Forms.ComboBox();
            this.DBLookupComboBox_doc_type = new System.Windows.Forms.ComboBox();
            this.tb_ORDOC_CODE_LGM = new System.Windows.Forms.TextBox();
            this.DBLookupComboBox_lgm = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tb_CPSBJ_OKFS = new System.Windows.Forms.TextBox();
            this.lblCPSBJ_OKFS = new System.Windows.Forms.Label();
            this.tb_CPSBJ_OKVED = new System.Windows.Forms.TextBox();
            this.lblCPSBJ_OKVED = new System.Windows.Forms.Label();
            this.tb_CPSBJ_OKOGU = new System.Windows.Forms.TextBox();
            this.lblCPSBJ_OKOGU = new System.Windows.Forms.Label();
            this.btnUpdAdr = new System.Windows.Forms.Button();
            this.tbAdress = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.DBDateACT = new System.Windows.Forms.MaskedTextBox();
            this.cbOfficeType = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.lblCPSUR_NUMBER = new System.Windows.Forms.Label();
            this.lblOfficType = new System.Windows.Forms.Label();
            this.tb_CPSUR_NUMBER = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tb_CPLND_STATUS = new System.Windows.Forms.TextBox();
            this.lblCPLND_STATUS = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.tb_CPLND_SQUARE = new System.Windows.Forms.TextBox();
            this.DBLookupComboBoxinf = new System.Windows.Forms.ComboBox();
            this.lblCPLND_SQUARE = new System.Windows.Forms.Label();
            this.tb_CPSUR_FACE = new System.Windows.Forms.TextBox();
            this.lblCPSUR_FACE = new System.Windows.Forms.Label();
            this.lblCPSUR_CAPITAL = new System.Windows.Forms.Label();
            this.tb_CPSUR_CAPITAL = new System.Windows.Forms.TextBox();
            this.DBLookupComboBox_first = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_CPWKN_NUMBER = new System.Windows.Forms.TextBox();
            this.lblCPWKN_NUMBER = new System.Windows.Forms.Label();
            this.lblCPLGF_OKOPF = new System.Windows.Forms.Label();
            this.tb_CPLGF_OKOPF = new System.Windows.Forms.TextBox();
            this.ButtonADR = new System.Windows.Forms.Button();
            this.Edit_Adr = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_CPSBJ_KPP = new System.Windows.Forms.TextBox();
            this.lblCPSBJ_KPP = new System.Windows.Forms.Label();
            this.tb_CPSBJ_INN = new System.Windows.Forms.TextBox();
            this.lblCPSBJ_INN = new System.Windows.Forms.Label();
            this.tb_CPSBJ_OKPO_CODE = new System.Windows.Forms.TextBox();
            this.lblCPSBJ_OKPO_CODE = new System.Windows.Forms.Label();
            this.tb_CPSBJ_REGISTR_NUMBER = new System.Windows.Forms.TextBox();
            this.lblCPSBJ_REGISTR_NUMBER = new System.Windows.Forms.Label();
            this.tb_CPSBJ_FULL_NAME = new System.Windows.Forms.TextBox();
            this.lblCPSBJ_FULL_NAME = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button10);
            this.groupBox3.Controls.Add(this.DBDateEdit_doc_date);
            this.groupBox3.Controls.Add(this.lblCPSBC_CODE);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.lblCPPSN_LAST_NAME);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.lblCPPSN_NAME);
            this.groupBox3.Controls.Add(this.lblORDOC_CODE);
            this.groupBox3.Controls.Add(this.lblCPPSN_SECOND_NAME);
            this.groupBox3.Controls.Add(this.tb_CPSBJ_ORG_NAME);
            this.groupBox3.Controls.Add(this.DBLookupComboBox_org);
            this.groupBox3.Controls.Add(this.tb_ORDOC_CODE);
            this.groupBox3.Controls.Add(this.tb_CPSBC_CODE);
            this.groupBox3.Controls.Add(this.tb_CPPSN_LAST_NAME);
            this.groupBox3.Controls.Add(this.tb_CPPSN_NAME);
            this.groupBox3.Controls.Add(this.tb_CPPSN_SECOND_NAME);
            this.groupBox3.Location = new System.Drawing.Point(3, 172);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1112, 98);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Руководитель";
            // 
            // button10
            // 
            this.button10.ForeColor = System.Drawing.Color.Red;
            this.button10.Location = new System.Drawing.Point(1069, 42);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(26, 21);
            this.button10.TabIndex = 14;
            this.button10.TabStop = false;
            this.button10.Text = "X";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // DBDateEdit_doc_date
            // 
            this.DBDateEdit_doc_date.Location = new System.Drawing.Point(294, 44);
            this.DBDateEdit_doc_date.Mask = "00/00/0000";
            this.DBDateEdit_doc_date.Name = "DBDateEdit_doc_date";
            this.DBDateEdit_doc_date.Size = new System.Drawing.Size(143, 20);
            this.DBDateEdit_doc_date.TabIndex = 11;
            this.DBDateEdit_doc_date.ValidatingType = typeof(System.DateTime);
            this.DBDateEdit_doc_date.Visible = false;
            this.DBDateEdit_doc_date.Validating += new System.ComponentModel.CancelEventHandler(this.DBDateEdit_doc_date_Validating);
            // 
            // lblCPSBC_CODE
            // 
            this.lblCPSBC_CODE.AutoSize = true;
            this.lblCPSBC_CODE.Location = new System.Drawing.Point(643, 20);
            this.lblCPSBC_CODE.Name = "lblCPSBC_CODE";
            this.lblCPSBC_CODE.Size = new System.Drawing.Size(52, 13);
            this.lblCPSBC_CODE.TabIndex = 6;
            this.lblCPSBC_CODE.Text = "Телефон";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(451, 46);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(109, 13);
            this.label26.TabIndex = 12;
            this.label26.Text = "Заключивший орган";
            this.label26.Visible = false;
            // 
            // lblCPPSN_LAST_NAME
            // 
            this.lblCPPSN_LAST_NAME.AutoSize = true;
            this.lblCPPSN_LAST_NAME.Location = new System.Drawing.Point(451, 20);
            this.lblCPPSN_LAST_NAME.Name = "lblCPPSN_LAST_NAME";
            this.lblCPPSN_LAST_NAME.Size = new System.Drawing.Size(54, 13);
            this.lblCPPSN_LAST_NAME.TabIndex = 4;
            this.lblCPPSN_LAST_NAME.Text = "Отчество";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(252, 46);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(33, 13);
            this.label24.TabIndex = 10;
            this.label24.Text = "Дата";
            this.label24.Visible = false;
            // 
            // lblCPPSN_NAME
            // 
            this.lblCPPSN_NAME.AutoSize = true;
            this.lblCPPSN_NAME.Location = new System.Drawing.Point(252, 20);
            this.lblCPPSN_NAME.Name = "lblCPPSN_NAME";
            this.lblCPPSN_NAME.Size = new System.Drawing.Size(29, 13);
            this.lblCPPSN_NAME.TabIndex = 2;
            this.lblCPPSN_NAME.Text = "Имя";
            // 
            // lblORDOC_CODE
            // 
            this.lblORDOC_CODE.AutoSize = true;
            this.lblORDOC_CODE.Location = new System.Drawing.Point(4, 46);
            this.lblORDOC_CODE.Name = "lblORDOC_CODE";
            this.lblORDOC_CODE.Size = new System.Drawing.Size(131, 13);
            this.lblORDOC_CODE.TabIndex = 8;
            this.lblORDOC_CODE.Text = "Номер контракта найма";
            this.lblORDOC_CODE.Visible = false;
            // 
            // lblCPPSN_SECOND_NAME
            // 
            this.lblCPPSN_SECOND_NAME.AutoSize = true;
            this.lblCPPSN_SECOND_NAME.Location = new System.Drawing.Point(4, 20);
            this.lblCPPSN_SECOND_NAME.Name = "lblCPPSN_SECOND_NAME";
            this.lblCPPSN_SECOND_NAME.Size = new System.Drawing.Size(56, 13);
            this.lblCPPSN_SECOND_NAME.TabIndex = 0;
            this.lblCPPSN_SECOND_NAME.Text = "Фамилия";
            // 
            // tb_CPSBJ_ORG_NAME
            // 
            this.tb_CPSBJ_ORG_NAME.Location = new System.Drawing.Point(566, 70);
            this.tb_CPSBJ_ORG_NAME.MaxLength = 400;
            this.tb_CPSBJ_ORG_NAME.Name = "tb_CPSBJ_ORG_NAME";
            this.tb_CPSBJ_ORG_NAME.Size = new System.Drawing.Size(497, 20);
            this.tb_CPSBJ_ORG_NAME.TabIndex = 15;
            this.tb_CPSBJ_ORG_NAME.Text = "CPSBJ_ORG_NAME";
            this.tb_CPSBJ_ORG_NAME.Visible = false;
            // 
            // DBLookupComboBox_org
            // 
            this.DBLookupComboBox_org.FormattingEnabled = true;
            this.DBLookupComboBox_org.Location = new System.Drawing.Point(566, 43);
            this.DBLookupComboBox_org.Name = "DBLookupComboBox_org";
            this.DBLookupComboBox_org.Size = new System.Drawing.Size(497, 21);
            this.DBLookupComboBox_org.TabIndex = 13;
            this.DBLookupComboBox_org.Text = "DBLookupComboBox_org";
            this.DBLookupComboBox_org.Visible = false;
            this.DBLookupComboBox_org.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DBLookupComboBox_org_KeyPress);
            // 
            // tb_ORDOC_CODE
            // 
            this.tb_ORDOC_CODE.Location = new System.Drawing.Point(141, 43);
            this.tb_ORDOC_CODE.MaxLength = 400;
            this.tb_ORDOC_CODE.Name = "tb_ORDOC_CODE";
            this.tb_ORDOC_CODE.Size = new System.Drawing.Size(100, 20);
            this.tb_ORDOC_CODE.TabIndex = 9;
            this.tb_ORDOC_CODE.Text = "ORDOC_CODE";
            this.tb_ORDOC_CODE.Visible = false;
            // 
            // tb_CPSBC_CODE
            // 
            this.tb_CPSBC_CODE.Location = new System.Drawing.Point(708, 17);
            this.tb_CPSBC_CODE.MaxLength = 400;
            this.tb_CPSBC_CODE.Name = "tb_CPSBC_CODE";
            this.tb_CPSBC_CODE.Size = new System.Drawing.Size(100, 20);
            this.tb_CPSBC_CODE.TabIndex = 7;
            this.tb_CPSBC_CODE.Text = "CPSBC_CODE";
            // 
            // tb_CPPSN_LAST_NAME
            // 
            this.tb_CPPSN_LAST_NAME.Location = new System.Drawing.Point(518, 17);
            this.tb_CPPSN_LAST_NAME.MaxLength = 400;
            this.tb_CPPSN_LAST_NAME.Name = "tb_CPPSN_LAST_NAME";
            this.tb_CPPSN_LAST_NAME.Size = new System.Drawing.Size(100, 20);
            this.tb_CPPSN_LAST_NAME.TabIndex = 5;
            this.tb_CPPSN_LAST_NAME.Text = "CPPSN_LAST_NAME";
            // 
            // tb_CPPSN_NAME
            // 
            this.tb_CPPSN_NAME.Location = new System.Drawing.Point(294, 17);
            this.tb_CPPSN_NAME.MaxLength = 400;
            this.tb_CPPSN_NAME.Name = "tb_CPPSN_NAME";
            this.tb_CPPSN_NAME.Size = new System.Drawing.Size(143, 20);
            this.tb_CPPSN_NAME.TabIndex = 3;
            this.tb_CPPSN_NAME.Text = "CPPSN_NAME";
            // 
            // tb_CPPSN_SECOND_NAME
            // 
            this.tb_CPPSN_SECOND_NAME.Location = new System.Drawing.Point(75, 17);
            this.tb_CPPSN_SECOND_NAME.MaxLength = 400;
            this.tb_CPPSN_SECOND_NAME.Name = "tb_CPPSN_SECOND_NAME";
            this.tb_CPPSN_SECOND_NAME.Size = new System.Drawing.Size(166, 20);
            this.tb_CPPSN_SECOND_NAME.TabIndex = 1;
            this.tb_CPPSN_SECOND_NAME.Text = "CPPSN_SECOND_NAME";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button9);
            this.groupBox2.Controls.Add(this.button8);
            this.groupBox2.Controls.Add(this.button6);
            this.groupBox2.Controls.Add(this.DBDateEdit_lgm);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.lblORDOC_CODE_LGM);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.DBLookupComboBox_subject_lgm);
            this.groupBox2.Controls.Add(this.DBLookupComboBox_doc_type);
            this.groupBox2.Controls.Add(this.tb_ORDOC_CODE_LGM);
            this.groupBox2.Controls.Add(this.DBLookupComboBox_lgm);
            this.groupBox2.Location = new System.Drawing.Point(3, 276);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1112, 74);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Правовой режим";
            this.groupBox2.Visible = false;
            // 
            // button9
            // 
            this.button9.ForeColor = System.Drawing.Color.Red;
            this.button9.Location = new System.Drawing.Point(388, 47);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(26, 21);
            this.button9.TabIndex = 9;
            this.button9.TabStop = false;
            this.button9.Text = "X";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.ForeColor = System.Drawing.Color.Red;
            this.button8.Location = new System.Drawing.Point(1069, 47);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(26, 21);
            this.button8.TabIndex = 12;
            this.button8.TabStop = false;
            this.button8.Text = "X";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button6
            // 
            this.button6.ForeColor = System.Drawing.Color.Red;
            this.button6.Location = new System.Drawing.Point(549, 19);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(26, 21);
            this.button6.TabIndex = 2;
            this.button6.TabStop = false;
            this.button6.Text = "X";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // DBDateEdit_lgm
            // 
            this.DBDateEdit_lgm.Location = new System.Drawing.Point(860, 19);
            this.DBDateEdit_lgm.Mask = "00/00/0000";
            this.DBDateEdit_lgm.Name = "DBDateEdit_lgm";
            this.DBDateEdit_lgm.Size = new System.Drawing.Size(62, 20);
            this.DBDateEdit_lgm.TabIndex = 6;
            this.DBDateEdit_lgm.ValidatingType = typeof(System.DateTime);
            this.DBDateEdit_lgm.Validating += new System.ComponentModel.CancelEventHandler(this.DBDateEdit_lgm_Validating);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(818, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(33, 13);
            this.label20.TabIndex = 5;
            this.label20.Text = "Дата";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(500, 50);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(118, 13);
            this.label19.TabIndex = 10;
            this.label19.Text = "Орган, прин. решение";
            // 
            // lblORDOC_CODE_LGM
            // 
            this.lblORDOC_CODE_LGM.AutoSize = true;
            this.lblORDOC_CODE_LGM.Location = new System.Drawing.Point(595, 23);
            this.lblORDOC_CODE_LGM.Name = "lblORDOC_CODE_LGM";
            this.lblORDOC_CODE_LGM.Size = new System.Drawing.Size(88, 13);
            this.lblORDOC_CODE_LGM.TabIndex = 3;
            this.lblORDOC_CODE_LGM.Text = "Номер решения";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(4, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 13);
            this.label17.TabIndex = 7;
            this.label17.Text = "Вид док-та";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(94, 13);
            this.label16.TabIndex = 0;
            this.label16.Text = "Правовой режим";
            // 
            // DBLookupComboBox_subject_lgm
            // 
            this.DBLookupComboBox_subject_lgm.FormattingEnabled = true;
            this.DBLookupComboBox_subject_lgm.Location = new System.Drawing.Point(628, 47);
            this.DBLookupComboBox_subject_lgm.Name = "DBLookupComboBox_subject_lgm";
            this.DBLookupComboBox_subject_lgm.Size = new System.Drawing.Size(435, 21);
            this.DBLookupComboBox_subject_lgm.TabIndex = 11;
            this.DBLookupComboBox_subject_lgm.Text = "DBLookupComboBox_subject_lgm";
            this.DBLookupComboBox_subject_lgm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DBLookupComboBox_subject_lgm_KeyPress);
            // 
            // DBLookupComboBox_doc_type
            // 
            this.DBLookupComboBox_doc_type.FormattingEnabled = true;
            this.DBLookupComboBox_doc_type.Location = new System.Drawing.Point(117, 47);
            this.DBLookupComboBox_doc_type.Name = "DBLookupComboBox_doc_type";
            this.DBLookupComboBox_doc_type.Size = new System.Drawing.Size(271, 21);
            this.DBLookupComboBox_doc_type.TabIndex = 8;
            this.DBLookupComboBox_doc_type.Text = "DBLookupComboBox_doc_type";
            this.DBLookupComboBox_doc_type.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DBLookupComboBox_doc_type_KeyPress);
            // 
            // tb_ORDOC_CODE_LGM
            // 
            this.tb_ORDOC_CODE_LGM.Location = new System.Drawing.Point(689, 20);
            this.tb_ORDOC_CODE_LGM.MaxLength = 400;
            this.tb_ORDOC_CODE_LGM.Name = "tb_ORDOC_CODE_LGM";
            this.tb_ORDOC_CODE_LGM.Size = new System.Drawing.Size(119, 20);
            this.tb_ORDOC_CODE_LGM.TabIndex = 4;
            this.tb_ORDOC_CODE_LGM.Text = "ORDOC_CODE_LGM";
            // 
            // DBLookupComboBox_lgm
            // 
            this.DBLookupComboBox_lgm.FormattingEnabled = true;
            this.DBLookupComboBox_lgm.Location = new System.Drawing.Point(117, 20);
            this.DBLookupComboBox_lgm.MaximumSize = new System.Drawing.Size(500, 0);
            this.DBLookupComboBox_lgm.Name = "DBLookupComboBox_lgm";
            this.DBLookupComboBox_lgm.Size = new System.Drawing.Size(426, 21);
            this.DBLookupComboBox_lgm.TabIndex = 1;
            this.DBLookupComboBox_lgm.Text = "DBLookupComboBox_lgm";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_CPSBJ_OKFS);
            this.groupBox1.Controls.Add(this.lblCPSBJ_OKFS);
            this.groupBox1.Controls.Add(this.tb_CPSBJ_OKVED);
            this.groupBox1.Controls.Add(this.lblCPSBJ_OKVED);
            this.groupBox1.Controls.Add(this.tb_CPSBJ_OKOGU);
            this.groupBox1.Controls.Add(this.lblCPSBJ_OKOGU);
            this.groupBox1.Controls.Add(this.btnUpdAdr);
            this.groupBox1.Controls.Add(this.tbAdress);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.DBDateACT);
            this.groupBox1.Controls.Add(this.cbOfficeType);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.button7);
            this.groupBox1.Controls.Add(this.lblCPSUR_NUMBER);
            this.groupBox1.Controls.Add(this.lblOfficType);
            this.groupBox1.Controls.Add(this.tb_CPSUR_NUMBER);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.tb_CPLND_STATUS);
            this.groupBox1.Controls.Add(this.lblCPLND_STATUS);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.tb_CPLND_SQUARE);
            this.groupBox1.Controls.Add(this.DBLookupComboBoxinf);
            this.groupBox1.Controls.Add(this.lblCPLND_SQUARE);
            this.groupBox1.Controls.Add(this.tb_CPSUR_FACE);
            this.groupBox1.Controls.Add(this.lblCPSUR_FACE);
            this.groupBox1.Controls.Add(this.lblCPSUR_CAPITAL);
            this.groupBox1.Controls.Add(this.tb_CPSUR_CAPITAL);
            this.groupBox1.Controls.Add(this.DBLookupComboBox_first);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tb_CPWKN_NUMBER);
            this.groupBox1.Controls.Add(this.lblCPWKN_NUMBER);
            this.groupBox1.Controls.Add(this.lblCPLGF_OKOPF);
            this.groupBox1.Controls.Add(this.tb_CPLGF_OKOPF);
            this.groupBox1.Controls.Add(this.ButtonADR);
            this.groupBox1.Controls.Add(this.Edit_Adr);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.tb_CPSBJ_KPP);
            this.groupBox1.Controls.Add(this.lblCPSBJ_KPP);
            this.groupBox1.Controls.Add(this.tb_CPSBJ_INN);
            this.groupBox1.Controls.Add(this.lblCPSBJ_INN);
            this.groupBox1.Controls.Add(this.tb_CPSBJ_OKPO_CODE);
            this.groupBox1.Controls.Add(this.lblCPSBJ_OKPO_CODE);
            this.groupBox1.Controls.Add(this.tb_CPSBJ_REGISTR_NUMBER);
            this.groupBox1.Controls.Add(this.lblCPSBJ_REGISTR_NUMBER);
            this.groupBox1.Controls.Add(this.tb_CPSBJ_FULL_NAME);
            this.groupBox1.Controls.Add(this.lblCPSBJ_FULL_NAME);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1112, 165);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Основные данные";
            // 
            // tb_CPSBJ_OKFS
            // 
            this.tb_CPSBJ_OKFS.Location = new System.Drawing.Point(585, 143);
            this.tb_CPSBJ_OKFS.Name = "tb_CPSBJ_OKFS";
            this.tb_CPSBJ_OKFS.Size = new System.Drawing.Size(100, 20);
            this.tb_CPSBJ_OKFS.TabIndex = 45;
            // 
            // lblCPSBJ_OKFS
            // 
            this.lblCPSBJ_OKFS.AutoSize = true;
            this.lblCPSBJ_OKFS.Location = new System.Drawing.Point(472, 145);
            this.lblCPSBJ_OKFS.Name = "lblCPSBJ_OKFS";
            this.lblCPSBJ_OKFS.Size = new System.Drawing.Size(40, 13);
            this.lblCPSBJ_OKFS.TabIndex = 44;
            this.lblCPSBJ_OKFS.Text = "ОКФС";
            // 
            // tb_CPSBJ_OKVED
            // 
            this.tb_CPSBJ_OKVED.Location = new System.Drawing.Point(386, 142);
            this.tb_CPSBJ_OKVED.Name = "tb_CPSBJ_OKVED";
            this.tb_CPSBJ_OKVED.Size = new System.Drawing.Size(80, 20);
            this.tb_CPSBJ_OKVED.TabIndex = 43;
            // 
            // lblCPSBJ_OKVED
            // 
            this.lblCPSBJ_OKVED.AutoSize = true;
            this.lblCPSBJ_OKVED.Location = new System.Drawing.Point(254, 146);
            this.lblCPSBJ_OKVED.Name = "lblCPSBJ_OKVED";
            this.lblCPSBJ_OKVED.Size = new System.Drawing.Size(45, 13);
            this.lblCPSBJ_OKVED.TabIndex = 42;
            this.lblCPSBJ_OKVED.Text = "ОКВЭД";
            // 
            // tb_CPSBJ_OKOGU
            // 
            this.tb_CPSBJ_OKOGU.Location = new System.Drawing.Point(140, 142);
            this.tb_CPSBJ_OKOGU.Name = "tb_CPSBJ_OKOGU";
            this.tb_CPSBJ_OKOGU.Size = new System.Drawing.Size(100, 20);
            this.tb_CPSBJ_OKOGU.TabIndex = 41;
            // 
            // lblCPSBJ_OKOGU
            // 
            this.lblCPSBJ_OKOGU.AutoSize = true;
            this.lblCPSBJ_OKOGU.Location = new System.Drawing.Point(6, 146);
            this.lblCPSBJ_OKOGU.Name = "lblCPSBJ_OKOGU";
            this.lblCPSBJ_OKOGU.Size = new System.Drawing.Size(44, 13);
            this.lblCPSBJ_OKOGU.TabIndex = 40;
            this.lblCPSBJ_OKOGU.Text = "ОКОГУ";
            // 
            // btnUpdAdr
            // 
            this.btnUpdAdr.Location = new System.Drawing.Point(1069, 61);
            this.btnUpdAdr.Name = "btnUpdAdr";
            this.btnUpdAdr.Size = new System.Drawing.Size(35, 23);
            this.btnUpdAdr.TabIndex = 22;
            this.btnUpdAdr.TabStop = false;
            this.btnUpdAdr.Text = "|";
            this.btnUpdAdr.UseVisualStyleBackColor = true;
            this.btnUpdAdr.Click += new System.EventHandler(this.btnUpdAdr_Click);
            // 
            // tbAdress
            // 
            this.tbAdress.Location = new System.Drawing.Point(585, 89);
            this.tbAdress.MaxLength = 400;
            this.tbAdress.Name = "tbAdress";
            this.tbAdress.ReadOnly = true;
            this.tbAdress.Size = new System.Drawing.Size(478, 20);
            this.tbAdress.TabIndex = 28;
            this.tbAdress.TabStop = false;
            this.tbAdress.Text = "tbAdress";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(472, 92);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(100, 13);
            this.label55.TabIndex = 27;
            this.label55.Text = "Местонахождение";
            // 
            // DBDateACT
            // 
            this.DBDateACT.Location = new System.Drawing.Point(1042, 11);
            this.DBDateACT.Mask = "00/00/0000";
            this.DBDateACT.Name = "DBDateACT";
            this.DBDateACT.Size = new System.Drawing.Size(62, 20);
            this.DBDateACT.TabIndex = 5;
            this.DBDateACT.ValidatingType = typeof(System.DateTime);
            // 
            // cbOfficeType
            // 
            this.cbOfficeType.FormattingEnabled = true;
            this.cbOfficeType.ItemHeight = 13;
            this.cbOfficeType.Location = new System.Drawing.Point(653, 36);
            this.cbOfficeType.Name = "cbOfficeType";
            this.cbOfficeType.Size = new System.Drawing.Size(164, 21);
            this.cbOfficeType.TabIndex = 13;
            this.cbOfficeType.Text = "cbOfficeType";
            // 
            // button5
            // 
            this.button5.ForeColor = System.Drawing.Color.Red;
            this.button5.Location = new System.Drawing.Point(214, 115);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(26, 21);
            this.button5.TabIndex = 32;
            this.button5.TabStop = false;
            this.button5.Text = "X";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button7
            // 
            this.button7.ForeColor = System.Drawing.Color.Red;
            this.button7.Location = new System.Drawing.Point(1069, 115);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(26, 21);
            this.button7.TabIndex = 37;
            this.button7.TabStop = false;
            this.button7.Text = "X";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // lblCPSUR_NUMBER
            // 
            this.lblCPSUR_NUMBER.AutoSize = true;
            this.lblCPSUR_NUMBER.Location = new System.Drawing.Point(823, 41);
            this.lblCPSUR_NUMBER.Name = "lblCPSUR_NUMBER";
            this.lblCPSUR_NUMBER.Size = new System.Drawing.Size(168, 13);
            this.lblCPSUR_NUMBER.TabIndex = 14;
            this.lblCPSUR_NUMBER.Text = "Кол-во акций в собст-ти РТ, шт.";
            // 
            // lblOfficType
            // 
            this.lblOfficType.AutoSize = true;
            this.lblOfficType.Location = new System.Drawing.Point(555, 40);
            this.lblOfficType.Name = "lblOfficType";
            this.lblOfficType.Size = new System.Drawing.Size(92, 13);
            this.lblOfficType.TabIndex = 12;
            this.lblOfficType.Text = "Тип Учреждения";
            // 
            // tb_CPSUR_NUMBER
            // 
            this.tb_CPSUR_NUMBER.Location = new System.Drawing.Point(997, 37);
            this.tb_CPSUR_NUMBER.MaxLength = 400;
            this.tb_CPSUR_NUMBER.Name = "tb_CPSUR_NUMBER";
            this.tb_CPSUR_NUMBER.Size = new System.Drawing.Size(107, 20);
            this.tb_CPSUR_NUMBER.TabIndex = 15;
            this.tb_CPSUR_NUMBER.Text = "CPSUR_NUMBER";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(948, 14);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(88, 13);
            this.label40.TabIndex = 4;
            this.label40.Text = "Данные на дату";
            // 
            // tb_CPLND_STATUS
            // 
            this.tb_CPLND_STATUS.Location = new System.Drawing.Point(973, 142);
            this.tb_CPLND_STATUS.MaxLength = 400;
            this.tb_CPLND_STATUS.Name = "tb_CPLND_STATUS";
            this.tb_CPLND_STATUS.ReadOnly = true;
            this.tb_CPLND_STATUS.Size = new System.Drawing.Size(131, 20);
            this.tb_CPLND_STATUS.TabIndex = 39;
            this.tb_CPLND_STATUS.Text = "CPLND_STATUS";
            this.tb_CPLND_STATUS.Visible = false;
            // 
            // lblCPLND_STATUS
            // 
            this.lblCPLND_STATUS.AutoSize = true;
            this.lblCPLND_STATUS.Enabled = false;
            this.lblCPLND_STATUS.Location = new System.Drawing.Point(723, 145);
            this.lblCPLND_STATUS.Name = "lblCPLND_STATUS";
            this.lblCPLND_STATUS.Size = new System.Drawing.Size(244, 13);
            this.lblCPLND_STATUS.TabIndex = 38;
            this.lblCPLND_STATUS.Text = "Права на землю (собст-сти/ аренды/нет прав)";
            this.lblCPLND_STATUS.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 118);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "Золотая акция";
            // 
            // tb_CPLND_SQUARE
            // 
            this.tb_CPLND_SQUARE.Location = new System.Drawing.Point(386, 116);
            this.tb_CPLND_SQUARE.MaxLength = 400;
            this.tb_CPLND_SQUARE.Name = "tb_CPLND_SQUARE";
            this.tb_CPLND_SQUARE.Size = new System.Drawing.Size(80, 20);
            this.tb_CPLND_SQUARE.TabIndex = 34;
            this.tb_CPLND_SQUARE.Text = "CPLND_SQUARE";
            this.tb_CPLND_SQUARE.Visible = false;
            // 
            // DBLookupComboBoxinf
            // 
            this.DBLookupComboBoxinf.FormattingEnabled = true;
            this.DBLookupComboBoxinf.Location = new System.Drawing.Point(143, 115);
            this.DBLookupComboBoxinf.Name = "DBLookupComboBoxinf";
            this.DBLookupComboBoxinf.Size = new System.Drawing.Size(65, 21);
            this.DBLookupComboBoxinf.TabIndex = 31;
            this.DBLookupComboBoxinf.Text = "DBLookupComboBoxinf";
            this.DBLookupComboBoxinf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DBLookupComboBoxinf_KeyPress);
            // 
            // lblCPLND_SQUARE
            // 
            this.lblCPLND_SQUARE.AutoSize = true;
            this.lblCPLND_SQUARE.Location = new System.Drawing.Point(254, 118);
            this.lblCPLND_SQUARE.Name = "lblCPLND_SQUARE";
            this.lblCPLND_SQUARE.Size = new System.Drawing.Size(122, 13);
            this.lblCPLND_SQUARE.TabIndex = 33;
            this.lblCPLND_SQUARE.Text = "Площадь зем.уч-ка, га";
            this.lblCPLND_SQUARE.Visible = false;
            // 
            // tb_CPSUR_FACE
            // 
            this.tb_CPSUR_FACE.Location = new System.Drawing.Point(386, 89);
            this.tb_CPSUR_FACE.MaxLength = 400;
            this.tb_CPSUR_FACE.Name = "tb_CPSUR_FACE";
            this.tb_CPSUR_FACE.Size = new System.Drawing.Size(80, 20);
            this.tb_CPSUR_FACE.TabIndex = 26;
            this.tb_CPSUR_FACE.Text = "CPSUR_FACE";
            // 
            // lblCPSUR_FACE
            // 
            this.lblCPSUR_FACE.AutoSize = true;
            this.lblCPSUR_FACE.Location = new System.Drawing.Point(254, 92);
            this.lblCPSUR_FACE.Name = "lblCPSUR_FACE";
            this.lblCPSUR_FACE.Size = new System.Drawing.Size(119, 13);
            this.lblCPSUR_FACE.TabIndex = 25;
            this.lblCPSUR_FACE.Text = "Ном. ст-ть акций, руб.";
            // 
            // lblCPSUR_CAPITAL
            // 
            this.lblCPSUR_CAPITAL.AutoSize = true;
            this.lblCPSUR_CAPITAL.Location = new System.Drawing.Point(4, 92);
            this.lblCPSUR_CAPITAL.Name = "lblCPSUR_CAPITAL";
            this.lblCPSUR_CAPITAL.Size = new System.Drawing.Size(131, 13);
            this.lblCPSUR_CAPITAL.TabIndex = 23;
            this.lblCPSUR_CAPITAL.Text = "Уст.фонд (капитал), руб.";
            // 
            // tb_CPSUR_CAPITAL
            // 
            this.tb_CPSUR_CAPITAL.Location = new System.Drawing.Point(141, 89);
            this.tb_CPSUR_CAPITAL.MaxLength = 400;
            this.tb_CPSUR_CAPITAL.Name = "tb_CPSUR_CAPITAL";
            this.tb_CPSUR_CAPITAL.Size = new System.Drawing.Size(100, 20);
            this.tb_CPSUR_CAPITAL.TabIndex = 24;
            this.tb_CPSUR_CAPITAL.Text = "CPSUR_CAPITAL";
            // 
            // DBLookupComboBox_first
            // 
            this.DBLookupComboBox_first.FormattingEnabled = true;
            this.DBLookupComboBox_first.Location = new System.Drawing.Point(644, 116);
            this.DBLookupComboBox_first.Name = "DBLookupComboBox_first";
            this.DBLookupComboBox_first.Size = new System.Drawing.Size(419, 21);
            this.DBLookupComboBox_first.TabIndex = 36;
            this.DBLookupComboBox_first.Text = "DBLookupComboBox_first";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(472, 119);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(159, 13);
            this.label9.TabIndex = 35;
            this.label9.Text = "Подчиненность министерству";
            // 
            // tb_CPWKN_NUMBER
            // 
            this.tb_CPWKN_NUMBER.Location = new System.Drawing.Point(386, 63);
            this.tb_CPWKN_NUMBER.MaxLength = 400;
            this.tb_CPWKN_NUMBER.Name = "tb_CPWKN_NUMBER";
            this.tb_CPWKN_NUMBER.Size = new System.Drawing.Size(80, 20);
            this.tb_CPWKN_NUMBER.TabIndex = 19;
            this.tb_CPWKN_NUMBER.Text = "CPWKN_NUMBER";
            // 
            // lblCPWKN_NUMBER
            // 
            this.lblCPWKN_NUMBER.AutoSize = true;
            this.lblCPWKN_NUMBER.Location = new System.Drawing.Point(254, 66);
            this.lblCPWKN_NUMBER.Name = "lblCPWKN_NUMBER";
            this.lblCPWKN_NUMBER.Size = new System.Drawing.Size(109, 13);
            this.lblCPWKN_NUMBER.TabIndex = 18;
            this.lblCPWKN_NUMBER.Text = "Среднеспис.числен.";
            // 
            // lblCPLGF_OKOPF
            // 
            this.lblCPLGF_OKOPF.AutoSize = true;
            this.lblCPLGF_OKOPF.Location = new System.Drawing.Point(4, 66);
            this.lblCPLGF_OKOPF.Name = "lblCPLGF_OKOPF";
            this.lblCPLGF_OKOPF.Size = new System.Drawing.Size(49, 13);
            this.lblCPLGF_OKOPF.TabIndex = 16;
            this.lblCPLGF_OKOPF.Text = "ОКОПФ";
            // 
            // tb_CPLGF_OKOPF
            // 
            this.tb_CPLGF_OKOPF.Location = new System.Drawing.Point(143, 63);
            this.tb_CPLGF_OKOPF.MaxLength = 400;
            this.tb_CPLGF_OKOPF.Name = "tb_CPLGF_OKOPF";
            this.tb_CPLGF_OKOPF.Size = new System.Drawing.Size(100, 20);
            this.tb_CPLGF_OKOPF.TabIndex = 17;
            this.tb_CPLGF_OKOPF.Text = "CPLGF_OKOPF";
            // 
            // ButtonADR
            // 
            this.ButtonADR.Location = new System.Drawing.Point(1069, 88);
            this.ButtonADR.Name = "ButtonADR";
            this.ButtonADR.Size = new System.Drawing.Size(35, 23);
            this.ButtonADR.TabIndex = 29;
            this.ButtonADR.Text = ". . .";
            this.ButtonADR.UseVisualStyleBackColor = true;
            this.ButtonADR.Click += new System.EventHandler(this.ButtonADR_Click);
            // 
            // Edit_Adr
            // 
            this.Edit_Adr.Location = new System.Drawing.Point(585, 63);
            this.Edit_Adr.MaxLength = 400;
            this.Edit_Adr.Name = "Edit_Adr";
            this.Edit_Adr.ReadOnly = true;
            this.Edit_Adr.Size = new System.Drawing.Size(478, 20);
            this.Edit_Adr.TabIndex = 21;
            this.Edit_Adr.TabStop = false;
            this.Edit_Adr.Text = "Edit_Adr";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Enabled = false;
            this.label6.Location = new System.Drawing.Point(472, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "Местонахождение";
            // 
            // tb_CPSBJ_KPP
            // 
            this.tb_CPSBJ_KPP.Location = new System.Drawing.Point(449, 37);
            this.tb_CPSBJ_KPP.MaxLength = 400;
            this.tb_CPSBJ_KPP.Name = "tb_CPSBJ_KPP";
            this.tb_CPSBJ_KPP.Size = new System.Drawing.Size(100, 20);
            this.tb_CPSBJ_KPP.TabIndex = 11;
            this.tb_CPSBJ_KPP.Text = "CPSBJ_KPP";
            // 
            // lblCPSBJ_KPP
            // 
            this.lblCPSBJ_KPP.AutoSize = true;
            this.lblCPSBJ_KPP.Location = new System.Drawing.Point(406, 40);
            this.lblCPSBJ_KPP.Name = "lblCPSBJ_KPP";
            this.lblCPSBJ_KPP.Size = new System.Drawing.Size(30, 13);
            this.lblCPSBJ_KPP.TabIndex = 10;
            this.lblCPSBJ_KPP.Text = "КПП";
            // 
            // tb_CPSBJ_INN
            // 
            this.tb_CPSBJ_INN.Location = new System.Drawing.Point(300, 37);
            this.tb_CPSBJ_INN.MaxLength = 400;
            this.tb_CPSBJ_INN.Name = "tb_CPSBJ_INN";
            this.tb_CPSBJ_INN.Size = new System.Drawing.Size(100, 20);
            this.tb_CPSBJ_INN.TabIndex = 9;
            this.tb_CPSBJ_INN.Text = "CPSBJ_INN";
            // 
            // lblCPSBJ_INN
            // 
            this.lblCPSBJ_INN.AutoSize = true;
            this.lblCPSBJ_INN.Location = new System.Drawing.Point(254, 40);
            this.lblCPSBJ_INN.Name = "lblCPSBJ_INN";
            this.lblCPSBJ_INN.Size = new System.Drawing.Size(31, 13);
            this.lblCPSBJ_INN.TabIndex = 8;
            this.lblCPSBJ_INN.Text = "ИНН";
            // 
            // tb_CPSBJ_OKPO_CODE
            // 
            this.tb_CPSBJ_OKPO_CODE.Location = new System.Drawing.Point(143, 37);
            this.tb_CPSBJ_OKPO_CODE.MaxLength = 400;
            this.tb_CPSBJ_OKPO_CODE.Name = "tb_CPSBJ_OKPO_CODE";
            this.tb_CPSBJ_OKPO_CODE.Size = new System.Drawing.Size(100, 20);
            this.tb_CPSBJ_OKPO_CODE.TabIndex = 7;
            this.tb_CPSBJ_OKPO_CODE.Text = "CPSBJ_OKPO_CODE";
            this.tb_CPSBJ_OKPO_CODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DBEdit_KeyDown);
            this.tb_CPSBJ_OKPO_CODE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DBEdit_KeyPress);
            // 
            // lblCPSBJ_OKPO_CODE
            // 
            this.lblCPSBJ_OKPO_CODE.AutoSize = true;
            this.lblCPSBJ_OKPO_CODE.Location = new System.Drawing.Point(4, 40);
            this.lblCPSBJ_OKPO_CODE.Name = "lblCPSBJ_OKPO_CODE";
            this.lblCPSBJ_OKPO_CODE.Size = new System.Drawing.Size(38, 13);
            this.lblCPSBJ_OKPO_CODE.TabIndex = 6;
            this.lblCPSBJ_OKPO_CODE.Text = "ОКПО";
            // 
            // tb_CPSBJ_REGISTR_NUMBER
            // 
            this.tb_CPSBJ_REGISTR_NUMBER.Location = new System.Drawing.Point(834, 11);
            this.tb_CPSBJ_REGISTR_NUMBER.Name = "tb_CPSBJ_REGISTR_NUMBER";
            this.tb_CPSBJ_REGISTR_NUMBER.Size = new System.Drawing.Size(100, 20);
            this.tb_CPSBJ_REGISTR_NUMBER.TabIndex = 3;
            this.tb_CPSBJ_REGISTR_NUMBER.Text = "CPSBJ_REGISTR_NUMBER";
            this.tb_CPSBJ_REGISTR_NUMBER.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DBEdit_KeyDown);
            this.tb_CPSBJ_REGISTR_NUMBER.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DBEdit_KeyPress);
            // 
            // lblCPSBJ_REGISTR_NUMBER
            // 
            this.lblCPSBJ_REGISTR_NUMBER.AutoSize = true;
            this.lblCPSBJ_REGISTR_NUMBER.Location = new System.Drawing.Point(785, 14);
            this.lblCPSBJ_REGISTR_NUMBER.Name = "lblCPSBJ_REGISTR_NUMBER";
            this.lblCPSBJ_REGISTR_NUMBER.Size = new System.Drawing.Size(36, 13);
            this.lblCPSBJ_REGISTR_NUMBER.TabIndex = 2;
            this.lblCPSBJ_REGISTR_NUMBER.Text = "ОГРН";
            // 
            // tb_CPSBJ_FULL_NAME
            // 
            this.tb_CPSBJ_FULL_NAME.Location = new System.Drawing.Point(141, 11);
            this.tb_CPSBJ_FULL_NAME.MaxLength = 255;
            this.tb_CPSBJ_FULL_NAME.Name = "tb_CPSBJ_FULL_NAME";
            this.tb_CPSBJ_FULL_NAME.Size = new System.Drawing.Size(638, 20);
            this.tb_CPSBJ_FULL_NAME.TabIndex = 1;
            this.tb_CPSBJ_FULL_NAME.Text = "CPSBJ_FULL_NAME";
            // 
            // lblCPSBJ_FULL_NAME
            // 
            this.lblCPSBJ_FULL_NAME.AutoSize = true;
            this.lblCPSBJ_FULL_NAME.Location = new System.Drawing.Point(4, 14);
            this.lblCPSBJ_FULL_NAME.Name = "lblCPSBJ_FULL_NAME";
            this.lblCPSBJ_FULL_NAME.Size = new System.Drawing.Size(122, 13);
            this.lblCPSBJ_FULL_NAME.TabIndex = 0;
            this.lblCPSBJ_FULL_NAME.Text = "Полное наименование";
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // UCCard_Subject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(1118, 355);
            this.Name = "UCCard_Subject";
            this.Size = new System.Drawing.Size(1146, 355);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tb_CPSBJ_INN;
        private System.Windows.Forms.Label lblCPSBJ_INN;
        private System.Windows.Forms.TextBox tb_CPSBJ_OKPO_CODE;
        private System.Windows.Forms.Label lblCPSBJ_OKPO_CODE;
        private System.Windows.Forms.TextBox tb_CPSBJ_REGISTR_NUMBER;
        private System.Windows.Forms.Label lblCPSBJ_REGISTR_NUMBER;
        private System.Windows.Forms.TextBox tb_CPSBJ_FULL_NAME;
        private System.Windows.Forms.Label lblCPSBJ_FULL_NAME;
        private System.Windows.Forms.TextBox Edit_Adr;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tb_CPSBJ_KPP;
        private System.Windows.Forms.Label lblCPSBJ_KPP;
        private System.Windows.Forms.Button ButtonADR;
        private System.Windows.Forms.ComboBox DBLookupComboBox_first;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_CPWKN_NUMBER;
        private System.Windows.Forms.Label lblCPWKN_NUMBER;
        private System.Windows.Forms.Label lblCPLGF_OKOPF;
        private System.Windows.Forms.TextBox tb_CPLGF_OKOPF;
        private System.Windows.Forms.TextBox tb_CPSUR_FACE;
        private System.Windows.Forms.Label lblCPSUR_FACE;
        private System.Windows.Forms.Label lblCPSUR_CAPITAL;
        private System.Windows.Forms.TextBox tb_CPSUR_CAPITAL;
        private System.Windows.Forms.TextBox tb_CPSUR_NUMBER;
        private System.Windows.Forms.Label lblCPSUR_NUMBER;
        private System.Windows.Forms.TextBox tb_CPLND_STATUS;
        private System.Windows.Forms.Label lblCPLND_STATUS;
        private System.Windows.Forms.TextBox tb_CPLND_SQUARE;
        private System.Windows.Forms.Label lblCPLND_SQUARE;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox DBLookupComboBoxinf;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tb_ORDOC_CODE;
        private System.Windows.Forms.TextBox tb_CPSBC_CODE;
        private System.Windows.Forms.TextBox tb_CPPSN_LAST_NAME;
        private System.Windows.Forms.TextBox tb_CPPSN_NAME;
        private System.Windows.Forms.TextBox tb_CPPSN_SECOND_NAME;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox DBLookupComboBox_subject_lgm;
        private System.Windows.Forms.ComboBox DBLookupComboBox_doc_type;
        private System.Windows.Forms.TextBox tb_ORDOC_CODE_LGM;
        private System.Windows.Forms.ComboBox DBLookupComboBox_lgm;
        private System.Windows.Forms.TextBox tb_CPSBJ_ORG_NAME;
        private System.Windows.Forms.ComboBox DBLookupComboBox_org;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblORDOC_CODE_LGM;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lblCPSBC_CODE;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblCPPSN_LAST_NAME;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblCPPSN_NAME;
        private System.Windows.Forms.Label lblORDOC_CODE;
        private System.Windows.Forms.Label lblCPPSN_SECOND_NAME;
        private System.Windows.Forms.MaskedTextBox DBDateEdit_doc_date;
        private System.Windows.Forms.MaskedTextBox DBDateEdit_lgm;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label lblOfficType;
        private System.Windows.Forms.ComboBox cbOfficeType;
        private System.Windows.Forms.MaskedTextBox DBDateACT;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.TextBox tbAdress;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Button btnUpdAdr;
        private System.Windows.Forms.Label lblCPSBJ_OKOGU;
        private System.Windows.Forms.TextBox tb_CPSBJ_OKVED;
        private System.Windows.Forms.Label lblCPSBJ_OKVED;
        private System.Windows.Forms.TextBox tb_CPSBJ_OKOGU;
        private System.Windows.Forms.TextBox tb_CPSBJ_OKFS;
        private System.Windows.Forms.Label lblCPSBJ_OKFS;
    }
}
