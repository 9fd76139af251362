// Does Word's part for the add-in, which Word loads: WordHost.exe TEXT [CAPTION...]
// recognizes TEXT, then picks each CAPTION from the smart tag menus at the end of the document.
using System;
using System.Linq;
using Microsoft.Office.Interop.SmartTag;
using Microsoft.Office.Interop.Word;
using Ralvelia.CustomWordReportST;

namespace WordHost
{
    class Program
    {
        /// <summary>
        /// Main needs at least one argument, the text to recognize. It returns 1 as soon as a
        /// caption matches no menu item, so fields added for earlier captions are then not printed.
        /// Otherwise it returns 0.
        /// </summary>
        static int Main(string[] args)
        {
            STRecognizer recognizer = new STRecognizer();
            recognizer.SmartTagInitialize("Word");
            AbstractSTAction[] actions = { new STActionIssues(), new STActionRemediation(), new STActionApplicationData(), new STActionScanData(),
                new STActionURLs(), new STActionSTFieldsReference(), new STActionTools(), new STActionTestPolicy() };
            foreach (AbstractSTAction action in actions)
            {
                action.SmartTagInitialize("Word");
                action.get_Name(1033);
            }

            SmartTagRecognizerSite site = new SmartTagRecognizerSite();
            try
            {
                // The recognizer reports each smart tag it finds to the site, and site.Committed
                // keeps them in the order they were reported. The token list splits args[0] into
                // words with 1-based starts.
                recognizer.Recognize2(args[0], IF_TYPE.IF_TYPE_PARA, 1033, site, "Word", new SmartTagTokenList(args[0]));
            }
            catch (ArgumentException)
            {
                // Mono's Marshal.ReleaseComObject refuses the managed token list; Word passes a COM object.
            }
            foreach (CommittedSmartTag tag in site.Committed)
                Console.WriteLine("Smart tag at " + tag.Start + ": " + actions.First(action => action.get_SmartTagName(1) == tag.Name).get_Name(1033));

            Document document = new Application().ActiveDocument;
            if (args.Length == 1)
            {
                foreach (AbstractSTAction action in actions)
                {
                    Console.WriteLine(action.get_Name(1033));
                    // Verb IDs are counted from 1 up to the verb count of the action's first smart
                    // tag name. Locale 1033 is passed throughout.
                    for (int verb = 1; verb <= action.get_VerbCount(action.get_SmartTagName(1)); verb++)
                        Console.WriteLine("    " + action.get_VerbCaptionFromID2(verb, "Word", 1033, null, "as", null, null));
                }
            }
            foreach (string caption in args.Skip(1))
            {
                // Actions are searched in array order, so if two menus share a caption, the
                // earlier action's verb is invoked.
                AbstractSTAction action = actions.FirstOrDefault(candidate => VerbId(candidate, caption) > 0);
                if (action == null)
                {
                    Console.Error.WriteLine("No menu has the item " + caption);
                    return 1;
                }
                try
                {
                    // The range starts at the current field count, which is the position past the
                    // last field. A field inserted there therefore follows those added for earlier
                    // captions.
                    action.InvokeVerb2(VerbId(action, caption), "Word", new Range(document, document.Fields.Count), null, "as", null, 1033);
                }
                catch (ArgumentException)
                {
                    // Mono's Marshal.ReleaseComObject refuses the managed range, after the verb's work.
                }
            }
            foreach (Field field in document.Fields)
                Console.WriteLine(field.Code.Text.Trim());
            return 0;
        }

        /// <summary>
        /// Returns the first verb ID whose caption equals the given text exactly, using a
        /// case-sensitive string comparison. It returns 0 when there is none, and no valid ID is 0.
        /// </summary>
        static int VerbId(AbstractSTAction action, string caption)
        {
            for (int verb = 1; verb <= action.get_VerbCount(action.get_SmartTagName(1)); verb++)
                if (action.get_VerbCaptionFromID2(verb, "Word", 1033, null, "as", null, null) == caption)
                    return verb;
            return 0;
        }
    }
}
