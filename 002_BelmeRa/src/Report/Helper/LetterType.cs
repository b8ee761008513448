// LetterType: the names that Report/Rpt/MainReports/Letters/RTADestatPendLet.cs reads. Their values are not in the source, so each member holds its own
// name (a key of its own form).
namespace BelmeRa.Report
{
    public enum LetterType
    {
        CM,
    }
}
