namespace BelmeRa.Model
{
    /// <summary>
    /// Keys and flag values that screens and reports name through the model. The texts are not in
    /// the source: each member returns a key of its own form (its name); a member whose name is its
    /// value (Y, N, YES) holds that value.
    /// </summary>
    public static class CommonBase
    {
        public const string Y = "Y";
        public const string N = "N";
    }

    /// <summary>Names of application resources (see CommonBase for the values).</summary>
    public static class ResourceKeys
    {
        public const string FeeChargesTuple = nameof(FeeChargesTuple);
        public const string FeeChargesSearchTupleExOpen = nameof(FeeChargesSearchTupleExOpen);
    }

    /// <summary>What a report result stands for (ReportServiceResponse.Identity); see CommonBase for the values.</summary>
    public static class ReportIdentity
    {
        public const string CLIENTLIST = nameof(CLIENTLIST);
        public const string Client_List = nameof(Client_List);
        public const string ExceptionHoldReport = nameof(ExceptionHoldReport);
        public const string Client_Demat_Processed_Documents = nameof(Client_Demat_Processed_Documents);
    }

    /// <summary>Column keys of instruction rows; see CommonBase for the values.</summary>
    public static class A
    {
        public static class CInstructionISIN
        {
            public const string Isinno = nameof(Isinno);
            public const string Cbeneficiarycd = nameof(Cbeneficiarycd);
            public const string Cdpstatus = nameof(Cdpstatus);
        }
    }

    /// <summary>Flags and periods as the report parameters carry them; see CommonBase for the values.</summary>
    public static class BSECOMMON
    {
        public static class AppFlag
        {
            public const string YES = "Y";
        }

        public static class NSEDatePeriods
        {
            public const string THISWEEK = nameof(THISWEEK);
        }
    }

    /// <summary>
    /// File kinds a report may be written as; each has the number of the ReportOutputType of the
    /// same name, so that a cast between the two keeps the meaning.
    /// </summary>
    public enum FilterFieldTypes
    {
        PDF = BelmeRa.Model.Reports.ReportOutputType.PDF,
        RTF = BelmeRa.Model.Reports.ReportOutputType.RTF,
        ZIP = BelmeRa.Model.Reports.ReportOutputType.ZIP,
        IMAGE = BelmeRa.Model.Reports.ReportOutputType.IMAGE
    }
}
