namespace PObjects.DataSet1TableAdapters {
    /// <summary>
    ///TableAdapterManager is used to coordinate TableAdapters in the dataset to enable Hierarchical Update scenarios
    ///</summary>
    public partial class TableAdapterManager : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private int UpdateInsertedRows(DataSet1 dataSet, global::System.Collections.Generic.List<global::System.Data.DataRow> allAddedRows) {
            int result = 0;
            if ((this._oR_ATDTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_ATD.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_ATDTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_REQUEST_UPD_TYPETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_REQUEST_UPD_TYPE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_REQUEST_UPD_TYPETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_ADDRES_TYPETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_ADDRES_TYPE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_ADDRES_TYPETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_STATUSTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_STATUS.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_STATUSTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_MESUREMENT_TYPETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_MESUREMENT_TYPE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_MESUREMENT_TYPETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_STREETTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_STREET.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_STREETTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._aF_ADDOBJTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.AF_ADDOBJ.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    this.SortSelfReferenceRows(updatedRows, dataSet.Relations["FK_AF_PARENT_ID__ID"], false);
                    result = (result + this._aF_ADDOBJTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_AUTO_BRANDTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_AUTO_BRAND.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_AUTO_BRANDTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_MESUREMENT_UNITTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_MESUREMENT_UNIT.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_MESUREMENT_UNITTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_SIZE_TYPETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_SIZE_TYPE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_SIZE_TYPETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_AUTO_PURPOSETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_AUTO_PURPOSE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_AUTO_PURPOSETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_ADRESSTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_ADRESS.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_ADRESSTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_PURPOSE_OBJECTTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_PURPOSE_OBJECT.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_PURPOSE_OBJECTTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_ALLOW_USETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_ALLOW_USE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_ALLOW_USETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_DOCUMENT_TYPETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_DOCUMENT_TYPE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_DOCUMENT_TYPETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_LAND_CATEGORYTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_LAND_CATEGORY.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_LAND_CATEGORYTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_OKOFTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_OKOF.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_OKOFTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_OFFICE_TYPETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_OFFICE_TYPE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_OFFICE_TYPETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_LEGAL_MODETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_LEGAL_MODE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_LEGAL_MODETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_OBJECT_STATUSTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_OBJECT_STATUS.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_OBJECT_STATUSTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_PROPERTY_TYPETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_PROPERTY_TYPE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_PROPERTY_TYPETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_AUTONOMOUSTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_AUTONOMOUS.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_AUTONOMOUSTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_TYPE_OBJ_LISTTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_TYPE_OBJ_LIST.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_TYPE_OBJ_LISTTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._gR_DECISION_TYPETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.GR_DECISION_TYPE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._gR_DECISION_TYPETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_ASSETS_OBJECTTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_ASSETS_OBJECT.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_ASSETS_OBJECTTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_SUBJECTTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_SUBJECT.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    this.SortSelfReferenceRows(updatedRows, dataSet.Relations["Fk_Subject_CPSBJ_FIRST_ID"], false);
                    this.SortSelfReferenceRows(updatedRows, dataSet.Relations["Fk_Subject_CPSBJ_ID_LGM"], false);
                    this.SortSelfReferenceRows(updatedRows, dataSet.Relations["Fk_Subject_CPSBJ_ID_ORG"], false);
                    result = (result + this._cP_SUBJECTTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_OKTMOTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_OKTMO.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_OKTMOTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_DOCUMENTTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_DOCUMENT.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_DOCUMENTTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_DOCUMENT_LISTTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_DOCUMENT_LIST.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_DOCUMENT_LISTTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._iE_DOC_TYPETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.IE_DOC_TYPE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._iE_DOC_TYPETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_PROJECTTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_PROJECT.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_PROJECTTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_REGION_CATEGORYTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_REGION_CATEGORY.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_REGION_CATEGORYTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_TERRITORIAL_ZONETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_TERRITORIAL_ZONE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_TERRITORIAL_ZONETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_OPERATION_LANDTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_OPERATION_LAND.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_OPERATION_LANDTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_LISTTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_LIST.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_LISTTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._settingsTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Settings.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._settingsTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._cP_SUBJECT_CHANGETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.CP_SUBJECT_CHANGE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._cP_SUBJECT_CHANGETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_STREET_ADDOBJTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_STREET_ADDOBJ.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_STREET_ADDOBJTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._iE_DOC_TABLETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.IE_DOC_TABLE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._iE_DOC_TABLETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_ATFTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_ATF.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_ATFTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._iE_EVENTS_TYPETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.IE_EVENTS_TYPE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._iE_EVENTS_TYPETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._iE_SUBJECT_LISTTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.IE_SUBJECT_LIST.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._iE_SUBJECT_LISTTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_ATD_ADDOBJTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_ATD_ADDOBJ.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_ATD_ADDOBJTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_DOCUMENT_LIST_UPDATETableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_DOCUMENT_LIST_UPDATE.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_DOCUMENT_LIST_UPDATETableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._logTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.Log.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._logTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._oR_DOCUMENT_DOCTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.OR_DOCUMENT_DOC.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._oR_DOCUMENT_DOCTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            if ((this._iE_EVENTS_STATUSTableAdapter != null)) {
                global::System.Data.DataRow[] updatedRows = dataSet.IE_EVENTS_STATUS.Select(null, null, global::System.Data.DataViewRowState.Added);
                if (((updatedRows != null) 
                            && (0 < updatedRows.Length))) {
                    result = (result + this._iE_EVENTS_STATUSTableAdapter.Update(updatedRows));
                    allAddedRows.AddRange(updatedRows);
                }
            }
            return result;
        }
    }
}

#pragma warning restore 1591
