/*
 * Creates the CP_OKOF table and then adds its primary key on CPOKF_ID, as two separate statements.
 * The key statement needs the table to exist, so it must run after the create statement.
 */
using System;
using System.Collections.Generic;

namespace PObjects.SQLScripts._30
{
    class Scripts_1_CreateTable
    {
        public static List<String> getScripts()
        {
            List<string> scripts = new List<string>();
            // CPOKF_ID has no identity or default, so every insert must supply it. IE_GUID is also
            // NOT NULL with no default. LOGICAL_DELETE is set to 0 when an insert omits it.
            scripts.Add(@"
CREATE TABLE [CP_OKOF](
   [CPOKF_ID] INT NOT NULL,
   [CPOKF_CODE] NVARCHAR(50),
   [CPOKF_NAME] NVARCHAR(500),
   [CPOKF_AM_GROUP] NVARCHAR(255),
   [CPOKF_PERIOD_BEGIN] INT,
   [CPOKF_PERIOD_END] INT,
   [CPOKF_PARENT_ID] INT,
   [CPOKF_UA_DATE] DATETIME,
   [MODIF_DATE] DATETIME,
   [IMPORT_DATE] DATETIME,
   [LOGICAL_DELETE] INT DEFAULT 0,
   [IE_GUID] UNIQUEIDENTIFIER NOT NULL
);");
            scripts.Add(@"
ALTER TABLE [CP_OKOF] ADD CONSTRAINT [PK__CP_OKOF__00000000000033DB] PRIMARY KEY ([CPOKF_ID]);");
            return scripts;
        }
    }
}
