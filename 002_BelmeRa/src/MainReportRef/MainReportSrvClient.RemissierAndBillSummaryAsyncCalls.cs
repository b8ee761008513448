namespace BelmeRa.MainReportRef {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Windows;
    using System.Windows.Forms;
    using System.ServiceModel;

    /// <remarks/>
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {

        /// <remarks/>
        public void GetDataforRemissierBreakupReportAsync(BelmeRa.Model.Reports.ReportRemissierParamSC param, object userState = null) {
            // Returns at once and does the work on a thread-pool thread. The caller learns the
            // outcome only through GetDataforRemissierBreakupReportCompleted, never from a return
            // value or a thrown exception.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                Exception error = null;
                try {
                    // Routing rule shared by every method in this file. When the login is neither
                    // a branch login nor on a cloud database, the BLL runs in-process under
                    // CurrentUserSC. Otherwise the synchronous service operation on this same
                    // client is called from the worker thread.
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        response = new BelmeRa.BLL.Reports.Main_Reports.ReportRemissierBLL(this.CurrentUserSC).GetDataforRemissierBreakupReport(param);
                    }
                    else {
                        response = this.GetDataforRemissierBreakupReport(param);
                    }
                }
                catch (Exception ex) {
                    // Any failure from either path is caught here and passed to handlers as the
                    // error. Handlers must check it before using the result, because response
                    // stays null when this happens.
                    error = ex;
                }
                // Handlers are raised on the WPF dispatcher thread so they can touch UI elements.
                // This needs Application.Current to be non-null, so calling it outside a running
                // WPF application fails on the worker thread.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // With no subscriber the result and any error are dropped without notice.
                    // Subscribe before calling.
                    if ((this.GetDataforRemissierBreakupReportCompleted != null)) {
                        // The response is the only element of the results array. Cancelled is
                        // always false because nothing here can cancel the call. userState is
                        // handed back unchanged so a caller with several requests in flight can
                        // tell them apart.
                        this.GetDataforRemissierBreakupReportCompleted(this, new GetDataforRemissierBreakupReportCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public void GetDataforRemissierRefundZoomReportAsync(BelmeRa.Model.Reports.ReportRemissierParamSC param, object userState = null) {
            // Same background, route and dispatch pattern as
            // GetDataforRemissierBreakupReportAsync. It differs only in the BLL method and the
            // Completed event used.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                Exception error = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        response = new BelmeRa.BLL.Reports.Main_Reports.ReportRemissierBLL(this.CurrentUserSC).GetDataforRemissierRefundZoomReport(param);
                    }
                    else {
                        response = this.GetDataforRemissierRefundZoomReport(param);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((this.GetDataforRemissierRefundZoomReportCompleted != null)) {
                        this.GetDataforRemissierRefundZoomReportCompleted(this, new GetDataforRemissierRefundZoomReportCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public void GetClientPledgeInformationDataAsync(BelmeRa.Model.Reports.RptClientPledgeInformationParam param, object userState = null) {
            // Same pattern, using RptClientPledgeInformationBLL for the in-process route.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                Exception error = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        response = new BelmeRa.BLL.Reports.Main_Reports.RptClientPledgeInformationBLL(this.CurrentUserSC).GetClientPledgeInformationData(param);
                    }
                    else {
                        response = this.GetClientPledgeInformationData(param);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((this.GetClientPledgeInformationDataCompleted != null)) {
                        this.GetClientPledgeInformationDataCompleted(this, new GetClientPledgeInformationDataCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public void GetDematSlipSummaryAsync(BelmeRa.Model.Reports.Main_Reports.ClientDet.DematSlipReconciliationParam param, BelmeRa.Model.WindowType wndType, object userState = null) {
            // wndType is passed unchanged to both the in-process BLL and the service operation, so
            // both routes get the same inputs.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                Exception error = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        response = new BelmeRa.BLL.Reports.Main_Reports.ClientDet.DematSlipReconciliationBLL(this.CurrentUserSC).GetDematSlipSummary(param, wndType);
                    }
                    else {
                        response = this.GetDematSlipSummary(param, wndType);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((this.GetDematSlipSummaryCompleted != null)) {
                        this.GetDematSlipSummaryCompleted(this, new GetDematSlipSummaryCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public void GetDataForInstructionVerificationStatusReportAsync(BelmeRa.Model.Reports.DormentInstructionVerificationStatusReportParamSC param, object userState = null) {
            // Same pattern, using DormentInstructionVerificationStatusReportBLL for the in-process
            // route.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                Exception error = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        response = new BelmeRa.BLL.Reports.DormentInstructionVerificationStatusReportBLL(this.CurrentUserSC).GetDataForInstructionVerificationStatusReport(param);
                    }
                    else {
                        response = this.GetDataForInstructionVerificationStatusReport(param);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((this.GetDataForInstructionVerificationStatusReportCompleted != null)) {
                        this.GetDataForInstructionVerificationStatusReportCompleted(this, new GetDataForInstructionVerificationStatusReportCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public void GetDatesAsync(int BrokerId, int BranchId, string param, object userState = null) {
            // BrokerId, BranchId and param go unchanged to ReportPoaNormalInstListBLL.GetDates or
            // to the service GetDates.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                Exception error = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        response = new BelmeRa.BLL.Reports.Main_Reports.ReportPoaNormalInstListBLL(this.CurrentUserSC).GetDates(BrokerId, BranchId, param);
                    }
                    else {
                        response = this.GetDates(BrokerId, BranchId, param);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((this.GetDatesCompleted != null)) {
                        this.GetDatesCompleted(this, new GetDatesCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public void GetFeesCodeListBillSummaryAsync(BelmeRa.Model.Reports.ReportBillSummaryParamSC ReportBillSummaryParam, object userState = null) {
            // Shares BillSummaryBLL with GetReportDataForClientWiseBillSummaryAsync. Each raises
            // its own Completed event, so a handler on one never sees the other's results.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                Exception error = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        response = new BelmeRa.BLL.Reports.BillSummaryBLL(this.CurrentUserSC).GetFeesCodeListBillSummary(ReportBillSummaryParam);
                    }
                    else {
                        response = this.GetFeesCodeListBillSummary(ReportBillSummaryParam);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((this.GetFeesCodeListBillSummaryCompleted != null)) {
                        this.GetFeesCodeListBillSummaryCompleted(this, new GetFeesCodeListBillSummaryCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }

        /// <remarks/>
        public void GetReportDataForClientWiseBillSummaryAsync(BelmeRa.Model.Reports.ReportBillSummaryParamSC ReportBillSummaryParam, object userState = null) {
            // Same pattern. Each call builds a fresh BillSummaryBLL, so no BLL state is shared
            // between concurrent requests.
            System.Threading.Tasks.Task.Run(() => {
                BelmeRa.Model.ServiceResponse response = null;
                Exception error = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        response = new BelmeRa.BLL.Reports.BillSummaryBLL(this.CurrentUserSC).GetReportDataForClientWiseBillSummary(ReportBillSummaryParam);
                    }
                    else {
                        response = this.GetReportDataForClientWiseBillSummary(ReportBillSummaryParam);
                    }
                }
                catch (Exception ex) {
                    error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((this.GetReportDataForClientWiseBillSummaryCompleted != null)) {
                        this.GetReportDataForClientWiseBillSummaryCompleted(this, new GetReportDataForClientWiseBillSummaryCompletedEventArgs(new object[] { response }, error, false, userState));
                    }
                    error = null;
                }));
            });
        }
    }
}
