/*
 * Redefines ORDOC_STATUS_NOTE on OR_DOCUMENT as NVARCHAR(500), so the column can store notes of up
 * to 500 characters.
 */
using System;
using System.Collections.Generic;

namespace PObjects.SQLScripts._28
{
    class Scripts_AlterTable
    {
        public static List<String> getScripts()
        {
            List<string> scripts = new List<string>();
            scripts.Add(@"ALTER TABLE [OR_DOCUMENT] ALTER COLUMN [ORDOC_STATUS_NOTE] NVARCHAR(500);");
            return scripts;
        }
    }
}
