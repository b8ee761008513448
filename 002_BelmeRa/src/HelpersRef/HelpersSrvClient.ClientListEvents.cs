namespace BelmeRa.HelpersRef {
    
    
    /// <remarks/>
    public partial class HelpersSrvClient : System.ServiceModel.ClientBase<HelpersSrv>, HelpersSrv {
        /// <remarks/>
        public event System.EventHandler<GetClientListCompletedEventArgs> GetClientListCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPOAReasonCodeListCompletedEventArgs> GetPOAReasonCodeListCompleted;

        /// <remarks/>
        public event System.EventHandler<GetClientListForExternalMPCompletedEventArgs> GetClientListForExternalMPCompleted;

        /// <remarks/>
        public event System.EventHandler<GetClientListForCashBankCompletedEventArgs> GetClientListForCashBankCompleted;

        /// <remarks/>
        public event System.EventHandler<GetClientListForJVINCOMECompletedEventArgs> GetClientListForJVINCOMECompleted;

        /// <remarks/>
        public event System.EventHandler<GetSearchIssueDetailsCompletedEventArgs> GetSearchIssueDetailsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetBoGroupListCompletedEventArgs> GetBoGroupListCompleted;

        /// <remarks/>
        public event System.EventHandler<GetCountryListCompletedEventArgs> GetCountryListCompleted;

        /// <remarks/>
        public event System.EventHandler<GetUCCListCompletedEventArgs> GetUCCListCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPinCodelistCompletedEventArgs> GetPinCodelistCompleted;

        /// <remarks/>
        public event System.EventHandler<GetCourierDetailsCompletedEventArgs> GetCourierDetailsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetPanCardListCompletedEventArgs> GetPanCardListCompleted;

        /// <remarks/>
        public event System.EventHandler<GetSignatureListCompletedEventArgs> GetSignatureListCompleted;

        /// <remarks/>
        public event System.EventHandler<GetLockInDetailsCompletedEventArgs> GetLockInDetailsCompleted;

        /// <remarks/>
        public event System.EventHandler<GetRejectionDetailsCompletedEventArgs> GetRejectionDetailsCompleted;

        /// <remarks/>
        public event System.EventHandler<GenerateExcelCompletedEventArgs> GenerateExcelCompleted;

        /// <remarks/>
        public event System.EventHandler<SaveReportTemplateCompletedEventArgs> SaveReportTemplateCompleted;

        /// <remarks/>
        public event System.EventHandler<GetAllTemplatesCompletedEventArgs> GetAllTemplatesCompleted;

        /// <remarks/>
        public event System.EventHandler<UpdateSelectedTemplateCompletedEventArgs> UpdateSelectedTemplateCompleted;
    }
}
