/*
 * Declares three enumerations numbered from zero, so tdUnknow, teiExport and ok each equal 0.
 */
namespace PObjects.CommonClass
{
  //---------------------------------------------------------
  public enum TYPEDOC
  {
    tdUnknow,
    tdSubj,
    tdObj
  }

  //---------------------------------------------------------
  public enum TYPE_EXPORT_IMPORT
  {
    teiExport,
    teiImport
  }

  //---------------------------------------------------------
  public enum TYPE_OTV
  {
    ok,
    err,
    repeat
  }
}
