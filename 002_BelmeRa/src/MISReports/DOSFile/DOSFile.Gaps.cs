namespace BelmeRa.MISReports.DOSFile
{
    // Fields and helpers that the DOS-file writers use and no first-commit file declares, written
    // from their callers. The -1 flags mark "no record written yet in this run".

    public partial class ClientStatusOpenCloseDOS
    {
        private int headerFlag = -1;
        private string progressMessage;
    }

    public partial class CourierReportDOSFile
    {
        private string strReportTitle;
    }

    public partial class DPF7ReportDOS
    {
        private string mReportName;

        /// <summary>Writes one line centred on the 135-column page and counts it.</summary>
        private void PrintCenteredLine(string vText)
        {
            sbl.AppendLine(vText.PadLeft((135 + vText.Length) / 2));
            intLineno++;
        }
    }

    public partial class DirectCDSLInstructionsReportDOS
    {
        private int FILECOUNTER = -1;
        private string ReportTitle;
    }

    public partial class EmailStatusReportDOSFile
    {
        private string cProcessType;
    }

    public partial class HighValueTransactionReportDOS
    {
        private bool m_blnExcSeg3Starts;
        private string m_strReportName;
        private int m_BlockStartFlag = -1;
        private string m_strHeading;

        /// <summary>Writes the report's title line above the page heading and counts it.</summary>
        private void PrintReportTitleFooterPara(string vTitle)
        {
            sbl.AppendLine(vTitle);
            intLineno++;
        }
    }

    public partial class RptImportExportFilesDOS
    {
        private string FileName;
        private int NSeqNo = -1;

        // Column captions of the import/export listing.
        private string BK_Option = "OPTION";
        private string BK_FileName = "FILE NAME";
        private string BK_UserName = "USER";
        private string BK_FileFrom = "FILE FROM";
        private string BK_FileDate = "FILE DATE";
        private string BK_ImportExportDate = "IMP/EXP DATE";
        private string BK_ImportExportTime = "IMP/EXP TIME";
        private string BK_NoofRecords = "NO OF RECORDS";
        private string BK_Status = "STATUS";
    }

    public partial class RptSubBrokerTrackerDOS
    {
        private string _strReportName;
    }

    public partial class RptTransactionBreakupDOS
    {
        private string LogMessage;
    }

    public partial class SMSEmailStatusReportDOSFile
    {
        private string mReportName;
        private int mCurrSourceNumber = -1;
    }

    public partial class ReportAmcRefundDOS
    {
        private string FileName;
    }
}

namespace BelmeRa.MISReports
{
    public partial class RptDormantAccountDOSFile
    {
        private string mReportTitle;
    }
}
