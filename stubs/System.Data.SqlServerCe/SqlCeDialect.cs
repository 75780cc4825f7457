// Part of the SQL Server Compact stand-in (see SqlCeConnection.cs): turns the SQL CE forms that the
// program's SQL uses into SQLite's. Whatever else SQLite refuses (ALTER COLUMN, ADD/DROP
// CONSTRAINT, sp_rename...) reaches SQLite as written and fails there with SqlCeException.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeDialect
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        // "[ID] INT NOT NULL IDENTITY (1,1)" becomes SQLite's row-id key.
        private static readonly Regex identity = new Regex(@"\bINT\b([^,()]*?)\bIDENTITY\b(?:\s*\(\s*1\s*,\s*1\s*\))?([^,()]*)", Options);
        private static readonly Regex primaryKey = new Regex(@"\bPRIMARY\s+KEY\b", Options);
        private static readonly Regex defaultCall = new Regex(@"\bDEFAULT\s+((?:NEWID|GETDATE)\s*\(\s*\))", Options);
        private static readonly Regex lastIdentity = new Regex(@"@@IDENTITY\b", Options);
        private static readonly Regex deleteWithoutFrom = new Regex(@"^\s*DELETE\s+(?!FROM\b)", Options);
        // "ALTER TABLE [T] ADD COLUMN a INT, b INT" adds several columns; SQLite takes one an ALTER.
        private static readonly Regex addColumns = new Regex(@"^\s*(ALTER\s+TABLE\s+\S+\s+ADD)\s+(?:COLUMN\s+)?(?!CONSTRAINT\b)(.*?)[\s;]*$", Options);
        // SQL CE's "a + ' '" joins text, its "/" of decimals keeps the fraction. SQLite's "+" only adds
        // (text counts as 0), and a whole decimal is kept as an integer, whose "/" drops the fraction:
        // a "+" beside a text literal becomes "||", a "/" (not of a comment) a division of reals.
        private static readonly Regex literalOrOperator = new Regex(@"'(?:[^']|'')*'|\+|(?<!\*)/(?!\*)", Options);

        internal static string Translate(string sql)
        {
            sql = identity.Replace(sql, m => "INTEGER" + primaryKey.Replace(m.Groups[1].Value, "")
                + "PRIMARY KEY AUTOINCREMENT" + primaryKey.Replace(m.Groups[2].Value, ""));
            sql = defaultCall.Replace(sql, "DEFAULT ($1)");
            sql = lastIdentity.Replace(sql, "last_insert_rowid()");
            sql = deleteWithoutFrom.Replace(sql, "$0FROM ");
            sql = literalOrOperator.Replace(sql, m => m.Value == "/" ? "* 1.0 /"
                : m.Value == "+" && (Beside(sql, m.Index - 1, -1) == '\'' || Beside(sql, m.Index + 1, 1) == '\'') ? "||" : m.Value);
            Match add = addColumns.Match(sql);
            if (add.Success)
            {
                List<string> columns = SplitTopLevel(add.Groups[2].Value);
                if (columns.Count > 1)
                    sql = String.Join("\n", columns.ConvertAll(c => add.Groups[1].Value + " COLUMN " + c.Trim() + ";"));
            }
            return sql;
        }

        /// <summary>The first character from i on, going by step, that is not a space.</summary>
        private static char Beside(string text, int i, int step)
        {
            for (; i >= 0 && i < text.Length; i += step)
                if (!char.IsWhiteSpace(text[i])) return text[i];
            return ' ';
        }

        private static List<string> SplitTopLevel(string text)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == '(') depth++;
                else if (text[i] == ')') depth--;
                else if (text[i] == ',' && depth == 0)
                {
                    parts.Add(text.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(text.Substring(start));
            return parts;
        }

        /// <summary>NEWID() and GETDATE() as SQLite functions of every connection.</summary>
        internal static void RegisterFunctions()
        {
            SqliteFunction.RegisterFunction(typeof(NewId));
            SqliteFunction.RegisterFunction(typeof(GetDate));
        }

        [SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
        internal sealed class NewId : SqliteFunction
        {
            public override object Invoke(object[] args) { return Guid.NewGuid().ToString(); }
        }

        [SqliteFunction(Name = "GETDATE", Arguments = 0, FuncType = FunctionType.Scalar)]
        internal sealed class GetDate : SqliteFunction
        {
            public override object Invoke(object[] args) { return DateTime.Now; }
        }
    }
}
