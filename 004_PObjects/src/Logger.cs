/*
 * Adds no behaviour of its own: each of the five methods passes its arguments unchanged to the
 * method of the same name on PObjects.Logging.Logger.
 */
using System;

namespace Logging
{
    /// <summary>
    /// Короткая форма вызова лога (using Logging; Logger.X(...)): передаёт всё в PObjects.Logging.Logger.
    /// </summary>
    public static class Logger
    {
        public static void LogException(string message, Exception exception) { PObjects.Logging.Logger.LogException(message, exception); }
        public static void LogException(string message) { PObjects.Logging.Logger.LogException(message); }
        public static void LogInfo(string message) { PObjects.Logging.Logger.LogInfo(message); }
        public static void LogWarning(string message) { PObjects.Logging.Logger.LogWarning(message); }
        /// <summary>
        /// The name keeps the target's spelling, LogDegug, and callers must use it as it stands.
        /// </summary>
        public static void LogDegug(string message) { PObjects.Logging.Logger.LogDegug(message); }
    }
}
