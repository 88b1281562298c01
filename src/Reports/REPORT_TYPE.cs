/*
 * Names the report output formats that ReportFactory maps to writers.
 */
namespace SmartEdit.Reports
{
    public enum REPORT_TYPE
    {
        PRINT,
        CSV,
        TXT,
        PDF,
        HTML,
        NONE,
    }
}
