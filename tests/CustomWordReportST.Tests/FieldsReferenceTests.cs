/*
 * Drives the fields-reference action's two verbs as Word would and captures the message box each
 * shows. The help verb must first write an HTML list of fields to the temp folder, and neither
 * verb may add a field.
 */
using System.IO;
using Microsoft.Office.Interop.Word;
using Ralvelia.CustomWordReportST;
using Xunit;

namespace CustomWordReportST.Tests
{
    public class FieldsReferenceTests
    {
        [Fact]
        public void FieldsReferenceWritesThePageThenOpensIt()
        {
            string page = Path.Combine(Path.GetTempPath(), "WordCustomReportFields.html");
            // Removing any earlier copy makes the read below prove that this run wrote the page;
            // File.Delete does not throw when the file is absent.
            File.Delete(page);
            Document document = new Application().ActiveDocument;

            string shown = Word.Message(() => Word.Invoke(new STActionSTFieldsReference(), "Fields Reference", new Range(document, 0)));

            Assert.Contains("<li>AS:IssueTypeName</li>", File.ReadAllText(page));
            Assert.StartsWith(": Could not load help file\n" + page, shown);
            Assert.Equal(0, document.Fields.Count);
        }

        [Fact]
        public void WebsiteOpensTheBrowserAndInsertsNoField()
        {
            Document document = new Application().ActiveDocument;

            string shown = Word.Message(() => Word.Invoke(new STActionSTFieldsReference(), "IBM Website", new Range(document, 0)));

            Assert.StartsWith(": Could not open default web browser", shown);
            Assert.Equal(0, document.Fields.Count);
        }
    }
}
