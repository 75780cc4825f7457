namespace PObjects.CommonClass
{
    /// <summary>
    /// String codes stored in the database and compared with Equals elsewhere, so changing a value
    /// breaks matching against rows already saved. Several groups share the same strings on
    /// purpose: the signer types REQ_* and the document types TYPE_DOC_* both use "InsObject",
    /// "DelObject", "UpdObject", "GiveObject" and "UpdSubject". The MSU_* money units drive
    /// Common.GetKoef_Amount, and any code other than the two multiples is treated as plain rubles.
    /// </summary>
    class Constants
    {
        /// <summary>
        /// Настройка обновлять старую базу данных или нет
        /// </summary>
        public const string SETTING_UPDATE_PREV_DB = "UpdatePrevDB";
        /// <summary>
        /// Кадастровый номер по умолчанию
        /// </summary>
        public const string CadNum_Default = "00:00:000000:1";
        /// <summary>
        /// VIN по умолчанию
        /// </summary>
        public const string Vin_Default = "00000000000000000";

        #region Статусы графика инвентаризации
        /// <summary>
        /// Статусы графика инвентаризации
        /// </summary>
        public const string GRDIT_Project = "Project";
        /// <summary>
        /// Статусы графика инвентаризации
        /// </summary>
        public const string GRDIT_Paused = "Paused";
        /// <summary>
        /// Статусы графика инвентаризации
        /// </summary>
        public const string GRDIT_SentForApproval = "SentForApproval";
        /// <summary>
        /// Статусы графика инвентаризации
        /// </summary>
        public const string GRDIT_Accepted = "Accepted";
        /// <summary>
        /// Статусы графика инвентаризации
        /// </summary>
        public const string GRDIT_NotAccepted = "NotAccepted";
        /// <summary>
        /// Статусы графика инвентаризации
        /// </summary>
        public const string GRDIT_OnCorrected = "OnCorrected";
        #endregion

        #region Справочники классификаторов
        /// <summary>
        /// Справочники классификаторов
        /// </summary>
        public const string CPOFT_DEV_CODE_ORGAN_STATE = "Organ_state";
        #endregion


        #region Типы подписантов
        /// <summary>
        /// Типы подписантов
        /// </summary>
        public const string REQ_SBJ = "UpdSubject";
        /// <summary>
        /// Типы подписантов
        /// </summary>
        public const string REQ_GIV = "GiveObject";
        /// <summary>
        /// Типы подписантов
        /// </summary>
        public const string REQ_INS = "InsObject";
        /// <summary>
        /// Типы подписантов
        /// </summary>
        public const string REQ_UPD = "UpdObject";
        /// <summary>
        /// Типы подписантов
        /// </summary>
        public const string REQ_DEL = "DelObject";
        #endregion

        #region Константы кодов печатных форм
        /// <summary>
        /// Константы кодов печатных форм
        /// </summary>
        public const string PF_DOC = "doc";
        /// <summary>
        /// Константы кодов печатных форм
        /// </summary>
        public const string PF_OSN = "osn";
        /// <summary>
        /// Константы кодов печатных форм
        /// </summary>
        public const string PF_AKT = "akt";
        /// <summary>
        /// Константы кодов печатных форм
        /// </summary>
        public const string PF_RT = "SvSobstRT";
        /// <summary>
        /// Константы кодов печатных форм
        /// </summary>
        public const string PF_SV = "SvZarPravo";
        /// <summary>
        /// Константы кодов печатных форм
        /// </summary>
        public const string PF_PO = "PasportObject";
        #endregion

        #region Тип документов
        /// <summary>
        /// Тип документов
        /// </summary>
        public const string TYPE_DOC_INCLUDE_OBJ = "InsObject";
        /// <summary>
        /// Тип документов
        /// </summary>
        public const string TYPE_DOC_EXCLUDE_OBJ = "DelObject";
        /// <summary>
        /// Тип документов
        /// </summary>
        public const string TYPE_DOC_CHANGE_OBJ = "UpdObject";
        /// <summary>
        /// Тип документов
        /// </summary>
        public const string TYPE_DOC_TRANSFER_OBJ = "GiveObject";
        /// <summary>
        /// Тип документов
        /// </summary>
        public const string TYPE_DOC_CHANGE_SUBJ = "UpdSubject";
        #endregion
        #region группы типов объектов
        /// <summary>
        /// группы типов объектов
        /// </summary>
        public const string PRT_movable_less_200 = "movable_less_200";
        /// <summary>
        /// группы типов объектов
        /// </summary>
        public const string PRT_financial_investments = "financial_investments";
        /// <summary>
        /// группы типов объектов
        /// </summary>
        public const string PRT_building = "building";
        /// <summary>
        /// группы типов объектов
        /// </summary>
        public const string PRT_room = "room";
        /// <summary>
        /// группы типов объектов
        /// </summary>
        public const string PRT_construction = "construction";
        /// <summary>
        /// группы типов объектов
        /// </summary>
        public const string PRT_transport = "transport";
        /// <summary>
        /// группы типов объектов
        /// </summary>
        public const string PRT_land = "land";
        /// <summary>
        /// группы типов объектов
        /// </summary>
        public const string PRT_incompleted_construction = "incompleted_construction";
        /// <summary>
        /// группы типов объектов
        /// </summary>
        public const string PRT_movable_bigger_200 = "movable_bigger_200";
        /// <summary>
        /// группы типов объектов
        /// </summary>
        public const string PRT_intangible_assets = "intangible_assets";
        #endregion
        #region Тип организационно распорядительного документа

        /// <summary>
        /// договор аренды, предоставляемый (изменение)
        /// </summary>
        public const string ORDTP_LeaseContract_Giv = "LeaseContract_Giv";
        /// <summary>
        /// договор аренды, полученный (изменение)
        /// </summary>
        public const string ORDTP_LeaseContract_Upd = "LeaseContract_Upd";
        /// <summary>
        /// договор аренды, полученный (прекращение)
        /// </summary>
        public const string ORDTP_LeaseContract_Del = "LeaseContract_Del";
        /// <summary>
        /// договор аренды, полученный
        /// </summary>
        public const string ORDTP_LeaseContract_Ins = "LeaseContract_Ins";
        /// <summary>
        /// договор о доверительном управлении    , предоставляемый (изменение)
        /// </summary>
        public const string ORDTP_TrustManagementContract_Giv
             = "TrustManagementContract_Giv";
        /// <summary>
        /// договор о доверительном управлении    , полученный (изменение)
        /// </summary>
        public const string ORDTP_TrustManagementContract_Upd
             = "TrustManagementContract_Upd";
        /// <summary>
        /// договор о доверительном управлении    , полученный (прекращение)
        /// </summary>
        public const string ORDTP_TrustManagementContract_Del
             = "TrustManagementContract_Del";
        /// <summary>
        /// договор о доверительном управлении    , полученный
        /// </summary>
        public const string ORDTP_TrustManagementContract_Ins = "TrustManagementContract_Ins";
        /// <summary>
        /// договор доверительного управления   </summary>
        public const string ORDTP_Agreement_Giv = "Agreement_Giv";
        /// <summary>
        /// договор доверительного управления   </summary>
        public const string ORDTP_Agreement_Upd = "Agreement_Upd";
        /// <summary>
        /// договор доверительного управления   </summary>
        public const string ORDTP_Agreement_Del = "Agreement_Del";
        /// <summary>
        /// договор доверительного управления   </summary>
        public const string ORDTP_Agreement_Ins = "Agreement_Ins";
        /// <summary>
        /// Договор дарения, предоставляемый (изменение)   </summary>
        public const string ORDTP_DonationContract_Giv = "DonationContract_Giv";
        /// <summary>
        /// Договор дарения, полученный (изменение)   </summary>
        public const string ORDTP_DonationContract_Upd = "DonationContract_Upd";
        /// <summary>
        /// Договор дарения, полученный (прекращение)   </summary>
        public const string ORDTP_DonationContract_Del = "DonationContract_Del";
        /// <summary>
        /// Договор дарения, полученный   </summary>
        public const string ORDTP_DonationContract_Ins = "DonationContract_Ins";
        /// <summary>
        /// Договор о дарении, предоставляемый (изменение)   </summary>
        public const string ORDTP_DonationAgreement_Giv = "DonationAgreement_Giv";
        /// <summary>
        /// Договор о дарении, полученный (изменение)   </summary>
        public const string ORDTP_DonationAgreement_Upd = "DonationAgreement_Upd";
        /// <summary>
        /// Договор о дарении, полученный (прекращение)   </summary>
        public const string ORDTP_DonationAgreement_Del = "DonationAgreement_Del";
        /// <summary>
        /// Договор о дарении, полученный   </summary>
        public const string ORDTP_DonationAgreement_Ins = "DonationAgreement_Ins";
        /// <summary>
        /// Договор мены, предоставляемый (изменение)   </summary>
        public const string ORDTP_BarterContract_Giv = "BarterContract_Giv";
        /// <summary>
        /// Договор мены, полученный (изменение)   </summary>
        public const string ORDTP_BarterContract_Upd = "BarterContract_Upd";
        /// <summary>
        /// Договор мены, полученный (прекращение)   </summary>
        public const string ORDTP_BarterContract_Del = "BarterContract_Del";
        /// <summary>
        /// Договор мены, полученный   </summary>
        public const string ORDTP_BarterContract_Ins = "BarterContract_Ins";
        /// <summary>
        /// Договор безвозмездного пользования , предоставляемый (изменение)   </summary>
        public const string ORDTP_ContractGratuitousUse_Giv = "ContractGratuitousUse_Giv";
        /// <summary>
        /// Договор безвозмездного пользования , полученный (изменение)   </summary>
        public const string ORDTP_ContractGratuitousUse_Upd = "ContractGratuitousUse_Upd";
        /// <summary>
        /// Договор безвозмездного пользования , полученный (прекращение)   </summary>
        public const string ORDTP_ContractGratuitousUse_Del = "ContractGratuitousUse_Del";
        /// <summary>
        /// Договор безвозмездного пользования , полученный   </summary>
        public const string ORDTP_ContractGratuitousUse_Ins = "ContractGratuitousUse_Ins";
        /// <summary>
        /// Дополнительное соглашение , предоставляемый (изменение)   </summary>
        public const string ORDTP_SupplementaryAgreement_Giv = "SupplementaryAgreement_Giv";
        /// <summary>
        /// Дополнительное соглашение , полученный (изменение)   </summary>
        public const string ORDTP_SupplementaryAgreement_Upd = "SupplementaryAgreement_Upd";
        /// <summary>
        /// Дополнительное соглашение , полученный (прекращение)   </summary>
        public const string ORDTP_SupplementaryAgreement_Del = "SupplementaryAgreement_Del";
        /// <summary>
        /// Дополнительное соглашение , полученный   </summary>
        public const string ORDTP_SupplementaryAgreement_Ins = "SupplementaryAgreement_Ins";
        #endregion


        #region Группы автономных учреждений
        /// <summary>
        /// Группы автономных учреждений
        /// </summary>
        public const string AUT_OsoboCennoeIm = "OsoboCennoeIm";
        /// <summary>
        /// Группы автономных учреждений
        /// </summary>
        public const string AUT_InoeIm = "InoeIm";
        /// <summary>
        /// Группы автономных учреждений
        /// </summary>
        public const string AUT_PredprDejat = "PredprDejat";
        /// <summary>
        /// Группы автономных учреждений
        /// </summary>
        public const string AUT_OBJECTNEDVIG = "ObjectNedvig";
        /// <summary>
        /// Группы автономных учреждений
        /// </summary>
        public const string AUT_ImPogertv = "ImPogertv";
        #endregion
        #region Измерительные единицы МСУ
        /// <summary>
        /// Измерительные единицы МСУ
        /// </summary>
        public const string MSU_METER = "Meter";
        /// <summary>
        /// Измерительные единицы МСУ
        /// </summary>
        public const string MSU_SQUAREMETER = "SquareMeter";
        /// <summary>
        /// Измерительные единицы МСУ
        /// </summary>
        public const string MSU_RUBLE = "Ruble";
        /// <summary>
        /// Измерительные единицы МСУ
        /// </summary>
        public const string MSU_THOUSAND_RUBLES = "ThousandRubles";
        /// <summary>
        /// Измерительные единицы МСУ
        /// </summary>
        public const string MSU_MILLION_RUBLES = "MillionRubles";
        #endregion

        #region Обременения
        /// <summary>
        /// Обременения
        /// </summary>
        public const string OBS_Arenda = "Arenda";
        /// <summary>
        /// Обременения
        /// </summary>
        public const string OBS_Hozved = "Hozved";
        /// <summary>
        /// Обременения
        /// </summary>
        public const string OBS_OperUpr = "OperUpr";
        /// <summary>
        /// Обременения
        /// </summary>
        public const string OBS_BessrochPolsovanie = "BessrochPolsovanie";
        /// <summary>
        /// Обременения
        /// </summary>
        public const string OBS_SrochPolsovanie = "SrochPolsovanie";
        /// <summary>
        /// Обременения
        /// </summary>
        public const string OBS_SobstRT = "SobstRT";
        #endregion

        #region Формы собственности
        /// <summary>
        /// Формы собственности
        /// </summary>
        public const string OFT_Autonomous = "Autonomous";
        /// <summary>
        /// Формы собственности
        /// </summary>
        public const string OFT_Budgetary = "Budgetary";
        #endregion

        #region Журнал действий
        /// <summary>
        /// Журнал действий (Да)
        /// </summary>
        public const string INF_Yes = "Yes";
        /// <summary>
        /// Журнал действий (Нет)
        /// </summary>
        public const string INF_No = "No";
        /// <summary>
        /// Журнал действий (Да)
        /// </summary>
        public const int idYes = 1;
        /// <summary>
        /// Журнал действий (Нет)
        /// </summary>
        public const int idNo = 0;
        #endregion

        #region Статусы объекта
        /// <summary>
        /// Статусы объекта
        /// </summary>
        public const string OST_Actual = "Actual";
        /// <summary>
        /// Статусы объекта
        /// </summary>
        public const string OST_REMOVED = "Removed";
        /// <summary>
        /// Статусы объекта
        /// </summary>
        public const string OST_UNKNOWN = "Unknown";
        /// <summary>
        /// Статусы объекта
        /// </summary>
        public const string OST_FOR_VERIVICATION = "ForVerification";
        #endregion

        #region Коды характеристик объекта
        /// <summary>
        /// Характеристики объекта
        /// </summary>
        public const string SIT_TOTALSQUARE = "TotalSquare";
        #endregion
        #region Экспорт,импорт
        /// <summary>
        /// Тип данных. Организационно распорядительный документ
        /// </summary>
        public const string IEDTP_ORDOCUMENT = "ORDOCUMENT";
        /// <summary>
        /// Тип данных. Организационно распорядительный документ. Вложения
        /// </summary>
        public const string IEDTP_ORDOCUMENTDOC = "ORDOCUMENTDOC";

        /// <summary>
        /// Тип действия. Экспорт
        /// </summary>
        public const string IEETP_EXPORT = "Export";
        /// <summary>
        /// Тип действия. Импорт
        /// </summary>
        public const string IEETP_IMPORT = "Import";

        /// <summary>
        /// Статус действия. Импорт. Успешный
        /// </summary>
        public const string IEEST_IMPORT_Success = "Success";
        /// <summary>
        /// Статус действия. Импорт. Ошибочный
        /// </summary>
        public const string IEEST_IMPORT_Error = "Error";

        /// <summary>
        /// Статус действия. Экспорт. В процессе
        /// </summary>
        public const string IEEST_EXPORT_PROCESS= "Process";
        /// <summary>
        /// Статус действия. Экспорт. Архивирован
        /// </summary>
        public const string IEEST_EXPORT_ARCHIVE = "ExportArchive";
        /// <summary>
        /// Статус действия. Экспорт. Успешный
        /// </summary>
        public const string IEEST_EXPORT_Success = "ExportSuccess";
        /// <summary>
        /// Статус действия. Экспорт. Ошибочный
        /// </summary>
        public const string IEEST_EXPORT_Error = "ExportError";

        /// <summary>
        /// Статус действия. Получение документа. Успешный
        /// </summary>
        public const string IEEST_RECEIVER_Success = "ReceiverSuccess";
        /// <summary>
        /// Статус действия. Получение документа. Ошибочный
        /// </summary>
        public const string IEEST_RECEIVER_Error = "ReceiverError";
        #endregion
    }
}
