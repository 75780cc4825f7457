/*
 * Defines two internal exception types whose constructors only forward a message, and optionally
 * an inner exception, to System.Exception.
 */
using System;

namespace PObjects.CommonClass
{
	/// <summary>
	/// Custom Exception
	/// </summary>
	internal class ExceptionPObject : System.Exception 
	{
		public ExceptionPObject(string message) : base(message)
		{
		}
		/// <summary>
		/// Stores the wrapped exception in InnerException, so its type and stack trace stay
		/// available to handlers.
		/// </summary>
		public ExceptionPObject(string message, Exception innerException) : base(message, innerException)
		{
		}
	}

	internal class ExceptionTestMail : System.Exception
	{
		public ExceptionTestMail(string message) : base(message)
		{
		}
		public ExceptionTestMail(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
