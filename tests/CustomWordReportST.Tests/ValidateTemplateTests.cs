/*
 * Builds templates of merge fields, runs the tools action's validate verb at the end of the field
 * list and checks the message box text. One template is assembled from the insert verbs of several
 * actions and must pass. The others are written field by field, and each must fail with its own
 * message and, in some cases, name a supported field.
 */
using System.Linq;
using Microsoft.Office.Interop.Word;
using Ralvelia.CustomWordReportST;
using Xunit;

namespace CustomWordReportST.Tests
{
    public class ValidateTemplateTests
    {
        static void Add(Document document, int position, string text)
        {
            // With preserve formatting on, each code becomes ' MERGEFIELD ' + text + ' \*
            // MERGEFORMAT '. Position is a list index because Fields.Add inserts there and shifts
            // later fields right, so it must not exceed Count.
            object type = WdFieldType.wdFieldMergeField, fieldText = text, preserveFormatting = true;
            document.Fields.Add(new Range(document, position), ref type, ref fieldText, ref preserveFormatting);
        }

        static string Validate(Document document)
        {
            return Word.Message(() => Word.Invoke(new STActionTools(), "Validate Template", new Range(document, document.Fields.Count)));
        }

        [Fact]
        public void TemplateMadeFromMenuItemsIsValid()
        {
            Document document = new Application().ActiveDocument;
            // Positions are field-list indexes counted after the earlier inserts, so later verbs
            // land between fields already present; the count of 15 below pins how many fields the
            // verbs add together.
            Word.Invoke(new STActionIssues(), "Issue Type ///Issue Type Repeater<Severity=High>", new Range(document, 0));
            Word.Invoke(new STActionIssues(), "Issue ///Issue Repeater", new Range(document, 2));
            Word.Invoke(new STActionIssues(), "Variants ///Variants Repeater<Limit=1>", new Range(document, 4));
            Word.Invoke(new STActionIssues(), "Variants ///General Fields ///VariantScreenShotAttack<Scale=50>", new Range(document, 6));
            Word.Invoke(new STActionRemediation(), "Remediation Type ///Remediation Type Repeater", new Range(document, 10));
            Word.Invoke(new STActionScanData(), "ScanDataIssuesAll", new Range(document, 13));
            Add(document, 14, "Title");

            Assert.Equal(15, document.Fields.Count);
            Assert.Equal("AppScan Custom Word Report: The template is valid.", Validate(document));
        }

        [Theory]
        [InlineData("AS:IssueTypeRepeaterStart AS:Bogus AS:IssueTypeRepeaterEnd", "The field 'bogus' is not supported inside 'issuetyperepeater'.", "\tissuetypename\n")]
        [InlineData("AS:Bogus", "The field 'bogus' is not supported here.", "\tscandataissuesall\n")]
        [InlineData("AS:IssueTypeRepeaterStart<Severity=Extreme> AS:IssueTypeRepeaterEnd", "The value 'extreme' is not valid for the parameter 'severity'.", "")]
        [InlineData("AS:IssueTypeRepeaterStart AS:IssueTypeName<Scale=5> AS:IssueTypeRepeaterEnd", "The parameter 'scale' is not supported by the field 'issuetypename'.", "")]
        [InlineData("AS:IssueTypeRepeaterEnd", "The template could not be validated.", "")]
        public void InvalidTemplateShowsTheMessageForItsFault(string fields, string message, string supportedField)
        {
            Document document = new Application().ActiveDocument;
            // Fields are appended in the order written; the expected messages report their names
            // in lower case.
            foreach (string field in fields.Split(' '))
                Add(document, document.Fields.Count, field);

            string shown = Validate(document);

            Assert.StartsWith("AppScan Custom Word Report: " + message, shown);
            // An empty expected string is contained in any message, so those cases check only the
            // start.
            Assert.Contains(supportedField, shown);
        }
    }
}
