namespace BelmeRa.TransactionsRef {
    using System.Threading.Tasks;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using BelmeRa.Model.Transactions;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {

        /// <summary>
        /// The call sits inside a lambda, so neither base.Channel nor the service operation is
        /// touched here. Both run only when Extensions.Task invokes the delegate, and this method
        /// has no say in when or on which thread that happens.
        /// </summary>
        public void CheckPRFNoForMarginAsync(int vPRFNo, int vFirmNumber, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.CheckPRFNoForMarginAsync(vPRFNo, vFirmNumber, userState));
        }
        
        /// <summary>
        /// vClientBoid is passed through untouched. Any padding or case changes must happen before
        /// this call.
        /// </summary>
        public void GetBONameAsync(int vNFirmnumber, string vClientBoid, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetBONameAsync(vNFirmnumber, vClientBoid, userState));
        }

        /// <summary>
        /// vData goes to the service exactly as given, including null or empty. Nothing here trims
        /// it or limits its length.
        /// </summary>
        public void LogDataAsync(string vData, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.LogDataAsync(vData, userState));
        }

        #region Pledge
        /// <summary>
        /// The parameter object is captured by reference and not copied here. If the caller changes
        /// it before the delegate runs, the service may receive the changed values, so leave it
        /// untouched until the call completes. The same holds for every object parameter in this
        /// class.
        /// </summary>
        public void GetPledgeVerifyUnverifyDetailsAsync(PledgeVerifyUnVerifyParam vPledgeVerifyUnVerifyParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetPledgeVerifyUnverifyDetailsAsync(vPledgeVerifyUnVerifyParam, userState));
        }
        
        public void GetMarginePledgeVerifyUnverifyDetailsAsync(MarginePledgeVerifyUnVerifyParam vMarginePledgeVerifyUnVerifyParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetMarginePledgeVerifyUnverifyDetailsAsync(vMarginePledgeVerifyUnVerifyParam, userState));
        }

        /// <summary>
        /// vUact is forwarded without any check or mapping. Whatever the caller passes, including
        /// null, is what the service receives.
        /// </summary>
        public void SavePledgeVerifyUnverifyDetailsAsync(PledgeVerifyUnVerifyParam vPledgeVerifyUnVerifyParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SavePledgeVerifyUnverifyDetailsAsync(vPledgeVerifyUnVerifyParam, vUact, userState));
        }

        public void SaveMarginePledgeVerifyUnverifyDetailsAsync(MarginePledgeVerifyUnVerifyParam vMarginePledgeVerifyUnVerifyParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveMarginePledgeVerifyUnverifyDetailsAsync(vMarginePledgeVerifyUnVerifyParam, vUact, userState));
        }
        #endregion

        #region UnPledge

        public void GetUnPledgeDetailsAsync(UnPledgeParam vUnPledgeParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetUnPledgeDetailsAsync(vUnPledgeParam, userState));
        }

        public void SaveUnPledgeDetailsAsync(UnPledgeParam vUnPledgeParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveUnPledgeDetailsAsync(vUnPledgeParam, vUact, userState));
        }

        public void GetMargineRePledgeDetailsAsync(MargineRePledgeParam vMargineRePledgeParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetMargineRePledgeDetailsAsync(vMargineRePledgeParam, userState));
        }

        public void SaveMargineRePledgeDetailsAsync(MargineRePledgeParam vMargineRePledgeParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveMargineRePledgeDetailsAsync(vMargineRePledgeParam, vUact, userState));
        }

        public void GetUnPledgeEditDetailsAsync(UnPledgeParam vUnPledgeParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetUnPledgeEditDetailsAsync(vUnPledgeParam, userState));
        }

        public void SaveUnPledgeEditDetailsAsync(UnPledgeParam vUnPledgeParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveUnPledgeEditDetailsAsync(vUnPledgeParam, vUact, userState));
        }

        public void GetUnPledgeVerifyUnVerifyDetailsAsync(UnPledgeVerifyUnVerifySC vUnPledgeVerifyUnVerifySC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetUnPledgeVerifyUnVerifyDetailsAsync(vUnPledgeVerifyUnVerifySC, userState));
        }

        public void SaveUnPledgeVerifyUnVerifyDetailsAsync(UnPledgeVerifyUnVerifyParam vUnPledgeVerifyUnVerifyParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveUnPledgeVerifyUnVerifyDetailsAsync(vUnPledgeVerifyUnVerifyParam, vUact, userState));
        }

        public void GetUnPledgeAcceptRejectDetailsAsync(UnPledgeParam vUnPledgeParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetUnPledgeAcceptRejectDetailsAsync(vUnPledgeParam, userState));
        }

        public void SaveUnPledgeAcceptRejectDetailsAsync(UnPledgeParam vUnPledgeParam, string vUact, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveUnPledgeAcceptRejectDetailsAsync(vUnPledgeParam, vUact, userState));
        }
        #endregion

        #region CashBank Transactions

        public void GetCashBankDetailsAsync(CashBankReceiptPaymentSC vvCashBankReceiptPaymentSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetCashBankDetailsAsync(vvCashBankReceiptPaymentSC, userState));
        }

        public void GetCashBankDataAsync(CashBankReceiptPaymentSC vCashBankReceiptPaymentSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetCashBankDataAsync(vCashBankReceiptPaymentSC, userState));
        }

        public void GetCashBankOtherDetailsAsync(CashBankReceiptPaymentSC vCashBankReceiptPaymentSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetCashBankOtherDetailsAsync(vCashBankReceiptPaymentSC, userState));
        }
        
        /// <summary>
        /// vBankCode and vFinancialYear are both strings, so passing them in the wrong order would
        /// compile and reach the service unnoticed. The order here must match the channel
        /// operation: firm, then bank code, then financial year.
        /// </summary>
        public void GetLedgerBalanceAsync(int vFirmNumber, string vBankCode, string vFinancialYear, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetLedgerBalanceAsync(vFirmNumber, vBankCode, vFinancialYear, userState));
        }

        public void GetCBSeriesSearchFilterAsync(CashBankReceiptPaymentSC vCashBankReceiptPaymentSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetCBSeriesSearchFilterAsync(vCashBankReceiptPaymentSC, userState));
        }

        /// <summary>
        /// The receipt or payment object is only captured here, not checked. A null or half-filled
        /// object reaches the service as it is.
        /// </summary>
        public void SaveCashBankReceiptPaymentAsync(CashBankReceiptParam vCashBankReceiptParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveCashBankReceiptPaymentAsync(vCashBankReceiptParam, userState));
        }

        public void GetCashBankBOIDAsync(int vFirmnumber, string vCode, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetCashBankBOIDAsync(vFirmnumber, vCode, userState));
        }
        #endregion

        #region JournalVoucher
        public void GetJournalVoucherDetailsAsync(JournalVoucherSC vJournalVoucherSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetJournalVoucherDetailsAsync(vJournalVoucherSC, userState));
        }

        public void GetJVInvoiceCreationDetailsAsync(JVInvoiceNoCreationSC vJVInvoiceNoCreationSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetJVInvoiceCreationDetailsAsync(vJVInvoiceNoCreationSC, userState));
        }

        public void GetStateDetailsAsync(JVInvoiceNoCreationSC vJVInvoiceNoCreationSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetStateDetailsAsync(vJVInvoiceNoCreationSC, userState));
        }

        /// <summary>
        /// The return type is void, so this method gives the caller nothing to wait on or check for
        /// success. The outcome of the save has to be observed by whatever Extensions.Task and the
        /// channel provide.
        /// </summary>
        public void SaveInvoiceAsync(JVInvoiceNoCreationSC vJVInvoiceNoCreationSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveInvoiceAsync(vJVInvoiceNoCreationSC, userState));
        }

        public void GetJournalVoucherDataAsync(JournalVoucherSC vJournalVoucherSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetJournalVoucherDataAsync(vJournalVoucherSC, userState));
        }

        public void GetJournalVoucherOtherDetailsAsync(JournalVoucherSC vJournalVoucherSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetJournalVoucherOtherDetailsAsync(vJournalVoucherSC, userState));
        }

        public void GetJVSeriesSearchFilterAsync(JournalVoucherSC vJournalVoucherSC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetJVSeriesSearchFilterAsync(vJournalVoucherSC, userState));
        }

        /// <summary>
        /// Like every save here, this builds a new delegate per call and does not guard against
        /// being called twice. Two quick calls send two separate saves.
        /// </summary>
        public void SaveJournalVoucherDetailsAsync(JournalVoucherParam vJournalVoucherParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveJournalVoucherDetailsAsync(vJournalVoucherParam, userState));
        }
        #endregion

        #region Confiscate transaction
        public void GetConfiscateDetailsAsync(ConfiscateParam vConfiscateParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetConfiscateDetailsAsync(vConfiscateParam, userState));
        }

        public void GetConfiscateEditDetailsAsync(ConfiscateParam vConfiscateParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetConfiscateEditDetailsAsync(vConfiscateParam, userState));
        }

        public void SaveConfiscateDetailsAsync(ConfiscateParam vConfiscateParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveConfiscateDetailsAsync(vConfiscateParam, vUact, userState));
        }

        public void GetConfiscateVerifyUnverifyDetailsAsync(ConfiscateVerifyUnverifySC vConfiscateVerifyUnverifySC, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetConfiscateVerifyUnverifyDetailsAsync(vConfiscateVerifyUnverifySC, userState));
        }
        #endregion

        #region Confiscate transaction
        public void SaveConfiscateVerifyUnVerifyDetailsAsync(ConfiscateVerifyUnverifyParam vConfiscateVerifyUnverifyParam, string vUact, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveConfiscateVerifyUnVerifyDetailsAsync(vConfiscateVerifyUnverifyParam, vUact, userState));
        }
        #endregion

        #region ExternalUnPledgor transaction
        public void GetExternalUnPledgorAcceptRejectDetailsAsync(ExternalUnPledgorAcceptRejectParam vExternalUnPledgorAcceptRejectParam, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetExternalUnPledgorAcceptRejectDetailsAsync(vExternalUnPledgorAcceptRejectParam, userState));
        }

        public void SaveExternalUnPledgorAcceptRejectDetailsAsync(ExternalUnPledgorAcceptRejectParam vExternalUnPledgorAcceptRejectParam, string vUact, object userState = null) {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.SaveExternalUnPledgorAcceptRejectDetailsAsync(vExternalUnPledgorAcceptRejectParam, vUact, userState));
        }
        #endregion

        #region Revoke External Unpledgor
        public void GetBOInternalRejectDataAsync(int vFirmnumber, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => base.Channel.GetBOInternalRejectDataAsync(vFirmnumber, userState));
        }
        #endregion
    }
}
