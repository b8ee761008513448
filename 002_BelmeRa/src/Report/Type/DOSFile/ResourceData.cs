/*
 * Gives the DOS-file report screens their text keys as string constants. Each value comes from
 * nameof, so it is exactly the member's identifier, case included, and renaming a member changes
 * the key that callers pass on.
 */
namespace BelmeRa.Report.Type.DOSFile
{
    /// <summary>
    /// Texts of the screens in this folder read as ResourceData.Member. The string table is not in the
    /// source: each member returns its own name as its key, never the text behind it.
    /// </summary>
    internal static class ResourceData
    {
        public const string ReportTabHeader_NormalAndFutureTransactonReport = nameof(ReportTabHeader_NormalAndFutureTransactonReport);
        public const string Text_Amount_ToString = nameof(Text_Amount_ToString);
        public const string Text_BRKSAB = nameof(Text_BRKSAB);
        public const string Text_ClientCode = nameof(Text_ClientCode);
        public const string Text_ClientName = nameof(Text_ClientName);
        public const string Text_EmptyDate = nameof(Text_EmptyDate);
        public const string Text_Fax = nameof(Text_Fax);
        public const string Text_FinancialYear = nameof(Text_FinancialYear);
        public const string Text_FromDate = nameof(Text_FromDate);
        /// <summary>
        /// Text_NBSPACE here and Text_NbSpace below are two separate keys, since default string
        /// equality tells them apart by case alone.
        /// </summary>
        public const string Text_NBSPACE = nameof(Text_NBSPACE);
        /// <summary>
        /// Text_NCRAMT and Text_NCRAMT1 are separate values because the trailing digit is part of
        /// the key.
        /// </summary>
        public const string Text_NCRAMT = nameof(Text_NCRAMT);
        public const string Text_NCRAMT1 = nameof(Text_NCRAMT1);
        public const string Text_NCRAMTDRAMT = nameof(Text_NCRAMTDRAMT);
        public const string Text_NDRAMT = nameof(Text_NDRAMT);
        public const string Text_NOPCREDIT = nameof(Text_NOPCREDIT);
        public const string Text_NOPDEBIT = nameof(Text_NOPDEBIT);
        public const string Text_NbSpace = nameof(Text_NbSpace);
        public const string Text_Phone = nameof(Text_Phone);
        public const string Text_RegDt = nameof(Text_RegDt);
        public const string Text_RegNo = nameof(Text_RegNo);
        public const string Text_TableRowColumnFormat = nameof(Text_TableRowColumnFormat);
        public const string Text_TableRowIndentationFormat = nameof(Text_TableRowIndentationFormat);
        public const string Text_ToDate = nameof(Text_ToDate);
        public const string Text_space = nameof(Text_space);
        /// <summary>
        /// The value keeps the lower-case initial, text_SegmentandNSECASH, so any lookup must match
        /// that casing.
        /// </summary>
        public const string text_SegmentandNSECASH = nameof(text_SegmentandNSECASH);
    }
}
