/*
 * Declares a rule contract whose Verify method takes no arguments and returns nothing.
 */
namespace PObjects.Rules
{
  public interface IRule
  {
    void Verify();
  }
}
