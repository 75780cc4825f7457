// Typed tables, rows and relations of DataSet1 (the rest of the generated data set: DataSet1.Designer.cs
// holds InitClass, DataSet1.DocumentListRows.Designer.cs two rows). Only the members that the program uses
// are generated.
namespace PObjects
{
    using System.Data;

    public partial class DataSet1 : DataSet
    {
        private AF_ADDOBJDataTable tableAF_ADDOBJ;
        private CP_ALLOW_USEDataTable tableCP_ALLOW_USE;
        private CP_ASSETS_OBJECTDataTable tableCP_ASSETS_OBJECT;
        private CP_AUTO_BRANDDataTable tableCP_AUTO_BRAND;
        private CP_AUTO_PURPOSEDataTable tableCP_AUTO_PURPOSE;
        private CP_AUTONOMOUSDataTable tableCP_AUTONOMOUS;
        private CP_LAND_CATEGORYDataTable tableCP_LAND_CATEGORY;
        private CP_LEGAL_MODEDataTable tableCP_LEGAL_MODE;
        private CP_LISTDataTable tableCP_LIST;
        private CP_OBJECT_STATUSDataTable tableCP_OBJECT_STATUS;
        private CP_OFFICE_TYPEDataTable tableCP_OFFICE_TYPE;
        private CP_OKOFDataTable tableCP_OKOF;
        private CP_OKTMODataTable tableCP_OKTMO;
        private CP_PROPERTY_TYPEDataTable tableCP_PROPERTY_TYPE;
        private CP_PURPOSE_OBJECTDataTable tableCP_PURPOSE_OBJECT;
        private CP_REQUEST_UPD_TYPEDataTable tableCP_REQUEST_UPD_TYPE;
        private CP_SIZE_TYPEDataTable tableCP_SIZE_TYPE;
        private CP_STATUSDataTable tableCP_STATUS;
        private CP_SUBJECTDataTable tableCP_SUBJECT;
        private CP_SUBJECT_CHANGEDataTable tableCP_SUBJECT_CHANGE;
        private CP_TERRITORIAL_ZONEDataTable tableCP_TERRITORIAL_ZONE;
        private GR_DECISION_TYPEDataTable tableGR_DECISION_TYPE;
        private IE_DOC_TABLEDataTable tableIE_DOC_TABLE;
        private IE_DOC_TYPEDataTable tableIE_DOC_TYPE;
        private IE_EVENTS_STATUSDataTable tableIE_EVENTS_STATUS;
        private IE_EVENTS_TYPEDataTable tableIE_EVENTS_TYPE;
        private IE_SUBJECT_LISTDataTable tableIE_SUBJECT_LIST;
        private LogDataTable tableLog;
        private OR_ADDRES_TYPEDataTable tableOR_ADDRES_TYPE;
        private OR_ADRESSDataTable tableOR_ADRESS;
        private OR_ATDDataTable tableOR_ATD;
        private OR_ATD_ADDOBJDataTable tableOR_ATD_ADDOBJ;
        private OR_ATFDataTable tableOR_ATF;
        private OR_DOCUMENTDataTable tableOR_DOCUMENT;
        private OR_DOCUMENT_DOCDataTable tableOR_DOCUMENT_DOC;
        private OR_DOCUMENT_LISTDataTable tableOR_DOCUMENT_LIST;
        private OR_DOCUMENT_LIST_UPDATEDataTable tableOR_DOCUMENT_LIST_UPDATE;
        private OR_DOCUMENT_TYPEDataTable tableOR_DOCUMENT_TYPE;
        private OR_MESUREMENT_TYPEDataTable tableOR_MESUREMENT_TYPE;
        private OR_MESUREMENT_UNITDataTable tableOR_MESUREMENT_UNIT;
        private OR_OPERATION_LANDDataTable tableOR_OPERATION_LAND;
        private OR_PROJECTDataTable tableOR_PROJECT;
        private OR_REGION_CATEGORYDataTable tableOR_REGION_CATEGORY;
        private OR_STREETDataTable tableOR_STREET;
        private OR_STREET_ADDOBJDataTable tableOR_STREET_ADDOBJ;
        private OR_TYPE_OBJ_LISTDataTable tableOR_TYPE_OBJ_LIST;
        private SettingsDataTable tableSettings;
        private DataRelation relationFK_AF_PARENT_ID__ID;
        private DataRelation relationFK_AM_CADASTRE_MESUREMENT;
        private DataRelation relationFK_ASO_CP_OKOF;
        private DataRelation relationFK_CP_ALLOW_USE;
        private DataRelation relationFK_CP_ASSETS_OBJECT_CPABR_ID;
        private DataRelation relationFK_CP_ASSETS_OBJECT_CPAPR_ID;
        private DataRelation relationFK_CP_ASSETS_OBJECT_CPOST_ID;
        private DataRelation relationFK_CP_LAND_CATEGORY;
        private DataRelation relationFK_MSU_ID_SQUARE_BUILDING_MESUREMENT;
        private DataRelation relationFK_MSU_ID_SQUARE_H;
        private DataRelation relationFK_MsuAmount1;
        private DataRelation relationFK_MsuAmount2;
        private DataRelation relationFK_MsuSqrt;
        private DataRelation relationFK_MsuSqrtP;
        private DataRelation relationFK_MsuSqrtV;
        private DataRelation relationFK_Obj_SizeType;
        private DataRelation relationFK_ObjAdr;
        private DataRelation relationFK_ObjAut;
        private DataRelation relationFK_ObjStatus;
        private DataRelation relationFK_ObjStatusRT;
        private DataRelation relationFK_Property;
        private DataRelation relationFK_PURPOSE_OBJECT;
        private DataRelation relationFK_autonomous;
        private DataRelation relationFK_CP_OFFICE_TYPE;
        private DataRelation relationFk_Subject_CPSBJ_FIRST_ID;
        private DataRelation relationFk_Subject_CPSBJ_ID_LGM;
        private DataRelation relationFk_Subject_CPSBJ_ID_ORG;
        private DataRelation relationFk_Subject_DocumentType;
        private DataRelation relationFk_SubjectAdress;
        private DataRelation relationFk_SubjectLegal_Mode;
        private DataRelation relationFK_autonomous1;
        private DataRelation relationFK_CP_OFFICE_TYPE1;
        private DataRelation relationFK_CPSBJ_ID;
        private DataRelation relationFK_ORDOC_ID_02;
        private DataRelation relationFk_Subject_DocumentType1;
        private DataRelation relationFk_Subject_ORG_VLASTI_03;
        private DataRelation relationFk_SubjectAdress1;
        private DataRelation relationFk_SubjectLegal_Mode1;
        private DataRelation relationFk_SubjectORG_VLASTI_01;
        private DataRelation relationFk_SubjectORG_VLASTI_02;
        private DataRelation relationFK_IE_DOC_TYPE_01;
        private DataRelation relationFK_IE_SUBJECT_LIST_CPSBJ_ID;
        private DataRelation relationFK_AdrType;
        private DataRelation relationFK_AF_ADDOBJ;
        private DataRelation relationFK_ATD;
        private DataRelation relationFK_Street;
        private DataRelation relationFK_ATF_ATD_Child;
        private DataRelation relationFK_ATF_ATD_Parent;
        private DataRelation relationFK_CPOBS_ID;
        private DataRelation relationFK_CPOBS_IN_ID;
        private DataRelation relationFK_CPOKT_ID;
        private DataRelation relationFK_CPSBJ_ID_ORG;
        private DataRelation relationFK_CPSBJ_ID_PRED;
        private DataRelation relationFK_CPSBJ_ID_THIRD;
        private DataRelation relationFK_DocType;
        private DataRelation relationFK_GRDIT_ID;
        private DataRelation relationFK_OR_DOCUMENT_CPRUT_ID;
        private DataRelation relationFK_CPASO_ID;
        private DataRelation relationFK_OR_DOCUMENT_DOC_ORDOL_ID;
        private DataRelation relationFK_ORDOC_ID;
        private DataRelation relationFK_ORDTP_ID;
        private DataRelation relationFK_DOL_CP_OKOF;
        private DataRelation relationFK_OR_DOC_AM_CADASTRE_ME;
        private DataRelation relationFK_OR_DOC_CP_ALLOW_USE;
        private DataRelation relationFK_OR_DOC_CP_LAND_CATEGORY;
        private DataRelation relationFK_OR_DOC_CPASO_ID;
        private DataRelation relationFK_OR_DOC_LIST_OR_TOL;
        private DataRelation relationFK_OR_DOC_MSU_ID_SQUARE_BUILDING_MESUREMENT;
        private DataRelation relationFK_OR_DOC_MSU_ID_SQUARE_H;
        private DataRelation relationFK_OR_DOC_MsuAmount1;
        private DataRelation relationFK_OR_DOC_MsuAmount2;
        private DataRelation relationFK_OR_DOC_MsuSqrt;
        private DataRelation relationFK_OR_DOC_MsuSqrtP;
        private DataRelation relationFK_OR_DOC_MsuSqrtV;
        private DataRelation relationFK_OR_DOC_Obj_SizeType;
        private DataRelation relationFK_OR_DOC_ObjAdr;
        private DataRelation relationFK_OR_DOC_ObjAut;
        private DataRelation relationFK_OR_DOC_ObjStatus;
        private DataRelation relationFK_OR_DOC_ObjStatusRT;
        private DataRelation relationFK_OR_DOC_ORDOC_ID;
        private DataRelation relationFK_OR_DOC_Property;
        private DataRelation relationFK_OR_DOC_PURPOSE_OB;
        private DataRelation relationFK_OR_DOCUMENT_LIST_CPABR_ID;
        private DataRelation relationFK_OR_DOCUMENT_LIST_CPAPR_ID;
        private DataRelation relationFK_OR_DOCUMENT_LIST_UPDATE_ORDOL_ID;
        private DataRelation relationFK_OR_DOCU_TY_CPOBS_ID;
        private DataRelation relationFK_OR_DOCU_TY_CPOBS_IN_ID;
        private DataRelation relationFK_OR_DOCUMENT_TYPE_CPRUT_ID;
        private DataRelation relationFK_OR_MESUREMENT_UNIT_ORMST_ID;
        private DataRelation relationFK_STR_ADT;

        public DataSet1()
        {
            InitClass();
            InitExpressions();
        }

        public AF_ADDOBJDataTable AF_ADDOBJ { get { return tableAF_ADDOBJ; } }
        public CP_ALLOW_USEDataTable CP_ALLOW_USE { get { return tableCP_ALLOW_USE; } }
        public CP_ASSETS_OBJECTDataTable CP_ASSETS_OBJECT { get { return tableCP_ASSETS_OBJECT; } }
        public CP_AUTO_BRANDDataTable CP_AUTO_BRAND { get { return tableCP_AUTO_BRAND; } }
        public CP_AUTO_PURPOSEDataTable CP_AUTO_PURPOSE { get { return tableCP_AUTO_PURPOSE; } }
        public CP_AUTONOMOUSDataTable CP_AUTONOMOUS { get { return tableCP_AUTONOMOUS; } }
        public CP_LAND_CATEGORYDataTable CP_LAND_CATEGORY { get { return tableCP_LAND_CATEGORY; } }
        public CP_LEGAL_MODEDataTable CP_LEGAL_MODE { get { return tableCP_LEGAL_MODE; } }
        public CP_LISTDataTable CP_LIST { get { return tableCP_LIST; } }
        public CP_OBJECT_STATUSDataTable CP_OBJECT_STATUS { get { return tableCP_OBJECT_STATUS; } }
        public CP_OFFICE_TYPEDataTable CP_OFFICE_TYPE { get { return tableCP_OFFICE_TYPE; } }
        public CP_OKOFDataTable CP_OKOF { get { return tableCP_OKOF; } }
        public CP_OKTMODataTable CP_OKTMO { get { return tableCP_OKTMO; } }
        public CP_PROPERTY_TYPEDataTable CP_PROPERTY_TYPE { get { return tableCP_PROPERTY_TYPE; } }
        public CP_PURPOSE_OBJECTDataTable CP_PURPOSE_OBJECT { get { return tableCP_PURPOSE_OBJECT; } }
        public CP_REQUEST_UPD_TYPEDataTable CP_REQUEST_UPD_TYPE { get { return tableCP_REQUEST_UPD_TYPE; } }
        public CP_SIZE_TYPEDataTable CP_SIZE_TYPE { get { return tableCP_SIZE_TYPE; } }
        public CP_STATUSDataTable CP_STATUS { get { return tableCP_STATUS; } }
        public CP_SUBJECTDataTable CP_SUBJECT { get { return tableCP_SUBJECT; } }
        public CP_SUBJECT_CHANGEDataTable CP_SUBJECT_CHANGE { get { return tableCP_SUBJECT_CHANGE; } }
        public CP_TERRITORIAL_ZONEDataTable CP_TERRITORIAL_ZONE { get { return tableCP_TERRITORIAL_ZONE; } }
        public GR_DECISION_TYPEDataTable GR_DECISION_TYPE { get { return tableGR_DECISION_TYPE; } }
        public IE_DOC_TABLEDataTable IE_DOC_TABLE { get { return tableIE_DOC_TABLE; } }
        public IE_DOC_TYPEDataTable IE_DOC_TYPE { get { return tableIE_DOC_TYPE; } }
        public IE_EVENTS_STATUSDataTable IE_EVENTS_STATUS { get { return tableIE_EVENTS_STATUS; } }
        public IE_EVENTS_TYPEDataTable IE_EVENTS_TYPE { get { return tableIE_EVENTS_TYPE; } }
        public IE_SUBJECT_LISTDataTable IE_SUBJECT_LIST { get { return tableIE_SUBJECT_LIST; } }
        public LogDataTable Log { get { return tableLog; } }
        public OR_ADDRES_TYPEDataTable OR_ADDRES_TYPE { get { return tableOR_ADDRES_TYPE; } }
        public OR_ADRESSDataTable OR_ADRESS { get { return tableOR_ADRESS; } }
        public OR_ATDDataTable OR_ATD { get { return tableOR_ATD; } }
        public OR_ATD_ADDOBJDataTable OR_ATD_ADDOBJ { get { return tableOR_ATD_ADDOBJ; } }
        public OR_ATFDataTable OR_ATF { get { return tableOR_ATF; } }
        public OR_DOCUMENTDataTable OR_DOCUMENT { get { return tableOR_DOCUMENT; } }
        public OR_DOCUMENT_DOCDataTable OR_DOCUMENT_DOC { get { return tableOR_DOCUMENT_DOC; } }
        public OR_DOCUMENT_LISTDataTable OR_DOCUMENT_LIST { get { return tableOR_DOCUMENT_LIST; } }
        public OR_DOCUMENT_LIST_UPDATEDataTable OR_DOCUMENT_LIST_UPDATE { get { return tableOR_DOCUMENT_LIST_UPDATE; } }
        public OR_DOCUMENT_TYPEDataTable OR_DOCUMENT_TYPE { get { return tableOR_DOCUMENT_TYPE; } }
        public OR_MESUREMENT_TYPEDataTable OR_MESUREMENT_TYPE { get { return tableOR_MESUREMENT_TYPE; } }
        public OR_MESUREMENT_UNITDataTable OR_MESUREMENT_UNIT { get { return tableOR_MESUREMENT_UNIT; } }
        public OR_OPERATION_LANDDataTable OR_OPERATION_LAND { get { return tableOR_OPERATION_LAND; } }
        public OR_PROJECTDataTable OR_PROJECT { get { return tableOR_PROJECT; } }
        public OR_REGION_CATEGORYDataTable OR_REGION_CATEGORY { get { return tableOR_REGION_CATEGORY; } }
        public OR_STREETDataTable OR_STREET { get { return tableOR_STREET; } }
        public OR_STREET_ADDOBJDataTable OR_STREET_ADDOBJ { get { return tableOR_STREET_ADDOBJ; } }
        public OR_TYPE_OBJ_LISTDataTable OR_TYPE_OBJ_LIST { get { return tableOR_TYPE_OBJ_LIST; } }
        public SettingsDataTable Settings { get { return tableSettings; } }

        public override DataSet Clone()
        {
            DataSet1 cln = (DataSet1)base.Clone();
            cln.InitVars();
            return cln;
        }

        internal void InitVars()
        {
            tableAF_ADDOBJ = (AF_ADDOBJDataTable)Tables["AF_ADDOBJ"];
            tableCP_ALLOW_USE = (CP_ALLOW_USEDataTable)Tables["CP_ALLOW_USE"];
            tableCP_ASSETS_OBJECT = (CP_ASSETS_OBJECTDataTable)Tables["CP_ASSETS_OBJECT"];
            tableCP_AUTO_BRAND = (CP_AUTO_BRANDDataTable)Tables["CP_AUTO_BRAND"];
            tableCP_AUTO_PURPOSE = (CP_AUTO_PURPOSEDataTable)Tables["CP_AUTO_PURPOSE"];
            tableCP_AUTONOMOUS = (CP_AUTONOMOUSDataTable)Tables["CP_AUTONOMOUS"];
            tableCP_LAND_CATEGORY = (CP_LAND_CATEGORYDataTable)Tables["CP_LAND_CATEGORY"];
            tableCP_LEGAL_MODE = (CP_LEGAL_MODEDataTable)Tables["CP_LEGAL_MODE"];
            tableCP_LIST = (CP_LISTDataTable)Tables["CP_LIST"];
            tableCP_OBJECT_STATUS = (CP_OBJECT_STATUSDataTable)Tables["CP_OBJECT_STATUS"];
            tableCP_OFFICE_TYPE = (CP_OFFICE_TYPEDataTable)Tables["CP_OFFICE_TYPE"];
            tableCP_OKOF = (CP_OKOFDataTable)Tables["CP_OKOF"];
            tableCP_OKTMO = (CP_OKTMODataTable)Tables["CP_OKTMO"];
            tableCP_PROPERTY_TYPE = (CP_PROPERTY_TYPEDataTable)Tables["CP_PROPERTY_TYPE"];
            tableCP_PURPOSE_OBJECT = (CP_PURPOSE_OBJECTDataTable)Tables["CP_PURPOSE_OBJECT"];
            tableCP_REQUEST_UPD_TYPE = (CP_REQUEST_UPD_TYPEDataTable)Tables["CP_REQUEST_UPD_TYPE"];
            tableCP_SIZE_TYPE = (CP_SIZE_TYPEDataTable)Tables["CP_SIZE_TYPE"];
            tableCP_STATUS = (CP_STATUSDataTable)Tables["CP_STATUS"];
            tableCP_SUBJECT = (CP_SUBJECTDataTable)Tables["CP_SUBJECT"];
            tableCP_SUBJECT_CHANGE = (CP_SUBJECT_CHANGEDataTable)Tables["CP_SUBJECT_CHANGE"];
            tableCP_TERRITORIAL_ZONE = (CP_TERRITORIAL_ZONEDataTable)Tables["CP_TERRITORIAL_ZONE"];
            tableGR_DECISION_TYPE = (GR_DECISION_TYPEDataTable)Tables["GR_DECISION_TYPE"];
            tableIE_DOC_TABLE = (IE_DOC_TABLEDataTable)Tables["IE_DOC_TABLE"];
            tableIE_DOC_TYPE = (IE_DOC_TYPEDataTable)Tables["IE_DOC_TYPE"];
            tableIE_EVENTS_STATUS = (IE_EVENTS_STATUSDataTable)Tables["IE_EVENTS_STATUS"];
            tableIE_EVENTS_TYPE = (IE_EVENTS_TYPEDataTable)Tables["IE_EVENTS_TYPE"];
            tableIE_SUBJECT_LIST = (IE_SUBJECT_LISTDataTable)Tables["IE_SUBJECT_LIST"];
            tableLog = (LogDataTable)Tables["Log"];
            tableOR_ADDRES_TYPE = (OR_ADDRES_TYPEDataTable)Tables["OR_ADDRES_TYPE"];
            tableOR_ADRESS = (OR_ADRESSDataTable)Tables["OR_ADRESS"];
            tableOR_ATD = (OR_ATDDataTable)Tables["OR_ATD"];
            tableOR_ATD_ADDOBJ = (OR_ATD_ADDOBJDataTable)Tables["OR_ATD_ADDOBJ"];
            tableOR_ATF = (OR_ATFDataTable)Tables["OR_ATF"];
            tableOR_DOCUMENT = (OR_DOCUMENTDataTable)Tables["OR_DOCUMENT"];
            tableOR_DOCUMENT_DOC = (OR_DOCUMENT_DOCDataTable)Tables["OR_DOCUMENT_DOC"];
            tableOR_DOCUMENT_LIST = (OR_DOCUMENT_LISTDataTable)Tables["OR_DOCUMENT_LIST"];
            tableOR_DOCUMENT_LIST_UPDATE = (OR_DOCUMENT_LIST_UPDATEDataTable)Tables["OR_DOCUMENT_LIST_UPDATE"];
            tableOR_DOCUMENT_TYPE = (OR_DOCUMENT_TYPEDataTable)Tables["OR_DOCUMENT_TYPE"];
            tableOR_MESUREMENT_TYPE = (OR_MESUREMENT_TYPEDataTable)Tables["OR_MESUREMENT_TYPE"];
            tableOR_MESUREMENT_UNIT = (OR_MESUREMENT_UNITDataTable)Tables["OR_MESUREMENT_UNIT"];
            tableOR_OPERATION_LAND = (OR_OPERATION_LANDDataTable)Tables["OR_OPERATION_LAND"];
            tableOR_PROJECT = (OR_PROJECTDataTable)Tables["OR_PROJECT"];
            tableOR_REGION_CATEGORY = (OR_REGION_CATEGORYDataTable)Tables["OR_REGION_CATEGORY"];
            tableOR_STREET = (OR_STREETDataTable)Tables["OR_STREET"];
            tableOR_STREET_ADDOBJ = (OR_STREET_ADDOBJDataTable)Tables["OR_STREET_ADDOBJ"];
            tableOR_TYPE_OBJ_LIST = (OR_TYPE_OBJ_LISTDataTable)Tables["OR_TYPE_OBJ_LIST"];
            tableSettings = (SettingsDataTable)Tables["Settings"];
            relationFK_AF_PARENT_ID__ID = Relations["FK_AF_PARENT_ID__ID"];
            relationFK_AM_CADASTRE_MESUREMENT = Relations["FK_AM_CADASTRE_MESUREMENT"];
            relationFK_ASO_CP_OKOF = Relations["FK_ASO_CP_OKOF"];
            relationFK_CP_ALLOW_USE = Relations["FK_CP_ALLOW_USE"];
            relationFK_CP_ASSETS_OBJECT_CPABR_ID = Relations["FK_CP_ASSETS_OBJECT_CPABR_ID"];
            relationFK_CP_ASSETS_OBJECT_CPAPR_ID = Relations["FK_CP_ASSETS_OBJECT_CPAPR_ID"];
            relationFK_CP_ASSETS_OBJECT_CPOST_ID = Relations["FK_CP_ASSETS_OBJECT_CPOST_ID"];
            relationFK_CP_LAND_CATEGORY = Relations["FK_CP_LAND_CATEGORY"];
            relationFK_MSU_ID_SQUARE_BUILDING_MESUREMENT = Relations["FK_MSU_ID_SQUARE_BUILDING_MESUREMENT"];
            relationFK_MSU_ID_SQUARE_H = Relations["FK_MSU_ID_SQUARE_H"];
            relationFK_MsuAmount1 = Relations["FK_MsuAmount1"];
            relationFK_MsuAmount2 = Relations["FK_MsuAmount2"];
            relationFK_MsuSqrt = Relations["FK_MsuSqrt"];
            relationFK_MsuSqrtP = Relations["FK_MsuSqrtP"];
            relationFK_MsuSqrtV = Relations["FK_MsuSqrtV"];
            relationFK_Obj_SizeType = Relations["FK_Obj_SizeType"];
            relationFK_ObjAdr = Relations["FK_ObjAdr"];
            relationFK_ObjAut = Relations["FK_ObjAut"];
            relationFK_ObjStatus = Relations["FK_ObjStatus"];
            relationFK_ObjStatusRT = Relations["FK_ObjStatusRT"];
            relationFK_Property = Relations["FK_Property"];
            relationFK_PURPOSE_OBJECT = Relations["FK_PURPOSE_OBJECT"];
            relationFK_autonomous = Relations["FK_autonomous"];
            relationFK_CP_OFFICE_TYPE = Relations["FK_CP_OFFICE_TYPE"];
            relationFk_Subject_CPSBJ_FIRST_ID = Relations["Fk_Subject_CPSBJ_FIRST_ID"];
            relationFk_Subject_CPSBJ_ID_LGM = Relations["Fk_Subject_CPSBJ_ID_LGM"];
            relationFk_Subject_CPSBJ_ID_ORG = Relations["Fk_Subject_CPSBJ_ID_ORG"];
            relationFk_Subject_DocumentType = Relations["Fk_Subject_DocumentType"];
            relationFk_SubjectAdress = Relations["Fk_SubjectAdress"];
            relationFk_SubjectLegal_Mode = Relations["Fk_SubjectLegal_Mode"];
            relationFK_autonomous1 = Relations["FK_autonomous1"];
            relationFK_CP_OFFICE_TYPE1 = Relations["FK_CP_OFFICE_TYPE1"];
            relationFK_CPSBJ_ID = Relations["FK_CPSBJ_ID"];
            relationFK_ORDOC_ID_02 = Relations["FK_ORDOC_ID_02"];
            relationFk_Subject_DocumentType1 = Relations["Fk_Subject_DocumentType1"];
            relationFk_Subject_ORG_VLASTI_03 = Relations["Fk_Subject_ORG_VLASTI_03"];
            relationFk_SubjectAdress1 = Relations["Fk_SubjectAdress1"];
            relationFk_SubjectLegal_Mode1 = Relations["Fk_SubjectLegal_Mode1"];
            relationFk_SubjectORG_VLASTI_01 = Relations["Fk_SubjectORG_VLASTI_01"];
            relationFk_SubjectORG_VLASTI_02 = Relations["Fk_SubjectORG_VLASTI_02"];
            relationFK_IE_DOC_TYPE_01 = Relations["FK_IE_DOC_TYPE_01"];
            relationFK_IE_SUBJECT_LIST_CPSBJ_ID = Relations["FK_IE_SUBJECT_LIST_CPSBJ_ID"];
            relationFK_AdrType = Relations["FK_AdrType"];
            relationFK_AF_ADDOBJ = Relations["FK_AF_ADDOBJ"];
            relationFK_ATD = Relations["FK_ATD"];
            relationFK_Street = Relations["FK_Street"];
            relationFK_ATF_ATD_Child = Relations["FK_ATF_ATD_Child"];
            relationFK_ATF_ATD_Parent = Relations["FK_ATF_ATD_Parent"];
            relationFK_CPOBS_ID = Relations["FK_CPOBS_ID"];
            relationFK_CPOBS_IN_ID = Relations["FK_CPOBS_IN_ID"];
            relationFK_CPOKT_ID = Relations["FK_CPOKT_ID"];
            relationFK_CPSBJ_ID_ORG = Relations["FK_CPSBJ_ID_ORG"];
            relationFK_CPSBJ_ID_PRED = Relations["FK_CPSBJ_ID_PRED"];
            relationFK_CPSBJ_ID_THIRD = Relations["FK_CPSBJ_ID_THIRD"];
            relationFK_DocType = Relations["FK_DocType"];
            relationFK_GRDIT_ID = Relations["FK_GRDIT_ID"];
            relationFK_OR_DOCUMENT_CPRUT_ID = Relations["FK_OR_DOCUMENT_CPRUT_ID"];
            relationFK_CPASO_ID = Relations["FK_CPASO_ID"];
            relationFK_OR_DOCUMENT_DOC_ORDOL_ID = Relations["FK_OR_DOCUMENT_DOC_ORDOL_ID"];
            relationFK_ORDOC_ID = Relations["FK_ORDOC_ID"];
            relationFK_ORDTP_ID = Relations["FK_ORDTP_ID"];
            relationFK_DOL_CP_OKOF = Relations["FK_DOL_CP_OKOF"];
            relationFK_OR_DOC_AM_CADASTRE_ME = Relations["FK_OR_DOC_AM_CADASTRE_ME"];
            relationFK_OR_DOC_CP_ALLOW_USE = Relations["FK_OR_DOC_CP_ALLOW_USE"];
            relationFK_OR_DOC_CP_LAND_CATEGORY = Relations["FK_OR_DOC_CP_LAND_CATEGORY"];
            relationFK_OR_DOC_CPASO_ID = Relations["FK_OR_DOC_CPASO_ID"];
            relationFK_OR_DOC_LIST_OR_TOL = Relations["FK_OR_DOC_LIST_OR_TOL"];
            relationFK_OR_DOC_MSU_ID_SQUARE_BUILDING_MESUREMENT = Relations["FK_OR_DOC_MSU_ID_SQUARE_BUILDING_MESUREMENT"];
            relationFK_OR_DOC_MSU_ID_SQUARE_H = Relations["FK_OR_DOC_MSU_ID_SQUARE_H"];
            relationFK_OR_DOC_MsuAmount1 = Relations["FK_OR_DOC_MsuAmount1"];
            relationFK_OR_DOC_MsuAmount2 = Relations["FK_OR_DOC_MsuAmount2"];
            relationFK_OR_DOC_MsuSqrt = Relations["FK_OR_DOC_MsuSqrt"];
            relationFK_OR_DOC_MsuSqrtP = Relations["FK_OR_DOC_MsuSqrtP"];
            relationFK_OR_DOC_MsuSqrtV = Relations["FK_OR_DOC_MsuSqrtV"];
            relationFK_OR_DOC_Obj_SizeType = Relations["FK_OR_DOC_Obj_SizeType"];
            relationFK_OR_DOC_ObjAdr = Relations["FK_OR_DOC_ObjAdr"];
            relationFK_OR_DOC_ObjAut = Relations["FK_OR_DOC_ObjAut"];
            relationFK_OR_DOC_ObjStatus = Relations["FK_OR_DOC_ObjStatus"];
            relationFK_OR_DOC_ObjStatusRT = Relations["FK_OR_DOC_ObjStatusRT"];
            relationFK_OR_DOC_ORDOC_ID = Relations["FK_OR_DOC_ORDOC_ID"];
            relationFK_OR_DOC_Property = Relations["FK_OR_DOC_Property"];
            relationFK_OR_DOC_PURPOSE_OB = Relations["FK_OR_DOC_PURPOSE_OB"];
            relationFK_OR_DOCUMENT_LIST_CPABR_ID = Relations["FK_OR_DOCUMENT_LIST_CPABR_ID"];
            relationFK_OR_DOCUMENT_LIST_CPAPR_ID = Relations["FK_OR_DOCUMENT_LIST_CPAPR_ID"];
            relationFK_OR_DOCUMENT_LIST_UPDATE_ORDOL_ID = Relations["FK_OR_DOCUMENT_LIST_UPDATE_ORDOL_ID"];
            relationFK_OR_DOCU_TY_CPOBS_ID = Relations["FK_OR_DOCU_TY_CPOBS_ID"];
            relationFK_OR_DOCU_TY_CPOBS_IN_ID = Relations["FK_OR_DOCU_TY_CPOBS_IN_ID"];
            relationFK_OR_DOCUMENT_TYPE_CPRUT_ID = Relations["FK_OR_DOCUMENT_TYPE_CPRUT_ID"];
            relationFK_OR_MESUREMENT_UNIT_ORMST_ID = Relations["FK_OR_MESUREMENT_UNIT_ORMST_ID"];
            relationFK_STR_ADT = Relations["FK_STR_ADT"];
        }

        private void InitExpressions()
        {
            tableCP_ASSETS_OBJECT.Columns["CPPRT_NAME"].Expression = "Parent(FK_Property).CPPRT_NAME";
            tableCP_ASSETS_OBJECT.Columns["CPAUT_CODE"].Expression = "Parent(FK_ObjAut).CPAUT_CODE";
            tableCP_ASSETS_OBJECT.Columns["FULL_ADRESS"].Expression = "Parent(FK_ObjAdr).ADR_FULL_ADRESS";
            tableCP_ASSETS_OBJECT.Columns["ORMSU_CODE"].Expression = "Parent(FK_MsuSqrt).ORMSU_CODE";
            tableCP_ASSETS_OBJECT.Columns["CODE_1"].Expression = "Parent(FK_MsuAmount1).ORMSU_CODE";
            tableCP_ASSETS_OBJECT.Columns["CODE_2"].Expression = "Parent(FK_MsuAmount2).ORMSU_CODE";
            tableCP_ASSETS_OBJECT.Columns["CPOBS_NAME"].Expression = "Parent(FK_ObjStatus).CPOBS_NAME";
            tableCP_ASSETS_OBJECT.Columns["CPOST_NAME"].Expression = "Parent(FK_CP_ASSETS_OBJECT_CPOST_ID).CPOST_NAME";
            tableOR_DOCUMENT.Columns["ORDTP_NAME"].Expression = "Parent(FK_DocType).ORDTP_NAME";
            tableOR_DOCUMENT.Columns["GRDIT_NAMEE"].Expression = "Parent(FK_GRDIT_ID).GRDIT_NAME";
            tableOR_DOCUMENT.Columns["CPRUT_NAME"].Expression = "Parent(FK_OR_DOCUMENT_CPRUT_ID).CPRUT_NAME";
            tableOR_DOCUMENT.Columns["CPSBJ_FULL_NAME_PRE"].Expression = "Parent(FK_CPSBJ_ID_PRED).CPSBJ_FULL_NAME";
            tableOR_DOCUMENT.Columns["CPOBS_IN_NAME"].Expression = "Parent(FK_CPOBS_IN_ID).CPOBS_NAME";
            tableOR_DOCUMENT.Columns["CPSBJ_FULL_NAME_ORG"].Expression = "Parent(FK_CPSBJ_ID_ORG).CPSBJ_FULL_NAME";
            tableOR_DOCUMENT.Columns["CPSBJ_FULL_NAME_THIRD"].Expression = "Parent(FK_CPSBJ_ID_THIRD).CPSBJ_FULL_NAME";
            tableOR_DOCUMENT_LIST.Columns["CPPRT_NAME"].Expression = "Parent(FK_OR_DOC_Property).CPPRT_NAME";
            tableOR_DOCUMENT_LIST.Columns["CPAUT_NAME"].Expression = "Parent(FK_OR_DOC_ObjAut).CPAUT_NAME";
            tableOR_DOCUMENT_LIST.Columns["CPABR_NAME"].Expression = "Parent(FK_OR_DOCUMENT_LIST_CPABR_ID).CPABR_NAME";
            tableOR_DOCUMENT_LIST.Columns["CPAPR_NAME"].Expression = "Parent(FK_OR_DOCUMENT_LIST_CPAPR_ID).CPAPR_NAME";
            tableOR_DOCUMENT_LIST.Columns["FULL_ADRESS"].Expression = "Parent(FK_OR_DOC_ObjAdr).ADR_FULL_ADRESS";
            tableOR_DOCUMENT_LIST.Columns["MSUCODE_SQUARE"].Expression = "Parent(FK_OR_DOC_MsuSqrt).ORMSU_CODE";
            tableOR_DOCUMENT_LIST.Columns["MSUCODE_AMOUNT_1"].Expression = "Parent(FK_OR_DOC_MsuAmount1).ORMSU_CODE";
            tableOR_DOCUMENT_LIST.Columns["MSUCODE_AMOUNT_2"].Expression = "Parent(FK_OR_DOC_MsuAmount2).ORMSU_CODE";
            tableOR_DOCUMENT_LIST.Columns["CPOBS_NAME"].Expression = "Parent(FK_OR_DOC_ObjStatus).CPOBS_NAME";
            tableOR_DOCUMENT_LIST.Columns["CPOKF_NAME"].Expression = "Parent(FK_DOL_CP_OKOF).CPOKF_NAME";
            tableCP_OKOF.Columns["CODE_NAME"].Expression = "ISNULL(CPOKF_CODE, '') + ' ' + ISNULL(CPOKF_NAME, '')";
        }

        // Creates the columns of a table from "NAME:type ..." (i int, s string, d DateTime, m decimal,
        // g Guid); a one-column integer key counts down from -1 until the database gives the row its key.
        private static void InitTable(DataTable table, string name, string key, string columns)
        {
            table.TableName = name;
            foreach (string item in columns.Split(' '))
            {
                string[] part = item.Split(':');
                DataColumn column = table.Columns.Add(part[0], ColumnType(part[1][0]));
                if (part[0] == "LOGICAL_DELETE") column.DefaultValue = 0;
            }
            DataColumn keyColumn = table.Columns[key];
            table.PrimaryKey = new[] { keyColumn };
            if (keyColumn.DataType == typeof(int))
            {
                keyColumn.AutoIncrement = true;
                keyColumn.AutoIncrementSeed = -1;
                keyColumn.AutoIncrementStep = -1;
            }
        }

        private static System.Type ColumnType(char code)
        {
            switch (code)
            {
                case 'i': return typeof(int);
                case 'd': return typeof(System.DateTime);
                case 'm': return typeof(decimal);
                case 'g': return typeof(System.Guid);
                default: return typeof(string);
            }
        }

        private static T Get<T>(DataRow row, DataColumn column)
        {
            try
            {
                return (T)row[column];
            }
            catch (System.InvalidCastException e)
            {
                throw new StrongTypingException("Значение для столбца '" + column.ColumnName + "' в таблице '" + row.Table.TableName
                    + "' равно DBNull.", e);
            }
        }

        public partial class AF_ADDOBJDataTable : TypedTableBase<AF_ADDOBJRow>
        {
            public AF_ADDOBJDataTable()
            {
                InitTable(this, "AF_ADDOBJ", "ID", "ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i AF_PARENT_ID:i ACTSTATUS:i AOGUID:g AF_PATH:s SHORTNAME:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new AF_ADDOBJDataTable(); }
            protected override System.Type GetRowType() { return typeof(AF_ADDOBJRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new AF_ADDOBJRow(builder); }
            public DataColumn IDColumn { get { return Columns["ID"]; } }
            public DataColumn AF_PARENT_IDColumn { get { return Columns["AF_PARENT_ID"]; } }
            public DataColumn ACTSTATUSColumn { get { return Columns["ACTSTATUS"]; } }
            public DataColumn AOGUIDColumn { get { return Columns["AOGUID"]; } }
            public DataColumn AF_PATHColumn { get { return Columns["AF_PATH"]; } }
            public DataColumn SHORTNAMEColumn { get { return Columns["SHORTNAME"]; } }
            public DataColumn IE_GUIDColumn { get { return Columns["IE_GUID"]; } }
            public AF_ADDOBJRow NewAF_ADDOBJRow() { return (AF_ADDOBJRow)NewRow(); }
            public void AddAF_ADDOBJRow(AF_ADDOBJRow row) { Rows.Add(row); }
        }

        public partial class AF_ADDOBJRow : DataRow
        {
            private AF_ADDOBJDataTable tableAF_ADDOBJ;

            internal AF_ADDOBJRow(DataRowBuilder rb) : base(rb) { tableAF_ADDOBJ = (AF_ADDOBJDataTable)Table; }
            public int ID { get { return Get<int>(this, tableAF_ADDOBJ.IDColumn); } set { this[tableAF_ADDOBJ.IDColumn] = value; } }
            public int ACTSTATUS { get { return Get<int>(this, tableAF_ADDOBJ.ACTSTATUSColumn); } set { this[tableAF_ADDOBJ.ACTSTATUSColumn] = value; } }
            public bool IsACTSTATUSNull() { return IsNull(tableAF_ADDOBJ.ACTSTATUSColumn); }
            public System.Guid AOGUID { get { return Get<System.Guid>(this, tableAF_ADDOBJ.AOGUIDColumn); } set { this[tableAF_ADDOBJ.AOGUIDColumn] = value; } }
            public bool IsAOGUIDNull() { return IsNull(tableAF_ADDOBJ.AOGUIDColumn); }
            public string AF_PATH { get { return Get<string>(this, tableAF_ADDOBJ.AF_PATHColumn); } set { this[tableAF_ADDOBJ.AF_PATHColumn] = value; } }
            public System.Guid IE_GUID { get { return Get<System.Guid>(this, tableAF_ADDOBJ.IE_GUIDColumn); } set { this[tableAF_ADDOBJ.IE_GUIDColumn] = value; } }
            public OR_ADRESSRow[] GetOR_ADRESSRows() { return (OR_ADRESSRow[])GetChildRows(Table.ChildRelations["FK_AF_ADDOBJ"]); }
        }

        public partial class CP_ALLOW_USEDataTable : TypedTableBase<CP_ALLOW_USERow>
        {
            public CP_ALLOW_USEDataTable()
            {
                InitTable(this, "CP_ALLOW_USE", "CPALU_ID", "CPALU_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i dev_code:s CPALU_NAME:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new CP_ALLOW_USEDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_ALLOW_USERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_ALLOW_USERow(builder); }
            public DataColumn CPALU_IDColumn { get { return Columns["CPALU_ID"]; } }
            public DataColumn CPALU_NAMEColumn { get { return Columns["CPALU_NAME"]; } }
            public CP_ALLOW_USERow NewCP_ALLOW_USERow() { return (CP_ALLOW_USERow)NewRow(); }
            public void AddCP_ALLOW_USERow(CP_ALLOW_USERow row) { Rows.Add(row); }
        }

        public partial class CP_ALLOW_USERow : DataRow
        {
            private CP_ALLOW_USEDataTable tableCP_ALLOW_USE;

            internal CP_ALLOW_USERow(DataRowBuilder rb) : base(rb) { tableCP_ALLOW_USE = (CP_ALLOW_USEDataTable)Table; }
        }

        public partial class CP_ASSETS_OBJECTDataTable : TypedTableBase<CP_ASSETS_OBJECTRow>
        {
            public CP_ASSETS_OBJECTDataTable()
            {
                InitTable(this, "CP_ASSETS_OBJECT", "CPASO_ID", "CPASO_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i CPOST_ID:i CPABR_ID:i CPAPR_ID:i EXPORT_DATE:d CPASO_CADASTRE_AMOUNT:m CPINF_IMPOSITION_ID:i CPINF_SURVEYING_ID:i ORMSU_AM_CADASTRE_ID:i CPASO_MONUMENT_FLAG:i CPASO_GO_FLAG:i CPASO_NAME:s CPASO_NOTE:s CPASO_USAGES:s CPASC_SUB:s CPASO_PASS_SUB:s CPACA_CAD_SUB:s CPASO_AVTO:s CPASO_SQUARE:m CPCST_AMOUNT_1:m CPCST_AMOUNT_2:m CPOEF_VALUE_IZ:m CPOEF_VALUE_PR:m CPOEF_VALUE_OB:m CPASO_SQUARE_P:m CPASO_SQUARE_V:m CPASO_PART:m CPASO_SQUARE_BUILDING:m CPASO_TAX_AMOUNT:m CPASO_SQUARE_H:m CPOKF_ID:i CPASO_USE_PERIOD:i CPASO_HOUSING_STOCK:i CPASO_INTENDED_USE:i CPALU_ID:i CPLCA_ID:i ORMSU_ID_SQUARE_BUILDING:i ORMSU_ID_SQUARE_H:i ORMSU_ID_AMOUNT_1:i ORMSU_ID_AMOUNT_2:i ORMSU_ID_SQUARE:i ORMSU_ID_SQUARE_P:i ORMSU_ID_SQUARE_V:i CPSIT_ID:i ORADR_ADRESS_ID:i CPAUT_ID:i CPOBS_ID:i CPOBS_RT_ID:i CPPRT_ID:i CPPUO_ID:i CPASC_FILE_NAME:s CPASC_RT_FILE_NAME:s CPASO_FILE_NAME:s CPPRT_NAME:s CPAUT_CODE:s CPASO_GOS_NUM:s CPASO_VIN:s FULL_ADRESS:s ORMSU_CODE:s CPCST_DATE_AMOUNT_1:d CODE_1:s CPCST_DATE_AMOUNT_2:d CODE_2:s CPASO_START_DATE:s CPASO_INVENTORY_NUMBER:s CPACA_CAD_DATE:d CPACA_CAD_NUM:s CPASO_CADASTRE_CODE:s CPASO_PASS_DATE:d CPASO_PASS_NUM:s CPOBS_NAME:s CPASC_DATE:d CPASC_SERIES:s CPASC_CODE:s CPASC_RT_DATE:d CPASC_RT_SERIES:s CPASC_RT_CODE:s OST_AMOUNT_CALC:m IE_GUID:g CPOEF_VALUE_ET:i CPOEF_VALUE_M:s CPOEF_VALUE_F:s CPASO_KOLVO:i CPOST_NAME:s CPINF_ID:i CPOEF_VALUE_N:s CPOEF_VALUE_K:i CPINF_CAD_ID:i CPINF_PASS_ID:i CPINF_SV_ID:i CPINF_RT_ID:i CPASC_RT_SUB:s CPASO_PARENT_CADASTRE_CODE:s CPASO_PART_OTHER:s CPASO_SURVEYING_DATE:d CPSBJ_SURVEYING:s");
            }

            protected override DataTable CreateInstance() { return new CP_ASSETS_OBJECTDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_ASSETS_OBJECTRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_ASSETS_OBJECTRow(builder); }
            public DataColumn CPASO_IDColumn { get { return Columns["CPASO_ID"]; } }
            public DataColumn CPOST_IDColumn { get { return Columns["CPOST_ID"]; } }
            public DataColumn CPABR_IDColumn { get { return Columns["CPABR_ID"]; } }
            public DataColumn CPAPR_IDColumn { get { return Columns["CPAPR_ID"]; } }
            public DataColumn CPASO_CADASTRE_AMOUNTColumn { get { return Columns["CPASO_CADASTRE_AMOUNT"]; } }
            public DataColumn CPINF_IMPOSITION_IDColumn { get { return Columns["CPINF_IMPOSITION_ID"]; } }
            public DataColumn CPINF_SURVEYING_IDColumn { get { return Columns["CPINF_SURVEYING_ID"]; } }
            public DataColumn ORMSU_AM_CADASTRE_IDColumn { get { return Columns["ORMSU_AM_CADASTRE_ID"]; } }
            public DataColumn CPASO_MONUMENT_FLAGColumn { get { return Columns["CPASO_MONUMENT_FLAG"]; } }
            public DataColumn CPASO_GO_FLAGColumn { get { return Columns["CPASO_GO_FLAG"]; } }
            public DataColumn CPASO_NAMEColumn { get { return Columns["CPASO_NAME"]; } }
            public DataColumn CPASO_NOTEColumn { get { return Columns["CPASO_NOTE"]; } }
            public DataColumn CPASO_USAGESColumn { get { return Columns["CPASO_USAGES"]; } }
            public DataColumn CPASC_SUBColumn { get { return Columns["CPASC_SUB"]; } }
            public DataColumn CPASO_PASS_SUBColumn { get { return Columns["CPASO_PASS_SUB"]; } }
            public DataColumn CPACA_CAD_SUBColumn { get { return Columns["CPACA_CAD_SUB"]; } }
            public DataColumn CPASO_AVTOColumn { get { return Columns["CPASO_AVTO"]; } }
            public DataColumn CPASO_SQUAREColumn { get { return Columns["CPASO_SQUARE"]; } }
            public DataColumn CPCST_AMOUNT_1Column { get { return Columns["CPCST_AMOUNT_1"]; } }
            public DataColumn CPCST_AMOUNT_2Column { get { return Columns["CPCST_AMOUNT_2"]; } }
            public DataColumn CPOEF_VALUE_IZColumn { get { return Columns["CPOEF_VALUE_IZ"]; } }
            public DataColumn CPOEF_VALUE_PRColumn { get { return Columns["CPOEF_VALUE_PR"]; } }
            public DataColumn CPOEF_VALUE_OBColumn { get { return Columns["CPOEF_VALUE_OB"]; } }
            public DataColumn CPASO_SQUARE_PColumn { get { return Columns["CPASO_SQUARE_P"]; } }
            public DataColumn CPASO_SQUARE_VColumn { get { return Columns["CPASO_SQUARE_V"]; } }
            public DataColumn CPASO_PARTColumn { get { return Columns["CPASO_PART"]; } }
            public DataColumn CPASO_SQUARE_BUILDINGColumn { get { return Columns["CPASO_SQUARE_BUILDING"]; } }
            public DataColumn CPASO_TAX_AMOUNTColumn { get { return Columns["CPASO_TAX_AMOUNT"]; } }
            public DataColumn CPASO_SQUARE_HColumn { get { return Columns["CPASO_SQUARE_H"]; } }
            public DataColumn CPOKF_IDColumn { get { return Columns["CPOKF_ID"]; } }
            public DataColumn CPASO_USE_PERIODColumn { get { return Columns["CPASO_USE_PERIOD"]; } }
            public DataColumn CPASO_HOUSING_STOCKColumn { get { return Columns["CPASO_HOUSING_STOCK"]; } }
            public DataColumn CPASO_INTENDED_USEColumn { get { return Columns["CPASO_INTENDED_USE"]; } }
            public DataColumn CPALU_IDColumn { get { return Columns["CPALU_ID"]; } }
            public DataColumn CPLCA_IDColumn { get { return Columns["CPLCA_ID"]; } }
            public DataColumn ORMSU_ID_SQUARE_BUILDINGColumn { get { return Columns["ORMSU_ID_SQUARE_BUILDING"]; } }
            public DataColumn ORMSU_ID_SQUARE_HColumn { get { return Columns["ORMSU_ID_SQUARE_H"]; } }
            public DataColumn ORMSU_ID_AMOUNT_1Column { get { return Columns["ORMSU_ID_AMOUNT_1"]; } }
            public DataColumn ORMSU_ID_AMOUNT_2Column { get { return Columns["ORMSU_ID_AMOUNT_2"]; } }
            public DataColumn ORMSU_ID_SQUAREColumn { get { return Columns["ORMSU_ID_SQUARE"]; } }
            public DataColumn ORMSU_ID_SQUARE_PColumn { get { return Columns["ORMSU_ID_SQUARE_P"]; } }
            public DataColumn ORMSU_ID_SQUARE_VColumn { get { return Columns["ORMSU_ID_SQUARE_V"]; } }
            public DataColumn CPSIT_IDColumn { get { return Columns["CPSIT_ID"]; } }
            public DataColumn ORADR_ADRESS_IDColumn { get { return Columns["ORADR_ADRESS_ID"]; } }
            public DataColumn CPAUT_IDColumn { get { return Columns["CPAUT_ID"]; } }
            public DataColumn CPOBS_IDColumn { get { return Columns["CPOBS_ID"]; } }
            public DataColumn CPOBS_RT_IDColumn { get { return Columns["CPOBS_RT_ID"]; } }
            public DataColumn CPPRT_IDColumn { get { return Columns["CPPRT_ID"]; } }
            public DataColumn CPPUO_IDColumn { get { return Columns["CPPUO_ID"]; } }
            public DataColumn CPASC_FILE_NAMEColumn { get { return Columns["CPASC_FILE_NAME"]; } }
            public DataColumn CPASC_RT_FILE_NAMEColumn { get { return Columns["CPASC_RT_FILE_NAME"]; } }
            public DataColumn CPASO_FILE_NAMEColumn { get { return Columns["CPASO_FILE_NAME"]; } }
            public DataColumn CPPRT_NAMEColumn { get { return Columns["CPPRT_NAME"]; } }
            public DataColumn CPAUT_CODEColumn { get { return Columns["CPAUT_CODE"]; } }
            public DataColumn CPASO_GOS_NUMColumn { get { return Columns["CPASO_GOS_NUM"]; } }
            public DataColumn CPASO_VINColumn { get { return Columns["CPASO_VIN"]; } }
            public DataColumn FULL_ADRESSColumn { get { return Columns["FULL_ADRESS"]; } }
            public DataColumn ORMSU_CODEColumn { get { return Columns["ORMSU_CODE"]; } }
            public DataColumn CPCST_DATE_AMOUNT_1Column { get { return Columns["CPCST_DATE_AMOUNT_1"]; } }
            public DataColumn CODE_1Column { get { return Columns["CODE_1"]; } }
            public DataColumn CPCST_DATE_AMOUNT_2Column { get { return Columns["CPCST_DATE_AMOUNT_2"]; } }
            public DataColumn CODE_2Column { get { return Columns["CODE_2"]; } }
            public DataColumn CPASO_START_DATEColumn { get { return Columns["CPASO_START_DATE"]; } }
            public DataColumn CPASO_INVENTORY_NUMBERColumn { get { return Columns["CPASO_INVENTORY_NUMBER"]; } }
            public DataColumn CPACA_CAD_DATEColumn { get { return Columns["CPACA_CAD_DATE"]; } }
            public DataColumn CPACA_CAD_NUMColumn { get { return Columns["CPACA_CAD_NUM"]; } }
            public DataColumn CPASO_CADASTRE_CODEColumn { get { return Columns["CPASO_CADASTRE_CODE"]; } }
            public DataColumn CPASO_PASS_DATEColumn { get { return Columns["CPASO_PASS_DATE"]; } }
            public DataColumn CPASO_PASS_NUMColumn { get { return Columns["CPASO_PASS_NUM"]; } }
            public DataColumn CPOBS_NAMEColumn { get { return Columns["CPOBS_NAME"]; } }
            public DataColumn CPASC_DATEColumn { get { return Columns["CPASC_DATE"]; } }
            public DataColumn CPASC_SERIESColumn { get { return Columns["CPASC_SERIES"]; } }
            public DataColumn CPASC_CODEColumn { get { return Columns["CPASC_CODE"]; } }
            public DataColumn CPASC_RT_DATEColumn { get { return Columns["CPASC_RT_DATE"]; } }
            public DataColumn CPASC_RT_SERIESColumn { get { return Columns["CPASC_RT_SERIES"]; } }
            public DataColumn CPASC_RT_CODEColumn { get { return Columns["CPASC_RT_CODE"]; } }
            public DataColumn OST_AMOUNT_CALCColumn { get { return Columns["OST_AMOUNT_CALC"]; } }
            public DataColumn IE_GUIDColumn { get { return Columns["IE_GUID"]; } }
            public DataColumn CPOEF_VALUE_ETColumn { get { return Columns["CPOEF_VALUE_ET"]; } }
            public DataColumn CPOEF_VALUE_MColumn { get { return Columns["CPOEF_VALUE_M"]; } }
            public DataColumn CPOEF_VALUE_FColumn { get { return Columns["CPOEF_VALUE_F"]; } }
            public DataColumn CPASO_KOLVOColumn { get { return Columns["CPASO_KOLVO"]; } }
            public DataColumn CPOST_NAMEColumn { get { return Columns["CPOST_NAME"]; } }
            public DataColumn CPINF_IDColumn { get { return Columns["CPINF_ID"]; } }
            public DataColumn CPOEF_VALUE_NColumn { get { return Columns["CPOEF_VALUE_N"]; } }
            public DataColumn CPOEF_VALUE_KColumn { get { return Columns["CPOEF_VALUE_K"]; } }
            public DataColumn CPINF_CAD_IDColumn { get { return Columns["CPINF_CAD_ID"]; } }
            public DataColumn CPINF_PASS_IDColumn { get { return Columns["CPINF_PASS_ID"]; } }
            public DataColumn CPINF_SV_IDColumn { get { return Columns["CPINF_SV_ID"]; } }
            public DataColumn CPINF_RT_IDColumn { get { return Columns["CPINF_RT_ID"]; } }
            public DataColumn CPASC_RT_SUBColumn { get { return Columns["CPASC_RT_SUB"]; } }
            public DataColumn CPASO_PARENT_CADASTRE_CODEColumn { get { return Columns["CPASO_PARENT_CADASTRE_CODE"]; } }
            public DataColumn CPASO_PART_OTHERColumn { get { return Columns["CPASO_PART_OTHER"]; } }
            public DataColumn CPASO_SURVEYING_DATEColumn { get { return Columns["CPASO_SURVEYING_DATE"]; } }
            public DataColumn CPSBJ_SURVEYINGColumn { get { return Columns["CPSBJ_SURVEYING"]; } }
            public CP_ASSETS_OBJECTRow NewCP_ASSETS_OBJECTRow() { return (CP_ASSETS_OBJECTRow)NewRow(); }
            public void AddCP_ASSETS_OBJECTRow(CP_ASSETS_OBJECTRow row) { Rows.Add(row); }
            public CP_ASSETS_OBJECTRow FindByCPASO_ID(int CPASO_ID) { return (CP_ASSETS_OBJECTRow)Rows.Find(new object[] { CPASO_ID }); }
        }

        public partial class CP_ASSETS_OBJECTRow : DataRow
        {
            private CP_ASSETS_OBJECTDataTable tableCP_ASSETS_OBJECT;

            internal CP_ASSETS_OBJECTRow(DataRowBuilder rb) : base(rb) { tableCP_ASSETS_OBJECT = (CP_ASSETS_OBJECTDataTable)Table; }
            public int CPASO_ID { get { return Get<int>(this, tableCP_ASSETS_OBJECT.CPASO_IDColumn); } set { this[tableCP_ASSETS_OBJECT.CPASO_IDColumn] = value; } }
            public string CPASO_NAME { get { return Get<string>(this, tableCP_ASSETS_OBJECT.CPASO_NAMEColumn); } set { this[tableCP_ASSETS_OBJECT.CPASO_NAMEColumn] = value; } }
            public bool IsCPASO_NAMENull() { return IsNull(tableCP_ASSETS_OBJECT.CPASO_NAMEColumn); }
            public bool IsCPASO_SQUARENull() { return IsNull(tableCP_ASSETS_OBJECT.CPASO_SQUAREColumn); }
            public decimal CPCST_AMOUNT_1 { get { return Get<decimal>(this, tableCP_ASSETS_OBJECT.CPCST_AMOUNT_1Column); } set { this[tableCP_ASSETS_OBJECT.CPCST_AMOUNT_1Column] = value; } }
            public bool IsCPCST_AMOUNT_1Null() { return IsNull(tableCP_ASSETS_OBJECT.CPCST_AMOUNT_1Column); }
            public decimal CPCST_AMOUNT_2 { get { return Get<decimal>(this, tableCP_ASSETS_OBJECT.CPCST_AMOUNT_2Column); } set { this[tableCP_ASSETS_OBJECT.CPCST_AMOUNT_2Column] = value; } }
            public bool IsCPCST_AMOUNT_2Null() { return IsNull(tableCP_ASSETS_OBJECT.CPCST_AMOUNT_2Column); }
            public bool IsCPASO_SQUARE_PNull() { return IsNull(tableCP_ASSETS_OBJECT.CPASO_SQUARE_PColumn); }
            public bool IsCPASO_SQUARE_VNull() { return IsNull(tableCP_ASSETS_OBJECT.CPASO_SQUARE_VColumn); }
            public bool IsCPASO_SQUARE_HNull() { return IsNull(tableCP_ASSETS_OBJECT.CPASO_SQUARE_HColumn); }
            public bool IsORMSU_ID_SQUARE_HNull() { return IsNull(tableCP_ASSETS_OBJECT.ORMSU_ID_SQUARE_HColumn); }
            public int ORMSU_ID_AMOUNT_1 { get { return Get<int>(this, tableCP_ASSETS_OBJECT.ORMSU_ID_AMOUNT_1Column); } set { this[tableCP_ASSETS_OBJECT.ORMSU_ID_AMOUNT_1Column] = value; } }
            public bool IsORMSU_ID_AMOUNT_1Null() { return IsNull(tableCP_ASSETS_OBJECT.ORMSU_ID_AMOUNT_1Column); }
            public int ORMSU_ID_AMOUNT_2 { get { return Get<int>(this, tableCP_ASSETS_OBJECT.ORMSU_ID_AMOUNT_2Column); } set { this[tableCP_ASSETS_OBJECT.ORMSU_ID_AMOUNT_2Column] = value; } }
            public bool IsORMSU_ID_AMOUNT_2Null() { return IsNull(tableCP_ASSETS_OBJECT.ORMSU_ID_AMOUNT_2Column); }
            public bool IsORMSU_ID_SQUARENull() { return IsNull(tableCP_ASSETS_OBJECT.ORMSU_ID_SQUAREColumn); }
            public bool IsORMSU_ID_SQUARE_PNull() { return IsNull(tableCP_ASSETS_OBJECT.ORMSU_ID_SQUARE_PColumn); }
            public bool IsORMSU_ID_SQUARE_VNull() { return IsNull(tableCP_ASSETS_OBJECT.ORMSU_ID_SQUARE_VColumn); }
            public bool IsCPPRT_IDNull() { return IsNull(tableCP_ASSETS_OBJECT.CPPRT_IDColumn); }
            public string CPASC_FILE_NAME { get { return Get<string>(this, tableCP_ASSETS_OBJECT.CPASC_FILE_NAMEColumn); } set { this[tableCP_ASSETS_OBJECT.CPASC_FILE_NAMEColumn] = value; } }
            public bool IsCPASC_FILE_NAMENull() { return IsNull(tableCP_ASSETS_OBJECT.CPASC_FILE_NAMEColumn); }
            public void SetCPASC_FILE_NAMENull() { this[tableCP_ASSETS_OBJECT.CPASC_FILE_NAMEColumn] = System.Convert.DBNull; }
            public string CPASC_RT_FILE_NAME { get { return Get<string>(this, tableCP_ASSETS_OBJECT.CPASC_RT_FILE_NAMEColumn); } set { this[tableCP_ASSETS_OBJECT.CPASC_RT_FILE_NAMEColumn] = value; } }
            public bool IsCPASC_RT_FILE_NAMENull() { return IsNull(tableCP_ASSETS_OBJECT.CPASC_RT_FILE_NAMEColumn); }
            public void SetCPASC_RT_FILE_NAMENull() { this[tableCP_ASSETS_OBJECT.CPASC_RT_FILE_NAMEColumn] = System.Convert.DBNull; }
            public string CPASO_FILE_NAME { get { return Get<string>(this, tableCP_ASSETS_OBJECT.CPASO_FILE_NAMEColumn); } set { this[tableCP_ASSETS_OBJECT.CPASO_FILE_NAMEColumn] = value; } }
            public bool IsCPASO_FILE_NAMENull() { return IsNull(tableCP_ASSETS_OBJECT.CPASO_FILE_NAMEColumn); }
            public void SetCPASO_FILE_NAMENull() { this[tableCP_ASSETS_OBJECT.CPASO_FILE_NAMEColumn] = System.Convert.DBNull; }
            public System.DateTime CPCST_DATE_AMOUNT_1 { get { return Get<System.DateTime>(this, tableCP_ASSETS_OBJECT.CPCST_DATE_AMOUNT_1Column); } set { this[tableCP_ASSETS_OBJECT.CPCST_DATE_AMOUNT_1Column] = value; } }
            public bool IsCPCST_DATE_AMOUNT_1Null() { return IsNull(tableCP_ASSETS_OBJECT.CPCST_DATE_AMOUNT_1Column); }
            public System.DateTime CPCST_DATE_AMOUNT_2 { get { return Get<System.DateTime>(this, tableCP_ASSETS_OBJECT.CPCST_DATE_AMOUNT_2Column); } set { this[tableCP_ASSETS_OBJECT.CPCST_DATE_AMOUNT_2Column] = value; } }
            public bool IsCPCST_DATE_AMOUNT_2Null() { return IsNull(tableCP_ASSETS_OBJECT.CPCST_DATE_AMOUNT_2Column); }
            public string CPASO_INVENTORY_NUMBER { get { return Get<string>(this, tableCP_ASSETS_OBJECT.CPASO_INVENTORY_NUMBERColumn); } set { this[tableCP_ASSETS_OBJECT.CPASO_INVENTORY_NUMBERColumn] = value; } }
            public bool IsCPASO_INVENTORY_NUMBERNull() { return IsNull(tableCP_ASSETS_OBJECT.CPASO_INVENTORY_NUMBERColumn); }
            public string CPASO_CADASTRE_CODE { get { return Get<string>(this, tableCP_ASSETS_OBJECT.CPASO_CADASTRE_CODEColumn); } set { this[tableCP_ASSETS_OBJECT.CPASO_CADASTRE_CODEColumn] = value; } }
            public bool IsCPASO_CADASTRE_CODENull() { return IsNull(tableCP_ASSETS_OBJECT.CPASO_CADASTRE_CODEColumn); }
            public CP_OBJECT_STATUSRow CP_OBJECT_STATUSRow
            {
                get { return (CP_OBJECT_STATUSRow)GetParentRow(Table.ParentRelations["FK_CP_ASSETS_OBJECT_CPOST_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_CP_ASSETS_OBJECT_CPOST_ID"]); }
            }
            public OR_ADRESSRow OR_ADRESSRow
            {
                get { return (OR_ADRESSRow)GetParentRow(Table.ParentRelations["FK_ObjAdr"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_ObjAdr"]); }
            }
            public CP_PROPERTY_TYPERow CP_PROPERTY_TYPERow
            {
                get { return (CP_PROPERTY_TYPERow)GetParentRow(Table.ParentRelations["FK_Property"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_Property"]); }
            }
            public OR_DOCUMENT_LISTRow[] GetOR_DOCUMENT_LISTRows() { return (OR_DOCUMENT_LISTRow[])GetChildRows(Table.ChildRelations["FK_OR_DOC_CPASO_ID"]); }
        }

        public partial class CP_AUTO_BRANDDataTable : TypedTableBase<CP_AUTO_BRANDRow>
        {
            public CP_AUTO_BRANDDataTable()
            {
                InitTable(this, "CP_AUTO_BRAND", "CPABR_ID", "CPABR_ID:i CPABR_CODE:s CPABR_NAME:s LOGICAL_DELETE:i IMPORT_DATE:d MODIF_DATE:d IE_GUID:g dev_code:s");
            }

            protected override DataTable CreateInstance() { return new CP_AUTO_BRANDDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_AUTO_BRANDRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_AUTO_BRANDRow(builder); }
            public DataColumn CPABR_IDColumn { get { return Columns["CPABR_ID"]; } }
            public DataColumn CPABR_NAMEColumn { get { return Columns["CPABR_NAME"]; } }
            public DataColumn LOGICAL_DELETEColumn { get { return Columns["LOGICAL_DELETE"]; } }
            public CP_AUTO_BRANDRow NewCP_AUTO_BRANDRow() { return (CP_AUTO_BRANDRow)NewRow(); }
            public void AddCP_AUTO_BRANDRow(CP_AUTO_BRANDRow row) { Rows.Add(row); }
        }

        public partial class CP_AUTO_BRANDRow : DataRow
        {
            private CP_AUTO_BRANDDataTable tableCP_AUTO_BRAND;

            internal CP_AUTO_BRANDRow(DataRowBuilder rb) : base(rb) { tableCP_AUTO_BRAND = (CP_AUTO_BRANDDataTable)Table; }
            public int CPABR_ID { get { return Get<int>(this, tableCP_AUTO_BRAND.CPABR_IDColumn); } set { this[tableCP_AUTO_BRAND.CPABR_IDColumn] = value; } }
            public int LOGICAL_DELETE { get { return Get<int>(this, tableCP_AUTO_BRAND.LOGICAL_DELETEColumn); } set { this[tableCP_AUTO_BRAND.LOGICAL_DELETEColumn] = value; } }
        }

        public partial class CP_AUTO_PURPOSEDataTable : TypedTableBase<CP_AUTO_PURPOSERow>
        {
            public CP_AUTO_PURPOSEDataTable()
            {
                InitTable(this, "CP_AUTO_PURPOSE", "CPAPR_ID", "CPAPR_ID:i CPAPR_CODE:s CPAPR_NAME:s LOGICAL_DELETE:i IMPORT_DATE:d MODIF_DATE:d IE_GUID:g dev_code:s");
            }

            protected override DataTable CreateInstance() { return new CP_AUTO_PURPOSEDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_AUTO_PURPOSERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_AUTO_PURPOSERow(builder); }
            public DataColumn CPAPR_IDColumn { get { return Columns["CPAPR_ID"]; } }
            public DataColumn CPAPR_NAMEColumn { get { return Columns["CPAPR_NAME"]; } }
            public CP_AUTO_PURPOSERow NewCP_AUTO_PURPOSERow() { return (CP_AUTO_PURPOSERow)NewRow(); }
            public void AddCP_AUTO_PURPOSERow(CP_AUTO_PURPOSERow row) { Rows.Add(row); }
        }

        public partial class CP_AUTO_PURPOSERow : DataRow
        {
            private CP_AUTO_PURPOSEDataTable tableCP_AUTO_PURPOSE;

            internal CP_AUTO_PURPOSERow(DataRowBuilder rb) : base(rb) { tableCP_AUTO_PURPOSE = (CP_AUTO_PURPOSEDataTable)Table; }
        }

        public partial class CP_AUTONOMOUSDataTable : TypedTableBase<CP_AUTONOMOUSRow>
        {
            public CP_AUTONOMOUSDataTable()
            {
                InitTable(this, "CP_AUTONOMOUS", "CPAUT_ID", "CPAUT_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i dev_code:s CPAUT_CODE:s CPAUT_NAME:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new CP_AUTONOMOUSDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_AUTONOMOUSRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_AUTONOMOUSRow(builder); }
            public DataColumn CPAUT_IDColumn { get { return Columns["CPAUT_ID"]; } }
            public DataColumn CPAUT_CODEColumn { get { return Columns["CPAUT_CODE"]; } }
            public DataColumn CPAUT_NAMEColumn { get { return Columns["CPAUT_NAME"]; } }
            public CP_AUTONOMOUSRow NewCP_AUTONOMOUSRow() { return (CP_AUTONOMOUSRow)NewRow(); }
            public void AddCP_AUTONOMOUSRow(CP_AUTONOMOUSRow row) { Rows.Add(row); }
        }

        public partial class CP_AUTONOMOUSRow : DataRow
        {
            private CP_AUTONOMOUSDataTable tableCP_AUTONOMOUS;

            internal CP_AUTONOMOUSRow(DataRowBuilder rb) : base(rb) { tableCP_AUTONOMOUS = (CP_AUTONOMOUSDataTable)Table; }
            public int CPAUT_ID { get { return Get<int>(this, tableCP_AUTONOMOUS.CPAUT_IDColumn); } set { this[tableCP_AUTONOMOUS.CPAUT_IDColumn] = value; } }
        }

        public partial class CP_LAND_CATEGORYDataTable : TypedTableBase<CP_LAND_CATEGORYRow>
        {
            public CP_LAND_CATEGORYDataTable()
            {
                InitTable(this, "CP_LAND_CATEGORY", "CPLCA_ID", "CPLCA_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i dev_code:s CPLCA_NAME:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new CP_LAND_CATEGORYDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_LAND_CATEGORYRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_LAND_CATEGORYRow(builder); }
            public DataColumn CPLCA_IDColumn { get { return Columns["CPLCA_ID"]; } }
            public DataColumn CPLCA_NAMEColumn { get { return Columns["CPLCA_NAME"]; } }
            public CP_LAND_CATEGORYRow NewCP_LAND_CATEGORYRow() { return (CP_LAND_CATEGORYRow)NewRow(); }
            public void AddCP_LAND_CATEGORYRow(CP_LAND_CATEGORYRow row) { Rows.Add(row); }
        }

        public partial class CP_LAND_CATEGORYRow : DataRow
        {
            private CP_LAND_CATEGORYDataTable tableCP_LAND_CATEGORY;

            internal CP_LAND_CATEGORYRow(DataRowBuilder rb) : base(rb) { tableCP_LAND_CATEGORY = (CP_LAND_CATEGORYDataTable)Table; }
            public string CPLCA_NAME { get { return Get<string>(this, tableCP_LAND_CATEGORY.CPLCA_NAMEColumn); } set { this[tableCP_LAND_CATEGORY.CPLCA_NAMEColumn] = value; } }
            public bool IsCPLCA_NAMENull() { return IsNull(tableCP_LAND_CATEGORY.CPLCA_NAMEColumn); }
        }

        public partial class CP_LEGAL_MODEDataTable : TypedTableBase<CP_LEGAL_MODERow>
        {
            public CP_LEGAL_MODEDataTable()
            {
                InitTable(this, "CP_LEGAL_MODE", "CPLGM_ID", "CPLGM_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i dev_code:s CPLGM_NAME:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new CP_LEGAL_MODEDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_LEGAL_MODERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_LEGAL_MODERow(builder); }
            public DataColumn CPLGM_IDColumn { get { return Columns["CPLGM_ID"]; } }
            public DataColumn CPLGM_NAMEColumn { get { return Columns["CPLGM_NAME"]; } }
            public CP_LEGAL_MODERow NewCP_LEGAL_MODERow() { return (CP_LEGAL_MODERow)NewRow(); }
            public void AddCP_LEGAL_MODERow(CP_LEGAL_MODERow row) { Rows.Add(row); }
        }

        public partial class CP_LEGAL_MODERow : DataRow
        {
            private CP_LEGAL_MODEDataTable tableCP_LEGAL_MODE;

            internal CP_LEGAL_MODERow(DataRowBuilder rb) : base(rb) { tableCP_LEGAL_MODE = (CP_LEGAL_MODEDataTable)Table; }
        }

        public partial class CP_LISTDataTable : TypedTableBase<CP_LISTRow>
        {
            public CP_LISTDataTable()
            {
                InitTable(this, "CP_LIST", "ID", "ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new CP_LISTDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_LISTRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_LISTRow(builder); }
            public DataColumn IDColumn { get { return Columns["ID"]; } }
            public CP_LISTRow NewCP_LISTRow() { return (CP_LISTRow)NewRow(); }
            public void AddCP_LISTRow(CP_LISTRow row) { Rows.Add(row); }
        }

        public partial class CP_LISTRow : DataRow
        {
            private CP_LISTDataTable tableCP_LIST;

            internal CP_LISTRow(DataRowBuilder rb) : base(rb) { tableCP_LIST = (CP_LISTDataTable)Table; }
        }

        public partial class CP_OBJECT_STATUSDataTable : TypedTableBase<CP_OBJECT_STATUSRow>
        {
            public CP_OBJECT_STATUSDataTable()
            {
                InitTable(this, "CP_OBJECT_STATUS", "CPOST_ID", "CPOST_ID:i CPOST_CODE:s CPOST_NAME:s LOGICAL_DELETE:i IMPORT_DATE:d MODIF_DATE:d IE_GUID:g dev_code:s");
            }

            protected override DataTable CreateInstance() { return new CP_OBJECT_STATUSDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_OBJECT_STATUSRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_OBJECT_STATUSRow(builder); }
            public DataColumn CPOST_IDColumn { get { return Columns["CPOST_ID"]; } }
            public DataColumn dev_codeColumn { get { return Columns["dev_code"]; } }
            public CP_OBJECT_STATUSRow NewCP_OBJECT_STATUSRow() { return (CP_OBJECT_STATUSRow)NewRow(); }
            public void AddCP_OBJECT_STATUSRow(CP_OBJECT_STATUSRow row) { Rows.Add(row); }
        }

        public partial class CP_OBJECT_STATUSRow : DataRow
        {
            private CP_OBJECT_STATUSDataTable tableCP_OBJECT_STATUS;

            internal CP_OBJECT_STATUSRow(DataRowBuilder rb) : base(rb) { tableCP_OBJECT_STATUS = (CP_OBJECT_STATUSDataTable)Table; }
            public string dev_code { get { return Get<string>(this, tableCP_OBJECT_STATUS.dev_codeColumn); } set { this[tableCP_OBJECT_STATUS.dev_codeColumn] = value; } }
        }

        public partial class CP_OFFICE_TYPEDataTable : TypedTableBase<CP_OFFICE_TYPERow>
        {
            public CP_OFFICE_TYPEDataTable()
            {
                InitTable(this, "CP_OFFICE_TYPE", "CPOFT_ID", "CPOFT_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i dev_code:s CPOFT_NAME:s CPOFT_CODE:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new CP_OFFICE_TYPEDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_OFFICE_TYPERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_OFFICE_TYPERow(builder); }
            public DataColumn CPOFT_IDColumn { get { return Columns["CPOFT_ID"]; } }
            public DataColumn dev_codeColumn { get { return Columns["dev_code"]; } }
            public DataColumn CPOFT_NAMEColumn { get { return Columns["CPOFT_NAME"]; } }
            public DataColumn CPOFT_CODEColumn { get { return Columns["CPOFT_CODE"]; } }
            public CP_OFFICE_TYPERow NewCP_OFFICE_TYPERow() { return (CP_OFFICE_TYPERow)NewRow(); }
            public void AddCP_OFFICE_TYPERow(CP_OFFICE_TYPERow row) { Rows.Add(row); }
        }

        public partial class CP_OFFICE_TYPERow : DataRow
        {
            private CP_OFFICE_TYPEDataTable tableCP_OFFICE_TYPE;

            internal CP_OFFICE_TYPERow(DataRowBuilder rb) : base(rb) { tableCP_OFFICE_TYPE = (CP_OFFICE_TYPEDataTable)Table; }
            public int CPOFT_ID { get { return Get<int>(this, tableCP_OFFICE_TYPE.CPOFT_IDColumn); } set { this[tableCP_OFFICE_TYPE.CPOFT_IDColumn] = value; } }
            public string dev_code { get { return Get<string>(this, tableCP_OFFICE_TYPE.dev_codeColumn); } set { this[tableCP_OFFICE_TYPE.dev_codeColumn] = value; } }
        }

        public partial class CP_OKOFDataTable : TypedTableBase<CP_OKOFRow>
        {
            public CP_OKOFDataTable()
            {
                InitTable(this, "CP_OKOF", "CPOKF_ID", "CPOKF_ID:i CPOKF_CODE:s CPOKF_NAME:s CPOKF_AM_GROUP:s CPOKF_PERIOD_BEGIN:i CPOKF_PERIOD_END:i CPOKF_PARENT_ID:i CPOKF_UA_DATE:d MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i IE_GUID:g CODE_NAME:s");
            }

            protected override DataTable CreateInstance() { return new CP_OKOFDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_OKOFRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_OKOFRow(builder); }
            public DataColumn CPOKF_IDColumn { get { return Columns["CPOKF_ID"]; } }
            public DataColumn CPOKF_PERIOD_ENDColumn { get { return Columns["CPOKF_PERIOD_END"]; } }
            public DataColumn CODE_NAMEColumn { get { return Columns["CODE_NAME"]; } }
            public CP_OKOFRow NewCP_OKOFRow() { return (CP_OKOFRow)NewRow(); }
            public void AddCP_OKOFRow(CP_OKOFRow row) { Rows.Add(row); }
        }

        public partial class CP_OKOFRow : DataRow
        {
            private CP_OKOFDataTable tableCP_OKOF;

            internal CP_OKOFRow(DataRowBuilder rb) : base(rb) { tableCP_OKOF = (CP_OKOFDataTable)Table; }
            public int CPOKF_PERIOD_END { get { return Get<int>(this, tableCP_OKOF.CPOKF_PERIOD_ENDColumn); } set { this[tableCP_OKOF.CPOKF_PERIOD_ENDColumn] = value; } }
            public bool IsCPOKF_PERIOD_ENDNull() { return IsNull(tableCP_OKOF.CPOKF_PERIOD_ENDColumn); }
        }

        public partial class CP_OKTMODataTable : TypedTableBase<CP_OKTMORow>
        {
            public CP_OKTMODataTable()
            {
                InitTable(this, "CP_OKTMO", "CPOKT_ID", "CPOKT_ID:i CPOKT_NAME:s CPOKT_CODE:s CPOKT_NAME_FULL:s IE_GUID:g MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i");
            }

            protected override DataTable CreateInstance() { return new CP_OKTMODataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_OKTMORow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_OKTMORow(builder); }
            public DataColumn CPOKT_IDColumn { get { return Columns["CPOKT_ID"]; } }
            public CP_OKTMORow NewCP_OKTMORow() { return (CP_OKTMORow)NewRow(); }
            public void AddCP_OKTMORow(CP_OKTMORow row) { Rows.Add(row); }
        }

        public partial class CP_OKTMORow : DataRow
        {
            private CP_OKTMODataTable tableCP_OKTMO;

            internal CP_OKTMORow(DataRowBuilder rb) : base(rb) { tableCP_OKTMO = (CP_OKTMODataTable)Table; }
        }

        public partial class CP_PROPERTY_TYPEDataTable : TypedTableBase<CP_PROPERTY_TYPERow>
        {
            public CP_PROPERTY_TYPEDataTable()
            {
                InitTable(this, "CP_PROPERTY_TYPE", "CPPRT_ID", "CPPRT_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i dev_code:s CPPRT_CODE:s CPPRT_NAME:s CPPRT_NUM:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new CP_PROPERTY_TYPEDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_PROPERTY_TYPERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_PROPERTY_TYPERow(builder); }
            public DataColumn CPPRT_IDColumn { get { return Columns["CPPRT_ID"]; } }
            public DataColumn LOGICAL_DELETEColumn { get { return Columns["LOGICAL_DELETE"]; } }
            public DataColumn dev_codeColumn { get { return Columns["dev_code"]; } }
            public DataColumn CPPRT_CODEColumn { get { return Columns["CPPRT_CODE"]; } }
            public DataColumn CPPRT_NAMEColumn { get { return Columns["CPPRT_NAME"]; } }
            public DataColumn CPPRT_NUMColumn { get { return Columns["CPPRT_NUM"]; } }
            public CP_PROPERTY_TYPERow NewCP_PROPERTY_TYPERow() { return (CP_PROPERTY_TYPERow)NewRow(); }
            public void AddCP_PROPERTY_TYPERow(CP_PROPERTY_TYPERow row) { Rows.Add(row); }
        }

        public partial class CP_PROPERTY_TYPERow : DataRow
        {
            private CP_PROPERTY_TYPEDataTable tableCP_PROPERTY_TYPE;

            internal CP_PROPERTY_TYPERow(DataRowBuilder rb) : base(rb) { tableCP_PROPERTY_TYPE = (CP_PROPERTY_TYPEDataTable)Table; }
            public int CPPRT_ID { get { return Get<int>(this, tableCP_PROPERTY_TYPE.CPPRT_IDColumn); } set { this[tableCP_PROPERTY_TYPE.CPPRT_IDColumn] = value; } }
            public string dev_code { get { return Get<string>(this, tableCP_PROPERTY_TYPE.dev_codeColumn); } set { this[tableCP_PROPERTY_TYPE.dev_codeColumn] = value; } }
            public string CPPRT_NAME { get { return Get<string>(this, tableCP_PROPERTY_TYPE.CPPRT_NAMEColumn); } set { this[tableCP_PROPERTY_TYPE.CPPRT_NAMEColumn] = value; } }
            public bool IsCPPRT_NAMENull() { return IsNull(tableCP_PROPERTY_TYPE.CPPRT_NAMEColumn); }
        }

        public partial class CP_PURPOSE_OBJECTDataTable : TypedTableBase<CP_PURPOSE_OBJECTRow>
        {
            public CP_PURPOSE_OBJECTDataTable()
            {
                InitTable(this, "CP_PURPOSE_OBJECT", "CPPUO_ID", "CPPUO_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i dev_code:s CPPUO_NAME:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new CP_PURPOSE_OBJECTDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_PURPOSE_OBJECTRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_PURPOSE_OBJECTRow(builder); }
            public DataColumn CPPUO_IDColumn { get { return Columns["CPPUO_ID"]; } }
            public DataColumn CPPUO_NAMEColumn { get { return Columns["CPPUO_NAME"]; } }
            public CP_PURPOSE_OBJECTRow NewCP_PURPOSE_OBJECTRow() { return (CP_PURPOSE_OBJECTRow)NewRow(); }
            public void AddCP_PURPOSE_OBJECTRow(CP_PURPOSE_OBJECTRow row) { Rows.Add(row); }
        }

        public partial class CP_PURPOSE_OBJECTRow : DataRow
        {
            private CP_PURPOSE_OBJECTDataTable tableCP_PURPOSE_OBJECT;

            internal CP_PURPOSE_OBJECTRow(DataRowBuilder rb) : base(rb) { tableCP_PURPOSE_OBJECT = (CP_PURPOSE_OBJECTDataTable)Table; }
        }

        public partial class CP_REQUEST_UPD_TYPEDataTable : TypedTableBase<CP_REQUEST_UPD_TYPERow>
        {
            public CP_REQUEST_UPD_TYPEDataTable()
            {
                InitTable(this, "CP_REQUEST_UPD_TYPE", "CPRUT_ID", "CPRUT_ID:i CPRUT_CODE:s CPRUT_NAME:s LOGICAL_DELETE:i IMPORT_DATE:d MODIF_DATE:d IE_GUID:g dev_code:s");
            }

            protected override DataTable CreateInstance() { return new CP_REQUEST_UPD_TYPEDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_REQUEST_UPD_TYPERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_REQUEST_UPD_TYPERow(builder); }
            public DataColumn CPRUT_IDColumn { get { return Columns["CPRUT_ID"]; } }
            public DataColumn CPRUT_NAMEColumn { get { return Columns["CPRUT_NAME"]; } }
            public DataColumn dev_codeColumn { get { return Columns["dev_code"]; } }
            public CP_REQUEST_UPD_TYPERow NewCP_REQUEST_UPD_TYPERow() { return (CP_REQUEST_UPD_TYPERow)NewRow(); }
            public void AddCP_REQUEST_UPD_TYPERow(CP_REQUEST_UPD_TYPERow row) { Rows.Add(row); }
        }

        public partial class CP_REQUEST_UPD_TYPERow : DataRow
        {
            private CP_REQUEST_UPD_TYPEDataTable tableCP_REQUEST_UPD_TYPE;

            internal CP_REQUEST_UPD_TYPERow(DataRowBuilder rb) : base(rb) { tableCP_REQUEST_UPD_TYPE = (CP_REQUEST_UPD_TYPEDataTable)Table; }
            public int CPRUT_ID { get { return Get<int>(this, tableCP_REQUEST_UPD_TYPE.CPRUT_IDColumn); } set { this[tableCP_REQUEST_UPD_TYPE.CPRUT_IDColumn] = value; } }
            public string CPRUT_NAME { get { return Get<string>(this, tableCP_REQUEST_UPD_TYPE.CPRUT_NAMEColumn); } set { this[tableCP_REQUEST_UPD_TYPE.CPRUT_NAMEColumn] = value; } }
            public string dev_code { get { return Get<string>(this, tableCP_REQUEST_UPD_TYPE.dev_codeColumn); } set { this[tableCP_REQUEST_UPD_TYPE.dev_codeColumn] = value; } }
        }

        public partial class CP_SIZE_TYPEDataTable : TypedTableBase<CP_SIZE_TYPERow>
        {
            public CP_SIZE_TYPEDataTable()
            {
                InitTable(this, "CP_SIZE_TYPE", "CPSIT_ID", "CPSIT_ID:i CPSIT_NAME:s MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i dev_code:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new CP_SIZE_TYPEDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_SIZE_TYPERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_SIZE_TYPERow(builder); }
            public DataColumn CPSIT_IDColumn { get { return Columns["CPSIT_ID"]; } }
            public CP_SIZE_TYPERow NewCP_SIZE_TYPERow() { return (CP_SIZE_TYPERow)NewRow(); }
            public void AddCP_SIZE_TYPERow(CP_SIZE_TYPERow row) { Rows.Add(row); }
        }

        public partial class CP_SIZE_TYPERow : DataRow
        {
            private CP_SIZE_TYPEDataTable tableCP_SIZE_TYPE;

            internal CP_SIZE_TYPERow(DataRowBuilder rb) : base(rb) { tableCP_SIZE_TYPE = (CP_SIZE_TYPEDataTable)Table; }
            public int CPSIT_ID { get { return Get<int>(this, tableCP_SIZE_TYPE.CPSIT_IDColumn); } set { this[tableCP_SIZE_TYPE.CPSIT_IDColumn] = value; } }
        }

        public partial class CP_STATUSDataTable : TypedTableBase<CP_STATUSRow>
        {
            public CP_STATUSDataTable()
            {
                InitTable(this, "CP_STATUS", "CPOBS_ID", "CPOBS_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i dev_code:s CPOBS_NAME:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new CP_STATUSDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_STATUSRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_STATUSRow(builder); }
            public DataColumn CPOBS_IDColumn { get { return Columns["CPOBS_ID"]; } }
            public DataColumn LOGICAL_DELETEColumn { get { return Columns["LOGICAL_DELETE"]; } }
            public DataColumn CPOBS_NAMEColumn { get { return Columns["CPOBS_NAME"]; } }
            public CP_STATUSRow NewCP_STATUSRow() { return (CP_STATUSRow)NewRow(); }
            public void AddCP_STATUSRow(CP_STATUSRow row) { Rows.Add(row); }
        }

        public partial class CP_STATUSRow : DataRow
        {
            private CP_STATUSDataTable tableCP_STATUS;

            internal CP_STATUSRow(DataRowBuilder rb) : base(rb) { tableCP_STATUS = (CP_STATUSDataTable)Table; }
            public int CPOBS_ID { get { return Get<int>(this, tableCP_STATUS.CPOBS_IDColumn); } set { this[tableCP_STATUS.CPOBS_IDColumn] = value; } }
            public int LOGICAL_DELETE { get { return Get<int>(this, tableCP_STATUS.LOGICAL_DELETEColumn); } set { this[tableCP_STATUS.LOGICAL_DELETEColumn] = value; } }
        }

        public partial class CP_SUBJECTDataTable : TypedTableBase<CP_SUBJECTRow>
        {
            public CP_SUBJECTDataTable()
            {
                InitTable(this, "CP_SUBJECT", "CPSBJ_ID", "CPSBJ_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i CPSBJ_OKOGU:s CPSBJ_OKVED:s CPSBJ_OKFS:s CPSUR_CAPITAL:m CPSUR_FACE:m CPSUR_NUMBER:m EABAL_OST:m EABAL_OST_PR:m EABAL_OST_NEPR:m EABAL_OST_OBJ:m EABAL_NEZAV:m EABAL_NEMAT:m EABAL_FIN:m EABAL_FIN_AKC:m EABAL_CLEAR_ACT:m CPWKN_NUMBER:m CPLND_SQUARE:m ORDOC_COST_FULL:m ORDOC_COST_OST:m EABAL_DOHOD:m EABAL_SELL:m EABAL_CLEAR_PRIB:m EABAL_PRIB_BUDG:m CPINF_AUTONOMOUS_ID:i CPOFT_ID:i CPSBJ_FIRST_ID:i CPSBJ_ID_LGM:i CPSBJ_ID_ORG:i ORDTP_ID_LGM:i ORADR_ADRESS_ID:i CPLGM_ID:i CPSBJ_OKPO_CODE:s CPSBJ_FULL_NAME:s CPSBJ_REGISTR_NUMBER:s CPSBJ_INN:s CPINF_ID:i CPSBJ_KPP:s CPLGF_OKOPF:i CPLND_STATUS:s ORDOC_CODE_LGM:s ORDOC_DATE_LGM:d CPPSN_SECOND_NAME:s CPPSN_NAME:s CPPSN_LAST_NAME:s CPSBC_CODE:s ORDOC_CODE:s CPSBJ_ORG_NAME:s ORDOC_DATE:d IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new CP_SUBJECTDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_SUBJECTRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_SUBJECTRow(builder); }
            public DataColumn CPSBJ_IDColumn { get { return Columns["CPSBJ_ID"]; } }
            public DataColumn MODIF_DATEColumn { get { return Columns["MODIF_DATE"]; } }
            public DataColumn CPSBJ_OKOGUColumn { get { return Columns["CPSBJ_OKOGU"]; } }
            public DataColumn CPSBJ_OKVEDColumn { get { return Columns["CPSBJ_OKVED"]; } }
            public DataColumn CPSBJ_OKFSColumn { get { return Columns["CPSBJ_OKFS"]; } }
            public DataColumn CPSUR_CAPITALColumn { get { return Columns["CPSUR_CAPITAL"]; } }
            public DataColumn CPSUR_FACEColumn { get { return Columns["CPSUR_FACE"]; } }
            public DataColumn CPSUR_NUMBERColumn { get { return Columns["CPSUR_NUMBER"]; } }
            public DataColumn CPWKN_NUMBERColumn { get { return Columns["CPWKN_NUMBER"]; } }
            public DataColumn CPLND_SQUAREColumn { get { return Columns["CPLND_SQUARE"]; } }
            public DataColumn ORDOC_COST_FULLColumn { get { return Columns["ORDOC_COST_FULL"]; } }
            public DataColumn ORDOC_COST_OSTColumn { get { return Columns["ORDOC_COST_OST"]; } }
            public DataColumn EABAL_DOHODColumn { get { return Columns["EABAL_DOHOD"]; } }
            public DataColumn CPINF_AUTONOMOUS_IDColumn { get { return Columns["CPINF_AUTONOMOUS_ID"]; } }
            public DataColumn CPOFT_IDColumn { get { return Columns["CPOFT_ID"]; } }
            public DataColumn CPSBJ_FIRST_IDColumn { get { return Columns["CPSBJ_FIRST_ID"]; } }
            public DataColumn CPSBJ_ID_LGMColumn { get { return Columns["CPSBJ_ID_LGM"]; } }
            public DataColumn CPSBJ_ID_ORGColumn { get { return Columns["CPSBJ_ID_ORG"]; } }
            public DataColumn ORDTP_ID_LGMColumn { get { return Columns["ORDTP_ID_LGM"]; } }
            public DataColumn ORADR_ADRESS_IDColumn { get { return Columns["ORADR_ADRESS_ID"]; } }
            public DataColumn CPLGM_IDColumn { get { return Columns["CPLGM_ID"]; } }
            public DataColumn CPSBJ_OKPO_CODEColumn { get { return Columns["CPSBJ_OKPO_CODE"]; } }
            public DataColumn CPSBJ_FULL_NAMEColumn { get { return Columns["CPSBJ_FULL_NAME"]; } }
            public DataColumn CPSBJ_REGISTR_NUMBERColumn { get { return Columns["CPSBJ_REGISTR_NUMBER"]; } }
            public DataColumn CPSBJ_INNColumn { get { return Columns["CPSBJ_INN"]; } }
            public DataColumn CPINF_IDColumn { get { return Columns["CPINF_ID"]; } }
            public DataColumn CPSBJ_KPPColumn { get { return Columns["CPSBJ_KPP"]; } }
            public DataColumn CPLGF_OKOPFColumn { get { return Columns["CPLGF_OKOPF"]; } }
            public DataColumn CPLND_STATUSColumn { get { return Columns["CPLND_STATUS"]; } }
            public DataColumn ORDOC_CODE_LGMColumn { get { return Columns["ORDOC_CODE_LGM"]; } }
            public DataColumn ORDOC_DATE_LGMColumn { get { return Columns["ORDOC_DATE_LGM"]; } }
            public DataColumn CPPSN_SECOND_NAMEColumn { get { return Columns["CPPSN_SECOND_NAME"]; } }
            public DataColumn CPPSN_NAMEColumn { get { return Columns["CPPSN_NAME"]; } }
            public DataColumn CPPSN_LAST_NAMEColumn { get { return Columns["CPPSN_LAST_NAME"]; } }
            public DataColumn CPSBC_CODEColumn { get { return Columns["CPSBC_CODE"]; } }
            public DataColumn ORDOC_CODEColumn { get { return Columns["ORDOC_CODE"]; } }
            public DataColumn CPSBJ_ORG_NAMEColumn { get { return Columns["CPSBJ_ORG_NAME"]; } }
            public DataColumn ORDOC_DATEColumn { get { return Columns["ORDOC_DATE"]; } }
            public DataColumn IE_GUIDColumn { get { return Columns["IE_GUID"]; } }
            public CP_SUBJECTRow NewCP_SUBJECTRow() { return (CP_SUBJECTRow)NewRow(); }
            public void AddCP_SUBJECTRow(CP_SUBJECTRow row) { Rows.Add(row); }
        }

        public partial class CP_SUBJECTRow : DataRow
        {
            private CP_SUBJECTDataTable tableCP_SUBJECT;

            internal CP_SUBJECTRow(DataRowBuilder rb) : base(rb) { tableCP_SUBJECT = (CP_SUBJECTDataTable)Table; }
            public int CPSBJ_ID { get { return Get<int>(this, tableCP_SUBJECT.CPSBJ_IDColumn); } set { this[tableCP_SUBJECT.CPSBJ_IDColumn] = value; } }
            public bool IsMODIF_DATENull() { return IsNull(tableCP_SUBJECT.MODIF_DATEColumn); }
            public string CPSBJ_OKPO_CODE { get { return Get<string>(this, tableCP_SUBJECT.CPSBJ_OKPO_CODEColumn); } set { this[tableCP_SUBJECT.CPSBJ_OKPO_CODEColumn] = value; } }
            public bool IsCPSBJ_OKPO_CODENull() { return IsNull(tableCP_SUBJECT.CPSBJ_OKPO_CODEColumn); }
            public string CPSBJ_FULL_NAME { get { return Get<string>(this, tableCP_SUBJECT.CPSBJ_FULL_NAMEColumn); } set { this[tableCP_SUBJECT.CPSBJ_FULL_NAMEColumn] = value; } }
            public bool IsCPSBJ_FULL_NAMENull() { return IsNull(tableCP_SUBJECT.CPSBJ_FULL_NAMEColumn); }
            public string CPSBJ_REGISTR_NUMBER { get { return Get<string>(this, tableCP_SUBJECT.CPSBJ_REGISTR_NUMBERColumn); } set { this[tableCP_SUBJECT.CPSBJ_REGISTR_NUMBERColumn] = value; } }
            public bool IsCPSBJ_REGISTR_NUMBERNull() { return IsNull(tableCP_SUBJECT.CPSBJ_REGISTR_NUMBERColumn); }
            public string CPSBJ_INN { get { return Get<string>(this, tableCP_SUBJECT.CPSBJ_INNColumn); } set { this[tableCP_SUBJECT.CPSBJ_INNColumn] = value; } }
            public bool IsCPSBJ_INNNull() { return IsNull(tableCP_SUBJECT.CPSBJ_INNColumn); }
            public System.Guid IE_GUID { get { return Get<System.Guid>(this, tableCP_SUBJECT.IE_GUIDColumn); } set { this[tableCP_SUBJECT.IE_GUIDColumn] = value; } }
            public CP_OFFICE_TYPERow CP_OFFICE_TYPERow
            {
                get { return (CP_OFFICE_TYPERow)GetParentRow(Table.ParentRelations["FK_CP_OFFICE_TYPE"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_CP_OFFICE_TYPE"]); }
            }
            public CP_SUBJECTRow[] GetCP_SUBJECTRowsByFk_Subject_CPSBJ_FIRST_ID() { return (CP_SUBJECTRow[])GetChildRows(Table.ChildRelations["Fk_Subject_CPSBJ_FIRST_ID"]); }
            public CP_SUBJECTRow[] GetCP_SUBJECTRowsByFk_Subject_CPSBJ_ID_LGM() { return (CP_SUBJECTRow[])GetChildRows(Table.ChildRelations["Fk_Subject_CPSBJ_ID_LGM"]); }
            public CP_SUBJECTRow[] GetCP_SUBJECTRowsByFk_Subject_CPSBJ_ID_ORG() { return (CP_SUBJECTRow[])GetChildRows(Table.ChildRelations["Fk_Subject_CPSBJ_ID_ORG"]); }
            public OR_ADRESSRow OR_ADRESSRow
            {
                get { return (OR_ADRESSRow)GetParentRow(Table.ParentRelations["Fk_SubjectAdress"]); }
                set { SetParentRow(value, Table.ParentRelations["Fk_SubjectAdress"]); }
            }
            public CP_SUBJECT_CHANGERow[] GetCP_SUBJECT_CHANGERowsByFK_CPSBJ_ID() { return (CP_SUBJECT_CHANGERow[])GetChildRows(Table.ChildRelations["FK_CPSBJ_ID"]); }
            public CP_SUBJECT_CHANGERow[] GetCP_SUBJECT_CHANGERowsByFk_Subject_ORG_VLASTI_03() { return (CP_SUBJECT_CHANGERow[])GetChildRows(Table.ChildRelations["Fk_Subject_ORG_VLASTI_03"]); }
            public CP_SUBJECT_CHANGERow[] GetCP_SUBJECT_CHANGERowsByFk_SubjectORG_VLASTI_01() { return (CP_SUBJECT_CHANGERow[])GetChildRows(Table.ChildRelations["Fk_SubjectORG_VLASTI_01"]); }
            public CP_SUBJECT_CHANGERow[] GetCP_SUBJECT_CHANGERowsByFk_SubjectORG_VLASTI_02() { return (CP_SUBJECT_CHANGERow[])GetChildRows(Table.ChildRelations["Fk_SubjectORG_VLASTI_02"]); }
            public OR_DOCUMENTRow[] GetOR_DOCUMENTRowsByFK_CPSBJ_ID_ORG() { return (OR_DOCUMENTRow[])GetChildRows(Table.ChildRelations["FK_CPSBJ_ID_ORG"]); }
            public OR_DOCUMENTRow[] GetOR_DOCUMENTRowsByFK_CPSBJ_ID_PRED() { return (OR_DOCUMENTRow[])GetChildRows(Table.ChildRelations["FK_CPSBJ_ID_PRED"]); }
            public OR_DOCUMENTRow[] GetOR_DOCUMENTRowsByFK_CPSBJ_ID_THIRD() { return (OR_DOCUMENTRow[])GetChildRows(Table.ChildRelations["FK_CPSBJ_ID_THIRD"]); }
        }

        public partial class CP_SUBJECT_CHANGEDataTable : TypedTableBase<CP_SUBJECT_CHANGERow>
        {
            public CP_SUBJECT_CHANGEDataTable()
            {
                InitTable(this, "CP_SUBJECT_CHANGE", "CPSBC_ID", "CPSBC_ID:i ORDOC_ID:i CPSBJ_ID:i CPSBJ_REGISTR_NUMBER:s CPSBJ_FULL_NAME:s CPSBJ_OKPO_CODE:s CPSBJ_INN:s ORADR_ADRESS_ID:i CPPSN_SECOND_NAME:s CPPSN_NAME:s CPPSN_LAST_NAME:s CPSBC_CODE:s ORDOC_CODE:s ORDOC_DATE:d CPSBJ_ID_ORG:i CPSBJ_FIRST_ID:i CPSUR_CAPITAL:m CPSUR_FACE:m CPSUR_NUMBER:m CPINF_ID:i EABAL_OST:m EABAL_OST_PR:m EABAL_OST_NEPR:m EABAL_OST_OBJ:m EABAL_NEZAV:m EABAL_NEMAT:m EABAL_FIN:m EABAL_FIN_AKC:m EABAL_CLEAR_ACT:m CPWKN_NUMBER:m CPLND_SQUARE:m CPLND_STATUS:s ORDOC_COST_FULL:m ORDOC_COST_OST:m CPLGM_ID:i ORDOC_CODE_LGM:s ORDOC_DATE_LGM:d ORDTP_ID_LGM:i CPSBJ_ID_LGM:i EABAL_DOHOD:m EABAL_SELL:m EABAL_CLEAR_PRIB:m EABAL_PRIB_BUDG:m CPSBJ_ORG_NAME:s CPINF_AUTONOMOUS_ID:i CPACT_DATE:d CPLGF_OKOPF:i CPSBJ_KPP:s IE_GUID:g CPOFT_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i");
            }

            protected override DataTable CreateInstance() { return new CP_SUBJECT_CHANGEDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_SUBJECT_CHANGERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_SUBJECT_CHANGERow(builder); }
            public DataColumn CPSBC_IDColumn { get { return Columns["CPSBC_ID"]; } }
            public DataColumn ORDOC_IDColumn { get { return Columns["ORDOC_ID"]; } }
            public DataColumn CPSBJ_IDColumn { get { return Columns["CPSBJ_ID"]; } }
            public DataColumn CPSBJ_REGISTR_NUMBERColumn { get { return Columns["CPSBJ_REGISTR_NUMBER"]; } }
            public DataColumn CPSBJ_FULL_NAMEColumn { get { return Columns["CPSBJ_FULL_NAME"]; } }
            public DataColumn CPSBJ_OKPO_CODEColumn { get { return Columns["CPSBJ_OKPO_CODE"]; } }
            public DataColumn CPSBJ_INNColumn { get { return Columns["CPSBJ_INN"]; } }
            public DataColumn ORADR_ADRESS_IDColumn { get { return Columns["ORADR_ADRESS_ID"]; } }
            public DataColumn CPPSN_SECOND_NAMEColumn { get { return Columns["CPPSN_SECOND_NAME"]; } }
            public DataColumn CPPSN_NAMEColumn { get { return Columns["CPPSN_NAME"]; } }
            public DataColumn CPPSN_LAST_NAMEColumn { get { return Columns["CPPSN_LAST_NAME"]; } }
            public DataColumn CPSBC_CODEColumn { get { return Columns["CPSBC_CODE"]; } }
            public DataColumn ORDOC_CODEColumn { get { return Columns["ORDOC_CODE"]; } }
            public DataColumn ORDOC_DATEColumn { get { return Columns["ORDOC_DATE"]; } }
            public DataColumn CPSBJ_ID_ORGColumn { get { return Columns["CPSBJ_ID_ORG"]; } }
            public DataColumn CPSBJ_FIRST_IDColumn { get { return Columns["CPSBJ_FIRST_ID"]; } }
            public DataColumn CPSUR_CAPITALColumn { get { return Columns["CPSUR_CAPITAL"]; } }
            public DataColumn CPSUR_FACEColumn { get { return Columns["CPSUR_FACE"]; } }
            public DataColumn CPSUR_NUMBERColumn { get { return Columns["CPSUR_NUMBER"]; } }
            public DataColumn CPINF_IDColumn { get { return Columns["CPINF_ID"]; } }
            public DataColumn CPWKN_NUMBERColumn { get { return Columns["CPWKN_NUMBER"]; } }
            public DataColumn CPLND_SQUAREColumn { get { return Columns["CPLND_SQUARE"]; } }
            public DataColumn CPLND_STATUSColumn { get { return Columns["CPLND_STATUS"]; } }
            public DataColumn CPLGM_IDColumn { get { return Columns["CPLGM_ID"]; } }
            public DataColumn ORDOC_CODE_LGMColumn { get { return Columns["ORDOC_CODE_LGM"]; } }
            public DataColumn ORDOC_DATE_LGMColumn { get { return Columns["ORDOC_DATE_LGM"]; } }
            public DataColumn ORDTP_ID_LGMColumn { get { return Columns["ORDTP_ID_LGM"]; } }
            public DataColumn CPSBJ_ID_LGMColumn { get { return Columns["CPSBJ_ID_LGM"]; } }
            public DataColumn CPSBJ_ORG_NAMEColumn { get { return Columns["CPSBJ_ORG_NAME"]; } }
            public DataColumn CPINF_AUTONOMOUS_IDColumn { get { return Columns["CPINF_AUTONOMOUS_ID"]; } }
            public DataColumn CPLGF_OKOPFColumn { get { return Columns["CPLGF_OKOPF"]; } }
            public DataColumn CPSBJ_KPPColumn { get { return Columns["CPSBJ_KPP"]; } }
            public DataColumn CPOFT_IDColumn { get { return Columns["CPOFT_ID"]; } }
            public CP_SUBJECT_CHANGERow NewCP_SUBJECT_CHANGERow() { return (CP_SUBJECT_CHANGERow)NewRow(); }
            public void AddCP_SUBJECT_CHANGERow(CP_SUBJECT_CHANGERow row) { Rows.Add(row); }
        }

        public partial class CP_SUBJECT_CHANGERow : DataRow
        {
            private CP_SUBJECT_CHANGEDataTable tableCP_SUBJECT_CHANGE;

            internal CP_SUBJECT_CHANGERow(DataRowBuilder rb) : base(rb) { tableCP_SUBJECT_CHANGE = (CP_SUBJECT_CHANGEDataTable)Table; }
            public CP_SUBJECTRow CP_SUBJECTRowByFK_CPSBJ_ID
            {
                get { return (CP_SUBJECTRow)GetParentRow(Table.ParentRelations["FK_CPSBJ_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_CPSBJ_ID"]); }
            }
            public OR_DOCUMENTRow OR_DOCUMENTRow
            {
                get { return (OR_DOCUMENTRow)GetParentRow(Table.ParentRelations["FK_ORDOC_ID_02"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_ORDOC_ID_02"]); }
            }
            public OR_ADRESSRow OR_ADRESSRow
            {
                get { return (OR_ADRESSRow)GetParentRow(Table.ParentRelations["Fk_SubjectAdress1"]); }
                set { SetParentRow(value, Table.ParentRelations["Fk_SubjectAdress1"]); }
            }
        }

        public partial class CP_TERRITORIAL_ZONEDataTable : TypedTableBase<CP_TERRITORIAL_ZONERow>
        {
            public CP_TERRITORIAL_ZONEDataTable()
            {
                InitTable(this, "CP_TERRITORIAL_ZONE", "CPTRZ_ID", "CPTRZ_ID:i CPTRZ_CODE:s CPTRZ_NAME:s LOGICAL_DELETE:i IMPORT_DATE:d MODIF_DATE:d IE_GUID:g dev_code:s");
            }

            protected override DataTable CreateInstance() { return new CP_TERRITORIAL_ZONEDataTable(); }
            protected override System.Type GetRowType() { return typeof(CP_TERRITORIAL_ZONERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CP_TERRITORIAL_ZONERow(builder); }
            public DataColumn CPTRZ_IDColumn { get { return Columns["CPTRZ_ID"]; } }
            public CP_TERRITORIAL_ZONERow NewCP_TERRITORIAL_ZONERow() { return (CP_TERRITORIAL_ZONERow)NewRow(); }
            public void AddCP_TERRITORIAL_ZONERow(CP_TERRITORIAL_ZONERow row) { Rows.Add(row); }
        }

        public partial class CP_TERRITORIAL_ZONERow : DataRow
        {
            private CP_TERRITORIAL_ZONEDataTable tableCP_TERRITORIAL_ZONE;

            internal CP_TERRITORIAL_ZONERow(DataRowBuilder rb) : base(rb) { tableCP_TERRITORIAL_ZONE = (CP_TERRITORIAL_ZONEDataTable)Table; }
        }

        public partial class GR_DECISION_TYPEDataTable : TypedTableBase<GR_DECISION_TYPERow>
        {
            public GR_DECISION_TYPEDataTable()
            {
                InitTable(this, "GR_DECISION_TYPE", "GRDIT_ID", "GRDIT_ID:i GRDIT_CODE:s GRDIT_NAME:s GRDIT_NOTE:s LOGICAL_DELETE:i IMPORT_DATE:d MODIF_DATE:d IE_GUID:g dev_code:s");
            }

            protected override DataTable CreateInstance() { return new GR_DECISION_TYPEDataTable(); }
            protected override System.Type GetRowType() { return typeof(GR_DECISION_TYPERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new GR_DECISION_TYPERow(builder); }
            public DataColumn GRDIT_IDColumn { get { return Columns["GRDIT_ID"]; } }
            public DataColumn GRDIT_NAMEColumn { get { return Columns["GRDIT_NAME"]; } }
            public DataColumn dev_codeColumn { get { return Columns["dev_code"]; } }
            public GR_DECISION_TYPERow NewGR_DECISION_TYPERow() { return (GR_DECISION_TYPERow)NewRow(); }
            public void AddGR_DECISION_TYPERow(GR_DECISION_TYPERow row) { Rows.Add(row); }
        }

        public partial class GR_DECISION_TYPERow : DataRow
        {
            private GR_DECISION_TYPEDataTable tableGR_DECISION_TYPE;

            internal GR_DECISION_TYPERow(DataRowBuilder rb) : base(rb) { tableGR_DECISION_TYPE = (GR_DECISION_TYPEDataTable)Table; }
            public int GRDIT_ID { get { return Get<int>(this, tableGR_DECISION_TYPE.GRDIT_IDColumn); } set { this[tableGR_DECISION_TYPE.GRDIT_IDColumn] = value; } }
            public string GRDIT_NAME { get { return Get<string>(this, tableGR_DECISION_TYPE.GRDIT_NAMEColumn); } set { this[tableGR_DECISION_TYPE.GRDIT_NAMEColumn] = value; } }
            public string dev_code { get { return Get<string>(this, tableGR_DECISION_TYPE.dev_codeColumn); } set { this[tableGR_DECISION_TYPE.dev_codeColumn] = value; } }
        }

        public partial class IE_DOC_TABLEDataTable : TypedTableBase<IE_DOC_TABLERow>
        {
            public IE_DOC_TABLEDataTable()
            {
                InitTable(this, "IE_DOC_TABLE", "IEDTB_ID", "IEDTB_ID:i IEDTP_ID:i TAB_ORDER:i TAB_NAME:s EXP_SQL:s MODIF_DATE:d IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new IE_DOC_TABLEDataTable(); }
            protected override System.Type GetRowType() { return typeof(IE_DOC_TABLERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new IE_DOC_TABLERow(builder); }
            public DataColumn IEDTB_IDColumn { get { return Columns["IEDTB_ID"]; } }
            public DataColumn IEDTP_IDColumn { get { return Columns["IEDTP_ID"]; } }
            public IE_DOC_TABLERow NewIE_DOC_TABLERow() { return (IE_DOC_TABLERow)NewRow(); }
            public void AddIE_DOC_TABLERow(IE_DOC_TABLERow row) { Rows.Add(row); }
        }

        public partial class IE_DOC_TABLERow : DataRow
        {
            private IE_DOC_TABLEDataTable tableIE_DOC_TABLE;

            internal IE_DOC_TABLERow(DataRowBuilder rb) : base(rb) { tableIE_DOC_TABLE = (IE_DOC_TABLEDataTable)Table; }
            public IE_DOC_TYPERow IE_DOC_TYPERow
            {
                get { return (IE_DOC_TYPERow)GetParentRow(Table.ParentRelations["FK_IE_DOC_TYPE_01"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_IE_DOC_TYPE_01"]); }
            }
        }

        public partial class IE_DOC_TYPEDataTable : TypedTableBase<IE_DOC_TYPERow>
        {
            public IE_DOC_TYPEDataTable()
            {
                InitTable(this, "IE_DOC_TYPE", "IEDTP_ID", "IEDTP_ID:i IEDTP_CODE:s IEDTP_NAME:s EXP_ACTIVE:i IMP_ACTIVE:i IEDTP_ORDER:i MODIF_DATE:d IE_GUID:g dev_code:s");
            }

            protected override DataTable CreateInstance() { return new IE_DOC_TYPEDataTable(); }
            protected override System.Type GetRowType() { return typeof(IE_DOC_TYPERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new IE_DOC_TYPERow(builder); }
            public DataColumn IEDTP_IDColumn { get { return Columns["IEDTP_ID"]; } }
            public DataColumn IEDTP_CODEColumn { get { return Columns["IEDTP_CODE"]; } }
            public DataColumn IEDTP_ORDERColumn { get { return Columns["IEDTP_ORDER"]; } }
            public DataColumn dev_codeColumn { get { return Columns["dev_code"]; } }
            public IE_DOC_TYPERow NewIE_DOC_TYPERow() { return (IE_DOC_TYPERow)NewRow(); }
            public void AddIE_DOC_TYPERow(IE_DOC_TYPERow row) { Rows.Add(row); }
        }

        public partial class IE_DOC_TYPERow : DataRow
        {
            private IE_DOC_TYPEDataTable tableIE_DOC_TYPE;

            internal IE_DOC_TYPERow(DataRowBuilder rb) : base(rb) { tableIE_DOC_TYPE = (IE_DOC_TYPEDataTable)Table; }
            public string IEDTP_CODE { get { return Get<string>(this, tableIE_DOC_TYPE.IEDTP_CODEColumn); } set { this[tableIE_DOC_TYPE.IEDTP_CODEColumn] = value; } }
            public bool IsIEDTP_CODENull() { return IsNull(tableIE_DOC_TYPE.IEDTP_CODEColumn); }
            public int IEDTP_ORDER { get { return Get<int>(this, tableIE_DOC_TYPE.IEDTP_ORDERColumn); } set { this[tableIE_DOC_TYPE.IEDTP_ORDERColumn] = value; } }
            public bool IsIEDTP_ORDERNull() { return IsNull(tableIE_DOC_TYPE.IEDTP_ORDERColumn); }
            public string dev_code { get { return Get<string>(this, tableIE_DOC_TYPE.dev_codeColumn); } set { this[tableIE_DOC_TYPE.dev_codeColumn] = value; } }
        }

        public partial class IE_EVENTS_STATUSDataTable : TypedTableBase<IE_EVENTS_STATUSRow>
        {
            public IE_EVENTS_STATUSDataTable()
            {
                InitTable(this, "IE_EVENTS_STATUS", "IEEST_ID", "IEEST_ID:i IEEST_CODE:s MODIF_DATE:d IE_GUID:g dev_code:s");
            }

            protected override DataTable CreateInstance() { return new IE_EVENTS_STATUSDataTable(); }
            protected override System.Type GetRowType() { return typeof(IE_EVENTS_STATUSRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new IE_EVENTS_STATUSRow(builder); }
            public DataColumn IEEST_IDColumn { get { return Columns["IEEST_ID"]; } }
            public IE_EVENTS_STATUSRow NewIE_EVENTS_STATUSRow() { return (IE_EVENTS_STATUSRow)NewRow(); }
            public void AddIE_EVENTS_STATUSRow(IE_EVENTS_STATUSRow row) { Rows.Add(row); }
        }

        public partial class IE_EVENTS_STATUSRow : DataRow
        {
            private IE_EVENTS_STATUSDataTable tableIE_EVENTS_STATUS;

            internal IE_EVENTS_STATUSRow(DataRowBuilder rb) : base(rb) { tableIE_EVENTS_STATUS = (IE_EVENTS_STATUSDataTable)Table; }
        }

        public partial class IE_EVENTS_TYPEDataTable : TypedTableBase<IE_EVENTS_TYPERow>
        {
            public IE_EVENTS_TYPEDataTable()
            {
                InitTable(this, "IE_EVENTS_TYPE", "IEETP_ID", "IEETP_ID:i IEETP_CODE:s MODIF_DATE:d IE_GUID:g dev_code:s");
            }

            protected override DataTable CreateInstance() { return new IE_EVENTS_TYPEDataTable(); }
            protected override System.Type GetRowType() { return typeof(IE_EVENTS_TYPERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new IE_EVENTS_TYPERow(builder); }
            public DataColumn IEETP_IDColumn { get { return Columns["IEETP_ID"]; } }
            public IE_EVENTS_TYPERow NewIE_EVENTS_TYPERow() { return (IE_EVENTS_TYPERow)NewRow(); }
            public void AddIE_EVENTS_TYPERow(IE_EVENTS_TYPERow row) { Rows.Add(row); }
        }

        public partial class IE_EVENTS_TYPERow : DataRow
        {
            private IE_EVENTS_TYPEDataTable tableIE_EVENTS_TYPE;

            internal IE_EVENTS_TYPERow(DataRowBuilder rb) : base(rb) { tableIE_EVENTS_TYPE = (IE_EVENTS_TYPEDataTable)Table; }
        }

        public partial class IE_SUBJECT_LISTDataTable : TypedTableBase<IE_SUBJECT_LISTRow>
        {
            public IE_SUBJECT_LISTDataTable()
            {
                InitTable(this, "IE_SUBJECT_LIST", "IESLS_ID", "IESLS_ID:i CPSBJ_ID:i CPSBJ_OKPO:s SUBJECT_EMAIL:s IMP_ACTIVE:i EXP_ACTIVE:i MODIF_DATE:d IMPORT_DATE:d IE_GUID:g EXPORT_DATE:d");
            }

            protected override DataTable CreateInstance() { return new IE_SUBJECT_LISTDataTable(); }
            protected override System.Type GetRowType() { return typeof(IE_SUBJECT_LISTRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new IE_SUBJECT_LISTRow(builder); }
            public DataColumn IESLS_IDColumn { get { return Columns["IESLS_ID"]; } }
            public DataColumn CPSBJ_IDColumn { get { return Columns["CPSBJ_ID"]; } }
            public DataColumn CPSBJ_OKPOColumn { get { return Columns["CPSBJ_OKPO"]; } }
            public DataColumn SUBJECT_EMAILColumn { get { return Columns["SUBJECT_EMAIL"]; } }
            public DataColumn MODIF_DATEColumn { get { return Columns["MODIF_DATE"]; } }
            public DataColumn IMPORT_DATEColumn { get { return Columns["IMPORT_DATE"]; } }
            public DataColumn IE_GUIDColumn { get { return Columns["IE_GUID"]; } }
            public DataColumn EXPORT_DATEColumn { get { return Columns["EXPORT_DATE"]; } }
            public IE_SUBJECT_LISTRow NewIE_SUBJECT_LISTRow() { return (IE_SUBJECT_LISTRow)NewRow(); }
            public void AddIE_SUBJECT_LISTRow(IE_SUBJECT_LISTRow row) { Rows.Add(row); }
        }

        public partial class IE_SUBJECT_LISTRow : DataRow
        {
            private IE_SUBJECT_LISTDataTable tableIE_SUBJECT_LIST;

            internal IE_SUBJECT_LISTRow(DataRowBuilder rb) : base(rb) { tableIE_SUBJECT_LIST = (IE_SUBJECT_LISTDataTable)Table; }
            public int CPSBJ_ID { get { return Get<int>(this, tableIE_SUBJECT_LIST.CPSBJ_IDColumn); } set { this[tableIE_SUBJECT_LIST.CPSBJ_IDColumn] = value; } }
            public bool IsCPSBJ_IDNull() { return IsNull(tableIE_SUBJECT_LIST.CPSBJ_IDColumn); }
            public string CPSBJ_OKPO { get { return Get<string>(this, tableIE_SUBJECT_LIST.CPSBJ_OKPOColumn); } set { this[tableIE_SUBJECT_LIST.CPSBJ_OKPOColumn] = value; } }
            public string SUBJECT_EMAIL { get { return Get<string>(this, tableIE_SUBJECT_LIST.SUBJECT_EMAILColumn); } set { this[tableIE_SUBJECT_LIST.SUBJECT_EMAILColumn] = value; } }
            public System.DateTime MODIF_DATE { get { return Get<System.DateTime>(this, tableIE_SUBJECT_LIST.MODIF_DATEColumn); } set { this[tableIE_SUBJECT_LIST.MODIF_DATEColumn] = value; } }
            public void SetIMPORT_DATENull() { this[tableIE_SUBJECT_LIST.IMPORT_DATEColumn] = System.Convert.DBNull; }
            public System.Guid IE_GUID { get { return Get<System.Guid>(this, tableIE_SUBJECT_LIST.IE_GUIDColumn); } set { this[tableIE_SUBJECT_LIST.IE_GUIDColumn] = value; } }
            public System.DateTime EXPORT_DATE { get { return Get<System.DateTime>(this, tableIE_SUBJECT_LIST.EXPORT_DATEColumn); } set { this[tableIE_SUBJECT_LIST.EXPORT_DATEColumn] = value; } }
            public bool IsEXPORT_DATENull() { return IsNull(tableIE_SUBJECT_LIST.EXPORT_DATEColumn); }
            public void SetEXPORT_DATENull() { this[tableIE_SUBJECT_LIST.EXPORT_DATEColumn] = System.Convert.DBNull; }
        }

        public partial class LogDataTable : TypedTableBase<LogRow>
        {
            public LogDataTable()
            {
                InitTable(this, "Log", "ID", "ID:i Level:s Date:d VerProgram:s Message:s Exception:s MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i");
            }

            protected override DataTable CreateInstance() { return new LogDataTable(); }
            protected override System.Type GetRowType() { return typeof(LogRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new LogRow(builder); }
            public DataColumn IDColumn { get { return Columns["ID"]; } }
            public LogRow NewLogRow() { return (LogRow)NewRow(); }
            public void AddLogRow(LogRow row) { Rows.Add(row); }
        }

        public partial class LogRow : DataRow
        {
            private LogDataTable tableLog;

            internal LogRow(DataRowBuilder rb) : base(rb) { tableLog = (LogDataTable)Table; }
        }

        public partial class OR_ADDRES_TYPEDataTable : TypedTableBase<OR_ADDRES_TYPERow>
        {
            public OR_ADDRES_TYPEDataTable()
            {
                InitTable(this, "OR_ADDRES_TYPE", "ORART_ID", "ORART_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i dev_code:s ORART_CODE:s ORART_NAME:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new OR_ADDRES_TYPEDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_ADDRES_TYPERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_ADDRES_TYPERow(builder); }
            public DataColumn ORART_IDColumn { get { return Columns["ORART_ID"]; } }
            public DataColumn ORART_CODEColumn { get { return Columns["ORART_CODE"]; } }
            public DataColumn ORART_NAMEColumn { get { return Columns["ORART_NAME"]; } }
            public OR_ADDRES_TYPERow NewOR_ADDRES_TYPERow() { return (OR_ADDRES_TYPERow)NewRow(); }
            public void AddOR_ADDRES_TYPERow(OR_ADDRES_TYPERow row) { Rows.Add(row); }
        }

        public partial class OR_ADDRES_TYPERow : DataRow
        {
            private OR_ADDRES_TYPEDataTable tableOR_ADDRES_TYPE;

            internal OR_ADDRES_TYPERow(DataRowBuilder rb) : base(rb) { tableOR_ADDRES_TYPE = (OR_ADDRES_TYPEDataTable)Table; }
        }

        public partial class OR_ADRESSDataTable : TypedTableBase<OR_ADRESSRow>
        {
            public OR_ADRESSDataTable()
            {
                InitTable(this, "OR_ADRESS", "ORADR_ADRESS_ID", "ORADR_ADRESS_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i EXPORT_DATE:d ORART_ID:i AF_ADDOBJ_ID:i ORADT_ID:i ORSTR_ID:i ADR_FULL_ADRESS:s ORADR_NOTE_ADR:s ORADR_POST_INDEX:s ORADR_HOME:s ORADR_NOTE:s ORADR_ABON_BOX:s ORADR_OFFICE:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new OR_ADRESSDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_ADRESSRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_ADRESSRow(builder); }
            public DataColumn ORADR_ADRESS_IDColumn { get { return Columns["ORADR_ADRESS_ID"]; } }
            public DataColumn ORART_IDColumn { get { return Columns["ORART_ID"]; } }
            public DataColumn AF_ADDOBJ_IDColumn { get { return Columns["AF_ADDOBJ_ID"]; } }
            public DataColumn ORADT_IDColumn { get { return Columns["ORADT_ID"]; } }
            public DataColumn ORSTR_IDColumn { get { return Columns["ORSTR_ID"]; } }
            public DataColumn ADR_FULL_ADRESSColumn { get { return Columns["ADR_FULL_ADRESS"]; } }
            public DataColumn ORADR_NOTE_ADRColumn { get { return Columns["ORADR_NOTE_ADR"]; } }
            public DataColumn ORADR_POST_INDEXColumn { get { return Columns["ORADR_POST_INDEX"]; } }
            public DataColumn ORADR_HOMEColumn { get { return Columns["ORADR_HOME"]; } }
            public DataColumn ORADR_NOTEColumn { get { return Columns["ORADR_NOTE"]; } }
            public DataColumn ORADR_ABON_BOXColumn { get { return Columns["ORADR_ABON_BOX"]; } }
            public DataColumn ORADR_OFFICEColumn { get { return Columns["ORADR_OFFICE"]; } }
            public OR_ADRESSRow NewOR_ADRESSRow() { return (OR_ADRESSRow)NewRow(); }
            public void AddOR_ADRESSRow(OR_ADRESSRow row) { Rows.Add(row); }
        }

        public partial class OR_ADRESSRow : DataRow
        {
            private OR_ADRESSDataTable tableOR_ADRESS;

            internal OR_ADRESSRow(DataRowBuilder rb) : base(rb) { tableOR_ADRESS = (OR_ADRESSDataTable)Table; }
            public int ORADR_ADRESS_ID { get { return Get<int>(this, tableOR_ADRESS.ORADR_ADRESS_IDColumn); } set { this[tableOR_ADRESS.ORADR_ADRESS_IDColumn] = value; } }
            public bool IsAF_ADDOBJ_IDNull() { return IsNull(tableOR_ADRESS.AF_ADDOBJ_IDColumn); }
            public string ADR_FULL_ADRESS { get { return Get<string>(this, tableOR_ADRESS.ADR_FULL_ADRESSColumn); } set { this[tableOR_ADRESS.ADR_FULL_ADRESSColumn] = value; } }
            public bool IsADR_FULL_ADRESSNull() { return IsNull(tableOR_ADRESS.ADR_FULL_ADRESSColumn); }
            public AF_ADDOBJRow AF_ADDOBJRow
            {
                get { return (AF_ADDOBJRow)GetParentRow(Table.ParentRelations["FK_AF_ADDOBJ"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_AF_ADDOBJ"]); }
            }
        }

        public partial class OR_ATDDataTable : TypedTableBase<OR_ATDRow>
        {
            public OR_ATDDataTable()
            {
                InitTable(this, "OR_ATD", "ORADT_ID", "ORADT_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i ORADT_NAME:s ORRCT_ID:i CPINF_ID:i ORADT_FULL_NAME:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new OR_ATDDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_ATDRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_ATDRow(builder); }
            public DataColumn ORADT_IDColumn { get { return Columns["ORADT_ID"]; } }
            public DataColumn ORADT_NAMEColumn { get { return Columns["ORADT_NAME"]; } }
            public DataColumn ORRCT_IDColumn { get { return Columns["ORRCT_ID"]; } }
            public DataColumn CPINF_IDColumn { get { return Columns["CPINF_ID"]; } }
            public DataColumn ORADT_FULL_NAMEColumn { get { return Columns["ORADT_FULL_NAME"]; } }
            public OR_ATDRow NewOR_ATDRow() { return (OR_ATDRow)NewRow(); }
            public void AddOR_ATDRow(OR_ATDRow row) { Rows.Add(row); }
        }

        public partial class OR_ATDRow : DataRow
        {
            private OR_ATDDataTable tableOR_ATD;

            internal OR_ATDRow(DataRowBuilder rb) : base(rb) { tableOR_ATD = (OR_ATDDataTable)Table; }
        }

        public partial class OR_ATD_ADDOBJDataTable : TypedTableBase<OR_ATD_ADDOBJRow>
        {
            public OR_ATD_ADDOBJDataTable()
            {
                InitTable(this, "OR_ATD_ADDOBJ", "ID", "ID:i ORADT_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i AF_ADDOBJ_ID_GUID:g IE_GUID:g ORADT_ID_GUID:g");
            }

            protected override DataTable CreateInstance() { return new OR_ATD_ADDOBJDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_ATD_ADDOBJRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_ATD_ADDOBJRow(builder); }
            public DataColumn IDColumn { get { return Columns["ID"]; } }
            public DataColumn AF_ADDOBJ_ID_GUIDColumn { get { return Columns["AF_ADDOBJ_ID_GUID"]; } }
            public OR_ATD_ADDOBJRow NewOR_ATD_ADDOBJRow() { return (OR_ATD_ADDOBJRow)NewRow(); }
            public void AddOR_ATD_ADDOBJRow(OR_ATD_ADDOBJRow row) { Rows.Add(row); }
        }

        public partial class OR_ATD_ADDOBJRow : DataRow
        {
            private OR_ATD_ADDOBJDataTable tableOR_ATD_ADDOBJ;

            internal OR_ATD_ADDOBJRow(DataRowBuilder rb) : base(rb) { tableOR_ATD_ADDOBJ = (OR_ATD_ADDOBJDataTable)Table; }
        }

        public partial class OR_ATFDataTable : TypedTableBase<OR_ATFRow>
        {
            public OR_ATFDataTable()
            {
                InitTable(this, "OR_ATF", "ID", "ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i ORADT_CHILD_ID:i ORADT_PARENT_ID:i IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new OR_ATFDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_ATFRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_ATFRow(builder); }
            public DataColumn IDColumn { get { return Columns["ID"]; } }
            public DataColumn ORADT_CHILD_IDColumn { get { return Columns["ORADT_CHILD_ID"]; } }
            public DataColumn ORADT_PARENT_IDColumn { get { return Columns["ORADT_PARENT_ID"]; } }
            public OR_ATFRow NewOR_ATFRow() { return (OR_ATFRow)NewRow(); }
            public void AddOR_ATFRow(OR_ATFRow row) { Rows.Add(row); }
        }

        public partial class OR_ATFRow : DataRow
        {
            private OR_ATFDataTable tableOR_ATF;

            internal OR_ATFRow(DataRowBuilder rb) : base(rb) { tableOR_ATF = (OR_ATFDataTable)Table; }
        }

        public partial class OR_DOCUMENTDataTable : TypedTableBase<OR_DOCUMENTRow>
        {
            public OR_DOCUMENTDataTable()
            {
                InitTable(this, "OR_DOCUMENT", "ORDOC_ID", "ORDOC_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i CPRUT_ID:i ACCEPTED_DATE:d ISSUE_SUBJECT:s ISSUE_DATE:d ORDOC_PRED_NUMBER:s ORDOC_PRED_DATE:d ORDOC_ACT_CODE:s ORDOC_ACT_DATE:d EXPORT_DATE:d CPOBS_ID:i CPOBS_IN_ID:i ORDOC_COST_FULL:m ORDOC_COST_OST:m GRDIT_ID:i ORDOC_STATUS_NOTE:s CPSBJ_ID_PRED:i CPSBJ_ID_ORG:i CPSBJ_ID_THIRD:i ORDOC_DATE_START:d ORDOC_DATE_FINISH:d CPOKT_ID:i EXPORT_ACTIVE:i MOVE_DATE:d SUBJECT_INFO:s ORDTP_ID:i ORDOC_DATE:d ORDOC_CODE:s ORDTP_NAME:s GRDIT_NAMEE:s CPRUT_NAME:s CPSBJ_FULL_NAME_PRE:s CPOBS_IN_NAME:s IE_GUID:g CPSBJ_FULL_NAME_ORG:s CPSBJ_FULL_NAME_THIRD:s");
            }

            protected override DataTable CreateInstance() { return new OR_DOCUMENTDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_DOCUMENTRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_DOCUMENTRow(builder); }
            public DataColumn ORDOC_IDColumn { get { return Columns["ORDOC_ID"]; } }
            public DataColumn MODIF_DATEColumn { get { return Columns["MODIF_DATE"]; } }
            public DataColumn IMPORT_DATEColumn { get { return Columns["IMPORT_DATE"]; } }
            public DataColumn CPRUT_IDColumn { get { return Columns["CPRUT_ID"]; } }
            public DataColumn ACCEPTED_DATEColumn { get { return Columns["ACCEPTED_DATE"]; } }
            public DataColumn ORDOC_PRED_NUMBERColumn { get { return Columns["ORDOC_PRED_NUMBER"]; } }
            public DataColumn ORDOC_PRED_DATEColumn { get { return Columns["ORDOC_PRED_DATE"]; } }
            public DataColumn ORDOC_ACT_CODEColumn { get { return Columns["ORDOC_ACT_CODE"]; } }
            public DataColumn ORDOC_ACT_DATEColumn { get { return Columns["ORDOC_ACT_DATE"]; } }
            public DataColumn EXPORT_DATEColumn { get { return Columns["EXPORT_DATE"]; } }
            public DataColumn CPOBS_IDColumn { get { return Columns["CPOBS_ID"]; } }
            public DataColumn CPOBS_IN_IDColumn { get { return Columns["CPOBS_IN_ID"]; } }
            public DataColumn ORDOC_COST_FULLColumn { get { return Columns["ORDOC_COST_FULL"]; } }
            public DataColumn ORDOC_COST_OSTColumn { get { return Columns["ORDOC_COST_OST"]; } }
            public DataColumn GRDIT_IDColumn { get { return Columns["GRDIT_ID"]; } }
            public DataColumn ORDOC_STATUS_NOTEColumn { get { return Columns["ORDOC_STATUS_NOTE"]; } }
            public DataColumn CPSBJ_ID_PREDColumn { get { return Columns["CPSBJ_ID_PRED"]; } }
            public DataColumn CPSBJ_ID_ORGColumn { get { return Columns["CPSBJ_ID_ORG"]; } }
            public DataColumn CPSBJ_ID_THIRDColumn { get { return Columns["CPSBJ_ID_THIRD"]; } }
            public DataColumn ORDOC_DATE_STARTColumn { get { return Columns["ORDOC_DATE_START"]; } }
            public DataColumn ORDOC_DATE_FINISHColumn { get { return Columns["ORDOC_DATE_FINISH"]; } }
            public DataColumn CPOKT_IDColumn { get { return Columns["CPOKT_ID"]; } }
            public DataColumn SUBJECT_INFOColumn { get { return Columns["SUBJECT_INFO"]; } }
            public DataColumn ORDTP_IDColumn { get { return Columns["ORDTP_ID"]; } }
            public DataColumn ORDOC_DATEColumn { get { return Columns["ORDOC_DATE"]; } }
            public DataColumn ORDOC_CODEColumn { get { return Columns["ORDOC_CODE"]; } }
            public DataColumn ORDTP_NAMEColumn { get { return Columns["ORDTP_NAME"]; } }
            public DataColumn GRDIT_NAMEEColumn { get { return Columns["GRDIT_NAMEE"]; } }
            public DataColumn CPRUT_NAMEColumn { get { return Columns["CPRUT_NAME"]; } }
            public DataColumn CPSBJ_FULL_NAME_PREColumn { get { return Columns["CPSBJ_FULL_NAME_PRE"]; } }
            public DataColumn CPOBS_IN_NAMEColumn { get { return Columns["CPOBS_IN_NAME"]; } }
            public DataColumn IE_GUIDColumn { get { return Columns["IE_GUID"]; } }
            public DataColumn CPSBJ_FULL_NAME_ORGColumn { get { return Columns["CPSBJ_FULL_NAME_ORG"]; } }
            public DataColumn CPSBJ_FULL_NAME_THIRDColumn { get { return Columns["CPSBJ_FULL_NAME_THIRD"]; } }
            public OR_DOCUMENTRow NewOR_DOCUMENTRow() { return (OR_DOCUMENTRow)NewRow(); }
            public void AddOR_DOCUMENTRow(OR_DOCUMENTRow row) { Rows.Add(row); }
        }

        public partial class OR_DOCUMENTRow : DataRow
        {
            private OR_DOCUMENTDataTable tableOR_DOCUMENT;

            internal OR_DOCUMENTRow(DataRowBuilder rb) : base(rb) { tableOR_DOCUMENT = (OR_DOCUMENTDataTable)Table; }
            public int ORDOC_ID { get { return Get<int>(this, tableOR_DOCUMENT.ORDOC_IDColumn); } set { this[tableOR_DOCUMENT.ORDOC_IDColumn] = value; } }
            public int CPRUT_ID { get { return Get<int>(this, tableOR_DOCUMENT.CPRUT_IDColumn); } set { this[tableOR_DOCUMENT.CPRUT_IDColumn] = value; } }
            public string ORDOC_PRED_NUMBER { get { return Get<string>(this, tableOR_DOCUMENT.ORDOC_PRED_NUMBERColumn); } set { this[tableOR_DOCUMENT.ORDOC_PRED_NUMBERColumn] = value; } }
            public bool IsORDOC_PRED_NUMBERNull() { return IsNull(tableOR_DOCUMENT.ORDOC_PRED_NUMBERColumn); }
            public System.DateTime ORDOC_PRED_DATE { get { return Get<System.DateTime>(this, tableOR_DOCUMENT.ORDOC_PRED_DATEColumn); } set { this[tableOR_DOCUMENT.ORDOC_PRED_DATEColumn] = value; } }
            public bool IsORDOC_PRED_DATENull() { return IsNull(tableOR_DOCUMENT.ORDOC_PRED_DATEColumn); }
            public System.DateTime ORDOC_ACT_DATE { get { return Get<System.DateTime>(this, tableOR_DOCUMENT.ORDOC_ACT_DATEColumn); } set { this[tableOR_DOCUMENT.ORDOC_ACT_DATEColumn] = value; } }
            public bool IsORDOC_ACT_DATENull() { return IsNull(tableOR_DOCUMENT.ORDOC_ACT_DATEColumn); }
            public int CPOBS_ID { get { return Get<int>(this, tableOR_DOCUMENT.CPOBS_IDColumn); } set { this[tableOR_DOCUMENT.CPOBS_IDColumn] = value; } }
            public int CPOBS_IN_ID { get { return Get<int>(this, tableOR_DOCUMENT.CPOBS_IN_IDColumn); } set { this[tableOR_DOCUMENT.CPOBS_IN_IDColumn] = value; } }
            public bool IsCPOBS_IN_IDNull() { return IsNull(tableOR_DOCUMENT.CPOBS_IN_IDColumn); }
            public bool IsCPSBJ_ID_PREDNull() { return IsNull(tableOR_DOCUMENT.CPSBJ_ID_PREDColumn); }
            public int CPSBJ_ID_ORG { get { return Get<int>(this, tableOR_DOCUMENT.CPSBJ_ID_ORGColumn); } set { this[tableOR_DOCUMENT.CPSBJ_ID_ORGColumn] = value; } }
            public int CPSBJ_ID_THIRD { get { return Get<int>(this, tableOR_DOCUMENT.CPSBJ_ID_THIRDColumn); } set { this[tableOR_DOCUMENT.CPSBJ_ID_THIRDColumn] = value; } }
            public bool IsCPSBJ_ID_THIRDNull() { return IsNull(tableOR_DOCUMENT.CPSBJ_ID_THIRDColumn); }
            public System.DateTime ORDOC_DATE_START { get { return Get<System.DateTime>(this, tableOR_DOCUMENT.ORDOC_DATE_STARTColumn); } set { this[tableOR_DOCUMENT.ORDOC_DATE_STARTColumn] = value; } }
            public bool IsORDOC_DATE_STARTNull() { return IsNull(tableOR_DOCUMENT.ORDOC_DATE_STARTColumn); }
            public System.DateTime ORDOC_DATE_FINISH { get { return Get<System.DateTime>(this, tableOR_DOCUMENT.ORDOC_DATE_FINISHColumn); } set { this[tableOR_DOCUMENT.ORDOC_DATE_FINISHColumn] = value; } }
            public bool IsORDOC_DATE_FINISHNull() { return IsNull(tableOR_DOCUMENT.ORDOC_DATE_FINISHColumn); }
            public bool IsORDTP_IDNull() { return IsNull(tableOR_DOCUMENT.ORDTP_IDColumn); }
            public System.DateTime ORDOC_DATE { get { return Get<System.DateTime>(this, tableOR_DOCUMENT.ORDOC_DATEColumn); } set { this[tableOR_DOCUMENT.ORDOC_DATEColumn] = value; } }
            public bool IsORDOC_DATENull() { return IsNull(tableOR_DOCUMENT.ORDOC_DATEColumn); }
            public string ORDOC_CODE { get { return Get<string>(this, tableOR_DOCUMENT.ORDOC_CODEColumn); } set { this[tableOR_DOCUMENT.ORDOC_CODEColumn] = value; } }
            public bool IsORDOC_CODENull() { return IsNull(tableOR_DOCUMENT.ORDOC_CODEColumn); }
            public System.Guid IE_GUID { get { return Get<System.Guid>(this, tableOR_DOCUMENT.IE_GUIDColumn); } set { this[tableOR_DOCUMENT.IE_GUIDColumn] = value; } }
            public CP_SUBJECT_CHANGERow[] GetCP_SUBJECT_CHANGERows() { return (CP_SUBJECT_CHANGERow[])GetChildRows(Table.ChildRelations["FK_ORDOC_ID_02"]); }
            public CP_STATUSRow CP_STATUSRowByFK_CPOBS_ID
            {
                get { return (CP_STATUSRow)GetParentRow(Table.ParentRelations["FK_CPOBS_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_CPOBS_ID"]); }
            }
            public CP_STATUSRow CP_STATUSRowByFK_CPOBS_IN_ID
            {
                get { return (CP_STATUSRow)GetParentRow(Table.ParentRelations["FK_CPOBS_IN_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_CPOBS_IN_ID"]); }
            }
            public CP_SUBJECTRow CP_SUBJECTRowByFK_CPSBJ_ID_ORG
            {
                get { return (CP_SUBJECTRow)GetParentRow(Table.ParentRelations["FK_CPSBJ_ID_ORG"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_CPSBJ_ID_ORG"]); }
            }
            public CP_SUBJECTRow CP_SUBJECTRowByFK_CPSBJ_ID_PRED
            {
                get { return (CP_SUBJECTRow)GetParentRow(Table.ParentRelations["FK_CPSBJ_ID_PRED"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_CPSBJ_ID_PRED"]); }
            }
            public CP_SUBJECTRow CP_SUBJECTRowByFK_CPSBJ_ID_THIRD
            {
                get { return (CP_SUBJECTRow)GetParentRow(Table.ParentRelations["FK_CPSBJ_ID_THIRD"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_CPSBJ_ID_THIRD"]); }
            }
            public OR_DOCUMENT_TYPERow OR_DOCUMENT_TYPERow
            {
                get { return (OR_DOCUMENT_TYPERow)GetParentRow(Table.ParentRelations["FK_DocType"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_DocType"]); }
            }
            public GR_DECISION_TYPERow GR_DECISION_TYPERow
            {
                get { return (GR_DECISION_TYPERow)GetParentRow(Table.ParentRelations["FK_GRDIT_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_GRDIT_ID"]); }
            }
            public CP_REQUEST_UPD_TYPERow CP_REQUEST_UPD_TYPERow
            {
                get { return (CP_REQUEST_UPD_TYPERow)GetParentRow(Table.ParentRelations["FK_OR_DOCUMENT_CPRUT_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOCUMENT_CPRUT_ID"]); }
            }
            public OR_DOCUMENT_DOCRow[] GetOR_DOCUMENT_DOCRows() { return (OR_DOCUMENT_DOCRow[])GetChildRows(Table.ChildRelations["FK_ORDOC_ID"]); }
            public OR_DOCUMENT_LISTRow[] GetOR_DOCUMENT_LISTRows() { return (OR_DOCUMENT_LISTRow[])GetChildRows(Table.ChildRelations["FK_OR_DOC_ORDOC_ID"]); }
        }

        public partial class OR_DOCUMENT_DOCDataTable : TypedTableBase<OR_DOCUMENT_DOCRow>
        {
            public OR_DOCUMENT_DOCDataTable()
            {
                InitTable(this, "OR_DOCUMENT_DOC", "ORDCD_ID", "ORDCD_ID:i ORDOC_ID:i ORDOL_ID:i ORDTP_ID:i ORDCD_FILE_NAME:s ORDCD_FILE_ALIAS:s ORDCD_DESCRIPTION:s IE_GUID:g MODIF_DATE:d IMPORT_DATE:d EXPORT_DATE:d LOGICAL_DELETE:i CPASO_ID:i");
            }

            protected override DataTable CreateInstance() { return new OR_DOCUMENT_DOCDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_DOCUMENT_DOCRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_DOCUMENT_DOCRow(builder); }
            public DataColumn ORDCD_IDColumn { get { return Columns["ORDCD_ID"]; } }
            public DataColumn ORDOC_IDColumn { get { return Columns["ORDOC_ID"]; } }
            public DataColumn ORDOL_IDColumn { get { return Columns["ORDOL_ID"]; } }
            public DataColumn ORDTP_IDColumn { get { return Columns["ORDTP_ID"]; } }
            public DataColumn ORDCD_FILE_NAMEColumn { get { return Columns["ORDCD_FILE_NAME"]; } }
            public DataColumn IE_GUIDColumn { get { return Columns["IE_GUID"]; } }
            public DataColumn CPASO_IDColumn { get { return Columns["CPASO_ID"]; } }
            public OR_DOCUMENT_DOCRow NewOR_DOCUMENT_DOCRow() { return (OR_DOCUMENT_DOCRow)NewRow(); }
            public void AddOR_DOCUMENT_DOCRow(OR_DOCUMENT_DOCRow row) { Rows.Add(row); }
        }

        public partial class OR_DOCUMENT_DOCRow : DataRow
        {
            private OR_DOCUMENT_DOCDataTable tableOR_DOCUMENT_DOC;

            internal OR_DOCUMENT_DOCRow(DataRowBuilder rb) : base(rb) { tableOR_DOCUMENT_DOC = (OR_DOCUMENT_DOCDataTable)Table; }
            public string ORDCD_FILE_NAME { get { return Get<string>(this, tableOR_DOCUMENT_DOC.ORDCD_FILE_NAMEColumn); } set { this[tableOR_DOCUMENT_DOC.ORDCD_FILE_NAMEColumn] = value; } }
            public bool IsORDCD_FILE_NAMENull() { return IsNull(tableOR_DOCUMENT_DOC.ORDCD_FILE_NAMEColumn); }
            public System.Guid IE_GUID { get { return Get<System.Guid>(this, tableOR_DOCUMENT_DOC.IE_GUIDColumn); } set { this[tableOR_DOCUMENT_DOC.IE_GUIDColumn] = value; } }
            public CP_ASSETS_OBJECTRow CP_ASSETS_OBJECTRow
            {
                get { return (CP_ASSETS_OBJECTRow)GetParentRow(Table.ParentRelations["FK_CPASO_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_CPASO_ID"]); }
            }
            public OR_DOCUMENT_LISTRow OR_DOCUMENT_LISTRow
            {
                get { return (OR_DOCUMENT_LISTRow)GetParentRow(Table.ParentRelations["FK_OR_DOCUMENT_DOC_ORDOL_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOCUMENT_DOC_ORDOL_ID"]); }
            }
            public OR_DOCUMENTRow OR_DOCUMENTRow
            {
                get { return (OR_DOCUMENTRow)GetParentRow(Table.ParentRelations["FK_ORDOC_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_ORDOC_ID"]); }
            }
            public OR_DOCUMENT_TYPERow OR_DOCUMENT_TYPERow
            {
                get { return (OR_DOCUMENT_TYPERow)GetParentRow(Table.ParentRelations["FK_ORDTP_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_ORDTP_ID"]); }
            }
        }

        public partial class OR_DOCUMENT_LISTDataTable : TypedTableBase<OR_DOCUMENT_LISTRow>
        {
            public OR_DOCUMENT_LISTDataTable()
            {
                InitTable(this, "OR_DOCUMENT_LIST", "ORDOL_ID", "ORDOL_ID:i ORDOC_ID:i ORTOL_ID:i CPASO_ID:i CPPRT_ID:i CPASO_NAME:s CPASO_INVENTORY_NUMBER:s CPASO_USAGES:s CPASO_PASS_NUM:s CPASO_PASS_DATE:d CPSIT_ID:i CPASO_SQUARE:m ORMSU_ID_SQUARE:i CPINF_ID:i ORADR_ADRESS_ID:i CPASO_START_DATE:s CPASO_NOTE:s CPCST_AMOUNT_1:m ORMSU_ID_AMOUNT_1:i CPCST_DATE_AMOUNT_1:d CPCST_AMOUNT_2:m ORMSU_ID_AMOUNT_2:i CPCST_DATE_AMOUNT_2:d CPOEF_VALUE_ET:i CPOEF_VALUE_F:s CPOEF_VALUE_IZ:m CPOEF_VALUE_N:s CPOEF_VALUE_K:i CPOEF_VALUE_M:s CPOEF_VALUE_PR:m CPOEF_VALUE_OB:m CPASO_SQUARE_P:m ORMSU_ID_SQUARE_P:i CPASO_SQUARE_V:m ORMSU_ID_SQUARE_V:i CPASO_KOLVO:i CPAUT_ID:i CPINF_SV_ID:i CPOBS_ID:i CPASC_SERIES:s CPASC_CODE:s CPASC_DATE:d CPASC_SUB:s CPINF_PASS_ID:i CPASO_PASS_SUB:s CPINF_CAD_ID:i CPACA_CAD_NUM:s CPACA_CAD_DATE:d CPACA_CAD_SUB:s CPASO_VIN:s CPASO_GOS_NUM:s CPASO_AVTO:s CPASO_MARK:s CPINF_RT_ID:i CPOBS_RT_ID:i CPASC_RT_SERIES:s CPASC_RT_CODE:s CPASC_RT_DATE:d CPASC_RT_SUB:s CPASO_CADASTRE_CODE:s IE_GUID:g CPASC_FILE_NAME:s CPASC_RT_FILE_NAME:s CPLCA_ID:i CPALU_ID:i CPASO_PARENT_CADASTRE_CODE:s CPASO_CADASTRE_AMOUNT:m ORMSU_AM_CADASTRE_ID:i CPINF_SURVEYING_ID:i CPASO_SURVEYING_DATE:d CPINF_IMPOSITION_ID:i CPASO_PART:m CPASO_SQUARE_BUILDING:m ORMSU_ID_SQUARE_BUILDING:i CPASO_TAX_AMOUNT:m CPASO_FILE_NAME:s CPSBJ_SURVEYING:s CPASO_PART_OTHER:s ORMSU_ID_SQUARE_H:i CPASO_SQUARE_H:m CPPUO_ID:i MODIF_DATE:d IMPORT_DATE:d EXPORT_DATE:d LOGICAL_DELETE:i CPABR_ID:i CPAPR_ID:i CPASO_MONUMENT_FLAG:i CPASO_GO_FLAG:i CPOKF_ID:i CPASO_USE_PERIOD:i CPASO_HOUSING_STOCK:i CPASO_INTENDED_USE:i OST_AMOUNT_CALC:m CPPRT_NAME:s CPAUT_NAME:s CPABR_NAME:s CPAPR_NAME:s FULL_ADRESS:s MSUCODE_SQUARE:s MSUCODE_AMOUNT_1:s MSUCODE_AMOUNT_2:s CPOBS_NAME:s CPOKF_NAME:s");
            }

            protected override DataTable CreateInstance() { return new OR_DOCUMENT_LISTDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_DOCUMENT_LISTRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_DOCUMENT_LISTRow(builder); }
            public DataColumn ORDOL_IDColumn { get { return Columns["ORDOL_ID"]; } }
            public DataColumn ORDOC_IDColumn { get { return Columns["ORDOC_ID"]; } }
            public DataColumn ORTOL_IDColumn { get { return Columns["ORTOL_ID"]; } }
            public DataColumn CPASO_IDColumn { get { return Columns["CPASO_ID"]; } }
            public DataColumn CPPRT_IDColumn { get { return Columns["CPPRT_ID"]; } }
            public DataColumn CPASO_NAMEColumn { get { return Columns["CPASO_NAME"]; } }
            public DataColumn CPASO_INVENTORY_NUMBERColumn { get { return Columns["CPASO_INVENTORY_NUMBER"]; } }
            public DataColumn CPASO_USAGESColumn { get { return Columns["CPASO_USAGES"]; } }
            public DataColumn CPASO_PASS_NUMColumn { get { return Columns["CPASO_PASS_NUM"]; } }
            public DataColumn CPASO_PASS_DATEColumn { get { return Columns["CPASO_PASS_DATE"]; } }
            public DataColumn CPSIT_IDColumn { get { return Columns["CPSIT_ID"]; } }
            public DataColumn CPASO_SQUAREColumn { get { return Columns["CPASO_SQUARE"]; } }
            public DataColumn ORMSU_ID_SQUAREColumn { get { return Columns["ORMSU_ID_SQUARE"]; } }
            public DataColumn CPINF_IDColumn { get { return Columns["CPINF_ID"]; } }
            public DataColumn ORADR_ADRESS_IDColumn { get { return Columns["ORADR_ADRESS_ID"]; } }
            public DataColumn CPASO_START_DATEColumn { get { return Columns["CPASO_START_DATE"]; } }
            public DataColumn CPASO_NOTEColumn { get { return Columns["CPASO_NOTE"]; } }
            public DataColumn CPCST_AMOUNT_1Column { get { return Columns["CPCST_AMOUNT_1"]; } }
            public DataColumn ORMSU_ID_AMOUNT_1Column { get { return Columns["ORMSU_ID_AMOUNT_1"]; } }
            public DataColumn CPCST_DATE_AMOUNT_1Column { get { return Columns["CPCST_DATE_AMOUNT_1"]; } }
            public DataColumn CPCST_AMOUNT_2Column { get { return Columns["CPCST_AMOUNT_2"]; } }
            public DataColumn ORMSU_ID_AMOUNT_2Column { get { return Columns["ORMSU_ID_AMOUNT_2"]; } }
            public DataColumn CPCST_DATE_AMOUNT_2Column { get { return Columns["CPCST_DATE_AMOUNT_2"]; } }
            public DataColumn CPOEF_VALUE_ETColumn { get { return Columns["CPOEF_VALUE_ET"]; } }
            public DataColumn CPOEF_VALUE_FColumn { get { return Columns["CPOEF_VALUE_F"]; } }
            public DataColumn CPOEF_VALUE_IZColumn { get { return Columns["CPOEF_VALUE_IZ"]; } }
            public DataColumn CPOEF_VALUE_NColumn { get { return Columns["CPOEF_VALUE_N"]; } }
            public DataColumn CPOEF_VALUE_KColumn { get { return Columns["CPOEF_VALUE_K"]; } }
            public DataColumn CPOEF_VALUE_MColumn { get { return Columns["CPOEF_VALUE_M"]; } }
            public DataColumn CPOEF_VALUE_PRColumn { get { return Columns["CPOEF_VALUE_PR"]; } }
            public DataColumn CPOEF_VALUE_OBColumn { get { return Columns["CPOEF_VALUE_OB"]; } }
            public DataColumn CPASO_SQUARE_PColumn { get { return Columns["CPASO_SQUARE_P"]; } }
            public DataColumn ORMSU_ID_SQUARE_PColumn { get { return Columns["ORMSU_ID_SQUARE_P"]; } }
            public DataColumn CPASO_SQUARE_VColumn { get { return Columns["CPASO_SQUARE_V"]; } }
            public DataColumn ORMSU_ID_SQUARE_VColumn { get { return Columns["ORMSU_ID_SQUARE_V"]; } }
            public DataColumn CPASO_KOLVOColumn { get { return Columns["CPASO_KOLVO"]; } }
            public DataColumn CPAUT_IDColumn { get { return Columns["CPAUT_ID"]; } }
            public DataColumn CPINF_SV_IDColumn { get { return Columns["CPINF_SV_ID"]; } }
            public DataColumn CPOBS_IDColumn { get { return Columns["CPOBS_ID"]; } }
            public DataColumn CPASC_SERIESColumn { get { return Columns["CPASC_SERIES"]; } }
            public DataColumn CPASC_CODEColumn { get { return Columns["CPASC_CODE"]; } }
            public DataColumn CPASC_DATEColumn { get { return Columns["CPASC_DATE"]; } }
            public DataColumn CPASC_SUBColumn { get { return Columns["CPASC_SUB"]; } }
            public DataColumn CPINF_PASS_IDColumn { get { return Columns["CPINF_PASS_ID"]; } }
            public DataColumn CPASO_PASS_SUBColumn { get { return Columns["CPASO_PASS_SUB"]; } }
            public DataColumn CPINF_CAD_IDColumn { get { return Columns["CPINF_CAD_ID"]; } }
            public DataColumn CPACA_CAD_NUMColumn { get { return Columns["CPACA_CAD_NUM"]; } }
            public DataColumn CPACA_CAD_DATEColumn { get { return Columns["CPACA_CAD_DATE"]; } }
            public DataColumn CPACA_CAD_SUBColumn { get { return Columns["CPACA_CAD_SUB"]; } }
            public DataColumn CPASO_VINColumn { get { return Columns["CPASO_VIN"]; } }
            public DataColumn CPASO_GOS_NUMColumn { get { return Columns["CPASO_GOS_NUM"]; } }
            public DataColumn CPASO_AVTOColumn { get { return Columns["CPASO_AVTO"]; } }
            public DataColumn CPASO_MARKColumn { get { return Columns["CPASO_MARK"]; } }
            public DataColumn CPINF_RT_IDColumn { get { return Columns["CPINF_RT_ID"]; } }
            public DataColumn CPOBS_RT_IDColumn { get { return Columns["CPOBS_RT_ID"]; } }
            public DataColumn CPASC_RT_SERIESColumn { get { return Columns["CPASC_RT_SERIES"]; } }
            public DataColumn CPASC_RT_CODEColumn { get { return Columns["CPASC_RT_CODE"]; } }
            public DataColumn CPASC_RT_DATEColumn { get { return Columns["CPASC_RT_DATE"]; } }
            public DataColumn CPASC_RT_SUBColumn { get { return Columns["CPASC_RT_SUB"]; } }
            public DataColumn CPASO_CADASTRE_CODEColumn { get { return Columns["CPASO_CADASTRE_CODE"]; } }
            public DataColumn IE_GUIDColumn { get { return Columns["IE_GUID"]; } }
            public DataColumn CPASC_FILE_NAMEColumn { get { return Columns["CPASC_FILE_NAME"]; } }
            public DataColumn CPASC_RT_FILE_NAMEColumn { get { return Columns["CPASC_RT_FILE_NAME"]; } }
            public DataColumn CPLCA_IDColumn { get { return Columns["CPLCA_ID"]; } }
            public DataColumn CPALU_IDColumn { get { return Columns["CPALU_ID"]; } }
            public DataColumn CPASO_PARENT_CADASTRE_CODEColumn { get { return Columns["CPASO_PARENT_CADASTRE_CODE"]; } }
            public DataColumn CPASO_CADASTRE_AMOUNTColumn { get { return Columns["CPASO_CADASTRE_AMOUNT"]; } }
            public DataColumn ORMSU_AM_CADASTRE_IDColumn { get { return Columns["ORMSU_AM_CADASTRE_ID"]; } }
            public DataColumn CPINF_SURVEYING_IDColumn { get { return Columns["CPINF_SURVEYING_ID"]; } }
            public DataColumn CPASO_SURVEYING_DATEColumn { get { return Columns["CPASO_SURVEYING_DATE"]; } }
            public DataColumn CPINF_IMPOSITION_IDColumn { get { return Columns["CPINF_IMPOSITION_ID"]; } }
            public DataColumn CPASO_PARTColumn { get { return Columns["CPASO_PART"]; } }
            public DataColumn CPASO_SQUARE_BUILDINGColumn { get { return Columns["CPASO_SQUARE_BUILDING"]; } }
            public DataColumn ORMSU_ID_SQUARE_BUILDINGColumn { get { return Columns["ORMSU_ID_SQUARE_BUILDING"]; } }
            public DataColumn CPASO_TAX_AMOUNTColumn { get { return Columns["CPASO_TAX_AMOUNT"]; } }
            public DataColumn CPASO_FILE_NAMEColumn { get { return Columns["CPASO_FILE_NAME"]; } }
            public DataColumn CPSBJ_SURVEYINGColumn { get { return Columns["CPSBJ_SURVEYING"]; } }
            public DataColumn CPASO_PART_OTHERColumn { get { return Columns["CPASO_PART_OTHER"]; } }
            public DataColumn ORMSU_ID_SQUARE_HColumn { get { return Columns["ORMSU_ID_SQUARE_H"]; } }
            public DataColumn CPASO_SQUARE_HColumn { get { return Columns["CPASO_SQUARE_H"]; } }
            public DataColumn CPPUO_IDColumn { get { return Columns["CPPUO_ID"]; } }
            public DataColumn LOGICAL_DELETEColumn { get { return Columns["LOGICAL_DELETE"]; } }
            public DataColumn CPABR_IDColumn { get { return Columns["CPABR_ID"]; } }
            public DataColumn CPAPR_IDColumn { get { return Columns["CPAPR_ID"]; } }
            public DataColumn CPASO_MONUMENT_FLAGColumn { get { return Columns["CPASO_MONUMENT_FLAG"]; } }
            public DataColumn CPASO_GO_FLAGColumn { get { return Columns["CPASO_GO_FLAG"]; } }
            public DataColumn CPOKF_IDColumn { get { return Columns["CPOKF_ID"]; } }
            public DataColumn CPASO_USE_PERIODColumn { get { return Columns["CPASO_USE_PERIOD"]; } }
            public DataColumn CPASO_HOUSING_STOCKColumn { get { return Columns["CPASO_HOUSING_STOCK"]; } }
            public DataColumn CPASO_INTENDED_USEColumn { get { return Columns["CPASO_INTENDED_USE"]; } }
            public DataColumn OST_AMOUNT_CALCColumn { get { return Columns["OST_AMOUNT_CALC"]; } }
            public DataColumn CPPRT_NAMEColumn { get { return Columns["CPPRT_NAME"]; } }
            public DataColumn CPAUT_NAMEColumn { get { return Columns["CPAUT_NAME"]; } }
            public DataColumn CPABR_NAMEColumn { get { return Columns["CPABR_NAME"]; } }
            public DataColumn CPAPR_NAMEColumn { get { return Columns["CPAPR_NAME"]; } }
            public DataColumn FULL_ADRESSColumn { get { return Columns["FULL_ADRESS"]; } }
            public DataColumn MSUCODE_SQUAREColumn { get { return Columns["MSUCODE_SQUARE"]; } }
            public DataColumn MSUCODE_AMOUNT_1Column { get { return Columns["MSUCODE_AMOUNT_1"]; } }
            public DataColumn MSUCODE_AMOUNT_2Column { get { return Columns["MSUCODE_AMOUNT_2"]; } }
            public DataColumn CPOBS_NAMEColumn { get { return Columns["CPOBS_NAME"]; } }
            public DataColumn CPOKF_NAMEColumn { get { return Columns["CPOKF_NAME"]; } }
            public OR_DOCUMENT_LISTRow NewOR_DOCUMENT_LISTRow() { return (OR_DOCUMENT_LISTRow)NewRow(); }
            public void AddOR_DOCUMENT_LISTRow(OR_DOCUMENT_LISTRow row) { Rows.Add(row); }
        }

        public partial class OR_DOCUMENT_LISTRow : DataRow
        {
            private OR_DOCUMENT_LISTDataTable tableOR_DOCUMENT_LIST;

            internal OR_DOCUMENT_LISTRow(DataRowBuilder rb) : base(rb) { tableOR_DOCUMENT_LIST = (OR_DOCUMENT_LISTDataTable)Table; }
            public int ORDOL_ID { get { return Get<int>(this, tableOR_DOCUMENT_LIST.ORDOL_IDColumn); } set { this[tableOR_DOCUMENT_LIST.ORDOL_IDColumn] = value; } }
            public int ORDOC_ID { get { return Get<int>(this, tableOR_DOCUMENT_LIST.ORDOC_IDColumn); } set { this[tableOR_DOCUMENT_LIST.ORDOC_IDColumn] = value; } }
            public bool IsCPASO_IDNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_IDColumn); }
            public bool IsCPPRT_IDNull() { return IsNull(tableOR_DOCUMENT_LIST.CPPRT_IDColumn); }
            public string CPASO_NAME { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_NAMEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_NAMEColumn] = value; } }
            public bool IsCPASO_NAMENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_NAMEColumn); }
            public string CPASO_INVENTORY_NUMBER { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_INVENTORY_NUMBERColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_INVENTORY_NUMBERColumn] = value; } }
            public bool IsCPASO_INVENTORY_NUMBERNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_INVENTORY_NUMBERColumn); }
            public string CPASO_USAGES { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_USAGESColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_USAGESColumn] = value; } }
            public bool IsCPASO_USAGESNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_USAGESColumn); }
            public string CPASO_PASS_NUM { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_PASS_NUMColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_PASS_NUMColumn] = value; } }
            public bool IsCPASO_PASS_NUMNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_PASS_NUMColumn); }
            public System.DateTime CPASO_PASS_DATE { get { return Get<System.DateTime>(this, tableOR_DOCUMENT_LIST.CPASO_PASS_DATEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_PASS_DATEColumn] = value; } }
            public bool IsCPASO_PASS_DATENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_PASS_DATEColumn); }
            public decimal CPASO_SQUARE { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.CPASO_SQUAREColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_SQUAREColumn] = value; } }
            public bool IsCPASO_SQUARENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_SQUAREColumn); }
            public int ORMSU_ID_SQUARE { get { return Get<int>(this, tableOR_DOCUMENT_LIST.ORMSU_ID_SQUAREColumn); } set { this[tableOR_DOCUMENT_LIST.ORMSU_ID_SQUAREColumn] = value; } }
            public bool IsORMSU_ID_SQUARENull() { return IsNull(tableOR_DOCUMENT_LIST.ORMSU_ID_SQUAREColumn); }
            public int CPINF_ID { get { return Get<int>(this, tableOR_DOCUMENT_LIST.CPINF_IDColumn); } set { this[tableOR_DOCUMENT_LIST.CPINF_IDColumn] = value; } }
            public bool IsCPINF_IDNull() { return IsNull(tableOR_DOCUMENT_LIST.CPINF_IDColumn); }
            public string CPASO_START_DATE { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_START_DATEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_START_DATEColumn] = value; } }
            public bool IsCPASO_START_DATENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_START_DATEColumn); }
            public string CPASO_NOTE { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_NOTEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_NOTEColumn] = value; } }
            public bool IsCPASO_NOTENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_NOTEColumn); }
            public decimal CPCST_AMOUNT_1 { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.CPCST_AMOUNT_1Column); } set { this[tableOR_DOCUMENT_LIST.CPCST_AMOUNT_1Column] = value; } }
            public bool IsCPCST_AMOUNT_1Null() { return IsNull(tableOR_DOCUMENT_LIST.CPCST_AMOUNT_1Column); }
            public int ORMSU_ID_AMOUNT_1 { get { return Get<int>(this, tableOR_DOCUMENT_LIST.ORMSU_ID_AMOUNT_1Column); } set { this[tableOR_DOCUMENT_LIST.ORMSU_ID_AMOUNT_1Column] = value; } }
            public bool IsORMSU_ID_AMOUNT_1Null() { return IsNull(tableOR_DOCUMENT_LIST.ORMSU_ID_AMOUNT_1Column); }
            public System.DateTime CPCST_DATE_AMOUNT_1 { get { return Get<System.DateTime>(this, tableOR_DOCUMENT_LIST.CPCST_DATE_AMOUNT_1Column); } set { this[tableOR_DOCUMENT_LIST.CPCST_DATE_AMOUNT_1Column] = value; } }
            public bool IsCPCST_DATE_AMOUNT_1Null() { return IsNull(tableOR_DOCUMENT_LIST.CPCST_DATE_AMOUNT_1Column); }
            public decimal CPCST_AMOUNT_2 { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.CPCST_AMOUNT_2Column); } set { this[tableOR_DOCUMENT_LIST.CPCST_AMOUNT_2Column] = value; } }
            public bool IsCPCST_AMOUNT_2Null() { return IsNull(tableOR_DOCUMENT_LIST.CPCST_AMOUNT_2Column); }
            public int ORMSU_ID_AMOUNT_2 { get { return Get<int>(this, tableOR_DOCUMENT_LIST.ORMSU_ID_AMOUNT_2Column); } set { this[tableOR_DOCUMENT_LIST.ORMSU_ID_AMOUNT_2Column] = value; } }
            public bool IsORMSU_ID_AMOUNT_2Null() { return IsNull(tableOR_DOCUMENT_LIST.ORMSU_ID_AMOUNT_2Column); }
            public System.DateTime CPCST_DATE_AMOUNT_2 { get { return Get<System.DateTime>(this, tableOR_DOCUMENT_LIST.CPCST_DATE_AMOUNT_2Column); } set { this[tableOR_DOCUMENT_LIST.CPCST_DATE_AMOUNT_2Column] = value; } }
            public bool IsCPCST_DATE_AMOUNT_2Null() { return IsNull(tableOR_DOCUMENT_LIST.CPCST_DATE_AMOUNT_2Column); }
            public int CPOEF_VALUE_ET { get { return Get<int>(this, tableOR_DOCUMENT_LIST.CPOEF_VALUE_ETColumn); } set { this[tableOR_DOCUMENT_LIST.CPOEF_VALUE_ETColumn] = value; } }
            public bool IsCPOEF_VALUE_ETNull() { return IsNull(tableOR_DOCUMENT_LIST.CPOEF_VALUE_ETColumn); }
            public string CPOEF_VALUE_F { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPOEF_VALUE_FColumn); } set { this[tableOR_DOCUMENT_LIST.CPOEF_VALUE_FColumn] = value; } }
            public bool IsCPOEF_VALUE_FNull() { return IsNull(tableOR_DOCUMENT_LIST.CPOEF_VALUE_FColumn); }
            public decimal CPOEF_VALUE_IZ { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.CPOEF_VALUE_IZColumn); } set { this[tableOR_DOCUMENT_LIST.CPOEF_VALUE_IZColumn] = value; } }
            public bool IsCPOEF_VALUE_IZNull() { return IsNull(tableOR_DOCUMENT_LIST.CPOEF_VALUE_IZColumn); }
            public string CPOEF_VALUE_N { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPOEF_VALUE_NColumn); } set { this[tableOR_DOCUMENT_LIST.CPOEF_VALUE_NColumn] = value; } }
            public bool IsCPOEF_VALUE_NNull() { return IsNull(tableOR_DOCUMENT_LIST.CPOEF_VALUE_NColumn); }
            public int CPOEF_VALUE_K { get { return Get<int>(this, tableOR_DOCUMENT_LIST.CPOEF_VALUE_KColumn); } set { this[tableOR_DOCUMENT_LIST.CPOEF_VALUE_KColumn] = value; } }
            public bool IsCPOEF_VALUE_KNull() { return IsNull(tableOR_DOCUMENT_LIST.CPOEF_VALUE_KColumn); }
            public string CPOEF_VALUE_M { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPOEF_VALUE_MColumn); } set { this[tableOR_DOCUMENT_LIST.CPOEF_VALUE_MColumn] = value; } }
            public bool IsCPOEF_VALUE_MNull() { return IsNull(tableOR_DOCUMENT_LIST.CPOEF_VALUE_MColumn); }
            public decimal CPOEF_VALUE_PR { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.CPOEF_VALUE_PRColumn); } set { this[tableOR_DOCUMENT_LIST.CPOEF_VALUE_PRColumn] = value; } }
            public bool IsCPOEF_VALUE_PRNull() { return IsNull(tableOR_DOCUMENT_LIST.CPOEF_VALUE_PRColumn); }
            public decimal CPOEF_VALUE_OB { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.CPOEF_VALUE_OBColumn); } set { this[tableOR_DOCUMENT_LIST.CPOEF_VALUE_OBColumn] = value; } }
            public bool IsCPOEF_VALUE_OBNull() { return IsNull(tableOR_DOCUMENT_LIST.CPOEF_VALUE_OBColumn); }
            public decimal CPASO_SQUARE_P { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.CPASO_SQUARE_PColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_SQUARE_PColumn] = value; } }
            public bool IsCPASO_SQUARE_PNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_SQUARE_PColumn); }
            public bool IsORMSU_ID_SQUARE_PNull() { return IsNull(tableOR_DOCUMENT_LIST.ORMSU_ID_SQUARE_PColumn); }
            public decimal CPASO_SQUARE_V { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.CPASO_SQUARE_VColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_SQUARE_VColumn] = value; } }
            public bool IsCPASO_SQUARE_VNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_SQUARE_VColumn); }
            public bool IsORMSU_ID_SQUARE_VNull() { return IsNull(tableOR_DOCUMENT_LIST.ORMSU_ID_SQUARE_VColumn); }
            public int CPASO_KOLVO { get { return Get<int>(this, tableOR_DOCUMENT_LIST.CPASO_KOLVOColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_KOLVOColumn] = value; } }
            public bool IsCPASO_KOLVONull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_KOLVOColumn); }
            public int CPINF_SV_ID { get { return Get<int>(this, tableOR_DOCUMENT_LIST.CPINF_SV_IDColumn); } set { this[tableOR_DOCUMENT_LIST.CPINF_SV_IDColumn] = value; } }
            public bool IsCPINF_SV_IDNull() { return IsNull(tableOR_DOCUMENT_LIST.CPINF_SV_IDColumn); }
            public string CPASC_SERIES { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASC_SERIESColumn); } set { this[tableOR_DOCUMENT_LIST.CPASC_SERIESColumn] = value; } }
            public bool IsCPASC_SERIESNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASC_SERIESColumn); }
            public string CPASC_CODE { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASC_CODEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASC_CODEColumn] = value; } }
            public bool IsCPASC_CODENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASC_CODEColumn); }
            public System.DateTime CPASC_DATE { get { return Get<System.DateTime>(this, tableOR_DOCUMENT_LIST.CPASC_DATEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASC_DATEColumn] = value; } }
            public bool IsCPASC_DATENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASC_DATEColumn); }
            public string CPASC_SUB { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASC_SUBColumn); } set { this[tableOR_DOCUMENT_LIST.CPASC_SUBColumn] = value; } }
            public bool IsCPASC_SUBNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASC_SUBColumn); }
            public int CPINF_PASS_ID { get { return Get<int>(this, tableOR_DOCUMENT_LIST.CPINF_PASS_IDColumn); } set { this[tableOR_DOCUMENT_LIST.CPINF_PASS_IDColumn] = value; } }
            public bool IsCPINF_PASS_IDNull() { return IsNull(tableOR_DOCUMENT_LIST.CPINF_PASS_IDColumn); }
            public string CPASO_PASS_SUB { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_PASS_SUBColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_PASS_SUBColumn] = value; } }
            public bool IsCPASO_PASS_SUBNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_PASS_SUBColumn); }
            public int CPINF_CAD_ID { get { return Get<int>(this, tableOR_DOCUMENT_LIST.CPINF_CAD_IDColumn); } set { this[tableOR_DOCUMENT_LIST.CPINF_CAD_IDColumn] = value; } }
            public bool IsCPINF_CAD_IDNull() { return IsNull(tableOR_DOCUMENT_LIST.CPINF_CAD_IDColumn); }
            public string CPACA_CAD_NUM { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPACA_CAD_NUMColumn); } set { this[tableOR_DOCUMENT_LIST.CPACA_CAD_NUMColumn] = value; } }
            public bool IsCPACA_CAD_NUMNull() { return IsNull(tableOR_DOCUMENT_LIST.CPACA_CAD_NUMColumn); }
            public System.DateTime CPACA_CAD_DATE { get { return Get<System.DateTime>(this, tableOR_DOCUMENT_LIST.CPACA_CAD_DATEColumn); } set { this[tableOR_DOCUMENT_LIST.CPACA_CAD_DATEColumn] = value; } }
            public bool IsCPACA_CAD_DATENull() { return IsNull(tableOR_DOCUMENT_LIST.CPACA_CAD_DATEColumn); }
            public string CPACA_CAD_SUB { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPACA_CAD_SUBColumn); } set { this[tableOR_DOCUMENT_LIST.CPACA_CAD_SUBColumn] = value; } }
            public bool IsCPACA_CAD_SUBNull() { return IsNull(tableOR_DOCUMENT_LIST.CPACA_CAD_SUBColumn); }
            public string CPASO_VIN { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_VINColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_VINColumn] = value; } }
            public bool IsCPASO_VINNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_VINColumn); }
            public string CPASO_GOS_NUM { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_GOS_NUMColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_GOS_NUMColumn] = value; } }
            public bool IsCPASO_GOS_NUMNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_GOS_NUMColumn); }
            public string CPASO_AVTO { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_AVTOColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_AVTOColumn] = value; } }
            public bool IsCPASO_AVTONull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_AVTOColumn); }
            public string CPASO_MARK { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_MARKColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_MARKColumn] = value; } }
            public bool IsCPASO_MARKNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_MARKColumn); }
            public int CPINF_RT_ID { get { return Get<int>(this, tableOR_DOCUMENT_LIST.CPINF_RT_IDColumn); } set { this[tableOR_DOCUMENT_LIST.CPINF_RT_IDColumn] = value; } }
            public bool IsCPINF_RT_IDNull() { return IsNull(tableOR_DOCUMENT_LIST.CPINF_RT_IDColumn); }
            public string CPASC_RT_SERIES { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASC_RT_SERIESColumn); } set { this[tableOR_DOCUMENT_LIST.CPASC_RT_SERIESColumn] = value; } }
            public bool IsCPASC_RT_SERIESNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASC_RT_SERIESColumn); }
            public string CPASC_RT_CODE { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASC_RT_CODEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASC_RT_CODEColumn] = value; } }
            public bool IsCPASC_RT_CODENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASC_RT_CODEColumn); }
            public System.DateTime CPASC_RT_DATE { get { return Get<System.DateTime>(this, tableOR_DOCUMENT_LIST.CPASC_RT_DATEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASC_RT_DATEColumn] = value; } }
            public bool IsCPASC_RT_DATENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASC_RT_DATEColumn); }
            public string CPASC_RT_SUB { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASC_RT_SUBColumn); } set { this[tableOR_DOCUMENT_LIST.CPASC_RT_SUBColumn] = value; } }
            public bool IsCPASC_RT_SUBNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASC_RT_SUBColumn); }
            public string CPASO_CADASTRE_CODE { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_CADASTRE_CODEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_CADASTRE_CODEColumn] = value; } }
            public bool IsCPASO_CADASTRE_CODENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_CADASTRE_CODEColumn); }
            public System.Guid IE_GUID { get { return Get<System.Guid>(this, tableOR_DOCUMENT_LIST.IE_GUIDColumn); } set { this[tableOR_DOCUMENT_LIST.IE_GUIDColumn] = value; } }
            public string CPASC_FILE_NAME { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASC_FILE_NAMEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASC_FILE_NAMEColumn] = value; } }
            public bool IsCPASC_FILE_NAMENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASC_FILE_NAMEColumn); }
            public string CPASC_RT_FILE_NAME { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASC_RT_FILE_NAMEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASC_RT_FILE_NAMEColumn] = value; } }
            public bool IsCPASC_RT_FILE_NAMENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASC_RT_FILE_NAMEColumn); }
            public string CPASO_PARENT_CADASTRE_CODE { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_PARENT_CADASTRE_CODEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_PARENT_CADASTRE_CODEColumn] = value; } }
            public bool IsCPASO_PARENT_CADASTRE_CODENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_PARENT_CADASTRE_CODEColumn); }
            public decimal CPASO_CADASTRE_AMOUNT { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.CPASO_CADASTRE_AMOUNTColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_CADASTRE_AMOUNTColumn] = value; } }
            public bool IsCPASO_CADASTRE_AMOUNTNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_CADASTRE_AMOUNTColumn); }
            public int ORMSU_AM_CADASTRE_ID { get { return Get<int>(this, tableOR_DOCUMENT_LIST.ORMSU_AM_CADASTRE_IDColumn); } set { this[tableOR_DOCUMENT_LIST.ORMSU_AM_CADASTRE_IDColumn] = value; } }
            public bool IsORMSU_AM_CADASTRE_IDNull() { return IsNull(tableOR_DOCUMENT_LIST.ORMSU_AM_CADASTRE_IDColumn); }
            public int CPINF_SURVEYING_ID { get { return Get<int>(this, tableOR_DOCUMENT_LIST.CPINF_SURVEYING_IDColumn); } set { this[tableOR_DOCUMENT_LIST.CPINF_SURVEYING_IDColumn] = value; } }
            public bool IsCPINF_SURVEYING_IDNull() { return IsNull(tableOR_DOCUMENT_LIST.CPINF_SURVEYING_IDColumn); }
            public System.DateTime CPASO_SURVEYING_DATE { get { return Get<System.DateTime>(this, tableOR_DOCUMENT_LIST.CPASO_SURVEYING_DATEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_SURVEYING_DATEColumn] = value; } }
            public bool IsCPASO_SURVEYING_DATENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_SURVEYING_DATEColumn); }
            public int CPINF_IMPOSITION_ID { get { return Get<int>(this, tableOR_DOCUMENT_LIST.CPINF_IMPOSITION_IDColumn); } set { this[tableOR_DOCUMENT_LIST.CPINF_IMPOSITION_IDColumn] = value; } }
            public bool IsCPINF_IMPOSITION_IDNull() { return IsNull(tableOR_DOCUMENT_LIST.CPINF_IMPOSITION_IDColumn); }
            public decimal CPASO_PART { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.CPASO_PARTColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_PARTColumn] = value; } }
            public bool IsCPASO_PARTNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_PARTColumn); }
            public decimal CPASO_SQUARE_BUILDING { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.CPASO_SQUARE_BUILDINGColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_SQUARE_BUILDINGColumn] = value; } }
            public bool IsCPASO_SQUARE_BUILDINGNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_SQUARE_BUILDINGColumn); }
            public int ORMSU_ID_SQUARE_BUILDING { get { return Get<int>(this, tableOR_DOCUMENT_LIST.ORMSU_ID_SQUARE_BUILDINGColumn); } set { this[tableOR_DOCUMENT_LIST.ORMSU_ID_SQUARE_BUILDINGColumn] = value; } }
            public decimal CPASO_TAX_AMOUNT { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.CPASO_TAX_AMOUNTColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_TAX_AMOUNTColumn] = value; } }
            public bool IsCPASO_TAX_AMOUNTNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_TAX_AMOUNTColumn); }
            public string CPASO_FILE_NAME { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_FILE_NAMEColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_FILE_NAMEColumn] = value; } }
            public bool IsCPASO_FILE_NAMENull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_FILE_NAMEColumn); }
            public string CPSBJ_SURVEYING { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPSBJ_SURVEYINGColumn); } set { this[tableOR_DOCUMENT_LIST.CPSBJ_SURVEYINGColumn] = value; } }
            public bool IsCPSBJ_SURVEYINGNull() { return IsNull(tableOR_DOCUMENT_LIST.CPSBJ_SURVEYINGColumn); }
            public string CPASO_PART_OTHER { get { return Get<string>(this, tableOR_DOCUMENT_LIST.CPASO_PART_OTHERColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_PART_OTHERColumn] = value; } }
            public bool IsCPASO_PART_OTHERNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_PART_OTHERColumn); }
            public int ORMSU_ID_SQUARE_H { get { return Get<int>(this, tableOR_DOCUMENT_LIST.ORMSU_ID_SQUARE_HColumn); } set { this[tableOR_DOCUMENT_LIST.ORMSU_ID_SQUARE_HColumn] = value; } }
            public bool IsORMSU_ID_SQUARE_HNull() { return IsNull(tableOR_DOCUMENT_LIST.ORMSU_ID_SQUARE_HColumn); }
            public decimal CPASO_SQUARE_H { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.CPASO_SQUARE_HColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_SQUARE_HColumn] = value; } }
            public bool IsCPASO_SQUARE_HNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_SQUARE_HColumn); }
            public int LOGICAL_DELETE { get { return Get<int>(this, tableOR_DOCUMENT_LIST.LOGICAL_DELETEColumn); } set { this[tableOR_DOCUMENT_LIST.LOGICAL_DELETEColumn] = value; } }
            public int CPOKF_ID { get { return Get<int>(this, tableOR_DOCUMENT_LIST.CPOKF_IDColumn); } set { this[tableOR_DOCUMENT_LIST.CPOKF_IDColumn] = value; } }
            public bool IsCPOKF_IDNull() { return IsNull(tableOR_DOCUMENT_LIST.CPOKF_IDColumn); }
            public int CPASO_USE_PERIOD { get { return Get<int>(this, tableOR_DOCUMENT_LIST.CPASO_USE_PERIODColumn); } set { this[tableOR_DOCUMENT_LIST.CPASO_USE_PERIODColumn] = value; } }
            public bool IsCPASO_USE_PERIODNull() { return IsNull(tableOR_DOCUMENT_LIST.CPASO_USE_PERIODColumn); }
            public decimal OST_AMOUNT_CALC { get { return Get<decimal>(this, tableOR_DOCUMENT_LIST.OST_AMOUNT_CALCColumn); } set { this[tableOR_DOCUMENT_LIST.OST_AMOUNT_CALCColumn] = value; } }
            public void SetOST_AMOUNT_CALCNull() { this[tableOR_DOCUMENT_LIST.OST_AMOUNT_CALCColumn] = System.Convert.DBNull; }
            public OR_DOCUMENT_DOCRow[] GetOR_DOCUMENT_DOCRows() { return (OR_DOCUMENT_DOCRow[])GetChildRows(Table.ChildRelations["FK_OR_DOCUMENT_DOC_ORDOL_ID"]); }
            public OR_MESUREMENT_UNITRow OR_MESUREMENT_UNITRowByFK_OR_DOC_AM_CADASTRE_ME
            {
                get { return (OR_MESUREMENT_UNITRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_AM_CADASTRE_ME"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_AM_CADASTRE_ME"]); }
            }
            public CP_ALLOW_USERow CP_ALLOW_USERow
            {
                get { return (CP_ALLOW_USERow)GetParentRow(Table.ParentRelations["FK_OR_DOC_CP_ALLOW_USE"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_CP_ALLOW_USE"]); }
            }
            public CP_LAND_CATEGORYRow CP_LAND_CATEGORYRow
            {
                get { return (CP_LAND_CATEGORYRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_CP_LAND_CATEGORY"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_CP_LAND_CATEGORY"]); }
            }
            public CP_ASSETS_OBJECTRow CP_ASSETS_OBJECTRow
            {
                get { return (CP_ASSETS_OBJECTRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_CPASO_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_CPASO_ID"]); }
            }
            public OR_TYPE_OBJ_LISTRow OR_TYPE_OBJ_LISTRow
            {
                get { return (OR_TYPE_OBJ_LISTRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_LIST_OR_TOL"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_LIST_OR_TOL"]); }
            }
            public OR_MESUREMENT_UNITRow OR_MESUREMENT_UNITRowByFK_OR_DOC_MSU_ID_SQUARE_BUILDING_MESUREMENT
            {
                get { return (OR_MESUREMENT_UNITRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_MSU_ID_SQUARE_BUILDING_MESUREMENT"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_MSU_ID_SQUARE_BUILDING_MESUREMENT"]); }
            }
            public OR_MESUREMENT_UNITRow OR_MESUREMENT_UNITRowByFK_OR_DOC_MSU_ID_SQUARE_H
            {
                get { return (OR_MESUREMENT_UNITRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_MSU_ID_SQUARE_H"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_MSU_ID_SQUARE_H"]); }
            }
            public OR_MESUREMENT_UNITRow OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuAmount1
            {
                get { return (OR_MESUREMENT_UNITRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_MsuAmount1"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_MsuAmount1"]); }
            }
            public OR_MESUREMENT_UNITRow OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuAmount2
            {
                get { return (OR_MESUREMENT_UNITRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_MsuAmount2"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_MsuAmount2"]); }
            }
            public OR_MESUREMENT_UNITRow OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuSqrt
            {
                get { return (OR_MESUREMENT_UNITRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_MsuSqrt"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_MsuSqrt"]); }
            }
            public OR_MESUREMENT_UNITRow OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuSqrtP
            {
                get { return (OR_MESUREMENT_UNITRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_MsuSqrtP"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_MsuSqrtP"]); }
            }
            public OR_MESUREMENT_UNITRow OR_MESUREMENT_UNITRowByFK_OR_DOC_MsuSqrtV
            {
                get { return (OR_MESUREMENT_UNITRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_MsuSqrtV"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_MsuSqrtV"]); }
            }
            public CP_SIZE_TYPERow CP_SIZE_TYPERow
            {
                get { return (CP_SIZE_TYPERow)GetParentRow(Table.ParentRelations["FK_OR_DOC_Obj_SizeType"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_Obj_SizeType"]); }
            }
            public OR_ADRESSRow OR_ADRESSRow
            {
                get { return (OR_ADRESSRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_ObjAdr"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_ObjAdr"]); }
            }
            public CP_AUTONOMOUSRow CP_AUTONOMOUSRow
            {
                get { return (CP_AUTONOMOUSRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_ObjAut"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_ObjAut"]); }
            }
            public CP_STATUSRow CP_STATUSRowByFK_OR_DOC_ObjStatus
            {
                get { return (CP_STATUSRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_ObjStatus"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_ObjStatus"]); }
            }
            public CP_STATUSRow CP_STATUSRowByFK_OR_DOC_ObjStatusRT
            {
                get { return (CP_STATUSRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_ObjStatusRT"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_ObjStatusRT"]); }
            }
            public OR_DOCUMENTRow OR_DOCUMENTRow
            {
                get { return (OR_DOCUMENTRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_ORDOC_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_ORDOC_ID"]); }
            }
            public CP_PROPERTY_TYPERow CP_PROPERTY_TYPERow
            {
                get { return (CP_PROPERTY_TYPERow)GetParentRow(Table.ParentRelations["FK_OR_DOC_Property"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_Property"]); }
            }
            public CP_PURPOSE_OBJECTRow CP_PURPOSE_OBJECTRow
            {
                get { return (CP_PURPOSE_OBJECTRow)GetParentRow(Table.ParentRelations["FK_OR_DOC_PURPOSE_OB"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOC_PURPOSE_OB"]); }
            }
            public CP_AUTO_BRANDRow CP_AUTO_BRANDRow
            {
                get { return (CP_AUTO_BRANDRow)GetParentRow(Table.ParentRelations["FK_OR_DOCUMENT_LIST_CPABR_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOCUMENT_LIST_CPABR_ID"]); }
            }
            public CP_AUTO_PURPOSERow CP_AUTO_PURPOSERow
            {
                get { return (CP_AUTO_PURPOSERow)GetParentRow(Table.ParentRelations["FK_OR_DOCUMENT_LIST_CPAPR_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOCUMENT_LIST_CPAPR_ID"]); }
            }
        }

        public partial class OR_DOCUMENT_LIST_UPDATEDataTable : TypedTableBase<OR_DOCUMENT_LIST_UPDATERow>
        {
            public OR_DOCUMENT_LIST_UPDATEDataTable()
            {
                InitTable(this, "OR_DOCUMENT_LIST_UPDATE", "ORDLU_ID", "ORDLU_ID:i ORDOL_ID:i FISICAL_NAME:s LOGICAL_NAME:s ORDLU_OLD_VALUE:s ORDLU_NEW_VALUE:s MODIF_DATE:d IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new OR_DOCUMENT_LIST_UPDATEDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_DOCUMENT_LIST_UPDATERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_DOCUMENT_LIST_UPDATERow(builder); }
            public DataColumn ORDLU_IDColumn { get { return Columns["ORDLU_ID"]; } }
            public DataColumn ORDOL_IDColumn { get { return Columns["ORDOL_ID"]; } }
            public DataColumn FISICAL_NAMEColumn { get { return Columns["FISICAL_NAME"]; } }
            public DataColumn LOGICAL_NAMEColumn { get { return Columns["LOGICAL_NAME"]; } }
            public DataColumn ORDLU_OLD_VALUEColumn { get { return Columns["ORDLU_OLD_VALUE"]; } }
            public DataColumn ORDLU_NEW_VALUEColumn { get { return Columns["ORDLU_NEW_VALUE"]; } }
            public DataColumn MODIF_DATEColumn { get { return Columns["MODIF_DATE"]; } }
            public DataColumn IE_GUIDColumn { get { return Columns["IE_GUID"]; } }
            public OR_DOCUMENT_LIST_UPDATERow NewOR_DOCUMENT_LIST_UPDATERow() { return (OR_DOCUMENT_LIST_UPDATERow)NewRow(); }
            public void AddOR_DOCUMENT_LIST_UPDATERow(OR_DOCUMENT_LIST_UPDATERow row) { Rows.Add(row); }
        }

        public partial class OR_DOCUMENT_TYPEDataTable : TypedTableBase<OR_DOCUMENT_TYPERow>
        {
            public OR_DOCUMENT_TYPEDataTable()
            {
                InitTable(this, "OR_DOCUMENT_TYPE", "ORDTP_ID", "ORDTP_ID:i CPOBS_ID:i CPRUT_ID:i CPOBS_IN_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i dev_code:s ORDTP_NAME:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new OR_DOCUMENT_TYPEDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_DOCUMENT_TYPERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_DOCUMENT_TYPERow(builder); }
            public DataColumn ORDTP_IDColumn { get { return Columns["ORDTP_ID"]; } }
            public DataColumn CPOBS_IDColumn { get { return Columns["CPOBS_ID"]; } }
            public DataColumn CPRUT_IDColumn { get { return Columns["CPRUT_ID"]; } }
            public DataColumn CPOBS_IN_IDColumn { get { return Columns["CPOBS_IN_ID"]; } }
            public DataColumn dev_codeColumn { get { return Columns["dev_code"]; } }
            public DataColumn ORDTP_NAMEColumn { get { return Columns["ORDTP_NAME"]; } }
            public OR_DOCUMENT_TYPERow NewOR_DOCUMENT_TYPERow() { return (OR_DOCUMENT_TYPERow)NewRow(); }
            public void AddOR_DOCUMENT_TYPERow(OR_DOCUMENT_TYPERow row) { Rows.Add(row); }
        }

        public partial class OR_DOCUMENT_TYPERow : DataRow
        {
            private OR_DOCUMENT_TYPEDataTable tableOR_DOCUMENT_TYPE;

            internal OR_DOCUMENT_TYPERow(DataRowBuilder rb) : base(rb) { tableOR_DOCUMENT_TYPE = (OR_DOCUMENT_TYPEDataTable)Table; }
            public int ORDTP_ID { get { return Get<int>(this, tableOR_DOCUMENT_TYPE.ORDTP_IDColumn); } set { this[tableOR_DOCUMENT_TYPE.ORDTP_IDColumn] = value; } }
            public bool IsCPOBS_IDNull() { return IsNull(tableOR_DOCUMENT_TYPE.CPOBS_IDColumn); }
            public bool IsCPOBS_IN_IDNull() { return IsNull(tableOR_DOCUMENT_TYPE.CPOBS_IN_IDColumn); }
            public string dev_code { get { return Get<string>(this, tableOR_DOCUMENT_TYPE.dev_codeColumn); } set { this[tableOR_DOCUMENT_TYPE.dev_codeColumn] = value; } }
            public string ORDTP_NAME { get { return Get<string>(this, tableOR_DOCUMENT_TYPE.ORDTP_NAMEColumn); } set { this[tableOR_DOCUMENT_TYPE.ORDTP_NAMEColumn] = value; } }
            public bool IsORDTP_NAMENull() { return IsNull(tableOR_DOCUMENT_TYPE.ORDTP_NAMEColumn); }
            public CP_STATUSRow CP_STATUSRowByFK_OR_DOCU_TY_CPOBS_ID
            {
                get { return (CP_STATUSRow)GetParentRow(Table.ParentRelations["FK_OR_DOCU_TY_CPOBS_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOCU_TY_CPOBS_ID"]); }
            }
            public CP_STATUSRow CP_STATUSRowByFK_OR_DOCU_TY_CPOBS_IN_ID
            {
                get { return (CP_STATUSRow)GetParentRow(Table.ParentRelations["FK_OR_DOCU_TY_CPOBS_IN_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOCU_TY_CPOBS_IN_ID"]); }
            }
            public CP_REQUEST_UPD_TYPERow CP_REQUEST_UPD_TYPERow
            {
                get { return (CP_REQUEST_UPD_TYPERow)GetParentRow(Table.ParentRelations["FK_OR_DOCUMENT_TYPE_CPRUT_ID"]); }
                set { SetParentRow(value, Table.ParentRelations["FK_OR_DOCUMENT_TYPE_CPRUT_ID"]); }
            }
        }

        public partial class OR_MESUREMENT_TYPEDataTable : TypedTableBase<OR_MESUREMENT_TYPERow>
        {
            public OR_MESUREMENT_TYPEDataTable()
            {
                InitTable(this, "OR_MESUREMENT_TYPE", "ORMST_ID", "ORMST_ID:i ORMST_CODE:s ORMST_NAME:s LOGICAL_DELETE:i IMPORT_DATE:d MODIF_DATE:d IE_GUID:g dev_code:s");
            }

            protected override DataTable CreateInstance() { return new OR_MESUREMENT_TYPEDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_MESUREMENT_TYPERow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_MESUREMENT_TYPERow(builder); }
            public DataColumn ORMST_IDColumn { get { return Columns["ORMST_ID"]; } }
            public OR_MESUREMENT_TYPERow NewOR_MESUREMENT_TYPERow() { return (OR_MESUREMENT_TYPERow)NewRow(); }
            public void AddOR_MESUREMENT_TYPERow(OR_MESUREMENT_TYPERow row) { Rows.Add(row); }
        }

        public partial class OR_MESUREMENT_TYPERow : DataRow
        {
            private OR_MESUREMENT_TYPEDataTable tableOR_MESUREMENT_TYPE;

            internal OR_MESUREMENT_TYPERow(DataRowBuilder rb) : base(rb) { tableOR_MESUREMENT_TYPE = (OR_MESUREMENT_TYPEDataTable)Table; }
        }

        public partial class OR_MESUREMENT_UNITDataTable : TypedTableBase<OR_MESUREMENT_UNITRow>
        {
            public OR_MESUREMENT_UNITDataTable()
            {
                InitTable(this, "OR_MESUREMENT_UNIT", "ORMSU_ID", "ORMSU_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i dev_code:s ORMST_ID:i ORMSU_CODE:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new OR_MESUREMENT_UNITDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_MESUREMENT_UNITRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_MESUREMENT_UNITRow(builder); }
            public DataColumn ORMSU_IDColumn { get { return Columns["ORMSU_ID"]; } }
            public DataColumn dev_codeColumn { get { return Columns["dev_code"]; } }
            public DataColumn ORMST_IDColumn { get { return Columns["ORMST_ID"]; } }
            public DataColumn ORMSU_CODEColumn { get { return Columns["ORMSU_CODE"]; } }
            public OR_MESUREMENT_UNITRow NewOR_MESUREMENT_UNITRow() { return (OR_MESUREMENT_UNITRow)NewRow(); }
            public void AddOR_MESUREMENT_UNITRow(OR_MESUREMENT_UNITRow row) { Rows.Add(row); }
        }

        public partial class OR_MESUREMENT_UNITRow : DataRow
        {
            private OR_MESUREMENT_UNITDataTable tableOR_MESUREMENT_UNIT;

            internal OR_MESUREMENT_UNITRow(DataRowBuilder rb) : base(rb) { tableOR_MESUREMENT_UNIT = (OR_MESUREMENT_UNITDataTable)Table; }
            public int ORMSU_ID { get { return Get<int>(this, tableOR_MESUREMENT_UNIT.ORMSU_IDColumn); } set { this[tableOR_MESUREMENT_UNIT.ORMSU_IDColumn] = value; } }
        }

        public partial class OR_OPERATION_LANDDataTable : TypedTableBase<OR_OPERATION_LANDRow>
        {
            public OR_OPERATION_LANDDataTable()
            {
                InitTable(this, "OR_OPERATION_LAND", "OROPL_ID", "OROPL_ID:i OROPL_CODE:s OROPL_NAME:s LOGICAL_DELETE:i IMPORT_DATE:d MODIF_DATE:d IE_GUID:g dev_code:s");
            }

            protected override DataTable CreateInstance() { return new OR_OPERATION_LANDDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_OPERATION_LANDRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_OPERATION_LANDRow(builder); }
            public DataColumn OROPL_IDColumn { get { return Columns["OROPL_ID"]; } }
            public OR_OPERATION_LANDRow NewOR_OPERATION_LANDRow() { return (OR_OPERATION_LANDRow)NewRow(); }
            public void AddOR_OPERATION_LANDRow(OR_OPERATION_LANDRow row) { Rows.Add(row); }
        }

        public partial class OR_OPERATION_LANDRow : DataRow
        {
            private OR_OPERATION_LANDDataTable tableOR_OPERATION_LAND;

            internal OR_OPERATION_LANDRow(DataRowBuilder rb) : base(rb) { tableOR_OPERATION_LAND = (OR_OPERATION_LANDDataTable)Table; }
        }

        public partial class OR_PROJECTDataTable : TypedTableBase<OR_PROJECTRow>
        {
            public OR_PROJECTDataTable()
            {
                InitTable(this, "OR_PROJECT", "ORPRJ_ID", "ORPRJ_ID:i ORPRJ_CODE:s ORPRJ_NAME:s LOGICAL_DELETE:i IMPORT_DATE:d MODIF_DATE:d IE_GUID:g dev_code:s");
            }

            protected override DataTable CreateInstance() { return new OR_PROJECTDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_PROJECTRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_PROJECTRow(builder); }
            public DataColumn ORPRJ_IDColumn { get { return Columns["ORPRJ_ID"]; } }
            public OR_PROJECTRow NewOR_PROJECTRow() { return (OR_PROJECTRow)NewRow(); }
            public void AddOR_PROJECTRow(OR_PROJECTRow row) { Rows.Add(row); }
        }

        public partial class OR_PROJECTRow : DataRow
        {
            private OR_PROJECTDataTable tableOR_PROJECT;

            internal OR_PROJECTRow(DataRowBuilder rb) : base(rb) { tableOR_PROJECT = (OR_PROJECTDataTable)Table; }
        }

        public partial class OR_REGION_CATEGORYDataTable : TypedTableBase<OR_REGION_CATEGORYRow>
        {
            public OR_REGION_CATEGORYDataTable()
            {
                InitTable(this, "OR_REGION_CATEGORY", "ORRCT_ID", "ORRCT_ID:i ORRCT_NAME:s MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new OR_REGION_CATEGORYDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_REGION_CATEGORYRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_REGION_CATEGORYRow(builder); }
            public DataColumn ORRCT_IDColumn { get { return Columns["ORRCT_ID"]; } }
            public OR_REGION_CATEGORYRow NewOR_REGION_CATEGORYRow() { return (OR_REGION_CATEGORYRow)NewRow(); }
            public void AddOR_REGION_CATEGORYRow(OR_REGION_CATEGORYRow row) { Rows.Add(row); }
        }

        public partial class OR_REGION_CATEGORYRow : DataRow
        {
            private OR_REGION_CATEGORYDataTable tableOR_REGION_CATEGORY;

            internal OR_REGION_CATEGORYRow(DataRowBuilder rb) : base(rb) { tableOR_REGION_CATEGORY = (OR_REGION_CATEGORYDataTable)Table; }
        }

        public partial class OR_STREETDataTable : TypedTableBase<OR_STREETRow>
        {
            public OR_STREETDataTable()
            {
                InitTable(this, "OR_STREET", "ORSTR_ID", "ORSTR_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i ORADT_ID:i ORSTR_NAME:s IE_GUID:g");
            }

            protected override DataTable CreateInstance() { return new OR_STREETDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_STREETRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_STREETRow(builder); }
            public DataColumn ORSTR_IDColumn { get { return Columns["ORSTR_ID"]; } }
            public DataColumn ORADT_IDColumn { get { return Columns["ORADT_ID"]; } }
            public DataColumn ORSTR_NAMEColumn { get { return Columns["ORSTR_NAME"]; } }
            public OR_STREETRow NewOR_STREETRow() { return (OR_STREETRow)NewRow(); }
            public void AddOR_STREETRow(OR_STREETRow row) { Rows.Add(row); }
        }

        public partial class OR_STREETRow : DataRow
        {
            private OR_STREETDataTable tableOR_STREET;

            internal OR_STREETRow(DataRowBuilder rb) : base(rb) { tableOR_STREET = (OR_STREETDataTable)Table; }
        }

        public partial class OR_STREET_ADDOBJDataTable : TypedTableBase<OR_STREET_ADDOBJRow>
        {
            public OR_STREET_ADDOBJDataTable()
            {
                InitTable(this, "OR_STREET_ADDOBJ", "ID", "ID:i ORSTR_ID:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i AF_ADDOBJ_ID_GUID:g IE_GUID:g ORSTR_NAME:s ORADT_ID_GUID:g");
            }

            protected override DataTable CreateInstance() { return new OR_STREET_ADDOBJDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_STREET_ADDOBJRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_STREET_ADDOBJRow(builder); }
            public DataColumn IDColumn { get { return Columns["ID"]; } }
            public DataColumn AF_ADDOBJ_ID_GUIDColumn { get { return Columns["AF_ADDOBJ_ID_GUID"]; } }
            public OR_STREET_ADDOBJRow NewOR_STREET_ADDOBJRow() { return (OR_STREET_ADDOBJRow)NewRow(); }
            public void AddOR_STREET_ADDOBJRow(OR_STREET_ADDOBJRow row) { Rows.Add(row); }
        }

        public partial class OR_STREET_ADDOBJRow : DataRow
        {
            private OR_STREET_ADDOBJDataTable tableOR_STREET_ADDOBJ;

            internal OR_STREET_ADDOBJRow(DataRowBuilder rb) : base(rb) { tableOR_STREET_ADDOBJ = (OR_STREET_ADDOBJDataTable)Table; }
        }

        public partial class OR_TYPE_OBJ_LISTDataTable : TypedTableBase<OR_TYPE_OBJ_LISTRow>
        {
            public OR_TYPE_OBJ_LISTDataTable()
            {
                InitTable(this, "OR_TYPE_OBJ_LIST", "ORTOL_ID", "ORTOL_ID:i ORTOL_NAME:s ORTOL_SHORT_NAME:s ORTOL_CODE:s LOGICAL_DELETE:i IMPORT_DATE:d MODIF_DATE:d IE_GUID:g dev_code:s");
            }

            protected override DataTable CreateInstance() { return new OR_TYPE_OBJ_LISTDataTable(); }
            protected override System.Type GetRowType() { return typeof(OR_TYPE_OBJ_LISTRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new OR_TYPE_OBJ_LISTRow(builder); }
            public DataColumn ORTOL_IDColumn { get { return Columns["ORTOL_ID"]; } }
            public OR_TYPE_OBJ_LISTRow NewOR_TYPE_OBJ_LISTRow() { return (OR_TYPE_OBJ_LISTRow)NewRow(); }
            public void AddOR_TYPE_OBJ_LISTRow(OR_TYPE_OBJ_LISTRow row) { Rows.Add(row); }
        }

        public partial class OR_TYPE_OBJ_LISTRow : DataRow
        {
            private OR_TYPE_OBJ_LISTDataTable tableOR_TYPE_OBJ_LIST;

            internal OR_TYPE_OBJ_LISTRow(DataRowBuilder rb) : base(rb) { tableOR_TYPE_OBJ_LIST = (OR_TYPE_OBJ_LISTDataTable)Table; }
        }

        public partial class SettingsDataTable : TypedTableBase<SettingsRow>
        {
            public SettingsDataTable()
            {
                InitTable(this, "Settings", "ID", "ID:i Group:s Name:s Value:s Note:s Adjustable:i MODIF_DATE:d IMPORT_DATE:d LOGICAL_DELETE:i");
            }

            protected override DataTable CreateInstance() { return new SettingsDataTable(); }
            protected override System.Type GetRowType() { return typeof(SettingsRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new SettingsRow(builder); }
            public DataColumn IDColumn { get { return Columns["ID"]; } }
            public SettingsRow NewSettingsRow() { return (SettingsRow)NewRow(); }
            public void AddSettingsRow(SettingsRow row) { Rows.Add(row); }
        }

        public partial class SettingsRow : DataRow
        {
            private SettingsDataTable tableSettings;

            internal SettingsRow(DataRowBuilder rb) : base(rb) { tableSettings = (SettingsDataTable)Table; }
        }
    }
}
