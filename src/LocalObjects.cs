/*
 * Groups one document's settings, scanner, punctuation validator and name in a single holder; the
 * constructor sets nothing, so each property stays null until assigned.
 */
using Microsoft.Office.Interop.Word;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;


namespace SmartEdit
{
    public class LocalObjects
    {
        public DocSettings DocumentSettings { get; set; }
        public DocumentScanner DocScanner { get; set; }
        public PunctuationValidator PuncValidator { get; set; }
        public string DocumentName { get; set; }

        public LocalObjects()
        {
        }


    }

}
