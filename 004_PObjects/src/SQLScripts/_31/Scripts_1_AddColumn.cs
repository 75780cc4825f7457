/*
 * Returns two statements that add the same nullable INT columns, CPASO_HOUSING_STOCK and
 * CPASO_INTENDED_USE, to CP_ASSETS_OBJECT and to OR_DOCUMENT_LIST, so both tables carry matching
 * fields.
 */
using System;
using System.Collections.Generic;

namespace PObjects.SQLScripts._31
{
    class Scripts_1_AddColumn
    {
        public static List<String> getScripts()
        {
            return new List<string>() {  @"
ALTER TABLE [CP_ASSETS_OBJECT] 
ADD COLUMN [CPASO_HOUSING_STOCK] INT NULL, 
  [CPASO_INTENDED_USE] INT NULL;",
            @"
ALTER TABLE [OR_DOCUMENT_LIST] 
ADD COLUMN [CPASO_HOUSING_STOCK] INT NULL, 
  [CPASO_INTENDED_USE] INT NULL;"};
        }
    }
}
