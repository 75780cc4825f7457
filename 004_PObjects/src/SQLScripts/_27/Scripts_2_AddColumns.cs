/*
 * Adds a nullable SUBJECT_INFO column to OR_DOCUMENT that holds up to 255 characters. Existing
 * rows receive NULL.
 */
using System;
using System.Collections.Generic;

namespace PObjects.SQLScripts._27
{
    class Scripts_2_AddColumns
    {
        public static List<String> getScripts()
        {
            List<string> scripts = new List<string>();
            scripts.Add(@"ALTER TABLE [OR_DOCUMENT] ADD SUBJECT_INFO NVARCHAR(255);");
            return scripts;
        }
    }
}
