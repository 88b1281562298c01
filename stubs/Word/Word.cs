// Stand-in for Microsoft.Office.Interop.Word (Word's object model), which needs Word and COM.
// It holds one in-memory document read from a UTF-8 text file, one paragraph per line; each
// paragraph's Range.Text ends in "\r" as Word's does, and Start/End are character offsets in the
// whole document. Only the members that SmartEdit and its host stand-in call are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        Document ActiveDocument { get; }
        Selection Selection { get; }
        string Version { get; }
    }

    /// <summary>The host's Word application: the active document and the selection in it.</summary>
    public class ApplicationClass : _Application
    {
        private Document activeDocument;

        public ApplicationClass()
        {
            Selection = new Selection(this);
        }

        public string Version => "16.0";

        public Selection Selection { get; }

        /// <summary>Raised when the selection changes, so the host can show it.</summary>
        public event EventHandler SelectionChanged;

        /// <summary>Throws when no document is open, as Word does.</summary>
        public Document ActiveDocument
        {
            get
            {
                if (activeDocument == null)
                    throw new InvalidOperationException("This command is not available because no document is open.");
                return activeDocument;
            }
        }

        public Document Open(string fileName)
        {
            activeDocument = new Document(this, Path.GetFullPath(fileName), File.ReadAllText(fileName, Encoding.UTF8));
            Selection.Set(0, 0);
            return activeDocument;
        }

        internal void OnSelectionChanged() => SelectionChanged?.Invoke(this, EventArgs.Empty);
    }

    public class Document
    {
        internal readonly ApplicationClass App;
        internal readonly string Text;
        internal readonly List<Paragraph> AllParagraphs = new List<Paragraph>();

        internal Document(ApplicationClass app, string fullName, string text)
        {
            App = app;
            FullName = fullName;
            Name = Path.GetFileName(fullName);
            var lines = text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
            int count = lines.Length;
            // A file's final line break does not start one more paragraph.
            if (count > 1 && lines[count - 1].Length == 0) count--;
            var sb = new StringBuilder();
            for (int i = 0; i < count; i++)
            {
                AllParagraphs.Add(new Paragraph(this, sb.Length, sb.Length + lines[i].Length + 1));
                sb.Append(lines[i]).Append('\r');
            }
            Text = sb.ToString();
        }

        public string Name { get; }
        public string FullName { get; }
        public Range Content => new Range(this, 0, Text.Length);
        public Paragraphs Paragraphs => Content.Paragraphs;

        public Range Range(object Start = null, object End = null)
        {
            int s = Start == null ? 0 : Convert.ToInt32(Start);
            int e = End == null ? Text.Length : Convert.ToInt32(End);
            return new Range(this, s, e);
        }
    }

    public class Range
    {
        private readonly Document doc;

        internal Range(Document document, int start, int end)
        {
            doc = document;
            Start = Math.Max(0, Math.Min(start, document.Text.Length));
            End = Math.Max(Start, Math.Min(end, document.Text.Length));
        }

        public int Start { get; }
        public int End { get; }
        public string Text => doc.Text.Substring(Start, End - Start);
        public Find Find { get; } = new Find();

        /// <summary>The paragraphs that this range touches.</summary>
        public Paragraphs Paragraphs
        {
            get
            {
                var list = doc.AllParagraphs.FindAll(p => p.Start < End && p.End > Start || p.Start == Start);
                return new Paragraphs(list);
            }
        }

        public void Select()
        {
            doc.App.Selection.Set(Start, End);
        }
    }

    public class Paragraph
    {
        private readonly Document doc;
        internal readonly int Start, End;

        internal Paragraph(Document document, int start, int end)
        {
            doc = document;
            Start = start;
            End = end;
        }

        public Range Range => new Range(doc, Start, End);
    }

    public class Paragraphs : IEnumerable
    {
        private readonly List<Paragraph> items;

        internal Paragraphs(List<Paragraph> list)
        {
            items = list;
        }

        public int Count => items.Count;

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    public class Selection
    {
        private readonly ApplicationClass app;

        internal Selection(ApplicationClass application)
        {
            app = application;
        }

        public int Start { get; private set; }
        public int End { get; private set; }

        internal void Set(int start, int end)
        {
            Start = start;
            End = end;
            app.OnSelectionChanged();
        }

        /// <summary>Collapses the selection to its end and reports one unit moved.</summary>
        public int Move(object Unit = null, object Count = null)
        {
            Set(End, End);
            return 1;
        }
    }

    public class Find
    {
        public void ClearFormatting()
        {
        }
    }
}
