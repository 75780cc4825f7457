using System;
using System.Collections.Generic;


namespace PObjects
{
    /// <summary>
    /// Создание таблицы в базе данных с автоинкрементным полем идентификатора 
    /// </summary>
    class CreateTable_DB
    {
        /// <summary>
        /// Имя таблицы
        /// </summary>
        string tableName;
        /// <summary>
        /// Поле идентификатора
        /// </summary>
        string columnID;
        /// <summary>
        /// Имя первичного ключа
        /// </summary>
        string pkName;
        /// <summary>
        ///Первичный ключ автоинкрементный или нет?
        /// </summary>
        bool isIdentity;
        /// <summary>
        /// Список полей
        /// </summary>
        List<string> listColumns = new List<string>();

        /// <summary>
        /// Конструктор создания таблицы в базе данных с автоинкрементным полем идентификатора 
        /// </summary>
        /// <param name="tableName">Имя таблицы</param>
        /// <param name="columnID">Поле идентификатора</param>
        /// <param name="pkName">Имя первичного ключа</param>
        public CreateTable_DB(string tableName, string columnID, string pkName = "", bool isIdentity = true)
        {
            this.tableName = tableName;
            this.columnID = columnID;
            // With no name given, the key is named PK_ plus the table name, for example
            // PK_Objects.
            if (pkName.Equals(""))
            {
                this.pkName = String.Format("PK_{0}", tableName);
            }
            else
            {
                this.pkName = pkName;
            }
            this.isIdentity = isIdentity;
        }
        
        /// <summary>
        /// Добавление колонки
        /// </summary>
        /// <param name="columnName">Имя колонки</param>
        /// <param name="columnType">Тип колонки в SQL</param>
        /// <param name="isNotNull">Колонка не NULL, иначе NULL</param>
        public void AddColumn(string columnName, string columnType, bool isNotNull = false)
        {
            string addNotNull = " NOT NULL";
            // The name is wrapped in brackets. The type text goes into the script as written, for
            // example "[Name] NVARCHAR(100) NOT NULL".
            string addColumn = String.Format("[{0}] {1}", columnName, columnType);
            if (isNotNull)
                addColumn += addNotNull;
            listColumns.Add(addColumn);
        }

        /// <summary>
        /// Формирует текст скрипт, без привязки первичного ключа
        /// </summary>
        public string Get_Script()
        {
            // The ID column always comes first as INT NOT NULL, before the added columns. Example:
            // "CREATE TABLE [T] (\n\t[ID] INT NOT NULL IDENTITY (1,1),\n\t[Name]
            // NVARCHAR(100)\n);".
            string script = String.Format("CREATE TABLE [{0}] \n(", this.tableName);
            string columnID = String.Format("\n\t[{0}] INT NOT NULL ", this.columnID);
            if (isIdentity)
                columnID += "IDENTITY (1,1)";
            script += columnID;
            foreach (string columnInfo in listColumns)
            {
                script += String.Format(",\n\t{0}", columnInfo);
            }

            script += "\n);";
            return script;
        }

        /// <summary>
        /// Формирует текст скрипт, только привязки первичного ключа
        /// </summary>
        public string Get_ScriptAddPK()
        {
            // Run this after Get_Script has created the table, since the constraint is added to
            // the existing table.
            string script = String.Format("ALTER TABLE [{0}] ADD CONSTRAINT [{1}] PRIMARY KEY ([{2}]);", this.tableName, this.pkName, this.columnID);
            return script;
        }
    }
}
