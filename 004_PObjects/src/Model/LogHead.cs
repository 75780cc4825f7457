/*
 * Plain data holder for one logged entry: its ids, event date, file name, note, and type, status
 * and document-type codes. LogPack collects these in LogHeaders.
 */
using System;

namespace PObjects.Model
{
    public class LogHead
    {
        public int IDHead { get; set; }
        public Guid GuidXML { get; set; }
        public Guid GuidLoad { get; set; }
        public DateTime EventDate { get; set; }
        public string FileName { get; set; }
        public string Note { get; set; }
        public Guid guid { get; set; }
        public string TypeCode { get; set; }
        public string StatusCode { get; set; }
        public string DocType_Code { get; set; }
        public string DocType_Name { get; set; }
    }
}
