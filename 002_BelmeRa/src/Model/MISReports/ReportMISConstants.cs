namespace BelmeRa.Model.MISReports
{
    /// <summary>
    /// Parameter names and captions of the MIS reports. The texts are not in the source: each member
    /// returns a key of its own form (its name).
    /// </summary>
    public static class ReportMISConstants
    {
        public const string RPTPARAM_DATEPERIOD = nameof(RPTPARAM_DATEPERIOD);
        public const string RPTPARAM_COMPANYLOGO = nameof(RPTPARAM_COMPANYLOGO);
        public const string RPTPARAM_COMPANYLOGOSIZE = nameof(RPTPARAM_COMPANYLOGOSIZE);
        public const string RESTAT_CATEGORY = nameof(RESTAT_CATEGORY);
        public const string TODAY = nameof(TODAY);
        public const string RESTATCOUNT_TEXT = nameof(RESTATCOUNT_TEXT);
        public const string COMPOSITIVE_POSITION_AS_ON = nameof(COMPOSITIVE_POSITION_AS_ON);
        public const string COMPOSITIVE_POSITION_AS_ON_FROM = nameof(COMPOSITIVE_POSITION_AS_ON_FROM);
    }
}
