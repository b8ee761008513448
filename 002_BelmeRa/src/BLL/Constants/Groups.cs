namespace BelmeRa.BLL.Constants
{
    /// <summary>
    /// Titles of the screens by menu group, as GetTitle returns them. Their texts are not in the source, so each
    /// member holds its own name.
    /// </summary>
    public static class Groups
    {
        public const string AUT_FRM_DESC_ACCOUNT_SUBGROUP = nameof(AUT_FRM_DESC_ACCOUNT_SUBGROUP);
    }
}
