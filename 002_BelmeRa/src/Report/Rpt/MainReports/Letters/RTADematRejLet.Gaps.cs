namespace BelmeRa.Report.Rpt.MainReports.Letters
{
    /// <summary>The completion message that CreateDocument shows and no file declares.</summary>
    public partial class RTADematRejLet
    {
        // The message text is not in the source; the constant holds its own name.
        private const string ReportingCompleted = nameof(ReportingCompleted);

        /// <summary>With no output type, the user is told that the letters have been generated.</summary>
        private void ShowReportingCompletedMessage()
        {
            AppControls.MyMessageHelper.ShowMessage(ReportingCompleted);
        }
    }
}
