/*
 * Returns T-SQL statements that drop foreign-key constraints from CP_SUBJECT and CP_ASSETS_OBJECT,
 * and then the primary key of CP_INFORM, in a fixed order. getScripts builds a new list on each
 * call, so no caller shares a copy.
 */
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace PObjects.SQLScripts
{
    class Scripts_3_DropConstraints
    {
        public static List<string> getScripts()
        {
            // The statements have no existence check, so SQL Server raises an error for any
            // constraint already gone. The primary-key drop stays last because SQL Server refuses
            // to drop a key that a foreign key still references.
            return new List<string>
			{
                "ALTER TABLE [CP_SUBJECT] drop CONSTRAINT [Fk_Subject_ORG_VLASTI3];",
                "ALTER TABLE [CP_SUBJECT] drop CONSTRAINT [Fk_SubjectORG_VLASTI1];",
                "ALTER TABLE [CP_SUBJECT] drop CONSTRAINT [Fk_SubjectORG_VLASTI2];",
                "ALTER TABLE [CP_ASSETS_OBJECT] drop CONSTRAINT [FK_INF_ID_IMPOSITION_INFORM];",
                "ALTER TABLE [CP_ASSETS_OBJECT] drop CONSTRAINT [FK_INF_ID_SURVEYING_INFORM];",
                "ALTER TABLE [CP_ASSETS_OBJECT] drop CONSTRAINT [FK_AM_CADASTRE_MESUREMENT];",
                
                "ALTER TABLE [CP_ASSETS_OBJECT] DROP CONSTRAINT [FK_Inf];",
                "ALTER TABLE [CP_ASSETS_OBJECT] DROP CONSTRAINT [FK_ObjInfCAD];",
                "ALTER TABLE [CP_ASSETS_OBJECT] DROP CONSTRAINT [FK_ObjInfPass];",
                "ALTER TABLE [CP_ASSETS_OBJECT] DROP CONSTRAINT [FK_ObjInfRT];",
                "ALTER TABLE [CP_ASSETS_OBJECT] DROP CONSTRAINT [FK_ObjInfSV];",
                "ALTER TABLE [CP_SUBJECT] DROP CONSTRAINT [Fk_SubjectInform];",
                "ALTER TABLE [CP_INFORM] DROP CONSTRAINT [PK__CP_INFORM__0000000000000171];",
            };
        }
    }
}
