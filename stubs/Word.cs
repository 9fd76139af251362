// Stand-in for Microsoft Word, whose object model (Microsoft.Office.Interop.Word) is not served here:
// only what the add-in calls. A document holds its fields in order and a range is a position in it;
// Word's side of smart tag recognition is here too: the recognizer site that records the committed
// tags, and the token list made from a text's words.
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Office.Interop.SmartTag;

namespace Microsoft.Office.Interop.Word
{
    public enum WdFieldType
    {
        wdFieldMergeField = 59
    }

    public class Application
    {
        public Application()
        {
            ActiveDocument = new Document(this);
        }

        public Document ActiveDocument { get; private set; }
    }

    public class Document
    {
        public Document(Application application)
        {
            Application = application;
            Fields = new Fields();
        }

        public Application Application { get; private set; }
        public Fields Fields { get; private set; }
    }

    public class Range
    {
        public Range(Document document, int start)
        {
            Document = document;
            Start = start;
        }

        public Document Document { get; private set; }
        public int Start { get; private set; }
        public string Text { get; set; }
        public Application Application { get { return Document.Application; } }
        public Fields Fields { get { return Document.Fields; } }
    }

    public class Field
    {
        public WdFieldType Type { get; set; }
        public Range Code { get; set; }
    }

    public class Fields : IEnumerable
    {
        private readonly List<Field> fields = new List<Field>();

        public int Count { get { return fields.Count; } }

        // Inserts a merge field at the range's position, with the code Word gives it.
        public Field Add(Range Range, ref object Type, ref object Text, ref object PreserveFormatting)
        {
            Range code = new Range(Range.Document, Range.Start);
            code.Text = " MERGEFIELD " + Text + ((bool)PreserveFormatting ? " \\* MERGEFORMAT " : " ");
            Field field = new Field { Type = (WdFieldType)Type, Code = code };
            fields.Insert(Range.Start, field);
            return field;
        }

        public IEnumerator GetEnumerator()
        {
            return fields.GetEnumerator();
        }
    }

    public class SmartTagProperties : ISmartTagProperties
    {
    }

    public class CommittedSmartTag
    {
        public string Name;
        public int Start;
        public int Length;
        public bool ThroughCommitSmartTag2;
    }

    // Word's recognizer site: records each smart tag that a recognizer commits.
    public class SmartTagRecognizerSite : ISmartTagRecognizerSite2
    {
        public List<CommittedSmartTag> Committed = new List<CommittedSmartTag>();

        public ISmartTagProperties GetNewPropertyBag()
        {
            return new SmartTagProperties();
        }

        public void CommitSmartTag(string SmartTagName, int Start, int Length, ISmartTagProperties Properties)
        {
            Committed.Add(new CommittedSmartTag { Name = SmartTagName, Start = Start, Length = Length });
        }

        public void CommitSmartTag2(string SmartTagName, int Start, int Length, ISmartTagProperties Properties)
        {
            Committed.Add(new CommittedSmartTag { Name = SmartTagName, Start = Start, Length = Length, ThroughCommitSmartTag2 = true });
        }
    }

    public class SmartTagToken : ISmartTagToken
    {
        public string Text { get; set; }
        public int Start { get; set; }
        public int Length { get { return Text.Length; } }
    }

    // The words of a text as Word hands them to a recognizer, with 1-based starts.
    public class SmartTagTokenList : ISmartTagTokenList
    {
        private readonly List<ISmartTagToken> tokens = new List<ISmartTagToken>();

        public SmartTagTokenList(string text)
        {
            foreach (Match word in Regex.Matches(text, @"\w+"))
                tokens.Add(new SmartTagToken { Text = word.Value, Start = word.Index + 1 });
        }

        public int Count { get { return tokens.Count; } }
        public ISmartTagToken this[int Index] { get { return tokens[Index - 1]; } }
    }
}
