namespace PObjects.blMergeData
{
    partial class FormCompare
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnCompareColumns;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuGrid;
        private System.Windows.Forms.ToolStripMenuItem miGrid_Cancel;
        private System.Windows.Forms.CheckBox chk_Added;
        private System.Windows.Forms.CheckBox chkDeleted;
        private System.Windows.Forms.CheckBox chkModified;
        private System.Windows.Forms.DataGridView gridSource;
        private System.Windows.Forms.Button btnRowMerge;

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
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCompare));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnApply = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.contextMenuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.miGrid_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCompareColumns = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkModified = new System.Windows.Forms.CheckBox();
            this.chkDeleted = new System.Windows.Forms.CheckBox();
            this.chk_Added = new System.Windows.Forms.CheckBox();
            this.gridSource = new System.Windows.Forms.DataGridView();
            this.btnRowMerge = new System.Windows.Forms.Button();
            this.contextMenuGrid.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSource)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Add.ico");
            this.imageList1.Images.SetKeyName(1, "Delete.ico");
            this.imageList1.Images.SetKeyName(2, "Modify.ico");
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Image = global::PObjects.Properties.Resources.Apply;
            this.btnApply.Location = new System.Drawing.Point(874, 534);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(118, 33);
            this.btnApply.TabIndex = 1;
            this.btnApply.Text = "Применить";
            this.btnApply.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // contextMenuGrid
            // 
            this.contextMenuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miGrid_Cancel});
            this.contextMenuGrid.Name = "contextMenuGrid";
            this.contextMenuGrid.Size = new System.Drawing.Size(117, 26);
            // 
            // miGrid_Cancel
            // 
            this.miGrid_Cancel.Name = "miGrid_Cancel";
            this.miGrid_Cancel.Size = new System.Drawing.Size(116, 22);
            this.miGrid_Cancel.Text = "Отмена";
            this.miGrid_Cancel.Click += new System.EventHandler(this.miGrid_Cancel_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(874, 495);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(118, 33);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Отмена";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnCompareColumns
            // 
            this.btnCompareColumns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompareColumns.Location = new System.Drawing.Point(874, 147);
            this.btnCompareColumns.Name = "btnCompareColumns";
            this.btnCompareColumns.Size = new System.Drawing.Size(118, 33);
            this.btnCompareColumns.TabIndex = 9;
            this.btnCompareColumns.Text = "Сравнить значение";
            this.btnCompareColumns.UseVisualStyleBackColor = true;
            this.btnCompareColumns.Click += new System.EventHandler(this.btnCompareColumns_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.chkModified);
            this.groupBox1.Controls.Add(this.chkDeleted);
            this.groupBox1.Controls.Add(this.chk_Added);
            this.groupBox1.Location = new System.Drawing.Point(868, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(129, 129);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Фильтр";
            // 
            // chkModified
            // 
            this.chkModified.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkModified.Checked = true;
            this.chkModified.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkModified.ImageIndex = 2;
            this.chkModified.ImageList = this.imageList1;
            this.chkModified.Location = new System.Drawing.Point(6, 85);
            this.chkModified.Name = "chkModified";
            this.chkModified.Size = new System.Drawing.Size(118, 33);
            this.chkModified.TabIndex = 13;
            this.chkModified.Text = "Измененные";
            this.chkModified.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkModified.UseVisualStyleBackColor = true;
            this.chkModified.CheckedChanged += new System.EventHandler(this.chkModified_CheckedChanged);
            // 
            // chkDeleted
            // 
            this.chkDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDeleted.Checked = true;
            this.chkDeleted.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeleted.ImageIndex = 1;
            this.chkDeleted.ImageList = this.imageList1;
            this.chkDeleted.Location = new System.Drawing.Point(6, 52);
            this.chkDeleted.Name = "chkDeleted";
            this.chkDeleted.Size = new System.Drawing.Size(118, 33);
            this.chkDeleted.TabIndex = 12;
            this.chkDeleted.Text = "Удаленные";
            this.chkDeleted.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkDeleted.UseVisualStyleBackColor = true;
            this.chkDeleted.CheckedChanged += new System.EventHandler(this.chkDeleted_CheckedChanged);
            // 
            // chk_Added
            // 
            this.chk_Added.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_Added.Checked = true;
            this.chk_Added.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Added.ImageKey = "Add.ico";
            this.chk_Added.ImageList = this.imageList1;
            this.chk_Added.Location = new System.Drawing.Point(6, 19);
            this.chk_Added.Name = "chk_Added";
            this.chk_Added.Size = new System.Drawing.Size(118, 33);
            this.chk_Added.TabIndex = 11;
            this.chk_Added.Text = "Добавленные";
            this.chk_Added.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chk_Added.UseVisualStyleBackColor = true;
            this.chk_Added.CheckedChanged += new System.EventHandler(this.chk_Added_CheckedChanged);
            // 
            // gridSource
            // 
            this.gridSource.AllowUserToAddRows = false;
            this.gridSource.AllowUserToDeleteRows = false;
            this.gridSource.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridSource.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridSource.ContextMenuStrip = this.contextMenuGrid;
            this.gridSource.Location = new System.Drawing.Point(12, 12);
            this.gridSource.Name = "gridSource";
            this.gridSource.ReadOnly = true;
            this.gridSource.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSource.Size = new System.Drawing.Size(850, 555);
            this.gridSource.TabIndex = 12;
            // 
            // btnRowMerge
            // 
            this.btnRowMerge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRowMerge.Location = new System.Drawing.Point(874, 186);
            this.btnRowMerge.Name = "btnRowMerge";
            this.btnRowMerge.Size = new System.Drawing.Size(118, 33);
            this.btnRowMerge.TabIndex = 13;
            this.btnRowMerge.Text = "Объединить строки";
            this.btnRowMerge.UseVisualStyleBackColor = true;
            this.btnRowMerge.Click += new System.EventHandler(this.btnRowMerge_Click);
            // 
            // FormCompare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 579);
            this.Controls.Add(this.gridSource);
            this.Controls.Add(this.btnRowMerge);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnCompareColumns);
            this.Controls.Add(this.btnApply);
            this.Name = "frmCompare";
            this.Text = "Измененные данные";
            this.Load += new System.EventHandler(this.frmCompare_Load);
            this.contextMenuGrid.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
