/*
 * Declares four enumerations that act as plain value sets, with members numbered from zero in the
 * order they are declared.
 */
namespace PObjects
{
  //---------------------------------------------------------
  public enum TypeAction
  {
    Add,
    Edit,
    Delete,
    Copy,
    Show
  }

  //---------------------------------------------------------
  public enum TypeActionSelect
  {
    taCompareColumns,
    taMergeRow
  }

  //---------------------------------------------------------
  public enum TypeLoadData
  {
    tlUnknown,
    tlLoad,
    tlCompare
  }

  //---------------------------------------------------------
  public enum TypeObject
  {
    Assets,
    DocumentList,
    /// <summary>
    /// None is 2, not 0, so an uninitialised TypeObject holds Assets.
    /// </summary>
    None
  }
}
