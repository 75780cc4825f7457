/*
 * Holds one logged pack with its number, event date, count, note and codes, and the LogHead
 * entries added to it through addHead.
 */
using System;
using System.Collections.Generic;
namespace PObjects.Model
{
    public class LogPack
    {
        public int IDPack { get; set; }
        public string NumPack { get; set; }
        public DateTime EventDate { get; set; }
        public long Count { get; set; }
        public string Note { get; set; }
        public Guid guid { get; set; }
        public string TypeCode { get; set; }
        public string StatusCode { get; set; }

        public List<LogHead> LogHeaders;
        public LogPack()
        {
            // The list is created empty here, so addHead never meets a null list.
            LogHeaders = new List<LogHead>();
        }
        
        public void addHead(LogHead logHead)
        {
            LogHeaders.Add(logHead);
        }
        
    }
}
