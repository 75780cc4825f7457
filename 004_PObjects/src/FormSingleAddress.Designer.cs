namespace PObjects
{
    partial class FormSingleAddress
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

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.edtNote = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnStreets = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.edtAbonBox = new System.Windows.Forms.TextBox();
            this.edtPostIndex = new System.Windows.Forms.TextBox();
            this.edtOffice = new System.Windows.Forms.TextBox();
            this.edtHome = new System.Windows.Forms.TextBox();
            this.dbcbStreet = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.trwADT = new System.Windows.Forms.TreeView();
            this.label2 = new System.Windows.Forms.Label();
            this.dbcbAddressType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dbcbSearchResult = new System.Windows.Forms.ListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btnStartSearch = new System.Windows.Forms.Button();
            this.edtSearchString = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dbcbSearchResultStreet = new System.Windows.Forms.ListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btnStartSearchStreet = new System.Windows.Forms.Button();
            this.edtSearchStringStreet = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(638, 482);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.edtNote);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.btnCancel);
            this.tabPage1.Controls.Add(this.btnOk);
            this.tabPage1.Controls.Add(this.btnStreets);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.edtAbonBox);
            this.tabPage1.Controls.Add(this.edtPostIndex);
            this.tabPage1.Controls.Add(this.edtOffice);
            this.tabPage1.Controls.Add(this.edtHome);
            this.tabPage1.Controls.Add(this.dbcbStreet);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.trwADT);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.dbcbAddressType);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(630, 456);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Адрес";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // edtNote
            // 
            this.edtNote.Location = new System.Drawing.Point(123, 402);
            this.edtNote.Name = "edtNote";
            this.edtNote.Size = new System.Drawing.Size(494, 20);
            this.edtNote.TabIndex = 18;
            this.edtNote.Text = "edtNote";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 405);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Примечание";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(541, 428);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Отменить";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(460, 428);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 15;
            this.btnOk.Text = "Применить";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnStreets
            // 
            this.btnStreets.Location = new System.Drawing.Point(273, 428);
            this.btnStreets.Name = "btnStreets";
            this.btnStreets.Size = new System.Drawing.Size(181, 23);
            this.btnStreets.TabIndex = 14;
            this.btnStreets.Text = "Добавить/Редактировать улицу\r\n";
            this.btnStreets.UseVisualStyleBackColor = true;
            this.btnStreets.Click += new System.EventHandler(this.btnStreets_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 379);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(103, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Абонентский ящик";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 353);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Почтовый индекс";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 327);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Квартира";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 301);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Дом";
            // 
            // edtAbonBox
            // 
            this.edtAbonBox.Location = new System.Drawing.Point(123, 376);
            this.edtAbonBox.Name = "edtAbonBox";
            this.edtAbonBox.Size = new System.Drawing.Size(494, 20);
            this.edtAbonBox.TabIndex = 9;
            this.edtAbonBox.Text = "edtAbonBox";
            // 
            // edtPostIndex
            // 
            this.edtPostIndex.Location = new System.Drawing.Point(123, 350);
            this.edtPostIndex.Name = "edtPostIndex";
            this.edtPostIndex.Size = new System.Drawing.Size(494, 20);
            this.edtPostIndex.TabIndex = 8;
            this.edtPostIndex.Text = "edtPostIndex";
            // 
            // edtOffice
            // 
            this.edtOffice.Location = new System.Drawing.Point(123, 324);
            this.edtOffice.Name = "edtOffice";
            this.edtOffice.Size = new System.Drawing.Size(494, 20);
            this.edtOffice.TabIndex = 7;
            this.edtOffice.Text = "edtOffice";
            // 
            // edtHome
            // 
            this.edtHome.Location = new System.Drawing.Point(123, 298);
            this.edtHome.Name = "edtHome";
            this.edtHome.Size = new System.Drawing.Size(494, 20);
            this.edtHome.TabIndex = 6;
            this.edtHome.Text = "edtHome";
            // 
            // dbcbStreet
            // 
            this.dbcbStreet.DisplayMember = "QueryStreet.ORSTR_NAME";
            this.dbcbStreet.FormattingEnabled = true;
            this.dbcbStreet.Location = new System.Drawing.Point(123, 271);
            this.dbcbStreet.Name = "dbcbStreet";
            this.dbcbStreet.Size = new System.Drawing.Size(494, 21);
            this.dbcbStreet.TabIndex = 5;
            this.dbcbStreet.Text = "dbcbStreet";
            this.dbcbStreet.ValueMember = "QueryStreet.ORSTR_ID";
            this.dbcbStreet.SelectedValueChanged += new System.EventHandler(this.dbcbStreet_SelectedValueChanged);
            this.dbcbStreet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dbcbStreet_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 274);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Улица";
            // 
            // trwADT
            // 
            this.trwADT.FullRowSelect = true;
            this.trwADT.HideSelection = false;
            this.trwADT.Location = new System.Drawing.Point(6, 65);
            this.trwADT.Name = "trwADT";
            this.trwADT.Size = new System.Drawing.Size(611, 200);
            this.trwADT.TabIndex = 3;
            this.trwADT.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.trwADT_BeforeExpand);
            this.trwADT.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trwADT_AfterSelect);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(234, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Административно-территориальная единица";
            // 
            // dbcbAddressType
            // 
            this.dbcbAddressType.DisplayMember = "QueryAdresType.ORART_NAME";
            this.dbcbAddressType.FormattingEnabled = true;
            this.dbcbAddressType.Location = new System.Drawing.Point(123, 6);
            this.dbcbAddressType.Name = "dbcbAddressType";
            this.dbcbAddressType.Size = new System.Drawing.Size(494, 21);
            this.dbcbAddressType.TabIndex = 1;
            this.dbcbAddressType.Text = "dbcbAddressType";
            this.dbcbAddressType.ValueMember = "QueryAdresType.ORART_ID";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Тип адреса";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dbcbSearchResult);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.btnStartSearch);
            this.tabPage2.Controls.Add(this.edtSearchString);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(630, 456);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Поиск адм. единицы";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dbcbSearchResult
            // 
            this.dbcbSearchResult.DisplayMember = "QuerySearchAdres.ORADT_FULL_NAME";
            this.dbcbSearchResult.FormattingEnabled = true;
            this.dbcbSearchResult.Location = new System.Drawing.Point(10, 76);
            this.dbcbSearchResult.Name = "dbcbSearchResult";
            this.dbcbSearchResult.Size = new System.Drawing.Size(541, 264);
            this.dbcbSearchResult.TabIndex = 4;
            this.dbcbSearchResult.ValueMember = "QuerySearchAdres.ORADT_ID";
            this.dbcbSearchResult.DoubleClick += new System.EventHandler(this.dbcbSearchResult_DoubleClick_1);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(106, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Результаты поиска";
            // 
            // btnStartSearch
            // 
            this.btnStartSearch.Location = new System.Drawing.Point(476, 24);
            this.btnStartSearch.Name = "btnStartSearch";
            this.btnStartSearch.Size = new System.Drawing.Size(75, 23);
            this.btnStartSearch.TabIndex = 2;
            this.btnStartSearch.Text = "Найти";
            this.btnStartSearch.UseVisualStyleBackColor = true;
            this.btnStartSearch.Click += new System.EventHandler(this.btnStartSearch_Click);
            // 
            // edtSearchString
            // 
            this.edtSearchString.Location = new System.Drawing.Point(10, 26);
            this.edtSearchString.Name = "edtSearchString";
            this.edtSearchString.Size = new System.Drawing.Size(460, 20);
            this.edtSearchString.TabIndex = 1;
            this.edtSearchString.Text = "edtSearchString";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Строка поиска";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dbcbSearchResultStreet);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.btnStartSearchStreet);
            this.tabPage3.Controls.Add(this.edtSearchStringStreet);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(630, 456);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Поиск улиц";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dbcbSearchResultStreet
            // 
            this.dbcbSearchResultStreet.FormattingEnabled = true;
            this.dbcbSearchResultStreet.Location = new System.Drawing.Point(10, 76);
            this.dbcbSearchResultStreet.Name = "dbcbSearchResultStreet";
            this.dbcbSearchResultStreet.Size = new System.Drawing.Size(541, 264);
            this.dbcbSearchResultStreet.TabIndex = 4;
            this.dbcbSearchResultStreet.DoubleClick += new System.EventHandler(this.dbcbSearchResultStreet_DoubleClick_1);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 60);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(106, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Результаты поиска";
            // 
            // btnStartSearchStreet
            // 
            this.btnStartSearchStreet.Location = new System.Drawing.Point(476, 24);
            this.btnStartSearchStreet.Name = "btnStartSearchStreet";
            this.btnStartSearchStreet.Size = new System.Drawing.Size(75, 23);
            this.btnStartSearchStreet.TabIndex = 2;
            this.btnStartSearchStreet.Text = "Найти";
            this.btnStartSearchStreet.UseVisualStyleBackColor = true;
            this.btnStartSearchStreet.Click += new System.EventHandler(this.btnStartSearchStreet_Click);
            // 
            // edtSearchStringStreet
            // 
            this.edtSearchStringStreet.Location = new System.Drawing.Point(10, 26);
            this.edtSearchStringStreet.Name = "edtSearchStringStreet";
            this.edtSearchStringStreet.Size = new System.Drawing.Size(460, 20);
            this.edtSearchStringStreet.TabIndex = 1;
            this.edtSearchStringStreet.Text = "edtSearchStringStreet";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Строка поиска";
            // 
            // FormSingleAddress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 508);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmSingleAddress";
            this.Text = "Адрес";
            this.Load += new System.EventHandler(this.FrmSingleAddress_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TextBox edtNote;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnStreets;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edtAbonBox;
        private System.Windows.Forms.TextBox edtPostIndex;
        private System.Windows.Forms.TextBox edtOffice;
        private System.Windows.Forms.TextBox edtHome;
        private System.Windows.Forms.ComboBox dbcbStreet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TreeView trwADT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox dbcbAddressType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ListBox dbcbSearchResult;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnStartSearch;
        private System.Windows.Forms.TextBox edtSearchString;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ListBox dbcbSearchResultStreet;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnStartSearchStreet;
        private System.Windows.Forms.TextBox edtSearchStringStreet;
        private System.Windows.Forms.Label label11;
    }
}
