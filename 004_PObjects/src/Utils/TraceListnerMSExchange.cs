using Microsoft.Exchange.WebServices.Data;

namespace PObjects.Utils
{
    /// <summary>
    /// Трассировка запросов к Microsoft Exchange в журнал
    /// </summary>
    class TraceListnerMSExchange : ITraceListener
    {
        public void Trace(string traceType, string traceMessage)
        {
            Logging.Logger.LogDegug("MSExchange " + traceType + ": " + traceMessage);
        }
    }
}
