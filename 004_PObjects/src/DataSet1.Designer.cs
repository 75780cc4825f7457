namespace PObjects
{
    public partial class DataSet1 : System.Data.DataSet
    {
        [System.Diagnostics.DebuggerNonUserCode]
        [System.CodeDom.Compiler.GeneratedCode("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitClass()
        {
            DataSetName = "DataSet1";
            Prefix = "";
            Namespace = "http://tempuri.org/DataSet1.xsd";
            EnforceConstraints = true;
            SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            tableAF_ADDOBJ = new AF_ADDOBJDataTable();
            Tables.Add(tableAF_ADDOBJ);
            tableCP_ALLOW_USE = new CP_ALLOW_USEDataTable();
            Tables.Add(tableCP_ALLOW_USE);
            tableCP_ASSETS_OBJECT = new CP_ASSETS_OBJECTDataTable();
            Tables.Add(tableCP_ASSETS_OBJECT);
            tableCP_AUTO_BRAND = new CP_AUTO_BRANDDataTable();
            Tables.Add(tableCP_AUTO_BRAND);
            tableCP_AUTO_PURPOSE = new CP_AUTO_PURPOSEDataTable();
            Tables.Add(tableCP_AUTO_PURPOSE);
            tableCP_AUTONOMOUS = new CP_AUTONOMOUSDataTable();
            Tables.Add(tableCP_AUTONOMOUS);
            tableCP_LAND_CATEGORY = new CP_LAND_CATEGORYDataTable();
            Tables.Add(tableCP_LAND_CATEGORY);
            tableCP_LEGAL_MODE = new CP_LEGAL_MODEDataTable();
            Tables.Add(tableCP_LEGAL_MODE);
            tableCP_LIST = new CP_LISTDataTable();
            Tables.Add(tableCP_LIST);
            tableCP_OBJECT_STATUS = new CP_OBJECT_STATUSDataTable();
            Tables.Add(tableCP_OBJECT_STATUS);
            tableCP_OFFICE_TYPE = new CP_OFFICE_TYPEDataTable();
            Tables.Add(tableCP_OFFICE_TYPE);
            tableCP_OKOF = new CP_OKOFDataTable();
            Tables.Add(tableCP_OKOF);
            tableCP_OKTMO = new CP_OKTMODataTable();
            Tables.Add(tableCP_OKTMO);
            tableCP_PROPERTY_TYPE = new CP_PROPERTY_TYPEDataTable();
            Tables.Add(tableCP_PROPERTY_TYPE);
            tableCP_PURPOSE_OBJECT = new CP_PURPOSE_OBJECTDataTable();
            Tables.Add(tableCP_PURPOSE_OBJECT);
            tableCP_REQUEST_UPD_TYPE = new CP_REQUEST_UPD_TYPEDataTable();
            Tables.Add(tableCP_REQUEST_UPD_TYPE);
            tableCP_SIZE_TYPE = new CP_SIZE_TYPEDataTable();
            Tables.Add(tableCP_SIZE_TYPE);
            tableCP_STATUS = new CP_STATUSDataTable();
            Tables.Add(tableCP_STATUS);
            tableCP_SUBJECT = new CP_SUBJECTDataTable();
            Tables.Add(tableCP_SUBJECT);
            tableCP_SUBJECT_CHANGE = new CP_SUBJECT_CHANGEDataTable();
            Tables.Add(tableCP_SUBJECT_CHANGE);
            tableCP_TERRITORIAL_ZONE = new CP_TERRITORIAL_ZONEDataTable();
            Tables.Add(tableCP_TERRITORIAL_ZONE);
            tableGR_DECISION_TYPE = new GR_DECISION_TYPEDataTable();
            Tables.Add(tableGR_DECISION_TYPE);
            tableIE_DOC_TABLE = new IE_DOC_TABLEDataTable();
            Tables.Add(tableIE_DOC_TABLE);
            tableIE_DOC_TYPE = new IE_DOC_TYPEDataTable();
            Tables.Add(tableIE_DOC_TYPE);
            tableIE_EVENTS_STATUS = new IE_EVENTS_STATUSDataTable();
            Tables.Add(tableIE_EVENTS_STATUS);
            tableIE_EVENTS_TYPE = new IE_EVENTS_TYPEDataTable();
            Tables.Add(tableIE_EVENTS_TYPE);
            tableIE_SUBJECT_LIST = new IE_SUBJECT_LISTDataTable();
            Tables.Add(tableIE_SUBJECT_LIST);
            tableLog = new LogDataTable();
            Tables.Add(tableLog);
            tableOR_ADDRES_TYPE = new OR_ADDRES_TYPEDataTable();
            Tables.Add(tableOR_ADDRES_TYPE);
            tableOR_ADRESS = new OR_ADRESSDataTable();
            Tables.Add(tableOR_ADRESS);
            tableOR_ATD = new OR_ATDDataTable();
            Tables.Add(tableOR_ATD);
            tableOR_ATD_ADDOBJ = new OR_ATD_ADDOBJDataTable();
            Tables.Add(tableOR_ATD_ADDOBJ);
            tableOR_ATF = new OR_ATFDataTable();
            Tables.Add(tableOR_ATF);
            tableOR_DOCUMENT = new OR_DOCUMENTDataTable();
            Tables.Add(tableOR_DOCUMENT);
            tableOR_DOCUMENT_DOC = new OR_DOCUMENT_DOCDataTable();
            Tables.Add(tableOR_DOCUMENT_DOC);
            tableOR_DOCUMENT_LIST = new OR_DOCUMENT_LISTDataTable();
            Tables.Add(tableOR_DOCUMENT_LIST);
            tableOR_DOCUMENT_LIST_UPDATE = new OR_DOCUMENT_LIST_UPDATEDataTable();
            Tables.Add(tableOR_DOCUMENT_LIST_UPDATE);
            tableOR_DOCUMENT_TYPE = new OR_DOCUMENT_TYPEDataTable();
            Tables.Add(tableOR_DOCUMENT_TYPE);
            tableOR_MESUREMENT_TYPE = new OR_MESUREMENT_TYPEDataTable();
            Tables.Add(tableOR_MESUREMENT_TYPE);
            tableOR_MESUREMENT_UNIT = new OR_MESUREMENT_UNITDataTable();
            Tables.Add(tableOR_MESUREMENT_UNIT);
            tableOR_OPERATION_LAND = new OR_OPERATION_LANDDataTable();
            Tables.Add(tableOR_OPERATION_LAND);
            tableOR_PROJECT = new OR_PROJECTDataTable();
            Tables.Add(tableOR_PROJECT);
            tableOR_REGION_CATEGORY = new OR_REGION_CATEGORYDataTable();
            Tables.Add(tableOR_REGION_CATEGORY);
            tableOR_STREET = new OR_STREETDataTable();
            Tables.Add(tableOR_STREET);
            tableOR_STREET_ADDOBJ = new OR_STREET_ADDOBJDataTable();
            Tables.Add(tableOR_STREET_ADDOBJ);
            tableOR_TYPE_OBJ_LIST = new OR_TYPE_OBJ_LISTDataTable();
            Tables.Add(tableOR_TYPE_OBJ_LIST);
            tableSettings = new SettingsDataTable();
            Tables.Add(tableSettings);

            // Связи справочника адресных объектов и объектов учета
            relationFK_AF_PARENT_ID__ID = new System.Data.DataRelation("FK_AF_PARENT_ID__ID",
                new[] { tableAF_ADDOBJ.IDColumn }, new[] { tableAF_ADDOBJ.AF_PARENT_IDColumn }, false);
            Relations.Add(relationFK_AF_PARENT_ID__ID);
            relationFK_AM_CADASTRE_MESUREMENT = new System.Data.DataRelation("FK_AM_CADASTRE_MESUREMENT",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableCP_ASSETS_OBJECT.ORMSU_AM_CADASTRE_IDColumn }, false);
            Relations.Add(relationFK_AM_CADASTRE_MESUREMENT);
            relationFK_ASO_CP_OKOF = new System.Data.DataRelation("FK_ASO_CP_OKOF",
                new[] { tableCP_OKOF.CPOKF_IDColumn }, new[] { tableCP_ASSETS_OBJECT.CPOKF_IDColumn }, false);
            Relations.Add(relationFK_ASO_CP_OKOF);
            relationFK_CP_ALLOW_USE = new System.Data.DataRelation("FK_CP_ALLOW_USE",
                new[] { tableCP_ALLOW_USE.CPALU_IDColumn }, new[] { tableCP_ASSETS_OBJECT.CPALU_IDColumn }, false);
            Relations.Add(relationFK_CP_ALLOW_USE);
            relationFK_CP_ASSETS_OBJECT_CPABR_ID = new System.Data.DataRelation("FK_CP_ASSETS_OBJECT_CPABR_ID",
                new[] { tableCP_AUTO_BRAND.CPABR_IDColumn }, new[] { tableCP_ASSETS_OBJECT.CPABR_IDColumn }, false);
            Relations.Add(relationFK_CP_ASSETS_OBJECT_CPABR_ID);
            relationFK_CP_ASSETS_OBJECT_CPAPR_ID = new System.Data.DataRelation("FK_CP_ASSETS_OBJECT_CPAPR_ID",
                new[] { tableCP_AUTO_PURPOSE.CPAPR_IDColumn }, new[] { tableCP_ASSETS_OBJECT.CPAPR_IDColumn }, false);
            Relations.Add(relationFK_CP_ASSETS_OBJECT_CPAPR_ID);
            relationFK_CP_ASSETS_OBJECT_CPOST_ID = new System.Data.DataRelation("FK_CP_ASSETS_OBJECT_CPOST_ID",
                new[] { tableCP_OBJECT_STATUS.CPOST_IDColumn }, new[] { tableCP_ASSETS_OBJECT.CPOST_IDColumn }, false);
            Relations.Add(relationFK_CP_ASSETS_OBJECT_CPOST_ID);
            relationFK_CP_LAND_CATEGORY = new System.Data.DataRelation("FK_CP_LAND_CATEGORY",
                new[] { tableCP_LAND_CATEGORY.CPLCA_IDColumn }, new[] { tableCP_ASSETS_OBJECT.CPLCA_IDColumn }, false);
            Relations.Add(relationFK_CP_LAND_CATEGORY);
            relationFK_MSU_ID_SQUARE_BUILDING_MESUREMENT = new System.Data.DataRelation("FK_MSU_ID_SQUARE_BUILDING_MESUREMENT",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableCP_ASSETS_OBJECT.ORMSU_ID_SQUARE_BUILDINGColumn }, false);
            Relations.Add(relationFK_MSU_ID_SQUARE_BUILDING_MESUREMENT);
            relationFK_MSU_ID_SQUARE_H = new System.Data.DataRelation("FK_MSU_ID_SQUARE_H",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableCP_ASSETS_OBJECT.ORMSU_ID_SQUARE_HColumn }, false);
            Relations.Add(relationFK_MSU_ID_SQUARE_H);
            relationFK_MsuAmount1 = new System.Data.DataRelation("FK_MsuAmount1",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableCP_ASSETS_OBJECT.ORMSU_ID_AMOUNT_1Column }, false);
            Relations.Add(relationFK_MsuAmount1);
            relationFK_MsuAmount2 = new System.Data.DataRelation("FK_MsuAmount2",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableCP_ASSETS_OBJECT.ORMSU_ID_AMOUNT_2Column }, false);
            Relations.Add(relationFK_MsuAmount2);
            relationFK_MsuSqrt = new System.Data.DataRelation("FK_MsuSqrt",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableCP_ASSETS_OBJECT.ORMSU_ID_SQUAREColumn }, false);
            Relations.Add(relationFK_MsuSqrt);
            relationFK_MsuSqrtP = new System.Data.DataRelation("FK_MsuSqrtP",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableCP_ASSETS_OBJECT.ORMSU_ID_SQUARE_PColumn }, false);
            Relations.Add(relationFK_MsuSqrtP);
            relationFK_MsuSqrtV = new System.Data.DataRelation("FK_MsuSqrtV",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableCP_ASSETS_OBJECT.ORMSU_ID_SQUARE_VColumn }, false);
            Relations.Add(relationFK_MsuSqrtV);
            relationFK_Obj_SizeType = new System.Data.DataRelation("FK_Obj_SizeType",
                new[] { tableCP_SIZE_TYPE.CPSIT_IDColumn }, new[] { tableCP_ASSETS_OBJECT.CPSIT_IDColumn }, false);
            Relations.Add(relationFK_Obj_SizeType);
            relationFK_ObjAdr = new System.Data.DataRelation("FK_ObjAdr",
                new[] { tableOR_ADRESS.ORADR_ADRESS_IDColumn }, new[] { tableCP_ASSETS_OBJECT.ORADR_ADRESS_IDColumn }, false);
            Relations.Add(relationFK_ObjAdr);
            relationFK_ObjAut = new System.Data.DataRelation("FK_ObjAut",
                new[] { tableCP_AUTONOMOUS.CPAUT_IDColumn }, new[] { tableCP_ASSETS_OBJECT.CPAUT_IDColumn }, false);
            Relations.Add(relationFK_ObjAut);
            relationFK_ObjStatus = new System.Data.DataRelation("FK_ObjStatus",
                new[] { tableCP_STATUS.CPOBS_IDColumn }, new[] { tableCP_ASSETS_OBJECT.CPOBS_IDColumn }, false);
            Relations.Add(relationFK_ObjStatus);
            relationFK_ObjStatusRT = new System.Data.DataRelation("FK_ObjStatusRT",
                new[] { tableCP_STATUS.CPOBS_IDColumn }, new[] { tableCP_ASSETS_OBJECT.CPOBS_RT_IDColumn }, false);
            Relations.Add(relationFK_ObjStatusRT);
            relationFK_Property = new System.Data.DataRelation("FK_Property",
                new[] { tableCP_PROPERTY_TYPE.CPPRT_IDColumn }, new[] { tableCP_ASSETS_OBJECT.CPPRT_IDColumn }, false);
            Relations.Add(relationFK_Property);
            relationFK_PURPOSE_OBJECT = new System.Data.DataRelation("FK_PURPOSE_OBJECT",
                new[] { tableCP_PURPOSE_OBJECT.CPPUO_IDColumn }, new[] { tableCP_ASSETS_OBJECT.CPPUO_IDColumn }, false);
            Relations.Add(relationFK_PURPOSE_OBJECT);

            // Связи субъектов
            relationFK_autonomous = new System.Data.DataRelation("FK_autonomous",
                new[] { tableCP_AUTONOMOUS.CPAUT_IDColumn }, new[] { tableCP_SUBJECT.CPINF_AUTONOMOUS_IDColumn }, false);
            Relations.Add(relationFK_autonomous);
            relationFK_CP_OFFICE_TYPE = new System.Data.DataRelation("FK_CP_OFFICE_TYPE",
                new[] { tableCP_OFFICE_TYPE.CPOFT_IDColumn }, new[] { tableCP_SUBJECT.CPOFT_IDColumn }, false);
            Relations.Add(relationFK_CP_OFFICE_TYPE);
            relationFk_Subject_CPSBJ_FIRST_ID = new System.Data.DataRelation("Fk_Subject_CPSBJ_FIRST_ID",
                new[] { tableCP_SUBJECT.CPSBJ_IDColumn }, new[] { tableCP_SUBJECT.CPSBJ_FIRST_IDColumn }, false);
            Relations.Add(relationFk_Subject_CPSBJ_FIRST_ID);
            relationFk_Subject_CPSBJ_ID_LGM = new System.Data.DataRelation("Fk_Subject_CPSBJ_ID_LGM",
                new[] { tableCP_SUBJECT.CPSBJ_IDColumn }, new[] { tableCP_SUBJECT.CPSBJ_ID_LGMColumn }, false);
            Relations.Add(relationFk_Subject_CPSBJ_ID_LGM);
            relationFk_Subject_CPSBJ_ID_ORG = new System.Data.DataRelation("Fk_Subject_CPSBJ_ID_ORG",
                new[] { tableCP_SUBJECT.CPSBJ_IDColumn }, new[] { tableCP_SUBJECT.CPSBJ_ID_ORGColumn }, false);
            Relations.Add(relationFk_Subject_CPSBJ_ID_ORG);
            relationFk_Subject_DocumentType = new System.Data.DataRelation("Fk_Subject_DocumentType",
                new[] { tableOR_DOCUMENT_TYPE.ORDTP_IDColumn }, new[] { tableCP_SUBJECT.ORDTP_ID_LGMColumn }, false);
            Relations.Add(relationFk_Subject_DocumentType);
            relationFk_SubjectAdress = new System.Data.DataRelation("Fk_SubjectAdress",
                new[] { tableOR_ADRESS.ORADR_ADRESS_IDColumn }, new[] { tableCP_SUBJECT.ORADR_ADRESS_IDColumn }, false);
            Relations.Add(relationFk_SubjectAdress);
            relationFk_SubjectLegal_Mode = new System.Data.DataRelation("Fk_SubjectLegal_Mode",
                new[] { tableCP_LEGAL_MODE.CPLGM_IDColumn }, new[] { tableCP_SUBJECT.CPLGM_IDColumn }, false);
            Relations.Add(relationFk_SubjectLegal_Mode);

            // Связи изменений субъектов
            relationFK_autonomous1 = new System.Data.DataRelation("FK_autonomous1",
                new[] { tableCP_AUTONOMOUS.CPAUT_IDColumn }, new[] { tableCP_SUBJECT_CHANGE.CPINF_AUTONOMOUS_IDColumn }, false);
            Relations.Add(relationFK_autonomous1);
            relationFK_CP_OFFICE_TYPE1 = new System.Data.DataRelation("FK_CP_OFFICE_TYPE1",
                new[] { tableCP_OFFICE_TYPE.CPOFT_IDColumn }, new[] { tableCP_SUBJECT_CHANGE.CPOFT_IDColumn }, false);
            Relations.Add(relationFK_CP_OFFICE_TYPE1);
            relationFK_CPSBJ_ID = new System.Data.DataRelation("FK_CPSBJ_ID",
                new[] { tableCP_SUBJECT.CPSBJ_IDColumn }, new[] { tableCP_SUBJECT_CHANGE.CPSBJ_IDColumn }, false);
            Relations.Add(relationFK_CPSBJ_ID);
            relationFK_ORDOC_ID_02 = new System.Data.DataRelation("FK_ORDOC_ID_02",
                new[] { tableOR_DOCUMENT.ORDOC_IDColumn }, new[] { tableCP_SUBJECT_CHANGE.ORDOC_IDColumn }, false);
            Relations.Add(relationFK_ORDOC_ID_02);
            relationFk_Subject_DocumentType1 = new System.Data.DataRelation("Fk_Subject_DocumentType1",
                new[] { tableOR_DOCUMENT_TYPE.ORDTP_IDColumn }, new[] { tableCP_SUBJECT_CHANGE.ORDTP_ID_LGMColumn }, false);
            Relations.Add(relationFk_Subject_DocumentType1);
            relationFk_Subject_ORG_VLASTI_03 = new System.Data.DataRelation("Fk_Subject_ORG_VLASTI_03",
                new[] { tableCP_SUBJECT.CPSBJ_IDColumn }, new[] { tableCP_SUBJECT_CHANGE.CPSBJ_ID_LGMColumn }, false);
            Relations.Add(relationFk_Subject_ORG_VLASTI_03);
            relationFk_SubjectAdress1 = new System.Data.DataRelation("Fk_SubjectAdress1",
                new[] { tableOR_ADRESS.ORADR_ADRESS_IDColumn }, new[] { tableCP_SUBJECT_CHANGE.ORADR_ADRESS_IDColumn }, false);
            Relations.Add(relationFk_SubjectAdress1);
            relationFk_SubjectLegal_Mode1 = new System.Data.DataRelation("Fk_SubjectLegal_Mode1",
                new[] { tableCP_LEGAL_MODE.CPLGM_IDColumn }, new[] { tableCP_SUBJECT_CHANGE.CPLGM_IDColumn }, false);
            Relations.Add(relationFk_SubjectLegal_Mode1);
            relationFk_SubjectORG_VLASTI_01 = new System.Data.DataRelation("Fk_SubjectORG_VLASTI_01",
                new[] { tableCP_SUBJECT.CPSBJ_IDColumn }, new[] { tableCP_SUBJECT_CHANGE.CPSBJ_ID_ORGColumn }, false);
            Relations.Add(relationFk_SubjectORG_VLASTI_01);
            relationFk_SubjectORG_VLASTI_02 = new System.Data.DataRelation("Fk_SubjectORG_VLASTI_02",
                new[] { tableCP_SUBJECT.CPSBJ_IDColumn }, new[] { tableCP_SUBJECT_CHANGE.CPSBJ_FIRST_IDColumn }, false);
            Relations.Add(relationFk_SubjectORG_VLASTI_02);

            relationFK_IE_DOC_TYPE_01 = new System.Data.DataRelation("FK_IE_DOC_TYPE_01",
                new[] { tableIE_DOC_TYPE.IEDTP_IDColumn }, new[] { tableIE_DOC_TABLE.IEDTP_IDColumn }, false);
            Relations.Add(relationFK_IE_DOC_TYPE_01);
            relationFK_IE_SUBJECT_LIST_CPSBJ_ID = new System.Data.DataRelation("FK_IE_SUBJECT_LIST_CPSBJ_ID",
                new[] { tableCP_SUBJECT.CPSBJ_IDColumn }, new[] { tableIE_SUBJECT_LIST.CPSBJ_IDColumn }, false);
            Relations.Add(relationFK_IE_SUBJECT_LIST_CPSBJ_ID);

            // Связи адресов
            relationFK_AdrType = new System.Data.DataRelation("FK_AdrType",
                new[] { tableOR_ADDRES_TYPE.ORART_IDColumn }, new[] { tableOR_ADRESS.ORART_IDColumn }, false);
            Relations.Add(relationFK_AdrType);
            relationFK_AF_ADDOBJ = new System.Data.DataRelation("FK_AF_ADDOBJ",
                new[] { tableAF_ADDOBJ.IDColumn }, new[] { tableOR_ADRESS.AF_ADDOBJ_IDColumn }, false);
            Relations.Add(relationFK_AF_ADDOBJ);
            relationFK_ATD = new System.Data.DataRelation("FK_ATD",
                new[] { tableOR_ATD.ORADT_IDColumn }, new[] { tableOR_ADRESS.ORADT_IDColumn }, false);
            Relations.Add(relationFK_ATD);
            relationFK_Street = new System.Data.DataRelation("FK_Street",
                new[] { tableOR_STREET.ORSTR_IDColumn }, new[] { tableOR_ADRESS.ORSTR_IDColumn }, false);
            Relations.Add(relationFK_Street);
            relationFK_ATF_ATD_Child = new System.Data.DataRelation("FK_ATF_ATD_Child",
                new[] { tableOR_ATD.ORADT_IDColumn }, new[] { tableOR_ATF.ORADT_CHILD_IDColumn }, false);
            Relations.Add(relationFK_ATF_ATD_Child);
            relationFK_ATF_ATD_Parent = new System.Data.DataRelation("FK_ATF_ATD_Parent",
                new[] { tableOR_ATD.ORADT_IDColumn }, new[] { tableOR_ATF.ORADT_PARENT_IDColumn }, false);
            Relations.Add(relationFK_ATF_ATD_Parent);

            // Связи документов
            relationFK_CPOBS_ID = new System.Data.DataRelation("FK_CPOBS_ID",
                new[] { tableCP_STATUS.CPOBS_IDColumn }, new[] { tableOR_DOCUMENT.CPOBS_IDColumn }, false);
            Relations.Add(relationFK_CPOBS_ID);
            relationFK_CPOBS_IN_ID = new System.Data.DataRelation("FK_CPOBS_IN_ID",
                new[] { tableCP_STATUS.CPOBS_IDColumn }, new[] { tableOR_DOCUMENT.CPOBS_IN_IDColumn }, false);
            Relations.Add(relationFK_CPOBS_IN_ID);
            relationFK_CPOKT_ID = new System.Data.DataRelation("FK_CPOKT_ID",
                new[] { tableCP_OKTMO.CPOKT_IDColumn }, new[] { tableOR_DOCUMENT.CPOKT_IDColumn }, false);
            Relations.Add(relationFK_CPOKT_ID);
            relationFK_CPSBJ_ID_ORG = new System.Data.DataRelation("FK_CPSBJ_ID_ORG",
                new[] { tableCP_SUBJECT.CPSBJ_IDColumn }, new[] { tableOR_DOCUMENT.CPSBJ_ID_ORGColumn }, false);
            Relations.Add(relationFK_CPSBJ_ID_ORG);
            relationFK_CPSBJ_ID_PRED = new System.Data.DataRelation("FK_CPSBJ_ID_PRED",
                new[] { tableCP_SUBJECT.CPSBJ_IDColumn }, new[] { tableOR_DOCUMENT.CPSBJ_ID_PREDColumn }, false);
            Relations.Add(relationFK_CPSBJ_ID_PRED);
            relationFK_CPSBJ_ID_THIRD = new System.Data.DataRelation("FK_CPSBJ_ID_THIRD",
                new[] { tableCP_SUBJECT.CPSBJ_IDColumn }, new[] { tableOR_DOCUMENT.CPSBJ_ID_THIRDColumn }, false);
            Relations.Add(relationFK_CPSBJ_ID_THIRD);
            relationFK_DocType = new System.Data.DataRelation("FK_DocType",
                new[] { tableOR_DOCUMENT_TYPE.ORDTP_IDColumn }, new[] { tableOR_DOCUMENT.ORDTP_IDColumn }, false);
            Relations.Add(relationFK_DocType);
            relationFK_GRDIT_ID = new System.Data.DataRelation("FK_GRDIT_ID",
                new[] { tableGR_DECISION_TYPE.GRDIT_IDColumn }, new[] { tableOR_DOCUMENT.GRDIT_IDColumn }, false);
            Relations.Add(relationFK_GRDIT_ID);
            relationFK_OR_DOCUMENT_CPRUT_ID = new System.Data.DataRelation("FK_OR_DOCUMENT_CPRUT_ID",
                new[] { tableCP_REQUEST_UPD_TYPE.CPRUT_IDColumn }, new[] { tableOR_DOCUMENT.CPRUT_IDColumn }, false);
            Relations.Add(relationFK_OR_DOCUMENT_CPRUT_ID);

            relationFK_CPASO_ID = new System.Data.DataRelation("FK_CPASO_ID",
                new[] { tableCP_ASSETS_OBJECT.CPASO_IDColumn }, new[] { tableOR_DOCUMENT_DOC.CPASO_IDColumn }, false);
            Relations.Add(relationFK_CPASO_ID);
            relationFK_OR_DOCUMENT_DOC_ORDOL_ID = new System.Data.DataRelation("FK_OR_DOCUMENT_DOC_ORDOL_ID",
                new[] { tableOR_DOCUMENT_LIST.ORDOL_IDColumn }, new[] { tableOR_DOCUMENT_DOC.ORDOL_IDColumn }, false);
            Relations.Add(relationFK_OR_DOCUMENT_DOC_ORDOL_ID);
            relationFK_ORDOC_ID = new System.Data.DataRelation("FK_ORDOC_ID",
                new[] { tableOR_DOCUMENT.ORDOC_IDColumn }, new[] { tableOR_DOCUMENT_DOC.ORDOC_IDColumn }, false);
            Relations.Add(relationFK_ORDOC_ID);
            relationFK_ORDTP_ID = new System.Data.DataRelation("FK_ORDTP_ID",
                new[] { tableOR_DOCUMENT_TYPE.ORDTP_IDColumn }, new[] { tableOR_DOCUMENT_DOC.ORDTP_IDColumn }, false);
            Relations.Add(relationFK_ORDTP_ID);

            // Связи состава документа
            relationFK_DOL_CP_OKOF = new System.Data.DataRelation("FK_DOL_CP_OKOF",
                new[] { tableCP_OKOF.CPOKF_IDColumn }, new[] { tableOR_DOCUMENT_LIST.CPOKF_IDColumn }, false);
            Relations.Add(relationFK_DOL_CP_OKOF);
            relationFK_OR_DOC_AM_CADASTRE_ME = new System.Data.DataRelation("FK_OR_DOC_AM_CADASTRE_ME",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableOR_DOCUMENT_LIST.ORMSU_AM_CADASTRE_IDColumn }, false);
            Relations.Add(relationFK_OR_DOC_AM_CADASTRE_ME);
            relationFK_OR_DOC_CP_ALLOW_USE = new System.Data.DataRelation("FK_OR_DOC_CP_ALLOW_USE",
                new[] { tableCP_ALLOW_USE.CPALU_IDColumn }, new[] { tableOR_DOCUMENT_LIST.CPALU_IDColumn }, false);
            Relations.Add(relationFK_OR_DOC_CP_ALLOW_USE);
            relationFK_OR_DOC_CP_LAND_CATEGORY = new System.Data.DataRelation("FK_OR_DOC_CP_LAND_CATEGORY",
                new[] { tableCP_LAND_CATEGORY.CPLCA_IDColumn }, new[] { tableOR_DOCUMENT_LIST.CPLCA_IDColumn }, false);
            Relations.Add(relationFK_OR_DOC_CP_LAND_CATEGORY);
            relationFK_OR_DOC_CPASO_ID = new System.Data.DataRelation("FK_OR_DOC_CPASO_ID",
                new[] { tableCP_ASSETS_OBJECT.CPASO_IDColumn }, new[] { tableOR_DOCUMENT_LIST.CPASO_IDColumn }, false);
            Relations.Add(relationFK_OR_DOC_CPASO_ID);
            relationFK_OR_DOC_LIST_OR_TOL = new System.Data.DataRelation("FK_OR_DOC_LIST_OR_TOL",
                new[] { tableOR_TYPE_OBJ_LIST.ORTOL_IDColumn }, new[] { tableOR_DOCUMENT_LIST.ORTOL_IDColumn }, false);
            Relations.Add(relationFK_OR_DOC_LIST_OR_TOL);
            relationFK_OR_DOC_MSU_ID_SQUARE_BUILDING_MESUREMENT = new System.Data.DataRelation("FK_OR_DOC_MSU_ID_SQUARE_BUILDING_MESUREMENT",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableOR_DOCUMENT_LIST.ORMSU_ID_SQUARE_BUILDINGColumn }, false);
            Relations.Add(relationFK_OR_DOC_MSU_ID_SQUARE_BUILDING_MESUREMENT);
            relationFK_OR_DOC_MSU_ID_SQUARE_H = new System.Data.DataRelation("FK_OR_DOC_MSU_ID_SQUARE_H",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableOR_DOCUMENT_LIST.ORMSU_ID_SQUARE_HColumn }, false);
            Relations.Add(relationFK_OR_DOC_MSU_ID_SQUARE_H);
            relationFK_OR_DOC_MsuAmount1 = new System.Data.DataRelation("FK_OR_DOC_MsuAmount1",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableOR_DOCUMENT_LIST.ORMSU_ID_AMOUNT_1Column }, false);
            Relations.Add(relationFK_OR_DOC_MsuAmount1);
            relationFK_OR_DOC_MsuAmount2 = new System.Data.DataRelation("FK_OR_DOC_MsuAmount2",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableOR_DOCUMENT_LIST.ORMSU_ID_AMOUNT_2Column }, false);
            Relations.Add(relationFK_OR_DOC_MsuAmount2);
            relationFK_OR_DOC_MsuSqrt = new System.Data.DataRelation("FK_OR_DOC_MsuSqrt",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableOR_DOCUMENT_LIST.ORMSU_ID_SQUAREColumn }, false);
            Relations.Add(relationFK_OR_DOC_MsuSqrt);
            relationFK_OR_DOC_MsuSqrtP = new System.Data.DataRelation("FK_OR_DOC_MsuSqrtP",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableOR_DOCUMENT_LIST.ORMSU_ID_SQUARE_PColumn }, false);
            Relations.Add(relationFK_OR_DOC_MsuSqrtP);
            relationFK_OR_DOC_MsuSqrtV = new System.Data.DataRelation("FK_OR_DOC_MsuSqrtV",
                new[] { tableOR_MESUREMENT_UNIT.ORMSU_IDColumn }, new[] { tableOR_DOCUMENT_LIST.ORMSU_ID_SQUARE_VColumn }, false);
            Relations.Add(relationFK_OR_DOC_MsuSqrtV);
            relationFK_OR_DOC_Obj_SizeType = new System.Data.DataRelation("FK_OR_DOC_Obj_SizeType",
                new[] { tableCP_SIZE_TYPE.CPSIT_IDColumn }, new[] { tableOR_DOCUMENT_LIST.CPSIT_IDColumn }, false);
            Relations.Add(relationFK_OR_DOC_Obj_SizeType);
            relationFK_OR_DOC_ObjAdr = new System.Data.DataRelation("FK_OR_DOC_ObjAdr",
                new[] { tableOR_ADRESS.ORADR_ADRESS_IDColumn }, new[] { tableOR_DOCUMENT_LIST.ORADR_ADRESS_IDColumn }, false);
            Relations.Add(relationFK_OR_DOC_ObjAdr);
            relationFK_OR_DOC_ObjAut = new System.Data.DataRelation("FK_OR_DOC_ObjAut",
                new[] { tableCP_AUTONOMOUS.CPAUT_IDColumn }, new[] { tableOR_DOCUMENT_LIST.CPAUT_IDColumn }, false);
            Relations.Add(relationFK_OR_DOC_ObjAut);
            relationFK_OR_DOC_ObjStatus = new System.Data.DataRelation("FK_OR_DOC_ObjStatus",
                new[] { tableCP_STATUS.CPOBS_IDColumn }, new[] { tableOR_DOCUMENT_LIST.CPOBS_IDColumn }, false);
            Relations.Add(relationFK_OR_DOC_ObjStatus);
            relationFK_OR_DOC_ObjStatusRT = new System.Data.DataRelation("FK_OR_DOC_ObjStatusRT",
                new[] { tableCP_STATUS.CPOBS_IDColumn }, new[] { tableOR_DOCUMENT_LIST.CPOBS_RT_IDColumn }, false);
            Relations.Add(relationFK_OR_DOC_ObjStatusRT);
            relationFK_OR_DOC_ORDOC_ID = new System.Data.DataRelation("FK_OR_DOC_ORDOC_ID",
                new[] { tableOR_DOCUMENT.ORDOC_IDColumn }, new[] { tableOR_DOCUMENT_LIST.ORDOC_IDColumn }, false);
            Relations.Add(relationFK_OR_DOC_ORDOC_ID);
            relationFK_OR_DOC_Property = new System.Data.DataRelation("FK_OR_DOC_Property",
                new[] { tableCP_PROPERTY_TYPE.CPPRT_IDColumn }, new[] { tableOR_DOCUMENT_LIST.CPPRT_IDColumn }, false);
            Relations.Add(relationFK_OR_DOC_Property);
            relationFK_OR_DOC_PURPOSE_OB = new System.Data.DataRelation("FK_OR_DOC_PURPOSE_OB",
                new[] { tableCP_PURPOSE_OBJECT.CPPUO_IDColumn }, new[] { tableOR_DOCUMENT_LIST.CPPUO_IDColumn }, false);
            Relations.Add(relationFK_OR_DOC_PURPOSE_OB);
            relationFK_OR_DOCUMENT_LIST_CPABR_ID = new System.Data.DataRelation("FK_OR_DOCUMENT_LIST_CPABR_ID",
                new[] { tableCP_AUTO_BRAND.CPABR_IDColumn }, new[] { tableOR_DOCUMENT_LIST.CPABR_IDColumn }, false);
            Relations.Add(relationFK_OR_DOCUMENT_LIST_CPABR_ID);
            relationFK_OR_DOCUMENT_LIST_CPAPR_ID = new System.Data.DataRelation("FK_OR_DOCUMENT_LIST_CPAPR_ID",
                new[] { tableCP_AUTO_PURPOSE.CPAPR_IDColumn }, new[] { tableOR_DOCUMENT_LIST.CPAPR_IDColumn }, false);
            Relations.Add(relationFK_OR_DOCUMENT_LIST_CPAPR_ID);
            relationFK_OR_DOCUMENT_LIST_UPDATE_ORDOL_ID = new System.Data.DataRelation("FK_OR_DOCUMENT_LIST_UPDATE_ORDOL_ID",
                new[] { tableOR_DOCUMENT_LIST.ORDOL_IDColumn }, new[] { tableOR_DOCUMENT_LIST_UPDATE.ORDOL_IDColumn }, false);
            Relations.Add(relationFK_OR_DOCUMENT_LIST_UPDATE_ORDOL_ID);

            // Связи типов документов и справочников
            relationFK_OR_DOCU_TY_CPOBS_ID = new System.Data.DataRelation("FK_OR_DOCU_TY_CPOBS_ID",
                new[] { tableCP_STATUS.CPOBS_IDColumn }, new[] { tableOR_DOCUMENT_TYPE.CPOBS_IDColumn }, false);
            Relations.Add(relationFK_OR_DOCU_TY_CPOBS_ID);
            relationFK_OR_DOCU_TY_CPOBS_IN_ID = new System.Data.DataRelation("FK_OR_DOCU_TY_CPOBS_IN_ID",
                new[] { tableCP_STATUS.CPOBS_IDColumn }, new[] { tableOR_DOCUMENT_TYPE.CPOBS_IN_IDColumn }, false);
            Relations.Add(relationFK_OR_DOCU_TY_CPOBS_IN_ID);
            relationFK_OR_DOCUMENT_TYPE_CPRUT_ID = new System.Data.DataRelation("FK_OR_DOCUMENT_TYPE_CPRUT_ID",
                new[] { tableCP_REQUEST_UPD_TYPE.CPRUT_IDColumn }, new[] { tableOR_DOCUMENT_TYPE.CPRUT_IDColumn }, false);
            Relations.Add(relationFK_OR_DOCUMENT_TYPE_CPRUT_ID);
            relationFK_OR_MESUREMENT_UNIT_ORMST_ID = new System.Data.DataRelation("FK_OR_MESUREMENT_UNIT_ORMST_ID",
                new[] { tableOR_MESUREMENT_TYPE.ORMST_IDColumn }, new[] { tableOR_MESUREMENT_UNIT.ORMST_IDColumn }, false);
            Relations.Add(relationFK_OR_MESUREMENT_UNIT_ORMST_ID);
            relationFK_STR_ADT = new System.Data.DataRelation("FK_STR_ADT",
                new[] { tableOR_ATD.ORADT_IDColumn }, new[] { tableOR_STREET.ORADT_IDColumn }, false);
            Relations.Add(relationFK_STR_ADT);
        }
    }
}
