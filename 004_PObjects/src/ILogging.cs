/*
 * Declares a logging contract in which LogException also has an overload taking an Exception.
 */
using System;

namespace PObjects
{
  public interface ILogging
  {
    void LogException(string message);
    void LogException(string message, Exception exception);
    void LogInfo(string message);
    void LogDegug(string message);
    void LogWarning(string message);
  }
}
