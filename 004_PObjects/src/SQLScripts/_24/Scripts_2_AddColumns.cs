/*
 * Adds two nullable columns, CPSBJ_OKPO NVARCHAR(40) on IE_DOC_PACKAGE and EXPORT_DATE DATETIME on
 * IE_SUBJECT_LIST. Existing rows in both tables hold NULL in the new columns.
 */
using System;
using System.Collections.Generic;

namespace PObjects.SQLScripts._24
{
    class Scripts_2_AddColumns
    {
        public static List<String> getScripts()
        {
            List<string> scripts = new List<string>();
            scripts.Add(@"ALTER TABLE [IE_DOC_PACKAGE] add [CPSBJ_OKPO] NVARCHAR(40);");
            scripts.Add(@"ALTER TABLE [IE_SUBJECT_LIST] ADD [EXPORT_DATE] DATETIME;");
            return scripts;
        }
    }
}
