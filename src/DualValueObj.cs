/*
 * Holds two strings and a ReverseCheck flag, all set together by the constructor; nothing in this
 * class reads, compares or validates them.
 */
using Microsoft.Office.Interop.Word;

namespace SmartEdit
{
    public class DualValueObj
    {
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public bool ReverseCheck { get; set; }
        //=========================================================================
        public DualValueObj(string s1, string s2, bool bReverse)
        {
            Value1 = s1;
            Value2 = s2;
            ReverseCheck = bReverse;
        }
            
    }
}
