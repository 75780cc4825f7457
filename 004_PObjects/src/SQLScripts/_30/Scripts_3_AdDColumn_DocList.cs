/*
 * Gives OR_DOCUMENT_LIST the same two INT columns as CP_ASSETS_OBJECT, plus its own foreign key
 * from CPOKF_ID to CP_OKOF.
 */
using System;
using System.Collections.Generic;

namespace PObjects.SQLScripts._30
{
    class Scripts_3_AdDColumn_DocList
    {
        public static List<String> getScripts()
        {
            List<string> scripts = new List<string>();
            scripts.Add(@"
alter table [OR_DOCUMENT_LIST]
add column [CPOKF_ID] INT,
   [CPASO_USE_PERIOD] INT");
            // The constraint is created only if every existing non-null CPOKF_ID matches a CP_OKOF
            // key. The newly added column is all NULL, so it passes that check.
            scripts.Add(@"
ALTER TABLE [OR_DOCUMENT_LIST] ADD CONSTRAINT [FK_DOL_CP_OKOF] FOREIGN KEY ([CPOKF_ID])
   REFERENCES [CP_OKOF] ([CPOKF_ID]) ON DELETE NO ACTION ON UPDATE NO ACTION;");
            return scripts;
        }
    }
}
