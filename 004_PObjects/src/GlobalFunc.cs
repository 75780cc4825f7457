using System;
using System.Data;
using System.IO;

namespace PObjects
{
    /// <summary>
    /// Общие функции программы: пути к её папкам и файлам.
    /// </summary>
    static class GlobalFunc
    {
        /// <summary>
        /// Папка программы.
        /// </summary>
        public static string GetPath_Program()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// Папка логов, рядом с папкой базы данных.
        /// </summary>
        public static string GetPath_Log()
        {
            return Path.Combine(GetPath_Program(), "Log");
        }

        /// <summary>
        /// Полный путь к файлу лога вида kind ("debug", "error").
        /// </summary>
        public static string GetFullPath_Log(string kind)
        {
            return Path.Combine(GetPath_Log(), kind + ".log");
        }

        #region Обмен: файлы и сообщения

        /// <summary>
        /// Копирует файл в папку destDir под тем же именем (файл с таким именем заменяется).
        /// </summary>
        public static void CopyFile(string sourceFile, string destDir)
        {
            File.Copy(sourceFile, Path.Combine(destDir, Path.GetFileName(sourceFile)), true);
        }

        /// <summary>
        /// Копирует все файлы папки sourceDir (если она есть) в папку destDir.
        /// </summary>
        public static void CopyAllFiles(string sourceDir, string destDir)
        {
            if (!Directory.Exists(sourceDir))
                return;
            Directory.CreateDirectory(destDir);
            foreach (string file in Directory.GetFiles(sourceDir))
                CopyFile(file, destDir);
        }

        /// <summary>
        /// Восстанавливает GUID в именах файлов скан-копий объектов: имя файла начинается с IE_GUID
        /// объекта; файл с другим GUID в начале имени переименовывается, а имя в объекте меняется.
        /// </summary>
        public static void UpdateGuidInFile()
        {
            string path = GetPath_ScanCopy();
            DataSet1.CP_ASSETS_OBJECTDataTable table = DM.getInstance().tableAssetsObject;
            DataColumn[] columns = { table.CPASC_FILE_NAMEColumn, table.CPASC_RT_FILE_NAMEColumn, table.CPASO_FILE_NAMEColumn };
            foreach (DataSet1.CP_ASSETS_OBJECTRow row in table)
            {
                if (row.RowState == DataRowState.Deleted || row.IsNull("IE_GUID"))
                    continue;
                foreach (DataColumn column in columns)
                {
                    string fileName = row[column] as string;
                    if (string.IsNullOrEmpty(fileName) || fileName.IndexOf('_') < 0)
                        continue;
                    string newName = row["IE_GUID"] + fileName.Substring(fileName.IndexOf('_'));
                    if (newName != fileName && File.Exists(Path.Combine(path, fileName)))
                    {
                        File.Move(Path.Combine(path, fileName), Path.Combine(path, newName));
                        row[column] = newName;
                    }
                }
            }
        }

        /// <summary>
        /// Сообщение о том, что новую версию программы нужно установить вручную.
        /// </summary>
        public static string getMessageUpdateProgram()
        {
            return "Получено обновление программы, которое необходимо установить вручную.\r\nРабота программы будет завершена. Установите новую версию программы и запустите ее снова.";
        }

        /// <summary>
        /// Вопрос перед закрытием программы после ошибки: сохранить файл ошибок.
        /// </summary>
        public static string getMessageExitProgram()
        {
            return "При работе программы произошла ошибка, работа программы будет завершена.\r\nСохранить файл ошибок для передачи в службу технической поддержки?";
        }

        #endregion

        /// <summary>
        /// Папка входящей почты ОКПО: PATH_IMP_EXP\okpo\Import\1_Mail (как у ImportData).
        /// </summary>
        public static string GetPath_MailInbox()
        {
            SettingProgram setting = SettingProgram.Setting;
            return Path.Combine(setting.PATH_IMP_EXP, setting.okpo, "Import", "1_Mail");
        }
    }
}
