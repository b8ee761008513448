using AppControls;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Type.DOSFile
{
    // Members that the DOS-file writers of this folder call and no first-commit file declares,
    // written from their callers with BaseDOSFile's own steps.

    public partial class CBReceiptPaymentVoucherDOS
    {
        /// <summary>The status text set when a run starts.</summary>
        private string MSG;

        /// <summary>
        /// Starts a page: the letterhead (with the address lines when IsDetails), then the carried
        /// line vData when one is given.
        /// </summary>
        private void PrintPageStartPara(bool IsDetails = false, string vData = null)
        {
            PrintReportHeader(IsDetails);
            if (!string.IsNullOrEmpty(vData))
            {
                sbl.AppendLine(vData);
                intPageo++;
            }
        }
    }

    public partial class ChequeDepositlistReportDOSFile
    {
        /// <summary>The name of the file being written.</summary>
        private string cFileName;
    }

    public partial class ClientPledgeInformationDOSFile
    {
        private bool AutoPrint;
        private int mTotalPerProgressCount;
        /// <summary>The line printed under the pledge dates (blank).</summary>
        private string LeftLine = string.Empty;

        /// <summary>Takes the company address lines for the letterhead from the parameters.</summary>
        private void GenerateDosHeader(RptClientPledgeInformationParam vParam) { PrintHeader(vParam); }

        /// <summary>The program's string table is not in the source: keys of their own names.</summary>
        private static class Msg
        {
            public const string DateFormat = nameof(DateFormat);
            public static class RptClientPledgeInformation
            {
                public const int TotalPerProgressCount = default(int);
            }
        }
    }

    public partial class ClientWiseReceiptPaymentDOS
    {
        /// <summary>The status text set when a run starts.</summary>
        private string _MessageDosFileNotation;

        /// <summary>Takes the company address lines for the letterhead from the parameters.</summary>
        private void ReportFormate(CBJVVoucherPrintParamSC vParam) { PrintHeader(vParam); }
    }

    public partial class ExceptionalTransHoldingReportDOS
    {
        /// <summary>The text that starts a new page, as PrintPageEndPara writes it.</summary>
        private string PageBreakHeader => vc07 + vc16;
        private string ReportTitleLine = string.Empty;
        private string ReportSubTitleLine = string.Empty;
    }

    public partial class JournalVoucherPrintingDOS
    {
        /// <summary>The status text set when a run starts.</summary>
        private string BGW_Status;
    }

    public partial class POANormalInstListDOSFile
    {
        private string _ReportTitle;

        /// <summary>The company name line and its rule, then the report title set for the run.</summary>
        private void PrintPageHeader()
        {
            PrintPageHeader1(Company.Current.CCOMPANYNAME);
            if (!string.IsNullOrEmpty(_ReportTitle))
            {
                sbl.AppendLine(_ReportTitle);
                intPageo++;
            }
        }
    }
}
