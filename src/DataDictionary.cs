/*
 * Keeps a string-keyed collection of CountStruct entries and prunes it. Entries are added one key
 * at a time. They are then filtered by occurrence count, by word count, or by dropping a shorter
 * phrase that sits inside a longer one with the same count. Each pruning method gathers keys
 * during its scan and removes them afterwards. CopyToList then writes the remaining entries into a
 * DataList, sorted highest count first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Engine;

namespace SmartEdit
{
    public class DataDictionary
    {
        /// <summary>
        /// Entries are stored under the string passed to Add. The pruning methods delete by each
        /// entry's Word1, so a removal only takes effect when Word1 matches the key.
        /// </summary>
        private Dictionary<string, CountStruct> DictList = new Dictionary<string, CountStruct>();

        /// <summary>
        /// Builds the entry with an empty final constructor argument and stores it under s. A key
        /// that is already present makes Dictionary.Add throw, so callers should check GetItem
        /// first.
        /// </summary>
        public CountStruct Add(ISmartParagraph paragraph, string s, int nCount, int nWords = 1, string sFragment = "")
        {
            CountStruct countStruct = new CountStruct(paragraph, s, nCount, nWords, sFragment, "");
            DictList.Add(s, countStruct);

            return countStruct;
        }

        public void Clear()
        {
            DictList.Clear();
        }

        public int Count()
        {
            return DictList.Count;
        }

        public void RemoveItem(string s)
        {
            if (DictList.ContainsKey(s))
            {
                DictList.Remove(s);
            }
        }

        /// <summary>
        /// Returns null rather than throwing when s is absent, so callers must null-check the
        /// result.
        /// </summary>
        public CountStruct GetItem(string s)
        {
            if (DictList.ContainsKey(s))
            {
                return DictList[s];
            }
            return null;
        }

        /// <summary>
        /// Removes every entry whose Count is strictly less than nCount. With nCount 3 and counts
        /// 5, 3 and 2, only the count-2 entry is removed.
        /// </summary>
        public void FlushWhereCountBelow(int nCount)
        {
            var items = from pair in DictList
                orderby pair.Value.Count descending
                select pair;

            // Keys are collected here and deleted afterwards, so the dictionary is not changed
            // while the query over it is enumerated.
            List<string> keysToDelete = new List<string>();
            foreach (var pair in items)
            {
                if (pair.Value.Count < nCount)
                {
                    keysToDelete.Add(pair.Key);
                }
            }
            for (int i = 0; i < keysToDelete.Count; i++)
            {
                DictList.Remove(keysToDelete[i]);
            }
        }

        /// <summary>
        /// Drops a phrase when another entry with the same Count has more words and contains it.
        /// Each text gets a trailing space before the ordinal search, so "cat" with count 4 is
        /// removed when "the cat sat" also has count 4, because "the cat sat " contains "cat ".
        /// </summary>
        public void TrimOverlappedPhrases()
        {
            List<string> keysToDelete = new List<string>();
            List<CountStruct> dictionaryItems = new List<CountStruct>();

            // Works on a snapshot list, so every pair is compared in both orders without touching
            // the dictionary.
            foreach (KeyValuePair<string, CountStruct> pair in DictList)
            {
                dictionaryItems.Add(pair.Value);
            }
            for (int x = 0; x < dictionaryItems.Count(); x++)
            {
                CountStruct countStruct1 = dictionaryItems[x];

                for (int y = 0; y < dictionaryItems.Count(); y++)
                {
                    if (y != x)
                    {
                        CountStruct countStruct2 = dictionaryItems[y];
                        if (countStruct2.Count == countStruct1.Count)
                        {
                            if (countStruct2.Words < countStruct1.Words)
                            {
                                string st2 = countStruct2.Word1 + " ";
                                string st1 = countStruct1.Word1 + " ";
                                if (st1.IndexOf(st2, StringComparison.Ordinal) != -1)
                                {
                                    keysToDelete.Add(countStruct2.Word1);
                                }
                            }

                        }
                    }
                }
            }

            // A key can be queued more than once; removing one that is already gone just returns
            // false.
            foreach (string sDel in keysToDelete)
            {
                DictList.Remove(sDel);
            }
        }

        /// <summary>
        /// First drops entries seen fewer than nOcc times or whose word count falls outside nFrom
        /// to nTo inclusive. It then runs containment pruning on what is left, reporting through
        /// the callbacks and stopping early once Status.Stop is true.
        /// </summary>
        public void TrimDupPhrases(Action NewSection, Action Progress, ScanStatus Status, int nOcc, int nFrom, int nTo, int nStep)
        {
            List<string> keysToDelete = new List<string>();
            List<CountStruct> dictionaryItems = new List<CountStruct>();

            foreach (KeyValuePair<string, CountStruct> pair in DictList)
            {
                if (pair.Value.Count < nOcc)
                {
                    keysToDelete.Add(pair.Key);
                }
                else if ((pair.Value.Words < nFrom) || (pair.Value.Words > nTo))
                {
                    keysToDelete.Add(pair.Key);
                }
                else
                {
                    dictionaryItems.Add(pair.Value);
                }
            }
            foreach (string sDel in keysToDelete)
            {
                DictList.Remove(sDel);
            }
            keysToDelete.Clear();


            String sNow = System.DateTime.Now.ToString();

            // The scan status is set from the filtered count before pairing starts, and Progress
            // then runs once per outer item.
            Status.Update(SE_SCANS.FILTER, dictionaryItems.Count, 1, nStep);
            NewSection();

            try
            {
                for (int x = 0; (x < dictionaryItems.Count) && (!Status.Stop); x++)
                {
                    CountStruct countStruct1 = dictionaryItems[x];
                    // Padding both sides makes matches whole-word: " big red dog " contains " red
                    // dog ", but " dogs " does not contain " dog ".
                    string st1 = " " + countStruct1.Word1 + " ";

                    for (int y = x + 1; y < dictionaryItems.Count; y++)
                    {
                        CountStruct countStruct2 = dictionaryItems[y];
                        if (countStruct2.Count == countStruct1.Count)
                        {
                            string st2 = " " + countStruct2.Word1 + " ";

                            if (countStruct1.Words > countStruct2.Words)
                            {
                                if (st1.IndexOf(st2, StringComparison.Ordinal) != -1)
                                {
                                    keysToDelete.Add(countStruct2.Word1);
                                    dictionaryItems.Remove(countStruct2);
                                    // Removal shifted the list left, so y steps back to revisit
                                    // the item that moved into this slot.
                                    y--;
                                }
                            }
                            else if (countStruct2.Words > countStruct1.Words)
                            {
                                if (st2.IndexOf(st1, StringComparison.Ordinal) != -1)
                                {
                                    keysToDelete.Add(countStruct1.Word1);
                                    dictionaryItems.Remove(countStruct1);
                                    // The outer item itself was removed, so x steps back and the
                                    // inner loop ends. The outer loop then resumes with the item
                                    // that moved into position x.
                                    x--;
                                    break;
                                }
                            }
                        }
                    }
                    Progress();
                }
            }
            catch
            {
            }
            // Any exception ends the scan without a report, but keys queued before it are still
            // removed here.
            foreach (string sDel in keysToDelete)
            {
                DictList.Remove(sDel);
            }
        }

        /// <summary>
        /// Replaces DList's contents with every entry, highest Count first. For PHRASES, equal
        /// counts are ordered by Word1 ascending. Other scans keep the dictionary's enumeration
        /// order among ties, because LINQ ordering is stable.
        /// </summary>
        public void CopyToList( DataList DList, SE_SCANS scanType)
        {
            DList.Clear();

            if (scanType == SE_SCANS.PHRASES)
            {
                var items = from pair in DictList
                    orderby pair.Value.Count descending, pair.Value.Word1 ascending
                    select pair;
                foreach (var pair in items)
                {
                    DList.Add(pair.Value);
                }
            }
            else
            {
                var items = from pair in DictList
                    orderby pair.Value.Count descending
                    select pair;
                foreach (var pair in items)
                {
                    DList.Add(pair.Value);
                }
            }
        }


    }
}
