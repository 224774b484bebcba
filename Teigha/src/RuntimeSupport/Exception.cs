/*
 * Defines an internal serializable exception type whose three constructors pass serialization
 * data, a message, or a message with an inner exception straight to System.Exception, adding
 * nothing of its own.
 */
using System;

namespace RuntimeSupport
{
	/// <summary>
	/// Summary description for Exception.
	/// </summary>
	[Serializable()]
	internal class Exception : System.Exception
	{
		protected Exception(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
		}

		public Exception(
			string message,
			System.Exception innerException)
			: base(message, innerException)
		{
		}

		public Exception(
			string message)
			: base(message)
		{
		}
	}
}
