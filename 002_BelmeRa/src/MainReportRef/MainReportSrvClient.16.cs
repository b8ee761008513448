namespace BelmeRa.MainReportRef {
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// Each call packs its arguments and userState into a new state object, so overlapping
        /// requests on one client never share inputs. The outcome is not returned here but reported
        /// later through the matching Completed event.
        /// </summary>
        public void GetHoldingTypeWiseDataAsync(BelmeRa.Model.Reports.Main_Reports.HoldingTypeWiseReportSC vHoldingTypeWiseReportSC, object userState = null) {
			MainReportSrvClient.GetHoldingTypeWiseDataState d = new MainReportSrvClient.GetHoldingTypeWiseDataState();
			d.client = this;
			d.vHoldingTypeWiseReportSC = vHoldingTypeWiseReportSC;
			d.userState = userState;
			// Every Async method in this class hands its work to Extensions.Task with this same
			// field, so all requests from one client go through it.
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        /// <summary>
        /// vIsBranchLogin is carried as a string and passed through as it stands.
        /// </summary>
        public void GetObligationBillClientDetailsAsync(int vFirmNumber, string vUserName, string vFinancialYear, string vIsBranchLogin, object userState = null) {
			MainReportSrvClient.GetObligationBillClientDetailsState d = new MainReportSrvClient.GetObligationBillClientDetailsState();
			d.client = this;
			d.vFirmNumber = vFirmNumber;
			d.vUserName = vUserName;
			d.vFinancialYear = vFinancialYear;
			d.vIsBranchLogin = vIsBranchLogin;
			d.userState = userState;
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        public void DeleteObligationReportDetailsAsync(BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC vObligationBillParamSC, object userState = null) {
			MainReportSrvClient.DeleteObligationReportDetailsState d = new MainReportSrvClient.DeleteObligationReportDetailsState();
			d.client = this;
			d.vObligationBillParamSC = vObligationBillParamSC;
			d.userState = userState;
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        public void GetObligationReportDetailsAsync(BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC vObligationBillParamSC, string vLoginName, string vFinancialYear, string vIsBranchLogin, object userState = null) {
			MainReportSrvClient.GetObligationReportDetailsState d = new MainReportSrvClient.GetObligationReportDetailsState();
			d.client = this;
			d.vObligationBillParamSC = vObligationBillParamSC;
			d.vLoginName = vLoginName;
			d.vFinancialYear = vFinancialYear;
			d.vIsBranchLogin = vIsBranchLogin;
			d.userState = userState;
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        public void GetObligationReportZoomDetailsAsync(BelmeRa.Model.Reports.Main_Reports.ObligationBillReportSC vObligationBillReportSC, BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC vObligationBillParamSC, object userState = null) {
			MainReportSrvClient.GetObligationReportZoomDetailsState d = new MainReportSrvClient.GetObligationReportZoomDetailsState();
			d.client = this;
			d.vObligationBillReportSC = vObligationBillReportSC;
			d.vObligationBillParamSC = vObligationBillParamSC;
			d.userState = userState;
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        public void GetObligationBillRptDetailsAsync(BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC vObligationBillParamSC, object userState = null) {
			MainReportSrvClient.GetObligationBillRptDetailsState d = new MainReportSrvClient.GetObligationBillRptDetailsState();
			d.client = this;
			d.vObligationBillParamSC = vObligationBillParamSC;
			d.userState = userState;
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        public void getGSTTaxPayabledetailsAsync(BelmeRa.Model.Reports.Main_Reports.GSTTaxPayableParamSC vGSTTaxPayableParamSC, object userState = null) {
			MainReportSrvClient.GetGSTTaxPayabledetailsState d = new MainReportSrvClient.GetGSTTaxPayabledetailsState();
			d.client = this;
			d.vGSTTaxPayableParamSC = vGSTTaxPayableParamSC;
			d.userState = userState;
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        public void GetCaisinDetailsReportAsync(BelmeRa.Model.Reports.Main_Reports.CAISNDetailsReportParam vCAISNDetailsReportParam, object userState = null) {
			MainReportSrvClient.GetCaisinDetailsReportState d = new MainReportSrvClient.GetCaisinDetailsReportState();
			d.client = this;
			d.vCAISNDetailsReportParam = vCAISNDetailsReportParam;
			d.userState = userState;
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        public void GetClientLDFinanceDataAsync(BelmeRa.Model.Reports.LdDpFinantialStSC vLdDpFinantialStSC, string vIsBranchLogin, object userState = null) {
			MainReportSrvClient.GetClientLDFinanceDataState d = new MainReportSrvClient.GetClientLDFinanceDataState();
			d.client = this;
			d.vLdDpFinantialStSC = vLdDpFinantialStSC;
			d.vIsBranchLogin = vIsBranchLogin;
			d.userState = userState;
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        public void GetDataForStampDutyRegAsync(BelmeRa.Model.Reports.ReportStampDutyRegisterSCParamSC vReportStampDutyRegisterSCParamSC, BelmeRa.Model.WindowType vWindowType, object userState = null) {
			MainReportSrvClient.GetDataForStampDutyRegState d = new MainReportSrvClient.GetDataForStampDutyRegState();
			d.client = this;
			d.vReportStampDutyRegisterSCParamSC = vReportStampDutyRegisterSCParamSC;
			d.vWindowType = vWindowType;
			d.userState = userState;
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        public void GetDorrotroExportAnnexure1and2Async(BelmeRa.Model.Reports.DorrotroExportReportSC vDorrotroExportReportSC, object userState = null) {
			MainReportSrvClient.GetDorrotroExportAnnexure1and2State d = new MainReportSrvClient.GetDorrotroExportAnnexure1and2State();
			d.client = this;
			d.vDorrotroExportReportSC = vDorrotroExportReportSC;
			d.userState = userState;
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        public void GetClientFreezeUnFreezeDataAsync(BelmeRa.Model.Reports.FreezeUnFreezeClientsSC vFreezeUnFreezeClientsSC, object userState = null) {
			MainReportSrvClient.GetClientFreezeUnFreezeDataState d = new MainReportSrvClient.GetClientFreezeUnFreezeDataState();
			d.client = this;
			d.vFreezeUnFreezeClientsSC = vFreezeUnFreezeClientsSC;
			d.userState = userState;
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        public void GetDataForClientRiskCategorywiseSummaryAsync(BelmeRa.Model.Reports.RiskCategorywiseSummarySC vRiskCategorywiseSummarySC, object userState = null) {
			MainReportSrvClient.GetDataForClientRiskCategorywiseSummaryState d = new MainReportSrvClient.GetDataForClientRiskCategorywiseSummaryState();
			d.client = this;
			d.vRiskCategorywiseSummarySC = vRiskCategorywiseSummarySC;
			d.userState = userState;
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        public void GetAnnualIncomeTranValueDataAsync(BelmeRa.Model.Reports.Main_Reports.AnnulIncomeTranValueSC vAnnulIncomeTranValueSC, object userState = null) {
			MainReportSrvClient.GetAnnualIncomeTranValueDataState d = new MainReportSrvClient.GetAnnualIncomeTranValueDataState();
			d.client = this;
			d.vAnnulIncomeTranValueSC = vAnnulIncomeTranValueSC;
			d.userState = userState;
			Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new System.Action(d.Run));
		}
        
        /// <summary>
        /// Holds the inputs of one GetBoHoldingSingle request together with its client and
        /// userState. The Result object keeps a reference to it until the completion has run.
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
            /// Runs one request and always schedules exactly one completion, whether the call
            /// succeeds or throws.
            /// </summary>
            internal void Run() {
				MainReportSrvClient.GetBoHoldingSingleResult result = new MainReportSrvClient.GetBoHoldingSingleResult();
				result.state = this;
				result.error = null;
				result.response = null;
				try {
					// Only when neither the branch-login nor the cloud-database flag is set is the
					// report built locally by the BLL over this client's connectionInfo. Any other
					// combination goes through the service proxy. Both paths must return the same
					// ServiceResponse shape, because the completion code does not know which one
					// ran.
					if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
						// A new BLL instance is created per request, so no BLL state carries over
						// between calls.
						result.response = new BelmeRa.BLL.Reports.ReportHoldingBLL(this.client.connectionInfo).GetBoHoldingSingle(this.vClientID, this.vIsinCode, this.vSlipNo, this.vBenAcc, this.vDpId, this.vBoId);
					} else {
						// This is the blocking proxy operation, called from inside Run rather than
						// through its Async counterpart.
						result.response = this.client.GetBoHoldingSingle(this.vClientID, this.vIsinCode, this.vSlipNo, this.vBenAcc, this.vDpId, this.vBoId);
					}
				} catch (System.Exception e) {
					// Failures from either path are captured instead of rethrown, and response
					// stays null. Handlers must check the error in the event args before reading
					// the result.
					result.error = e;
				}
				// The completion is queued on the WPF dispatcher, so Completed handlers run on the
				// UI thread and may touch controls. This line sits outside the try, so it needs
				// Application.Current to be set when Run finishes.
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
			}
        }
        
        /// <summary>
        /// Carries the outcome of one GetBoHoldingSingle request from Run to the UI thread.
        /// </summary>
        private sealed class GetBoHoldingSingleResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetBoHoldingSingleState state;
            
            /// <summary>
            /// Runs on the dispatcher thread after Run has finished, so response and error are
            /// already final here.
            /// </summary>
            internal void Complete() {
				// With no subscriber, the result and any captured error are dropped without
				// notice.
				if (this.state.client.GetBoHoldingSingleCompleted != null) {
					// The single response is wrapped in a one-element results array. Cancelled is
					// always false because these requests have no cancel path. userState goes back
					// to the caller unchanged so it can match replies to requests.
					this.state.client.GetBoHoldingSingleCompleted(this.state.client, new GetBoHoldingSingleCompletedEventArgs(new object[] { this.response }, this.error, false, this.state.userState));
				}
				// The event args already hold their own reference to the exception, so clearing
				// this field does not change what handlers saw.
				this.error = null;
			}
        }
        
        /// <summary>
        /// Same request pattern for a single ISIN lookup. Only the code string is carried.
        /// </summary>
        private sealed class GetISINState {
            public MainReportSrvClient client;
            public string vISINCode;
            public object userState;
            
            /// <summary>
            /// Same branching, error capture and dispatching as GetBoHoldingSingleState.Run.
            /// </summary>
            internal void Run() {
				MainReportSrvClient.GetISINResult result = new MainReportSrvClient.GetISINResult();
				result.state = this;
				result.error = null;
				result.response = null;
				try {
					if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
						result.response = new BelmeRa.BLL.Reports.ReportHoldingBLL(this.client.connectionInfo).GetISIN(this.vISINCode);
					} else {
						result.response = this.client.GetISIN(this.vISINCode);
					}
				} catch (System.Exception e) {
					result.error = e;
				}
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
			}
        }
        
        private sealed class GetISINResult {
            public BelmeRa.Model.ServiceResponse response;
            public System.Exception error;
            public MainReportSrvClient.GetISINState state;
            
            internal void Complete() {
				if (this.state.client.GetISINCompleted != null) {
					this.state.client.GetISINCompleted(this.state.client, new GetISINCompletedEventArgs(new object[] { this.response }, this.error, false, this.state.userState));
				}
				this.error = null;
			}
        }
        
        /// <summary>
        /// vHoldingSC here is a generic ServiceRequest, not the HoldingSC type used by the
        /// GlobBoHolding requests. Callers must build the request object that the print operation
        /// expects.
        /// </summary>
        private sealed class GetHoldingReportDataPrintState {
            public MainReportSrvClient client;
            public BelmeRa.Model.ServiceRequest vHoldingSC;
            public object userState;
            
            internal void Run() {
				MainReportSrvClient.GetHoldingReportDataPrintResult result = new MainReportSrvClient.GetHoldingReportDataPrintResult();
				result.state = this;
				result.error = null;
				result.response = null;
				try {
					if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
						result.response = new BelmeRa.BLL.Reports.ReportHoldingBLL(this.client.connectionInfo).GetHoldingReportDataPrint(this.vHoldingSC);
					} else {
						result.response = this.client.GetHoldingReportDataPrint(this.vHoldingSC);
					}
				} catch (System.Exception e) {
					result.error = e;
				}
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
        /// Shares the ServiceRequest input type with the print request but calls the transaction
        /// statement zoom operation.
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
					if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
						result.response = new BelmeRa.BLL.Reports.ReportHoldingBLL(this.client.connectionInfo).GetTranStReportZoom(this.vHoldingSC);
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
				if (this.state.client.GetTranStReportZoomCompleted != null) {
					this.state.client.GetTranStReportZoomCompleted(this.state.client, new GetTranStReportZoomCompletedEventArgs(new object[] { this.response }, this.error, false, this.state.userState));
				}
				this.error = null;
			}
        }
        
        /// <summary>
        /// Takes a typed HoldingSC. The same object is passed unchanged to either the BLL or the
        /// proxy.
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
						result.response = new BelmeRa.BLL.Reports.ReportHoldingBLL(this.client.connectionInfo).GetGlobBoHolding(this.vHoldingSC);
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
				if (this.state.client.GetGlobBoHoldingCompleted != null) {
					this.state.client.GetGlobBoHoldingCompleted(this.state.client, new GetGlobBoHoldingCompletedEventArgs(new object[] { this.response }, this.error, false, this.state.userState));
				}
				this.error = null;
			}
        }
        
        /// <summary>
        /// Same inputs as GetGlobBoHoldingState, but it calls the with-value variant of the
        /// operation.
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
					if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
						result.response = new BelmeRa.BLL.Reports.ReportHoldingBLL(this.client.connectionInfo).GetGlobBoHoldingwithvalue(this.vHoldingSC);
					} else {
						result.response = this.client.GetGlobBoHoldingwithvalue(this.vHoldingSC);
					}
				} catch (System.Exception e) {
					result.error = e;
				}
				System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
			}
        }
    }
}
