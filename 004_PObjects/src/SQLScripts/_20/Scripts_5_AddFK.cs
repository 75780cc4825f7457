/*
 * Adds foreign keys from IE_DOC_PACKAGE to CP_SUBJECT, IE_EVENTS_TYPE and IE_EVENTS_STATUS, and
 * from IE_DOC_HEADER.IEDPK_ID to IE_DOC_PACKAGE. The package table, its primary key and the
 * IE_DOC_HEADER column must already exist. With NO ACTION, deleting or rekeying a referenced row
 * fails while references remain.
 */
using System.Collections.Generic;

namespace PObjects.SQLScripts._20
{
    class Scripts_5_AddFK
    {
        public static List<string> getScripts()
        {
            return new List<string>()
            {
        "ALTER TABLE [IE_DOC_PACKAGE] ADD CONSTRAINT [FK_IE_DOC_PACKAGE_CPSBJ_ID] FOREIGN KEY ([CPSBJ_ID]) REFERENCES [CP_SUBJECT] ([CPSBJ_ID]) ON DELETE NO ACTION ON UPDATE NO ACTION;",
        "ALTER TABLE [IE_DOC_PACKAGE] ADD CONSTRAINT [FK_IE_DOC_PACKAGE_IEETP_ID] FOREIGN KEY ([IEETP_ID]) REFERENCES [IE_EVENTS_TYPE] ([IEETP_ID]) ON DELETE NO ACTION ON UPDATE NO ACTION;",
        "ALTER TABLE [IE_DOC_PACKAGE] ADD CONSTRAINT [FK_IE_DOC_PACKAGE_IEEST_ID] FOREIGN KEY ([IEEST_ID]) REFERENCES [IE_EVENTS_STATUS] ([IEEST_ID]) ON DELETE NO ACTION ON UPDATE NO ACTION;",
        "ALTER TABLE [IE_DOC_HEADER] ADD CONSTRAINT [FK_IE_DOC_PACKAGE_IEDPK_ID] FOREIGN KEY ([IEDPK_ID]) REFERENCES [IE_DOC_PACKAGE] ([IEDPK_ID]) ON DELETE NO ACTION ON UPDATE NO ACTION;"
            };
        }
    }
}
