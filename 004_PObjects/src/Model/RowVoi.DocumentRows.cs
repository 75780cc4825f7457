/*
 * Typed DataRow subclasses with no columns of their own; each only forwards the framework's
 * DataRowBuilder to DataRow. Row_OrDocument returns them from its parent and child relation
 * accessors.
 */
using System.Data;

namespace PObjects.Model
{
    internal class Row_OrDocumentDoc : System.Data.DataRow
    {
        /// <summary>
        /// Rows of this class come only from a DataTable that builds them, because the builder is
        /// handed over by the table when it makes a new row.
        /// </summary>
        internal Row_OrDocumentDoc(DataRowBuilder rb)
            :
            base(rb)
        {
        }
    }

    internal class Row_OrDocumentList : System.Data.DataRow
    {
        internal Row_OrDocumentList(DataRowBuilder rb)
            :
            base(rb)
        {

        }
    }

    /// <summary>
    /// Date row of CP_STATUS
    /// </summary>
    internal class Row_CpStatus : System.Data.DataRow
    {
        internal Row_CpStatus(DataRowBuilder rb)
            :
            base(rb)
        {

        }
    }

    /// <summary>
    /// Date row of CP_SUBJECT
    /// </summary>
    internal class Row_CpSubject : System.Data.DataRow
    {
        internal Row_CpSubject(DataRowBuilder rb)
            :
            base(rb)
        {

        }
    }

    /// <summary>
    /// Date row of OR_DOCUMENT_TYPE
    /// </summary>
    internal class Row_OrDocumentType : System.Data.DataRow
    {
        internal Row_OrDocumentType(DataRowBuilder rb)
            :
            base(rb)
        {
        }
    }
}
