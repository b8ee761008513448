// Stand-in for the server's business layer (BelmeRa.BLL.Utilities): the WCF clients call it in-process on the
// head-office path (neither branch login nor cloud database). The real layer runs on the server and is not
// in this repository; these classes carry only the constructors and methods the clients call, with the
// callers' types, and every method throws NotSupportedException.
namespace BelmeRa.BLL.Utilities
{
    /// <summary>
    /// Each constructor ignores the user context it is given and keeps no state. Each method throws
    /// the same NotSupportedException message before it reads any argument, so a head-office call
    /// through these classes never returns a response.
    /// </summary>
    public class AuditTrailBLL
    {
        public AuditTrailBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetAuditTrail(BelmeRa.Model.Utilities.AuditTrailStruc a0, BelmeRa.Model.Utilities.AuditTrailFormStatus a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class BranchChangeBLL
    {
        public BranchChangeBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse CheckInitialData(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetInitBatchDetails(int a0, bool a1, System.DateTime a2, System.DateTime a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveBranchChange(BelmeRa.Model.Utilities.BranchParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveMultiBranchChange(int a0, string a1, string a2, string a3, string a4) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ClientAccountVerifyBLL
    {
        public ClientAccountVerifyBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse ClientAccountVerify(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string UpdateIxreVanCode(int a0, string a1, string a2, string a3, string a4, string a5, string a6) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class DailyHitReportBLL
    {
        public DailyHitReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDailyHitsDetails(BelmeRa.Model.Utilities.DailyHitReportParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ExportOpeningBalanceBLL
    {
        public ExportOpeningBalanceBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse getBalAdjAcct(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse getExportOpeningBalance(int a0, string a1, string a2, string a3, string a4, string a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string saveExportOpeningBalance(int a0, string a1, string a2, string a3, string a4, string a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class FinancialTransferToLDBLL
    {
        public FinancialTransferToLDBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetJVDetails(int a0, string a1, string a2, string a3, string a4, int a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse getTransferToCDSLDetails(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse getTransferToLDDetails(string a0, string a1, int a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveCreditFinancialTransferToLD(BelmeRa.Model.Utilities.FinancialTransferToLDSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveDebitFinancialTransferToLD(BelmeRa.Model.Utilities.FinancialTransferToLDSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse SaveDebitFinancialTransferToLDJVIndividual(BelmeRa.Model.Utilities.FinancialTransferToLDSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class IsinStatusBLL
    {
        public IsinStatusBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse getIsinStatus(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveIsinStatus(string a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class LdDematDeleteBLL
    {
        public LdDematDeleteBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse LdDematDelete(int a0, string a1, string a2, string a3, string a4, int a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class LdDematUpdateBLL
    {
        public LdDematUpdateBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse UpdateLdDemat(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class LDFinancialTranStatusReportBLL
    {
        public LDFinancialTranStatusReportBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetDataForLdFinancialTranData(BelmeRa.Model.Utilities.LDFinancialTranStatusReportSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class LDIDMismatchedBLL
    {
        public LDIDMismatchedBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse getIDMatched(int a0, string a1, string a2, int a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class LDRestrictOutwardsDetailsBLL
    {
        public LDRestrictOutwardsDetailsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse getRestrictOutwardDetails(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveRestrictOutwardDetails(int a0, string a1, string a2, string a3) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class LockUnlockDetailsBLL
    {
        public LockUnlockDetailsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse getLockUnlockDetails(int a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveLockUnlockDetails(BelmeRa.Model.Utilities.LockUnlockDetailsSC a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class MailLableBLL
    {
        public MailLableBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetClientData(BelmeRa.Model.Utilities.MailingLabelsParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class PANCrossVerificationBLL
    {
        public PANCrossVerificationBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse getPANCrossVerification(int a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class PoaAccountVerifyBLL
    {
        public PoaAccountVerifyBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse PoaAccountVerify(int a0, string a1, string a2, string a3, System.DateTime a4, System.DateTime a5, string a6) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string UpdateLdPoaCode(int a0, string a1, string a2, string a3, string a4, string a5) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class ReInitializeBatchNoBLL
    {
        public ReInitializeBatchNoBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetInitBatchDetails(BelmeRa.Model.Utilities.InitializeBatchNoSC a0, BelmeRa.Model.Utilities.FormStatus a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SaveInitBatchNo(BelmeRa.Model.Utilities.InitializeBatchNoSC a0, string a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SaveTranEmailBodyDetailsBLL
    {
        public SaveTranEmailBodyDetailsBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse SaveTranEmailBodyDetails(BelmeRa.Model.Utilities.EmailTranBodySC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SendEmailBLL
    {
        public SendEmailBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetSendMailDetails(int a0, string a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public string SendMail(BelmeRa.Model.ServiceRequest a0, BelmeRa.Model.Utilities.SendMailSC a1) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

    public class SendSMSBLL
    {
        public SendSMSBLL(BelmeRa.Model.Authentication.UserSC a0) { }

        public BelmeRa.Model.ServiceResponse GetData(BelmeRa.Model.Utilities.SendsmsParamSC a0) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetEmailSendingResponse(int a0, string a1, int a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSmsDetails(BelmeRa.Model.Utilities.SendsmsParamSC a0, long a1, string a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

        public BelmeRa.Model.ServiceResponse GetSMSSendingResponse(int a0, string a1, int a2) { throw new System.NotSupportedException("The head-office business layer runs on the server and is not in this repository."); }

    }

}
