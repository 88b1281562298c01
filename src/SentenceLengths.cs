/*
 * Buckets sentences by length: each instance pairs a word count with a tally that Increment raises
 * by one or by a given amount.
 */
using System.Collections.Generic;

namespace SmartEdit
{
    public class SentenceLengths
    {
        public int WordCount { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// Starts empty and is never touched by Increment, so Count and this list's size can
        /// differ.
        /// </summary>
        public List<Sentence> Sentences { get; } = new List<Sentence>();
        //==========================================================
        public SentenceLengths(int nWordCount, int nCount)
        {
            WordCount = nWordCount;
            Count = nCount;
        }
        //=============================================
        public void Increment()
        {
            Count += 1;
        }
        //=============================================
        public void Increment(int nAmount)
        {
            // No check on nAmount: a negative value lowers the tally, even below zero.
            Count += nAmount;
        }
        //=============================================

        
    }
}
