namespace PObjects.Forms
{
    partial class FormInitOKPO
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tb_OKPO = new System.Windows.Forms.TextBox();
            this.tb_MAIL = new System.Windows.Forms.TextBox();
            this.lblOKPO = new System.Windows.Forms.Label();
            this.lblMAIL = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbUseSMTPPOP = new System.Windows.Forms.RadioButton();
            this.rdbUseExchange = new System.Windows.Forms.RadioButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pagPOPSMTP = new System.Windows.Forms.TabPage();
            this.gb_smtp = new System.Windows.Forms.GroupBox();
            this.chbSMTP_SSL = new System.Windows.Forms.CheckBox();
            this.tb_SMTPPort = new System.Windows.Forms.TextBox();
            this.lblSMTPPort = new System.Windows.Forms.Label();
            this.tb_SMTPHost = new System.Windows.Forms.TextBox();
            this.lblSMTPHost = new System.Windows.Forms.Label();
            this.gb_Pop3 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tblPOP3User = new System.Windows.Forms.TextBox();
            this.chbPOP3_SSL = new System.Windows.Forms.CheckBox();
            this.tb_POP3User = new System.Windows.Forms.TextBox();
            this.tb_POP3Password = new System.Windows.Forms.TextBox();
            this.tb_POP3Port = new System.Windows.Forms.TextBox();
            this.lblPOP3Port = new System.Windows.Forms.Label();
            this.tb_POP3Host = new System.Windows.Forms.TextBox();
            this.lblPOP3Host = new System.Windows.Forms.Label();
            this.pagExchange = new System.Windows.Forms.TabPage();
            this.tblPassword = new System.Windows.Forms.TextBox();
            this.tblDomain = new System.Windows.Forms.TextBox();
            this.tb_Domain = new System.Windows.Forms.TextBox();
            this.tb_Password = new System.Windows.Forms.TextBox();
            this.lblMailSubj = new System.Windows.Forms.Label();
            this.tb_MailSubj = new System.Windows.Forms.TextBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tb_PathImpExp = new System.Windows.Forms.TextBox();
            this.lblPathImpExp = new System.Windows.Forms.Label();
            this.chbUseMail = new System.Windows.Forms.CheckBox();
            this.btnSelPathExpImp = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pagPOPSMTP.SuspendLayout();
            this.gb_smtp.SuspendLayout();
            this.gb_Pop3.SuspendLayout();
            this.pagExchange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // tb_OKPO
            // 
            this.tb_OKPO.Location = new System.Drawing.Point(12, 31);
            this.tb_OKPO.MaxLength = 10;
            this.tb_OKPO.Name = "tb_OKPO";
            this.tb_OKPO.Size = new System.Drawing.Size(154, 20);
            this.tb_OKPO.TabIndex = 0;
            this.tb_OKPO.Text = "OKPO";
            this.tb_OKPO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_OKPO_KeyPress);
            // 
            // tb_MAIL
            // 
            this.tb_MAIL.Location = new System.Drawing.Point(6, 39);
            this.tb_MAIL.Name = "tb_MAIL";
            this.tb_MAIL.ReadOnly = true;
            this.tb_MAIL.Size = new System.Drawing.Size(306, 20);
            this.tb_MAIL.TabIndex = 1;
            this.tb_MAIL.Text = "Mail";
            // 
            // lblOKPO
            // 
            this.lblOKPO.AutoSize = true;
            this.lblOKPO.Location = new System.Drawing.Point(9, 15);
            this.lblOKPO.Name = "lblOKPO";
            this.lblOKPO.Size = new System.Drawing.Size(38, 13);
            this.lblOKPO.TabIndex = 2;
            this.lblOKPO.Text = "ОКПО";
            // 
            // lblMAIL
            // 
            this.lblMAIL.AutoSize = true;
            this.lblMAIL.Location = new System.Drawing.Point(4, 21);
            this.lblMAIL.Name = "lblMAIL";
            this.lblMAIL.Size = new System.Drawing.Size(86, 13);
            this.lblMAIL.TabIndex = 3;
            this.lblMAIL.Text = "e-mail ведомства";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.rdbUseSMTPPOP);
            this.groupBox1.Controls.Add(this.rdbUseExchange);
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Controls.Add(this.tb_MAIL);
            this.groupBox1.Controls.Add(this.lblMAIL);
            this.groupBox1.Controls.Add(this.lblMailSubj);
            this.groupBox1.Controls.Add(this.tb_MailSubj);
            this.groupBox1.Location = new System.Drawing.Point(12, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(392, 502);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Почтовые настройки";
            // 
            // rdbUseSMTPPOP
            // 
            this.rdbUseSMTPPOP.AutoSize = true;
            this.rdbUseSMTPPOP.Location = new System.Drawing.Point(8, 134);
            this.rdbUseSMTPPOP.Name = "rdbUseSMTPPOP";
            this.rdbUseSMTPPOP.Size = new System.Drawing.Size(203, 17);
            this.rdbUseSMTPPOP.TabIndex = 12;
            this.rdbUseSMTPPOP.Text = "Использовать POP3/SMTP (mail.ru)";
            this.rdbUseSMTPPOP.UseVisualStyleBackColor = true;
            // 
            // rdbUseExchange
            // 
            this.rdbUseExchange.AutoSize = true;
            this.rdbUseExchange.Checked = true;
            this.rdbUseExchange.Location = new System.Drawing.Point(8, 111);
            this.rdbUseExchange.Name = "rdbUseExchange";
            this.rdbUseExchange.Size = new System.Drawing.Size(231, 17);
            this.rdbUseExchange.TabIndex = 11;
            this.rdbUseExchange.TabStop = true;
            this.rdbUseExchange.Text = "Использовать MS Exchange (mail.agency.example)";
            this.rdbUseExchange.UseVisualStyleBackColor = true;
            this.rdbUseExchange.CheckedChanged += new System.EventHandler(this.rdbUseExchange_CheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.pagPOPSMTP);
            this.tabControl1.Controls.Add(this.pagExchange);
            this.tabControl1.Location = new System.Drawing.Point(8, 153);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(378, 343);
            this.tabControl1.TabIndex = 10;
            // 
            // pagPOPSMTP
            // 
            this.pagPOPSMTP.Controls.Add(this.gb_smtp);
            this.pagPOPSMTP.Controls.Add(this.gb_Pop3);
            this.pagPOPSMTP.Location = new System.Drawing.Point(4, 22);
            this.pagPOPSMTP.Name = "pagPOPSMTP";
            this.pagPOPSMTP.Padding = new System.Windows.Forms.Padding(3);
            this.pagPOPSMTP.Size = new System.Drawing.Size(370, 317);
            this.pagPOPSMTP.TabIndex = 0;
            this.pagPOPSMTP.Text = "POP3/SMTP";
            this.pagPOPSMTP.UseVisualStyleBackColor = true;
            // 
            // gb_smtp
            // 
            this.gb_smtp.Controls.Add(this.chbSMTP_SSL);
            this.gb_smtp.Controls.Add(this.tb_SMTPPort);
            this.gb_smtp.Controls.Add(this.lblSMTPPort);
            this.gb_smtp.Controls.Add(this.tb_SMTPHost);
            this.gb_smtp.Controls.Add(this.lblSMTPHost);
            this.gb_smtp.Location = new System.Drawing.Point(6, 6);
            this.gb_smtp.Name = "gb_smtp";
            this.gb_smtp.Size = new System.Drawing.Size(358, 90);
            this.gb_smtp.TabIndex = 7;
            this.gb_smtp.TabStop = false;
            this.gb_smtp.Text = "Smtp";
            // 
            // chbSMTP_SSL
            // 
            this.chbSMTP_SSL.AutoSize = true;
            this.chbSMTP_SSL.Location = new System.Drawing.Point(68, 68);
            this.chbSMTP_SSL.Name = "chbSMTP_SSL";
            this.chbSMTP_SSL.Size = new System.Drawing.Size(46, 17);
            this.chbSMTP_SSL.TabIndex = 5;
            this.chbSMTP_SSL.Text = "SSL";
            this.chbSMTP_SSL.UseVisualStyleBackColor = true;
            // 
            // tb_SMTPPort
            // 
            this.tb_SMTPPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_SMTPPort.Location = new System.Drawing.Point(68, 16);
            this.tb_SMTPPort.Name = "tb_SMTPPort";
            this.tb_SMTPPort.Size = new System.Drawing.Size(284, 20);
            this.tb_SMTPPort.TabIndex = 1;
            this.tb_SMTPPort.Text = "SMTPPort";
            // 
            // lblSMTPPort
            // 
            this.lblSMTPPort.AutoSize = true;
            this.lblSMTPPort.Location = new System.Drawing.Point(4, 19);
            this.lblSMTPPort.Name = "lblSMTPPort";
            this.lblSMTPPort.Size = new System.Drawing.Size(32, 13);
            this.lblSMTPPort.TabIndex = 4;
            this.lblSMTPPort.Text = "Порт";
            // 
            // tb_SMTPHost
            // 
            this.tb_SMTPHost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_SMTPHost.Location = new System.Drawing.Point(68, 42);
            this.tb_SMTPHost.Name = "tb_SMTPHost";
            this.tb_SMTPHost.Size = new System.Drawing.Size(284, 20);
            this.tb_SMTPHost.TabIndex = 2;
            this.tb_SMTPHost.Text = "SMTPHost";
            // 
            // lblSMTPHost
            // 
            this.lblSMTPHost.AutoSize = true;
            this.lblSMTPHost.Location = new System.Drawing.Point(4, 45);
            this.lblSMTPHost.Name = "lblSMTPHost";
            this.lblSMTPHost.Size = new System.Drawing.Size(44, 13);
            this.lblSMTPHost.TabIndex = 3;
            this.lblSMTPHost.Text = "Сервер";
            // 
            // gb_Pop3
            // 
            this.gb_Pop3.Controls.Add(this.textBox1);
            this.gb_Pop3.Controls.Add(this.tblPOP3User);
            this.gb_Pop3.Controls.Add(this.chbPOP3_SSL);
            this.gb_Pop3.Controls.Add(this.tb_POP3User);
            this.gb_Pop3.Controls.Add(this.tb_POP3Password);
            this.gb_Pop3.Controls.Add(this.tb_POP3Port);
            this.gb_Pop3.Controls.Add(this.lblPOP3Port);
            this.gb_Pop3.Controls.Add(this.tb_POP3Host);
            this.gb_Pop3.Controls.Add(this.lblPOP3Host);
            this.gb_Pop3.Location = new System.Drawing.Point(6, 102);
            this.gb_Pop3.Name = "gb_Pop3";
            this.gb_Pop3.Size = new System.Drawing.Size(358, 209);
            this.gb_Pop3.TabIndex = 8;
            this.gb_Pop3.TabStop = false;
            this.gb_Pop3.Text = "Pop3";
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(7, 153);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(343, 19);
            this.textBox1.TabIndex = 15;
            this.textBox1.Text = "Пароль для доступа к электронному почтовому ящику на mail.ru";
            // 
            // tblPOP3User
            // 
            this.tblPOP3User.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblPOP3User.Location = new System.Drawing.Point(7, 92);
            this.tblPOP3User.Multiline = true;
            this.tblPOP3User.Name = "tblPOP3User";
            this.tblPOP3User.ReadOnly = true;
            this.tblPOP3User.Size = new System.Drawing.Size(343, 29);
            this.tblPOP3User.TabIndex = 14;
            this.tblPOP3User.Text = "Имя пользователя для доступа к электронному почтовому ящику на mail.ru";
            // 
            // chbPOP3_SSL
            // 
            this.chbPOP3_SSL.AutoSize = true;
            this.chbPOP3_SSL.Location = new System.Drawing.Point(67, 70);
            this.chbPOP3_SSL.Name = "chbPOP3_SSL";
            this.chbPOP3_SSL.Size = new System.Drawing.Size(46, 17);
            this.chbPOP3_SSL.TabIndex = 13;
            this.chbPOP3_SSL.Text = "SSL";
            this.chbPOP3_SSL.UseVisualStyleBackColor = true;
            // 
            // tb_POP3User
            // 
            this.tb_POP3User.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_POP3User.Location = new System.Drawing.Point(6, 127);
            this.tb_POP3User.Name = "tb_POP3User";
            this.tb_POP3User.Size = new System.Drawing.Size(344, 20);
            this.tb_POP3User.TabIndex = 11;
            this.tb_POP3User.Text = "POP3User";
            // 
            // tb_POP3Password
            // 
            this.tb_POP3Password.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_POP3Password.Location = new System.Drawing.Point(6, 178);
            this.tb_POP3Password.Name = "tb_POP3Password";
            this.tb_POP3Password.PasswordChar = '*';
            this.tb_POP3Password.Size = new System.Drawing.Size(344, 20);
            this.tb_POP3Password.TabIndex = 10;
            this.tb_POP3Password.Text = "POP3Password";
            // 
            // tb_POP3Port
            // 
            this.tb_POP3Port.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_POP3Port.Location = new System.Drawing.Point(67, 18);
            this.tb_POP3Port.Name = "tb_POP3Port";
            this.tb_POP3Port.Size = new System.Drawing.Size(285, 20);
            this.tb_POP3Port.TabIndex = 5;
            this.tb_POP3Port.Text = "POP3Port";
            // 
            // lblPOP3Port
            // 
            this.lblPOP3Port.AutoSize = true;
            this.lblPOP3Port.Location = new System.Drawing.Point(6, 21);
            this.lblPOP3Port.Name = "lblPOP3Port";
            this.lblPOP3Port.Size = new System.Drawing.Size(32, 13);
            this.lblPOP3Port.TabIndex = 8;
            this.lblPOP3Port.Text = "Порт";
            // 
            // tb_POP3Host
            // 
            this.tb_POP3Host.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_POP3Host.Location = new System.Drawing.Point(67, 44);
            this.tb_POP3Host.Name = "tb_POP3Host";
            this.tb_POP3Host.Size = new System.Drawing.Size(285, 20);
            this.tb_POP3Host.TabIndex = 6;
            this.tb_POP3Host.Text = "POP3Host";
            // 
            // lblPOP3Host
            // 
            this.lblPOP3Host.AutoSize = true;
            this.lblPOP3Host.Location = new System.Drawing.Point(6, 47);
            this.lblPOP3Host.Name = "lblPOP3Host";
            this.lblPOP3Host.Size = new System.Drawing.Size(44, 13);
            this.lblPOP3Host.TabIndex = 7;
            this.lblPOP3Host.Text = "Сервер";
            // 
            // pagExchange
            // 
            this.pagExchange.Controls.Add(this.tblPassword);
            this.pagExchange.Controls.Add(this.tblDomain);
            this.pagExchange.Controls.Add(this.tb_Domain);
            this.pagExchange.Controls.Add(this.tb_Password);
            this.pagExchange.Location = new System.Drawing.Point(4, 22);
            this.pagExchange.Name = "pagExchange";
            this.pagExchange.Padding = new System.Windows.Forms.Padding(3);
            this.pagExchange.Size = new System.Drawing.Size(370, 317);
            this.pagExchange.TabIndex = 1;
            this.pagExchange.Text = "MS Exchange";
            this.pagExchange.UseVisualStyleBackColor = true;
            // 
            // tblPassword
            // 
            this.tblPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblPassword.Location = new System.Drawing.Point(3, 91);
            this.tblPassword.Multiline = true;
            this.tblPassword.Name = "tblPassword";
            this.tblPassword.ReadOnly = true;
            this.tblPassword.Size = new System.Drawing.Size(361, 17);
            this.tblPassword.TabIndex = 6;
            this.tblPassword.Text = "Пароль для доступа к электронному почтовому ящику на mail.agency.example";
            // 
            // tblDomain
            // 
            this.tblDomain.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tblDomain.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tblDomain.Location = new System.Drawing.Point(3, 15);
            this.tblDomain.Multiline = true;
            this.tblDomain.Name = "tblDomain";
            this.tblDomain.ReadOnly = true;
            this.tblDomain.Size = new System.Drawing.Size(361, 27);
            this.tblDomain.TabIndex = 5;
            this.tblDomain.Text = "Имя пользователя для доступа к электронному почтовому ящику на mail.agency.example";
            // 
            // tb_Domain
            // 
            this.tb_Domain.Location = new System.Drawing.Point(3, 48);
            this.tb_Domain.Name = "tb_Domain";
            this.tb_Domain.Size = new System.Drawing.Size(361, 20);
            this.tb_Domain.TabIndex = 2;
            // 
            // tb_Password
            // 
            this.tb_Password.Location = new System.Drawing.Point(0, 114);
            this.tb_Password.Name = "tb_Password";
            this.tb_Password.PasswordChar = '*';
            this.tb_Password.Size = new System.Drawing.Size(364, 20);
            this.tb_Password.TabIndex = 0;
            // 
            // lblMailSubj
            // 
            this.lblMailSubj.AutoSize = true;
            this.lblMailSubj.Location = new System.Drawing.Point(5, 69);
            this.lblMailSubj.Name = "lblMailSubj";
            this.lblMailSubj.Size = new System.Drawing.Size(135, 13);
            this.lblMailSubj.TabIndex = 5;
            this.lblMailSubj.Text = "e-mail Балансодержателя";
            // 
            // tb_MailSubj
            // 
            this.tb_MailSubj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_MailSubj.Location = new System.Drawing.Point(7, 85);
            this.tb_MailSubj.Name = "tb_MailSubj";
            this.tb_MailSubj.Size = new System.Drawing.Size(371, 20);
            this.tb_MailSubj.TabIndex = 0;
            this.tb_MailSubj.Text = "MailSubj";
            // 
            // btnTest
            // 
            this.btnTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTest.Location = new System.Drawing.Point(88, 628);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(148, 23);
            this.btnTest.TabIndex = 6;
            this.btnTest.Text = "Проверить подключение";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(323, 628);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(242, 628);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tb_PathImpExp
            // 
            this.tb_PathImpExp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_PathImpExp.Location = new System.Drawing.Point(12, 70);
            this.tb_PathImpExp.Name = "tb_PathImpExp";
            this.tb_PathImpExp.ReadOnly = true;
            this.tb_PathImpExp.Size = new System.Drawing.Size(368, 20);
            this.tb_PathImpExp.TabIndex = 7;
            this.tb_PathImpExp.Text = "PathImpExp";
            // 
            // lblPathImpExp
            // 
            this.lblPathImpExp.AutoSize = true;
            this.lblPathImpExp.Location = new System.Drawing.Point(12, 54);
            this.lblPathImpExp.Name = "lblPathImpExp";
            this.lblPathImpExp.Size = new System.Drawing.Size(154, 13);
            this.lblPathImpExp.TabIndex = 8;
            this.lblPathImpExp.Text = "Путь к папке обмена данных";
            // 
            // chbUseMail
            // 
            this.chbUseMail.AutoSize = true;
            this.chbUseMail.Location = new System.Drawing.Point(12, 96);
            this.chbUseMail.Name = "chbUseMail";
            this.chbUseMail.Size = new System.Drawing.Size(251, 17);
            this.chbUseMail.TabIndex = 9;
            this.chbUseMail.Text = "Использовать почтовый сервер при обмене";
            this.chbUseMail.UseVisualStyleBackColor = true;
            this.chbUseMail.CheckedChanged += new System.EventHandler(this.chbUseMail_CheckedChanged);
            // 
            // btnSelPathExpImp
            // 
            this.btnSelPathExpImp.Enabled = false;
            this.btnSelPathExpImp.Location = new System.Drawing.Point(379, 68);
            this.btnSelPathExpImp.Name = "btnSelPathExpImp";
            this.btnSelPathExpImp.Size = new System.Drawing.Size(25, 23);
            this.btnSelPathExpImp.TabIndex = 13;
            this.btnSelPathExpImp.Text = "...";
            this.btnSelPathExpImp.UseVisualStyleBackColor = true;
            this.btnSelPathExpImp.Click += new System.EventHandler(this.btnSelPathExpImp_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(106, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 14;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FormInitOKPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 663);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSelPathExpImp);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.chbUseMail);
            this.Controls.Add(this.lblPathImpExp);
            this.Controls.Add(this.tb_PathImpExp);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.lblOKPO);
            this.Controls.Add(this.tb_OKPO);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormInitOKPO";
            this.Text = "Настройки PObjects";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormInitOKPO_FormClosing);
            this.Load += new System.EventHandler(this.FormInitOKPO_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.pagPOPSMTP.ResumeLayout(false);
            this.gb_smtp.ResumeLayout(false);
            this.gb_smtp.PerformLayout();
            this.gb_Pop3.ResumeLayout(false);
            this.gb_Pop3.PerformLayout();
            this.pagExchange.ResumeLayout(false);
            this.pagExchange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tb_OKPO;
        private System.Windows.Forms.TextBox tb_MAIL;
        private System.Windows.Forms.Label lblOKPO;
        private System.Windows.Forms.Label lblMAIL;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblMailSubj;
        private System.Windows.Forms.Label lblSMTPPort;
        private System.Windows.Forms.Label lblSMTPHost;
        private System.Windows.Forms.TextBox tb_SMTPHost;
        private System.Windows.Forms.TextBox tb_SMTPPort;
        private System.Windows.Forms.TextBox tb_MailSubj;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.GroupBox gb_smtp;
        private System.Windows.Forms.GroupBox gb_Pop3;
        private System.Windows.Forms.TextBox tb_POP3Port;
        private System.Windows.Forms.Label lblPOP3Port;
        private System.Windows.Forms.TextBox tb_POP3Host;
        private System.Windows.Forms.Label lblPOP3Host;
        private System.Windows.Forms.TextBox tb_POP3Password;
        private System.Windows.Forms.TextBox tb_POP3User;
        private System.Windows.Forms.TextBox tb_PathImpExp;
        private System.Windows.Forms.Label lblPathImpExp;
        private System.Windows.Forms.CheckBox chbUseMail;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage pagPOPSMTP;
        private System.Windows.Forms.TabPage pagExchange;
        private System.Windows.Forms.TextBox tb_Domain;
        private System.Windows.Forms.TextBox tb_Password;
        private System.Windows.Forms.CheckBox chbSMTP_SSL;
        private System.Windows.Forms.CheckBox chbPOP3_SSL;
        private System.Windows.Forms.RadioButton rdbUseSMTPPOP;
        private System.Windows.Forms.RadioButton rdbUseExchange;
        private System.Windows.Forms.Button btnSelPathExpImp;
        private System.Windows.Forms.TextBox tblDomain;
        private System.Windows.Forms.TextBox tblPassword;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox tblPOP3User;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
