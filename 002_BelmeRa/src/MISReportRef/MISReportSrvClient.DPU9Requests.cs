/*
 * Runs two report queries described by request objects and hands each outcome back as a completed
 * event on the owning MISReportSrvClient, on the WPF UI thread. Each Request class carries its
 * inputs, the client and a caller's UserState. Its Load method fills a matching Result with either
 * a response or the caught exception. The data comes from an in-process BuyerDetailsLogBLL or from
 * a proxy obtained through ServiceFactory, depending on two ModuleHelper flags. The Result's
 * RaiseCompleted is then queued on the application Dispatcher; it raises the client's event if
 * there is a subscriber, then clears Error.
 */
namespace BelmeRa.MISReportRef {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.ServiceModel;
    
    
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<MISReportSrv>, MISReportSrv {
        
        private sealed partial class GetDPU9DataRequest {
            /// <summary>
            /// All fields are read without checks. Client must be set, because both the in-process
            /// branch and RaiseCompleted dereference it.
            /// </summary>
            public System.DateTime Todate;
            public MISReportSrvClient Client;
            /// <summary>
            /// This is an opaque caller token, handed unchanged to the completed event args as
            /// UserState.
            /// </summary>
            public object UserState;
            public int Firmnumber;
            public System.DateTime Fromdate;
            public string Clientboid;

            
            /// <summary>
            /// An exception from either branch is stored in result.Error and Response stays null,
            /// so handlers learn of failures through the event args rather than an exception.
            /// </summary>
            internal void LoadDPU9Data() {
                DPU9DataResult result = new DPU9DataResult();
                result.Request = this;
                result.Error = null;
                result.Response = null;
                try {
                    // The query runs in-process with the client's CurrentUserSC only when both
                    // flags are false. A branch login or a cloud database sends it through the
                    // service instead.
                    if ((!ModuleHelper.IsBranchLogin) && (!ModuleHelper.IsCloudDatabase)) {
                        result.Response = new BLL.MISReports.BuyerDetailsLogBLL(this.Client.CurrentUserSC).GetDPU9Data(this.Firmnumber, this.Fromdate, this.Todate, this.Clientboid);
                    }
                    else {
                        MISReportSrvClient client = ServiceFactory.GetMISReportSrvClient();
                        // The finally block closes the proxy even when GetDPU9Data throws. The
                        // exception still reaches the outer catch.
                        try { result.Response = client.GetDPU9Data(this.Firmnumber, this.Fromdate, this.Todate, this.Clientboid); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    result.Error = ex;
                }
                // BeginInvoke queues RaiseCompleted and returns at once, so handlers run later on
                // the dispatcher thread. This line is outside the try, so a failure here reaches
                // LoadDPU9Data's caller instead.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class DPU9DataResult {
            
            public BelmeRa.Model.ServiceResponse Response;
            
            public System.Exception Error;
            
            public MISReportSrvClient.GetDPU9DataRequest Request;
            
            /// <summary>
            /// Response is wrapped as the only element of the results array, the slot the args'
            /// Result property reads. Cancelled is always passed as false.
            /// </summary>
            internal void RaiseCompleted() {
                MISReportSrvClient client = this.Request.Client;
                if ((client.GetDPU9DataCompleted != null)) {
                    // The args type comes from the MastersRef namespace, unlike the other result
                    // class below, which uses this namespace's args type.
                    client.GetDPU9DataCompleted.Invoke(client, new BelmeRa.MastersRef.GetDPU9DataCompletedEventArgs(new object[] {
                                this.Response}, this.Error, false, this.Request.UserState));
                }
                this.Error = null;
            }
        }
        
        private sealed class DupAndMissingIntRefNosRequest {
            
            public MISReportSrvClient Client;
            
            public int ClientCodeGroupId;
            
            public object UserState;
            
            /// <summary>
            /// This follows the same pattern as LoadDPU9Data, with ClientCodeGroupId as the only
            /// query input.
            /// </summary>
            internal void LoadDupAndMissingIntRefNos() {
                DupAndMissingIntRefNosResult result = new DupAndMissingIntRefNosResult();
                result.Request = this;
                result.Error = null;
                result.Response = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin) && (!ModuleHelper.IsCloudDatabase)) {
                        result.Response = new BLL.MISReports.BuyerDetailsLogBLL(this.Client.CurrentUserSC).GetDupAndMissingIntRefNos(this.ClientCodeGroupId);
                    }
                    else {
                        MISReportSrvClient client = ServiceFactory.GetMISReportSrvClient();
                        try { result.Response = client.GetDupAndMissingIntRefNos(this.ClientCodeGroupId); }
                        finally { BelmeRa.ServiceFactory.CloseProxy(client); }
                    }
                }
                catch (System.Exception ex) {
                    result.Error = ex;
                }
                // The completion is queued whether the query succeeded or failed.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.RaiseCompleted));
            }
        }
        
        private sealed class DupAndMissingIntRefNosResult {
            
            public BelmeRa.Model.ServiceResponse Response;
            
            public System.Exception Error;
            
            public MISReportSrvClient.DupAndMissingIntRefNosRequest Request;
            
            internal void RaiseCompleted() {
                MISReportSrvClient client = this.Request.Client;
                if ((client.GetDupAndMissingIntRefNosCompleted != null)) {
                    client.GetDupAndMissingIntRefNosCompleted.Invoke(client, new GetDupAndMissingIntRefNosCompletedEventArgs(new object[] {
                                this.Response}, this.Error, false, this.Request.UserState));
                }
                // Error is cleared only after every handler has returned. Response and Request
                // stay set.
                this.Error = null;
            }
        }
    }
}
