using System;

namespace Ralvelia.CustomWordReportST.Exceptions
{
	/// <summary>
	/// NonSupportedFieldException exception.
	/// </summary>
	public class NonSupportedFieldException : System.Exception
	{
		/// <summary>
		/// Gets invalid field.
		/// </summary>
		/// <value>string</value>
		public string InvalidField{ get; private set; }

		/// <summary>
		/// Gets container field.
		/// </summary>
		/// <value>string</value>
		public string ContainsField{ get; private set; }

		/// <summary>
		/// Gets supporting field names.
		/// </summary>
		/// <value>string[]</value>
		public string[] SupportedFieldsInContext{ get; private set; }

		/// <summary>
		/// Initializes a new instance of
		/// Ralvelia.CustomWordReportST.Exceptions.NonSupportedFieldException class.
		/// </summary>
		/// <param name="invalidField">Not supported field name.</param>
		/// <param name="containsField">Container parent field.</param>
		/// <param name="supportedFieldsInContext">Supported field names.</param>
		public NonSupportedFieldException(string invalidField, string containsField, string supportedFieldsInContext)
		{
			InvalidField = invalidField;
            ContainsField = containsField;
            SupportedFieldsInContext = supportedFieldsInContext.Split(new string[] { ", " }, StringSplitOptions.None);

            if (SupportedFieldsInContext.Length == 1 && (SupportedFieldsInContext.GetValue(0)).ToString() == string.Empty)
				SupportedFieldsInContext = new string[0];
        }
    }
}
