/*
 * Gives every CP_ASSETS_OBJECT row a distinct IE_GUID by first filling null values and then
 * replacing duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PObjects.SQLScripts._23
{
    class Scripts_4_InsUpdDel
    {
        public static List<String> getScripts()
        {
            List<string> scripts = new List<string>();
            // This step must run first, because the duplicate check below compares IE_GUID with
            // "=", which never matches null.
            scripts.Add(@"update [CP_ASSETS_OBJECT] set IE_GUID = NEWID() where IE_GUID is null");
            // Within each group of rows that share an IE_GUID, every row except the one with the
            // highest CPASO_ID gets a new NEWID(). If ids 4, 7 and 9 share one value, only row 9
            // keeps it.
            scripts.Add(@"update [CP_ASSETS_OBJECT] set IE_GUID = NEWID() where [CPASO_ID] in (select distinct s1.[CPASO_ID] from [CP_ASSETS_OBJECT] s1 left join [CP_ASSETS_OBJECT] s2 on s2.IE_GUID = s1.IE_GUID and s2.[CPASO_ID] > s1.[CPASO_ID] where s2.[CPASO_ID] is not null)");
            return scripts;
        }
    }
}
