/*
 * Logs the caller's method with an entry arrow and returns an ExitLoger that logs its exit when
 * disposed, pairing entry and exit lines.
 */
using System.Diagnostics;
using log4net;

namespace PObjects
{
    public static class LoggingExtensions
    {
        private static ExitLoger LogBlock(this Logging logger) {
            string methodName="";

            var methodBase = new StackFrame(1).GetMethod();
            var methodTrace = new StackFrame(2).GetMethod();
            methodName = methodBase.ToString() + " -->";
            logger.LogDegug(methodName);
            return new ExitLoger(logger, methodBase.ToString());
        }
    }
}
