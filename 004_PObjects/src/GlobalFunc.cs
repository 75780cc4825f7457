using System;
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

        #region База данных

        /// <summary>
        /// Файл базы данных прежнего вида: одна база в папке DataBase программы.
        /// </summary>
        public static string GetFullPath_Database()
        {
            return Path.Combine(GetPath_Program(), "DataBase", "DataBase_1.sdf");
        }

        /// <summary>
        /// Файл базы данных ОКПО в той же папке.
        /// </summary>
        public static string GetFullPath_DatabaseOKPO(string okpo)
        {
            return Path.Combine(GetPath_Program(), "DataBase", "DataBase_" + okpo + ".sdf");
        }

        /// <summary>
        /// Создает файл новой базы данных ОКПО (null - базы прежнего вида) по схеме последней версии.
        /// </summary>
        public static void CreateNewBase(string okpo)
        {
            string path = okpo == null ? GetFullPath_Database() : GetFullPath_DatabaseOKPO(okpo);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string connectionString = "Data Source=" + path + ";Max Database Size=4000;";
            new System.Data.SqlServerCe.SqlCeEngine(connectionString).CreateDatabase();

            string script;
            using (var reader = new StreamReader(typeof(GlobalFunc).Assembly.GetManifestResourceStream("PObjects.SQLScripts.CreateDataBase.sql")))
                script = reader.ReadToEnd();
            using (var connection = new System.Data.SqlServerCe.SqlCeConnection(connectionString))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    foreach (string statement in script.Split(new[] { ";\n" }, StringSplitOptions.RemoveEmptyEntries))
                        if (statement.Trim().Length > 0)
                            new System.Data.SqlServerCe.SqlCeCommand(statement, connection) { Transaction = transaction }.ExecuteNonQuery();
                    transaction.Commit();
                }
            }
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
