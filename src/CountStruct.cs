/*
 * Keeps the rows of a count-style results list. Each CountStruct holds one word, or one pair of
 * words, with its count, word count, sample fragment and the places where it was found. DataList
 * keeps these rows in one list and can sort it by any of five keys. A row is made either by
 * DataList.Add, which builds and appends it, or elsewhere and then appended. Each later occurrence
 * goes through AddParagraphInfo, which appends a ParagraphInfo and moves Paragraph to that newest
 * paragraph.
 */
using System;
using System.Collections.Generic;
using Core.Engine;

namespace SmartEdit
{
    /// <summary>
    /// One occurrence of a finding: the paragraph, and the fragment of its text that matched.
    /// </summary>
    public class ParagraphInfo
    {
        public ISmartParagraph Paragraph
        {
            get;
            set;
        }
        public string Fragment
        {
            get;
            set;
        }

        /// <summary>The fragment as RTF, for the results pane and the reports.</summary>
        public string DisplayFragment { get { return Rtf.FromText(Fragment); } }
        /// <summary>
        /// The reports show the same RTF as the results pane; it is rebuilt from Fragment on each
        /// read.
        /// </summary>
        public string ReportDisplayFragment { get { return DisplayFragment; } }
        /// <summary>
        /// The constructor does not set this, so it stays 0 unless a caller assigns it.
        /// </summary>
        public int ParentId { get; set; }
        /// <summary>
        /// Reads Paragraph.Position on each access rather than storing it, so a null Paragraph
        /// makes this throw.
        /// </summary>
        public int Position { get { return Paragraph.Position; } }

        public ParagraphInfo(ISmartParagraph paragraph, string fragment)
        {
            Paragraph = paragraph;
            Fragment = fragment;
        }
    }

    /// <summary>
    /// One results row: Word1, plus Word2 for paired findings, with how often it was counted and
    /// where it was found.
    /// </summary>
    public class CountStruct
    {
        public int Count { get; set; }
        public string Word1 { get; set; }
        public string Word2 { get; set; }
        public string Fragment { get; set; }
        public int Words { get; set; }
        /// <summary>
        /// Grows only through AddParagraphInfo. The constructor's paragraph is not added here, so a
        /// row made by the constructor alone has Paragraph set but an empty list.
        /// </summary>
        public List<ParagraphInfo> ParagraphList = new List<ParagraphInfo>(); //more than one page could have the same issue
        /// <summary>
        /// Null unless a caller sets it. PunctuationFlag unboxes it as PUNCTUATION_FLAGS and shows
        /// an empty string while it is null.
        /// </summary>
        public object MiscValue = null;
        public ISmartParagraph Paragraph { get; set; } //the LAST paragraph that has this word

        /// <summary>
        /// E.g. Word1 "affect" and Word2 "effect" give "affect / effect". With the default empty
        /// Word2 the text still ends in " / ".
        /// </summary>
        public string JoinedWords { get { return Word1 + " / " + Word2; } }
        public string DisplayCount { get { return Count.ToString(); } }

        public string PunctuationFlag
        {
            get
            {
                if (MiscValue != null)
                    return GLS.PunctuationErrorAsString((PUNCTUATION_FLAGS)MiscValue);
                return "";
            }
        }

        /// <summary>
        /// Only paragraph, s and nCount must be passed. The defaults give one word, an empty
        /// fragment and an empty second word.
        /// </summary>
        public CountStruct(ISmartParagraph paragraph, string s, int nCount, int nWords = 1, string sFragment = "", string sSecondValue = "")
        {
            Count = nCount;
            Words = nWords;
            Word1 = s;
            Word2 = sSecondValue;
            Fragment = sFragment;
            Paragraph = paragraph;
        }

        /// <summary>
        /// The last call wins, which keeps Paragraph on the newest occurrence.
        /// </summary>
        public void AddParagraphInfo(string sFragment, ISmartParagraph paragraph)
        {
            ParagraphList.Add(new ParagraphInfo(paragraph, sFragment));
            Paragraph = paragraph;
        }
    }

    public class DataList
    {
        public enum DATALISTSORT { STRING_1, STRING_2, FRAGMENT, WORDCOUNT, COUNT };
        public List<CountStruct> CSList = new List<CountStruct>();


        /// <summary>
        /// Each branch sorts in place, ascending, with List.Sort, which is not stable, so rows with
        /// equal keys may swap between calls. Any value not matched by the first four branches
        /// sorts by Count.
        /// </summary>
        public void SortDataList(DATALISTSORT sortOrder)
        {
            if (sortOrder == DATALISTSORT.STRING_1)
            {
                //then we need to sort this so that the duplicates show up correctly
                CSList.Sort(delegate (CountStruct x, CountStruct y)
                    {
                        // String.Compare uses the current culture and orders null before any
                        // string.
                        return String.Compare(x.Word1, y.Word1);
                    }
                );
            }
            else if (sortOrder == DATALISTSORT.STRING_2)
            {
                //then we need to sort this so that the duplicates show up correctly
                CSList.Sort(delegate (CountStruct x, CountStruct y)
                    {
                        return String.Compare(x.Word2, y.Word2);
                    }
                );

            }
            else if (sortOrder == DATALISTSORT.FRAGMENT)
            {
                //then we need to sort this so that the duplicates show up correctly
                CSList.Sort(delegate (CountStruct x, CountStruct y)
                {
                    return String.Compare(x.Fragment, y.Fragment);
                }
                );
            }
            else if (sortOrder == DATALISTSORT.WORDCOUNT)
            {
                //then we need to sort this so that the duplicates show up correctly
                CSList.Sort(delegate (CountStruct x, CountStruct y)
                {
                    // Numeric order: rows of 3, 1 and 2 words end as 1, 2, 3.
                    return x.Words.CompareTo(y.Words);
                }
                );
            }
            else //COUNT 
            {
                //then we need to sort this so that the duplicates show up correctly
                CSList.Sort(delegate (CountStruct x, CountStruct y)
                {
                    return x.Count.CompareTo(y.Count);
                }
                );
            }
        }

        /// <summary>
        /// Uses the same defaults as the CountStruct constructor. The new row is returned so the
        /// caller can go on adding occurrences to it.
        /// </summary>
        public CountStruct Add(ISmartParagraph paragraph, string s, int nCount, int nWords = 1, string sFragment = "", string sSecondValue = "")
        {
            CountStruct curStruct = new CountStruct(paragraph, s, nCount, nWords, sFragment, sSecondValue);
            CSList.Add(curStruct);
            return curStruct;
        }
        /// <summary>
        /// Appends as is, with no check for a row already present.
        /// </summary>
        public void Add(CountStruct Data)
        {
            CSList.Add(Data);
        }
        public void Clear()
        {
            CSList.Clear();
        }
        public int Count()
        {
            return CSList.Count;
        }
        /// <summary>
        /// Removes the first entry equal to item, here by reference since CountStruct does not
        /// override Equals. Nothing happens if it is absent.
        /// </summary>
        public void Remove(CountStruct item)
        {
            CSList.Remove(item);
        }
        /// <summary>
        /// Returns null instead of throwing for an index outside 0 to Count-1, e.g. -1 or Count.
        /// </summary>
        public CountStruct GetItem(int nIndex)
        {
            if (nIndex >= 0 && nIndex < CSList.Count)
                return CSList[nIndex];
            return null;
        }
    }
}
