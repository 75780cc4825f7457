namespace PObjects
{
    partial class FormStreets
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

        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Узел0");
            this.panel1 = new System.Windows.Forms.Panel();
            this.trwADT = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Button1 = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.Label_HELP = new System.Windows.Forms.Label();
            this.edtSelectedStreet = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dblbxStreets = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.trwADT);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 417);
            this.panel1.TabIndex = 1;
            // 
            // trwADT
            // 
            this.trwADT.Location = new System.Drawing.Point(6, 26);
            this.trwADT.Name = "trwADT";
            treeNode1.Name = "Узел0";
            treeNode1.Text = "Узел0";
            this.trwADT.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1});
            this.trwADT.Size = new System.Drawing.Size(191, 388);
            this.trwADT.TabIndex = 1;
            this.trwADT.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.trwADT_BeforeExpand);
            this.trwADT.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trwADT_AfterSelect);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Административная единица";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.dblbxStreets);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(218, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(262, 414);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Button1);
            this.panel3.Controls.Add(this.btnCancel);
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Controls.Add(this.Label_HELP);
            this.panel3.Controls.Add(this.edtSelectedStreet);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new System.Drawing.Point(6, 257);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(249, 154);
            this.panel3.TabIndex = 8;
            this.panel3.Validating += new System.ComponentModel.CancelEventHandler(this.panel3_Validating);
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(168, 124);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 23);
            this.Button1.TabIndex = 13;
            this.Button1.Text = "Выход";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(87, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Удалить";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(6, 124);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "Добавить";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // Label_HELP
            // 
            this.Label_HELP.AutoSize = true;
            this.Label_HELP.Location = new System.Drawing.Point(3, 76);
            this.Label_HELP.Name = "Label_HELP";
            this.Label_HELP.Size = new System.Drawing.Size(67, 13);
            this.Label_HELP.TabIndex = 10;
            this.Label_HELP.Text = "Label_HELP";
            // 
            // edtSelectedStreet
            // 
            this.edtSelectedStreet.Location = new System.Drawing.Point(6, 24);
            this.edtSelectedStreet.Name = "edtSelectedStreet";
            this.edtSelectedStreet.Size = new System.Drawing.Size(237, 20);
            this.edtSelectedStreet.TabIndex = 9;
            this.edtSelectedStreet.TextChanged += new System.EventHandler(this.edtSelectedStreet_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Название улицы";
            // 
            // dblbxStreets
            // 
            this.dblbxStreets.DisplayMember = "QueryStreet.ORSTR_NAME";
            this.dblbxStreets.FormattingEnabled = true;
            this.dblbxStreets.Location = new System.Drawing.Point(6, 26);
            this.dblbxStreets.Name = "dblbxStreets";
            this.dblbxStreets.Size = new System.Drawing.Size(249, 225);
            this.dblbxStreets.TabIndex = 1;
            this.dblbxStreets.ValueMember = "QueryStreet.ORSTR_ID";
            this.dblbxStreets.Click += new System.EventHandler(this.dblbxStreets_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Улицы";
            // 
            // FormStreets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 432);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.MaximumSize = new System.Drawing.Size(508, 470);
            this.Name = "FrmStreets";
            this.Text = "Справочник улиц";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TreeView trwADT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button Button1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label Label_HELP;
        private System.Windows.Forms.TextBox edtSelectedStreet;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox dblbxStreets;
        private System.Windows.Forms.Label label2;
    }
}
