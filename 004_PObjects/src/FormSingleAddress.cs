/*
 * Edits one row of the OR_ADRESS table in a modal dialog, using the shared data module for every
 * table and view. The constructor binds the combo boxes to data views, builds the unit tree from
 * its root and moves the tree to the row's unit. The Load event then fills the text boxes. OK
 * writes the fields into a new or existing row, builds the full address text with
 * TreeFunction.AddressFullName and saves through dm.CommitAdress. The two search tabs filter views
 * with LIKE, and a double-click jumps back to the first tab with the found unit or street
 * selected.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace PObjects
{
	public partial class FormSingleAddress : Form
	{
        /// <summary>
        /// Shared data module; every table and view this form reads or edits comes from the data
        /// set it holds.
        /// </summary>
        private DM dm = DM.getInstance();
		
        /// <summary>
        /// Typed OR_ADRESS table, used for its column names and for Rows.Find by key.
        /// </summary>
        private DataSet1.OR_ADRESSDataTable tableAdress;
        /// <summary>
        /// 0 means a new address; after OK it holds the key of the saved row.
        /// </summary>
        private int fAddressID;
		/// <summary>
		/// Full address text built on OK and handed back through ShowFormAdress.
		/// </summary>
		private string fNoteAdress;
		private int fUser;
		/// <summary>
		/// View over the unit table, filtered by the unit search tab.
		/// </summary>
		private DataView dvSearchAdres;
		/// <summary>
		/// View over a private copy of the street table that carries the computed display column;
		/// rebuilt by InitSearchStreet.
		/// </summary>
		private DataView dvSearchStreet;
		/// <summary>
		/// Streets of the selected unit; this view feeds the street combo and is refiltered on
		/// every tree selection.
		/// </summary>
		private DataView dvStreet;
		/// <summary>
		/// Opens the dialog for the given address key, or 0 for a new one. On OK it returns true
		/// with the saved key and note, otherwise false with 0 and "". Both values are plain
		/// fields, so they can still be read after the OK handler has disposed the form.
		/// </summary>
		public static bool ShowFormAdress(out int AdressID, out string AdressNote, int ID)
		{
			AdressID = 0; // так я инициализирую переменные, чтобы убрать ошибки
			AdressNote = "";
			FormSingleAddress Adress = new FormSingleAddress(ID, 0);

            if (Adress.ShowDialog() == DialogResult.OK)
            {
				AdressID = Adress.fAddressID;
				AdressNote = Adress.fNoteAdress;
				return true;
            } else
			{
				return false;
			}
		}

		/// <summary>
		/// Редактор адреса строки OR_ADRESS (в том числе только что созданной, еще пустой);
		/// OK - адрес записан в эту строку и сохранен.
		/// </summary>
		public FormSingleAddress(DataRow adressRow) : this(Convert.ToInt32(adressRow["ORADR_ADRESS_ID"]), 0)
		{
		}

		/// <summary>
		/// Order matters here. InitializeComponent must run before any control is touched, the
		/// street combo must be bound before ShowADT filters dvStreet, and InitTree must run before
		/// ShowADT searches trwADT.Nodes[0].
		/// </summary>
		private FormSingleAddress(int AdrID, int User)
        {
			this.fAddressID = AdrID;
			this.fUser = User;
			InitializeComponent();
			this.tableAdress = dm.getDataSet1().OR_ADRESS;
			// This sets the tab control's place in the tab order, not the selected page.
			tabControl1.TabIndex = 0;
			// Clears the designer's placeholder text, so an untouched search box stays empty.
			edtSearchString.Text = "";
			edtSearchStringStreet.Text = "";
			dvStreet = dm.CreateDataView(dm.tableStreet.TableName);
			dvStreet.Sort = "ORSTR_NAME Asc";
			
			DataView dv1 = dm.CreateDataView(dm.tableAdresType.TableName);
			dv1.RowFilter = "ORART_ID=3";
			dbcbAddressType.DataSource = dv1;
			dbcbAddressType.DisplayMember = dm.tableAdresType.ORART_NAMEColumn.ColumnName;
			dbcbAddressType.ValueMember = dm.tableAdresType.ORART_IDColumn.ColumnName;
			dbcbAddressType.DropDownStyle = ComboBoxStyle.DropDownList;

			dbcbStreet.DataSource = dvStreet;
			dbcbStreet.DisplayMember = dm.tableStreet.ORSTR_NAMEColumn.ColumnName;
			dbcbStreet.ValueMember = dm.tableStreet.ORSTR_IDColumn.ColumnName;
			
			dbcbStreet.DropDownStyle = ComboBoxStyle.DropDownList;
			dvSearchAdres = dm.CreateDataView(dm.tableAtd.TableName);
			dbcbSearchResult.DataSource = dvSearchAdres;
			dbcbSearchResult.DisplayMember = dm.tableAtd.ORADT_FULL_NAMEColumn.ColumnName;
			dbcbSearchResult.ValueMember = dm.tableAtd.ORADT_IDColumn.ColumnName;
			InitSearchStreet();
			dbcbAddressType.SelectedValue = 3;
			
			InitTree();
			DataView dv = dm.CreateDataView(this.tableAdress.TableName);
			
			// dv[0] assumes the key exists in the table; if no row matches, the indexer throws.
			if (fAddressID > 0)
			{
				dv.RowFilter = "ORADR_ADRESS_ID = " + fAddressID.ToString();
				this.ShowADT(System.Convert.ToInt32(dv[0].Row[tableAdress.ORADT_IDColumn]));
				// A row with no street shows no street; a stored street is selected later, in
				// ShowAddress on Load.
				if (dv[0].Row[tableAdress.ORSTR_IDColumn] == DBNull.Value)
				{
					dbcbStreet.SelectedValue = 0;
				}
			}
			else
			{
				// A new address starts with the tree collapsed and the street list filtered to
				// ORADT_ID = 0.
				this.ShowADT(0);
				dbcbStreet.SelectedValue = 0;
			}
        }

        /// <summary>
        /// Copies the street and unit tables into a separate DataSet, so the relation and the
        /// computed column do not touch the module's data set. The computed column joins the parent
        /// unit's full name, ", " and the street name, for example "X, Y". Being copies, they miss
        /// later changes until this runs again, as it does after the street editor closes.
        /// </summary>
        private void InitSearchStreet()
        {
			DataTable tableStreet = dm.GetDataSet().Tables[dm.tableStreet.TableName].Copy();
			DataTable tableAtd = dm.GetDataSet().Tables[dm.tableAtd.TableName].Copy();
			DataSet ds = new DataSet();
			ds.Tables.Add(tableAtd);
			ds.Tables.Add(tableStreet);
			DataColumn ParentKey;
			DataColumn ChildKey;
			ParentKey = tableAtd.Columns[dm.tableAtd.ORADT_IDColumn.ColumnName];
			ChildKey = tableStreet.Columns[dm.tableStreet.ORADT_IDColumn.ColumnName];
			ds.Relations.Add("FkName", ParentKey, ChildKey);
			DataColumn calculatedColumn;
			calculatedColumn = new DataColumn("ColumnName", System.Type.GetType("System.String"), "Parent(FkName).ORADT_FULL_NAME + ', ' + ORSTR_NAME");
			tableStreet.Columns.Add(calculatedColumn);
			dvSearchStreet = dm.GetDV(tableStreet);
			dbcbSearchResultStreet.DataSource = dvSearchStreet;
			dbcbSearchResultStreet.DisplayMember = "ColumnName";
			dbcbSearchResultStreet.ValueMember = dm.tableStreet.ORSTR_IDColumn.ColumnName;
		}

        /// <summary>
        /// Runs on Load, after the constructor has positioned the tree. A row with a unit gets its
        /// type, street and text fields shown. A row whose unit is 0 shows only its note, is marked
        /// old and cannot be applied. A new row, or one with no unit yet, gets blank fields.
        /// </summary>
        private void ShowAddress(int AdrID)
        {
			// A new row that has no unit yet is shown as a new address.
			if (AdrID != 0 && tableAdress.Rows.Find(AdrID)[tableAdress.ORADT_IDColumn] != DBNull.Value)
			{
				DataView dv = dm.CreateDataView(tableAdress.TableName);
				dv.RowFilter = "ORADR_ADRESS_ID = " + AdrID.ToString();
				// Columns come from the module's data set table by name, because the filtered
				// view's rows belong to that table.
				DataColumn ColADT_ID = dm.GetDataSet().Tables[tableAdress.TableName].Columns[tableAdress.ORADT_IDColumn.ColumnName];
				DataColumn ColHome = dm.GetDataSet().Tables[tableAdress.TableName].Columns[tableAdress.ORADR_HOMEColumn.ColumnName];
				DataColumn ColOffice = dm.GetDataSet().Tables[tableAdress.TableName].Columns[tableAdress.ORADR_OFFICEColumn.ColumnName];
				DataColumn ColPostIndex = dm.GetDataSet().Tables[tableAdress.TableName].Columns[tableAdress.ORADR_POST_INDEXColumn.ColumnName];
				DataColumn ColAbonBox = dm.GetDataSet().Tables[tableAdress.TableName].Columns[tableAdress.ORADR_ABON_BOXColumn.ColumnName];
				DataColumn ColNote = dm.GetDataSet().Tables[tableAdress.TableName].Columns[tableAdress.ORADR_NOTEColumn.ColumnName];
				int typeAdr = Convert.ToInt32(dv[0].Row[tableAdress.ORART_IDColumn.ColumnName]);
				dbcbAddressType.SelectedValue = typeAdr;
				int adt_id = Convert.ToInt32(dv[0].Row[ColADT_ID]);
				if (adt_id != 0)
                {
					if (dv[0].Row[tableAdress.ORSTR_IDColumn.ColumnName] == DBNull.Value)
					{
						dbcbStreet.SelectedValue = 0;
					}
					else
					{
						dbcbStreet.SelectedValue = Convert.ToInt32(dv[0].Row[tableAdress.ORSTR_IDColumn.ColumnName]);
					}

					edtHome.Text = dv[0].Row[ColHome].ToString();
					edtOffice.Text = dv[0].Row[ColOffice].ToString();
					edtPostIndex.Text = dv[0].Row[ColPostIndex].ToString();
					edtAbonBox.Text = dv[0].Row[ColAbonBox].ToString();
					edtNote.Text = dv[0].Row[ColNote].ToString();
				}
                else
                {
					// Closing with OK is blocked for such a row; only Cancel remains.
					this.Text = this.Text + " (Старый)";
					edtNote.Text = dv[0].Row[ColNote].ToString();
					btnOk.Enabled = false;
					return;
				}
			}
            else{
				edtHome.Text = "";
				edtOffice.Text = "";
				edtPostIndex.Text = "";
				edtAbonBox.Text = "";
				edtNote.Text = "";
            }

        }
		
        /// <summary>
        /// Builds the root only once, when the tree is empty. Every node's Tag is a NodeData, which
        /// AfterSelect, SearchStreet and the OK handler cast without a check.
        /// </summary>
        private void InitTree()
		{
			if (trwADT.Nodes.Count == 0)
			{
				string RootName = "Республика Татарстан (Татарстан)";
				TreeNode Root = trwADT.Nodes.Add(RootName);
				NodeData Data = new NodeData(2, RootName); // это Татарстан
				Root.Tag = Data;
				TreeFunction.LoadNode(Root, 2);
			}
		}

		/// <summary>
		/// Walks up the parent links from the given unit, stores the path in ADTID, then goes back
		/// down from the top, loading and selecting each level. Example: unit 57 with parent 12,
		/// whose parent is 2, gives ADTID[1]=57, [2]=12, [3]=2 and i=3. Then p=3 selects the root,
		/// p=2 finds 12 and p=1 finds 57.
		/// </summary>
		private void ShowADT(int ADT_ID)
		{
			if (ADT_ID == 0)
			{
				trwADT.SelectedNode = null;
				trwADT.CollapseAll();
				dvStreet.RowFilter = "ORADT_ID = " + ADT_ID.ToString();
			}
			else
			{
				// Index 0 is never used, so the path holds at most nine entries, at indices 1 to
				// 9.
				int[] ADTID = new int[10]; // массив ADT_Id родительских элементов.
				
				int i = 1;
				ADTID[i] = ADT_ID;
				
				DataView dvAtf = dm.CreateDataView(dm.tableAtf.TableName);
				// The loop also stops when a unit has no parent row; ADTID[i] is then the topmost
				// unit found.
				while (ADTID[i] != 2) // 2 - Татарстан
				{
					dvAtf.RowFilter = "ORADT_CHILD_ID=" + ADTID[i].ToString();
					if (dvAtf.Count <= 0) break;
					i++;
					ADTID[i] = Convert.ToInt32(dvAtf[0].Row[dm.tableAtf.ORADT_PARENT_IDColumn.ColumnName]);
				}
				TreeNode Node = null;
				for (int p = i; p >= 1; p--)
				{
					Node = TreeFunction.SearchNode(ADTID[p], trwADT.Nodes[0]);
					if (Node == null)
					{
						// Unit 1 is not below the root, so it is added as a second top-level node.
						if (ADTID[p] == 1) // 1 - был на самом деле RUSSIA, мы ее загрузим сразу
						{
							NodeData Data01 = new NodeData(1, "Российская Федерация");
							Node = trwADT.Nodes.Add("Российская Федерация");
							Node.Tag = Data01;
							TreeFunction.LoadNode(Node, 2);
						}
						else
						{
							// The parent ADTID[p+1] was found in the previous pass; loading its
							// children lets ADTID[p] be found.
							TreeFunction.LoadNode(TreeFunction.SearchNode(ADTID[p + 1], trwADT.Nodes[0]), 2);
							Node = TreeFunction.SearchNode(ADTID[p], trwADT.Nodes[0]);
						}
					}
					TreeFunction.LoadNode(Node, 2);
					// Each selection fires AfterSelect, which refilters the streets and resets the
					// street to 0, so callers must set the street after ShowADT.
					trwADT.SelectedNode = Node;
					Node.Expand();
				}
				trwADT.Select();
			}

        }

        /// <summary>
        /// An empty search string leaves the previous filter in place. Wildcards are escaped and
        /// quotes doubled so the text is taken literally in the filter, and the filter accepts
        /// either the upper-case or the lower-case form. Only rows with CPINF_ID=0 are listed.
        /// </summary>
        private void SearchAdres()
		{
			if (edtSearchString.Text.Length > 0)
			{
				string search = GlobalFunc.EscapeLikeWildcards(edtSearchString.Text).Replace("'", "''");
				dvSearchAdres.RowFilter = "CPINF_ID=0 and (ORADT_NAME like '%" + search.ToUpper() + "%' or ORADT_NAME like '%" + search.ToLower() + "%')";
			}
		}

        /// <summary>
        /// Does nothing when the result list is empty.
        /// </summary>
        private void SelectAdres()
		{
			if (dvSearchAdres.Count > 0)
			{
				this.tabControl1.SelectTab(0);
				ShowADT(System.Convert.ToInt32(dbcbSearchResult.SelectedValue));
			}
		}

        private void SelectStreet()
        {
		}

        /// <summary>
        /// Trims the box in place. The street filter does not limit results to the selected unit.
        /// </summary>
        private void SearchStreet() // поиск улиц
		{
			edtSearchStringStreet.Text = edtSearchStringStreet.Text.Trim();
			if (edtSearchStringStreet.Text.Length > 0)
			{
				NodeData Data;
				if (trwADT.SelectedNode == null)
				{
					Data = (NodeData)trwADT.Nodes[0].Tag;
				}
				else
				{
					Data = (NodeData)trwADT.SelectedNode.Tag;
				}
				string search = GlobalFunc.EscapeLikeWildcards(edtSearchStringStreet.Text).Replace("'", "''");
				dvSearchStreet.RowFilter = "(ORSTR_NAME like '%" + search.ToUpper() + "%' or ORSTR_NAME like '%" + search.ToLower() + "%')";
			}
		}
        /// <summary>
        /// Children are loaded just before a node expands, so the tree fills in lazily.
        /// </summary>
        private void trwADT_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			TreeFunction.LoadNode(e.Node, 2);
		}

		private void dbcbStreet_KeyDown(object sender, KeyEventArgs e) // улица
		{
			if (e.KeyCode == Keys.Delete)
			{
				dbcbStreet.SelectedValue = 0;
			}
		}


		/// <summary>
		/// Trims the search text when the box loses focus.
		/// </summary>
		private void edtSearchString_Validating(object sender, CancelEventArgs e)
        {
			edtSearchString.Text = edtSearchString.Text.Trim();
		}

		private void btnStartSearch_Click(object sender, EventArgs e)
		{
			SearchAdres();
		}

        private void edtSearchString_KeyUp(object sender, KeyEventArgs e)
        {
			if (e.KeyCode == Keys.Return)
			{
				SearchAdres();
			}
		}

		private void dbcbSearchResult_DoubleClick(object sender, EventArgs e)
		{
			SelectAdres();
		}

		private void dbcbSearchResult_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				SelectAdres();
			}
		}

        private void edtSearchStringStreet_KeyUp(object sender, KeyEventArgs e)
        {
			if (e.KeyCode == Keys.Return)
			{
				SearchStreet();
			}
		}

        private void btnStartSearchStreet_Click(object sender, EventArgs e)
        {
			SearchStreet();
        }

        private void dbcbSearchResultStreet_DoubleClick(object sender, EventArgs e)
        {
			SelectStreet();
        }

        /// <summary>
        /// Disposing closes the modal dialog, and ShowDialog then returns Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
			DialogResult = DialogResult.Cancel;
			Dispose();
		}

		/// <summary>
		/// Nothing happens unless a unit is selected. An empty text box is stored as DBNull. Once
		/// the fields are written, the full address text is built from the row by key, stored in
		/// ORADR_NOTE_ADR, and the data is saved.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			if (trwADT.SelectedNode != null)
			{
				NodeData Data = (NodeData)trwADT.SelectedNode.Tag;
				DataRow row;
				if (fAddressID == 0)
				{
					row = dm.NewRow(tableAdress.TableName);
					row[tableAdress.ORART_IDColumn] = dbcbAddressType.SelectedValue;
					row[tableAdress.ORADT_IDColumn] = Data.ID;
					if (edtHome.Text.Equals(""))
					{
						row[tableAdress.ORADR_HOMEColumn] = DBNull.Value;
					}
					else
					{
						row[tableAdress.ORADR_HOMEColumn] = edtHome.Text;
					}
					if (edtOffice.Text.Equals(""))
					{
						row[tableAdress.ORADR_OFFICEColumn] = DBNull.Value;
					}
					else
					{
						row[tableAdress.ORADR_OFFICEColumn] = edtOffice.Text;
					}
					if (edtAbonBox.Text.Equals(""))
					{
						row[tableAdress.ORADR_ABON_BOXColumn] = DBNull.Value;
					}
                    else
                    {
						row[tableAdress.ORADR_ABON_BOXColumn] = edtAbonBox.Text;
                    }

					if (edtPostIndex.Text.Length == 0)
					{
						row[tableAdress.ORADR_POST_INDEXColumn] = DBNull.Value;
					}
					else
					{
						row[tableAdress.ORADR_POST_INDEXColumn] = edtPostIndex.Text;
					}
					if (edtNote.Text.Length == 0)
					{
						row[tableAdress.ORADR_NOTEColumn] = DBNull.Value;
					}
					else
					{
						row[tableAdress.ORADR_NOTEColumn] = edtNote.Text;
					}
					dm.AddRow(tableAdress.TableName, row);
					// The key read here lets AddressFullName find the new row before it is saved.
					fAddressID = Convert.ToInt32(row[tableAdress.ORADR_ADRESS_IDColumn]);
				}
				else
				{
					DataView dv = dm.CreateDataView(tableAdress.TableName);
					dv.RowFilter = "ORADR_ADRESS_ID = " + fAddressID.ToString();
					row = dv[0].Row;
					row[tableAdress.ORADT_IDColumn] = Data.ID;
					row[tableAdress.ORART_IDColumn] = dbcbAddressType.SelectedValue;

					if (edtHome.Text.Length == 0)
					{
						row[tableAdress.ORADR_HOMEColumn] = DBNull.Value;
					}
					else
					{
						row[tableAdress.ORADR_HOMEColumn] = edtHome.Text;
					}
					if (edtOffice.Text.Length == 0)
					{
						row[tableAdress.ORADR_OFFICEColumn] = DBNull.Value;
					}
					else
					{
						row[tableAdress.ORADR_OFFICEColumn] = edtOffice.Text;
					}
					if (edtAbonBox.Text.Length == 0)
					{
						row[tableAdress.ORADR_ABON_BOXColumn] = DBNull.Value;
					}
					else
					{
						row[tableAdress.ORADR_ABON_BOXColumn] = edtAbonBox.Text;
					}
					
					if (edtPostIndex.Text.Length == 0)
					{
						row[tableAdress.ORADR_POST_INDEXColumn] = DBNull.Value;
					}
					else
					{
						row[tableAdress.ORADR_POST_INDEXColumn] = edtPostIndex.Text;
					}
					if (edtNote.Text.Length == 0)
					{
						row[tableAdress.ORADR_NOTEColumn] = DBNull.Value;
					}
					else
					{
						row[tableAdress.ORADR_NOTEColumn] = edtNote.Text;
					}
				}
				// Convert.ToInt32 gives 0 for a null SelectedValue, so having no selection also
				// stores DBNull.
				if (Convert.ToInt32(dbcbStreet.SelectedValue) == 0)
				{
					row[tableAdress.ORSTR_IDColumn] = DBNull.Value;
				}
				else
				{
					row[tableAdress.ORSTR_IDColumn] = dbcbStreet.SelectedValue;
				}
				// AddressFullName reads the row from the table, so the edits must be ended before
				// it runs.
				row.EndEdit(); // конец редактирования строки
				row.BeginEdit(); // начало редактирования, чтобы не было конфликтов редактирования
				string note = TreeFunction.AddressFullName(fAddressID, 2);
				row[tableAdress.ORADR_NOTE_ADRColumn] = note;
				row.EndEdit();
				dm.CommitAdress();
				// Saving gives a new address its key in the database
				fAddressID = Convert.ToInt32(row[tableAdress.ORADR_ADRESS_IDColumn]);
				fNoteAdress = note;
				DialogResult = DialogResult.OK;
				Dispose();
			}
		}

       
        /// <summary>
        /// The street editor gets the tree and the current street. Afterwards the same street key
        /// is selected again and the search copy is rebuilt to pick up any edits.
        /// </summary>
        private void btnStreets_Click(object sender, EventArgs e)
        {
			int streetID = 0;
			if (dbcbStreet.SelectedValue != DBNull.Value)
			{
				streetID = Convert.ToInt32(dbcbStreet.SelectedValue);
			}
			FormStreets FormStreets = new FormStreets(trwADT, streetID);
			FormStreets.ShowDialog();

			dbcbStreet.SelectedValue = streetID;
			InitSearchStreet();
		}

        /// <summary>
        /// Limits the street list to the new unit and clears the street choice.
        /// </summary>
        private void trwADT_AfterSelect(object sender, TreeViewEventArgs e)
        {
			NodeData Data = (NodeData)trwADT.SelectedNode.Tag;
			dvStreet.RowFilter = "ORADT_ID = " + Data.ID.ToString();
			dbcbStreet.SelectedValue = 0;
		}

        private void dbcbStreet_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after the constructor, so the stored street is selected after the tree selection
        /// has reset it.
        /// </summary>
        private void FrmSingleAddress_Load(object sender, EventArgs e)
        {
			ShowAddress(fAddressID);
		}

        /// <summary>
        /// Shows the double-clicked unit on the address tab.
        /// </summary>
        private void dbcbSearchResult_DoubleClick_1(object sender, EventArgs e)
        {
			this.tabControl1.SelectedIndex = 0; // вкладка с адресом
			ShowADT(System.Convert.ToInt32(dbcbSearchResult.SelectedValue));
		}

        /// <summary>
        /// Looks up the street's unit in the module's street table and shows that unit, which
        /// resets the street. Only then is the street itself selected.
        /// </summary>
        private void dbcbSearchResultStreet_DoubleClick_1(object sender, EventArgs e)
        {
			if (dbcbSearchResultStreet.SelectedValue == null)
			{
				return;
			}
			DataView dv = dm.CreateDataView(dm.tableStreet.TableName);
			dv.RowFilter = "ORSTR_ID = " + dbcbSearchResultStreet.SelectedValue.ToString();
			ShowADT(System.Convert.ToInt32(dv[0][dm.tableStreet.ORADT_IDColumn.ColumnName]));
			dbcbStreet.SelectedValue = Convert.ToInt32(dbcbSearchResultStreet.SelectedValue);
			this.tabControl1.SelectedIndex = 0;
			
		}

        /// <summary>
        /// Backspace clears the street; a street of 0 is saved as DBNull.
        /// </summary>
        private void dbcbStreet_KeyPress(object sender, KeyPressEventArgs e)
        {
			if (e.KeyChar == 8) // BackSpace
			{
				dbcbStreet.SelectedValue = 0;
			}
        }
        private void dbcbStreet_SelectionChangeCommitted(object sender, EventArgs e)
        {
        }
    }



}
