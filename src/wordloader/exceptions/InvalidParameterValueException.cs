using System;

namespace Ralvelia.CustomWordReportST.Exceptions
{
	/// <summary>
	/// Invalid Parameter Value Exception.
	/// </summary>
	public class InvalidParameterValueException : System.Exception
	{
		/// <summary>
		/// Initializes a new instance of
		/// Ralvelia.CustomWordReportST.Exceptions.InvalidParameterValueException class.
		/// </summary>
		public InvalidParameterValueException()
			: base()
		{}

		/// <summary>
		/// Initializes a new instance of
		/// Ralvelia.CustomWordReportST.Exceptions.InvalidParameterValueException class:
		/// this constructor can be used if you have only parameter name and its invalid value
		/// </summary>
		/// <param name="param">The name of invalid parameter</param>
		/// <param name="value">The invalid value</param>
		public InvalidParameterValueException(string param, string value)
			: this(param, value, string.Empty)
		{}

		/// <summary>
		/// Initializes a new instance of
		/// Ralvelia.CustomWordReportST.Exceptions.InvalidParameterValueException class:
		/// this constructor can be used if you have only parameter name and its invalid value
		/// </summary>
		/// <param name="param">The name of invalid parameter</param>
		/// <param name="value">The invalid value</param>
		/// <param name="validValues">Valid parameter values</param>
		public InvalidParameterValueException(string param, string value, string validValues)
			: base()
		{
			// validValues is split on exactly ", ". "a, b,c" gives ["a", "b,c"], and null throws
			// NullReferenceException.
			Param = param;
			Value = value;
			ValidValues = validValues.Split(new string[] { ", " }, StringSplitOptions.None);

			// An empty string splits into one empty element; it is replaced by an empty array so
			// "no valid values" has Length 0.
			if (ValidValues.Length == 1 && (ValidValues.GetValue(0)).ToString() == string.Empty)
				ValidValues = new string[0];
		}

		/// <summary>
		/// Gets invalid parameter name.
		/// </summary>
		/// <value>string</value>
		public string Param{ get; private set; }

		/// <summary>
		/// Gets invalid parameter value.
		/// </summary>
		/// <value>string</value>
		public string Value { get; private set; }

		/// <summary>
		/// Gets valid values for the parameter.
		/// </summary>
		/// <value>string[]</value>
		public string[] ValidValues { get; private set; }
	}
}
