#pragma warning disable 1591

namespace PObjects {

    public partial class DataSet1 {

        public partial class OR_DOCUMENT_LISTRow : System.Data.DataRow {

            public OR_DOCUMENT_LISTRow Copy() {
                OR_DOCUMENT_LISTRow newrow = this.tableOR_DOCUMENT_LIST.NewOR_DOCUMENT_LISTRow();
                newrow.CP_ASSETS_OBJECTRow = this.CP_ASSETS_OBJECTRow;
                newrow.CP_PROPERTY_TYPERow = this.CP_PROPERTY_TYPERow;
                if (!this.IsCPASO_NAMENull()) { newrow.CPASO_NAME = this.CPASO_NAME; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_NAMEColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_INVENTORY_NUMBERNull()) { newrow.CPASO_INVENTORY_NUMBER = this.CPASO_INVENTORY_NUMBER; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_INVENTORY_NUMBERColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_USAGESNull()) { newrow.CPASO_USAGES = this.CPASO_USAGES; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_USAGESColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_PASS_NUMNull()) { newrow.CPASO_PASS_NUM = this.CPASO_PASS_NUM; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_PASS_NUMColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_PASS_DATENull()) { newrow.CPASO_PASS_DATE = this.CPASO_PASS_DATE; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_PASS_DATEColumn] = System.DBNull.Value; }
                newrow.CP_SIZE_TYPERow = this.CP_SIZE_TYPERow;
                if (!this.IsCPASO_SQUARENull()) { newrow.CPASO_SQUARE = this.CPASO_SQUARE; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_SQUAREColumn] = System.DBNull.Value; }
                newrow.OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuSqrt = this.OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuSqrt;
                if (this.IsCPINF_IDNull()) { newrow[newrow.tableOR_DOCUMENT_LIST.CPINF_IDColumn] = System.DBNull.Value; } else { newrow.CPINF_ID = this.CPINF_ID; }
                if (!this.IsCPASO_START_DATENull()) { newrow.CPASO_START_DATE = this.CPASO_START_DATE; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_START_DATEColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_NOTENull()) { newrow.CPASO_NOTE = this.CPASO_NOTE; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_NOTEColumn] = System.DBNull.Value; }
                if (!this.IsCPCST_AMOUNT_1Null()) { newrow.CPCST_AMOUNT_1 = this.CPCST_AMOUNT_1; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPCST_AMOUNT_1Column] = System.DBNull.Value; }
                newrow.OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuAmount1 = this.OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuAmount1;
                if (!this.IsCPCST_DATE_AMOUNT_1Null()) { newrow.CPCST_DATE_AMOUNT_1 = this.CPCST_DATE_AMOUNT_1; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPCST_DATE_AMOUNT_1Column] = System.DBNull.Value; }
                if (!this.IsCPCST_AMOUNT_2Null()) { newrow.CPCST_AMOUNT_2 = this.CPCST_AMOUNT_2; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPCST_AMOUNT_2Column] = System.DBNull.Value; }
                newrow.OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuAmount2 = this.OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuAmount2;
                if (!this.IsCPCST_DATE_AMOUNT_2Null()) { newrow.CPCST_DATE_AMOUNT_2 = this.CPCST_DATE_AMOUNT_2; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPCST_DATE_AMOUNT_2Column] = System.DBNull.Value; }
                if (!this.IsCPOEF_VALUE_ETNull()) { newrow.CPOEF_VALUE_ET = this.CPOEF_VALUE_ET; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPOEF_VALUE_ETColumn] = System.DBNull.Value; }
                if (!this.IsCPOEF_VALUE_FNull()) { newrow.CPOEF_VALUE_F = this.CPOEF_VALUE_F; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPOEF_VALUE_FColumn] = System.DBNull.Value; }
                if (!this.IsCPOEF_VALUE_IZNull()) { newrow.CPOEF_VALUE_IZ = this.CPOEF_VALUE_IZ; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPOEF_VALUE_IZColumn] = System.DBNull.Value; }
                if (!this.IsCPOEF_VALUE_NNull()) { newrow.CPOEF_VALUE_N = this.CPOEF_VALUE_N; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPOEF_VALUE_NColumn] = System.DBNull.Value; }
                if (!this.IsCPOEF_VALUE_KNull()) { newrow.CPOEF_VALUE_K = this.CPOEF_VALUE_K; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPOEF_VALUE_KColumn] = System.DBNull.Value; }
                if (!this.IsCPOEF_VALUE_MNull()) { newrow.CPOEF_VALUE_M = this.CPOEF_VALUE_M; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPOEF_VALUE_MColumn] = System.DBNull.Value; }
                if (!this.IsCPOEF_VALUE_PRNull()) { newrow.CPOEF_VALUE_PR = this.CPOEF_VALUE_PR; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPOEF_VALUE_PRColumn] = System.DBNull.Value; }
                if (!this.IsCPOEF_VALUE_OBNull()) { newrow.CPOEF_VALUE_OB = this.CPOEF_VALUE_OB; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPOEF_VALUE_OBColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_SQUARE_PNull()) { newrow.CPASO_SQUARE_P = this.CPASO_SQUARE_P; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_SQUARE_PColumn] = System.DBNull.Value; }
                newrow.OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuSqrtP = this.OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuSqrtP;
                if (!this.IsCPASO_SQUARE_VNull()) { newrow.CPASO_SQUARE_V = this.CPASO_SQUARE_V; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_SQUARE_VColumn] = System.DBNull.Value; }
                newrow.OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuSqrtV = this.OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuSqrtV;
                if (!this.IsCPASO_KOLVONull()) { newrow.CPASO_KOLVO = this.CPASO_KOLVO; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_KOLVOColumn] = System.DBNull.Value; }
                newrow.CP_AUTONOMOUSRow = this.CP_AUTONOMOUSRow;
                if (this.IsCPINF_SV_IDNull()) { newrow[newrow.tableOR_DOCUMENT_LIST.CPINF_SV_IDColumn] = System.DBNull.Value; } else { newrow.CPINF_SV_ID = this.CPINF_SV_ID; }
                newrow.CP_STATUSRowByFK_OR_DOC_ObjStatus = this.CP_STATUSRowByFK_OR_DOC_ObjStatus;
                if (!this.IsCPASC_SERIESNull()) { newrow.CPASC_SERIES = this.CPASC_SERIES; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASC_SERIESColumn] = System.DBNull.Value; }
                if (!this.IsCPASC_CODENull()) { newrow.CPASC_CODE = this.CPASC_CODE; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASC_CODEColumn] = System.DBNull.Value; }
                if (!this.IsCPASC_DATENull()) { newrow.CPASC_DATE = this.CPASC_DATE; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASC_DATEColumn] = System.DBNull.Value; }
                if (!this.IsCPASC_SUBNull()) { newrow.CPASC_SUB = this.CPASC_SUB; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASC_SUBColumn] = System.DBNull.Value; }
                if (this.IsCPINF_PASS_IDNull()) { newrow[newrow.tableOR_DOCUMENT_LIST.CPINF_PASS_IDColumn] = System.DBNull.Value; } else { newrow.CPINF_PASS_ID = this.CPINF_PASS_ID; }
                if (!this.IsCPASO_PASS_SUBNull()) { newrow.CPASO_PASS_SUB = this.CPASO_PASS_SUB; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_PASS_SUBColumn] = System.DBNull.Value; }
                if (this.IsCPINF_CAD_IDNull()) { newrow[newrow.tableOR_DOCUMENT_LIST.CPINF_CAD_IDColumn] = System.DBNull.Value; } else { newrow.CPINF_CAD_ID = this.CPINF_CAD_ID; }
                if (!this.IsCPACA_CAD_NUMNull()) { newrow.CPACA_CAD_NUM = this.CPACA_CAD_NUM; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPACA_CAD_NUMColumn] = System.DBNull.Value; }
                if (!this.IsCPACA_CAD_DATENull()) { newrow.CPACA_CAD_DATE = this.CPACA_CAD_DATE; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPACA_CAD_DATEColumn] = System.DBNull.Value; }
                if (!this.IsCPACA_CAD_SUBNull()) { newrow.CPACA_CAD_SUB = this.CPACA_CAD_SUB; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPACA_CAD_SUBColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_VINNull()) { newrow.CPASO_VIN = this.CPASO_VIN; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_VINColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_GOS_NUMNull()) { newrow.CPASO_GOS_NUM = this.CPASO_GOS_NUM; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_GOS_NUMColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_AVTONull()) { newrow.CPASO_AVTO = this.CPASO_AVTO; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_AVTOColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_MARKNull()) { newrow.CPASO_MARK = this.CPASO_MARK; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_MARKColumn] = System.DBNull.Value; }
                if (this.CP_AUTO_BRANDRow == null) { newrow.CP_AUTO_BRANDRow = null; } else { newrow.CP_AUTO_BRANDRow = this.CP_AUTO_BRANDRow; }
                if (this.CP_AUTO_PURPOSERow == null) { newrow.CP_AUTO_PURPOSERow = null; } else { newrow.CP_AUTO_PURPOSERow = this.CP_AUTO_PURPOSERow; }
                if (this.IsCPINF_RT_IDNull()) { newrow[newrow.tableOR_DOCUMENT_LIST.CPINF_RT_IDColumn] = System.DBNull.Value; } else { newrow.CPINF_RT_ID = this.CPINF_RT_ID; }
                newrow.CP_STATUSRowByFK_OR_DOC_ObjStatusRT = this.CP_STATUSRowByFK_OR_DOC_ObjStatusRT;
                if (!this.IsCPASC_RT_SERIESNull()) { newrow.CPASC_RT_SERIES = this.CPASC_RT_SERIES; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASC_RT_SERIESColumn] = System.DBNull.Value; }
                if (!this.IsCPASC_RT_CODENull()) { newrow.CPASC_RT_CODE = this.CPASC_RT_CODE; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASC_RT_CODEColumn] = System.DBNull.Value; }
                if (!this.IsCPASC_RT_DATENull()) { newrow.CPASC_RT_DATE = this.CPASC_RT_DATE; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASC_RT_DATEColumn] = System.DBNull.Value; }
                if (!this.IsCPASC_RT_SUBNull()) { newrow.CPASC_RT_SUB = this.CPASC_RT_SUB; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASC_RT_SUBColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_CADASTRE_CODENull()) { newrow.CPASO_CADASTRE_CODE = this.CPASO_CADASTRE_CODE; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_CADASTRE_CODEColumn] = System.DBNull.Value; }
                newrow.IE_GUID = System.Guid.NewGuid();
                if (!this.IsCPASC_FILE_NAMENull()) { newrow.CPASC_FILE_NAME = this.CPASC_FILE_NAME; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASC_FILE_NAMEColumn] = System.DBNull.Value; }
                if (!this.IsCPASC_RT_FILE_NAMENull()) { newrow.CPASC_RT_FILE_NAME = this.CPASC_RT_FILE_NAME; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASC_RT_FILE_NAMEColumn] = System.DBNull.Value; }
                newrow.CP_LAND_CATEGORYRow = this.CP_LAND_CATEGORYRow;
                newrow.CP_ALLOW_USERow = this.CP_ALLOW_USERow;
                if (!this.IsCPASO_PARENT_CADASTRE_CODENull()) { newrow.CPASO_PARENT_CADASTRE_CODE = this.CPASO_PARENT_CADASTRE_CODE; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_PARENT_CADASTRE_CODEColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_CADASTRE_AMOUNTNull()) { newrow.CPASO_CADASTRE_AMOUNT = this.CPASO_CADASTRE_AMOUNT; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_CADASTRE_AMOUNTColumn] = System.DBNull.Value; }
                newrow.OR_MESUREMENT_UNITRowByFK_OR_DOC_AM_CADASTRE_ME = this.OR_MESUREMENT_UNITRowByFK_OR_DOC_AM_CADASTRE_ME;
                if (this.IsCPINF_SURVEYING_IDNull()) { newrow[newrow.tableOR_DOCUMENT_LIST.CPINF_SURVEYING_IDColumn] = System.DBNull.Value; } else { newrow.CPINF_SURVEYING_ID = this.CPINF_SURVEYING_ID; }
                if (!this.IsCPASO_SURVEYING_DATENull()) { newrow.CPASO_SURVEYING_DATE = this.CPASO_SURVEYING_DATE; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_SURVEYING_DATEColumn] = System.DBNull.Value; }
                if (this.IsCPINF_IMPOSITION_IDNull()) { newrow[newrow.tableOR_DOCUMENT_LIST.CPINF_IMPOSITION_IDColumn] = System.DBNull.Value; } else { newrow.CPINF_IMPOSITION_ID = this.CPINF_IMPOSITION_ID; }
                if (!this.IsCPASO_PARTNull()) { newrow.CPASO_PART = this.CPASO_PART; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_PARTColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_SQUARE_BUILDINGNull()) { newrow.CPASO_SQUARE_BUILDING = this.CPASO_SQUARE_BUILDING; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_SQUARE_BUILDINGColumn] = System.DBNull.Value; }
                newrow.OR_MESUREMENT_UNITRowByFK_OR_DOC_MSU_ID_SQUARE_BUILDING_MESUREMENT = this.OR_MESUREMENT_UNITRowByFK_OR_DOC_MSU_ID_SQUARE_BUILDING_MESUREMENT;
                if (!this.IsCPASO_TAX_AMOUNTNull()) { newrow.CPASO_TAX_AMOUNT = this.CPASO_TAX_AMOUNT; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_TAX_AMOUNTColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_FILE_NAMENull()) { newrow.CPASO_FILE_NAME = this.CPASO_FILE_NAME; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_FILE_NAMEColumn] = System.DBNull.Value; }
                if (!this.IsCPSBJ_SURVEYINGNull()) { newrow.CPSBJ_SURVEYING = this.CPSBJ_SURVEYING; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPSBJ_SURVEYINGColumn] = System.DBNull.Value; }
                if (!this.IsCPASO_PART_OTHERNull()) { newrow.CPASO_PART_OTHER = this.CPASO_PART_OTHER; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_PART_OTHERColumn] = System.DBNull.Value; }
                newrow.OR_MESUREMENT_UNITRowByFK_OR_DOC_MSU_ID_SQUARE_H = this.OR_MESUREMENT_UNITRowByFK_OR_DOC_MSU_ID_SQUARE_H;
                if (!this.IsCPASO_SQUARE_HNull()) { newrow.CPASO_SQUARE_H = this.CPASO_SQUARE_H; } else { newrow[newrow.tableOR_DOCUMENT_LIST.CPASO_SQUARE_HColumn] = System.DBNull.Value; }
                newrow.CP_PURPOSE_OBJECTRow = this.CP_PURPOSE_OBJECTRow;
                newrow.LOGICAL_DELETE = 0;
                return newrow;
            }

            public OR_DOCUMENT_DOCRow GetOR_DOCUMENT_DOCRow(string DevCode) {
                OR_DOCUMENT_DOCRow[] rows = this.GetOR_DOCUMENT_DOCRows();
                foreach (OR_DOCUMENT_DOCRow p in rows) {
                    if (p.OR_DOCUMENT_TYPERow.dev_code.Equals(DevCode)) {
                        return p;
                    }
                }
                return null;
            }

            public void RejectChanges_Ex() {
                if (this.OR_ADRESSRow != null) { this.OR_ADRESSRow.RejectChanges(); }
                foreach (OR_DOCUMENT_DOCRow r in GetOR_DOCUMENT_DOCRows()) { r.RejectChanges(); }
                this.RejectChanges();
            }
        }

        public partial class OR_DOCUMENT_LIST_UPDATERow : System.Data.DataRow {

            private OR_DOCUMENT_LIST_UPDATEDataTable tableOR_DOCUMENT_LIST_UPDATE;

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            internal OR_DOCUMENT_LIST_UPDATERow(System.Data.DataRowBuilder rb) : base(rb) {
                this.tableOR_DOCUMENT_LIST_UPDATE = ((OR_DOCUMENT_LIST_UPDATEDataTable)(this.Table));
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            public int ORDLU_ID {
                get { return ((int)(this[this.tableOR_DOCUMENT_LIST_UPDATE.ORDLU_IDColumn])); }
                set { this[this.tableOR_DOCUMENT_LIST_UPDATE.ORDLU_IDColumn] = value; }
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            [System.Diagnostics.DebuggerNonUserCode()]
            public int ORDOL_ID {
                get { return ((int)(this[this.tableOR_DOCUMENT_LIST_UPDATE.ORDOL_IDColumn])); }
                set { this[this.tableOR_DOCUMENT_LIST_UPDATE.ORDOL_IDColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string FISICAL_NAME {
                get {
                    try {
                        return ((string)(this[this.tableOR_DOCUMENT_LIST_UPDATE.FISICAL_NAMEColumn]));
                    } catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Значение для столбца \'FISICAL_NAME\' в таблице \'OR_DOCUMENT_LIST_UPDATE\' равно " +
                                "DBNull.", e);
                    }
                }
                set { this[this.tableOR_DOCUMENT_LIST_UPDATE.FISICAL_NAMEColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string LOGICAL_NAME {
                get {
                    try {
                        return ((string)(this[this.tableOR_DOCUMENT_LIST_UPDATE.LOGICAL_NAMEColumn]));
                    } catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Значение для столбца \'LOGICAL_NAME\' в таблице \'OR_DOCUMENT_LIST_UPDATE\' равно " +
                                "DBNull.", e);
                    }
                }
                set { this[this.tableOR_DOCUMENT_LIST_UPDATE.LOGICAL_NAMEColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ORDLU_OLD_VALUE {
                get {
                    try {
                        return ((string)(this[this.tableOR_DOCUMENT_LIST_UPDATE.ORDLU_OLD_VALUEColumn]));
                    } catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Значение для столбца \'ORDLU_OLD_VALUE\' в таблице \'OR_DOCUMENT_LIST_UPDATE\' равно " +
                                "DBNull.", e);
                    }
                }
                set { this[this.tableOR_DOCUMENT_LIST_UPDATE.ORDLU_OLD_VALUEColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public string ORDLU_NEW_VALUE {
                get {
                    try {
                        return ((string)(this[this.tableOR_DOCUMENT_LIST_UPDATE.ORDLU_NEW_VALUEColumn]));
                    } catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Значение для столбца \'ORDLU_NEW_VALUE\' в таблице \'OR_DOCUMENT_LIST_UPDATE\' равно " +
                                "DBNull.", e);
                    }
                }
                set { this[this.tableOR_DOCUMENT_LIST_UPDATE.ORDLU_NEW_VALUEColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.Guid IE_GUID {
                get {
                    try {
                        return ((System.Guid)(this[this.tableOR_DOCUMENT_LIST_UPDATE.IE_GUIDColumn]));
                    } catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Значение для столбца \'IE_GUID\' в таблице \'OR_DOCUMENT_LIST_UPDATE\' равно DBNull" +
                                ".", e);
                    }
                }
                set { this[this.tableOR_DOCUMENT_LIST_UPDATE.IE_GUIDColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public System.DateTime MODIF_DATE {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableOR_DOCUMENT_LIST_UPDATE.MODIF_DATEColumn]));
                    } catch (System.InvalidCastException e) {
                        throw new System.Data.StrongTypingException("Значение для столбца \'MODIF_DATE\' в таблице \'OR_DOCUMENT_LIST_UPDATE\' равно DBNul" +
                                "l.", e);
                    }
                }
                set { this[this.tableOR_DOCUMENT_LIST_UPDATE.MODIF_DATEColumn] = value; }
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsFISICAL_NAMENull() {
                return this.IsNull(this.tableOR_DOCUMENT_LIST_UPDATE.FISICAL_NAMEColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetFISICAL_NAMENull() {
                this[this.tableOR_DOCUMENT_LIST_UPDATE.FISICAL_NAMEColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsLOGICAL_NAMENull() {
                return this.IsNull(this.tableOR_DOCUMENT_LIST_UPDATE.LOGICAL_NAMEColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetLOGICAL_NAMENull() {
                this[this.tableOR_DOCUMENT_LIST_UPDATE.LOGICAL_NAMEColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsORDLU_OLD_VALUENull() {
                return this.IsNull(this.tableOR_DOCUMENT_LIST_UPDATE.ORDLU_OLD_VALUEColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetORDLU_OLD_VALUENull() {
                this[this.tableOR_DOCUMENT_LIST_UPDATE.ORDLU_OLD_VALUEColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsORDLU_NEW_VALUENull() {
                return this.IsNull(this.tableOR_DOCUMENT_LIST_UPDATE.ORDLU_NEW_VALUEColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetORDLU_NEW_VALUENull() {
                this[this.tableOR_DOCUMENT_LIST_UPDATE.ORDLU_NEW_VALUEColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsIE_GUIDNull() {
                return this.IsNull(this.tableOR_DOCUMENT_LIST_UPDATE.IE_GUIDColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetIE_GUIDNull() {
                this[this.tableOR_DOCUMENT_LIST_UPDATE.IE_GUIDColumn] = System.Convert.DBNull;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public bool IsMODIF_DATENull() {
                return this.IsNull(this.tableOR_DOCUMENT_LIST_UPDATE.MODIF_DATEColumn);
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
            public void SetMODIF_DATENull() {
                this[this.tableOR_DOCUMENT_LIST_UPDATE.MODIF_DATEColumn] = System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
