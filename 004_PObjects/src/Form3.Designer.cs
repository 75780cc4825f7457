namespace PObjects
{
    public class Form3 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Data.DataView dvDocument;
        private System.Data.DataRowView drvRow;
        private System.Windows.Forms.ComboBox DBLookupComboBox1;
        private System.Windows.Forms.TextBox DBEdit1;
        private System.Windows.Forms.Button Button_Save;
        private System.Windows.Forms.Button Button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox DBDateEdit1;

        private bool CheckFillingField()
        {
            bool res = false;
            System.Windows.Forms.ErrorProvider e_p = new System.Windows.Forms.ErrorProvider();
            e_p.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            if (DBLookupComboBox1.Text.Equals(""))
            {
                res = true;
                e_p.SetError(DBLookupComboBox1, "Обязательное поле не заполнено");
            }
            if (DBEdit1.Text.Equals(""))
            {
                res = true;
                e_p.SetError(DBEdit1, "Обязательное поле не заполнено");
            }
            if (DBDateEdit1.Text.Replace(" ", "").Replace(",", ".").Equals(".."))
            {
                res = true;
                e_p.SetError(DBDateEdit1, "Обязательное поле не заполнено");
            }
            return !res;        }

        private DM dm = DM.getInstance();

        public Form3(TypeAction typeAction, int ID)
        {
            InitializeComponent();
            this.dvDocument = dm.CreateDataView(dm.getDataSet1().OR_DOCUMENT.TableName);
            switch (typeAction)
            {
                case TypeAction.Add:
                    this.drvRow = this.dvDocument.AddNew();
                    this.drvRow["IE_GUID"] = System.Guid.NewGuid();
                    break;
                case TypeAction.Edit:
                    this.dvDocument.RowFilter = "ORDOC_ID = " + ID;
                    this.drvRow = this.dvDocument[0];
                    break;
                default:
                    break;
            }

            System.Data.DataView dv;
            dv = dm.CreateDataView(dm.tableDocumentType.TableName);
            dv.RowFilter = dm.tableDocumentType.ORDTP_IDColumn.ColumnName + " in (1,2,3,4,5,35,85,47,81,82,83,86,99,53,91, 191, 192,193,194)";
            PObjects.CommonClass.InitBindings.ComboBox(this.DBLookupComboBox1, dv, dm.tableDocumentType.ORDTP_NAMEColumn.ColumnName,
                                    dm.tableDocumentType.ORDTP_IDColumn.ColumnName, drvRow, dm.getDataSet1().OR_DOCUMENT.ORDTP_IDColumn.ColumnName);

            this.DBEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.drvRow, dm.getDataSet1().OR_DOCUMENT.ORDOC_CODEColumn.ColumnName));
            this.DBDateEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.drvRow, dm.getDataSet1().OR_DOCUMENT.ORDOC_DATEColumn.ColumnName));
        }

        private void Button2_Click(object sender, System.EventArgs e)
        {
            this.drvRow.CancelEdit();
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        private void Button_Save_Click(object sender, System.EventArgs e)
        {
            if (CheckFillingField())
            {
                this.drvRow.EndEdit();
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
                ShowMessageDialog.ShowWarning(Properties.Resources.msg_SaveNo);
        }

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
            this.DBLookupComboBox1 = new System.Windows.Forms.ComboBox();
            this.DBEdit1 = new System.Windows.Forms.TextBox();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DBDateEdit1 = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // DBLookupComboBox1
            // 
            this.DBLookupComboBox1.FormattingEnabled = true;
            this.DBLookupComboBox1.Location = new System.Drawing.Point(108, 12);
            this.DBLookupComboBox1.Name = "DBLookupComboBox1";
            this.DBLookupComboBox1.Size = new System.Drawing.Size(314, 21);
            this.DBLookupComboBox1.TabIndex = 0;
            this.DBLookupComboBox1.Text = "DBLookupComboBox1";
            // 
            // DBEdit1
            // 
            this.DBEdit1.Location = new System.Drawing.Point(108, 39);
            this.DBEdit1.Name = "DBEdit1";
            this.DBEdit1.Size = new System.Drawing.Size(314, 20);
            this.DBEdit1.TabIndex = 1;
            this.DBEdit1.Text = "DBEdit1";
            // 
            // Button_Save
            // 
            this.Button_Save.Location = new System.Drawing.Point(106, 227);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(75, 23);
            this.Button_Save.TabIndex = 3;
            this.Button_Save.Text = "Сохранить";
            this.Button_Save.UseVisualStyleBackColor = true;
            this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(197, 227);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(75, 23);
            this.Button2.TabIndex = 4;
            this.Button2.Text = "Отменить";
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "#Вид документа";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "#Номер";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "#Дата";
            // 
            // DBDateEdit1
            // 
            this.DBDateEdit1.Location = new System.Drawing.Point(108, 71);
            this.DBDateEdit1.Mask = "00/00/0000";
            this.DBDateEdit1.Name = "DBDateEdit1";
            this.DBDateEdit1.Size = new System.Drawing.Size(314, 20);
            this.DBDateEdit1.TabIndex = 2;
            this.DBDateEdit1.Text = "01012012";
            this.DBDateEdit1.ValidatingType = typeof(System.DateTime);
            this.DBDateEdit1.Validating += DBDateEdit1_Validating;
            // 
            // Form3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 262);
            this.Controls.Add(this.DBDateEdit1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button_Save);
            this.Controls.Add(this.DBEdit1);
            this.Controls.Add(this.DBLookupComboBox1);
            this.Name = "Form3";
            this.Text = "Редактирование документа";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void DBDateEdit1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string ErrorDesc;
            if (!DBDateEdit1.Text.Replace(" ", "").Replace(",", ".").Equals("..") && 
                !GlobalFunc.CheckDateMinMax(DBDateEdit1.Text, out ErrorDesc))
            {
                ShowMessageDialog.ShowWarning(ErrorDesc);
                e.Cancel = true;
            }
        }
       
        #endregion
    }
}
