namespace BelmeRa.Report.Type.Transaction
{
    /// <summary>
    /// The amounts of a transaction-report row whose group summaries get their own templates; the
    /// template selector matches the grid columns by these property names.
    /// </summary>
    public class TransactionReportModel
    {
        public double Credit { get; set; }
        public double Debit { get; set; }
    }
}
