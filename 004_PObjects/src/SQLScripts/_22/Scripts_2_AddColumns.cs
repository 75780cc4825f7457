/*
 * Adds a nullable DATETIME column MOVE_DATE to OR_DOCUMENT. No default is given, so existing rows
 * get NULL.
 */
using System;
using System.Collections.Generic;

namespace PObjects.SQLScripts._22
{
    class Scripts_2_AddColumns
    {
        public static List<String> getScripts()
        {
            List<string> scripts = new List<string>();
            scripts.Add(@"ALTER TABLE OR_DOCUMENT ADD  MOVE_DATE  DATETIME ;");
            return scripts;
        }
    }
}
