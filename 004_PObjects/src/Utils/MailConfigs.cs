/*
 * Declares three structs of public fields holding a host, a port, an SSL flag and credentials; as
 * value types, they are copied on assignment.
 */
namespace PObjects.Utils
{
  //---------------------------------------------------------
  public struct ConfigExchange
  {
    public string User;
    public string Password;
  }

  //---------------------------------------------------------
  public struct ConfigPOP3
  {
    public string Host;
    public int Port;
    public bool SSL;
    public string User;
    public string Password;
  }

  //---------------------------------------------------------
  public struct ConfigSMTP
  {
    public string Host;
    public int Port;
    /// <summary>
    /// Unlike ConfigPOP3, this struct has no User or Password fields, and an unset Port is 0.
    /// </summary>
    public bool SSL;
  }
}
