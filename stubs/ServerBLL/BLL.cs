// Stand-in for the server's business layer (BelmeRa.BLL): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types. Every method throws NotSupportedException but ErrorBLL.GetMethodName, which App calls to
// name the method that threw.
namespace BelmeRa.BLL
{
    /// <summary>
    /// The constructors here also ignore their user argument, and the static classes hold no state.
    /// GetMethodName is the one member that returns: it joins the exception's TargetSite declaring
    /// type and method name with a dot, or returns an empty string when TargetSite is null. Every
    /// other call ends in the same exception.
    /// </summary>
    public class BillTransactionComparisonBLL
    {
        public BillTransactionComparisonBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBillAssociatedRecentData(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetBillImportDetails(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetCompareBillData(BelmeRa.Model.Import.CompareBillParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public static class BLLHelper
    {
        public static BelmeRa.Model.ServiceResponse SendingReportEmail(BelmeRa.Model.ServiceRequest a0, BelmeRa.Model.ServiceRequest a1, BelmeRa.Model.Utilities.SMSSendLogReportSC a2, BelmeRa.Model.Utilities.SMSTypeSC a3, BelmeRa.Model.Utilities.SendsmsParamSC a4, BelmeRa.Model.Helpers.SmtpSetting a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse SendingSMS(BelmeRa.Model.ServiceRequest a0, BelmeRa.Model.Utilities.SMSSendLogReportSC a1, BelmeRa.Model.Utilities.SMSTypeSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static string SendSms(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public static class BLLHelpList
    {
        public static bool CheckImportFileName(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ComboBoxSource GetChangeNameReasonList(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse CheckAndRetrieveISIN(string a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetAllISINDetails(int a0, string a1, BelmeRa.Model.SearchType a2, BelmeRa.Model.Authentication.UserSC a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetBankDetails(int a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetBoGroupList(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetCDSLChargeCode(int a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetClientList(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2, bool a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetClientListForCashBank(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetClientListForExternalMP(BelmeRa.Model.SearchType a0, int a1, string a2, BelmeRa.Model.Authentication.UserSC a3, bool a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetClientListForJVIncome(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetCMIDDetails(int a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetCountryList(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetCourierDetails(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetExternalUnpledgorAcceptRejectDetails(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetFeesCodeDetails(int a0, BelmeRa.Model.SearchType a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetFileBytes(string a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetISINDetails(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetLockinCode(int a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetNSDLDPDetails(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetOperatorDetails(int a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetOtherClientList(int a0, string a1, string a2, BelmeRa.Model.Authentication.UserSC a3, BelmeRa.Model.SearchType a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetPanCardList(int a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetPanExemptionList(int a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetPinCodelist(string a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetPOAReasonCodeList(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetRejectionDetails(int a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetSearchIssueDetails(BelmeRa.Model.HelpListParamSC a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetSettlementDetails(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetSlipBookNoList(int a0, string a1, string a2, BelmeRa.Model.Authentication.UserSC a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetUCCList(int a0, BelmeRa.Model.Masters.Client.UCCPARAMSC a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetUnFreezeClientList(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2, bool a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetUnFreezeISINClientList(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2, bool a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static BelmeRa.Model.ServiceResponse GetUnpledgeAcceptRejectSeqDetails(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static System.Collections.Generic.List<BelmeRa.Model.HelpList.AutoLDImportInstructionsSC> GetAutoImportInstructions(BelmeRa.Model.Authentication.UserSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static System.Collections.Generic.List<BelmeRa.Model.Masters.BankMasterSC> GetBanks(int a0, BelmeRa.Model.Authentication.UserSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public static class BussinessLogic
    {
        public static BelmeRa.Model.ServiceResponse GetSignatureList(int a0, string a1, BelmeRa.Model.Authentication.UserSC a2, string a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static string GetValidDate(int a0, System.DateTime a1, long a2, string a3, BelmeRa.Model.Authentication.UserSC a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static System.DateTime GetServerDate(BelmeRa.Model.Authentication.UserSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ConfiscateBLL
    {
        public ConfiscateBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetConfiscateDetails(BelmeRa.Model.Transactions.ConfiscateParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetConfiscateEditDetails(BelmeRa.Model.Transactions.ConfiscateParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveConfiscateDetails(BelmeRa.Model.Transactions.ConfiscateParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ConfiscateVerifyUnVerifyBLL
    {
        public ConfiscateVerifyUnVerifyBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetConfiscateVerifyUnverifyDetails(BelmeRa.Model.Transactions.ConfiscateVerifyUnverifySC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveConfiscateVerifyUnVerifyDetails(BelmeRa.Model.Transactions.ConfiscateVerifyUnverifyParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ErrorBLL
    {
        public ErrorBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse ViewErrorLog(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public static object ErrorLogPath() { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        // Not a server call: App's error report names the method that threw.
        public static string GetMethodName(System.Exception a0) { return a0.TargetSite == null ? string.Empty : a0.TargetSite.DeclaringType + "." + a0.TargetSite.Name; }

        public static void WriteErrorLog(object a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string DeleteErrorLog(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportBoBLL
    {
        public ExportBoBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetExportBoRecords(int a0, BelmeRa.Model.ExportType a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetExportBORecordsDetails(int a0, string a1, BelmeRa.Model.ExportType a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        /// <summary>
        /// The method throws before it assigns the ref argument, so the caller's variable keeps the
        /// value it had before the call.
        /// </summary>
        public string ExportBoRecords(BelmeRa.Model.Export.TempExportParamSC a0, ref BelmeRa.Model.Export.TempExportParamSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportBuyersDetailsBLL
    {
        public ExportBuyersDetailsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataExportBuyersDetails(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string ExportBuyersFile(int a0, ref string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportExcelBLL
    {
        public ExportExcelBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public string GenerateExcel(BelmeRa.Model.ExcelOptionSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportMultiBSDABLL
    {
        public ExportMultiBSDABLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataFileTOExport(string a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetMultibsdaDetails(string a0, int a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string InsertMultibsdaDetails(byte[] a0, int a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExternalUnPledgorAcceptRejectBLL
    {
        public ExternalUnPledgorAcceptRejectBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetExternalUnPledgorAcceptRejectDetails(BelmeRa.Model.Transactions.ExternalUnPledgorAcceptRejectParam a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveExternalUnPledgorAcceptRejectDetails(BelmeRa.Model.Transactions.ExternalUnPledgorAcceptRejectParam a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class GridControlLayoutBLL
    {
        public GridControlLayoutBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetUserAllLayoutConfig(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public byte[] GetUserLayoutConfig(BelmeRa.Model.GridControlLayoutSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public byte[] LoadDefaultLayout(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string OperateLayoutConfig(BelmeRa.Model.GridControlLayoutSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public void ClearAllDefaultLayoutConfig(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RecoTranHoldingDP57BLL
    {
        public RecoTranHoldingDP57BLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse getRecoTranHoldingDp57(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string GetLastComparedDate(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RecoTranHoldingDPM3BLL
    {
        public RecoTranHoldingDPM3BLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse getRecoTranHoldingDpm3(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReportBranchMasterBLL
    {
        public ReportBranchMasterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetBranchMasterDataPrint(BelmeRa.Model.ServiceRequest a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptAccountOpeningAndWelcomeLetterBLL
    {
        public RptAccountOpeningAndWelcomeLetterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientListForAccountOpeningAndWelcomeLetter(string a0, int a1, System.DateTime a2, System.DateTime a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetReportDataForAccountOpeningLetterAndWelcomeLetter(BelmeRa.Model.Reports.RptAccountOpeningAndWelComeLetterParamSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class RptDormantCommonDebitDISCloseNoteLetterBLL
    {
        public RptDormantCommonDebitDISCloseNoteLetterBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientListForDormantCommonDebitDISCloseNoteLetter(string a0, int a1, System.DateTime a2, System.DateTime a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetReportDataForDormantCommonDebitDISCloseNoteLetter(BelmeRa.Model.Reports.RptDormantCommonDebitDISCloseNoteLetterParamSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class TransHistoryCompareDP57BLL
    {
        public TransHistoryCompareDP57BLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetTransHistoryCompareDP57(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
