// The program's constants and string table are not in the source. These classes only stand for the
// ones that the screens of this namespace name: each string member returns its own name as its key,
// never the text behind it; any other member takes its type's default.
namespace BelmeRa.MISReports
{
    /// <summary>Constants of ReportOnlineOffline; their values are not in the source.</summary>
    public static class Const
    {
        public const string Address1 = nameof(Address1);
        public const string Address2 = nameof(Address2);
        public const string Address3 = nameof(Address3);
        public const string CIN = nameof(CIN);
        public const string CityStatePincode = nameof(CityStatePincode);
        public const string Comma = nameof(Comma);
        public const string Company = nameof(Company);
        public const string Companywithwot = nameof(Companywithwot);
        public const string Contact = nameof(Contact);
        public const string Criteria = nameof(Criteria);
        public const string DownloadLocation = nameof(DownloadLocation);
        public const string Empty = nameof(Empty);
        public const string FileName = nameof(FileName);
        public const string Flag_A = nameof(Flag_A);
        public const string Flag_D = nameof(Flag_D);
        public const string Flag_I = nameof(Flag_I);
        public const string Flag_M = nameof(Flag_M);
        public const string Flag_R = nameof(Flag_R);
        public const string FromDate = nameof(FromDate);
        public const string NDPId = nameof(NDPId);
        public const string NReportTop = nameof(NReportTop);
        public const string Pannumber = nameof(Pannumber);
        public const string PreprintedString = nameof(PreprintedString);
        public const string ReportHeader = nameof(ReportHeader);
        public const string ReportOutputType = nameof(ReportOutputType);
        public const string RunDateRunTime = nameof(RunDateRunTime);
        public const string Slash = nameof(Slash);
        public const string ToDate = nameof(ToDate);
    }

    /// <summary>Texts of MakerCheckerReport; their values are not in the source.</summary>
    public static class MessageResource
    {
        public const string ExcelHeaderMakerCheckerReportAllExchangeSummary = nameof(ExcelHeaderMakerCheckerReportAllExchangeSummary);
        public const string ExcelHeaderMakerCheckerReportExchangeWiseHolding = nameof(ExcelHeaderMakerCheckerReportExchangeWiseHolding);
        public const string ExcelHeaderMakerCheckerReportExchangeWiseRematerialisation = nameof(ExcelHeaderMakerCheckerReportExchangeWiseRematerialisation);
        public const string ExcelHeaderMakerCheckerReportExchangeWiseSales = nameof(ExcelHeaderMakerCheckerReportExchangeWiseSales);
        public const string ExcelHeaderMakerCheckerReportExchangeWiseTransfers = nameof(ExcelHeaderMakerCheckerReportExchangeWiseTransfers);
        public const string ExcelHeaderStartFromTo = nameof(ExcelHeaderStartFromTo);
        public const string MakerCheckerHoldingReport = nameof(MakerCheckerHoldingReport);
        public const string MakerCheckerRematerialisationReport = nameof(MakerCheckerRematerialisationReport);
        public const string MakerCheckerSalesReport = nameof(MakerCheckerSalesReport);
        public const string MakerCheckerSummaryReport = nameof(MakerCheckerSummaryReport);
        public const string MakerCheckerTransferReport = nameof(MakerCheckerTransferReport);
        public const string ToDateMustBeGreaterThanFromDate = nameof(ToDateMustBeGreaterThanFromDate);
        public const string TooltipCorporateActionReport = nameof(TooltipCorporateActionReport);
    }

    /// <summary>Constants of ReportAmcRefund; their values are not in the source.</summary>
    public static class AppConstants
    {
        public const string ALLCLIENT = nameof(ALLCLIENT);
        public const string ReportAmcRefund = nameof(ReportAmcRefund);
    }

    /// <summary>Texts of BuyerDetailsLog; a text is its key.</summary>
    public static class AppMsgs
    {
        public const string Control_BuyerDetailsLogTitle = nameof(Control_BuyerDetailsLogTitle);
        public const string Control_BuyerDetailsLogTitleDpu9 = nameof(Control_BuyerDetailsLogTitleDpu9);
        public const string Control_DPU9LogTitle = nameof(Control_DPU9LogTitle);
        public const string Tab_BuyerDetailsLogTitle = nameof(Tab_BuyerDetailsLogTitle);
        public const string Tab_BuyerDetailsLogTitle9 = nameof(Tab_BuyerDetailsLogTitle9);
        public const string Tab_DPU9LogTitle = nameof(Tab_DPU9LogTitle);

        public static string GetString(string key)
        {
            return key;
        }
    }

    /// <summary>Status values of DematAgeingReport; their values are not in the source.</summary>
    public static class cDRfTypeStatus
    {
        public const string cAllDrf = nameof(cAllDrf);
        public const string cPendingDrfForDemat = nameof(cPendingDrfForDemat);
        public const string cProcessedDrfdemat = nameof(cProcessedDrfdemat);
        public const string ctInvalidDrfForDemat = nameof(ctInvalidDrfForDemat);
    }

    /// <summary>Texts of AMUReport, BillAnalysisReport; their values are not in the source.</summary>
    public static class Res
    {
        public const string s114994 = nameof(s114994);
        public const string s115462 = nameof(s115462);
        public const string s22440 = nameof(s22440);
        public const string s29471 = nameof(s29471);
        public const string s400741 = nameof(s400741);
        public const string s400849 = nameof(s400849);
        public const string s400930 = nameof(s400930);
        public const string s7434 = nameof(s7434);
    }

    /// <summary>Entry types that MakerCheckerOtherThanInstReport lists.</summary>
    public enum DefaultBoardEntryType
    {
        ConfiscateMarginPledge,
        ConfiscatePledge,
        DematOrder,
        DestatementOrder,
        MarginPledge,
        MarginRePledge,
        MarginUnpledge,
        Pledge,
        RematOrder,
        RestatementOrder,
        UnPledge,
    }

    /// <summary>Titles of MakerCheckerOtherThanInstReport; a title is the entry type's name as its key.</summary>
    public static class CommonFunctions
    {
        public static string GetBoardEntryTitle(DefaultBoardEntryType vEntryType)
        {
            return vEntryType.ToString();
        }
    }

    /// <summary>Another form of the string table's accessor (see A.cs), as InstructionStatusReport calls it.</summary>
    public static class U
    {
        public static string AU(int n)
        {
            return A.cfe94212e3(n);
        }
    }

    /// <summary>Formats of BLNGReportScreen; their values are not in the source.</summary>
    public static class StringResources
    {
        public const string DateFormatString = nameof(DateFormatString);
    }

    /// <summary>Formats of ReportOnlineOfflineScreen; their values are not in the source.</summary>
    public static class DateTimeConstants
    {
        public const string DateFormat = nameof(DateFormat);
    }

    /// <summary>Formats of HighValueTransactionReport; their values are not in the source.</summary>
    public static class ConstantFormats
    {
        public const string DateTimeFormat = nameof(DateTimeFormat);
    }

    /// <summary>Messages of ScreenReportImportExportFiles; their values are not in the source.</summary>
    public static class Information
    {
        public const string ReqmIE_ItemSelectionRequired = nameof(ReqmIE_ItemSelectionRequired);
        public const string SelectImportOptionsFirst = nameof(SelectImportOptionsFirst);
        public const string dtpToDateIsLessThanFromDate = nameof(dtpToDateIsLessThanFromDate);
    }

    /// <summary>Exchange segments that MakerCheckerOtherThanInstReport offers; their values are not in the source.</summary>
    public static class ExchangeSegmentSC
    {
        public const string eNSECUR = nameof(eNSECUR);
        public const string eNSEFO = nameof(eNSEFO);
    }

    /// <summary>Sort orders of MakerCheckerReport; a display name is the order's own key.</summary>
    public static class SortByTypeSC
    {
        public const string All = nameof(All);
        public const string CleintWise = nameof(CleintWise);

        public static string DisplayName(string vSortBy)
        {
            return vSortBy;
        }
    }

    /// <summary>Texts of BillAnalysisReportZoom; their values are not in the source.</summary>
    public static class MessageResources
    {
        public const string MessageCopyTip = nameof(MessageCopyTip);
    }

    /// <summary>Control groups of BuyerDetailsLog; their values are not in the source.</summary>
    public static class LabelTags
    {
        public const string FirmNumberHint = nameof(FirmNumberHint);
    }

    /// <summary>The control state that DestatRematRestatAgeingAnalysis switches; its name is the control group's key.</summary>
    public enum EnumMyControlState
    {
        IsLoadingdataOrSave
    }

    /// <summary>The tables of AMUReport's service result, by position.</summary>
    public enum enumAMUReportTable
    {
        T0
    }

    /// <summary>The tables of BillAnalysisReport's service result, by position.</summary>
    public enum enumBillAnalysisReportTable
    {
        T0
    }
}

namespace BelmeRa.MISReports.DOSFile
{
    /// <summary>Texts of DirectCDSLInstructionsReportDOS; their values are not in the source.</summary>
    public static class stringRepository
    {
        public const string CDSL0001T = nameof(CDSL0001T);
        public const string CDSL0004T = nameof(CDSL0004T);
        public const string CDSL0033T = nameof(CDSL0033T);
        public const string CDSL0034T = nameof(CDSL0034T);
        public const string CDSLNDESCSPLITTER = nameof(CDSLNDESCSPLITTER);
        public const string CDSLNTOT = nameof(CDSLNTOT);
    }
}

namespace BelmeRa
{
    /// <summary>Constants of MIS_RptDormantAccount, ScreenTransactionBreakup; their values are not in the source.</summary>
    public static class Consts
    {
        public static class CommonYesNo
        {
            public const string Yes = nameof(Yes);
        }

        public static class Messages
        {
            public const string MSG_INFO_CONTROL_SHORTUCUT = nameof(MSG_INFO_CONTROL_SHORTUCUT);
            public const string PrintMessage = nameof(PrintMessage);
        }

        public static class Reports
        {
            public const string DormentClient_Report = nameof(DormentClient_Report);
        }
    }
}

namespace BelmeRa.Dispatch.Utils
{
    /// <summary>Formats of CourierReportDOSFile; their values are not in the source.</summary>
    public static class MISStringFormat
    {
        public const string DATE = nameof(DATE);
        public const string PadDataLeft = nameof(PadDataLeft);
    }

}

namespace BelmeRa.MISReports
{
    /// <summary>Messages of the MIS screens; their texts are not in the source.</summary>
    public static class Message
    {
        public const string SAVE_FILE_PATH = nameof(SAVE_FILE_PATH);
        public const string INVALID_TODATE = nameof(INVALID_TODATE);
        public const string YouHaveNotSelectedAnyFileInReport = nameof(YouHaveNotSelectedAnyFileInReport);
    }

    /// <summary>Localised captions of ReportOnlineOfflineScreen; their texts are not in the source.</summary>
    public enum CommonLocalise
    {
        RF1,
        LblOnlineOfflineInstructionLocalise
    }

    /// <summary>Resource keys of DPF7Report; their texts are not in the source.</summary>
    public static class NResourceKeys
    {
        public const string blnplesesel = nameof(blnplesesel);
        public const string blnrungen = nameof(blnrungen);
    }

    /// <summary>Control-group names that the MIS screens enable and disable.</summary>
    public static class ControlManagerEx
    {
        public const string BaseDtlHeader = nameof(BaseDtlHeader);
    }

    public static class FrmLdCode
    {
        public const string ldmisOthThnInst = nameof(ldmisOthThnInst);
    }

    public static class UCReportSelectionCriteriaConstants
    {
        public const string EntireBaseControl = nameof(EntireBaseControl);
    }

    public static class UserPermission
    {
        public const string CTABNAME = nameof(CTABNAME);
    }

    /// <summary>Screen titles; their texts are not in the source.</summary>
    public static class FormTitles
    {
        public const string MakerCheckerReport = nameof(MakerCheckerReport);
    }

    /// <summary>Identity that OtherListControl.GetDetails takes for a search.</summary>
    public static class CType
    {
        public const string FIND = nameof(FIND);
    }

    /// <summary>The holding-pattern report kinds that HoldingPatternReportScreen tests; their values are not in the source.</summary>
    public static class MISReportMetaData
    {
        public static class BenpositionRPTWindowType
        {
            public const BelmeRa.Model.WindowType Family = default(BelmeRa.Model.WindowType);
            public const BelmeRa.Model.WindowType DPM = default(BelmeRa.Model.WindowType);
        }
    }

    /// <summary>Text forms of the keys above: the key itself, since the table is not in the source.</summary>
    public static class MISReportTextExtensions
    {
        public static string GetDescription(this string vKey)
        {
            return vKey;
        }

        public static string NGetResourceString(this string vKey)
        {
            return vKey;
        }
    }

    /// <summary>The required mark the MIS screens set on a combo, through MyControlManager's attached property.</summary>
    public static class MISEditorExtensions
    {
        public static void SetIsRequired(this DevExpress.Xpf.Editors.ComboBoxEdit vEdit, bool vValue)
        {
            AppControls.MyControlManager.SetIsRequired(vEdit, vValue);
        }
    }

    /// <summary>Edit helpers the MIS screens call on a grid: start or cancel editing its focused row.</summary>
    public static class MISGridExtensions
    {
        public static void BeginEditExtended(this DevExpress.Xpf.Grid.GridControl vGrid)
        {
            vGrid.View.ShowEditor();
        }

        public static void CancelEditExtended(this DevExpress.Xpf.Grid.GridControl vGrid)
        {
            vGrid.View.HideEditor();
        }
    }
}
