/*
 * Serializable exception for compiler errors, offering the usual exception constructors plus the
 * protected one used for deserialization.
 */
using System;

namespace Scada.WebEngine.Compiler
{
    [Serializable]
	public class CompilerException : Exception
	{
		public CompilerException() { }
		public CompilerException(string message) : base(message) { }
		public CompilerException(string message, Exception inner) : base(message, inner) { }
		protected CompilerException(
		  System.Runtime.Serialization.SerializationInfo info,
		  System.Runtime.Serialization.StreamingContext context)
			: base(info, context) { }
	}
}
