/*
 * Seeds reference rows and rescales stored values. It adds two mail server Settings rows, object
 * statuses 3 and 4, and import/export event statuses 4 through 9, all with fixed ids and GUIDs.
 * The same conversions run on both OR_DOCUMENT_LIST and CP_ASSETS_OBJECT. Amounts whose unit id is
 * 2 are multiplied by 1000 and moved to unit 1, and areas whose unit id is 18 are multiplied by
 * 1000 and moved to unit 17.
 */
using System.Collections.Generic;

namespace PObjects.SQLScripts._20
{
    /// <summary>
    /// Holds only the statement builder. The object status row with id 4 is inserted near the top
    /// of the list, ahead of the update that gives CPOST_ID 4 to asset objects that had no status.
    /// </summary>
    class Scripts_4_InsUpdDel
    {
        /// <summary>
        /// Each conversion sets the value and its unit in one UPDATE, and the WHERE tests the old
        /// unit, so a row is scaled only once. For example, an amount of 2.5 with unit 2 becomes
        /// 2500 with unit 1, and a second run finds no unit-2 rows to scale again. A null value
        /// under the old unit ends up as 0, because coalesce turns it into 0 before the multiply.
        /// </summary>
        public static List<string> getScripts()
        {
            // The event status rows take ids 4 through 9, which IE_DOC_PACKAGE.IEEST_ID can point
            // to once its foreign key is added. GetDate() stamps each inserted status row with the
            // time the statement runs.
            return new List<string>()
            {
        "insert into [Settings]([Group], [Name], [Value], [Note], [Adjustable], [LOGICAL_DELETE])"+
        "values('POST_SERVER', 'POP3_SSL', null, 'Защита соединения', 0, 0)",
        "insert into [Settings]([Group], [Name], [Value], [Note], [Adjustable], [LOGICAL_DELETE])"+
        "values('POST_SERVER', 'SMTP_SSL', null, 'Защита соединения', 0, 0)",
        "INSERT INTO CP_OBJECT_STATUS ( CPOST_ID, CPOST_CODE, CPOST_NAME, LOGICAL_DELETE, IMPORT_DATE, MODIF_DATE, IE_GUID, dev_code)"+
        " VALUES (3, 'На выверке', 'На выверке', 0, NULL, GetDate(), '19f19df5-37ea-43b0-aa91-2b9b39ad6628', 'ForVerification'); ",
        "INSERT INTO CP_OBJECT_STATUS ( CPOST_ID, CPOST_CODE, CPOST_NAME, LOGICAL_DELETE, IMPORT_DATE,MODIF_DATE, IE_GUID, dev_code)"+
         " VALUES (4, 'Не определен', 'Не определен', 0, NULL, GetDate(), 'df64b4a7-57ba-49b5-bdc3-bcf0b459ff68', 'Unknown'); ",
        
        
         "update [OR_DOCUMENT_LIST] set [CPCST_AMOUNT_2] = coalesce([CPCST_AMOUNT_2], 0) * 1000, ORMSU_ID_AMOUNT_2 = 1 where [ORMSU_ID_AMOUNT_2] = 2;",
         "update [OR_DOCUMENT_LIST] set [CPCST_AMOUNT_1] = coalesce([CPCST_AMOUNT_1], 0) * 1000, ORMSU_ID_AMOUNT_1 = 1 where [ORMSU_ID_AMOUNT_1] = 2;",
         "update [OR_DOCUMENT_LIST] set [CPASO_CADASTRE_AMOUNT] = coalesce([CPASO_CADASTRE_AMOUNT], 0) * 1000, ORMSU_AM_CADASTRE_ID = 1 where [ORMSU_AM_CADASTRE_ID] = 2;",
         "update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_V] = coalesce([CPASO_SQUARE_V], 0) * 1000, [ORMSU_ID_SQUARE_V] = 17 where [ORMSU_ID_SQUARE_V] = 18;",
         "update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_P] = coalesce([CPASO_SQUARE_P], 0) * 1000, [ORMSU_ID_SQUARE_P] = 17 where [ORMSU_ID_SQUARE_P] = 18;",
         "update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_H] = coalesce([CPASO_SQUARE_H], 0) * 1000, [ORMSU_ID_SQUARE_H] = 17 where [ORMSU_ID_SQUARE_H] = 18;",
         "update [OR_DOCUMENT_LIST] set [CPASO_SQUARE] = coalesce([CPASO_SQUARE], 0) * 1000, [ORMSU_ID_SQUARE] = 17 where [ORMSU_ID_SQUARE] = 18;",
         "update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_BUILDING] = coalesce([CPASO_SQUARE_BUILDING], 0) * 1000, [ORMSU_ID_SQUARE_BUILDING] = 17 where [ORMSU_ID_SQUARE_BUILDING] = 18;",
         "update [CP_ASSETS_OBJECT] set [CPOST_ID] = 4 where [CPOST_ID] is null;", "update [CP_ASSETS_OBJECT] set [CPCST_AMOUNT_2] = coalesce([CPCST_AMOUNT_2], 0) * 1000, ORMSU_ID_AMOUNT_2 = 1 where [ORMSU_ID_AMOUNT_2] = 2;",
         "update [CP_ASSETS_OBJECT] set [CPCST_AMOUNT_1] = coalesce([CPCST_AMOUNT_1], 0) * 1000, ORMSU_ID_AMOUNT_1 = 1 where [ORMSU_ID_AMOUNT_1] = 2;",
         "update [CP_ASSETS_OBJECT] set [CPASO_CADASTRE_AMOUNT] = coalesce([CPASO_CADASTRE_AMOUNT], 0) * 1000, ORMSU_AM_CADASTRE_ID = 1 where [ORMSU_AM_CADASTRE_ID] = 2;",
         "update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_V] = coalesce([CPASO_SQUARE_V], 0) * 1000, [ORMSU_ID_SQUARE_V] = 17 where [ORMSU_ID_SQUARE_V] = 18;",
         "update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_P] = coalesce([CPASO_SQUARE_P], 0) * 1000, [ORMSU_ID_SQUARE_P] = 17 where [ORMSU_ID_SQUARE_P] = 18;",
         "update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_H] = coalesce([CPASO_SQUARE_H], 0) * 1000, [ORMSU_ID_SQUARE_H] = 17 where [ORMSU_ID_SQUARE_H] = 18;",
         "update [CP_ASSETS_OBJECT] set [CPASO_SQUARE] = coalesce([CPASO_SQUARE], 0) * 1000, [ORMSU_ID_SQUARE] = 17 where [ORMSU_ID_SQUARE] = 18;",
         "update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_BUILDING] = coalesce([CPASO_SQUARE_BUILDING], 0) * 1000, [ORMSU_ID_SQUARE_BUILDING] = 17 where [ORMSU_ID_SQUARE_BUILDING] = 18;",
        
        
        "INSERT INTO IE_EVENTS_STATUS ( IEEST_ID, IEEST_CODE, MODIF_DATE, IE_GUID, dev_code) VALUES (4, 'Выгружен успешно', GetDate(), '67ad9cba-4aa3-4537-9e7f-26b7b9fd2c63', 'ExportSuccess');",
        "INSERT INTO IE_EVENTS_STATUS ( IEEST_ID, IEEST_CODE, MODIF_DATE, IE_GUID, dev_code) VALUES (5, 'Загружен получателем с ошибкой', GetDate(), 'b650ffd7-bb45-4c1d-aa6b-d0994e9a081a', 'ReceiverError');",
        "INSERT INTO IE_EVENTS_STATUS ( IEEST_ID, IEEST_CODE, MODIF_DATE, IE_GUID, dev_code) VALUES (6, 'Выгружен с ошибкой', GetDate(), '10209ee6-5a7e-4033-a0f4-4d73fd165199', 'ExportError');",
        "INSERT INTO IE_EVENTS_STATUS ( IEEST_ID, IEEST_CODE, MODIF_DATE, IE_GUID, dev_code) VALUES (7, 'Загружен получателем успешно', GetDate(), '657a78d1-7fa7-4fcc-a85c-95d8e1cee9f9', 'ReceiverSuccess');",
        "INSERT INTO IE_EVENTS_STATUS ( IEEST_ID, IEEST_CODE, MODIF_DATE, IE_GUID, dev_code) VALUES (8, 'Выгрузка данных - архивация файлов', GetDate(), '5fe4e7bd-a8cb-4ee3-a566-9a2497af22d1', 'ExportArchive');",
        "INSERT INTO IE_EVENTS_STATUS ( IEEST_ID, IEEST_CODE, MODIF_DATE, IE_GUID, dev_code) VALUES (9, 'Выгрузка данных - подготовка файлов для отправки по почте', GetDate(), 'c9e95fc9-6bc7-4769-9279-0c5f1104c7dd', 'ExportBeforeSend');",
            };
        }
    }
}
