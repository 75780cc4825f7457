/*
 * Adds CPOKF_ID and CPASO_USE_PERIOD to CP_ASSETS_OBJECT, then links CPOKF_ID to CP_OKOF. For the
 * link to succeed, CP_OKOF must already exist with its primary key.
 */
using System;
using System.Collections.Generic;

namespace PObjects.SQLScripts._30
{
    class Scripts_2_AdDColumn_Assests
    {
        public static List<String> getScripts()
        {
            List<string> scripts = new List<string>();
            scripts.Add(@"
alter table [CP_ASSETS_OBJECT]
add column [CPOKF_ID] INT,
   [CPASO_USE_PERIOD] INT");
            // With NO ACTION, deleting or rekeying a CP_OKOF row that is still referenced here is
            // rejected. Null CPOKF_ID values pass the check.
            scripts.Add(@"
ALTER TABLE [CP_ASSETS_OBJECT] ADD CONSTRAINT [FK_ASO_CP_OKOF] FOREIGN KEY ([CPOKF_ID])
   REFERENCES [CP_OKOF] ([CPOKF_ID]) ON DELETE NO ACTION ON UPDATE NO ACTION;");
            return scripts;
        }
    }
}
