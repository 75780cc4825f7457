/*
 * Builds a property-object edit form around one DataRowView taken from the shared DM dataset. The
 * constructor first points a set of DataColumn fields at either the assets table or the
 * document-list table. It then seeds defaults (Add) or copies values from another row (Copy), and
 * only after that calls InitializeComponent and binds each designer control to a column of that
 * row, recording most controls in mapControls keyed by their column. Checkboxes that switch groups
 * of fields get their Checked state from the row before their CheckedChanged handlers are
 * attached. Any exception is logged and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using PObjects.Rules;
using PObjects.CommonClass;

namespace PObjects.Forms
{

    public partial class FormObject : Form
    {
        /// <summary>
        /// Starts empty; the constructor sets it to the fixed text "Объект имущества" and does not
        /// read it anywhere in this constructor.
        /// </summary>
        private string TitleForm = "";

        /// <summary>
        /// Expects a non-null viewRow whose row type matches typeObject. For Assets the row is cast
        /// to CP_ASSETS_OBJECTRow, and the document-list code below casts it to
        /// OR_DOCUMENT_LISTRow, so a mismatched row throws InvalidCastException, which the catch
        /// logs and rethrows. typeAction decides whether the row gets defaults (Add), values from
        /// another row (Copy), or stays as loaded (any other value, including Show).
        /// </summary>
        public FormObject(TypeObject typeObject, TypeAction typeAction, DataRowView viewRow)
        {
            // Each form instance gets its own Guid, assigned before the first trace line is
            // written.
            this.guid = Guid.NewGuid();
            // Entry marker; the matching exit marker is written in the finally block, so it
            // appears whether construction succeeds or throws.
            WriteConsole("FormObject", "->");            
            try
            {
                // Both address texts stay empty when the row has no address id. Otherwise they are
                // filled after the typeAction switch and later shown in tbAdress and Edit_ADR as
                // plain text.
                string StrFullAdress = "";
                string Plat_StrFullAdress = "";

                this.typeObject = typeObject ;
                this.typeAction  = typeAction;
                // Filled with one entry per registered control below. Dictionary.Add throws
                // ArgumentException on a repeated column and ArgumentNullException on a null key.
                // Each column may therefore be registered only once, and a null column, such as
                // CPOST_NAMEColumn for document lists, must never be added.
                this.mapControls =  new Dictionary<DataColumn,Control>();

                // Stays null unless typeObject is Assets. It is read only when the Documents tab
                // is built, which also happens only for Assets, so the null never reaches that
                // code.
                DataSet1.CP_ASSETS_OBJECTRow asso = null;

                if (typeObject.Equals(TypeObject.Assets))
                {
                    asso = (DataSet1.CP_ASSETS_OBJECTRow)(viewRow.Row); 
                }                
                // Every table, view and new row below comes from this DM instance. rowSubject is
                // the subject row whose OKPO equals the value held in the program settings.
                dm = DM.getInstance();
                this.rowSubject = dm.tableSubject.FindByOKPO(SettingProgram.Setting.okpo);

                this.vRowObject = viewRow;

                // The handlers are kept in fields and attached to the whole table of the edited
                // row, so they fire for changes to any row of that table, not just this one.
                // Because the table holds these delegates, it keeps a reference to this form until
                // the same delegates are removed from its events.
                delegateRowChange = Table_RowChanged;
                delegateRowChanging = Table_RowChanging;
                //добавление обработчика события
                this.vRowObject.Row.Table.RowChanged += delegateRowChange;
                // RowChanging is attached as well as RowChanged, so the form hears about each
                // change both before and after it is applied to the table.
                this.vRowObject.Row.Table.RowChanging += delegateRowChanging;
                DataTable dt = null;
                WriteConsole("FormObject", "1");
                // Every column field the form works with is pointed at the table of the chosen
                // kind. All later code reads only these fields, so the binding code below is the
                // same for both tables. dt remembers which table was chosen, for dvEditObject.
                switch (typeObject)
                {
                    case TypeObject.Assets :
                        {
                            DataSet1.CP_ASSETS_OBJECTDataTable ass = dm.getDataSet1().CP_ASSETS_OBJECT;
                            dt = ass;
                            CPPRT_IDColumn = ass.CPPRT_IDColumn;
                            CPAUT_IDColumn = ass.CPAUT_IDColumn;
                            CPASO_NAMEColumn = ass.CPASO_NAMEColumn;
                            CPOST_NAMEColumn = ass.CPOST_NAMEColumn;
                            CPASO_USAGESColumn = ass.CPASO_USAGESColumn;
                            CPSIT_IDColumn = ass.CPSIT_IDColumn;
                            CPASO_SQUAREColumn = ass.CPASO_SQUAREColumn;
                            ORMSU_ID_SQUAREColumn = ass.ORMSU_ID_SQUAREColumn;
                            CPASO_SQUARE_VColumn = ass.CPASO_SQUARE_VColumn;
                            ORMSU_ID_SQUARE_VColumn = ass.ORMSU_ID_SQUARE_VColumn;
                            CPASO_SQUARE_PColumn = ass.CPASO_SQUARE_PColumn;
                            ORMSU_ID_SQUARE_PColumn = ass.ORMSU_ID_SQUARE_PColumn;
                            CPINF_IDColumn = ass.CPINF_IDColumn;
                            CPASO_START_DATEColumn = ass.CPASO_START_DATEColumn;
                            CPASO_NOTEColumn = ass.CPASO_NOTEColumn;
                            CPCST_AMOUNT_1Column = ass.CPCST_AMOUNT_1Column;
                            CPCST_DATE_AMOUNT_1Column = ass.CPCST_DATE_AMOUNT_1Column;
                            ORMSU_ID_AMOUNT_1Column = ass.ORMSU_ID_AMOUNT_1Column;
                            CPCST_AMOUNT_2Column = ass.CPCST_AMOUNT_2Column;
                            CPCST_DATE_AMOUNT_2Column = ass.CPCST_DATE_AMOUNT_2Column;
                            ORMSU_ID_AMOUNT_2Column = ass.ORMSU_ID_AMOUNT_2Column;
                            CPOEF_VALUE_ETColumn = ass.CPOEF_VALUE_ETColumn;
                            CPOEF_VALUE_FColumn = ass.CPOEF_VALUE_FColumn;
                            CPOEF_VALUE_IZColumn = ass.CPOEF_VALUE_IZColumn;
                            CPOEF_VALUE_NColumn = ass.CPOEF_VALUE_NColumn;
                            CPOEF_VALUE_KColumn = ass.CPOEF_VALUE_KColumn;
                            CPOEF_VALUE_MColumn = ass.CPOEF_VALUE_MColumn;
                            CPOEF_VALUE_PRColumn = ass.CPOEF_VALUE_PRColumn;
                            CPOEF_VALUE_OBColumn = ass.CPOEF_VALUE_OBColumn;
                            CPASO_KOLVOColumn = ass.CPASO_KOLVOColumn;
                            CPASO_GOS_NUMColumn = ass.CPASO_GOS_NUMColumn;
                            CPASO_VINColumn = ass.CPASO_VINColumn;
                            CPASO_AVTOColumn = ass.CPASO_AVTOColumn;
                            CPINF_CAD_IDColumn = ass.CPINF_CAD_IDColumn;
                            CPACA_CAD_DATEColumn = ass.CPACA_CAD_DATEColumn;
                            CPACA_CAD_NUMColumn = ass.CPACA_CAD_NUMColumn;
                            CPACA_CAD_SUBColumn = ass.CPACA_CAD_SUBColumn;
                            CPINF_PASS_IDColumn = ass.CPINF_PASS_IDColumn;
                            CPASO_PASS_DATEColumn = ass.CPASO_PASS_DATEColumn;
                            CPASO_PASS_NUMColumn = ass.CPASO_PASS_NUMColumn;
                            CPASO_PASS_SUBColumn = ass.CPASO_PASS_SUBColumn;
                            ORMSU_ID_SQUARE_HColumn = ass.ORMSU_ID_SQUARE_HColumn;
                            ORADR_ADRESS_IDColumn = ass.ORADR_ADRESS_IDColumn;
                            ORMSU_ID_SQUARE_BUILDINGColumn = ass.ORMSU_ID_SQUARE_BUILDINGColumn;
                            // Field and table column names differ here: the field
                            // ORMSU_ID_AM_CADASTREColumn takes the table's
                            // ORMSU_AM_CADASTRE_IDColumn. The cadastre amount, surveying and
                            // imposition fields below follow the same pattern.
                            ORMSU_ID_AM_CADASTREColumn = ass.ORMSU_AM_CADASTRE_IDColumn;
                            CPASO_INVENTORY_NUMBERColumn = ass.CPASO_INVENTORY_NUMBERColumn;
                            CPPUO_IDColumn = ass.CPPUO_IDColumn;
                            CPASO_CADASTRE_CODEColumn = ass.CPASO_CADASTRE_CODEColumn;
                            CPINF_SV_IDColumn = ass.CPINF_SV_IDColumn;
                            CPASC_DATEColumn = ass.CPASC_DATEColumn;
                            CPASC_SERIESColumn = ass.CPASC_SERIESColumn;
                            CPASC_CODEColumn = ass.CPASC_CODEColumn;
                            CPASC_SUBColumn = ass.CPASC_SUBColumn;
                            CPINF_RT_IDColumn = ass.CPINF_RT_IDColumn;
                            CPASC_FILE_NAMEColumn = ass.CPASC_FILE_NAMEColumn;
                            CPOBS_IDColumn = ass.CPOBS_IDColumn;
                            CPOBS_RT_IDColumn = ass.CPOBS_RT_IDColumn;
                            CPASC_RT_DATEColumn = ass.CPASC_RT_DATEColumn;
                            CPASC_RT_SERIESColumn = ass.CPASC_RT_SERIESColumn;
                            CPASC_RT_CODEColumn = ass.CPASC_RT_CODEColumn;
                            CPASC_RT_SUBColumn = ass.CPASC_RT_SUBColumn;
                            CPASC_RT_FILE_NAMEColumn = ass.CPASC_RT_FILE_NAMEColumn;
                            CPASO_SQUARE_HColumn = ass.CPASO_SQUARE_HColumn;
                            CPASO_SQUARE_BUILDINGColumn = ass.CPASO_SQUARE_BUILDINGColumn;
                            CPASO_TAX_AMOUNTColumn = ass.CPASO_TAX_AMOUNTColumn;
                            CPASO_PARENT_CADASTRE_CODEColumn = ass.CPASO_PARENT_CADASTRE_CODEColumn;
                            CPCST_AMOUNT_CADASTREColumn = ass.CPASO_CADASTRE_AMOUNTColumn;
                            CPASO_PARTColumn = ass.CPASO_PARTColumn;
                            CPASO_FILE_NAMEColumn = ass.CPASO_FILE_NAMEColumn;
                            CPASO_IDColumn = ass.CPASO_IDColumn;
                            CPASO_PART_OTHERColumn = ass.CPASO_PART_OTHERColumn;
                            CPINF_ID_SURVEYINGColumn = ass.CPINF_SURVEYING_IDColumn;
                            CPASO_SURVEYING_DATEColumn = ass.CPASO_SURVEYING_DATEColumn;
                            CPLCA_IDColumn = ass.CPLCA_IDColumn;
                            CPINF_ID_IMPOSITIONColumn = ass.CPINF_IMPOSITION_IDColumn;
                            CPSBJ_SURVEYINGColumn = ass.CPSBJ_SURVEYINGColumn;
                            CPABR_IDColumn = ass.CPABR_IDColumn;
                            CPAPR_IDColumn = ass.CPAPR_IDColumn;
                            IE_GUIDColumn = ass.IE_GUIDColumn;
                            CPASO_MONUMENT_FLAGColumn = ass.CPASO_MONUMENT_FLAGColumn;
                            CPASO_GO_FLAGColumn = ass.CPASO_GO_FLAGColumn;
                            CPOKF_IDColumn = ass.CPOKF_IDColumn;
                            CPASO_USE_PERIODColumn = ass.CPASO_USE_PERIODColumn;
                            OST_AMOUNT_CALCColumn = ass.OST_AMOUNT_CALCColumn;                           
                            CPASO_HOUSING_STOCKColumn = ass.CPASO_HOUSING_STOCKColumn;
                            CPASO_INTENDED_USEColumn = ass.CPASO_INTENDED_USEColumn;
                            break;
                        }
                    // Any value other than Assets, not only DocumentList, lands here and maps the
                    // OR_DOCUMENT_LIST table. The assignments match the Assets case except
                    // CPOST_NAMEColumn, which is set to null. That null later hides lblCPOST_ID
                    // and tb_CPOST_ID and keeps the column out of mapControls.
                    default:
                        {
                            DataSet1.OR_DOCUMENT_LISTDataTable ass = dm.getDataSet1().OR_DOCUMENT_LIST;

                            dt = ass;
                            CPPRT_IDColumn = ass.CPPRT_IDColumn;
                            CPAUT_IDColumn = ass.CPAUT_IDColumn;
                            CPASO_NAMEColumn = ass.CPASO_NAMEColumn;
                            CPOST_NAMEColumn = null;
                            CPASO_USAGESColumn = ass.CPASO_USAGESColumn;
                            CPSIT_IDColumn = ass.CPSIT_IDColumn;
                            CPASO_SQUAREColumn = ass.CPASO_SQUAREColumn;
                            ORMSU_ID_SQUAREColumn = ass.ORMSU_ID_SQUAREColumn;
                            CPASO_SQUARE_VColumn = ass.CPASO_SQUARE_VColumn;
                            ORMSU_ID_SQUARE_VColumn = ass.ORMSU_ID_SQUARE_VColumn;
                            CPASO_SQUARE_PColumn = ass.CPASO_SQUARE_PColumn;
                            ORMSU_ID_SQUARE_PColumn = ass.ORMSU_ID_SQUARE_PColumn;
                            CPINF_IDColumn = ass.CPINF_IDColumn;
                            CPASO_START_DATEColumn = ass.CPASO_START_DATEColumn;
                            CPASO_NOTEColumn = ass.CPASO_NOTEColumn;
                            CPCST_AMOUNT_1Column = ass.CPCST_AMOUNT_1Column;
                            CPCST_DATE_AMOUNT_1Column = ass.CPCST_DATE_AMOUNT_1Column;
                            ORMSU_ID_AMOUNT_1Column = ass.ORMSU_ID_AMOUNT_1Column;
                            CPCST_AMOUNT_2Column = ass.CPCST_AMOUNT_2Column;
                            CPCST_DATE_AMOUNT_2Column = ass.CPCST_DATE_AMOUNT_2Column;
                            ORMSU_ID_AMOUNT_2Column = ass.ORMSU_ID_AMOUNT_2Column;
                            CPOEF_VALUE_ETColumn = ass.CPOEF_VALUE_ETColumn;
                            CPOEF_VALUE_FColumn = ass.CPOEF_VALUE_FColumn;
                            CPOEF_VALUE_IZColumn = ass.CPOEF_VALUE_IZColumn;
                            CPOEF_VALUE_NColumn = ass.CPOEF_VALUE_NColumn;
                            CPOEF_VALUE_KColumn = ass.CPOEF_VALUE_KColumn;
                            CPOEF_VALUE_MColumn = ass.CPOEF_VALUE_MColumn;
                            CPOEF_VALUE_PRColumn = ass.CPOEF_VALUE_PRColumn;
                            CPOEF_VALUE_OBColumn = ass.CPOEF_VALUE_OBColumn;
                            CPASO_KOLVOColumn = ass.CPASO_KOLVOColumn;
                            CPASO_GOS_NUMColumn = ass.CPASO_GOS_NUMColumn;
                            CPASO_VINColumn = ass.CPASO_VINColumn;
                            CPASO_AVTOColumn = ass.CPASO_AVTOColumn;
                            CPINF_CAD_IDColumn = ass.CPINF_CAD_IDColumn;
                            CPACA_CAD_DATEColumn = ass.CPACA_CAD_DATEColumn;
                            CPACA_CAD_NUMColumn = ass.CPACA_CAD_NUMColumn;
                            CPACA_CAD_SUBColumn = ass.CPACA_CAD_SUBColumn;
                            CPINF_PASS_IDColumn = ass.CPINF_PASS_IDColumn;
                            CPASO_PASS_DATEColumn = ass.CPASO_PASS_DATEColumn;
                            CPASO_PASS_NUMColumn = ass.CPASO_PASS_NUMColumn;
                            CPASO_PASS_SUBColumn = ass.CPASO_PASS_SUBColumn;
                            ORMSU_ID_SQUARE_HColumn = ass.ORMSU_ID_SQUARE_HColumn;
                            ORADR_ADRESS_IDColumn = ass.ORADR_ADRESS_IDColumn;
                            ORMSU_ID_SQUARE_BUILDINGColumn = ass.ORMSU_ID_SQUARE_BUILDINGColumn;
                            ORMSU_ID_AM_CADASTREColumn = ass.ORMSU_AM_CADASTRE_IDColumn;
                            CPASO_INVENTORY_NUMBERColumn = ass.CPASO_INVENTORY_NUMBERColumn;
                            CPPUO_IDColumn = ass.CPPUO_IDColumn;
                            CPASO_CADASTRE_CODEColumn = ass.CPASO_CADASTRE_CODEColumn;
                            CPINF_SV_IDColumn = ass.CPINF_SV_IDColumn;
                            CPASC_DATEColumn = ass.CPASC_DATEColumn;
                            CPASC_SERIESColumn = ass.CPASC_SERIESColumn;
                            CPASC_CODEColumn = ass.CPASC_CODEColumn;
                            CPASC_SUBColumn = ass.CPASC_SUBColumn;
                            CPINF_RT_IDColumn = ass.CPINF_RT_IDColumn;
                            CPASC_FILE_NAMEColumn = ass.CPASC_FILE_NAMEColumn;
                            CPOBS_IDColumn = ass.CPOBS_IDColumn;
                            CPOBS_RT_IDColumn = ass.CPOBS_RT_IDColumn;
                            CPASC_RT_DATEColumn = ass.CPASC_RT_DATEColumn;
                            CPASC_RT_SERIESColumn = ass.CPASC_RT_SERIESColumn;
                            CPASC_RT_CODEColumn = ass.CPASC_RT_CODEColumn;
                            CPASC_RT_SUBColumn = ass.CPASC_RT_SUBColumn;
                            CPASC_RT_FILE_NAMEColumn = ass.CPASC_RT_FILE_NAMEColumn;
                            CPASO_SQUARE_HColumn = ass.CPASO_SQUARE_HColumn;
                            CPASO_SQUARE_BUILDINGColumn = ass.CPASO_SQUARE_BUILDINGColumn;
                            CPASO_TAX_AMOUNTColumn = ass.CPASO_TAX_AMOUNTColumn;
                            CPASO_PARENT_CADASTRE_CODEColumn = ass.CPASO_PARENT_CADASTRE_CODEColumn;
                            CPCST_AMOUNT_CADASTREColumn = ass.CPASO_CADASTRE_AMOUNTColumn;
                            CPASO_PARTColumn = ass.CPASO_PARTColumn;
                            CPASO_FILE_NAMEColumn = ass.CPASO_FILE_NAMEColumn;
                            CPASO_IDColumn = ass.CPASO_IDColumn;
                            CPASO_PART_OTHERColumn = ass.CPASO_PART_OTHERColumn;
                            CPINF_ID_SURVEYINGColumn = ass.CPINF_SURVEYING_IDColumn;
                            CPASO_SURVEYING_DATEColumn = ass.CPASO_SURVEYING_DATEColumn;
                            CPLCA_IDColumn = ass.CPLCA_IDColumn;
                            CPINF_ID_IMPOSITIONColumn = ass.CPINF_IMPOSITION_IDColumn;
                            CPSBJ_SURVEYINGColumn = ass.CPSBJ_SURVEYINGColumn;
                            CPABR_IDColumn = ass.CPABR_IDColumn;
                            CPAPR_IDColumn = ass.CPAPR_IDColumn;
                            IE_GUIDColumn = ass.IE_GUIDColumn;
                            CPASO_MONUMENT_FLAGColumn = ass.CPASO_MONUMENT_FLAGColumn;
                            CPASO_GO_FLAGColumn = ass.CPASO_GO_FLAGColumn;
                            CPOKF_IDColumn = ass.CPOKF_IDColumn;
                            CPASO_USE_PERIODColumn = ass.CPASO_USE_PERIODColumn;
                            OST_AMOUNT_CALCColumn = ass.OST_AMOUNT_CALCColumn;
                            CPASO_HOUSING_STOCKColumn = ass.CPASO_HOUSING_STOCKColumn;
                            CPASO_INTENDED_USEColumn = ass.CPASO_INTENDED_USEColumn;                          
                            break;
                        }
                }
                WriteConsole("FormObject", "2");
                // dvAUTONOMOUS feeds DBLookupComboBox_AUT further down.
                dvAUTONOMOUS = dm.CreateDataView(dm.tableAutonomus.TableName);
                
                // Two views of the same status table. dvQStatus stays unfiltered for
                // DBLookupComboBox_status, while dvQStatusRT is limited to rows whose dev_code is
                // 'SobstRT' for DBLookupComboBox_status_RT.
                this.dvQStatus = dm.CreateDataView(dm.tableStatus.TableName);
                this.dvQStatusRT = dm.CreateDataView(dm.tableStatus.TableName);
                this.dvQStatusRT.RowFilter = "dev_code = 'SobstRT'";
                // dvEditObject views the whole chosen table, and the Copy branch takes its source
                // values from dvEditObject[0], the first row of this view. An empty view makes
                // that indexer throw IndexOutOfRangeException. dvAdress is reused twice below, and
                // each new RowFilter replaces the previous one.
                this.dvEditObject = dm.CreateDataView(dt.TableName);
                DataView dvAdress = dm.CreateDataView(dm.tableAdress.TableName);
                
                // Set once here for every action and table kind.
                TitleForm = "Объект имущества";
                WriteConsole("FormObject", "3");

                // Only Add and Copy change the row here; every other action leaves its values as
                // loaded before the bindings are made.
                switch (typeAction)
                {
                    case TypeAction.Add:
                        {
                            // Defaults are looked up by dev code in reference tables. If a code
                            // has no row, the lookup gives null and reading its id below throws
                            // NullReferenceException, which aborts construction through the catch.
                            DataSet1.OR_MESUREMENT_UNITRow m2 = dm.tableMesurementUnit.FindByDevCode("SquareMeter");
                            DataSet1.OR_MESUREMENT_UNITRow msu_RUB = dm.tableMesurementUnit.FindByDevCode("Ruble");

                            DataSet1.CP_PROPERTY_TYPERow prt_building = dm.tablePropertyType.FindByDevCode("building");

                            DataSet1.CP_SIZE_TYPERow dsitr = dm.tableSizeType.FindByDevCode("TotalSquare");

                            DataSet1.CP_AUTONOMOUSRow AUTNM = dm.tableAutonomus.FindByDevCode("ObjectNedvig");

                            // Add defaults: the building property type, square metres for all five
                            // area unit columns, roubles for the three amount unit columns, the
                            // TotalSquare size type, the ObjectNedvig autonomy value, an empty
                            // note and a new IE_GUID.
                            vRowObject[CPPRT_IDColumn.ColumnName] = prt_building.CPPRT_ID;

                            vRowObject[ORMSU_ID_SQUAREColumn.ColumnName] = m2.ORMSU_ID;
                            vRowObject[ORMSU_ID_SQUARE_PColumn.ColumnName] = m2.ORMSU_ID;
                            vRowObject[ORMSU_ID_SQUARE_VColumn.ColumnName] = m2.ORMSU_ID;

                            vRowObject[ORMSU_ID_SQUARE_HColumn.ColumnName] = m2.ORMSU_ID;
                            vRowObject[ORMSU_ID_SQUARE_BUILDINGColumn.ColumnName] = m2.ORMSU_ID;
                            
                            vRowObject[ORMSU_ID_AMOUNT_1Column.ColumnName] = msu_RUB.ORMSU_ID;
                            vRowObject[ORMSU_ID_AMOUNT_2Column.ColumnName] = msu_RUB.ORMSU_ID;
                            vRowObject[ORMSU_ID_AM_CADASTREColumn.ColumnName] = msu_RUB.ORMSU_ID;
                            
                            vRowObject[CPSIT_IDColumn.ColumnName] = dsitr.CPSIT_ID ;

                            vRowObject[CPASO_NOTEColumn.ColumnName] = "";

                            vRowObject[CPAUT_IDColumn.ColumnName]   = AUTNM.CPAUT_ID;

                            // A new IE_GUID for each new row. It is written through the literal
                            // column name rather than through IE_GUIDColumn.
                            vRowObject["IE_GUID"] = System.Guid.NewGuid();
                            
                            break;
                        }
                    // Copy fills the edited row from dvEditObject[0]. Only the columns listed in
                    // this case are copied; the cadastre, certificate, transport and land columns
                    // are not touched by this branch.
                    case TypeAction.Copy:
                        {
                            vRowObject[CPPRT_IDColumn.ColumnName] = dvEditObject[0].Row[CPPRT_IDColumn.ColumnName];
                            vRowObject[CPAUT_IDColumn.ColumnName] = dvEditObject[0].Row[CPAUT_IDColumn.ColumnName];
                            vRowObject[CPASO_NAMEColumn.ColumnName] = dvEditObject[0].Row[CPASO_NAMEColumn.ColumnName];
                            vRowObject[CPASO_USAGESColumn.ColumnName] = dvEditObject[0].Row[CPASO_USAGESColumn.ColumnName];
                            // CPSIT_ID is set to the constant 3 here instead of being copied from
                            // the source row.
                            vRowObject[CPSIT_IDColumn.ColumnName] = 3 ;

                            vRowObject[CPASO_SQUAREColumn.ColumnName] = dvEditObject[0].Row[CPASO_SQUAREColumn.ColumnName];
                            vRowObject[ORMSU_ID_SQUAREColumn.ColumnName] = dvEditObject[0].Row[ORMSU_ID_SQUAREColumn.ColumnName];

                            vRowObject[CPASO_SQUARE_VColumn.ColumnName] = dvEditObject[0].Row[CPASO_SQUARE_VColumn.ColumnName];
                            vRowObject[ORMSU_ID_SQUARE_VColumn.ColumnName] = dvEditObject[0].Row[ORMSU_ID_SQUARE_VColumn.ColumnName];


                            vRowObject[CPASO_SQUARE_PColumn.ColumnName] = dvEditObject[0].Row[CPASO_SQUARE_PColumn.ColumnName];
                            vRowObject[ORMSU_ID_SQUARE_PColumn.ColumnName] = dvEditObject[0].Row[ORMSU_ID_SQUARE_PColumn.ColumnName];

                            vRowObject[CPINF_IDColumn.ColumnName] = dvEditObject[0].Row[CPINF_IDColumn.ColumnName];
                            vRowObject[CPASO_START_DATEColumn.ColumnName] = dvEditObject[0].Row[CPASO_START_DATEColumn.ColumnName];
                            vRowObject[CPASO_NOTEColumn.ColumnName] = dvEditObject[0].Row[CPASO_NOTEColumn.ColumnName];

                            vRowObject[CPCST_AMOUNT_1Column.ColumnName] = dvEditObject[0].Row[CPCST_AMOUNT_1Column.ColumnName];
                            vRowObject[CPCST_DATE_AMOUNT_1Column.ColumnName] = dvEditObject[0].Row[CPCST_DATE_AMOUNT_1Column.ColumnName];
                            vRowObject[ORMSU_ID_AMOUNT_1Column.ColumnName] = dvEditObject[0].Row[ORMSU_ID_AMOUNT_1Column.ColumnName];

                            vRowObject[CPCST_AMOUNT_2Column.ColumnName] = dvEditObject[0].Row[CPCST_AMOUNT_2Column.ColumnName];
                            vRowObject[CPCST_DATE_AMOUNT_2Column.ColumnName] = dvEditObject[0].Row[CPCST_DATE_AMOUNT_2Column.ColumnName];
                            vRowObject[ORMSU_ID_AMOUNT_2Column.ColumnName] = dvEditObject[0].Row[ORMSU_ID_AMOUNT_2Column.ColumnName];

                            vRowObject[CPOEF_VALUE_ETColumn.ColumnName] = dvEditObject[0].Row[CPOEF_VALUE_ETColumn.ColumnName];
                            vRowObject[CPOEF_VALUE_FColumn.ColumnName] = dvEditObject[0].Row[CPOEF_VALUE_FColumn.ColumnName];
                            vRowObject[CPOEF_VALUE_IZColumn.ColumnName] = dvEditObject[0].Row[CPOEF_VALUE_IZColumn.ColumnName];
                            vRowObject[CPOEF_VALUE_NColumn.ColumnName] = dvEditObject[0].Row[CPOEF_VALUE_NColumn.ColumnName];
                            vRowObject[CPOEF_VALUE_KColumn.ColumnName] = dvEditObject[0].Row[CPOEF_VALUE_KColumn.ColumnName];
                            vRowObject[CPOEF_VALUE_MColumn.ColumnName] = dvEditObject[0].Row[CPOEF_VALUE_MColumn.ColumnName];
                            vRowObject[CPOEF_VALUE_PRColumn.ColumnName] = dvEditObject[0].Row[CPOEF_VALUE_PRColumn.ColumnName];
                            vRowObject[CPOEF_VALUE_OBColumn.ColumnName] = dvEditObject[0].Row[CPOEF_VALUE_OBColumn.ColumnName];
                            vRowObject[CPASO_KOLVOColumn.ColumnName] = dvEditObject[0].Row[CPASO_KOLVOColumn.ColumnName];
                            // The copy gets its own fresh IE_GUID, so it does not carry the source
                            // row's value.
                            vRowObject["IE_GUID"] = System.Guid.NewGuid();
                            // A new address row is made only when the edited row already has an
                            // address id. Its fields come from the address that id points to, and
                            // the object is then repointed at the new row, so after Copy the
                            // object refers to its own address row instead of the one it started
                            // with.
                            if (vRowObject.Row[ORADR_ADRESS_IDColumn.ColumnName] != System.DBNull.Value)
                            {
                                // The filter is built from the integer id, so for id 42 it reads
                                // "ORADR_ADRESS_ID = 42" and dvAdress[0] is that address. A filter
                                // matching nothing makes dvAdress[0] throw.
                                dvAdress.RowFilter = dm.tableAdress.ORADR_ADRESS_IDColumn.ColumnName + " = " + Convert.ToInt32(vRowObject.Row[ORADR_ADRESS_IDColumn.ColumnName]);
                                DataRow drNewAdress = dm.NewRow(dm.tableAdress.TableName);
                                // The new id is read before the row is added, so DM must hand back
                                // a row that already holds an id. A DBNull id makes
                                // Convert.ToInt32 throw InvalidCastException.
                                int ADRId = Convert.ToInt32(drNewAdress[dm.tableAdress.ORADR_ADRESS_IDColumn]);
                                drNewAdress[dm.tableAdress.ORART_IDColumn] =dvAdress[0].Row[dm.tableAdress.ORADT_IDColumn];

                                drNewAdress[dm.tableAdress.ORADT_IDColumn] = dvAdress[0].Row[dm.tableAdress.ORADT_IDColumn];
                                drNewAdress[dm.tableAdress.ORART_IDColumn] = dvAdress[0].Row[dm.tableAdress.ORART_IDColumn];
                                drNewAdress[dm.tableAdress.ORADR_HOMEColumn] = dvAdress[0].Row[dm.tableAdress.ORADR_HOMEColumn];
                                drNewAdress[dm.tableAdress.ORADR_OFFICEColumn] = dvAdress[0].Row[dm.tableAdress.ORADR_OFFICEColumn];
                                drNewAdress[dm.tableAdress.ORADR_ABON_BOXColumn] =dvAdress[0].Row[dm.tableAdress.ORADR_ABON_BOXColumn];
                                drNewAdress[dm.tableAdress.ORADR_POST_INDEXColumn] =dvAdress[0].Row[dm.tableAdress.ORADR_POST_INDEXColumn];
                                drNewAdress[dm.tableAdress.ORADR_NOTEColumn] = dvAdress[0].Row[dm.tableAdress.ORADR_NOTEColumn];
                                drNewAdress[dm.tableAdress.ORSTR_IDColumn] =dvAdress[0].Row[dm.tableAdress.ORSTR_IDColumn];
                                drNewAdress[dm.tableAdress.AF_ADDOBJ_IDColumn] = dvAdress[0].Row[dm.tableAdress.AF_ADDOBJ_IDColumn];
                                

                                // The order matters here: first the row is added, then the object
                                // is pointed at ADRId, and only then is ORADR_NOTE_ADR filled from
                                // TreeFunction.AddressFullName(ADRId, 2). EndEdit then closes the
                                // edit on the new address row.
                                dm.AddRow(dm.tableAdress.TableName, drNewAdress);
                                vRowObject[ORADR_ADRESS_IDColumn.ColumnName] =ADRId;
                                drNewAdress[dm.tableAdress.ORADR_NOTE_ADRColumn] = TreeFunction.AddressFullName(ADRId, 2);
                                drNewAdress.EndEdit();                                
                            }
                              

                            break;
                        }
                }//end switch (typeAction)

                WriteConsole("FormObject", "4");
                // Runs for every action, after any Copy repointing, so for a copied object both
                // texts describe the new address row. StrFullAdress is built by GlobalFunc from
                // the row found by primary key, while Plat_StrFullAdress is the stored
                // ORADR_NOTE_ADR text of the same address.
                if (vRowObject[ORADR_ADRESS_IDColumn.ColumnName ] != System.DBNull.Value)
                {
                    int pos = Convert.ToInt32(vRowObject[ORADR_ADRESS_IDColumn.ColumnName ]);
                    // Rows.Find needs a primary key on the address table and returns null for an
                    // unknown id; that null is passed on to Get_strFullAdress.
                    DataRow dr = dm.tableAdress.Rows.Find(pos);
                    StrFullAdress = GlobalFunc.Get_strFullAdress(dr);

                    
                    // dvAdress is filtered again, this time to the current id. ToString of an
                    // integer id gives the same text as the Copy branch, so id 42 again yields
                    // "ORADR_ADRESS_ID = 42". An empty result makes the indexer on the next line
                    // throw.
                    dvAdress.RowFilter = dm.tableAdress.ORADR_ADRESS_IDColumn.ColumnName + " = " + vRowObject[ORADR_ADRESS_IDColumn.ColumnName ].ToString();
                    Plat_StrFullAdress = dvAdress[0][dm.tableAdress.ORADR_NOTE_ADRColumn.ColumnName].ToString();
                }
                WriteConsole("FormObject", "4 1"); 

                // All designer controls are created here. Everything above works only on data and
                // everything below touches controls, so no binding or Characters call can move
                // above this line.
                this.InitializeComponent();

                // errorProvider's icon is appended to imageList as its last image.
                imageList.Images.Add(errorProvider.Icon);



                WriteConsole("FormObject", "5"); 
                
                // The maximum size is set to the form's current size, so the window cannot be
                // enlarged beyond it.
                this.MaximumSize = new System.Drawing.Size(this.Size.Width, this.Size.Height);
                WriteConsole("FormObject", "Инициализация \"Основные характеристики\"");
                // Полное наименование
                PObjects.CommonClass.InitBindings.TextBox(DBEdit_Name, vRowObject, CPASO_NAMEColumn.ColumnName);
                // This pairing of a bind call with a mapControls.Add of the same column repeats
                // for most controls below, so callers can find the control for a column.
                this.mapControls.Add(CPASO_NAMEColumn, this.DBEdit_Name);

                //  Вид имущества
                DataView dv_CPPRT = dm.CreateDataView(dm.tablePropertyType.TableName );
                // Only property types whose LOGICAL_DELETE is null or 0 are offered, ordered by
                // CPPRT_NUM. A type with LOGICAL_DELETE 1 is absent from the list even when the
                // row refers to it.
                string filterAccessValue = dm.tablePropertyType.LOGICAL_DELETEColumn.ColumnName;
                dv_CPPRT.RowFilter = filterAccessValue + " is null or " + filterAccessValue + " = 0";
                dv_CPPRT.Sort = dm.tablePropertyType.CPPRT_NUMColumn.ColumnName;
                WriteConsole("FormObject", "Инициализация \"DBLookupComboBox_CPPRT\"");
                PObjects.CommonClass.InitBindings.ComboBox(DBLookupComboBox_CPPRT, dv_CPPRT,
                        dm.tablePropertyType.CPPRT_NAMEColumn.ColumnName, dm.tablePropertyType.CPPRT_IDColumn.ColumnName, vRowObject, CPPRT_IDColumn.ColumnName);
                this.mapControls.Add(CPPRT_IDColumn, this.DBLookupComboBox_CPPRT);
                // The handler is attached only after InitBindings.ComboBox has set the combo up,
                // so changes made during that setup do not reach cbCPPRT_SelectedIndexChanged.
                this.DBLookupComboBox_CPPRT.SelectedIndexChanged += cbCPPRT_SelectedIndexChanged;

                WriteConsole("FormObject", "5 5");

                PObjects.CommonClass.InitBindings.ComboBox(DBLookupComboBox_AUT, dvAUTONOMOUS, 
                         dm.tableAutonomus.CPAUT_NAMEColumn.ColumnName, dm.tableAutonomus.CPAUT_IDColumn.ColumnName, vRowObject, CPAUT_IDColumn.ColumnName);
                this.mapControls.Add(CPAUT_IDColumn, this.DBLookupComboBox_AUT);
                WriteConsole("FormObject", "5 6");

                PObjects.CommonClass.InitBindings.TextBox(DBEdit_Inventory, vRowObject, CPASO_INVENTORY_NUMBERColumn.ColumnName);
                this.mapControls.Add(CPASO_INVENTORY_NUMBERColumn, this.DBEdit_Inventory);
                
                // The start date uses a plain Binding on Text instead of the InitBindings helper
                // used for most text boxes.
                DBEdit_Start.DataBindings.Add(new Binding("Text", vRowObject, CPASO_START_DATEColumn.ColumnName));
                this.mapControls.Add(CPASO_START_DATEColumn, this.DBEdit_Start);
                
              
                // CPOST_NAMEColumn is null only for the non-Assets table. In that case the label
                // and box are hidden and no mapControls entry is made, which also keeps a null key
                // out of the dictionary.
                if (CPOST_NAMEColumn ==null)
                {
                    this.lblCPOST_ID.Visible = false;
                    this.tb_CPOST_ID.Visible = false;
                }
                else
                {
                    PObjects.CommonClass.InitBindings.TextBox(this.tb_CPOST_ID, vRowObject, CPOST_NAMEColumn.ColumnName);
                    this.mapControls.Add(CPOST_NAMEColumn, this.tb_CPOST_ID);
                }                                
                
                //Назначение объекта
                PObjects.CommonClass.InitBindings.ComboBox(this.cbPurposeObject, dm.CreateDataView(dm.tablePurposeObject.TableName),
                        dm.tablePurposeObject.CPPUO_NAMEColumn.ColumnName, dm.tablePurposeObject.CPPUO_IDColumn.ColumnName, vRowObject, CPPUO_IDColumn.ColumnName);
                this.mapControls.Add(CPPUO_IDColumn, this.cbPurposeObject);

                // The four flag checkboxes use formatting-enabled bindings. With NullValue false,
                // a DBNull flag shows as unchecked, and DataSourceNullValue 0 is what the binding
                // writes back when the control's value is null.
                Binding BindChbCPASO_MONUMENT_FLAG = new Binding("Checked", vRowObject, CPASO_MONUMENT_FLAGColumn.ColumnName, true);
                BindChbCPASO_MONUMENT_FLAG.NullValue = false;
                BindChbCPASO_MONUMENT_FLAG.DataSourceNullValue = 0;
                this.chbCPASO_MONUMENT_FLAG.DataBindings.Add(BindChbCPASO_MONUMENT_FLAG);

                Binding BindChbCPASO_GO_FLAG = new Binding("Checked", vRowObject, CPASO_GO_FLAGColumn.ColumnName, true);
                BindChbCPASO_GO_FLAG.NullValue = false;
                BindChbCPASO_GO_FLAG.DataSourceNullValue = 0;
                this.chbCPASO_GO_FLAG.DataBindings.Add(BindChbCPASO_GO_FLAG);

                 Binding BindHousingStockColumn = new Binding("Checked", vRowObject, CPASO_HOUSING_STOCKColumn.ColumnName, true);
                BindHousingStockColumn.NullValue = false;
                BindHousingStockColumn.DataSourceNullValue = 0;
                this.chbHousingStock.DataBindings.Add(BindHousingStockColumn);

                 Binding BindIntendedUserColumn = new Binding("Checked", vRowObject, CPASO_INTENDED_USEColumn.ColumnName, true);
                BindIntendedUserColumn.NullValue = false;
                BindIntendedUserColumn.DataSourceNullValue = 0;
                this.chbIntendedUse.DataBindings.Add(BindIntendedUserColumn);

                // Both address boxes get plain text rather than a binding, using the strings
                // computed before InitializeComponent. tbAdress is still registered in mapControls
                // under the address id column.
                Edit_ADR.Text = Plat_StrFullAdress;
                tbAdress.Text = StrFullAdress;
                mapControls.Add(ORADR_ADRESS_IDColumn, tbAdress);


                DBEdit_Usages.DataBindings.Add(new Binding("Text", vRowObject, CPASO_USAGESColumn.ColumnName));
                this.mapControls.Add(CPASO_USAGESColumn, this.DBEdit_Usages);

                DataView dvOKOF = dm.CreateDataView(dm.tableOKOF.TableName);
                WriteConsole("FormObject", "Инициализация \"cbOKOF\"");
                // The OKOF combo shows CODE_NAME and writes CPOKF_ID into the row.
                PObjects.CommonClass.InitBindings.ComboBox(this.cbOKOF, dvOKOF,
                         dm.tableOKOF.CODE_NAMEColumn.ColumnName, dm.tableOKOF.CPOKF_IDColumn.ColumnName, vRowObject, CPOKF_IDColumn.ColumnName);
                mapControls.Add(CPOKF_IDColumn, cbOKOF);


                // The use period goes through this form's InitBindingTextBox helper, with the
                // bound property name passed explicitly.
                InitBindingTextBox(this.tbUsePeriod, "Text", vRowObject, CPASO_USE_PERIODColumn.ColumnName);
                mapControls.Add(CPASO_USE_PERIODColumn, tbUsePeriod);
                // For document-list rows not in Show mode, the row's isEditOKOF result goes to
                // Characters for both the OKOF combo and the use-period box, so the two always get
                // the same setting. Show mode and asset rows skip this step.
                if(!typeAction.Equals( TypeAction.Show) && vRowObject.Row is DataSet1.OR_DOCUMENT_LISTRow)
                {
	                DataSet1.OR_DOCUMENT_LISTRow drow = (DataSet1.OR_DOCUMENT_LISTRow)vRowObject.Row;
	                bool disableControls = drow.isEditOKOF();
	                Characters(this.cbOKOF, disableControls);
	                Characters(this.tbUsePeriod, disableControls);
                }
                

                // tbOstAmauntCalc is bound but gets no mapControls entry.
                PObjects.CommonClass.InitBindings.TextBox(this.tbOstAmauntCalc, vRowObject, OST_AMOUNT_CALCColumn.ColumnName);
                // Calculate_OstAmountCalc changes the row. If the row had no pending changes
                // before, AcceptChanges returns it to Unchanged, so opening a saved row does not
                // leave it marked Modified. A row already Added or Modified keeps its state. The
                // direct cast relies on DocumentList rows being OR_DOCUMENT_LISTRow.
                if(typeObject.Equals(TypeObject.DocumentList))
                {
                	DataSet1.OR_DOCUMENT_LISTRow d = (DataSet1.OR_DOCUMENT_LISTRow)vRowObject.Row;
                	bool isUnchanged = d.RowState == DataRowState.Unchanged;
                	
                    d.Calculate_OstAmountCalc();
                    
                    if (isUnchanged)
                    {
                        d.AcceptChanges();
                    }
					
                }

                WriteConsole("FormObject", "Инициализация \"Реквизиты транспортного средства\"");
                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_GOS, vRowObject, CPASO_GOS_NUMColumn.ColumnName);
                this.mapControls.Add(CPASO_GOS_NUMColumn, this.DBEdit_GOS);

                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_VIN, vRowObject, CPASO_VINColumn.ColumnName);
                this.mapControls.Add(CPASO_VINColumn, this.DBEdit_VIN);
                // Object.Equals compares the cell with the string, so only a VIN of exactly
                // seventeen zeros checks chb_WithoutVin and passes false to Characters for the VIN
                // box. A DBNull cell never matches.
                if (vRowObject.Row[CPASO_VINColumn].Equals("00000000000000000"))
                {                    
                    chb_WithoutVin.Checked = true;
                    Characters(this.DBEdit_VIN, false);
                }
                // The handlers are attached after the initial Checked value is set, so taking that
                // value from the row does not run chb_WithoutVin_CheckedChanged. The same order is
                // kept for chb_WithoutCadNum, CheckBox_Cad and CheckBox_Pass below.
                chb_WithoutVin.CheckedChanged += chb_WithoutVin_CheckedChanged ;
                chb_WithoutVin.EnabledChanged += chb_WithoutVin_EnabledChanged;

                PObjects.CommonClass.InitBindings.TextBox(DBEdit_AVTO, vRowObject, CPASO_AVTOColumn.ColumnName);
                this.mapControls.Add(CPASO_AVTOColumn, this.DBEdit_AVTO); 
                
                string n1 = dm.tableAutoBrand.TableName;
                string valueMember = dm.tableAutoBrand.CPABR_IDColumn.ColumnName;
                string displayMember = dm.tableAutoBrand.CPABR_NAMEColumn.ColumnName;
                DataColumn CPABR_ID = CPABR_IDColumn; 
                DataView dv2 = dm.CreateDataView(n1);
                // For document-list rows, the brand filter excludes logically deleted brands,
                // except that a brand the row already points to stays in even when its
                // LOGICAL_DELETE is 1. With brand 7 deleted and referenced, the filter reads
                // "LOGICAL_DELETE <> 1 or CPABR_ID = 7".
                if (vRowObject.Row is  DataSet1.OR_DOCUMENT_LISTRow)
                {
                    string FilterCpabrId = dm.tableAutoBrand.LOGICAL_DELETEColumn.ColumnName +
                            " <> 1";
                    DataSet1.OR_DOCUMENT_LISTRow _drowView = (DataSet1.OR_DOCUMENT_LISTRow)vRowObject.Row;
                    if (_drowView.CP_AUTO_BRANDRow != null && _drowView.CP_AUTO_BRANDRow.LOGICAL_DELETE==1)
                    {
                        FilterCpabrId += ("" +
                            " or " +dm.tableAutoBrand.CPABR_IDColumn.ColumnName + " = " +_drowView.CP_AUTO_BRANDRow.CPABR_ID);
                    }
                    
                    dv2.RowFilter = FilterCpabrId;
                }
                
                // listMarkAvto is built by walking dv2.Table.Rows, the full brand table, skipping
                // only rows whose LOGICAL_DELETE is 1; DBNull and every other value are kept. For
                // three rows with LOGICAL_DELETE null, 0 and 1, the first two become items holding
                // their id and name.
                this.listMarkAvto = new List<ComboBoEx.ItemComboBox>();
                foreach (System.Data.DataRow d in dv2.Table.Rows)
                {

                    object _LOGICAL_DELETE = d[dm.tableAutoBrand.LOGICAL_DELETEColumn.ColumnName];
                    bool _CanAdd = (_LOGICAL_DELETE != System.DBNull.Value && Convert.ToInt32(_LOGICAL_DELETE) == 1) ? false : true;
                    if (_CanAdd)
                    {
                        this.listMarkAvto.Add(new ComboBoEx.ItemComboBox(Convert.ToInt32(d[valueMember]), d[displayMember].ToString()));
                    }

                }

                // The brand name is shown as plain text in tb_MarkaAvto rather than through a
                // binding. An id absent from the brand table makes Find return null, and the
                // indexer then throws NullReferenceException, which is logged and rethrown.
                if (vRowObject[CPABR_ID.ColumnName] != System.DBNull.Value)
                {
                    int _pos = Convert.ToInt32(vRowObject[CPABR_ID.ColumnName]);
                    DataRow dr = dm.tableAutoBrand.Rows.Find(_pos);
                    string AutoBrand = dr[displayMember].ToString();
                    this.tb_MarkaAvto.Text = AutoBrand;                    
                }
                this.mapControls.Add(CPABR_IDColumn, this.tb_MarkaAvto);
                string nameCPAPRId = dm.tableAutoPurpose.TableName;
                string valueCPAPRId = dm.tableAutoPurpose.CPAPR_IDColumn.ColumnName;
                string displayCPAPRId = dm.tableAutoPurpose.CPAPR_NAMEColumn.ColumnName;
                object srcCPAPRId = vRowObject;
                string memberCPAPRId = CPAPR_IDColumn.ColumnName;
                // The purpose combo gets its own view of the auto-purpose table and writes the
                // selected id into the row's CPAPR_ID column.
                PObjects.CommonClass.InitBindings.ComboBox(this.cb_CPAPR_ID, dm.CreateDataView(nameCPAPRId), displayCPAPRId, valueCPAPRId, srcCPAPRId, memberCPAPRId);              
                mapControls.Add(CPAPR_IDColumn, cb_CPAPR_ID);

                WriteConsole("FormObject", "Инициализация \"Кадастровый номер\"");
                DBEdit_CADASTRE_CODE.DataBindings.Add("Text", vRowObject, CPASO_CADASTRE_CODEColumn.ColumnName);
                mapControls.Add(CPASO_CADASTRE_CODEColumn, DBEdit_CADASTRE_CODE);
                // As with the VIN, only the exact string "00:00:000000:1" checks chb_WithoutCadNum
                // and passes false to Characters for the cadastre box; DBNull never matches.
                if (vRowObject.Row[CPASO_CADASTRE_CODEColumn].Equals("00:00:000000:1"))
                {                    
                    chb_WithoutCadNum.Checked = true;
                    Characters(this.DBEdit_CADASTRE_CODE, false);
                }                
                chb_WithoutCadNum.CheckedChanged += chb_WithoutCadNum_CheckedChanged;
                chb_WithoutCadNum.EnabledChanged += chb_WithoutCadNum_EnabledChanged;
                WriteConsole("FormObject", "Инициализация \"Кадастровый паспорт\"");
                this.DBDateEdit_CAD.DataBindings.Add("Text", vRowObject, CPACA_CAD_DATEColumn.ColumnName);
                this.mapControls.Add(CPACA_CAD_DATEColumn, this.DBDateEdit_CAD);

                WriteConsole("FormObject", "Инициализация \"DBEdit_CAD\"");
                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_CAD, vRowObject, CPACA_CAD_NUMColumn.ColumnName);
                this.mapControls.Add(CPACA_CAD_NUMColumn, this.DBEdit_CAD);

                WriteConsole("FormObject", "Инициализация \"DBEdit_CadSub\"");
                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_CadSub, vRowObject, CPACA_CAD_SUBColumn.ColumnName);
                this.mapControls.Add(CPACA_CAD_SUBColumn, this.DBEdit_CadSub);

                WriteConsole("FormObject", "Инициализация \"CheckBox_Cad\"");
                // CheckBox_Cad is checked only when CPINF_CAD_ID equals 1; DBNull, 0 or any other
                // value leaves it unchecked. The same flag goes to Characters for the date, number
                // and subject boxes, so a value of 2 gives false for all three.
                bool  _isChekCheckBoxCad = false;
                if (vRowObject.Row[this.CPINF_CAD_IDColumn.ColumnName] != System.DBNull.Value)
                {
                    _isChekCheckBoxCad = Convert.ToInt32(vRowObject.Row[this.CPINF_CAD_IDColumn.ColumnName]) == 1;
                }
                
                this.CheckBox_Cad.Checked = _isChekCheckBoxCad;
                Characters(this.DBDateEdit_CAD, _isChekCheckBoxCad);
                Characters(this.DBEdit_CAD, _isChekCheckBoxCad);
                Characters(this.DBEdit_CadSub, _isChekCheckBoxCad);                

                CheckBox_Cad.CheckedChanged += chbCad_CheckedChanged;


                WriteConsole("FormObject", "6");
                WriteConsole("FormObject", "Инициализация \"Технический паспорт\"");

                // Unlike the block above, a DBNull CPINF_PASS_ID only clears the checkbox and does
                // not call Characters, so the three passport boxes keep their designer state. A
                // value of 1 passes true, and any other value passes false.
                if (vRowObject.Row[CPINF_PASS_IDColumn.ColumnName] == DBNull.Value)
                {
                    this.CheckBox_Pass.Checked = false;
                }
                else if (Convert.ToInt32(vRowObject.Row[CPINF_PASS_IDColumn.ColumnName]) == 1)
                {
                    this.CheckBox_Pass.Checked = true;
                    Characters(this.DBDateEdit_Pass, true);
                    Characters(this.DBEdit_Pass_Num, true);
                    Characters(this.DBEdit_PassSub, true);
                }
                else
                {
                    this.CheckBox_Pass.Checked = false;
                    Characters(this.DBDateEdit_Pass, false);
                    Characters(this.DBEdit_Pass_Num, false);
                    Characters(this.DBEdit_PassSub, false);
                }

                this.CheckBox_Pass.CheckedChanged += CheckBox_Pass_CheckedChanged;   


                // Дата выдачи
                this.DBDateEdit_Pass.DataBindings.Add("Text", vRowObject, CPASO_PASS_DATEColumn.ColumnName);
                this.mapControls.Add(CPASO_PASS_DATEColumn, this.DBDateEdit_Pass);

                // Номер ТП
                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_Pass_Num, vRowObject, CPASO_PASS_NUMColumn.ColumnName);
                this.mapControls.Add(CPASO_PASS_NUMColumn, this.DBEdit_Pass_Num);
               
                // Рег. номер субъекта
                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_PassSub, vRowObject, CPASO_PASS_SUBColumn.ColumnName);
                this.mapControls.Add(CPASO_PASS_SUBColumn, this.DBEdit_PassSub);

                WriteConsole("FormObject", "Инициализация \"Свидетельство о зарегистрированном праве\"");
                
                WriteConsole("FormObject", "Инициализация \"SV\"");

                // The tag is the same key that getFileName receives for this label below.
                this.linkLabel1.Tag = "SvZarPravo";

                // Same three-way rule as CheckBox_Pass, applied to CPINF_SV_ID: DBNull only
                // unchecks, 1 passes true to Characters for the four certificate boxes, and any
                // other value passes false.
                if (vRowObject.Row[CPINF_SV_IDColumn.ColumnName] == DBNull.Value)
                {
                    CheckBox_SV.Checked = false;
                }
                else if (Convert.ToInt32(vRowObject.Row[CPINF_SV_IDColumn.ColumnName]) == 1)
                {
                    CheckBox_SV.Checked = true;
                    Characters(this.DBDateEdit_SV_DATE, true);
                    Characters(this.DBEdit_SV_SER, true);
                    Characters(this.DBEdit_SV_CODE, true);
                    Characters(this.DBEdit_SV_SUB, true);
                }
                else
                {
                    this.CheckBox_SV.Checked = false;
                    Characters(this.DBDateEdit_SV_DATE, false);
                    Characters(this.DBEdit_SV_SER, false);
                    Characters(this.DBEdit_SV_CODE, false);
                    Characters(this.DBEdit_SV_SUB, false);
                }
             
                
                // The main status combo uses the unfiltered dvQStatus, while the RT combo below
                // uses dvQStatusRT, which is limited to 'SobstRT'.
                PObjects.CommonClass.InitBindings.ComboBox(this.DBLookupComboBox_status, this.dvQStatus,
                    dm.tableStatus.CPOBS_NAMEColumn.ColumnName, dm.tableStatus.CPOBS_IDColumn.ColumnName, vRowObject, CPOBS_IDColumn.ColumnName);
                this.mapControls.Add(CPOBS_IDColumn, this.DBLookupComboBox_status);
                // Дата выдачи
                this.DBDateEdit_SV_DATE.DataBindings.Add("Text", vRowObject, CPASC_DATEColumn.ColumnName);
                this.mapControls.Add(CPASC_DATEColumn, this.DBDateEdit_SV_DATE);
                // The date TextChanged handler is attached only after the binding has been added
                // to the control.
                this.DBDateEdit_SV_DATE.TextChanged += DBDateEdit_SV_DATE_TextChanged;

                // Серия

                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_SV_SER, vRowObject, CPASC_SERIESColumn.ColumnName);
                this.mapControls.Add(CPASC_SERIESColumn, this.DBEdit_SV_SER);

                // Номер регистрации
                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_SV_CODE, vRowObject, CPASC_CODEColumn.ColumnName);
                this.mapControls.Add(CPASC_CODEColumn, this.DBEdit_SV_CODE);

                // Рег. номер субъекта
                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_SV_SUB, vRowObject, CPASC_SUBColumn.ColumnName);
                this.mapControls.Add(CPASC_SUBColumn, this.DBEdit_SV_SUB);

                string fileName = getFileName("SvZarPravo");

                // The label gets the file name stored under the SvZarPravo key and is enabled
                // according to isEnable for the CPINF_SV_ID column.
                ScanCopy.Instance.InitLinkLabel(linkLabel1, fileName, isEnable(this.CPINF_SV_IDColumn.ColumnName));
                linkLabel1.LinkClicked += linkLabel1_LinkClicked;

              
                WriteConsole("FormObject", "Инициализация \"sv rt\"");

                
                linkLabel2.Tag = "SvSobstRT";

                // Same three-way rule again, this time for CPINF_RT_ID.
                if (vRowObject.Row[CPINF_RT_IDColumn.ColumnName] == DBNull.Value)
                {
                    CheckBox_SV_RT.Checked = false;
                }
                else if (Convert.ToInt32(vRowObject.Row[CPINF_RT_IDColumn.ColumnName]) == 1)
                {
                    CheckBox_SV_RT.Checked = true;
                    Characters(this.DBEdit_SV_SER_RT, true);
                    Characters(this.DBEdit_SV_CODE_RT, true);
                    Characters(this.DBEdit_SV_SUB_RT, true);
                }
                else
                {
                    CheckBox_SV_RT.Checked = false;
                    Characters(this.DBEdit_SV_SER_RT, false);
                    Characters(this.DBEdit_SV_CODE_RT, false);
                    Characters(this.DBEdit_SV_SUB_RT, false);
                }

                PObjects.CommonClass.InitBindings.ComboBox(this.DBLookupComboBox_status_RT, this.dvQStatusRT,
                    dm.tableStatus.CPOBS_NAMEColumn.ColumnName, dm.tableStatus.CPOBS_IDColumn.ColumnName, vRowObject, CPOBS_RT_IDColumn.ColumnName);
                mapControls.Add(CPOBS_RT_IDColumn, this.DBLookupComboBox_status_RT);

                // Дата выдачи
                this.DBDateEdit_SV_DATE_RT.DataBindings.Add("Text", vRowObject, CPASC_RT_DATEColumn.ColumnName);
                this.mapControls.Add(CPASC_RT_DATEColumn, this.DBDateEdit_SV_DATE_RT);
                this.DBDateEdit_SV_DATE_RT.TextChanged += DBDateEdit_SV_DATE_RT_TextChanged;

                // Серия

                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_SV_SER_RT, vRowObject, CPASC_RT_SERIESColumn.ColumnName);
                this.mapControls.Add(CPASC_RT_SERIESColumn, this.DBEdit_SV_SER_RT);

                // Номер регистрации
                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_SV_CODE_RT, vRowObject, CPASC_RT_CODEColumn.ColumnName);
                this.mapControls.Add(CPASC_RT_CODEColumn, this.DBEdit_SV_CODE_RT);

                // Рег. номер субъекта
                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_SV_SUB_RT, vRowObject, CPASC_RT_SUBColumn.ColumnName);
                this.mapControls.Add(CPASC_RT_SUBColumn, this.DBEdit_SV_SUB_RT);

                string fileName_RT = getFileName("SvSobstRT");

                // Same setup as linkLabel1, using the SvSobstRT key and isEnable for CPINF_RT_ID.
                ScanCopy.Instance.InitLinkLabel(linkLabel2, fileName_RT, isEnable(this.CPINF_RT_IDColumn.ColumnName));
                linkLabel2.LinkClicked += linkLabel2_LinkClicked;
                WriteConsole("FormObject", "7");

                WriteConsole("FormObject", "Инициализация \"Площадь\"");
                // Each unit combo gets its own DataView even where the filters are identical.
                // Controls bound to one data source in the same BindingContext share a
                // CurrencyManager, so a shared view would make a selection in one combo move the
                // others. All four area views offer only the SquareMeter unit.
                DataView dv = dm.CreateDataView(dm.tableMesurementUnit.TableName);
                dv.RowFilter = dm.tableMesurementUnit.dev_codeColumn.ColumnName + " = 'SquareMeter'";
                DataView dvM3 = dm.CreateDataView(dm.tableMesurementUnit.TableName);
                dvM3.RowFilter = dm.tableMesurementUnit.dev_codeColumn.ColumnName + " = 'SquareMeter'";
                DataView dv_SM_vst = dm.CreateDataView(dm.tableMesurementUnit.TableName);
                dv_SM_vst.RowFilter = dm.tableMesurementUnit.dev_codeColumn.ColumnName + " = 'SquareMeter'";
                DataView dv_SM_H = dm.CreateDataView(dm.tableMesurementUnit.TableName);
                dv_SM_H.RowFilter = dm.tableMesurementUnit.dev_codeColumn.ColumnName + " = 'SquareMeter'";

                PObjects.CommonClass.InitBindings.TextBox(DBEdit_Square, vRowObject, CPASO_SQUAREColumn.ColumnName);
                this.mapControls.Add(CPASO_SQUAREColumn, this.DBEdit_Square);

                PObjects.CommonClass.InitBindings.ComboBox(DBLookupComboBox_Ormsu_Square, dv, dm.tableMesurementUnit.ORMSU_CODEColumn.ColumnName,
                    dm.tableMesurementUnit.ORMSU_IDColumn.ColumnName, vRowObject, ORMSU_ID_SQUAREColumn.ColumnName);
                this.mapControls.Add(ORMSU_ID_SQUAREColumn, this.DBLookupComboBox_Ormsu_Square);

                PObjects.CommonClass.InitBindings.TextBox(DBEdit_Square_pol, vRowObject, CPASO_SQUARE_PColumn.ColumnName);
                this.mapControls.Add(CPASO_SQUARE_PColumn, this.DBEdit_Square_pol);

                PObjects.CommonClass.InitBindings.ComboBox(DBLookupComboBox_Ormsu_Sq_pol, dvM3, dm.tableMesurementUnit.ORMSU_CODEColumn.ColumnName,
                    dm.tableMesurementUnit.ORMSU_IDColumn.ColumnName, vRowObject, ORMSU_ID_SQUARE_PColumn.ColumnName);
                this.mapControls.Add(ORMSU_ID_SQUARE_PColumn, this.DBLookupComboBox_Ormsu_Sq_pol);

                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_Square_vst, vRowObject, CPASO_SQUARE_VColumn.ColumnName);
                this.mapControls.Add(CPASO_SQUARE_VColumn, this.DBEdit_Square_vst);
                
                PObjects.CommonClass.InitBindings.ComboBox(DBLookupComboBox_Ormsu_Sq_vst, dv_SM_vst, dm.tableMesurementUnit.ORMSU_CODEColumn.ColumnName,
                    dm.tableMesurementUnit.ORMSU_IDColumn.ColumnName, vRowObject, ORMSU_ID_SQUARE_VColumn.ColumnName);
                this.mapControls.Add(ORMSU_ID_SQUARE_VColumn, this.DBLookupComboBox_Ormsu_Sq_vst);
                
                PObjects.CommonClass.InitBindings.TextBox(tb_ASO_SQUARE_H, vRowObject, CPASO_SQUARE_HColumn.ColumnName);
                this.mapControls.Add(CPASO_SQUARE_HColumn, tb_ASO_SQUARE_H);

                PObjects.CommonClass.InitBindings.ComboBox(cb_MSU_ID_SQUARE_H, dv_SM_H, dm.tableMesurementUnit.ORMSU_CODEColumn.ColumnName,
                    dm.tableMesurementUnit.ORMSU_IDColumn.ColumnName, vRowObject, ORMSU_ID_SQUARE_HColumn.ColumnName);
                this.mapControls.Add(ORMSU_ID_SQUARE_HColumn, cb_MSU_ID_SQUARE_H);
                // textBox1 gets GlobalFunc's key handling for System.Decimal; this constructor
                // gives it no binding and no mapControls entry.
                GlobalFunc.InitKeyPress((TextBox)this.textBox1, Type.GetType("System.Decimal"));
                
                WriteConsole("FormObject", "Инициализация \"Стоимость\"");
                // Two more Ruble-only views, again one per amount combo, for the same
                // independent-selection reason.
                DataView dv2OR_MESUREMENT_UNIT_RUB = dm.CreateDataView(dm.tableMesurementUnit.TableName);
                dv2OR_MESUREMENT_UNIT_RUB.RowFilter = dm.tableMesurementUnit.dev_codeColumn.ColumnName + " = 'Ruble'";
                DataView dv3OR_MESUREMENT_UNIT_RUB = dm.CreateDataView(dm.tableMesurementUnit.TableName);
                dv3OR_MESUREMENT_UNIT_RUB.RowFilter = dm.tableMesurementUnit.dev_codeColumn.ColumnName + " = 'Ruble'";

                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_Amount_1, vRowObject, CPCST_AMOUNT_1Column.ColumnName);
                mapControls.Add(CPCST_AMOUNT_1Column, this.DBEdit_Amount_1);

                PObjects.CommonClass.InitBindings.ComboBox(this.DBLookupComboBox4, dv2OR_MESUREMENT_UNIT_RUB, dm.tableMesurementUnit.ORMSU_CODEColumn.ColumnName,
                   dm.tableMesurementUnit.ORMSU_IDColumn.ColumnName, vRowObject, ORMSU_ID_AMOUNT_1Column.ColumnName);
                this.mapControls.Add(ORMSU_ID_AMOUNT_1Column, this.DBLookupComboBox4);
                 

                DBDateEdit_Amount_1.DataBindings.Add(new Binding("Text", vRowObject, CPCST_DATE_AMOUNT_1Column.ColumnName));
                this.mapControls.Add(CPCST_DATE_AMOUNT_1Column, this.DBDateEdit_Amount_1); 
                                 

                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_Amount_2, vRowObject, CPCST_AMOUNT_2Column.ColumnName);
                this.mapControls.Add(CPCST_AMOUNT_2Column, this.DBEdit_Amount_2);
                
                PObjects.CommonClass.InitBindings.ComboBox(this.DBLookupComboBox5, dv3OR_MESUREMENT_UNIT_RUB, dm.tableMesurementUnit.ORMSU_CODEColumn.ColumnName,
                   dm.tableMesurementUnit.ORMSU_IDColumn.ColumnName, vRowObject, ORMSU_ID_AMOUNT_2Column.ColumnName);
                this.mapControls.Add(ORMSU_ID_AMOUNT_2Column, this.DBLookupComboBox5);

                DBDateEdit_Amount_2.DataBindings.Add(new Binding("Text", vRowObject, CPCST_DATE_AMOUNT_2Column.ColumnName));
                mapControls.Add(CPCST_DATE_AMOUNT_2Column, DBDateEdit_Amount_2); 

                // Остаточная стоимость
                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_IZ, vRowObject, CPOEF_VALUE_IZColumn.ColumnName);
                this.mapControls.Add(CPOEF_VALUE_IZColumn, this.DBEdit_IZ);

                PObjects.CommonClass.InitBindings.TextBox(tb_SquareBuilding, vRowObject, CPASO_SQUARE_BUILDINGColumn.ColumnName);
                this.mapControls.Add(CPASO_SQUARE_BUILDINGColumn, tb_SquareBuilding);

                // A fifth SquareMeter-only view, used by the building-area unit combo.
                DataView dv_SQ = dm.CreateDataView(dm.tableMesurementUnit.TableName);
                dv_SQ.RowFilter = dm.tableMesurementUnit.dev_codeColumn.ColumnName + " = 'SquareMeter'";
                PObjects.CommonClass.InitBindings.ComboBox(cb_MsuSquareBuilding, dv_SQ, dm.tableMesurementUnit.ORMSU_CODEColumn.ColumnName,
                    dm.tableMesurementUnit.ORMSU_IDColumn.ColumnName, vRowObject, ORMSU_ID_SQUARE_BUILDINGColumn.ColumnName);
                this.mapControls.Add(ORMSU_ID_SQUARE_BUILDINGColumn, cb_MsuSquareBuilding);

                PObjects.CommonClass.InitBindings.TextBox(tb_TaxAmount, vRowObject, CPASO_TAX_AMOUNTColumn.ColumnName);
                this.mapControls.Add(CPASO_TAX_AMOUNTColumn, tb_TaxAmount);


                WriteConsole("FormObject", "Инициализация \"Инженерные характеристики\"");
                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_ET, vRowObject, CPOEF_VALUE_ETColumn.ColumnName);
                this.mapControls.Add(CPOEF_VALUE_ETColumn, this.DBEdit_ET);

                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_K, vRowObject, CPOEF_VALUE_KColumn.ColumnName);
                this.mapControls.Add(CPOEF_VALUE_KColumn, this.DBEdit_K);
                
                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_Kolvo, vRowObject, CPASO_KOLVOColumn.ColumnName);
                this.mapControls.Add(CPASO_KOLVOColumn, this.DBEdit_Kolvo);

                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_M, vRowObject, CPOEF_VALUE_MColumn.ColumnName);
                this.mapControls.Add(CPOEF_VALUE_MColumn, this.DBEdit_M);

                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_OB, vRowObject, CPOEF_VALUE_OBColumn.ColumnName);
                this.mapControls.Add(CPOEF_VALUE_OBColumn, this.DBEdit_OB);

                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_N, vRowObject, CPOEF_VALUE_NColumn.ColumnName);
                this.mapControls.Add(CPOEF_VALUE_NColumn, this.DBEdit_N);

                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_PR, vRowObject, CPOEF_VALUE_PRColumn.ColumnName);
                this.mapControls.Add(CPOEF_VALUE_PRColumn, this.DBEdit_PR);

                PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_F, vRowObject, CPOEF_VALUE_FColumn.ColumnName);
                this.mapControls.Add(CPOEF_VALUE_FColumn,this.DBEdit_F);

                WriteConsole("FormObject", "Инициализация \"Земельные характеристики\"");

                DataView dv_CPLCA_IDColumn = dm.CreateDataView(dm.tableLandCategory.TableName);
                PObjects.CommonClass.InitBindings.ComboBox(this.DBLookupCategory, dv_CPLCA_IDColumn, 
                    dm.tableLandCategory.CPLCA_NAMEColumn.ColumnName, dm.tableLandCategory.CPLCA_IDColumn.ColumnName, vRowObject, CPLCA_IDColumn.ColumnName);
                this.mapControls.Add(CPLCA_IDColumn, this.DBLookupCategory);

                // Разрешенное использование  
                    DataView _dv = dm.CreateDataView(dm.tableAllowUse.TableName);

                    // The allow-use combo binds to the object row's column with the same name as
                    // the allow-use table's CPALU_ID column. Its mapControls key is that lookup
                    // table's column, not one of the column fields set in the switch.
                    PObjects.CommonClass.InitBindings.ComboBox(this.DBLookupALLOW_USE,  _dv, 
                        dm.tableAllowUse.CPALU_NAMEColumn.ColumnName, dm.tableAllowUse.CPALU_IDColumn.ColumnName, vRowObject, dm.tableAllowUse.CPALU_IDColumn.ColumnName);
                    this.mapControls.Add(dm.tableAllowUse.CPALU_IDColumn, this.DBLookupALLOW_USE);
                

                // Реквизиты (земельные участки)
                PObjects.CommonClass.InitBindings.TextBox(tb_ParentCadastreCode, vRowObject, CPASO_PARENT_CADASTRE_CODEColumn.ColumnName);
                this.mapControls.Add(CPASO_PARENT_CADASTRE_CODEColumn, tb_ParentCadastreCode);                

                PObjects.CommonClass.InitBindings.TextBox(tb_AmountCadastere, vRowObject, CPCST_AMOUNT_CADASTREColumn.ColumnName);
                this.mapControls.Add(CPCST_AMOUNT_CADASTREColumn, tb_AmountCadastere);

                // A sixth view of measurement units, limited to Ruble, for the cadastral amount
                // unit combo.
                DataView _dv1OR_MESUREMENT_UNIT_RUB = dm.CreateDataView(dm.tableMesurementUnit.TableName);
                _dv1OR_MESUREMENT_UNIT_RUB.RowFilter = dm.tableMesurementUnit.dev_codeColumn.ColumnName + " = 'Ruble'";                
                PObjects.CommonClass.InitBindings.ComboBox(cb_MsuAmountCadastere,_dv1OR_MESUREMENT_UNIT_RUB,  dm.tableMesurementUnit.ORMSU_CODEColumn.ColumnName,
                    dm.tableMesurementUnit.ORMSU_IDColumn.ColumnName, vRowObject, ORMSU_ID_AM_CADASTREColumn.ColumnName);
                this.mapControls.Add(ORMSU_ID_AM_CADASTREColumn, cb_MsuAmountCadastere);

                // The imposition and surveying flags use InitBindings.CheckBox instead of the
                // explicit Binding objects with NullValue and DataSourceNullValue set up for the
                // four flags above.
                PObjects.CommonClass.InitBindings.CheckBox(this.chb_InfImposition, vRowObject, CPINF_ID_IMPOSITIONColumn.ColumnName);
                this.mapControls.Add(CPINF_ID_IMPOSITIONColumn, this.chb_InfImposition);

                PObjects.CommonClass.InitBindings.TextBox(this.tb_Part, vRowObject, CPASO_PARTColumn.ColumnName);
                this.mapControls.Add(CPASO_PARTColumn, this.tb_Part);

                PObjects.CommonClass.InitBindings.TextBox(this.tb_PartOther, vRowObject, CPASO_PART_OTHERColumn.ColumnName);
                this.mapControls.Add(CPASO_PART_OTHERColumn, this.tb_PartOther);


                WriteConsole("FormObject", "Инициализация \"Межевание\"");
                
                PObjects.CommonClass.InitBindings.CheckBox(this.chb_InfSurveying, vRowObject, CPINF_ID_SURVEYINGColumn.ColumnName);
                this.mapControls.Add(CPINF_ID_SURVEYINGColumn, this.chb_InfSurveying);

                // Дата проведения межевания 
                mtb_SurveyingDate.DataBindings.Add(new Binding("Text", vRowObject, CPASO_SURVEYING_DATEColumn.ColumnName));


                // Организация, проводившая межевание
                PObjects.CommonClass.InitBindings.TextBox(this.tb_SbjSurveying, vRowObject, CPSBJ_SURVEYINGColumn.ColumnName);
                // The surveying date box bound just above gets no mapControls entry, while this
                // organisation box does.
                this.mapControls.Add(CPSBJ_SURVEYINGColumn, this.tb_SbjSurveying);


                WriteConsole("FormObject", "8");

                WriteConsole("FormObject", "Инициализация \"Без группы\"");
                lbl_LinkFile.Tag = "PasportObject";
                
                string fileName_PasportObject = getFileName("PasportObject");
                
                // This label receives true, so it is enabled whatever the row holds, whereas the
                // two certificate labels depend on isEnable.
                ScanCopy.Instance.InitLinkLabel(lbl_LinkFile, fileName_PasportObject, true);                
                lbl_LinkFile.LinkClicked += lbl_LinkFile_LinkClicked;

	            // The note box is bound but not registered in mapControls.
	            PObjects.CommonClass.InitBindings.TextBox(this.DBEdit_Note, vRowObject, CPASO_NOTEColumn.ColumnName);

                WriteConsole("FormObject", "9"); 

                WriteConsole("FormObject", "Инициализация \"page2\"");
                
                // Only assets get the Documents tab: a new tab page filled by a UCGrid_Document.
                // The grid gets its columns first, and is then bound to a one-element array
                // holding asso, the asset row cast at the start.
                if (typeObject.Equals(TypeObject.Assets))
                {
                    System.Windows.Forms.TabPage tp = new TabPage("Документы");
                    this.tabControl1.TabPages.Add(tp);
                    ucDocument = new UCGrid_Document();
                    ucDocument.Dock = DockStyle.Fill;
                    tp.Controls.Add(ucDocument);
                    DataSet1.CP_ASSETS_OBJECTRow[] _rowObj = new DataSet1.CP_ASSETS_OBJECTRow[] { asso };
                    ucDocument.AddColumn_DBGrid1();
                    ucDocument.Init_AllDataBinding(_rowObj);
                }
                
                
                // The duplicate-check rule builder is created only for document-list rows when the
                // action is not Show. In any other case this constructor leaves builderRule
                // unassigned.
                if (!typeAction.Equals(TypeAction.Show) && vRowObject.Row is DataSet1.OR_DOCUMENT_LISTRow)
                {
                    builderRule = new BuilderRuleCheckDublicate((DataSet1.OR_DOCUMENT_LISTRow)vRowObject.Row);
                }
            }
            catch (Exception error)
            {
                // The error is logged with its message and then rethrown, so the caller gets the
                // exception and no form instance.
                Logging.Logger.LogException(error.Message, error);
                  throw error;
            }
            finally
            {
            	WriteConsole("FormObject", "<-"); 
            }
        }
    }
}
