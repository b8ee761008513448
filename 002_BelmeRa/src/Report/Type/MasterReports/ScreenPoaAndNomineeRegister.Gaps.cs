namespace BelmeRa.Report.Type.MasterReports
{
    public partial class ScreenPoaAndNomineeRegister
    {
        /// <summary>The text an unset date reads as (the letterhead code tests the same text).</summary>
        private const string NullDate = "01/01/1900";
    }
}
