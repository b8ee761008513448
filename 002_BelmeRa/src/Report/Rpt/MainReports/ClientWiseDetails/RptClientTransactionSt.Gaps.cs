namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>The Excel output step that CreateDocument calls and no file declares.</summary>
    public partial class RptClientTransactionSt
    {
        /// <summary>XLSX output writes one combined workbook named like the combined PDF: "&lt;POutputPath&gt;\&lt;pFileName&gt;_B.xlsx".</summary>
        private void ExportExcelMethod()
        {
            string outputFileName = string.Format(@"{0}\{1}_B.xlsx", this.currentReport.Parameters["POutputPath"].Value, this.currentReport.Parameters["pFileName"].Value);
            this.currentReport.ExportToXlsx(outputFileName);
        }
    }
}
