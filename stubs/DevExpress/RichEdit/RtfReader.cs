// Stand-in for the RTF import of DevExpress RichEditDocumentServer (SubDocument.InsertRtfText): reduces
// an RTF fragment to its text, keeping bold and italic runs. Groups that hold no text (font, colour and
// style tables, pictures, "\*" destinations) are skipped; paragraph ends become line breaks.
using System;
using System.Collections.Generic;
using System.Text;

namespace DevExpress.XtraRichEdit.API.Native
{
    internal static class RtfReader
    {
        private static readonly HashSet<string> SkippedGroups = new HashSet<string>
        {
            "fonttbl", "colortbl", "stylesheet", "info", "pict", "header", "footer", "listtable", "listoverridetable",
            "rsidtbl", "generator", "xmlnstbl", "themedata", "latentstyles"
        };

        private static readonly Dictionary<string, string> Symbols = new Dictionary<string, string>
        {
            { "par", "\v" }, { "line", "\v" }, { "tab", "\t" }, { "emdash", "\u2014" }, { "endash", "\u2013" },
            { "lquote", "\u2018" }, { "rquote", "\u2019" }, { "ldblquote", "\u201c" }, { "rdblquote", "\u201d" },
            { "bullet", "\u2022" }, { "~", "\u00a0" }, { "_", "-" }, { "\\", "\\" }, { "{", "{" }, { "}", "}" }
        };

        private class State
        {
            public bool Bold;
            public bool Italic;
            public bool Skip;
            public int UnicodeSkip = 1;

            public State Copy()
            {
                return (State)MemberwiseClone();
            }
        }

        public static List<TextRun> Read(string rtf, TextRun format)
        {
            List<TextRun> runs = new List<TextRun>();
            rtf = rtf ?? "";
            if (!rtf.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal))
            {
                runs.Add(format.WithText(rtf));
                return runs;
            }

            // Hex escapes are always decoded as Windows-1252 in this stub; the \ansicpg code page
            // and the font charsets that the DevExpress RTF import applies are ignored.
            Encoding ansi = Encoding.GetEncoding(1252);
            Stack<State> stack = new Stack<State>();
            State state = new State { Bold = format.Bold, Italic = format.Italic };
            StringBuilder text = new StringBuilder();
            int skipChars = 0;

            // A change of format or group ends the run of text gathered so far.
            Action<State> next = newState =>
            {
                if (text.Length > 0)
                {
                    TextRun run = format.WithText(text.ToString());
                    run.Bold = state.Bold;
                    run.Italic = state.Italic;
                    runs.Add(run);
                    text.Clear();
                }
                state = newState;
            };
            Action<string> add = s =>
            {
                if (skipChars > 0)
                {
                    skipChars--;
                }
                else if (!state.Skip)
                {
                    text.Append(s);
                }
            };

            int i = 0;
            while (i < rtf.Length)
            {
                char c = rtf[i++];
                if (c == '{')
                {
                    stack.Push(state);
                    next(state.Copy());
                }
                else if (c == '}')
                {
                    next(stack.Count > 0 ? stack.Pop() : state);
                }
                else if (c != '\\')
                {
                    if (c != '\r' && c != '\n')
                    {
                        add(c.ToString());
                    }
                }
                else if (i < rtf.Length && !char.IsLetter(rtf[i]))
                {
                    string symbol = rtf[i++].ToString();
                    if (symbol == "'" && i + 2 <= rtf.Length)
                    {
                        add(ansi.GetString(new[] { Convert.ToByte(rtf.Substring(i, 2), 16) }));
                        i += 2;
                    }
                    else if (symbol == "*")
                    {
                        state.Skip = true;
                    }
                    else if (Symbols.TryGetValue(symbol, out string s))
                    {
                        add(s);
                    }
                }
                else
                {
                    // A control word, an optional signed number, and an optional space that ends it.
                    int start = i;
                    while (i < rtf.Length && char.IsLetter(rtf[i]))
                    {
                        i++;
                    }
                    string word = rtf.Substring(start, i - start);
                    int numberStart = i;
                    while (i < rtf.Length && (char.IsDigit(rtf[i]) || (i == numberStart && rtf[i] == '-')))
                    {
                        i++;
                    }
                    int.TryParse(rtf.Substring(numberStart, i - numberStart), out int value);
                    bool hasValue = i > numberStart;
                    if (i < rtf.Length && rtf[i] == ' ')
                    {
                        i++;
                    }

                    if (SkippedGroups.Contains(word))
                    {
                        state.Skip = true;
                    }
                    else if (word == "b" || word == "i" || word == "plain")
                    {
                        State changed = state.Copy();
                        bool on = !hasValue || value != 0;
                        // Only \b, \i and \plain change formatting in this stub; underline, font,
                        // size and colour control words are read and dropped, while DevExpress
                        // applies them to the inserted text.
                        changed.Bold = word == "b" ? on : word == "plain" ? false : changed.Bold;
                        changed.Italic = word == "i" ? on : word == "plain" ? false : changed.Italic;
                        next(changed);
                    }
                    else if (word == "uc")
                    {
                        state.UnicodeSkip = value;
                    }
                    else if (word == "u")
                    {
                        add(((char)(value < 0 ? value + 65536 : value)).ToString());
                        skipChars = state.UnicodeSkip;
                    }
                    else if (Symbols.TryGetValue(word, out string s))
                    {
                        add(s);
                    }
                }
            }
            next(state);

            // A fragment's closing paragraph end is not a line of its own.
            if (runs.Count > 0)
            {
                runs[runs.Count - 1].Text = runs[runs.Count - 1].Text.TrimEnd('\v');
            }
            return runs;
        }
    }
}
