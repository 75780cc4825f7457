/*
 * Checks that Logger writes an exception and its message to both the error log and the debug log,
 * while a debug message reaches only the debug log. A unique marker tells this run's entries
 * apart.
 */
using System;
using System.IO;
using Xunit;

namespace PObjects.Tests
{
    public class LoggingTests
    {
        private static string ReadLog(string kind)
        {
            // FileShare.ReadWrite lets the file be read while the logger may still hold it open.
            using (var stream = new FileStream(GlobalFunc.GetFullPath_Log(kind), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        [Fact]
        public void ExceptionGoesToErrorLogAndDebugMessageOnlyToDebugLog()
        {
            string marker = Guid.NewGuid().ToString("N");
            global::Logging.Logger.LogException("error " + marker, new InvalidOperationException("boom"));
            Logging.Logger.LogDegug("debug " + marker);

            string error = ReadLog("error"), debug = ReadLog("debug");
            Assert.Contains("error " + marker, error);
            Assert.Contains("boom", error);
            Assert.DoesNotContain("debug " + marker, error);
            Assert.Contains("debug " + marker, debug);
            Assert.Contains("error " + marker, debug);
        }
    }
}
