/*
 * Creates the IE_DOC_PACKAGE table, then gives it a primary key on IEDPK_ID in a separate
 * statement; a new row gets an IE_GUID from NEWID() when none is supplied.
 */
using System.Collections.Generic;

namespace PObjects.SQLScripts._20
{
    class Scripts_1_CreateTable
    {
        public static List<string> getScripts()
        {
            return new List<string>()
            {
            @"
CREATE TABLE [IE_DOC_PACKAGE]
(
   [IEDPK_ID] INT NOT NULL,
   [NUM_PAK] NVARCHAR(250),
   [EVENT_DATETIME] DATETIME,
   [CPSBJ_ID] INT,
   [IEETP_ID] INT NOT NULL,
   [IEEST_ID] INT NOT NULL,
   [IEDPK_COUNT] INT,
   [ERROR_NOTE] NVARCHAR(2500),
   [IE_GUID] UNIQUEIDENTIFIER DEFAULT NEWID()
);
",
"ALTER TABLE [IE_DOC_PACKAGE] ADD CONSTRAINT [PK__IE_DOC_PACKAGE] PRIMARY KEY ([IEDPK_ID]);"
            };
        }
    }
}
