// The program's constants and string table are not in the source. These classes only stand for the
// ones that the screens of this namespace name: each string member returns its own name as its key,
// never the text behind it; any other member takes its type's default.
namespace BelmeRa.Masters.ClientModify
{
    /// <summary>Constants of FifthHolderDetails; their values are not in the source.</summary>
    public static class ConstantMessages
    {
        public const string CountryValidation = nameof(CountryValidation);
        public const string FourthNomineeGName = nameof(FourthNomineeGName);
        public const string FourthNomineeGNameQQ = nameof(FourthNomineeGNameQQ);
        public const string MLC1XV6HK3 = nameof(MLC1XV6HK3);
        public const string MLC1XV6JJ8 = nameof(MLC1XV6JJ8);
    }

    /// <summary>Constants of MarkForIncapModify; their values are not in the source.</summary>
    public static class Consts
    {
        public const string Insert = nameof(Insert);
        public const string Modify = nameof(Modify);
        public const string InvalidAccessCode = nameof(InvalidAccessCode);
        public const string Plzenteravalidaccesscode = nameof(Plzenteravalidaccesscode);
        public const string ThisClientIsMarkedForDeletion = nameof(ThisClientIsMarkedForDeletion);
    }

    /// <summary>Constants of NinethHolderDetails; their values are not in the source.</summary>
    public static class BaseFormType
    {
        public const string CLIENTMODIFY = nameof(CLIENTMODIFY);
    }

    /// <summary>Constants of OtherDetails2; their values are not in the source.</summary>
    public static class SAControlType
    {
        public const string CDRPage2 = nameof(CDRPage2);
    }

    /// <summary>Constants of OtherDetails2; their values are not in the source.</summary>
    public static class SAResources
    {
        public const string ALLCONTROLS = nameof(ALLCONTROLS);
        public const string CDROTHERDETAILS2 = nameof(CDROTHERDETAILS2);
    }

    /// <summary>Constants of SixthHolderDetails; their values are not in the source.</summary>
    public static class ModelConstant
    {
        public const string REVERT_MODE = nameof(REVERT_MODE);
        public const string SIXTH_HOLDER_REVERT = nameof(SIXTH_HOLDER_REVERT);
        public const string VIEW_EDIT_MODE = nameof(VIEW_EDIT_MODE);
    }

    /// <summary>Constants of TenthHolderDetails; their values are not in the source.</summary>
    public static class MasterType
    {
        public const string Ten = nameof(Ten);
    }

    /// <summary>Constants of TenthHolderDetails; their values are not in the source.</summary>
    public static class ResourceControls
    {
        public const string ResMasterRevertRevert = nameof(ResMasterRevertRevert);
        public const string ResRevertMsg = nameof(ResRevertMsg);
    }

    /// <summary>Constants of FourthHolderDetails; their values are not in the source.</summary>
    public static class Helpers
    {
        public const string CountryLk = nameof(CountryLk);
        public const string PinCodeLk = nameof(PinCodeLk);
        public const string ReasonCodeLk = nameof(ReasonCodeLk);
    }

    /// <summary>Constants of NinethHolderDetails; their values are not in the source.</summary>
    public static class Fields
    {
        public const string FLD_CREASONCODE = nameof(FLD_CREASONCODE);
    }

    /// <summary>Constants of MUCCDetails; their values are not in the source.</summary>
    public static class DataSource
    {
        public const int UCC = 0;
    }

    /// <summary>Constants of ClModifyMain; their values are not in the source.</summary>
    public static class Translation
    {
        public const string PleaseSelectClient = nameof(PleaseSelectClient);
        public const string IndustrialUnit = nameof(IndustrialUnit);
        public const string FiniteUnit = nameof(FiniteUnit);
        public const string OtherUnit = nameof(OtherUnit);
        public const string FfiUnit = nameof(FfiUnit);
        public const string PANRequired = nameof(PANRequired);
    }
}
