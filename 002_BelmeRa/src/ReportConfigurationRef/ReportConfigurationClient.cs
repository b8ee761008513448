namespace BelmeRa.ReportConfigurationRef {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ReportConfigurationClient : System.ServiceModel.ClientBase<ReportConfiguration>, ReportConfiguration {
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginRTADematPendReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndRTADematPendReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRTADematPendReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginAccountOpeningAndWelcomeLetterConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndAccountOpeningAndWelcomeLetterConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onAccountOpeningAndWelcomeLetterConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginRTADematSetupReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndRTADematSetupReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRTADematSetupReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginRTADematRejLetReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndRTADematRejLetReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRTADematRejLetReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginDematClientRejectionReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndDematClientRejectionReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onDematClientRejectionReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginClientPledgeRequestLetterReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndClientPledgeRequestLetterReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onClientPledgeRequestLetterReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginDematSetupLetterConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndDematSetupLetterConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onDematSetupLetterConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginClientUnpledgeSetupLetterReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndClientUnpledgeSetupLetterReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onClientUnpledgeSetupLetterReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginClientRematSetupAndRejectionConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndClientRematSetupAndRejectionConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onClientRematSetupAndRejectionConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginRTARematSetupAndRejectionConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndRTARematSetupAndRejectionConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRTARematSetupAndRejectionConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginClientDestatSetupAndRejectionLetterReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndClientDestatSetupAndRejectionLetterReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onClientDestatSetupAndRejectionLetterReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginInternalRejectionLettersConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndInternalRejectionLettersConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onInternalRejectionLettersConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginRTADestatSetupAndRejectionLetterReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndRTADestatSetupAndRejectionLetterReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onRTADestatSetupAndRejectionLetterReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginDormantCommonDebitDISCloseNoteLetterConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndDormantCommonDebitDISCloseNoteLetterConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onDormantCommonDebitDISCloseNoteLetterConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginHoldingReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndHoldingReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onHoldingReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginGlobalBillReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndGlobalBillReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onGlobalBillReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginCombinedBillReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndCombinedBillReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onCombinedBillReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginFinancialStatementConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndFinancialStatementConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onFinancialStatementConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginTransactionReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndTransactionReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onTransactionReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginBranchFamilyHoldingReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndBranchFamilyHoldingReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onBranchFamilyHoldingReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginExceptionHoldingReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndExceptionHoldingReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onExceptionHoldingReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginTransactionHoldExcHoldReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndTransactionHoldExcHoldReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onTransactionHoldExcHoldReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginTransIPOISINStatementReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndTransIPOISINStatementReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onTransIPOISINStatementReportConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginChqbookIssueInfoConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndChqbookIssueInfoConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onChqbookIssueInfoConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginBOSetupConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndBOSetupConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onBOSetupConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginPOAAndNomineeRegisterConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndPOAAndNomineeRegisterConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onPOAAndNomineeRegisterConfigurationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginDownloadPDFDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndDownloadPDFDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadPDFCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginDownloadDigitalFileDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndDownloadDigitalFileDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadDigitalFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginZipPDFFileDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndZipPDFFileDelegate;
        
        private System.Threading.SendOrPostCallback onZipPDFFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginNoResultOperationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndNoResultOperationDelegate;
        
        private System.Threading.SendOrPostCallback onNoResultOperationCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginZipClientWisePDFFileDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndZipClientWisePDFFileDelegate;
        
        private System.Threading.SendOrPostCallback onZipClientWisePDFFileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.BeginOperationDelegate onBeginDirectCDSLReportConfigurationDelegate;
        
        private System.ServiceModel.ClientBase<ReportConfiguration>.EndOperationDelegate onEndDirectCDSLReportConfigurationDelegate;
        
        private System.Threading.SendOrPostCallback onDirectCDSLReportConfigurationCompletedDelegate;
        
        public ReportConfigurationClient() {
        }
        
        public ReportConfigurationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ReportConfigurationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportConfigurationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ReportConfigurationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<RTADematPendReportConfigurationCompletedEventArgs> RTADematPendReportConfigurationCompleted;
        
        public event System.EventHandler<AccountOpeningAndWelcomeLetterConfigurationCompletedEventArgs> AccountOpeningAndWelcomeLetterConfigurationCompleted;
        
        public event System.EventHandler<RTADematSetupReportConfigurationCompletedEventArgs> RTADematSetupReportConfigurationCompleted;
        
        public event System.EventHandler<RTADematRejLetReportConfigurationCompletedEventArgs> RTADematRejLetReportConfigurationCompleted;
        
        public event System.EventHandler<DematClientRejectionReportConfigurationCompletedEventArgs> DematClientRejectionReportConfigurationCompleted;
        
        public event System.EventHandler<ClientPledgeRequestLetterReportConfigurationCompletedEventArgs> ClientPledgeRequestLetterReportConfigurationCompleted;
    }
}
