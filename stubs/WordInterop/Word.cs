// Stand-in for Microsoft.Office.Interop.Word (Word's interop assembly is not served and Word is not
// here): an application with documents whose text lives in memory. A document ends with a
// paragraph mark, as in Word; CheckGrammar has no checker to run and leaves the text as it is.
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Application : _Application
    {
        public bool Visible { get; set; }
        public bool ShowWindowsInTaskbar { get; set; }
        public Documents Documents { get; } = new Documents();

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Documents
    {
        public Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible) => new Document();
    }

    public class Document
    {
        internal readonly StringBuilder Content = new StringBuilder("\r");

        public Document()
        {
            Words = new Words(this);
            Characters = new Characters(this);
        }

        public Words Words { get; }
        public Characters Characters { get; }

        public void CheckGrammar()
        {
        }

        public Range Range(ref object Start, ref object End)
        {
            int start = Start == null ? 0 : System.Convert.ToInt32(Start);
            int end = End == null ? Content.Length : System.Convert.ToInt32(End);
            return new Range(this, start, end);
        }
    }

    public class Words
    {
        private readonly Document document;

        internal Words(Document document)
        {
            this.document = document;
        }

        /// <summary>The first word: a range at the start of the document.</summary>
        public Range First => new Range(document, 0, 0);
    }

    public class Characters
    {
        private readonly Document document;

        internal Characters(Document document)
        {
            this.document = document;
        }

        public int Count => document.Content.Length;
    }

    public class Range
    {
        private readonly Document document;
        private readonly int start;
        private readonly int end;

        internal Range(Document document, int start, int end)
        {
            this.document = document;
            this.start = System.Math.Max(0, System.Math.Min(start, document.Content.Length));
            this.end = System.Math.Max(this.start, System.Math.Min(end, document.Content.Length));
        }

        public string Text => document.Content.ToString(start, end - start);

        public void InsertBefore(string Text)
        {
            document.Content.Insert(start, Text);
        }
    }
}
