using System;

namespace BelmeRa.Report
{
    // Header, body and footer writers that the DOS-format printers call and no first-commit file
    // declares, written from their callers: each writes its texts into lReport as lines of the
    // current page (counted in lineCount) and, where the caller says a page starts, first the
    // company page header that PrintHeader writes.
    public partial class PrintingHelper
    {
        private void WriteHeaderBlock(bool vNewPage, params string[] vTexts)
        {
            if (vNewPage)
            {
                PrintHeader(Convert.ToString(currentPageNo + 1));
            }
            foreach (string text in vTexts)
            {
                if (string.IsNullOrWhiteSpace(text))
                    continue;
                lReport.AppendLine(lcDosstr + text);
                lineCount++;
            }
        }

        /// <summary>Transaction-statement header: company, address, branch and the transaction type.</summary>
        private void DOSHeaderWrite(string vCompanyName, string vCompanyAddress, string vBranchName, bool vIsRepeatHeader, string vTranTypeDescription)
        {
            WriteHeaderBlock(vIsRepeatHeader, vCompanyName, vCompanyAddress, vBranchName, vTranTypeDescription);
        }

        /// <summary>Bill block heading: the client's CM, intermediary and branch codes (and an optional caption).</summary>
        private void rFooter(string vCmbCode, string vIntermCode, string vBranchCode, bool vNextPage, string vCaption = "")
        {
            WriteHeaderBlock(vNextPage, vCaption, vCmbCode + "  " + vIntermCode + "  " + vBranchCode);
        }

        /// <summary>Bill header: title, period, bill number; copy 1 is the first copy.</summary>
        private void PrintBillHeader(string vTitle, string vFromDate, string vToDate, int vCopy, string vBillNumber, bool vNewPage)
        {
            WriteHeaderBlock(vNewPage, vTitle, vFromDate + " - " + vToDate, vBillNumber);
        }

        /// <summary>Page header of a report with its period.</summary>
        private void AddPageHeader(string vTitle, string vFromDate, string vToDate, bool vIsGlobal, string vTrailer)
        {
            WriteHeaderBlock(false, vTitle, vFromDate + " - " + vToDate);
            lReport.Append(vTrailer);
        }

        /// <summary>Holding page header with the page's group values and caption.</summary>
        private void Print_PageHeader(string vGroupValue, string vGroupValue1, string vGroupValue2, bool vNewPage, string vCaption)
        {
            WriteHeaderBlock(vNewPage, vCaption, vGroupValue, vGroupValue1, vGroupValue2);
        }

        /// <summary>Ledger page header: group, ledger code and name.</summary>
        private void PrintPageHeader(string vGroupCode, string vLedgerCode, string vLedgerName, bool vNewPage)
        {
            WriteHeaderBlock(vNewPage, vGroupCode, vLedgerCode + " " + vLedgerName);
        }

        /// <summary>Group heading line of the holding printout; the company header only when more than the group heading is asked for.</summary>
        private void ExecProcDos(string vText, string vSeparator, bool vIsOnlyGroupHeader, bool vNewLine)
        {
            WriteHeaderBlock(!vIsOnlyGroupHeader, vText);
            if (vNewLine && string.IsNullOrWhiteSpace(vText))
            {
                lReport.AppendLine(lcDosstr + vSeparator);
                lineCount++;
            }
        }

        /// <summary>Body heading of a note: client, logo and barcode texts, for copy vCopy.</summary>
        private void PrintBody(string vClientId, string vLogo, string vBarcode, int vCopy, bool vNewPage)
        {
            WriteHeaderBlock(vNewPage, vLogo, vClientId, vBarcode);
        }

        /// <summary>Body heading of a note with its copy label.</summary>
        private void PrintBody(string vTitle, string vLogo, string vBarcode, bool vNewPage, string vCopyLabel)
        {
            WriteHeaderBlock(vNewPage, vLogo, vTitle, vBarcode, vCopyLabel);
        }

        /// <summary>Body heading of a bill copy: title, subtitle and copy label.</summary>
        private void PrintBody(string vTitle, string vSubTitle, bool vNewPage, int vCopy, bool vIsLast, string vCopyLabel)
        {
            WriteHeaderBlock(vNewPage, vTitle, vSubTitle, vCopyLabel);
        }

        /// <summary>Field block heading of a note with its copy label.</summary>
        private void PrintFieldA(string vClientId, string vLogo, string vBarcode, int vCopy, string vCopyLabel, bool vNewPage)
        {
            WriteHeaderBlock(vNewPage, vLogo, vClientId, vBarcode, vCopyLabel);
        }
    }
}
