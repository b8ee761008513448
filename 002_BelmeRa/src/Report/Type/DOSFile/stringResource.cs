namespace BelmeRa.Report.Type.DOSFile
{
    /// <summary>
    /// Texts of the screens in this folder read as stringResource.Member. The string table is not in the
    /// source: each member returns its own name as its key, never the text behind it.
    /// </summary>
    internal static class stringResource
    {
        public const string AmountCur = nameof(AmountCur);
        public const string BillDateFill = nameof(BillDateFill);
        public const string BranchFill = nameof(BranchFill);
        public const string ClientName = nameof(ClientName);
        public const string ExpDtFill = nameof(ExpDtFill);
        public const string HeaderStrFillFormat = nameof(HeaderStrFillFormat);
        public const string IsinCodeFill = nameof(IsinCodeFill);
        public const string IsinShortNameFill = nameof(IsinShortNameFill);
        public const string PadRight = nameof(PadRight);
        public const string PldgRefNoFill = nameof(PldgRefNoFill);
        public const string PledgeDate = nameof(PledgeDate);
        public const string PledgeValueFill = nameof(PledgeValueFill);
        public const string QuantityFill = nameof(QuantityFill);
        public const string QuantityFormat = nameof(QuantityFormat);
        public const string SeqNoFill = nameof(SeqNoFill);
        public const string SubTypeFill = nameof(SubTypeFill);
        public const string Total = nameof(Total);
    }
}
