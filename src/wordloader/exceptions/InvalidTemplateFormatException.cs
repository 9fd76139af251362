using System;

namespace Ralvelia.CustomWordReportST.Exceptions
{
	/// <summary>
	/// Invalid Template Format Exception.
	/// </summary>
	public class InvalidTemplateFormatException : System.Exception
	{
		/// <summary>
		/// Initializes a new instance of
		/// Ralvelia.CustomWordReportST.Exceptions.InvalidTemplateFormatException class.
		/// </summary>
        public InvalidTemplateFormatException()
            : base()
        { }
	}
}
