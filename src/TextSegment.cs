/*
 * Splits a paragraph's text into sentence fragments at word-break characters, then searches those
 * fragments for whole-word phrases. BreakDownProse has to run first to fill SentenceFragments,
 * since both Contains overloads only scan that list. The first overload reports whether any
 * fragment matches; the second records every match into a DataList entry keyed by term and second
 * value, tied to this segment's paragraph.
 */
using System;
using System.Collections.Generic;
using Core.Engine;
using System.Text;

namespace SmartEdit
{
    public class TextSegment
    {
        public ISmartParagraph Paragraph { get; set; }
        public List<string> SentenceFragments { get; set; }
        //========================================================================================
        public TextSegment(ISmartParagraph paragraph)
        {
            Paragraph = paragraph;
            SentenceFragments = new List<string>();
        }
        //========================================================================================
        public bool Contains(string s, bool bCaseSensitive = false)
        {
            // For example, "cat" becomes " cat ", which is found in the padded fragment " the cat
            // sat " but not in " concatenate ".
            s = " " + s.Trim() + " "; // add spaces to match only words
            if(!bCaseSensitive)
                s = s.ToLower();

            foreach (string sf in SentenceFragments)
            {
                var paddedFragment = " " + sf + " ";
                // Lowercasing both sides when not case-sensitive lets the ordinal search ignore
                // case.
                if (!bCaseSensitive)
                    paddedFragment = paddedFragment.ToLower();

                if (paddedFragment.IndexOf(s, StringComparison.Ordinal) != -1)
                {
                    return true;
                }
            }


            return false;
        }

        //================================================================================================
        public bool Contains(string s, DataList list, bool bCaseSensitive = false, string sSecondValue = "")
        {
            // The unpadded term is kept because s is altered below, and the list lookup and new
            // entries use the original text.
            var term = s;

            s = " " + s.Trim() + " "; // add spaces to match only words
            if(!bCaseSensitive)
                s = s.ToLower();

            foreach (var sf in SentenceFragments)
            {
                var paddedFragment = " " + sf + " ";
                if (!bCaseSensitive)
                    paddedFragment = paddedFragment.ToLower();

                // Each term (with its second value) has one entry, counting every matching
                // fragment and listing each as an occurrence.
                if (paddedFragment.IndexOf(s, StringComparison.Ordinal) != -1)
                {
                    CountStruct item = list.CSList.Find(c => c.Word1 == term && c.Word2 == sSecondValue);
                    if (item == null)
                        item = list.Add(Paragraph, term, 0, GLS.WordCount(term), sf, sSecondValue);
                    item.Count++;
                    item.AddParagraphInfo(sf, Paragraph);
                }
            }


            // Results go only into list; the return value is always false.
            return false;
        }

        //===========================================================================================
        public void BreakDownProse(string sText)
        {
            // converts prose into a delimited collection of sentence fragmenets

            char prev = ' ';
            bool bBreakFound = false;
            bool bLastCharEncountered = false;
            bool bHandleLastChar = false;
            // Trimming before the builder is made, and replacing one char with another, keeps data
            // and sText the same length so index i addresses both.
            sText = sText.Trim();
            var data = new StringBuilder(sText);
            // Any newline becomes '\r', so the check below cuts a fragment at it even if no other
            // rule fires.
            data = data.Replace('\n', '\r');
            int len = sText.Length;
            int nFirst = 0;

            for (int i = 0; i < len; i++)
            {
                var ch = sText[i];

                if (GLS.CharIsWordBreak(ch))
                {
                    // Em and en dashes always cut; other break characters cut only next to a space
                    // or another break character, but two plain spaces in a row do not.
                    if (ch == '\u2014' || ch == '\u2013')
                    {
                        data[i] = '\r';

                    }
                    else if (GLS.IsSpace(prev))
                    {
                        if (prev != ' ' || ch != ' ')
                        {
                            data[i] = '\r';


                        }
                    }
                    else if (i < len-1)
                    {
                        var next = data[i + 1];

                        if (GLS.CharIsWordBreak(next) && (next != ' ' || ch != ' '))
                        {
                            data[i] = '\r';


                        }
                    }
                    else if(i+1 == len)
                    {
                        // A break character at the very end that no rule cut sets only
                        // bLastCharEncountered, so the final fragment stops just before it.
                        bLastCharEncountered = true;
                    }
                }
                else
                {
                    // A last non-break character after an earlier cut takes the final fragment
                    // through the end of the text.
                    if(bBreakFound && i+1 == len)
                    {
                        bLastCharEncountered = true;
                        bHandleLastChar = true;
                    }
                }

                prev = ch;

                if (data[i] == '\r' || bLastCharEncountered)
                {
                    string s;
                    if (bLastCharEncountered && bHandleLastChar != false)
                    {
                        s = data.ToString(nFirst, len - nFirst).Trim();
                    }
                    else
                    {
                        s = data.ToString(nFirst, i - nFirst).Trim();
                    }


                    if (s.Length > 0)
                    {
                        SentenceFragments.Add(s);
                        bBreakFound = true;
                    }

                    // The cut character was overwritten with '\r', so starting the next fragment
                    // at i is harmless because Trim strips it; if GLS treats an em dash as a
                    // break, "well—maybe" yields "well" and then "maybe".
                    nFirst = i;
                }


            }

            // When no fragment was added, the whole trimmed text becomes the single fragment;
            // empty input adds nothing.
            if (!bBreakFound && sText.Length > 0)
            {
                SentenceFragments.Add(sText);
            }
        }
    }
}
