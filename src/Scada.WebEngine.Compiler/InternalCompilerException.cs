/*
 * Exception type for internal compiler errors, with the usual constructors, including the
 * serialization constructor that [Serializable] needs.
 */
using System;
using System.Runtime.Serialization;

namespace Scada.WebEngine.Compiler
{
	[Serializable]
	public class InternalCompilerException : Exception
	{
		public InternalCompilerException()
		{
		}

		public InternalCompilerException(string message) : base(message)
		{
		}

		public InternalCompilerException(string message, Exception inner) : base(message, inner)
		{
		}

		/// <summary>
		/// Restores the exception from serialized data.
		/// </summary>
		protected InternalCompilerException(
		  SerializationInfo info,
		  StreamingContext context) : base(info, context)
		{
		}
	}
}
