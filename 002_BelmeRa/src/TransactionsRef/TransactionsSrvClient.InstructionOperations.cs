namespace BelmeRa.TransactionsRef {
    using System;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<BelmeRa.TransactionsRef.TransactionsSrv>, BelmeRa.TransactionsRef.TransactionsSrv {
        /// <summary>
        /// Every method here forwards straight to the WCF channel on the calling thread. There is
        /// no local BLL branch and no exception handling, so the call blocks until the service
        /// replies, and faults or communication errors reach the caller as exceptions. Calling any
        /// of these from the UI thread freezes the UI for the round trip.
        /// </summary>
        public string UpdateScanInstructionZip(BelmeRa.Model.ServiceRequest vServiceRequest) {
            return base.Channel.UpdateScanInstructionZip(vServiceRequest);
        }
        
        /// <summary>
        /// The file name travels as a plain string beside the criteria. The client neither reads
        /// nor checks the file.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetImportPOAInstCSV(BelmeRa.Model.Transactions.POAInstructionSC vPOAInstructionSC, string vFileName) {
            return base.Channel.GetImportPOAInstCSV(vPOAInstructionSC, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetImportNormalInstCSV(BelmeRa.Model.Transactions.InstructionsSC vInstructionsSC, string vFileName) {
            return base.Channel.GetImportNormalInstCSV(vInstructionsSC, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetInstructionVerify(BelmeRa.Model.Transactions.InstructionVerifyParamSC vInstructionVerifyParam) {
            return base.Channel.GetInstructionVerify(vInstructionVerifyParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetSettlementDetails(BelmeRa.Model.WindowType vWindowType, int vExchangeID, BelmeRa.Model.Masters.Instructions vFileType, int vFirmNumber) {
            return base.Channel.GetSettlementDetails(vWindowType, vExchangeID, vFileType, vFirmNumber);
        }
        
        public BelmeRa.Model.ServiceResponse GetInstructionCMIDDetails(BelmeRa.Model.WindowType vWindowType, int vExchangeID, BelmeRa.Model.Masters.Instructions vFileType, int vFirmNumber, int vSettlementType) {
            return base.Channel.GetInstructionCMIDDetails(vWindowType, vExchangeID, vFileType, vFirmNumber, vSettlementType);
        }
        
        /// <summary>
        /// vUACT and the other vUact or vICUACT strings in the save calls below are passed through
        /// untouched; the proxy adds no user details of its own.
        /// </summary>
        public string SaveInstructionVerify(BelmeRa.Model.ServiceRequest vServiceRequest, string vUACT) {
            return base.Channel.SaveInstructionVerify(vServiceRequest, vUACT);
        }
        
        public BelmeRa.Model.ServiceResponse GetVerifyHoldingDetails(string vClientBOID, string vISINCode, int vFirmNumber) {
            return base.Channel.GetVerifyHoldingDetails(vClientBOID, vISINCode, vFirmNumber);
        }
        
        public BelmeRa.Model.ServiceResponse GetPledgeDetails(BelmeRa.Model.Transactions.PledgeParam vPledgeParam) {
            return base.Channel.GetPledgeDetails(vPledgeParam);
        }
        
        public string SavePledgeDetails(BelmeRa.Model.Transactions.PledgeParam vPledgeParam, string vUact) {
            return base.Channel.SavePledgeDetails(vPledgeParam, vUact);
        }
        
        /// <summary>
        /// vcurrentyear and vHoldingDate are forwarded as given. No date or year conversion happens
        /// on the client side.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetHoldingDetails(int vNFirmnumber, string vClientBoid, string vcurrentyear, System.DateTime vHoldingDate) {
            return base.Channel.GetHoldingDetails(vNFirmnumber, vClientBoid, vcurrentyear, vHoldingDate);
        }
        
        /// <summary>
        /// The bool and int results of the Check and Validate calls are decided by the service; the
        /// proxy returns them unchanged.
        /// </summary>
        public bool CheckPRFNo(int vPRFNo, int vFirmNumber) {
            return base.Channel.CheckPRFNo(vPRFNo, vFirmNumber);
        }
        
        public string GetBOName(int vNFirmnumber, string vClientBoid) {
            return base.Channel.GetBOName(vNFirmnumber, vClientBoid);
        }
        
        /// <summary>
        /// Returns nothing, so a caller learns of a failure only through an exception.
        /// </summary>
        public void LogData(string vData) {
            base.Channel.LogData(vData);
        }
        
        public BelmeRa.Model.ServiceResponse MargineGetPledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.MarginePledgeVerifyUnVerifyParam vMarginePledgeVerifyUnVerifyParam) {
            return base.Channel.MargineGetPledgeVerifyUnverifyDetails(vMarginePledgeVerifyUnVerifyParam);
        }
        
        public string SaveMarginePledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.MarginePledgeVerifyUnVerifyParam vMarginePledgeVerifyUnVerifyParam, string vUact) {
            return base.Channel.SaveMarginePledgeVerifyUnverifyDetails(vMarginePledgeVerifyUnVerifyParam, vUact);
        }
        
        public bool CheckPRFNoForMargin(int vPRFNo, int vFirmNumber) {
            return base.Channel.CheckPRFNoForMargin(vPRFNo, vFirmNumber);
        }
        
        public BelmeRa.Model.ServiceResponse GetMarginPledgeDetails(BelmeRa.Model.Transactions.MarginPledgeParam vMarginPledgeParam) {
            return base.Channel.GetMarginPledgeDetails(vMarginPledgeParam);
        }
        
        public string SaveMarginPledgeDetails(BelmeRa.Model.Transactions.MarginPledgeParam vMarginPledgeParam) {
            return base.Channel.SaveMarginPledgeDetails(vMarginPledgeParam);
        }
        
        public BelmeRa.Model.ServiceResponse MPGetBOName(int vNFirmnumber, string vClientBoid) {
            return base.Channel.MPGetBOName(vNFirmnumber, vClientBoid);
        }
        
        public string MPGetPledgeeName(int vNFirmnumber, string vClientBoid) {
            return base.Channel.MPGetPledgeeName(vNFirmnumber, vClientBoid);
        }
        
        public BelmeRa.Model.ServiceResponse GetMarginInvocationReqHelp(BelmeRa.Model.Transactions.MarginInvocationReqParam vMarginInvocationReqParam) {
            return base.Channel.GetMarginInvocationReqHelp(vMarginInvocationReqParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetMarginInvocationReqDetails(BelmeRa.Model.Transactions.MarginInvocationReqParam vMarginInvocationReqParam) {
            return base.Channel.GetMarginInvocationReqDetails(vMarginInvocationReqParam);
        }
        
        public string SaveMarginInvocationReqDetails(BelmeRa.Model.Transactions.MarginInvocationReqParam vMarginInvocationReqParam, string vUact) {
            return base.Channel.SaveMarginInvocationReqDetails(vMarginInvocationReqParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetPledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.PledgeVerifyUnVerifyParam vPledgeVerifyUnVerifyParam) {
            return base.Channel.GetPledgeVerifyUnverifyDetails(vPledgeVerifyUnVerifyParam);
        }
        
        public string SavePledgeVerifyUnverifyDetails(BelmeRa.Model.Transactions.PledgeVerifyUnVerifyParam vPledgeVerifyUnVerifyParam, string vUact) {
            return base.Channel.SavePledgeVerifyUnverifyDetails(vPledgeVerifyUnVerifyParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetMargineRePledgeDetails(BelmeRa.Model.Transactions.MargineRePledgeParam vMargineRePledgeParam) {
            return base.Channel.GetMargineRePledgeDetails(vMargineRePledgeParam);
        }
        
        public string SaveMarginRePledgeDetails(BelmeRa.Model.Transactions.MargineRePledgeParam vMargineRePledgeParam, string vUact) {
            return base.Channel.SaveMarginRePledgeDetails(vMargineRePledgeParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetMarginHelp(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam) {
            return base.Channel.GetMarginHelp(vMargineUnPledgeParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetMargineUnPledgeDetails(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam) {
            return base.Channel.GetMargineUnPledgeDetails(vMargineUnPledgeParam);
        }
        
        public string SaveMarginUnPledgeDetails(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, string vUact) {
            return base.Channel.SaveMarginUnPledgeDetails(vMargineUnPledgeParam, vUact);
        }
        
        public string SaveMarginUnPledge(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, string vUact) {
            return base.Channel.SaveMarginUnPledge(vMargineUnPledgeParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetUnPledgeDetails(BelmeRa.Model.Transactions.UnPledgeParam vUnPledgeParam) {
            return base.Channel.GetUnPledgeDetails(vUnPledgeParam);
        }
        
        public string SaveUnPledgeDetails(BelmeRa.Model.Transactions.UnPledgeParam vUnPledgeParam, string vUact) {
            return base.Channel.SaveUnPledgeDetails(vUnPledgeParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetUnPledgeEditDetails(BelmeRa.Model.Transactions.UnPledgeParam vUnPledgeParam) {
            return base.Channel.GetUnPledgeEditDetails(vUnPledgeParam);
        }
        
        public string SaveUnPledgeEditDetails(BelmeRa.Model.Transactions.UnPledgeParam vUnPledgeParam, string vUact) {
            return base.Channel.SaveUnPledgeEditDetails(vUnPledgeParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetUnPledgeVerifyUnVerifyDetails(BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifySC vUnPledgeVerifyUnVerifySC) {
            return base.Channel.GetUnPledgeVerifyUnVerifyDetails(vUnPledgeVerifyUnVerifySC);
        }
        
        public string SaveUnPledgeVerifyUnVerifyDetails(BelmeRa.Model.Transactions.UnPledgeVerifyUnVerifyParam vUnPledgeVerifyUnVerifyParam, string vUact) {
            return base.Channel.SaveUnPledgeVerifyUnVerifyDetails(vUnPledgeVerifyUnVerifyParam, vUact);
        }

        /// <summary>
        /// Reading this property has a side effect. Each read stores User.Current into the static
        /// BLLPathHelper.vUserSC and returns that same object. BLL code that reads the static
        /// therefore sees the user who was current at the last read, and two reads can give
        /// different users if User.Current changed in between.
        /// </summary>
        private BelmeRa.Model.Authentication.UserSC CurrentUser {
            get {
                // An assignment expression yields the assigned value, so right after a read the
                // returned user and the static are the same object.
                return BelmeRa.BLL.BLLPathHelper.vUserSC = User.Current;
            }
        }

        public BelmeRa.Model.ServiceResponse GetUnPledgeAcceptRejectDetails(BelmeRa.Model.Transactions.UnPledgeParam vUnPledgeParam) {
            return base.Channel.GetUnPledgeAcceptRejectDetails(vUnPledgeParam);
        }
        
        public string SaveUnPledgeAcceptRejectDetails(BelmeRa.Model.Transactions.UnPledgeParam vUnPledgeParam, string vUact) {
            return base.Channel.SaveUnPledgeAcceptRejectDetails(vUnPledgeParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetCashBankDetails(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC vvCashBankReceiptPaymentSC) {
            return base.Channel.GetCashBankDetails(vvCashBankReceiptPaymentSC);
        }
        
        /// <summary>
        /// Returns the SC type itself rather than a ServiceResponse. The same holds for
        /// GetJournalVoucherData, while the OtherDetails and BOID calls return lists directly.
        /// </summary>
        public BelmeRa.Model.Transactions.CashBankReceiptPaymentSC GetCashBankData(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC vCashBankReceiptPaymentSC) {
            return base.Channel.GetCashBankData(vCashBankReceiptPaymentSC);
        }
        
        public System.Collections.Generic.List<BelmeRa.Model.Transactions.CashBankReceiptPaymentAccDetailsSC> GetCashBankOtherDetails(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC vCashBankReceiptPaymentSC) {
            return base.Channel.GetCashBankOtherDetails(vCashBankReceiptPaymentSC);
        }
        
        /// <summary>
        /// The ledger balance comes back as a string; the proxy does no numeric parsing.
        /// </summary>
        public string GetLedgerBalance(int vFirmNumber, string vBankCode, string vFinancialYear) {
            return base.Channel.GetLedgerBalance(vFirmNumber, vBankCode, vFinancialYear);
        }
        
        public BelmeRa.Model.ServiceResponse GetCBSeriesSearchFilter(BelmeRa.Model.Transactions.CashBankReceiptPaymentSC vCashBankReceiptPaymentSC) {
            return base.Channel.GetCBSeriesSearchFilter(vCashBankReceiptPaymentSC);
        }
        
        public string SaveCashBankReceiptPayment(BelmeRa.Model.Transactions.CashBankReceiptParam vCashBankReceiptParam) {
            return base.Channel.SaveCashBankReceiptPayment(vCashBankReceiptParam);
        }
        
        public System.Collections.Generic.List<BelmeRa.Model.Transactions.AccountListSC> GetCashBankBOID(int vFirmnumber, string vCode) {
            return base.Channel.GetCashBankBOID(vFirmnumber, vCode);
        }
        
        public BelmeRa.Model.ServiceResponse GetJournalVoucherDetails(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC) {
            return base.Channel.GetJournalVoucherDetails(vJournalVoucherSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetJVInvoiceCreationDetails(BelmeRa.Model.Transactions.JVInvoiceNoCreationSC vJVInvoiceNoCreationSC) {
            return base.Channel.GetJVInvoiceCreationDetails(vJVInvoiceNoCreationSC);
        }
        
        public string SaveInvoice(BelmeRa.Model.Transactions.JVInvoiceNoCreationSC vJVInvoiceNoCreationSC) {
            return base.Channel.SaveInvoice(vJVInvoiceNoCreationSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetStateDetails(BelmeRa.Model.Transactions.JVInvoiceNoCreationSC vJVInvoiceNoCreationSC) {
            return base.Channel.GetStateDetails(vJVInvoiceNoCreationSC);
        }
        
        public BelmeRa.Model.Transactions.JournalVoucherSC GetJournalVoucherData(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC) {
            return base.Channel.GetJournalVoucherData(vJournalVoucherSC);
        }
        
        public System.Collections.Generic.List<BelmeRa.Model.Transactions.JournalVoucherDetailsSC> GetJournalVoucherOtherDetails(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC) {
            return base.Channel.GetJournalVoucherOtherDetails(vJournalVoucherSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetJVSeriesSearchFilter(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC) {
            return base.Channel.GetJVSeriesSearchFilter(vJournalVoucherSC);
        }
        
        public string SaveJournalVoucherDetails(BelmeRa.Model.Transactions.JournalVoucherParam vJournalVoucherParam) {
            return base.Channel.SaveJournalVoucherDetails(vJournalVoucherParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetConfiscateDetails(BelmeRa.Model.Transactions.ConfiscateParam vConfiscateParam) {
            return base.Channel.GetConfiscateDetails(vConfiscateParam);
        }
        
        public BelmeRa.Model.ServiceResponse GetConfiscateEditDetails(BelmeRa.Model.Transactions.ConfiscateParam vConfiscateParam) {
            return base.Channel.GetConfiscateEditDetails(vConfiscateParam);
        }
        
        public string SaveConfiscateDetails(BelmeRa.Model.Transactions.ConfiscateParam vConfiscateParam, string vUact) {
            return base.Channel.SaveConfiscateDetails(vConfiscateParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetConfiscateVerifyUnverifyDetails(BelmeRa.Model.Transactions.ConfiscateVerifyUnverifySC vConfiscateVerifyUnverifySC) {
            return base.Channel.GetConfiscateVerifyUnverifyDetails(vConfiscateVerifyUnverifySC);
        }
        
        public string SaveConfiscateVerifyUnVerifyDetails(BelmeRa.Model.Transactions.ConfiscateVerifyUnverifyParam vConfiscateVerifyUnverifyParam, string vUact) {
            return base.Channel.SaveConfiscateVerifyUnVerifyDetails(vConfiscateVerifyUnverifyParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetExternalUnPledgorAcceptRejectDetails(BelmeRa.Model.Transactions.ExternalUnPledgorAcceptRejectParam vExternalUnPledgorAcceptRejectParam) {
            return base.Channel.GetExternalUnPledgorAcceptRejectDetails(vExternalUnPledgorAcceptRejectParam);
        }
        
        public string SaveExternalUnPledgorAcceptRejectDetails(BelmeRa.Model.Transactions.ExternalUnPledgorAcceptRejectParam vExternalUnPledgorAcceptRejectParam, string vUact) {
            return base.Channel.SaveExternalUnPledgorAcceptRejectDetails(vExternalUnPledgorAcceptRejectParam, vUact);
        }
        
        public BelmeRa.Model.ServiceResponse GetBOInternalRejectData(int vFirmnumber) {
            return base.Channel.GetBOInternalRejectData(vFirmnumber);
        }
        
        public string SaveBOInternalReject(string vICUACT, BelmeRa.Model.Transactions.BOSetupInternalRejectSC vBOSetupInternalRejectSC) {
            return base.Channel.SaveBOInternalReject(vICUACT, vBOSetupInternalRejectSC);
        }
        
        public int CheckInternalRefNo(string vInternalRefNo, int vFirmNumber) {
            return base.Channel.CheckInternalRefNo(vInternalRefNo, vFirmNumber);
        }
        
        public BelmeRa.Model.ServiceResponse GetBOInternalRevokeData(int vFirmnumber) {
            return base.Channel.GetBOInternalRevokeData(vFirmnumber);
        }
        
        /// <summary>
        /// vFileName and vFileDirectory go to the service as plain strings. The client does not
        /// touch the file system.
        /// </summary>
        public string SaveBOInternalRevoke(int vFirmnumber, string vICUACT, string vFileName, string vFileDirectory) {
            return base.Channel.SaveBOInternalRevoke(vFirmnumber, vICUACT, vFileName, vFileDirectory);
        }
        
        public BelmeRa.Model.ServiceResponse GetInstructionRejectDetails(BelmeRa.Model.Transactions.InstructionRejectSC vInstructionRejectSC, string vICUACT) {
            return base.Channel.GetInstructionRejectDetails(vInstructionRejectSC, vICUACT);
        }
        
        public BelmeRa.Model.ServiceResponse GetEditInstructionRejectDetails(string vICUACT, BelmeRa.Model.Transactions.InstructionRejectSC vInstructionRejectSC) {
            return base.Channel.GetEditInstructionRejectDetails(vICUACT, vInstructionRejectSC);
        }
        
        public string SaveInstructionReject(string vICUACT, BelmeRa.Model.Transactions.InstructionRejectSC vInstructionRejectSC, string vFileName) {
            return base.Channel.SaveInstructionReject(vICUACT, vInstructionRejectSC, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetInstructionRevokeDetails(int vFirmnumber, int vFiletype) {
            return base.Channel.GetInstructionRevokeDetails(vFirmnumber, vFiletype);
        }
        
        /// <summary>
        /// The slip is identified by both the numeric vSlipNo and the vSlipNoChar string, and both
        /// are forwarded as given.
        /// </summary>
        public BelmeRa.Model.ServiceResponse GetTotalSlipDetails(int vFirmnumber, long vSlipNo, string vSlipNoChar, int vFiletype) {
            return base.Channel.GetTotalSlipDetails(vFirmnumber, vSlipNo, vSlipNoChar, vFiletype);
        }
        
        public int ValidateSlipNo(int vFirmnumber, long vNewSlipNo, string vSlipNoChar) {
            return base.Channel.ValidateSlipNo(vFirmnumber, vNewSlipNo, vSlipNoChar);
        }
        
        public string SaveInstructionRevoke(BelmeRa.Model.Transactions.InstructionRevokeParamSC vInstructionRevokeParamSC) {
            return base.Channel.SaveInstructionRevoke(vInstructionRevokeParamSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetInternalRejectHelpDetails(BelmeRa.Model.Transactions.RematInternalRejectHelpSC vRematInternalRejectHelpSC, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetInternalRejectHelpDetails(vRematInternalRejectHelpSC, vWindowType);
        }
        
        public BelmeRa.Model.ServiceResponse GetInstructionRejectHelpDetails(BelmeRa.Model.Transactions.InstructionRejectHelpSC vInstructionRejectHelpSC) {
            return base.Channel.GetInstructionRejectHelpDetails(vInstructionRejectHelpSC);
        }
        
        public BelmeRa.Model.ServiceResponse GetDematInternalRejectDetails(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC) {
            return base.Channel.GetDematInternalRejectDetails(vICUACT, vDematInternalRejectSC);
        }
        
        public string SaveDematInternalReject(string vICUACT, BelmeRa.Model.Transactions.DematInternalRejectSC vDematInternalRejectSC, string vFileName) {
            return base.Channel.SaveDematInternalReject(vICUACT, vDematInternalRejectSC, vFileName);
        }
        
        public BelmeRa.Model.ServiceResponse GetDematInternalRevokeData(int vFirmnumber, BelmeRa.Model.WindowType vWindowType) {
            return base.Channel.GetDematInternalRevokeData(vFirmnumber, vWindowType);
        }
        
        public string SaveDematInternalRevoke(int vFirmnumber, string vICUACT, string vFileName) {
            return base.Channel.SaveDematInternalRevoke(vFirmnumber, vICUACT, vFileName);
        }
    }
}
