/*
 * Migrates a database one step. It renames the asset table, sets fixed GUIDs on property types,
 * merges four property type ids into one, seeds import/export and mail server settings, and folds
 * the rows of CP_ORG_VLASTI into CP_SUBJECT before dropping that table. The statements are plain
 * SQL strings returned as one ordered list. Several depend on earlier ones, so the list order is
 * the order they need to run in.
 */
using System.Collections.Generic;
using System.Linq;

namespace PObjects.SQLScripts
{
    /// <summary>
    /// Holds no state; its one static method builds the statement list. The rename comes first
    /// because every later statement names CP_ASSETS_OBJECT. The ActiveSubject Settings rows are
    /// copied from CP_SUBJECT before the CP_ORG_VLASTI rows are added, so only subjects that were
    /// there beforehand get such a row.
    /// </summary>
    class Scripts_UpdateTo14
    {
        /// <summary>
        /// Returns a new list on each call. Each IE_GUID update builds a GUID from a 32-digit hex
        /// string: STUFF inserts a hyphen at positions 9, 14, 19 and 24, each counted after the
        /// previous insert. That gives the 8-4-4-4-12 layout that CONVERT to uniqueidentifier
        /// accepts. A row is matched only by its exact CPPRT_NAME text, so a name that differs
        /// updates nothing. Asset objects with CPPRT_ID 2, 3, 4 or 5 are all moved to 1.
        /// </summary>
        public static List<string> getScripts()
        {
            // The subject merge keeps this order. The three foreign keys on CP_SUBJECT are dropped
            // so the ids can be changed. CP_ORG_VLASTI ids and the CPSBJ_FIRST_ID, CPSBJ_ID_ORG
            // and CPSBJ_ID_LGM columns all get the same +1000 offset, and the shifted rows are
            // copied into CP_SUBJECT. Then the new self-referencing keys are added and the old
            // table is dropped. For example, a reference of 7 becomes 1007 and points at the
            // copied row 1007, while a null reference stays null. Adding the keys before the copy
            // would reject references to rows not yet in CP_SUBJECT.
            return new List<string>()
            {
                "sp_rename 'PRobject', 'CP_ASSETS_OBJECT';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('7BFBB37129694748A7CFBB4DC8FD190B',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Движимое имущество более 200 тыс. руб.';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('d562d8dbb6e94c1aa5e7911bde610b95',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Движимое имущество менее 200 тыс. руб.';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('C9962570F95C467BB8445E6213F3C793',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Жилое помещение';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('FAA473B23C094D449D31B93E29B6A4C2',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Здания';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('F53F05F761A341A1BA2A9426828101D3',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Земельный участок';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('70059DF9DAC94AAD96F89B01FF682B57',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Нежилое помещение';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('10a65848037d4b1d92d246a1fbe49236',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Незавершенное строительство';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('206F10C390924267804F234CEA42E237',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Нематериальные активы';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('513A4E91F231403F819642D807D05D0E',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Объект недвижимости - объект ГО';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('F7E274A2361E4D3B990ADB4FB93E30E6',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Объект недвижимости - памятник культурного наследия';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('76CB728571164DD183D83DA2D0F3552C',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Помещение';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('BBFCC4D4165C4CC68882975CA9DF9001',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Сооружения';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('F934603014AD4427BACE84537FBE16EB',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Транспорт';",
                "update CP_PROPERTY_TYPE set IE_GUID = CONVERT(uniqueidentifier,STUFF(STUFF(STUFF(STUFF('4250f203a9d04d53bd3f77acbe4543f3',9,0,'-'),14,0,'-'),19,0,'-'),24,0,'-')) where CPPRT_NAME = 'Финансовые вложения';",
                "update CP_ASSETS_OBJECT set CPPRT_ID = 1 where CPPRT_ID in (2,3,4,5);",
                "insert into [Settings]([Group], [Name], [Value], [Note]) select 'ActiveSubject', 'OKPOSubject', cpsbj_okpo_code, 'Текущий балансодержатель' from CP_SUBJECT;",
                "insert into [Settings]([Group], [Name], [Value], [Note], [Adjustable]) values('ImportExport', 'PATH_IMP',null, 'Путь к папке загрузке данных', 0);",
                "insert into [Settings]([Group], [Name], [Value], [Note], [Adjustable]) values('ImportExport', 'PATH_EXP',null, 'Путь к папке выгрузки данных', 0);",
                "insert into [Settings]([Group], [Name], [Value], [Note], [Adjustable]) values('ImportExport', 'AUTO_IMP_START', 'false', 'Автоматический загружать данные из папки загрузки при запуске модуля', 0);",
                "insert into [Settings]([Group], [Name], [Value], [Note], [Adjustable]) values('ImportExport', 'AUTO_EXP_UPD_STATUS', 'false', 'Автоматический выгружать данные документа из карты данных документа при смене статуса', 0);",
                "insert into [Settings]([Group], [Name], [Value], [Note], [Adjustable]) values('ImportExport', 'USE', 'false', 'Использовать почтовый сервер при обмене', 0);",
                "insert into [Settings]([Group], [Name], [Value], [Note], [Adjustable]) values('POST_SERVER', 'SERVER_NAME', null, 'SERVER NAME', 0);",
                "insert into [Settings]([Group], [Name], [Value], [Note], [Adjustable]) values('POST_SERVER', 'SERVER_PORT', null, 'SERVER PORT', 0);",
                "insert into [Settings]([Group], [Name], [Value], [Note], [Adjustable]) values('POST_SERVER', 'USERNAME', null, 'USER NAME', 0);",
                "insert into [Settings]([Group], [Name], [Value], [Note], [Adjustable]) values('POST_SERVER', 'PASSWORD', null, 'PASSWORD', 0);",
                "insert into [Settings]([Group], [Name], [Value], [Note], [Adjustable]) values('POST_SERVER', 'EMAIL_FENTEBEX', null, 'EMAIL FENTEBEX', 0);",
                "insert into [Settings]([Group], [Name], [Value], [Note], [Adjustable]) values('POST_SERVER', 'EMAIL_SUB', null, 'EMAIL SUB', 0);",
        "ALTER TABLE [CP_SUBJECT] drop CONSTRAINT [Fk_Subject_ORG_VLASTI3];",
        "ALTER TABLE [CP_SUBJECT] drop CONSTRAINT [Fk_SubjectORG_VLASTI1];",
        "ALTER TABLE [CP_SUBJECT] drop CONSTRAINT [Fk_SubjectORG_VLASTI2];",
        "update CP_ORG_VLASTI set cpsbj_id= 1000+cpsbj_id;",
        "update CP_SUBJECT set CPSBJ_FIRST_ID = 1000+CPSBJ_FIRST_ID;",
        "update CP_SUBJECT set CPSBJ_ID_ORG = 1000+CPSBJ_ID_ORG;",
        "update CP_SUBJECT set CPSBJ_ID_LGM = 1000+CPSBJ_ID_LGM;",
        "insert CP_SUBJECT ([CPSBJ_ID],[CPSBJ_FULL_NAME],[CPSBJ_OKPO_CODE],[IE_GUID]) select [CPSBJ_ID],[CPSBJ_FULL_NAME],[CPSBJ_OKPO_CODE],[IE_GUID] from CP_ORG_VLASTI;",
        "ALTER TABLE [CP_SUBJECT] ADD CONSTRAINT [Fk_Subject_CPSBJ_ID_LGM] FOREIGN KEY ([CPSBJ_ID_LGM]) REFERENCES [CP_SUBJECT] ([CPSBJ_ID]) ON DELETE NO ACTION ON UPDATE NO ACTION;",
        "ALTER TABLE [CP_SUBJECT] ADD CONSTRAINT [Fk_Subject_CPSBJ_ID_ORG] FOREIGN KEY ([CPSBJ_ID_ORG]) REFERENCES [CP_SUBJECT] ([CPSBJ_ID]) ON DELETE NO ACTION ON UPDATE NO ACTION;",
        "ALTER TABLE [CP_SUBJECT] ADD CONSTRAINT [Fk_Subject_CPSBJ_FIRST_ID] FOREIGN KEY ([CPSBJ_FIRST_ID]) REFERENCES [CP_SUBJECT] ([CPSBJ_ID]) ON DELETE NO ACTION ON UPDATE NO ACTION;",
        "drop table CP_ORG_VLASTI;"
            };
        }
    }
}
