/*
 * Adds a nullable IEDPK_ID column to IE_DOC_HEADER, which the foreign key scripts tie to
 * IE_DOC_PACKAGE, and three nullable code columns to CP_SUBJECT.
 */
using System.Collections.Generic;

namespace PObjects.SQLScripts._20
{
    class Scripts_2_AddColumns
    {
        public static List<string> getScripts()
        {
            return new List<string>()
            {
                "ALTER TABLE [IE_DOC_HEADER] ADD IEDPK_ID INT;",
        "ALTER TABLE CP_SUBJECT ADD  CPSBJ_OKOGU NVARCHAR(50);",
        "ALTER TABLE CP_SUBJECT ADD  CPSBJ_OKVED NVARCHAR(50);",
        "ALTER TABLE CP_SUBJECT ADD  CPSBJ_OKFS NVARCHAR(50);",
            };
        }
    }
}
