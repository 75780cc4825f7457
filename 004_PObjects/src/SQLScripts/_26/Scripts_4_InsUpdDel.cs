/*
 * Assigns an IE_GUID to each OR_DOCUMENT row that lacks one. NEWID() is evaluated per row, so each
 * row gets its own value, and rows that already have a value are not touched.
 */
using System;
using System.Collections.Generic;

namespace PObjects.SQLScripts._26
{
    class Scripts_4_InsUpdDel
    {
        public static List<String> getScripts()
        {
            List<string> scripts = new List<string>();
            scripts.Add(@"update [OR_DOCUMENT] set IE_GUID = NEWID() where IE_GUID is null");
            return scripts;
        }
    }
}
