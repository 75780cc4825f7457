/*
 * Declares an assembly-internal command contract whose Execute reports its outcome as a bool.
 */
namespace PObjects.ModificationDB.SQLCommand
{
  internal interface ICommand
  {
    bool Execute();
  }
}
