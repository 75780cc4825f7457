namespace PObjects.Forms
{
    partial class UCGrid_DocList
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCGrid_DocList));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCopyDocList = new System.Windows.Forms.Button();
            this.gridCompare = new System.Windows.Forms.DataGridView();
            this.btnDeleteDocList = new System.Windows.Forms.Button();
            this.btnEditDocList = new System.Windows.Forms.Button();
            this.btnSelectDocList = new System.Windows.Forms.Button();
            this.btnCreatDocList = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(783, 291);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.ColumnStateChanged += new System.Windows.Forms.DataGridViewColumnStateChangedEventHandler(this.dataGridView1_ColumnStateChanged);
            this.dataGridView1.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dataGridView1_ColumnWidthChanged);
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            this.dataGridView1.Resize += new System.EventHandler(this.dataGridView1_Resize);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCopyDocList);
            this.panel1.Controls.Add(this.gridCompare);
            this.panel1.Controls.Add(this.btnDeleteDocList);
            this.panel1.Controls.Add(this.btnEditDocList);
            this.panel1.Controls.Add(this.btnSelectDocList);
            this.panel1.Controls.Add(this.btnCreatDocList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 291);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.panel1.Size = new System.Drawing.Size(783, 236);
            this.panel1.TabIndex = 1;
            // 
            // btnCopyDocList
            // 
            this.btnCopyDocList.Location = new System.Drawing.Point(163, 207);
            this.btnCopyDocList.Name = "btnCopyDocList";
            this.btnCopyDocList.Size = new System.Drawing.Size(81, 23);
            this.btnCopyDocList.TabIndex = 5;
            this.btnCopyDocList.Text = "Копировать";
            this.btnCopyDocList.UseVisualStyleBackColor = true;
            this.btnCopyDocList.Click += new System.EventHandler(this.btnCopyDocList_Click);
            // 
            // gridCompare
            // 
            this.gridCompare.AllowUserToAddRows = false;
            this.gridCompare.AllowUserToDeleteRows = false;
            this.gridCompare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCompare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCompare.Location = new System.Drawing.Point(3, 6);
            this.gridCompare.Name = "gridCompare";
            this.gridCompare.Size = new System.Drawing.Size(777, 195);
            this.gridCompare.TabIndex = 4;
            // 
            // btnDeleteDocList
            // 
            this.btnDeleteDocList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteDocList.Location = new System.Drawing.Point(349, 207);
            this.btnDeleteDocList.Name = "btnDeleteDocList";
            this.btnDeleteDocList.Size = new System.Drawing.Size(73, 23);
            this.btnDeleteDocList.TabIndex = 3;
            this.btnDeleteDocList.Text = "Удалить";
            this.btnDeleteDocList.UseVisualStyleBackColor = true;
            this.btnDeleteDocList.Click += new System.EventHandler(this.btnDeleteDocList_Click);
            // 
            // btnEditDocList
            // 
            this.btnEditDocList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditDocList.Location = new System.Drawing.Point(250, 207);
            this.btnEditDocList.Name = "btnEditDocList";
            this.btnEditDocList.Size = new System.Drawing.Size(93, 23);
            this.btnEditDocList.TabIndex = 2;
            this.btnEditDocList.Text = "Редактировать";
            this.btnEditDocList.UseVisualStyleBackColor = true;
            this.btnEditDocList.Click += new System.EventHandler(this.btnEditDocList_Click);
            // 
            // btnSelectDocList
            // 
            this.btnSelectDocList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSelectDocList.Location = new System.Drawing.Point(84, 207);
            this.btnSelectDocList.Name = "btnSelectDocList";
            this.btnSelectDocList.Size = new System.Drawing.Size(73, 23);
            this.btnSelectDocList.TabIndex = 1;
            this.btnSelectDocList.Text = "Выбрать";
            this.btnSelectDocList.UseVisualStyleBackColor = true;
            this.btnSelectDocList.Click += new System.EventHandler(this.btnSelectDocList_Click);
            // 
            // btnCreatDocList
            // 
            this.btnCreatDocList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCreatDocList.Location = new System.Drawing.Point(3, 207);
            this.btnCreatDocList.Name = "btnCreatDocList";
            this.btnCreatDocList.Size = new System.Drawing.Size(73, 23);
            this.btnCreatDocList.TabIndex = 0;
            this.btnCreatDocList.Text = "Создать";
            this.btnCreatDocList.UseVisualStyleBackColor = true;
            this.btnCreatDocList.Click += new System.EventHandler(this.btnCreatDocList_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // UCGrid_DocList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Name = "UCGrid_DocList";
            this.Size = new System.Drawing.Size(783, 527);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCompare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDeleteDocList;
        private System.Windows.Forms.Button btnEditDocList;
        private System.Windows.Forms.Button btnSelectDocList;
        private System.Windows.Forms.Button btnCreatDocList;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.DataGridView gridCompare;
        private System.Windows.Forms.Button btnCopyDocList;
    }
}
