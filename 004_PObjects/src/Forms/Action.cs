/*
 * Numbering starts at 1, so Open is 2, Update is 3, and the default value 0 names no member.
 */
namespace PObjects.Forms
{
  public enum Action
  {
    Create = 1,
    Open,
    Update
  }
}
