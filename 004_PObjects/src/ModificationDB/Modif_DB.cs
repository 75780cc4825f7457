using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using System.Linq;
using System.Text.RegularExpressions;
using Logging;

using PObjects.ModificationDB.SQLCommand;
using S = PObjects.SQLScripts;

namespace PObjects.ModificationDB
{
    /// <summary>
    /// Приведение открытой базы данных к последней версии обновлений
    /// </summary>
    public class Modif_DB
    {
        const string cmdSelectVersion = "SELECT [Value] FROM [Settings] WHERE [Group] = @group AND [Name] = @name";

        /// <summary>
        /// Обновления по возрастанию версии: папка _NN - версия NN; корневые скрипты (шаги 1..6,
        /// Scripts_AlterTable и Scripts_UpdateTo14) - версия 14.
        /// </summary>
        private static List<ModifDB_Ver> Versions()
        {
            return new List<ModifDB_Ver>
            {
                Ver(14, S.Scripts_1_CreateTable.getScripts(), S.Scripts_2_AddColumns.getScripts(), S.Scripts_AlterTable.init(),
                    S.Scripts_3_DropConstraints.getScripts(), S.Scripts_UpdateTo14.getScripts(), S.Scripts_5_AddFK.getScripts(),
                    S.Scripts_6_Drop.getScripts()),
                Ver(20, S._20.Scripts_1_CreateTable.getScripts(), S._20.Scripts_2_AddColumns.getScripts(),
                    S._20.Scripts_4_InsUpdDel.getScripts(), S._20.Scripts_5_AddFK.getScripts()),
                Ver(21, S._21.Scripts_4_InsUpdDel.getScripts()),
                Ver(22, S._22.Scripts_2_AddColumns.getScripts()),
                Ver(23, S._23.Scripts_4_InsUpdDel.getScripts()),
                Ver(24, S._24.Scripts_2_AddColumns.getScripts()),
                Ver(26, S._26.Scripts_4_InsUpdDel.getScripts()),
                Ver(27, S._27.Scripts_2_AddColumns.getScripts()),
                Ver(28, S._28.Scripts_AlterTable.getScripts()),
                Ver(29, S._29.Scripts_1_AlterTable.getScripts()),
                Ver(30, S._30.Scripts_1_CreateTable.getScripts(), S._30.Scripts_2_AdDColumn_Assests.getScripts(),
                    S._30.Scripts_3_AdDColumn_DocList.getScripts()),
                Ver(31, S._31.Scripts_1_AddColumn.getScripts())
            };
        }

        /// <summary>
        /// Последняя версия обновлений
        /// </summary>
        internal static int LastVersion
        {
            get { return Versions().Last().Version; }
        }

        /// <summary>
        /// Одно обновление из списков скриптов по порядку; повтор одной и той же команды
        /// (без учета регистра и пробелов) выполняется один раз.
        /// </summary>
        private static ModifDB_Ver Ver(int version, params List<string>[] scripts)
        {
            var ver = new ModifDB_Ver(version);
            var done = new HashSet<string>();
            foreach (string sql in scripts.SelectMany(s => s))
                if (done.Add(Regex.Replace(sql, @"\s+", " ").Trim().ToLowerInvariant()))
                    ver.addCommand(new Command_SQLCommand(sql));
            return ver;
        }

        /// <summary>
        /// Версия обновлений, записанная в [Settings] базы; 0, если записи нет.
        /// </summary>
        internal static int GetVersion(SqlCeConnection connect)
        {
            using (SqlCeCommand command = connect.CreateCommand())
            {
                command.CommandText = cmdSelectVersion;
                command.Parameters.AddWithValue("@group", "GlobalConst");
                command.Parameters.AddWithValue("@name", "Версия обновлений");
                object value = command.ExecuteScalar();
                return value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value);
            }
        }

        /// <summary>
        /// Выполняет по порядку обновления с версией выше записанной в базе.
        /// </summary>
        /// <param name="isLoadData">true - после загрузки данных из файла</param>
        public void IniDB(bool isLoadData)
        {
            using (SqlCeConnection connect = DM.CreateConnection())
            {
                connect.Open();
                int version = GetVersion(connect);
                Logger.LogInfo(String.Format("Версия обновлений БД: {0}{1}", version, isLoadData ? " (после загрузки данных)" : ""));
                foreach (ModifDB_Ver ver in Versions())
                    if (ver.Version > version)
                        ver.Execute(connect);
            }
        }

        /// <summary>
        /// Выполняет одну команду на открытой базе
        /// </summary>
        public void ExecuteCommand(string sql)
        {
            using (SqlCeConnection connect = DM.CreateConnection())
            {
                connect.Open();
                new Command_SQLCommand(sql).Execute(connect, null);
            }
        }
    }
}
