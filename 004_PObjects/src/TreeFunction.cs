/*
 * Builds and searches a TreeView of ATD nodes and composes address text, all from the shared DM
 * data. Each node's Tag holds a NodeData with the ATD id. SearchNode matches on that id, and
 * LoadNode reads it to query child links from the ATF table one level at a time, marking a node as
 * loaded once its children are added. AtdFullName climbs ATF parent links from one ATD row and
 * joins the names it passes. AddressFullName puts that chain in front of an address row's street,
 * house and office.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PObjects;

namespace PObjects
{
    public static class TreeFunction
    {
        /// <summary>
        /// Single DM instance shared by every method here; all table lookups go through the
        /// DataViews it creates.
        /// </summary>
        static DM dm = DM.getInstance();
        /// <summary>
        /// Копирует дерево
        /// </summary>
        /// <param name="Sourse">Дерево с которого копировать</param>
        /// <param name="Target">Дерево иа которое копировать</param>
        public static void CopyATDTree(TreeView Sourse, TreeView Target)
        {
            // A null source leaves the target untouched; otherwise the source must have at least
            // one root node, since Nodes[0] is read without a count check.
            if (Sourse != null)
            {
                // создаем целевое дерево если его нет
                if (Target == null)
                {
                    Target = new TreeView();
                }
                // чистим целевое дерево
                if (Target.Nodes.Count > 0)
                {
                    Target.Nodes.Clear();
                }
                // Only the first root is cloned, together with its subtree; any further roots of
                // the source are not copied.
                TreeNode ParentNode = (TreeNode)Sourse.Nodes[0].Clone();
                // копируем дерево
                Target.Nodes.Insert(0, ParentNode);
            }

        }

        /// <summary>
        /// Ищет родительский узел
        /// </summary>
        /// <param name="ID">ID родительского АТД</param>
        /// <param name="StartNode">Начальная точка поиска в дереве</param>
        /// <returns>Указатель на результат</returns>
        public static TreeNode SearchNode(int ID, TreeNode StartNode)
        {
            TreeNode Result = null;
            // Searches StartNode, the siblings after it and all their descendants, depth first;
            // siblings before StartNode are never visited, and null is returned when nothing
            // matches.
            while (StartNode != null)
            {
                // Every visited node must carry a NodeData in its Tag; a node with no Tag or a Tag
                // of another type fails here.
                NodeData td = (NodeData)StartNode.Tag;
                if (td.ID == ID)
                {
                    Result = StartNode;
                    break;
                }
                if (StartNode.Nodes.Count > 0)
                {
                    // Recursion starts at the first child, whose own loop then walks the remaining
                    // children, so one call covers the whole child level.
                    Result = SearchNode(ID, StartNode.Nodes[0]);
                    if (Result != null)
                    {
                        break;
                    }
                }
                StartNode = StartNode.NextNode;
            }
            return Result;
        }

        /// <summary>
        /// Догружает дерево АТД
        /// </summary>
        /// <param name="node">Узел с которого делать</param>
        /// <param name="Recursion">ГЛубина выборки</param>
        public static void LoadNode(TreeNode node, int Recursion)
        {
            // Recursion counts the levels still to load. With 2, an unloaded node gets its
            // children, and each child gets its own children; those grandchildren are added but
            // not queried further. 0 or less does nothing.
            if (Recursion > 0)
            {
                TreeNode ChildNode;
                int Child_ID;
                string Child_Name;

                NodeData TagContent;

                TagContent = (NodeData)node.Tag;

                // A loaded node is not queried again, so its children are never added twice; its
                // existing children are still visited, which lets a deeper call extend lower
                // levels.
                if (!TagContent.isLoad)
                {
                    DataView DataViewOraATF = dm.CreateDataView(dm.tableAtf.TableName);
                    // ATF rows link a parent ATD id to a child id; this filter picks every link
                    // whose parent is this node.
                    DataViewOraATF.RowFilter = "ORADT_PARENT_ID = " + TagContent.ID.ToString();
                    for (int i = 0; i < DataViewOraATF.Count; i++)
                    {
                        DataRow dr = DataViewOraATF[i].Row;
                        Child_ID = Convert.ToInt32(dr[dm.tableAtf.ORADT_CHILD_IDColumn.ColumnName]);
                        // The child's display name comes from the ATD row reached through
                        // FK_ATF_ATD_CHILD, so that relation must exist and every link must have
                        // its ATD row.
                        DataRow drParent = dr.GetParentRow("FK_ATF_ATD_CHILD");
                        Child_Name = drParent[dm.tableAtd.ORADT_NAMEColumn.ColumnName].ToString();

                        NodeData nd = new NodeData(Child_ID, Child_Name);

                        ChildNode = node.Nodes.Add(Child_Name);
                        ChildNode.Tag = nd;
                        LoadNode(ChildNode, Recursion - 1);
                    }
                    // Set after the loop, so a node with no children is also marked loaded and
                    // will not be queried again.
                    TagContent.isLoad = true;
                }
                else
                {
                    for (int i = 0; i <= node.GetNodeCount(false) - 1; i++)
                    {
                        LoadNode(node.Nodes[i], Recursion - 1);
                    }
                }
            }
        }

        /// <summary>
        /// Получение полного наименования группы актов
        /// </summary>
        /// <param name="adt_id">Значение родительского идентификатора акта</param>
        /// <param name="category_id">Категория объекта</param>
        /// <param name="reverseout">Признак обратного вывода групп</param>
        /// <returns></returns>
        public static string AtdFullName(int adt_id, int category_id, int reverseout)
        {
            string result = String.Empty;
            int id = 0;
            // Zero returns an empty string; otherwise an ATD row with this id must exist, since
            // the view is read at index 0 without a count check.
            if (adt_id != 0)
            {
                DataView dataViewOraATD = dm.CreateDataView(dm.tableAtd.TableName);
                dataViewOraATD.RowFilter = "ORADT_ID = " + adt_id.ToString();

                DataView dataViewOraATF = dm.CreateDataView(dm.tableAtf.TableName);
                // присваиваем переменной значение родительского идентификатора
                int idcurrentParent = Convert.ToInt32(dataViewOraATD[0].Row[dm.tableAtd.ORADT_IDColumn.ColumnName]);
                // присваиваем переменной наименование группы
                string parentName = dataViewOraATD[0].Row[dm.tableAtd.ORADT_NAMEColumn.ColumnName].ToString();
                // присваиваем переменной значение категории
                int currentorrct_id = Convert.ToInt32(dataViewOraATD[0].Row[dm.tableAtd.ORRCT_IDColumn.ColumnName]);
                // The start row's id equals adt_id, so for a non-zero adt_id the result always
                // begins as the start row's own name.
                if (idcurrentParent != 0)
                {
                    result = parentName;

                    // Climbs while a parent exists and the current category number is above
                    // category_id. Example with category_id 5 and reverseout 0: start A (category
                    // 7); parent B (6) gives "B, A"; parent C (5) gives "C, B, A", and the loop
                    // stops because 5 is not above 5. With reverseout 1 the same chain gives "A,
                    // B, C".
                    while ((idcurrentParent != 0) & currentorrct_id > category_id)
                    {
                        id++;
                        // в результирующую выборку помещаем параметры группы, находим родительский элемент
                        dataViewOraATF.RowFilter = dm.tableAtf.ORADT_CHILD_IDColumn.ColumnName + " = " + idcurrentParent.ToString();

                        // Takes the first link whose child is the current node, so if a node has
                        // several parent links, only the first is followed.
                        idcurrentParent = Convert.ToInt32(dataViewOraATF[0].Row[dm.tableAtf.ORADT_PARENT_IDColumn.ColumnName]);
                        DataRow foundRow = dataViewOraATF[0].Row;
                        DataRow dr = foundRow.GetParentRow("FK_ATF_ATD_Parent");
                        parentName = dr[dm.tableAtd.ORADT_NAMEColumn.ColumnName].ToString();

                        dataViewOraATD.RowFilter = dm.tableAtd.ORADT_IDColumn.ColumnName + " = " + idcurrentParent.ToString();

                        // The parent's ATD row supplies both the CPINF_ID flag tested below and
                        // the category that decides whether the climb goes on.
                        int cpinf = Convert.ToInt32(dataViewOraATD[0].Row[dm.tableAtd.CPINF_IDColumn.ColumnName]);
                        currentorrct_id = Convert.ToInt32(dataViewOraATD[0].Row[dm.tableAtd.ORRCT_IDColumn.ColumnName]);

                        // проверка категории ЛУ
                        if ((parentName != String.Empty) & (currentorrct_id >= category_id) && (cpinf == 0))
                        {
                            // Reached only when the name is non-empty, its category is not below
                            // category_id and CPINF_ID is 0; levels that fail this are skipped but
                            // the climb still moves up through them.
                            if (reverseout == 0)
                                result = parentName + ", " + result;
                            else
                                result = result + ", " + parentName;
                        }

                        // From the tenth step on, each step prefixes the result with this literal
                        // again, and the twentieth step ends the loop, which bounds the climb even
                        // if parent links form a cycle.
                        if (id >= 10) result = "Ошибка" + result;

                        if (id >= 20)
                            break;
                    }

                }
            }
            return result;
        }

        /// <summary>
        /// Получение полного адреса
        /// </summary>
        /// <param name="ID">Идентификатор адреса</param>
        /// <param name="Category">Категория объекта</param>
        /// <returns></returns>
        public static string AddressFullName(int ID, int Category)
        {
            String FullName = "";
            String ParentAddrees = "";
            String separator = "";
            bool noteInText = false;
            // A new address not yet saved has a negative (temporary) key
            if (ID != 0)
            {
                string StreetName = "";
                DataView dv = dm.CreateDataView(dm.tableAdress.TableName);
                // The address row with this id must exist, since the view is read at index 0
                // without a count check.
                dv.RowFilter = dm.tableAdress.ORADR_ADRESS_IDColumn.ColumnName + " = " + ID.ToString();
                int ParentAddreesID = 0;
                // A null ORADT_ID leaves the parent id at 0, which sends the address down the
                // note-only branch below.
                if (dv[0].Row[dm.tableAdress.ORADT_IDColumn] != DBNull.Value)
                    ParentAddreesID = Convert.ToInt32(dv[0].Row[dm.tableAdress.ORADT_IDColumn]);

                String Index = dv[0].Row[dm.tableAdress.ORADR_POST_INDEXColumn].ToString();
                String House = dv[0].Row[dm.tableAdress.ORADR_HOMEColumn].ToString();
                // The note is used as the full text when there is no parent ATD, and otherwise
                // appended at the end whenever it is non-empty.
                separator = dv[0].Row[dm.tableAdress.ORADR_NOTEColumn].ToString();
                String BoxId = dv[0].Row[dm.tableAdress.ORADR_ABON_BOXColumn].ToString();
                String Office = dv[0].Row[dm.tableAdress.ORADR_OFFICEColumn].ToString();
                if (dv[0].Row[dm.tableAdress.ORSTR_IDColumn] != DBNull.Value)
                {
                    DataView dv1 = dm.CreateDataView(dm.tableStreet.TableName);
                    // The street id is appended to the filter as it is, and a matching street row
                    // must exist.
                    dv1.RowFilter = dm.tableStreet.ORSTR_IDColumn.ColumnName + "=" + dv[0].Row[dm.tableAdress.ORSTR_IDColumn];
                    StreetName = dv1[0].Row[dm.tableStreet.ORSTR_NAMEColumn.ColumnName].ToString();
                }
                // Only a positive parent id builds the text from the ATD chain; zero or negative
                // uses the note alone. Categories below 6 go to AtdFullName unchanged, and any
                // category of 6 or more is passed as 5, so its chain is cut at the same level as
                // for 5.
                if (ParentAddreesID > 0)
                {
                    // Детализация построчного адреса по категориям subject = 5
                    // Детализация построчного адреса по категориям ograr = 6
                    if (Category < 6)
                        ParentAddrees = AtdFullName(ParentAddreesID, Category, 0);
                    else
                        ParentAddrees = AtdFullName(ParentAddreesID, 5, 0);

                    // House and office are added only together with a street. Example: chain "C,
                    // B", street S, house 10, office 5 give "C, B,S,10-5"; without a street, house
                    // and office are dropped.
                    if (StreetName != String.Empty)
                    {

                        ParentAddrees = ParentAddrees + "," + StreetName;
                        if (House != String.Empty)
                            ParentAddrees = ParentAddrees + "," + House;
                        if (Office != String.Empty)
                            ParentAddrees = ParentAddrees + "-" + Office;
                    }
                    FullName = ParentAddrees;
                }
                else
                {
                    FullName = separator;
                    noteInText = true;
                }
                // The postal index goes in front and the box number at the end, in both branches.
                if (Index != String.Empty)
                    FullName = "Индекс " + Index + ", " + FullName;
                if (BoxId != String.Empty)
                    FullName = FullName + ", А/Я " + BoxId;
            }
            else
                FullName = "";
            // When the note was not already used as the whole text, it is appended after ", ", or
            // it becomes the whole text if FullName is still empty.
            if (separator != "")
            {
                if (FullName.Length > 0 && !noteInText)
                    FullName = FullName + ", " + separator;
                else if (!noteInText)
                    FullName = separator;
                // The check and the cut run on this trimmed upper-case copy, so a shortened result
                // comes out in upper case.
                string temp = FullName.ToUpper().Trim();
                // If the note text contains "ВНЕ РТ" after its start, the whole result shrinks to
                // at most 7 characters starting at that mark; at position 0 it is left as it is.
                if (temp.IndexOf("ВНЕ РТ") > 0)
                    FullName = temp.Substring(temp.IndexOf("ВНЕ РТ"), Math.Min(7, temp.Length - temp.IndexOf("ВНЕ РТ")));
            }
            FullName = FullName.Trim();
            return FullName;
        }

    }

}
