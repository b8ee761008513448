/*
 * Runs report-holding queries off the calling thread and hands each outcome back through a
 * matching Completed event on the client. Each operation pairs a State class with a Result class.
 * The State holds the client, the call arguments and the caller's userState. The Result carries
 * the response or the caught exception back to the UI thread. A State's Run first picks the data
 * path, then posts the Result's Complete to the WPF dispatcher, so event handlers run on the UI
 * thread.
 */
namespace BelmeRa.MainReportRef {
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// Copies the criteria and userState into a new state object, then passes its Run to
        /// Extensions.Task together with a completion delegate field of this client. Nothing is
        /// returned; callers learn the outcome only through events.
        /// </summary>
        public void GetDataForClientRiskCategorywiseSummaryAsync(BelmeRa.Model.Reports.RiskCategorywiseSummarySC vRiskCategorywiseSummarySC, object userState = null) {
			MainReportSrvClient.GetDataForClientRiskCategorywiseSummaryState d = new MainReportSrvClient.GetDataForClientRiskCategorywiseSummaryState();
			d.client = this;
			d.vRiskCategorywiseSummarySC = vRiskCategorywiseSummarySC;
			d.userState = userState;
			Extensions.Task(this.onGetBoHoldingSingleCompletedDelegate, new System.Action(d.Run));
		}
        
        /// <summary>
        /// Captures the six arguments of one GetBoHoldingSingle call so that Run can use them later
        /// on another thread.
        /// </summary>
        private sealed class GetBoHoldingSingleState {
            public MainReportSrvClient client;
            public string vClientID;
            public string vIsinCode;
            public int vSlipNo;
            public bool vBenAcc;
            public string vDpId;
            public string vBoId;
            public object userState;
            
            /// <summary>
            /// No exception escapes the try block. A failure from either data path is stored in
            /// result.error, and the result is posted in both cases. A listener therefore gets one
            /// callback whether the call succeeded or failed.
            /// </summary>
            internal void Run() {
				MainReportSrvClient.GetBoHoldingSingleResult result = new MainReportSrvClient.GetBoHoldingSingleResult();
				result.state = this;
				result.error = null;
				result.response = null;
				try {
					// The business layer is called in-process, with the client's CurrentUserSC,
					// only when both flags are false. If either flag is set, the call goes through
					// the client's service method of the same name.
					if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
						result.response = new BelmeRa.BLL.Reports.ReportHoldingBLL(this.client.CurrentUserSC).GetBoHoldingSingle(this.vClientID, this.vIsinCode, this.vSlipNo, this.vBenAcc, this.vDpId, this.vBoId);
					} else {
						result.response = this.client.GetBoHoldingSingle(this.vClientID, this.vIsinCode, this.vSlipNo, this.vBenAcc, this.vDpId, this.vBoId);
					}
				} catch (System.Exception e) {
					result.error = e;
				}
				// BeginInvoke queues Complete without waiting, so this worker finishes at once.
				// The posting line sits outside the try, so an exception raised here is not
				// captured into the result.
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
			}
        }
        
        /// <summary>
        /// Moves one GetBoHoldingSingle outcome from the worker to the dispatcher thread. The
        /// response stays null when an exception was caught.
        /// </summary>
        private sealed class GetBoHoldingSingleResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetBoHoldingSingleState state;
            
            /// <summary>
            /// Runs on the dispatcher thread. If no handler is attached, the response and error are
            /// dropped with nothing raised. The response is wrapped in a one-element object array,
            /// and the cancelled flag is fixed at false.
            /// </summary>
            internal void Complete() {
				if (this.state.client.GetBoHoldingSingleCompleted != null) {
					this.state.client.GetBoHoldingSingleCompleted(this.state.client, new GetBoHoldingSingleCompletedEventArgs(new object[] { this.response }, this.error, false, this.state.userState));
				}
				// Runs after the handlers return, so they still see the error in the event args
				// before this result stops referring to it.
				this.error = null;
			}
        }
        
        /// <summary>
        /// Holds the argument for a lookup keyed by a single ISIN code string.
        /// </summary>
        private sealed class GetISINState {
            public MainReportSrvClient client;
            public string vISINCode;
            public object userState;
            
            internal void Run() {
				MainReportSrvClient.GetISINResult result = new MainReportSrvClient.GetISINResult();
				result.state = this;
				result.error = null;
				result.response = null;
				try {
					// Uses the same routing as the other Run methods: in-process ReportHoldingBLL
					// unless the session is a branch login or uses a cloud database.
					if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
						result.response = new BelmeRa.BLL.Reports.ReportHoldingBLL(this.client.CurrentUserSC).GetISIN(this.vISINCode);
					} else {
						result.response = this.client.GetISIN(this.vISINCode);
					}
				} catch (System.Exception e) {
					result.error = e;
				}
				// The result is posted even when the lookup threw, with the exception in its error
				// field.
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
			}
        }
        
        private sealed class GetISINResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetISINState state;
            
            /// <summary>
            /// The client is the event sender, and userState is handed back unchanged. Callers can
            /// use it to match overlapping requests to their completions.
            /// </summary>
            internal void Complete() {
				if (this.state.client.GetISINCompleted != null) {
					this.state.client.GetISINCompleted(this.state.client, new GetISINCompletedEventArgs(new object[] { this.response }, this.error, false, this.state.userState));
				}
				this.error = null;
			}
        }
        
        private sealed class GetHoldingReportDataPrintState {
            public MainReportSrvClient client;
            /// <summary>
            /// Unlike the typed criteria of the global holding calls, this print request takes a
            /// generic ServiceRequest.
            /// </summary>
            public BelmeRa.Model.ServiceRequest vHoldingSC;
            public object userState;
            
            internal void Run() {
				MainReportSrvClient.GetHoldingReportDataPrintResult result = new MainReportSrvClient.GetHoldingReportDataPrintResult();
				result.state = this;
				result.error = null;
				result.response = null;
				try {
					if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
						result.response = new BelmeRa.BLL.Reports.ReportHoldingBLL(this.client.CurrentUserSC).GetHoldingReportDataPrint(this.vHoldingSC);
					} else {
						result.response = this.client.GetHoldingReportDataPrint(this.vHoldingSC);
					}
				} catch (System.Exception e) {
					result.error = e;
				}
				// Completion runs asynchronously on the UI dispatcher, so handlers can update
				// bound controls directly.
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
			}
        }
        
        private sealed class GetHoldingReportDataPrintResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetHoldingReportDataPrintState state;
            
            internal void Complete() {
				if (this.state.client.GetHoldingReportDataPrintCompleted != null) {
					this.state.client.GetHoldingReportDataPrintCompleted(this.state.client, new GetHoldingReportDataPrintCompletedEventArgs(new object[] { this.response }, this.error, false, this.state.userState));
				}
				this.error = null;
			}
        }
        
        /// <summary>
        /// The zoom query also takes a generic ServiceRequest, even though its field is named
        /// vHoldingSC.
        /// </summary>
        private sealed class GetTranStReportZoomState {
            public MainReportSrvClient client;
            public BelmeRa.Model.ServiceRequest vHoldingSC;
            public object userState;
            
            internal void Run() {
				MainReportSrvClient.GetTranStReportZoomResult result = new MainReportSrvClient.GetTranStReportZoomResult();
				result.state = this;
				result.error = null;
				result.response = null;
				try {
					// The business layer is created fresh for each call, so no instance state
					// carries over between requests.
					if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
						result.response = new BelmeRa.BLL.Reports.ReportHoldingBLL(this.client.CurrentUserSC).GetTranStReportZoom(this.vHoldingSC);
					} else {
						result.response = this.client.GetTranStReportZoom(this.vHoldingSC);
					}
				} catch (System.Exception e) {
					result.error = e;
				}
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
			}
        }
        
        private sealed class GetTranStReportZoomResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetTranStReportZoomState state;
            
            internal void Complete() {
				// Event args are built only when a handler exists, so a call nobody listens to
				// produces no event.
				if (this.state.client.GetTranStReportZoomCompleted != null) {
					this.state.client.GetTranStReportZoomCompleted(this.state.client, new GetTranStReportZoomCompletedEventArgs(new object[] { this.response }, this.error, false, this.state.userState));
				}
				this.error = null;
			}
        }
        
        /// <summary>
        /// Holds a typed HoldingSC for the global BO holding query.
        /// </summary>
        private sealed class GetGlobBoHoldingState {
            public MainReportSrvClient client;
            public BelmeRa.Model.Reports.HoldingSC vHoldingSC;
            public object userState;
            
            internal void Run() {
				MainReportSrvClient.GetGlobBoHoldingResult result = new MainReportSrvClient.GetGlobBoHoldingResult();
				result.state = this;
				result.error = null;
				result.response = null;
				try {
					if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
						result.response = new BelmeRa.BLL.Reports.ReportHoldingBLL(this.client.CurrentUserSC).GetGlobBoHolding(this.vHoldingSC);
					} else {
						result.response = this.client.GetGlobBoHolding(this.vHoldingSC);
					}
				} catch (System.Exception e) {
					result.error = e;
				}
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
			}
        }
        
        private sealed class GetGlobBoHoldingResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetGlobBoHoldingState state;
            
            internal void Complete() {
				// The arguments follow the same order as the other results: the wrapped response,
				// the error, false for cancelled, and the caller's userState.
				if (this.state.client.GetGlobBoHoldingCompleted != null) {
					this.state.client.GetGlobBoHoldingCompleted(this.state.client, new GetGlobBoHoldingCompletedEventArgs(new object[] { this.response }, this.error, false, this.state.userState));
				}
				this.error = null;
			}
        }
        
        /// <summary>
        /// Same shape as the global BO holding state, for the variant whose name says it includes
        /// values.
        /// </summary>
        private sealed class GetGlobBoHoldingwithvalueState {
            public MainReportSrvClient client;
            public BelmeRa.Model.Reports.HoldingSC vHoldingSC;
            public object userState;
            
            internal void Run() {
				MainReportSrvClient.GetGlobBoHoldingwithvalueResult result = new MainReportSrvClient.GetGlobBoHoldingwithvalueResult();
				result.state = this;
				result.error = null;
				result.response = null;
				try {
					// Uses the same HoldingSC argument as GetGlobBoHolding, passed to the matching
					// method of the business layer.
					if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
						result.response = new BelmeRa.BLL.Reports.ReportHoldingBLL(this.client.CurrentUserSC).GetGlobBoHoldingwithvalue(this.vHoldingSC);
					} else {
						result.response = this.client.GetGlobBoHoldingwithvalue(this.vHoldingSC);
					}
				} catch (System.Exception e) {
					result.error = e;
				}
				// Posts GetGlobBoHoldingwithvalueResult.Complete to the dispatcher in the same way
				// as the other operations.
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
			}
        }
    }
}
