namespace BelmeRa.MainReportRef {
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MainReportRef.MainReportSrv")]
    public partial interface MainReportSrv {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDrnSingleClientDematSetupLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetDrnSingleClientDematSetupLetterRespon" +
            "se")]
        BelmeRa.Model.ServiceResponse GetDrnSingleClientDematSetupLetter(int branchcode, System.DateTime frmDate, System.DateTime toDate, System.Nullable<long> drn);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientListForPledgeSetupLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetClientListForPledgeSetupLetterResponse")]
        BelmeRa.Model.ServiceResponse GetClientListForPledgeSetupLetter(BelmeRa.Model.Reports.RptPledgeLettersParamSC ParamsString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetSrNoListForPledgeSetupLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetSrNoListForPledgeSetupLetterResponse")]
        BelmeRa.Model.ServiceResponse GetSrNoListForPledgeSetupLetter(int branchcode, System.DateTime todate, System.DateTime fromdate, System.Nullable<long> drnno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientPledgeSetupLetterData", ReplyAction="http://tempuri.org/MainReportSrv/GetClientPledgeSetupLetterDataResponse")]
        BelmeRa.Model.ServiceResponse GetClientPledgeSetupLetterData(BelmeRa.Model.ServiceRequest Param);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientListForUnpledgeSetupLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetClientListForUnpledgeSetupLetterResponse")]
        BelmeRa.Model.ServiceResponse GetClientListForUnpledgeSetupLetter(BelmeRa.Model.Reports.RptPledgeLettersParamSC ParamsString);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetSrNoListForUnpledgeSetupLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetSrNoListForUnpledgeSetupLetterResponse")]
        BelmeRa.Model.ServiceResponse GetSrNoListForUnpledgeSetupLetter(int branchcode, System.DateTime todate, System.DateTime fromdate, System.Nullable<long> drnno);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientUnpledgeSetupLetterData", ReplyAction="http://tempuri.org/MainReportSrv/GetClientUnpledgeSetupLetterDataResponse")]
        BelmeRa.Model.ServiceResponse GetClientUnpledgeSetupLetterData(BelmeRa.Model.ServiceRequest Param);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForClientRematSetupAndRejectionLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForClientRematSetupAndRejectionLetterRespo" +
            "nse")]
        BelmeRa.Model.ServiceResponse GetDataForClientRematSetupAndRejectionLetter(BelmeRa.Model.ServiceRequest ParamsString, string ClientsBOIDs);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface MainReportSrvChannel : MainReportSrv, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDrnSingleClientDematSetupLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDrnSingleClientDematSetupLetterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetClientListForPledgeSetupLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClientListForPledgeSetupLetterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSrNoListForPledgeSetupLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSrNoListForPledgeSetupLetterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetClientPledgeSetupLetterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClientPledgeSetupLetterDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetClientListForUnpledgeSetupLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClientListForUnpledgeSetupLetterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetSrNoListForUnpledgeSetupLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSrNoListForUnpledgeSetupLetterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetClientUnpledgeSetupLetterDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetClientUnpledgeSetupLetterDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class GetDataForClientRematSetupAndRejectionLetterCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDataForClientRematSetupAndRejectionLetterCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public BelmeRa.Model.ServiceResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((BelmeRa.Model.ServiceResponse)(this.results[0]));
            }
        }
    }
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        public void GetDrnSingleClientDematSetupLetterAsync(int branchcode, System.DateTime frmDate, System.DateTime toDate, System.Nullable<long> drn, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        response = new BLL.Reports.Letters.RptClientDematSetupLetterBLL(this.CurrentUserSC).GetDrnSingleClientDematSetupLetter(branchcode, frmDate, toDate, drn);
                    }
                    else {
                        response = this.GetDrnSingleClientDematSetupLetter(branchcode, frmDate, toDate, drn);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetDrnSingleClientDematSetupLetterCompleted != null)) {
                        this.GetDrnSingleClientDematSetupLetterCompleted(this, new GetDrnSingleClientDematSetupLetterCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                }));
            });
        }
        
        public void GetClientListForPledgeSetupLetterAsync(BelmeRa.Model.Reports.RptPledgeLettersParamSC ParamsString, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        response = new BLL.Reports.Letters.RptPledgeSetupLetterBLL(this.CurrentUserSC).GetClientListForPledgeSetupLetter(ParamsString);
                    }
                    else {
                        response = this.GetClientListForPledgeSetupLetter(ParamsString);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetClientListForPledgeSetupLetterCompleted != null)) {
                        this.GetClientListForPledgeSetupLetterCompleted(this, new GetClientListForPledgeSetupLetterCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                }));
            });
        }
        
        public void GetSrNoListForPledgeSetupLetterAsync(int branchcode, System.DateTime todate, System.DateTime fromdate, System.Nullable<long> drnno, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        response = new BLL.Reports.Letters.RptPledgeSetupLetterBLL(this.CurrentUserSC).GetSrNoListForPledgeSetupLetter(branchcode, todate, fromdate, drnno);
                    }
                    else {
                        response = this.GetSrNoListForPledgeSetupLetter(branchcode, todate, fromdate, drnno);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetSrNoListForPledgeSetupLetterCompleted != null)) {
                        this.GetSrNoListForPledgeSetupLetterCompleted(this, new GetSrNoListForPledgeSetupLetterCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                }));
            });
        }
        
        public void GetClientPledgeSetupLetterDataAsync(BelmeRa.Model.ServiceRequest Param, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        BelmeRa.Model.Reports.RptPledgeLettersParamSC letterParams = BLL.BLLCompressor.DeSerialize<BelmeRa.Model.Reports.RptPledgeLettersParamSC>(Param);
                        response = new BLL.Reports.Letters.RptPledgeSetupLetterBLL(this.CurrentUserSC).GetClientPledgeSetupLetterData(letterParams);
                    }
                    else {
                        response = this.GetClientPledgeSetupLetterData(Param);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetClientPledgeSetupLetterDataCompleted != null)) {
                        this.GetClientPledgeSetupLetterDataCompleted(this, new GetClientPledgeSetupLetterDataCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                }));
            });
        }
        
        public void GetClientListForUnpledgeSetupLetterAsync(BelmeRa.Model.Reports.RptPledgeLettersParamSC ParamsString, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        response = new BLL.Reports.Letters.RptUnPledgeSetupLetterBLL(this.CurrentUserSC).GetClientListForUnpledgeSetupLetter(ParamsString);
                    }
                    else {
                        response = this.GetClientListForUnpledgeSetupLetter(ParamsString);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetClientListForUnpledgeSetupLetterCompleted != null)) {
                        this.GetClientListForUnpledgeSetupLetterCompleted(this, new GetClientListForUnpledgeSetupLetterCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                }));
            });
        }
        
        public void GetSrNoListForUnpledgeSetupLetterAsync(int branchcode, System.DateTime todate, System.DateTime fromdate, System.Nullable<long> drnno, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        response = new BLL.Reports.Letters.RptUnPledgeSetupLetterBLL(this.CurrentUserSC).GetSrNoListForUnpledgeSetupLetter(branchcode, todate, fromdate, drnno);
                    }
                    else {
                        response = this.GetSrNoListForUnpledgeSetupLetter(branchcode, todate, fromdate, drnno);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetSrNoListForUnpledgeSetupLetterCompleted != null)) {
                        this.GetSrNoListForUnpledgeSetupLetterCompleted(this, new GetSrNoListForUnpledgeSetupLetterCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                }));
            });
        }
        
        public void GetClientUnpledgeSetupLetterDataAsync(BelmeRa.Model.ServiceRequest Param, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        BelmeRa.Model.Reports.RptPledgeLettersParamSC letterParams = BLL.BLLCompressor.DeSerialize<BelmeRa.Model.Reports.RptPledgeLettersParamSC>(Param);
                        response = new BLL.Reports.Letters.RptUnPledgeSetupLetterBLL(this.CurrentUserSC).GetClientUnpledgeSetupLetterData(letterParams);
                    }
                    else {
                        response = this.GetClientUnpledgeSetupLetterData(Param);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetClientUnpledgeSetupLetterDataCompleted != null)) {
                        this.GetClientUnpledgeSetupLetterDataCompleted(this, new GetClientUnpledgeSetupLetterDataCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                }));
            });
        }
        
        public void GetDataForClientRematSetupAndRejectionLetterAsync(BelmeRa.Model.ServiceRequest ParamsString, string ClientsBOIDs, object userState = null) {
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                System.Exception error = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        BelmeRa.Model.Reports.RptClientRematSetupAndRejectionParamSC letterParams = BLL.BLLCompressor.DeSerialize<BelmeRa.Model.Reports.RptClientRematSetupAndRejectionParamSC>(ParamsString);
                        response = new BLL.Reports.Letters.RptClientRematSetupAndRejectionLetterBLL(this.CurrentUserSC).GetDataForClientRematSetupAndRejectionLetter(letterParams, ClientsBOIDs);
                    }
                    else {
                        response = this.GetDataForClientRematSetupAndRejectionLetter(ParamsString, ClientsBOIDs);
                    }
                }
                catch (System.Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => {
                    if ((this.GetDataForClientRematSetupAndRejectionLetterCompleted != null)) {
                        this.GetDataForClientRematSetupAndRejectionLetterCompleted(this, new GetDataForClientRematSetupAndRejectionLetterCompletedEventArgs(new object[] {
                                    response}, error, false, userState));
                    }
                }));
            });
        }
    }
}
