/*
 * Exception that records a parameter name and its rejected value, set only in the constructor and
 * exposed read-only.
 */
using System;

namespace Ralvelia.CustomWordReportST.Exceptions
{
    public class InvalidParameterValueException : Exception
    {
        private string parameterName;
        public string ParameterName
        {
            get { return parameterName; }
        }

        private string invalidParameterValue;
        public string InvalidParameterValue
        {
            get { return invalidParameterValue; }
        }

        /// <summary>
        /// No message is passed to the base Exception, so the detail lives only in the two
        /// properties.
        /// </summary>
        public InvalidParameterValueException(string parameterName, string invalidParameterValue)
        {
            this.parameterName = parameterName;
            this.invalidParameterValue = invalidParameterValue;
        }
    }
}
