/*
 * Defines the report writer contract and a base class that holds the output stream, the current
 * section title and the column headers. A caller sets the file name and opens the file. Then, for
 * each section, it calls SetupSection before WriteList. Finally CloseFile closes the stream and
 * passes the file to GLS to open.
 */
using System.Collections.Generic;

namespace SmartEdit.Reports 
{
    public interface IReports
    {
        void SetFileName(string fileName);
        void OpenFile(string fileName);
        void CloseFile();
        void SetupSection(string header, string[] columnHeaders);
        void WriteList(List<DataLite> list);
    }

    internal class Reports : IReports
    {
        protected string[] ColumnHeaders;
        protected System.IO.StreamWriter File { get; set; }
        protected string Header {get; set;}
        protected string FileName { get; set; }

        public void SetFileName(string fileName)
        {
            this.FileName = fileName;
        }

        public virtual void OpenFile(string fileName)
        {
            // Opens FileName rather than the argument, so SetFileName must come first; false
            // overwrites any existing file.
            File = new System.IO.StreamWriter(FileName, false, System.Text.Encoding.Default); 
        }

        public virtual void CloseFile()
        {
            if (File != null)
            {
                File.Close();
            }
            GLS.LaunchAppToOpenFile(FileName);
        }

        public virtual void SetupSection(string header, string[] columnHeaders)
        {
            Header = header;
            ColumnHeaders = columnHeaders;
        }

        public virtual void WriteList(List<DataLite> list)
        {
        }
    }
}
