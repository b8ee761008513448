/*
 * Supplies the printer-text reports' language entries as compile-time string constants, each equal
 * to its own member name. They are nested under ResourceValues.LanguageSelection, which is the
 * path callers write to reach them.
 */
namespace BelmeRa.Report.Type.DOSFile
{
    /// <summary>
    /// The English language table of the printer-text reports is not in the source. This
    /// declaration only stands for it: each member returns its own name as its key.
    /// </summary>
    internal static class LanguageEnUs
    {
        /// <summary>
        /// ResourceValues holds nothing itself; it only nests LanguageSelection.
        /// </summary>
        internal static class ResourceValues
        {
            internal static class LanguageSelection
            {
                /// <summary>
                /// nameof yields the bare member name, so LngMsgBFOBALANCE holds the text
                /// "LngMsgBFOBALANCE". Renaming any member here also changes the text it supplies.
                /// </summary>
                public const string LngMsgBFOBALANCE = nameof(LngMsgBFOBALANCE);
                public const string LngMsgCreditNote = nameof(LngMsgCreditNote);
                public const string LngMsgDebitNote = nameof(LngMsgDebitNote);
                public const string LngMsgEMailId = nameof(LngMsgEMailId);
                public const string LngMsgFaxNo = nameof(LngMsgFaxNo);
                public const string LngMsgFinancialYearFrom = nameof(LngMsgFinancialYearFrom);
                public const string LngMsgFromDate = nameof(LngMsgFromDate);
                public const string LngMsgGrandTotal = nameof(LngMsgGrandTotal);
                public const string LngMsgOPBALANCE = nameof(LngMsgOPBALANCE);
                public const string LngMsgPIN = nameof(LngMsgPIN);
                public const string LngMsgPaymentVoucher = nameof(LngMsgPaymentVoucher);
                public const string LngMsgReceiptVoucher = nameof(LngMsgReceiptVoucher);
                public const string LngMsgReconcilationAsOnDate = nameof(LngMsgReconcilationAsOnDate);
                public const string LngMsgSTATE = nameof(LngMsgSTATE);
                public const string LngMsgSubTotalWON = nameof(LngMsgSubTotalWON);
                public const string LngMsgTelNo = nameof(LngMsgTelNo);
                public const string LngMsgToDate = nameof(LngMsgToDate);
                public const string LngMsgVATTAX = nameof(LngMsgVATTAX);
                public const string LngMsgWON = nameof(LngMsgWON);
            }
        }
    }
}
