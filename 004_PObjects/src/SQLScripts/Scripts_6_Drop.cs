using System.Collections.Generic;

namespace PObjects.SQLScripts
{
    /// <summary>
    /// Removes columns and tables that later steps no longer use.
    /// </summary>
    class Scripts_6_Drop
    {
        /// <summary>
        /// Columns are dropped before their tables; CP_ORG_VLASTI is also dropped in
        /// Scripts_UpdateTo14, and Modif_DB runs that statement once.
        /// </summary>
        public static List<string> getScripts()
        {
            return new List<string>()
            {
        "ALTER TABLE CP_ASSETS_OBJECT drop column CPCST_AMOUNT_CADASTRE;",
        "ALTER TABLE CP_ASSETS_OBJECT drop column CPINF_ID_IMPOSITION;",
        "ALTER TABLE CP_ASSETS_OBJECT drop column CPINF_ID_SURVEYING;",
        "ALTER TABLE CP_ASSETS_OBJECT drop column ORMSU_ID_AM_CADASTRE;",
        "DROP TABLE CP_ORG_VLASTI;",
        "DROP TABLE CP_PROPERTY_FORM;",
        "DROP TABLE [CP_INFORM];"
            };
        }
    }
}
