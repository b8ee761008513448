namespace BelmeRa.Report.Rpt.MainReports.ClientWiseDetails
{
    /// <summary>The Excel output step that CreateDocument calls and no file declares.</summary>
    public partial class RptClientTransactionSt
    {
        /// <summary>XLSX output writes one combined workbook named like the combined PDF: "&lt;POutputPath&gt;\&lt;pFileName&gt;_B.xlsx".</summary>
        private void ExportExcelMethod()
        {
            string outputFileName = string.Format(@"{0}\{1}_B.xlsx", this.cde4feb2fe15591f7a03289351d371a20.Parameters["POutputPath"].Value, this.cde4feb2fe15591f7a03289351d371a20.Parameters["pFileName"].Value);
            this.cde4feb2fe15591f7a03289351d371a20.ExportToXlsx(outputFileName);
        }
    }
}
