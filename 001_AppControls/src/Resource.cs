// The program's resource strings are not in the source. These members only stand for them:
// each returns its own name as its key, never the text behind it.
namespace AppControls
{
    /// <summary>
    /// Gives the screens their resource-string keys as const members, each valued by nameof as its
    /// own name, plus a GetString method that returns whatever key it is given. Keys and GetString
    /// agree by construction, so GetString(Resource.TotalQTY) returns "TotalQTY". Because each
    /// value is const, it is copied into a calling assembly when that assembly compiles, so a
    /// rename reaches the caller only when it is rebuilt.
    /// </summary>
    public static class Resource
    {
        /// <summary>
        /// Returns its argument unchanged, with no lookup and no check: a null key comes back as
        /// null, an empty key as empty, and an unknown key as itself, so it never throws and never
        /// reports a missing entry.
        /// </summary>
        public static string GetString(string key)
        {
            return key;
        }

        public const string CAvailableQuantity = nameof(CAvailableQuantity);
        public const string DeleteMTFInstructionImportedfromJallaLor = nameof(DeleteMTFInstructionImportedfromJallaLor);
        public const string DeleteMTFInstructionImportedfromJallaLorDetail = nameof(DeleteMTFInstructionImportedfromJallaLorDetail);
        public const string FreeBalQTY = nameof(FreeBalQTY);
        public const string FreePendingConfQTY = nameof(FreePendingConfQTY);
        public const string FrozenBalQty = nameof(FrozenBalQty);
        public const string FrozenPendingConfQTY = nameof(FrozenPendingConfQTY);
        public const string NoBatchNumberIsFound = nameof(NoBatchNumberIsFound);
        public const string NoDataAvailable = nameof(NoDataAvailable);
        public const string OwnerPendingConfQTY = nameof(OwnerPendingConfQTY);
        public const string PledgeBalQTY = nameof(PledgeBalQTY);
        public const string PledgePendingConfQTY = nameof(PledgePendingConfQTY);
        public const string StampDutyTranType = nameof(StampDutyTranType);
        /// <summary>
        /// StampDutyTranType and StampDutyTranType1 to StampDutyTranType3 are four separate keys;
        /// the digit is part of each key's text ("StampDutyTranType2"), not an index.
        /// </summary>
        public const string StampDutyTranType1 = nameof(StampDutyTranType1);
        public const string StampDutyTranType2 = nameof(StampDutyTranType2);
        public const string StampDutyTranType3 = nameof(StampDutyTranType3);
        public const string StaticMember_ClientAgeingDetailsReport = nameof(StaticMember_ClientAgeingDetailsReport);
        public const string StaticMember_ClientAgeingHeader = nameof(StaticMember_ClientAgeingHeader);
        public const string StaticMember_Credit = nameof(StaticMember_Credit);
        public const string StaticMember_DateFormat = nameof(StaticMember_DateFormat);
        public const string StaticMember_Debit = nameof(StaticMember_Debit);
        public const string StaticMember_DoubleClickCellForDetail = nameof(StaticMember_DoubleClickCellForDetail);
        public const string TotalQTY = nameof(TotalQTY);
        public const string TransReasoncodePledgeCreation = nameof(TransReasoncodePledgeCreation);
        public const string TransReasoncodePledgeInvocation = nameof(TransReasoncodePledgeInvocation);
        public const string TransReasoncodePledgeReselddue = nameof(TransReasoncodePledgeReselddue);
        public const string TransReasoncodePledgeRevalidation = nameof(TransReasoncodePledgeRevalidation);
        public const string TransReasoncodeSuccessfulpledgeinvocation = nameof(TransReasoncodeSuccessfulpledgeinvocation);
        public const string TransReasoncode_Other = nameof(TransReasoncode_Other);
        public const string TrtransReasoncode_ConversionfromCollateralisedstatus = nameof(TrtransReasoncode_ConversionfromCollateralisedstatus);
        public const string TrtransReasoncode_ConversionfromNonCollateralised = nameof(TrtransReasoncode_ConversionfromNonCollateralised);
        public const string UploadError = nameof(UploadError);
        /// <summary>
        /// BLOCKSEPARATOR and RTALABELPATTERN hold their own names as well, not a separator or a
        /// pattern, so any code that splits or formats with them works on the texts
        /// "BLOCKSEPARATOR" and "RTALABELPATTERN".
        /// </summary>
        public const string BLOCKSEPARATOR = nameof(BLOCKSEPARATOR);
        public const string DP_INFO_PAGE_HEADER = nameof(DP_INFO_PAGE_HEADER);
        public const string RTALABELPATTERN = nameof(RTALABELPATTERN);
        public const string FormatHeader_RTASETUPLETTERS = nameof(FormatHeader_RTASETUPLETTERS);
        public const string FormatHeader_RTALISTING = nameof(FormatHeader_RTALISTING);
        // Keys that SpecificCharges uses (its column names, row-state flag, log names and messages).
        public const string EDIT = nameof(EDIT);
        /// <summary>
        /// The LN keys are text like the others: LN0391 gives "LN0391" with its leading zero kept,
        /// and their order here has no effect on their values.
        /// </summary>
        public const string LN0391 = nameof(LN0391);
        public const string LN0425 = nameof(LN0425);
        public const string LN0426 = nameof(LN0426);
        public const string LN0440 = nameof(LN0440);
        public const string LN0448 = nameof(LN0448);
        public const string LN3587 = nameof(LN3587);
        public const string LN3598 = nameof(LN3598);
        public const string LN3607 = nameof(LN3607);
        public const string LN3611 = nameof(LN3611);
        public const string LN3617 = nameof(LN3617);
        public const string LN3618 = nameof(LN3618);
        public const string LN3622 = nameof(LN3622);
        public const string LN4042 = nameof(LN4042);
    }
}
