/*
 * Maps a REPORT_TYPE to a new report writer: CSV, TXT, HTML and PDF each get their own class.
 * PRINT, NONE or any other value matches no case and returns null.
 */
namespace SmartEdit.Reports
{
    static public class ReportFactory
    {
        public static IReports CreateReport(REPORT_TYPE type)
        {
            IReports report = null;
            switch (type)
            {
                case REPORT_TYPE.CSV:
                    report = new ReportsCSV();
                    break;
                case REPORT_TYPE.TXT:
                    report = new ReportsTXT();
                    break;
                case REPORT_TYPE.HTML:
                    report = new ReportsHTML();
                    break;
                case REPORT_TYPE.PDF:
                    report = new ReportsPDF();
                    break;
            }
            // Null here means no writer, so a caller checks for it before use.
            return report;
        }

    }
}
