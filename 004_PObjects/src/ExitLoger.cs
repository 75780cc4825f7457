/*
 * On disposal, writes a debug line with the stored method name and an exit arrow, marking where a
 * using block ends.
 */
using System;
using log4net;

namespace PObjects
{
    public class ExitLoger: IDisposable
    {
        string methodName;
        Logging logger;
        
        public ExitLoger(Logging logger, string methodName) {
            this.logger = logger;
            this.methodName = methodName;
        }

        public void Dispose() {
            logger.LogDegug(methodName + " <--");
        }
    }
}
