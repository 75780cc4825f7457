using System.Drawing;
using System.IO;

namespace PObjects.Properties
{
    /// <summary>
    /// Ресурсы программы: сообщения, значки, файл справки и запрос отчета.
    /// </summary>
    internal static class Resources
    {
        internal const string msg_TableNotData = "В таблице нет данных.";
        internal const string msg_DeleteDataNotReconstruction_IsNext = "Удаленные данные восстановить будет невозможно. Продолжить?";
        internal const string msg_SaveOk = "Данные сохранены.";
        internal const string msg_SaveNo = "Данные не сохранены.";
        internal const string msg_AllDataDelete_IsUnload = "Все данные будут удалены. Сохранить и выгрузить их перед очисткой?";
        internal const string msg_ClearOk = "Очистка данных завершена.";
        internal const string msg_IsSaveUpdate = "Данные были изменены. Сохранить изменения?";
        internal const string msgf_UnloadFinish = "Выгрузка завершена. Файл: {0}";
        internal const string msg_LoadCancel = "Загрузка отменена.";
        internal const string msg_CurrentDataClear_IsNext = "Текущие данные будут удалены. Продолжить?";
        internal const string msg_FillDataCorrect = "Данные заполнены корректно.";
        internal const string msgf_IncorrectlyFillData = "Найден {0} объект с некорректно заполненными данными. Он отмечен в таблице.";
        internal const string msgf_IncorrectlyFillDats = "Найдено объектов с некорректно заполненными данными: {0}. Они отмечены в таблице.";
        internal const string msg_SaveData_IsSve = "Перед печатью данные нужно сохранить. Сохранить?";
        internal const string msg_IsAddStreet = "Добавить улицу?";
        internal const string msg_IsDeleteStreet = "Удалить улицу?";
        internal const string msg_IsRecordUpdate = "Сохранить изменения записи?";
        internal const string msg_NameStreetNotEmty = "Наименование улицы не может быть пустым.";
        internal const string msg_NotDublicateStreetName = "Улица с таким наименованием уже есть.";
        internal const string msgf_NotDeleteStreet = "Не удалось удалить улицу: {0}";
        internal const string msg_MinDate = "Дата не может быть раньше {0}.";
        internal const string msgf_FieldNotFill = "Не заполнено поле {0}.";
        internal const string msg_NotCorrectDate = "Дата указана неверно.";

        // Значки панелей инструментов: пустые картинки нужного размера.
        internal static Bitmap Add { get { return new Bitmap(16, 16); } }
        internal static Bitmap Apply { get { return new Bitmap(16, 16); } }
        internal static Bitmap Delete { get { return new Bitmap(16, 16); } }
        internal static Bitmap Modify { get { return new Bitmap(16, 16); } }
        internal static Bitmap Save { get { return new Bitmap(16, 16); } }
        internal static Bitmap excel_32x32 { get { return new Bitmap(32, 32); } }
        internal static Bitmap print_doc_24x24 { get { return new Bitmap(24, 24); } }

        /// <summary>
        /// Файл справки (HTML), записывается рядом с программой при запуске.
        /// </summary>
        internal static byte[] HELP
        {
            get
            {
                using (Stream s = typeof(Resources).Assembly.GetManifestResourceStream("PObjects.Properties.HELP.htm"))
                using (MemoryStream ms = new MemoryStream())
                {
                    s.CopyTo(ms);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Запрос сводного перечня объектов (Excel): колонки в порядке ReportFormat.
        /// </summary>
        internal const string Report = @"select st.CPOST_NAME as cpost_name, pt.CPPRT_NAME as cpprt_name, o.CPASO_NAME as cpaso_name,
 o.CPASO_INVENTORY_NUMBER, o.CPASO_CADASTRE_CODE, a.ADR_FULL_ADRESS as adr_full_adress,
 o.CPASO_AVTO, o.CPASO_GOS_NUM, o.CPASO_VIN, ab.CPABR_NAME, ap.CPAPR_NAME as CPAPR_name,
 o.CPASO_PASS_NUM, o.CPASO_PASS_DATE, o.CPASO_PASS_SUB, o.CPASO_START_DATE, o.CPASO_USAGES, po.CPPUO_NAME,
 o.CPACA_CAD_NUM, o.CPACA_CAD_DATE, o.CPACA_CAD_SUB, o.CPINF_IMPOSITION_ID, o.CPINF_SURVEYING_ID,
 o.CPASO_SURVEYING_DATE, o.CPSBJ_SURVEYING, lc.CPLCA_NAME as CPLCA_name,
 o.CPASO_SQUARE, o.CPASO_SQUARE_H, o.CPASO_SQUARE_BUILDING,
 o.CPCST_AMOUNT_1, o.CPCST_DATE_AMOUNT_1, o.CPCST_AMOUNT_2, o.CPCST_DATE_AMOUNT_2, o.CPOEF_VALUE_IZ,
 o.CPASO_CADASTRE_AMOUNT, o.CPASO_TAX_AMOUNT,
 srt.CPOBS_NAME as CPOBS_name_RT, o.CPASC_RT_SERIES, o.CPASC_RT_CODE, o.CPASC_RT_DATE, o.CPASC_RT_SUB,
 s.CPOBS_NAME as CPOBS_name, o.CPASC_SERIES, o.CPASC_CODE, o.CPASC_DATE, o.CPASC_SUB,
 o.CPOEF_VALUE_K, o.CPOEF_VALUE_N, o.CPASO_KOLVO, o.CPOEF_VALUE_M, o.CPOEF_VALUE_OB, o.CPOEF_VALUE_PR,
 o.CPOEF_VALUE_F, o.CPOEF_VALUE_ET, au.CPAUT_NAME as cpaut_name, o.CPASO_NOTE, o.CPASO_USE_PERIOD,
 ok.CPOKF_NAME, o.CPASO_HOUSING_STOCK, o.CPASO_INTENDED_USE
from CP_ASSETS_OBJECT o
 left join CP_OBJECT_STATUS st on st.CPOST_ID = o.CPOST_ID
 left join CP_PROPERTY_TYPE pt on pt.CPPRT_ID = o.CPPRT_ID
 left join OR_ADRESS a on a.ORADR_ADRESS_ID = o.ORADR_ADRESS_ID
 left join CP_AUTO_BRAND ab on ab.CPABR_ID = o.CPABR_ID
 left join CP_AUTO_PURPOSE ap on ap.CPAPR_ID = o.CPAPR_ID
 left join CP_PURPOSE_OBJECT po on po.CPPUO_ID = o.CPPUO_ID
 left join CP_LAND_CATEGORY lc on lc.CPLCA_ID = o.CPLCA_ID
 left join CP_STATUS srt on srt.CPOBS_ID = o.CPOBS_RT_ID
 left join CP_STATUS s on s.CPOBS_ID = o.CPOBS_ID
 left join CP_AUTONOMOUS au on au.CPAUT_ID = o.CPAUT_ID
 left join CP_OKOF ok on ok.CPOKF_ID = o.CPOKF_ID
order by pt.CPPRT_NAME, o.CPASO_NAME";
    }
}
