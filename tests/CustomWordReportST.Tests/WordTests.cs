/*
 * Plays Word's side of the add-in's COM calls. Invoke finds a verb by its caption and runs it at a
 * range, and Message runs a call while a timer records and closes any message box it opens. The
 * tests check where smart tags are committed in a sentence and which merge field codes each verb
 * inserts. Tests run one at a time, which keeps Message, scanning every open form of the process,
 * from catching another test's box.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Office.Interop.SmartTag;
using Microsoft.Office.Interop.Word;
using Ralvelia.CustomWordReportST;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CustomWordReportST.Tests
{
    // Word's part: the calls Word makes on the add-in's COM objects.
    static class Word
    {
        // Invokes the verb with this caption at the range, as Word does when the user picks it,
        // without asking the action's name first, so the add-in's locale id is left unset.
        public static void Invoke(ISmartTagAction action, string caption, Range range)
        {
            // The verb count and ids are asked for under the action's first smart tag name.
            string smartTagName = action.get_SmartTagName(1);
            // Verb ids run from 1 to the count, and Single fails the test when no caption or more
            // than one matches. Locale 1033 is English (United States), and 'as' is the recognized
            // text.
            int verbId = Enumerable.Range(1, action.get_VerbCount(smartTagName))
                .Select(index => action.get_VerbID(smartTagName, index))
                .Single(id => ((ISmartTagAction2)action).get_VerbCaptionFromID2(id, "Word", 1033, null, "as", null, range) == caption);
            try
            {
                ((ISmartTagAction2)action).InvokeVerb2(verbId, "Word", range, null, "as", null, 1033);
            }
            catch (ArgumentException)
            {
                // Mono's Marshal.ReleaseComObject refuses a managed Target, after the verb's work.
            }
        }

        // Runs the call and returns the caption and text of the message box it shows, closing the box.
        public static string Message(Action call)
        {
            string message = null;
            // A Windows Forms timer ticks on the UI thread, and a shown message box's modal loop
            // keeps pumping messages, so ticks fire while the box waits.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, args) =>
            {
                // The forms are copied to a list because closing one removes it from OpenForms
                // during the loop.
                foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only forms with this private instance field are read; other open forms are
                    // left alone.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null)
                        continue;
                    // An empty caption yields ': ' followed by the text, and with several boxes
                    // the last one read is returned; null means no box was seen.
                    message = form.Text + ": " + text.GetValue(form);
                    form.Close();
                }
            };
            timer.Start();
            call();
            timer.Stop();
            return message;
        }
    }

    public class RecognizerAndMenuTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void Recognize2CommitsTheEightSmartTagsAtEveryAs(bool withTokenList)
        {
            // 'as' sits at 1-based starts 10 and 21 with length 2, and no other word contains it.
            const string text = "Findings as follows as well";
            STRecognizer recognizer = new STRecognizer();
            recognizer.SmartTagInitialize("Word");
            SmartTagRecognizerSite site = new SmartTagRecognizerSite();
            try
            {
                recognizer.Recognize2(text, IF_TYPE.IF_TYPE_PARA, 1033, site, "Word", withTokenList ? new SmartTagTokenList(text) : null);
            }
            catch (ArgumentException)
            {
                // Mono's Marshal.ReleaseComObject refuses the managed token list, after the work.
            }

            ISmartTagAction[] actions = { new STActionIssues(), new STActionRemediation(), new STActionApplicationData(), new STActionScanData(),
                new STActionURLs(), new STActionSTFieldsReference(), new STActionTools(), new STActionTestPolicy() };
            // The expected order is by action, then by start, so each tag name is committed at
            // both places before the next. The flag equals withTokenList because commits come
            // through CommitSmartTag2 with a token list and through CommitSmartTag without one.
            var expected = actions.SelectMany(action => new[] { 10, 21 }.Select(start => action.get_SmartTagName(1) + " " + start + " 2 " + withTokenList));
            Assert.Equal(expected, site.Committed.Select(tag => tag.Name + " " + tag.Start + " " + tag.Length + " " + tag.ThroughCommitSmartTag2));
        }

        [Theory]
        [InlineData(typeof(STActionIssues), "Issue Type ///Issue Type Repeater<Severity=High>", "IssueTypeRepeaterStart<Severity=High> IssueTypeRepeaterIndex IssueTypeRepeaterEnd")]
        [InlineData(typeof(STActionRemediation), "Remediation Type ///Remediation Type Repeater<Priority=Low>", "RemediationTypeRepeaterStart<Priority=Low> RemediationTypeRepeaterIndex RemediationTypeRepeaterEnd")]
        [InlineData(typeof(STActionApplicationData), "Script Parameters ///Parameter Value ///Parameter Values Repeater", "ScriptParameterParamValueRepeaterStart ScriptParameterParamValueRepeaterEnd")]
        [InlineData(typeof(STActionScanData), "ScanDataIssuesHigh", "ScanDataIssuesHigh")]
        [InlineData(typeof(STActionURLs), "Explored URLs ///Explored URLs Repeater", "ExploredUrlRepeaterStart ExploredUrlRepeaterEnd")]
        [InlineData(typeof(STActionTestPolicy), "TestPolicy Repeater", "TestPolicyIssuesTypeRepeaterStart TestPolicyIssuesTypeRepeaterIndex TestPolicyIssuesTypeRepeaterEnd")]
        public void MenuItemInsertsItsFieldsInOrder(Type actionType, string caption, string fields)
        {
            Document document = new Microsoft.Office.Interop.Word.Application().ActiveDocument;

            Word.Invoke((ISmartTagAction)Activator.CreateInstance(actionType), caption, new Range(document, 0));

            // Codes are compared in field-list order; caption parameters such as <Severity=High>
            // carry into the first field name unchanged.
            Assert.Equal(fields.Split(' ').Select(field => " MERGEFIELD AS:" + field + " \\* MERGEFORMAT "), document.Fields.Cast<Field>().Select(field => field.Code.Text));
        }
    }
}
