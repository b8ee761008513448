using System.Collections.Generic;
using BelmeRa.Model.Reports;
using BelmeRa.Report.PrintFile;

namespace BelmeRa.Report.Type.Letters
{
    public partial class InternalRejectionLetters
    {
        /// <summary>
        /// Builds the letter report for one response's rows (MainReportProcess), with the
        /// selection's From and To as the report's range.
        /// </summary>
        private void GenerateStatement(List<RptInternalRejectionAndClientModifyLetterSC> vRows, string vPasswordScheme, string vFileName)
        {
            MainReportProcess(vRows, _RptInternalRejectionAndClientModifyLetterParamSC.SelectionTo, _RptInternalRejectionAndClientModifyLetterParamSC.SelectionFrom);
        }

        /// <summary>Printer output: the letters go to the letter printer as the PDF output does, without asking.</summary>
        private void PdfOutputForPrintReport(List<RptInternalRejectionAndClientModifyLetterSC> vRows)
        {
            new PrintingLetters().PrintLettersReport(_RptInternalRejectionAndClientModifyLetterParamSC, vRows, null, "", Lletter1);
        }
    }
}
