/*
 * An exception type that pairs a message with the exception that caused it.
 */
using System;

namespace MailLib
{
    public class MailException : Exception
    {
        public MailException(string message, Exception ex) : base(message, ex) { }
    }
}
