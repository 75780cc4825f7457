namespace PObjects
{
    public class FormProgressLoad : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string file_name;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

        private System.Xml.XmlDocument xmlDoc;
        private System.Xml.XmlNode root;
        private System.Data.DataSet dsData;
        private DM dm = DM.getInstance();

        public FormProgressLoad(string f)
        {
            InitializeComponent();
            file_name = f;
            dsData = new System.Data.DataSet();
            System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
            settings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
            settings.XmlResolver = null;
            using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(file_name, settings))
            {
                dsData.ReadXml(reader);
            }

            this.progressBar1.Step = 1;
            this.progressBar1.Minimum = 1;
            this.progressBar1.Maximum = dsData.Tables.Count;
            this.backgroundWorker1.RunWorkerAsync();
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            LoadDataFromDataSet();
        }

        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            this.progressBar2.Value = e.ProgressPercentage;
            this.label2.Text = this.progressBar2.Value.ToString();
            if (e.ProgressPercentage == 100)
            {
                this.progressBar1.PerformStep();
                this.label1.Text = this.progressBar1.Value.ToString() + " / " + this.progressBar1.Maximum.ToString();
            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // A failed load is shown; the rows read before the error stay in the data set, unsaved.
            if (e.Error != null)
                ShowMessageDialog.ShowError("Ошибка при загрузке справочника: " + e.Error.Message, e.Error, System.Windows.Forms.MessageBoxButtons.OK);
            this.closeForm();
        }

        private void closeForm()
        {
            // Under Mono a modal form that is only disposed leaves its owner disabled.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Dispose();
        }

        private void LoadDataFromXML()
        {
            this.xmlDoc = new System.Xml.XmlDocument();
            this.xmlDoc.XmlResolver = null;
            this.xmlDoc.Load(this.file_name);
            this.root = xmlDoc.DocumentElement;
            System.Xml.XmlNamespaceManager nsmgr = new System.Xml.XmlNamespaceManager(xmlDoc.NameTable);

            nsmgr.AddNamespace("bk", @"http://tempuri.org/Database_2DataSet.xsd");

            int i, percent;
            string[,] aut = { 
                { dm.tableAutonomus.TableName, dm.tableAutonomus.CPAUT_CODEColumn.ColumnName},
                { dm.tableLegalMode.TableName, ""},
                { dm.tableCpList.TableName, "" },
                { dm.getDataSet1().CP_SUBJECT_CHANGE.TableName, dm.getDataSet1().CP_SUBJECT_CHANGE.CPSBJ_OKPO_CODEColumn.ColumnName},
                { dm.tablePropertyType.TableName, dm.tablePropertyType.CPPRT_CODEColumn.ColumnName},
                { dm.tableStatus.TableName, ""},
                { dm.tableSubject.TableName, ""},
                { dm.tableAdresType.TableName, dm.tableAdresType.ORART_CODEColumn.ColumnName},
                { dm.getDataSet1().OR_ADRESS.TableName, ""},
                { dm.tableAtd.TableName, ""},
                { dm.tableAtf.TableName, ""},
                { dm.getDataSet1().OR_DOCUMENT.TableName, dm.getDataSet1().OR_DOCUMENT.ORDOC_CODEColumn.ColumnName},
                { dm.tableDocumentType.TableName, ""},
                { dm.tableMesurementUnit.TableName, dm.tableMesurementUnit.ORMSU_CODEColumn.ColumnName},
                { dm.tableRegionCategory.TableName, ""},
                { dm.tableStreet.TableName, ""},
                { dm.getDataSet1().CP_ASSETS_OBJECT.TableName, ""},
                { dm.tableSizeType.TableName, ""}
            };
            for (i = 0; i < aut.Length / 2; i++)
            {
                percent = (int)(((float)i / (float)(aut.Length / 2)) * 100);
                LoadTabl(root, nsmgr, aut[i, 0]);
                backgroundWorker1.ReportProgress(percent);
            }
        }

        private void LoadTabl(System.Xml.XmlNode root, System.Xml.XmlNamespaceManager nsmgr, string tableName)
        {
            string KeyColumn = dm.GetDataSet().Tables[tableName].PrimaryKey[0].ColumnName;
            string uniqueColumn = "IE_GUID";
            System.Xml.XmlNodeList nodeList;
            if (root.NamespaceURI.Equals(""))
            {
                nodeList = root.SelectNodes(tableName);
            }
            else
            {
                nodeList = root.SelectNodes("descendant::bk:" + tableName, nsmgr);
            }

            string sql;
            int i, count_col;
            System.Xml.XmlNode nodeCol, nodeTmp;
            System.Data.DataColumnCollection dc = dm.GetDataSet().Tables[tableName].Columns;
            count_col = dc.Count;
            object[] objectValues = new object[count_col];

            foreach (System.Xml.XmlNode node in nodeList)
            {
                if (root.NamespaceURI.Equals(""))
                {
                    sql = "select * from  " + tableName + " where " + uniqueColumn +
                        "='" + node.SelectNodes(uniqueColumn)[0].InnerText.Replace("'", "''") + "'";
                }
                else
                {
                    sql = "select * from  " + tableName + " where " + uniqueColumn +
                        "='" + node.SelectNodes("descendant::bk:" + uniqueColumn, nsmgr)[0].InnerText.Replace("'", "''") + "'";
                }
                dm.fillDataTable(sql, "Tmp");
                try
                {
                    for (i = 0; i < dc.Count; i++)
                    {
                        objectValues[i] = null;
                        if (root.NamespaceURI.Equals(""))
                        {
                            nodeCol = node.SelectSingleNode(dc[i].ColumnName);
                        }
                        else
                        {
                            nodeCol = node.SelectSingleNode("descendant::bk:" + dc[i].ColumnName, nsmgr);
                        }
                        if (nodeCol != null)
                        {
                            if (!nodeCol.Name.Equals(KeyColumn))
                            {
                                string val = nodeCol.InnerText;
                                foreach (System.Data.DataRelation dr in dm.GetDataSet().Tables[tableName].ParentRelations)
                                {

                                    if (dr.ChildColumns[0].ColumnName == dc[i].ColumnName)
                                    {
                                        if (root.NamespaceURI.Equals(""))
                                        {
                                            nodeTmp = root.SelectSingleNode(dr.ParentTable.TableName + "[" + dr.ParentColumns[0].ColumnName +
                                                "='" + val + "' ]");
                                        }
                                        else
                                        {
                                            nodeTmp = root.SelectSingleNode("descendant::bk:" + dr.ParentTable.TableName + "[descendant::bk:" + dr.ParentColumns[0].ColumnName +
                                                "='" + val + "' ]", nsmgr);
                                        }
                                        // A parent absent from the file leaves the column empty, as in the package loader.
                                        if (nodeTmp == null)
                                        {
                                            val = null;
                                            break;
                                        }
                                        if (root.NamespaceURI.Equals(""))
                                        {
                                            val = nodeTmp.SelectSingleNode(uniqueColumn).InnerText;
                                        }
                                        else
                                        {
                                            val = nodeTmp.SelectSingleNode("descendant::bk:" + uniqueColumn, nsmgr).InnerText;
                                        }
                                        dm.fillDataTable("select " + dr.ParentColumns[0].ColumnName + " from " + dr.ParentTable.TableName +
                                            " where " + uniqueColumn + " = '" + val.Replace("'", "''") + "'", "ID");
                                        try
                                        {
                                            val = dm.GetRow("ID", 0)[dr.ParentColumns[0].ColumnName].ToString();
                                        }
                                        finally
                                        {
                                            dm.RemoveTable("ID");
                                        }
                                    }
                                }
                                if (dc[i].DataType == System.Type.GetType("System.Decimal"))
                                {
                                    val = val.Replace(".", ",");
                                }
                                objectValues[i] = val;
                            }
                            else if (dm.GetCoutRows("Tmp") > 0)
                            {
                                objectValues[i] = System.Convert.ToInt32(dm.GetRow("Tmp", 0)[KeyColumn]);
                            }
                        }
                    }
                    dm.GetDataSet().Tables[tableName].LoadDataRow(objectValues, true);
                }
                finally
                {
                    dm.RemoveTable("Tmp");
                }
            }
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            this.backgroundWorker1.CancelAsync();
        }

        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }


        private void LoadDataFromDataSet()
        {
            string uniqueColumn = "IE_GUID";
            int percent;
            int countTable = 0;
            int i;
            foreach (System.Data.DataTable dt in dsData.Tables)
            {
                System.Console.WriteLine(dt.TableName);
                object[] objectValues = new object[dm.GetDataSet().Tables[dt.TableName].Columns.Count];
                countTable++;
                percent = (int)((float)countTable / (float)dsData.Tables.Count * 100);
                i = 0;
                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    i++;
                    percent = (int)((float)i / (float)dt.Rows.Count * 100);
                        System.Data.DataView dv = dm.CreateDataView(dt.TableName);
                        dv.RowFilter = uniqueColumn + "='" + EscapeFilterValue(dr[uniqueColumn].ToString()) + "'";
                        int j = 0;
                        if (dv.Count == 0)
                        {
                            foreach (System.Data.DataColumn dc in dm.GetDataSet().Tables[dt.TableName].Columns)
                            {
                                objectValues[j] = null;
                                if (!dc.ColumnName.Equals(dm.GetDataSet().Tables[dt.TableName].PrimaryKey[0].ColumnName))
                                {
                                    if (dt.Columns.Contains(dc.ColumnName))
                                    {
                                        string val = dr[dc.ColumnName].ToString();
                                        if (!val.Equals(""))
                                        {
                                            foreach (System.Data.DataRelation dr1 in dm.GetDataSet().Tables[dt.TableName].ParentRelations)
                                            {
                                                if (dr1.ChildColumns[0].ColumnName == dc.ColumnName)
                                                {
                                                    // The key is the file's: its parent row in the file gives the GUID, the GUID the row here
                                                    System.Data.DataView dv1 = new System.Data.DataView(dsData.Tables[dr1.ParentTable.TableName]);
                                                    dv1.RowFilter = dr1.ParentColumns[0].ColumnName + "='" + EscapeFilterValue(val) + "'";
                                                    // A parent absent from the file leaves the column empty, as in the package loader.
                                                    if (dv1.Count == 0)
                                                    {
                                                        val = null;
                                                        break;
                                                    }
                                                    val = dv1[0][uniqueColumn].ToString();

                                                    System.Data.DataView dvVal = dm.CreateDataView(dr1.ParentTable.TableName);
                                                    dvVal.RowFilter = uniqueColumn + " = '"+EscapeFilterValue(val)+"'";
                                                    if (dvVal.Count > 0)
                                                    {
                                                        val = dvVal[0][dr1.ParentColumns[0].ColumnName].ToString();
                                                    }
                                                    else
                                                    {
                                                        val = null;
                                                        System.Console.WriteLine(dvVal.RowFilter);
                                                    }
                                                }
                                            }
                                            if (dc.DataType == System.Type.GetType("System.Decimal"))
                                            {
                                                val = val.Replace(".", ",");
                                            }
                                            objectValues[j] = val;
                                        }
                                    }
                                }
                                else
                                {
                                    if(dv.Count>0)
                                        objectValues[j] = System.Convert.ToInt32(dv[0][dm.GetDataSet().Tables[dt.TableName].PrimaryKey[0].ColumnName]);
                                    else
                                        objectValues[j] = null;
                                }
                                j++;
                            }

                            System.Data.DataRow dr3 = dm.GetDataSet().Tables[dt.TableName].LoadDataRow(objectValues, false);
                            dr3.EndEdit();
                        }
                    this.backgroundWorker1.ReportProgress(percent);
                }
            }
        }

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 12);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(370, 29);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 0;
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(12, 47);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(370, 23);
            this.progressBar2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(403, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(403, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "label2";
            // 
            // FormProgressLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 84);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar2);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormProgressLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Form4";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
