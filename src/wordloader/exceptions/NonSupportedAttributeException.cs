using System;

namespace Ralvelia.CustomWordReportST.Exceptions
{
	/// <summary>
	/// NonSupportedAttributeException exception.
	/// </summary>
	public class NonSupportedAttributeException : System.Exception
	{
		/// <summary>
		/// Gets invalid attribute.
		/// </summary>
		/// <value>string</value>
		public string InvalidAttribute{ get; private set; }

		/// <summary>
		/// Gets container element.
		/// </summary>
		/// <value>string</value>
		public string ContainsField{ get; private set; }

		/// <summary>
		/// Initializes a new instance of
		/// Ralvelia.CustomWordReportST.Exceptions.NonSupportedAttributeException class.
		/// </summary>
		/// <param name="invalidAttribute">Not supported attribute name.</param>
		/// <param name="containsField">Container element.</param>
		public NonSupportedAttributeException(string invalidAttribute, string containsField)
		{
			InvalidAttribute = invalidAttribute;
			ContainsField = containsField;
		}
	}
}
