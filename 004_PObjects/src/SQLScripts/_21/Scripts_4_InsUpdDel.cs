/*
 * Builds an ordered list of SQL UPDATE statements that rescale stored amounts and areas in
 * OR_DOCUMENT_LIST and CP_ASSETS_OBJECT. Each statement multiplies one value column by a fixed
 * factor and, in the same statement, rewrites the paired ORMSU_* id column. A null value is
 * replaced with 0 before it is multiplied. Amount columns move from ids 2 and 3 to id 1, and area
 * columns move from ids 18, 19 and 20 to id 17. The target ids 1 and 17 never appear in any WHERE
 * clause here, so no row is scaled twice and running the list a second time changes nothing.
 */
using System;
using System.Collections.Generic;

namespace PObjects.SQLScripts._21
{
    class Scripts_4_InsUpdDel
    {
        /// <summary>
        /// Returns a fresh list on each call. Each statement touches only rows that still carry a
        /// source id and leaves them with a target id, so the order of the statements does not
        /// change the final data.
        /// </summary>
        public static List<String> getScripts()
        {
            List<string> scripts = new List<string>();
            // The value and the id are set in one statement, so a row whose value was scaled
            // always carries the new id. A row with CPCST_AMOUNT_2 = 5 and ORMSU_ID_AMOUNT_2 = 2
            // becomes 5000 with id 1, and a null amount with id 2 becomes 0 with id 1.
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPCST_AMOUNT_2] = coalesce([CPCST_AMOUNT_2], 0) * 1000, ORMSU_ID_AMOUNT_2 = 1 where [ORMSU_ID_AMOUNT_2] = 2;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPCST_AMOUNT_1] = coalesce([CPCST_AMOUNT_1], 0) * 1000, ORMSU_ID_AMOUNT_1 = 1 where [ORMSU_ID_AMOUNT_1] = 2;");
            // The cadastre amount is paired with ORMSU_AM_CADASTRE_ID, whose name does not follow
            // the ORMSU_ID_* pattern of the other two amount id columns.
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_CADASTRE_AMOUNT] = coalesce([CPASO_CADASTRE_AMOUNT], 0) * 1000, ORMSU_AM_CADASTRE_ID = 1 where [ORMSU_AM_CADASTRE_ID] = 2;");
            // Id 3 is scaled by 1000000, so an amount of 2.5 with id 3 becomes 2500000 with id 1.
            // Rows already moved to id 1 by the lines above are not matched here.
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPCST_AMOUNT_2] = coalesce([CPCST_AMOUNT_2], 0) * 1000000, ORMSU_ID_AMOUNT_2 = 1 where [ORMSU_ID_AMOUNT_2] = 3;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPCST_AMOUNT_1] = coalesce([CPCST_AMOUNT_1], 0) * 1000000, ORMSU_ID_AMOUNT_1 = 1 where [ORMSU_ID_AMOUNT_1] = 3;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_CADASTRE_AMOUNT] = coalesce([CPASO_CADASTRE_AMOUNT], 0) * 1000000, ORMSU_AM_CADASTRE_ID = 1 where [ORMSU_AM_CADASTRE_ID] = 3;");
            // Area columns use their own id values: id 18 is scaled by 1000 and set to 17, so a
            // CPASO_SQUARE_V of 4 with id 18 becomes 4000 with id 17.
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_V] = coalesce([CPASO_SQUARE_V], 0) * 1000, [ORMSU_ID_SQUARE_V] = 17 where [ORMSU_ID_SQUARE_V] = 18;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_P] = coalesce([CPASO_SQUARE_P], 0) * 1000, [ORMSU_ID_SQUARE_P] = 17 where [ORMSU_ID_SQUARE_P] = 18;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_H] = coalesce([CPASO_SQUARE_H], 0) * 1000, [ORMSU_ID_SQUARE_H] = 17 where [ORMSU_ID_SQUARE_H] = 18;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE] = coalesce([CPASO_SQUARE], 0) * 1000, [ORMSU_ID_SQUARE] = 17 where [ORMSU_ID_SQUARE] = 18;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_BUILDING] = coalesce([CPASO_SQUARE_BUILDING], 0) * 1000, [ORMSU_ID_SQUARE_BUILDING] = 17 where [ORMSU_ID_SQUARE_BUILDING] = 18;");
            // Id 19 is scaled by 10000, so an area of 3 with id 19 becomes 30000 with id 17.
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_V] = coalesce([CPASO_SQUARE_V], 0) * 10000, [ORMSU_ID_SQUARE_V] = 17 where [ORMSU_ID_SQUARE_V] = 19;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_P] = coalesce([CPASO_SQUARE_P], 0) * 10000, [ORMSU_ID_SQUARE_P] = 17 where [ORMSU_ID_SQUARE_P] = 19;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_H] = coalesce([CPASO_SQUARE_H], 0) * 10000, [ORMSU_ID_SQUARE_H] = 17 where [ORMSU_ID_SQUARE_H] = 19;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE] = coalesce([CPASO_SQUARE], 0) * 10000, [ORMSU_ID_SQUARE] = 17 where [ORMSU_ID_SQUARE] = 19;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_BUILDING] = coalesce([CPASO_SQUARE_BUILDING], 0) * 10000, [ORMSU_ID_SQUARE_BUILDING] = 17 where [ORMSU_ID_SQUARE_BUILDING] = 19;");
            // Id 20 is scaled by 1000000, so an area of 0.5 with id 20 becomes 500000 with id 17.
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_V] = coalesce([CPASO_SQUARE_V], 0) * 1000000, [ORMSU_ID_SQUARE_V] = 17 where [ORMSU_ID_SQUARE_V] = 20;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_P] = coalesce([CPASO_SQUARE_P], 0) * 1000000, [ORMSU_ID_SQUARE_P] = 17 where [ORMSU_ID_SQUARE_P] = 20;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_H] = coalesce([CPASO_SQUARE_H], 0) * 1000000, [ORMSU_ID_SQUARE_H] = 17 where [ORMSU_ID_SQUARE_H] = 20;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE] = coalesce([CPASO_SQUARE], 0) * 1000000, [ORMSU_ID_SQUARE] = 17 where [ORMSU_ID_SQUARE] = 20;");
            scripts.Add(@"update [OR_DOCUMENT_LIST] set [CPASO_SQUARE_BUILDING] = coalesce([CPASO_SQUARE_BUILDING], 0) * 1000000, [ORMSU_ID_SQUARE_BUILDING] = 17 where [ORMSU_ID_SQUARE_BUILDING] = 20;");
            // The same twenty conversions repeat for CP_ASSETS_OBJECT with identical columns, ids
            // and factors. A change to a factor or an id in one table's block needs the same
            // change in the other block to keep the two tables consistent.
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPCST_AMOUNT_2] = coalesce([CPCST_AMOUNT_2], 0) * 1000, ORMSU_ID_AMOUNT_2 = 1 where [ORMSU_ID_AMOUNT_2] = 2;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPCST_AMOUNT_1] = coalesce([CPCST_AMOUNT_1], 0) * 1000, ORMSU_ID_AMOUNT_1 = 1 where [ORMSU_ID_AMOUNT_1] = 2;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_CADASTRE_AMOUNT] = coalesce([CPASO_CADASTRE_AMOUNT], 0) * 1000, ORMSU_AM_CADASTRE_ID = 1 where [ORMSU_AM_CADASTRE_ID] = 2;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPCST_AMOUNT_2] = coalesce([CPCST_AMOUNT_2], 0) * 1000000, ORMSU_ID_AMOUNT_2 = 1 where [ORMSU_ID_AMOUNT_2] = 3;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPCST_AMOUNT_1] = coalesce([CPCST_AMOUNT_1], 0) * 1000000, ORMSU_ID_AMOUNT_1 = 1 where [ORMSU_ID_AMOUNT_1] = 3;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_CADASTRE_AMOUNT] = coalesce([CPASO_CADASTRE_AMOUNT], 0) * 1000000, ORMSU_AM_CADASTRE_ID = 1 where [ORMSU_AM_CADASTRE_ID] = 3;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_V] = coalesce([CPASO_SQUARE_V], 0) * 1000, [ORMSU_ID_SQUARE_V] = 17 where [ORMSU_ID_SQUARE_V] = 18;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_P] = coalesce([CPASO_SQUARE_P], 0) * 1000, [ORMSU_ID_SQUARE_P] = 17 where [ORMSU_ID_SQUARE_P] = 18;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_H] = coalesce([CPASO_SQUARE_H], 0) * 1000, [ORMSU_ID_SQUARE_H] = 17 where [ORMSU_ID_SQUARE_H] = 18;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE] = coalesce([CPASO_SQUARE], 0) * 1000, [ORMSU_ID_SQUARE] = 17 where [ORMSU_ID_SQUARE] = 18;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_BUILDING] = coalesce([CPASO_SQUARE_BUILDING], 0) * 1000, [ORMSU_ID_SQUARE_BUILDING] = 17 where [ORMSU_ID_SQUARE_BUILDING] = 18;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_V] = coalesce([CPASO_SQUARE_V], 0) * 10000, [ORMSU_ID_SQUARE_V] = 17 where [ORMSU_ID_SQUARE_V] = 19;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_P] = coalesce([CPASO_SQUARE_P], 0) * 10000, [ORMSU_ID_SQUARE_P] = 17 where [ORMSU_ID_SQUARE_P] = 19;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_H] = coalesce([CPASO_SQUARE_H], 0) * 10000, [ORMSU_ID_SQUARE_H] = 17 where [ORMSU_ID_SQUARE_H] = 19;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE] = coalesce([CPASO_SQUARE], 0) * 10000, [ORMSU_ID_SQUARE] = 17 where [ORMSU_ID_SQUARE] = 19;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_BUILDING] = coalesce([CPASO_SQUARE_BUILDING], 0) * 10000, [ORMSU_ID_SQUARE_BUILDING] = 17 where [ORMSU_ID_SQUARE_BUILDING] = 19;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_V] = coalesce([CPASO_SQUARE_V], 0) * 1000000, [ORMSU_ID_SQUARE_V] = 17 where [ORMSU_ID_SQUARE_V] = 20;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_P] = coalesce([CPASO_SQUARE_P], 0) * 1000000, [ORMSU_ID_SQUARE_P] = 17 where [ORMSU_ID_SQUARE_P] = 20;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_H] = coalesce([CPASO_SQUARE_H], 0) * 1000000, [ORMSU_ID_SQUARE_H] = 17 where [ORMSU_ID_SQUARE_H] = 20;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE] = coalesce([CPASO_SQUARE], 0) * 1000000, [ORMSU_ID_SQUARE] = 17 where [ORMSU_ID_SQUARE] = 20;");
            scripts.Add(@"update [CP_ASSETS_OBJECT] set [CPASO_SQUARE_BUILDING] = coalesce([CPASO_SQUARE_BUILDING], 0) * 1000000, [ORMSU_ID_SQUARE_BUILDING] = 17 where [ORMSU_ID_SQUARE_BUILDING] = 20;");
            // Rows whose id is null, or is not one of the source values listed above, are left
            // unchanged, and any null values in them stay null.
            return scripts;
        }
    }
}
