#pragma warning disable 1591

namespace BelmeRa.MainReportRef {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetClientFilterColumnsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetClientFilterColumnsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetJournalVoucherListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetJournalVoucherListCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetDataForCashBankReceiptPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetDataForCashBankReceiptPaymentCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetDataForCBDepositCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetDataForCBDepositCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetDataForClientFinanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetDataForClientFinanceCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetDataForUnusedSlipCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetDataForUnusedSlipCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetTransactionTypeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetTransactionTypeDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetTransactionTypeWiseDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetTransactionTypeWiseDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetHoldingTypeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetHoldingTypeDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetHoldingTypeWiseDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetHoldingTypeWiseDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetObligationBillClientDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetObligationBillClientDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class DeleteObligationReportDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public DeleteObligationReportDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public string Result {
            get {
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetObligationReportDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetObligationReportDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetObligationReportZoomDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetObligationReportZoomDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetObligationBillRptDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetObligationBillRptDetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class getGSTTaxPayabledetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public getGSTTaxPayabledetailsCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetCaisinDetailsReporCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetCaisinDetailsReporCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetClientLDFinanceDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetClientLDFinanceDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetDataForStampDutyRegCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetDataForStampDutyRegCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetDorrotroExportAnnexure1and2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetDorrotroExportAnnexure1and2CompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetClientFreezeUnFreezeDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetClientFreezeUnFreezeDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetRiskCategorywiseSummaryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetRiskCategorywiseSummaryCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    public partial class GetAnnualIncomeTranValueDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;

        /// <remarks/>
        public GetAnnualIncomeTranValueDataCompletedEventArgs(object[] results, System.Exception error, bool cancelled, object userState) : 
        base(error, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public BelmeRa.Model.ServiceResponse Result {
            get {
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
}

#pragma warning restore 1591
