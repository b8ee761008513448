/*
 * Lists property names for reports; None is declared first, so an unset PropertyName defaults to
 * None.
 */
namespace BelmeRa.Report
{
    public enum PropertyName
    {
        None,
        Output,
        FileName,
        Branch,
        Family,
        FamilyTo,
        BranchFamily,
        Group,
        DP,
        Dates
    }
}
