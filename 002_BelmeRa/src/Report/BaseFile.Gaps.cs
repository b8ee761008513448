using BelmeRa.Model.Reports;

namespace BelmeRa.Report
{
    // Members that the DOS-file writers call on BaseDOSFile and no first-commit file declares,
    // written from their callers.
    public partial class BaseDOSFile
    {
        /// <summary>
        /// Takes the company address lines for the letterhead from the report's parameters (as
        /// PrintHeader does) and returns the text written so far.
        /// </summary>
        internal string GetNewString(ReportBaseSC vReportBaseSC)
        {
            PrintHeader(vReportBaseSC);
            return sbl.ToString();
        }
    }
}
