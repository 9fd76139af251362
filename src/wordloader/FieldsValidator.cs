/*
 * Checks a list of template field strings against an XSD stored as an embedded resource.
 * ValidateTemplateXML turns each "as:" field into an element under a CustomWordReport root:
 * repeater start and end markers become opening and closing tags, and every other field becomes an
 * empty element. It then loads and validates that document. Schema errors go to
 * XMLValidationEventHandler, which parses the message text and records one of four exceptions in
 * instance fields; after validation, the first recorded one in a fixed priority order is thrown.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using Ralvelia.CustomWordReportST.Exceptions;

namespace Ralvelia.CustomWordReportST
{
	/// <summary>
	/// FieldsValidator class.
	/// </summary>
    public class FieldsValidator
    {
        private Stream schemaStream;
        private XmlReader schemaXMLReader;
        /// <summary>
        /// These exception fields are written by XMLValidationEventHandler while Validate runs and
        /// read afterwards by ValidateTemplateXML; each holds only the last event of its kind.
        /// </summary>
        private NonSupportedFieldException nonSupportedFieldException;
        private InvalidParameterValueException invalidParameterValueException;
        private NonSupportedAttributeException nonSupportedAttributeException;
        private InvalidDataException invalidDataException;
        /// <summary>
        /// Manifest resource name of the schema, opened both in the constructor and on every
        /// validation.
        /// </summary>
        protected string schemaPath = "Ralvelia.CustomWordReportST.Infra.CustomWordReport.xsd";

		/// <summary>
		/// Initializes a new instance of Ralvelia.CustomWordReportST.FieldsValidator class.
		/// </summary>
        public FieldsValidator()
        {
            // GetManifestResourceStream returns null for an unknown name and XmlReader.Create then
            // throws, so a wrong schemaPath fails at construction rather than later during
            // validation.
            schemaStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(schemaPath);
            schemaXMLReader = XmlReader.Create(schemaStream);
            schemaXMLReader.Close();
            schemaStream.Close();
        }

		/// <summary>
		/// Validate a template xml data.
		/// </summary>
		/// <param name="fieldsArray"></param>
        public void ValidateTemplateXML(ArrayList fieldsArray)
        {
            StringBuilder templateXMLBuilder = new StringBuilder();
            String tmpParentContext = String.Empty;

            templateXMLBuilder.Append("<CustomWordReport xmlns=\"http://www.IBM.com/AppScan/XMLSchema/CustomWordReport.xsd\" xmlns:AS=\"http://www.ralvelia.com/\" >\n");

            for (int i = 0; i < fieldsArray.Count; i++)
            {
                // A null entry throws here on ToString; surrounding whitespace is removed before
                // the prefix is matched.
                string currentField = fieldsArray[i].ToString();
                currentField = currentField.Trim();

                Regex regex = null;
                Match match = null;
                // check for "as:" prefix
                regex = new Regex(@"^as:(.*)", RegexOptions.IgnoreCase);
                match = regex.Match(currentField);
                // The prefix check ignores case; a field without it stops the whole loop with a
                // NonSupportedFieldException whose container and supported list are both empty.
                if (!match.Success)
                {
                    nonSupportedFieldException = new NonSupportedFieldException(currentField, tmpParentContext, String.Empty);
                    throw nonSupportedFieldException;
                }
                else
                {
                    currentField = match.Groups[1].Value;
                }

                string parameters = string.Empty;
                // get parameters
                regex = new Regex(@"(.*)<(.*)=(.*)>", RegexOptions.IgnoreCase);
                // Greedy groups split "RemediationTypeRepeaterStart<Priority=High>" into
                // "RemediationTypeRepeaterStart", "Priority" and "High", giving parameters "
                // Priority='High' "; a field without that form keeps an empty parameter string.
                match = regex.Match(currentField);
                if (match.Success)
                {
                    currentField = match.Groups[1].Value;
                    parameters = " " + match.Groups[2].Value + "='" + match.Groups[3].Value + "' ";
                }

                // IndexOf is case-sensitive and must be above 0, so text must precede the marker;
                // a field that is just "RepeaterStart" falls to the data-field branch.
                if (currentField.IndexOf("RepeaterStart") > 0) // opening a repeater
                {
                    // Cutting at the marker index plus the length of "Repeater" turns
                    // "RemediationTypeRepeaterStart" into "RemediationTypeRepeater", so start and
                    // end markers yield the same tag name.
                    string element = currentField.Substring(0, currentField.IndexOf("RepeaterStart") + "Repeater".Length);
                    
                    element = element.ToLower();
                    // Names and parameters are lower-cased, so the schema sees lower-case names
                    // and values such as " priority='high' ".
                    parameters = parameters.ToLower();
                    templateXMLBuilder.Append("<" + element + parameters + ">\n");
                }
                else if (currentField.IndexOf("RepeaterEnd") > 0) // closing a repeater
                {
                    string element = currentField.Substring(0, currentField.IndexOf("RepeaterEnd") + "Repeater".Length);
                    
                    element = element.ToLower();
                    // Parameters parsed from an end marker are dropped; each start must be closed
                    // by a later matching end, or LoadXml fails.
                    templateXMLBuilder.Append("</" + element + ">\n");
                }
                else // DataField
                {
                    currentField = currentField.ToLower();
                    parameters = parameters.ToLower();
                    // For example "as:Foo" is written as "<foo/>".
                    templateXMLBuilder.Append("<" + currentField + parameters + "/>\n");
                }
            }
            
            templateXMLBuilder.Append("</CustomWordReport>");
            XmlDocument doc = new XmlDocument();
			try 
			{
				// Unbalanced repeater tags or field text that is not a valid XML name make LoadXml
				// fail, and the cause is replaced by InvalidTemplateFormatException.
				doc.LoadXml(templateXMLBuilder.ToString());
			}
			catch(Exception)
			{
				throw new InvalidTemplateFormatException();
			}

            try
            {
                using (Stream schemaS = Assembly.GetExecutingAssembly().GetManifestResourceStream(schemaPath))
                {
                    // A null target namespace makes the set use the namespace declared inside the
                    // schema, so elements are checked only when it equals the root's default
                    // xmlns.
                    doc.Schemas.Add(null, XmlReader.Create(schemaS)); //put schema for namespace null
                    ValidationEventHandler eventHandler = new ValidationEventHandler(this.XMLValidationEventHandler);

                    // when resetting, following fields may be filled from previous occurence, and contaminate the result.
                    nonSupportedFieldException = null;
                    invalidParameterValueException = null;
                    nonSupportedAttributeException = null;
                    invalidDataException = null;

                    // With a handler given, Validate reports each error to it instead of throwing,
                    // so one document can set several of the fields.
                    doc.Validate(eventHandler);

                    // if exception happened, it was set by the eventHandler, display it
                    if (nonSupportedFieldException != null)
                    {
                        // Only one exception is thrown, in this order: unsupported field, then bad
                        // parameter value, then undeclared attribute, then generic invalid data.
                        throw nonSupportedFieldException;
                    }
                    else if (invalidParameterValueException != null)
                    {
                        throw invalidParameterValueException;
                    }
                    else if (nonSupportedAttributeException != null)
                    {
                        throw nonSupportedAttributeException;
                    }
                    else if (invalidDataException != null)
                    {
                        throw invalidDataException;
                    }
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// Recive a xml validation error and set the relevant exception.
		/// </summary>
		/// <param name="sender">object</param>
		/// <param name="e">ValidationEventArgs</param>
        private void XMLValidationEventHandler(object sender, ValidationEventArgs e)
        {
            Regex regex = null;
            Match match = null;

            // non supported field
            string invalidChild = string.Empty;
            string tmpParent = string.Empty;
            string supportedFieldsInContext = string.Empty;
            // Matches the form where the expected names are quoted and followed by a namespace:
            // group 1 is the parent element, group 3 the rejected child, and group 5 the
            // comma-separated expected names.
            string pattern = @"The element '(.*)' in namespace '(.*)' has invalid child element '(.*)' in namespace '(.*)'. List of possible elements expected: '(.*)' in namespace (.*)";
            regex = new Regex(pattern, RegexOptions.IgnoreCase);
            match = regex.Match(e.Message);
            if (match.Success)
            {
                // An error directly under the root is reported with an empty container.
                if (match.Groups[1].Value.ToLower() == ("CustomWordReport").ToLower())
                    tmpParent = string.Empty;
                else
                    tmpParent = match.Groups[1].Value;

                invalidChild = match.Groups[3].Value;
                supportedFieldsInContext = match.Groups[5].Value;
                nonSupportedFieldException = new NonSupportedFieldException(invalidChild, tmpParent, supportedFieldsInContext);
            }
            else
            {
                // Fallback for messages whose expected list lacks the trailing namespace;
                // Substring(1) drops the first character of the captured list.
                pattern = @"The element '(.*)' in namespace '(.*)' has invalid child element '(.*)' in namespace '(.*)'. List of possible elements expected: (.*)";
                regex = new Regex(pattern, RegexOptions.IgnoreCase);
                match = regex.Match(e.Message);
                if (match.Success)
                {
                    if (match.Groups[1].Value.ToLower() == ("CustomWordReport").ToLower())
                        tmpParent = string.Empty;
                    else
                        tmpParent = match.Groups[1].Value;

                    invalidChild = match.Groups[3].Value;
                    supportedFieldsInContext = (match.Groups[5].Value).Substring(1);
                    nonSupportedFieldException = new NonSupportedFieldException(invalidChild, tmpParent, supportedFieldsInContext);
                }
            }

            // non supported parameter value
            string param = string.Empty;
            string val = string.Empty;
            // Group 1 is the attribute and group 2 the rejected value; valid values are not
            // captured, so ValidValues ends up empty.
            pattern = @"The '(.*)' attribute is invalid - The value '(.*)' is invalid according to its datatype '(.*)' - The (.*) constraint failed.";
            regex = new Regex(pattern, RegexOptions.IgnoreCase);
            match = regex.Match(e.Message);
            if (match.Success)
            {
                param = match.Groups[1].Value;
                val = match.Groups[2].Value;
                invalidParameterValueException = new InvalidParameterValueException(param, val);
            }

            // non supported attribute
            string invalidAttribute = string.Empty;
            string parentElement = string.Empty;
            pattern = @"The '(.*)' attribute is not declared.";
            regex = new Regex(pattern, RegexOptions.IgnoreCase);
            match = regex.Match(e.Message);

            if (match.Success)
            {
                invalidAttribute = match.Groups[1].Value;
                // The container is read from the owner element of the failing XmlAttribute; the
                // casts throw if the event carries another exception type or source object.
                parentElement = ((System.Xml.XmlAttribute)(((System.Xml.Schema.XmlSchemaValidationException)e.Exception).SourceObject)).OwnerElement.Name;
                nonSupportedAttributeException = new NonSupportedAttributeException(invalidAttribute, parentElement);
            }

            // invalid data exception - the xml isn't well-formated
            if (nonSupportedFieldException == null && invalidParameterValueException == null && nonSupportedAttributeException == null)
            {
                // The fields persist across the events of one Validate run, so once a specific
                // exception is recorded, later unmatched messages add no InvalidDataException.
                // Because the patterns match English wording, a message worded otherwise lands
                // here.
                invalidDataException = new InvalidDataException(e.Message);
            }
        }
    }
}
