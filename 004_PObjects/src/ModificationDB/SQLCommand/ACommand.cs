using System;

using System.Data.SqlServerCe;
using PObjects.CommonClass;
using Logging;

namespace PObjects.ModificationDB.SQLCommand
{
    /// <summary>
    /// Базовый класс команды 
    /// </summary>
    class ACommand
    {
        protected string sqlCommand;
        protected ACommand() { }
        /// <summary>
        /// Конструктор базового класса
        /// </summary>
        /// <param name="commandText"> Текст комманды</param>
        public ACommand(string commandText)
        {
            sqlCommand = commandText;
        }
        /// <summary>
        /// Метод позволяет выполнить комманду
        /// </summary>
        /// <param name="connect">соединение</param>
        /// <param name="transaction">транзакция для выполнения комманды</param>
        /// <returns>true - если все хорошо</returns>
        public virtual bool Execute(SqlCeConnection connect, SqlCeTransaction transaction)
        {

            // Every command runs on a command object created from the caller's connection and
            // joined to its transaction, so a later failure can roll back earlier steps; the using
            // block disposes the command on both success and throw.
            using (SqlCeCommand command = connect.CreateCommand())
            {
                try
                {
                    // The transaction has to be set before ExecuteNonQuery; without it the
                    // statement runs outside the caller's transaction.
                    command.Transaction = transaction;
                    command.CommandText = sqlCommand;
                    command.ExecuteNonQuery();
                    // True is the only value ever returned; failure always leaves as an exception,
                    // so callers cannot rely on a false result.
                    return true;
                }
                catch (SqlCeException exception)
                {
                    Logger.LogException(exception.Message, exception);
                    // The message carries the full SQL text, so the failing statement can be
                    // identified from the wrapped exception alone.
                    string mess = String.Format("Ошибка при выполнение комманды: {0}", sqlCommand);
                    throw new ExceptionPObject(mess, exception);
                }
            }
        }
    }

    /// <summary>
    /// Класс представляет комманду добавления колонки
    /// </summary>
    class Command_AddColumn : ACommand
    {
        /// <summary>
        /// Placeholders: table, column, type, nullability with its leading space, then the default
        /// clause. The table name is bracketed but the column name is inserted as given.
        /// </summary>
        private const string cmdAddColum = "ALTER TABLE [{0}] ADD COLUMN {1}  {2}{3} {4};";
        private string tableName;
        private string columnName;
        /// <summary>
        /// Коструктор класса
        /// </summary>
        /// <param name="tblName">Имя таблицы</param>
        /// <param name="clmnName">Имя колонки</param>
        /// <param name="type">Тип</param>
        /// <param name="isNotNull">Колонка не разрешает пустые значения</param>
        /// <param name="valDefault">Правило не разрешает ничего не вставлять для этой колонки</param>
        public Command_AddColumn(string tblName, string clmnName, string type, bool isNotNull, string valDefault)
        {
            tableName = tblName;
            columnName = clmnName;
            // Nullability is always written out explicitly, so the resulting column never depends
            // on the engine's default nullability.
            string nullC = "";
            if (isNotNull)
            {
                nullC = " NOT NULL";
            }
            else
            {
                nullC = " NULL";
            }
            // valDefault is inserted verbatim, so it must already be a complete clause or an empty
            // string; for example ("T", "C", "int", true, "DEFAULT 0") yields "ALTER TABLE [T] ADD
            // COLUMN C  int NOT NULL DEFAULT 0;".
            string cmd = String.Format(cmdAddColum, tblName, clmnName, type, nullC, valDefault);
            sqlCommand = cmd;
        }
        /// <summary>
        /// Перегруженный метод  
        /// Выполняем комманду и выводим какую колонку добавляем
        /// </summary>
        /// <param name="connect">соединение</param>
        /// <param name="transaction">транзакция для выполнения комманды</param>
        /// <returns>true - если все хорошо</returns>
        public override bool Execute(SqlCeConnection connect, SqlCeTransaction transaction)
        {
            // The debug entry is written before execution, so it appears even when the column
            // cannot be added.
            Logger.LogDegug(String.Format("В таблицу {0} добавляем колонку {1} ", tableName, columnName));
            bool res= base.Execute(connect, transaction);
            return res;
        }
    }

    /// <summary>
    /// Класс представляет комманду добавление первичного ключа
    /// </summary>
    class Command_AddConstarintPk : ACommand {
        /// <summary>
        /// Комманда добавления Primary Keys
        /// </summary>
        private const string cmdAddConstraint__PK = "ALTER TABLE [{0}] ADD CONSTRAINT [{1}] PRIMARY KEY ([{2}]);";

        private string conatraintName;
        /// <summary>
        /// Коструктор класса
        /// </summary>
        /// <param name="tblName"></param>
        /// <param name="pkName"></param>
        /// <param name="clmnName"></param>
        public Command_AddConstarintPk(string tblName, string pkName, string clmnName)
        {
            conatraintName = pkName;
            string cmd = String.Format(cmdAddConstraint__PK, tblName, pkName, clmnName);
            sqlCommand = cmd;
        }
        /// <summary>
        /// Перегруженный метод  
        /// Выполсняем комманду и выводим какой Pk создаем
        /// </summary>
        /// <param name="connect">соединение</param>
        /// <param name="transaction">транзакция для выполнения комманды</param>
        /// <returns>true - если все хорошо</returns>
        public override bool Execute(SqlCeConnection connect, SqlCeTransaction transaction)
        {
            Logger.LogDegug("Создаем Pk: " + conatraintName);
            bool res= base.Execute(connect, transaction);
            return res;
        }
    }

    /// <summary>
    /// Класс представляет комманду добавления constraint с типом FOREIGN KEY
    /// </summary>
    class Command_AddConstraintFK : ACommand {
        /// <summary>
        /// Комманда для добавления FOREIGN KEY
        /// </summary>
        private const string cmdAddConstraint__FK = "ALTER TABLE [{0}] ADD CONSTRAINT [{1}] FOREIGN KEY ([{2}]) REFERENCES [{3}] ([{4}]) ON DELETE NO ACTION ON UPDATE NO ACTION";

        private string conatraintName;
        /// <summary>
        /// Конструктор класса создает комманду
        /// </summary>
        /// <param name="tableFK">Имя таблица от куда идет ссылка </param>
        /// <param name="columnFK">Колоква от куда идет ссылка </param>
        /// <param name="tablePK">Имя таблицы с  Pk</param>
        /// <param name="columnPK">Имя колонки с  Pk</param>
        /// <param name="fkName">Будущие имя FK комманды</param>
        public Command_AddConstraintFK(string tableFK, string columnFK, string tablePK, string columnPK, string fkName)
        {
            conatraintName = fkName;
            // The argument order differs from the constructor parameters: it follows the
            // placeholders, with fkName second, so the constraint name goes into {1}.
            string cmd = String.Format(cmdAddConstraint__FK, tableFK, fkName, columnFK, tablePK, columnPK);
            sqlCommand = cmd;

        }
        /// <summary>
        /// Перегруженный метод  
        /// Выводит сообщение какый FK создаем
        /// </summary>
        /// <param name="connect">соединение</param>
        /// <param name="transaction">транзакция для выполнения комманды</param>
        /// <returns>true - если все хорошо</returns>
        public override bool Execute(SqlCeConnection connect, SqlCeTransaction transaction)
        {
            Logger.LogDegug("Создаем FOREIGN KEY " + conatraintName);
            bool res= base.Execute(connect, transaction);
            return res;
        }
    }

    /// <summary>
    /// Класс представляет комманду создание таблицы
    /// </summary>
    class Command_CreateTable : ACommand {
        private string tableName;
        /// <summary>
        /// The whole CREATE TABLE text is supplied by the caller; tblName is used only for the log
        /// entry.
        /// </summary>
        public Command_CreateTable(string tblName, string cmdText) : base(cmdText) {
            tableName = tblName;
        }
        public override bool Execute(SqlCeConnection connect, SqlCeTransaction transaction) {
            bool result = default(bool);
            Logger.LogDegug("Создаем таблицу " + tableName);
            result = base.Execute(connect, transaction);
            return result;
        }
    }

    /// <summary>
    /// Класс представляет комманду для выполнения SQL комманды
    /// </summary>
    class Command_SQLCommand :ACommand {
        /// <summary>
        /// Конструктор класса
        /// </summary>
        /// <param name="commandText">Текст комманды</param>
        public Command_SQLCommand(string commandText) : base(commandText) {
        }
        /// <summary>
        /// Выполняет комманду
        /// </summary>
        /// <param name="connect">соединение</param>
        /// <param name="transaction">транзакция для выполнения комманды</param>
        /// <returns>true - если все хорошо</returns>
        public override bool Execute(SqlCeConnection connect, SqlCeTransaction transaction) {
            bool result = default(bool);
            result = base.Execute(connect, transaction);
            return result;
    }
    }
}
