/*
 * Applies one numbered database update. Commands are queued with addCommand, then Execute runs
 * them, plus an UPDATE that writes the version into the Settings table, inside a single SqlCe
 * transaction. It commits on success and rolls back and rethrows as ExceptionPObject on failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using Logging;

using PObjects.CommonClass;
using PObjects.ModificationDB.SQLCommand;

namespace PObjects.ModificationDB
{
    /// <summary>
    /// Обновление БД
    /// </summary>
    class ModifDB_Ver
    {
        /// <summary>
        /// Format template for the last command of an update; {0} receives the version number as a
        /// bare SQL literal, so the stored setting becomes the number of the update just applied.
        /// </summary>
        const string cmdUpdate01__Settings = @"UPDATE [Settings] set [Value] = {0} where [Group]='GlobalConst' and [Name]='Версия обновлений'";



        private List<ACommand> commands;
        private int version;
        public int Version
        {
            get { return version; }
        }

        public ModifDB_Ver(int version)
        {
            this.version = version;
            commands = new List<ACommand>();
        }

        public void Execute(SqlCeConnection sqlConnect)
        {
            Logger.LogInfo(String.Format("Модификация БД вер:{0}", version));
            // With an empty list nothing runs, not even the settings update, so the stored version
            // stays unchanged.
            if (commands.Count>0)
            {
                string sqlString = String.Format(cmdUpdate01__Settings, version);
                Command_SQLCommand command_UpdateSettings = new Command_SQLCommand(sqlString);
                commands.Add(command_UpdateSettings);
                int count = 0;
                // One transaction covers the queued commands and the settings update, so either
                // all of them take effect or, after a rollback, none do.
                var sqlTr=sqlConnect.BeginTransaction();
                try
                {
                    foreach (ACommand command in commands)
                    {
                        count+=1;
                        command.Execute(sqlConnect, sqlTr);
                    }
                    sqlTr.Commit();

                }

                catch (ExceptionPObject exp)
                {
                   // count holds the 1-based position of the failing command; if the third command
                   // throws, the message reports № 3.
                   String errorText = String.Format("Не удалось выполнить команду № {0} из обновления № {1}", count, this.Version);

                    sqlTr.Rollback();
                    throw new ExceptionPObject(errorText, exp);

                }
                catch (SqlCeException ex)
                {
                    String errorText = String.Format("Не удалось выполнить команду № {0} из обновления № {1}", count, this.Version);

                    Logger.LogException(errorText, ex);   
                    sqlTr.Rollback();
                    throw new ExceptionPObject(errorText, ex);

                }
         
                
             
            }
            else
            {
                Logger.LogInfo("ни одной команды в модификации нет");
            }
            Logger.LogInfo(String.Format("Модификация БД вер:{0} Завершино", version));
        }

        internal void addCommand(ACommand sqlCommand)
        {
            commands.Add(sqlCommand);
        }
    }
}
