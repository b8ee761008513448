#pragma warning disable 1591

namespace BelmeRa.AddOnUtilityRef {
    using System;
    
    
    public partial class AddOnUtilitySrvClient : System.ServiceModel.ClientBase<BelmeRa.AddOnUtilityRef.AddOnUtilitySrv>, BelmeRa.AddOnUtilityRef.AddOnUtilitySrv {
        
        private sealed partial class GetReportInfoForAuthorisedSignResultState {
            /// <summary>
            /// Unlike the other result states, this one reaches the client through Request rather
            /// than State. The null-conditional invoke skips raising when nobody is subscribed, and
            /// Error is not cleared afterwards.
            /// </summary>
            internal void RaiseCompleted() {
                this.Request.Client.GetReportInfoForAuthorisedSignCompleted?.Invoke(this.Request.Client, new GetReportInfoForAuthorisedSignCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.Request.UserState));
            }
        }
        
        /// <summary>
        /// Captures everything one save-signature call needs, so Run can work without reading
        /// anything from the caller later. Only the result state created in Run is read back when
        /// the event is raised.
        /// </summary>
        private sealed class SaveAuthorisedSignatureState {
            public AddOnUtilitySrvClient Client;
            public int Id;
            public string Title;
            public string Designation;
            public string DisplayName;
            /// <summary>
            /// Certificate payloads keyed by string; the dictionary reference goes unchanged to
            /// whichever path Run picks, and nothing here reads or checks it.
            /// </summary>
            public System.Collections.Generic.Dictionary<string, byte[]> CertificatePayloadBytesList;
            /// <summary>
            /// Opaque caller token that is never inspected. It is only copied into the completed
            /// event args, so a handler can tell which request a completion belongs to.
            /// </summary>
            public object UserState;
            
            internal void Run() {
                // The result state keeps a back-reference to this state object, so RaiseCompleted
                // can still reach Client and UserState after the hop to the dispatcher.
                SaveAuthorisedSignatureResultState resultState = new SaveAuthorisedSignatureResultState();
                resultState.State = this;
                resultState.Result = null;
                resultState.Error = null;
                try {
                    // Both flags must be false for the in-process path. For example, IsBranchLogin
                    // true with IsCloudDatabase false goes to the service call, and so does the
                    // reverse case.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // A fresh business-layer object is built for every call, with the client's
                        // CurrentUser, so no business-layer instance is shared between operations.
                        resultState.Result = new BelmeRa.BLL.AddOnUtility.PrintAuthorisedSignatureInReportBLL(this.Client.CurrentUser).SaveAuthorisedSignatureInReport(this.Id, this.Title, this.Designation, this.DisplayName, this.CertificatePayloadBytesList);
                    } else {
                        // Same arguments, same string result type as the local path, so the
                        // completed event looks identical whichever path produced it.
                        resultState.Result = this.Client.SaveAuthorisedSignature(this.Id, this.Title, this.Designation, this.DisplayName, this.CertificatePayloadBytesList);
                    }
                } catch (System.Exception e) {
                    // Any exception from either path ends up here. Result then stays null, because
                    // the assignment never completed. If the business layer throws, for example,
                    // the handler gets a null result together with that exception, and Run itself
                    // never throws.
                    resultState.Error = e;
                }
                // BeginInvoke queues RaiseCompleted and returns at once, so Run finishes before
                // any handler runs. The handlers then execute on the application dispatcher's
                // thread, where WPF objects may be touched.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(resultState.RaiseCompleted));
            }
        }
        
        private sealed class SaveAuthorisedSignatureResultState {
            public string Result;
            public System.Exception Error;
            public SaveAuthorisedSignatureState State;
            
            internal void RaiseCompleted() {
                // With no subscribers the outcome, including any captured exception, is simply
                // dropped.
                if (this.State.Client.SaveAuthorisedSignatureCompleted != null) {
                    // The result sits at index 0 of the array handed to the event args. The false
                    // argument marks the call as not cancelled, and this code never produces a
                    // cancelled completion.
                    this.State.Client.SaveAuthorisedSignatureCompleted.Invoke(this.State.Client, new SaveAuthorisedSignatureCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
            }
        }
        
        /// <summary>
        /// Same Run/RaiseCompleted pattern as the signature save, for the interest calculation
        /// query.
        /// </summary>
        private sealed class GetIntrestCalculationState {
            public AddOnUtilitySrvClient Client;
            /// <summary>
            /// Passed by reference, unchanged, to both the business layer and the service call.
            /// </summary>
            public BelmeRa.Model.AddOnUtility.IntrestParamSC IntrestParam;
            public object UserState;
            
            internal void Run() {
                GetIntrestCalculationResultState resultState = new GetIntrestCalculationResultState();
                resultState.State = this;
                resultState.Error = null;
                resultState.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The details variant below builds the same business-layer class but calls
                        // GetIntrestCalculationDetails instead. Only the method called differs
                        // between the two state types.
                        resultState.Result = new BelmeRa.BLL.AddOnUtility.IntrestCalculationBLL(this.Client.CurrentUser).GetIntrestCalculation(this.IntrestParam);
                    } else {
                        resultState.Result = this.Client.GetIntrestCalculation(this.IntrestParam);
                    }
                } catch (System.Exception e) {
                    resultState.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(resultState.RaiseCompleted));
            }
        }
        
        private sealed class GetIntrestCalculationResultState {
            /// <summary>
            /// Holds the ServiceResponse from whichever path ran, or null if that path threw.
            /// </summary>
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public GetIntrestCalculationState State;
            
            internal void RaiseCompleted() {
                if (this.State.Client.GetIntrestCalculationCompleted != null) {
                    this.State.Client.GetIntrestCalculationCompleted.Invoke(this.State.Client, new GetIntrestCalculationCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                // Cleared only after every handler has returned. The event args were given their
                // own reference to the exception, so handlers that kept the args still see it.
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Mirrors GetIntrestCalculationState field for field. Only the business-layer and client
        /// method names differ, so a change to one should usually be made to both.
        /// </summary>
        private sealed class GetIntrestCalculationDetailsState {
            public AddOnUtilitySrvClient Client;
            public BelmeRa.Model.AddOnUtility.IntrestParamSC IntrestParam;
            public object UserState;
            
            internal void Run() {
                GetIntrestCalculationDetailsResultState resultState = new GetIntrestCalculationDetailsResultState();
                resultState.State = this;
                resultState.Error = null;
                resultState.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        resultState.Result = new BelmeRa.BLL.AddOnUtility.IntrestCalculationBLL(this.Client.CurrentUser).GetIntrestCalculationDetails(this.IntrestParam);
                    } else {
                        resultState.Result = this.Client.GetIntrestCalculationDetails(this.IntrestParam);
                    }
                } catch (System.Exception e) {
                    resultState.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(resultState.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Result state paired with the details request. It raises
        /// GetIntrestCalculationDetailsCompleted, not the plain calculation event.
        /// </summary>
        private sealed class GetIntrestCalculationDetailsResultState {
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public GetIntrestCalculationDetailsState State;
            
            internal void RaiseCompleted() {
                if (this.State.Client.GetIntrestCalculationDetailsCompleted != null) {
                    this.State.Client.GetIntrestCalculationDetailsCompleted.Invoke(this.State.Client, new GetIntrestCalculationDetailsCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Request state for looking up data on inactive clients to remove, identified by an Id and
        /// a batch description.
        /// </summary>
        private sealed class GetDataForRemoveInactiveClientState {
            public AddOnUtilitySrvClient Client;
            public int Id;
            /// <summary>
            /// Forwarded as an opaque string to both paths. It is not parsed or validated here.
            /// </summary>
            public string RemoveBatchJson;
            public object UserState;
            
            internal void Run() {
                GetDataForRemoveInactiveClientResultState resultState = new GetDataForRemoveInactiveClientResultState();
                resultState.State = this;
                resultState.Error = null;
                resultState.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        resultState.Result = new BelmeRa.BLL.AddOnUtility.RemoveInactiveClientBLL(this.Client.CurrentUser).GetDataForRemoveInactiveClient(this.Id, this.RemoveBatchJson);
                    } else {
                        resultState.Result = this.Client.GetDataForRemoveInactiveClient(this.Id, this.RemoveBatchJson);
                    }
                } catch (System.Exception e) {
                    resultState.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(resultState.RaiseCompleted));
            }
        }
        
        private sealed class GetDataForRemoveInactiveClientResultState {
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public GetDataForRemoveInactiveClientState State;
            
            internal void RaiseCompleted() {
                if (this.State.Client.GetDataForRemoveInactiveClientCompleted != null) {
                    this.State.Client.GetDataForRemoveInactiveClientCompleted.Invoke(this.State.Client, new GetDataForRemoveInactiveClientCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Request state for saving a removal of inactive clients. The CSV bytes, the Excel file
        /// name and the client list all travel together to one business-layer or service call.
        /// </summary>
        private sealed class SaveRemoveInactiveClientState {
            public AddOnUtilitySrvClient Client;
            public byte[] CsvInBytes;
            public string ExcelFileName;
            public BelmeRa.Model.RemoveInactiveClientSC ClientList;
            public object UserState;
            
            internal void Run() {
                SaveRemoveInactiveClientResultState resultState = new SaveRemoveInactiveClientResultState();
                resultState.State = this;
                resultState.Error = null;
                resultState.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        resultState.Result = new BelmeRa.BLL.AddOnUtility.RemoveInactiveClientBLL(this.Client.CurrentUser).SaveRemoveInactiveClient(this.CsvInBytes, this.ExcelFileName, this.ClientList);
                    } else {
                        resultState.Result = this.Client.SaveRemoveInactiveClient(this.CsvInBytes, this.ExcelFileName, this.ClientList);
                    }
                } catch (System.Exception e) {
                    resultState.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(resultState.RaiseCompleted));
            }
        }
        
        private sealed class SaveRemoveInactiveClientResultState {
            /// <summary>
            /// String result of the save, or null when the call threw.
            /// </summary>
            public string Result;
            public System.Exception Error;
            public SaveRemoveInactiveClientState State;
            
            internal void RaiseCompleted() {
                if (this.State.Client.SaveRemoveInactiveClientCompleted != null) {
                    this.State.Client.SaveRemoveInactiveClientCompleted.Invoke(this.State.Client, new SaveRemoveInactiveClientCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Request state for the margin batch-detail lookup. Its business-layer class is shared
        /// with the margin delete save below, which calls SaveMarginInstructionDeleteDetails on it.
        /// </summary>
        private sealed class GetMarginBatchDetailNoState {
            public AddOnUtilitySrvClient Client;
            public BelmeRa.Model.AddOnUtility.MarginImportedfromJallaLorDetailSC DetailParam;
            public object UserState;
            
            internal void Run() {
                GetMarginBatchDetailNoResultState resultState = new GetMarginBatchDetailNoResultState();
                resultState.State = this;
                resultState.Error = null;
                resultState.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The detail parameter object is the only input, passed unchanged to
                        // either path.
                        resultState.Result = new BelmeRa.BLL.AddOnUtility.DeleteMarginInstructionImportedfromJallaLorBLL(this.Client.CurrentUser).GetMarginBatchDetailNo(this.DetailParam);
                    } else {
                        resultState.Result = this.Client.GetMarginBatchDetailNo(this.DetailParam);
                    }
                } catch (System.Exception e) {
                    resultState.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(resultState.RaiseCompleted));
            }
        }
        
        private sealed class GetMarginBatchDetailNoResultState {
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public GetMarginBatchDetailNoState State;
            
            internal void RaiseCompleted() {
                if (this.State.Client.GetMarginBatchDetailNoCompleted != null) {
                    this.State.Client.GetMarginBatchDetailNoCompleted.Invoke(this.State.Client, new GetMarginBatchDetailNoCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// Carries the same detail type as the margin lookup plus DelBatchNo. Both values go, in
        /// that order, to the business layer or to the service call.
        /// </summary>
        private sealed class SaveMarginInstructionDeleteDetailsState {
            public AddOnUtilitySrvClient Client;
            public BelmeRa.Model.AddOnUtility.MarginImportedfromJallaLorDetailSC DetailParam;
            /// <summary>
            /// Batch number string forwarded as is. This code does not check it against the lookup
            /// result.
            /// </summary>
            public string DelBatchNo;
            public object UserState;
            
            internal void Run() {
                SaveMarginInstructionDeleteDetailsResultState resultState = new SaveMarginInstructionDeleteDetailsResultState();
                resultState.State = this;
                resultState.Error = null;
                resultState.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        resultState.Result = new BelmeRa.BLL.AddOnUtility.DeleteMarginInstructionImportedfromJallaLorBLL(this.Client.CurrentUser).SaveMarginInstructionDeleteDetails(this.DetailParam, this.DelBatchNo);
                    } else {
                        resultState.Result = this.Client.SaveMarginInstructionDeleteDetails(this.DetailParam, this.DelBatchNo);
                    }
                } catch (System.Exception e) {
                    resultState.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(resultState.RaiseCompleted));
            }
        }
        
        private sealed class SaveMarginInstructionDeleteDetailsResultState {
            /// <summary>
            /// String outcome of the delete save, or null if the call threw.
            /// </summary>
            public string Result;
            public System.Exception Error;
            public SaveMarginInstructionDeleteDetailsState State;
            
            internal void RaiseCompleted() {
                if (this.State.Client.SaveMarginInstructionDeleteDetailsCompleted != null) {
                    this.State.Client.SaveMarginInstructionDeleteDetailsCompleted.Invoke(this.State.Client, new SaveMarginInstructionDeleteDetailsCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                this.Error = null;
            }
        }
        
        /// <summary>
        /// MTF batch lookup. It uses DeleteMTFInstrucImportedfromJallaLorBLL and
        /// MTFImportedfromJallaLorDetailSC, which must not be swapped with their margin
        /// counterparts.
        /// </summary>
        private sealed class GetMTFBatchDetailNoState {
            /// <summary>
            /// Same three-field shape as GetMarginBatchDetailNoState, but DetailParam has the MTF
            /// detail type.
            /// </summary>
            public AddOnUtilitySrvClient Client;
            public BelmeRa.Model.AddOnUtility.MTFImportedfromJallaLorDetailSC DetailParam;
            public object UserState;
            
            internal void Run() {
                GetMTFBatchDetailNoResultState resultState = new GetMTFBatchDetailNoResultState();
                resultState.State = this;
                resultState.Error = null;
                resultState.Result = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Like the margin lookup, the local path news up its business-layer object
                        // per call with the client's CurrentUser.
                        resultState.Result = new BelmeRa.BLL.AddOnUtility.DeleteMTFInstrucImportedfromJallaLorBLL(this.Client.CurrentUser).GetMTFBatchDetailNo(this.DetailParam);
                    } else {
                        resultState.Result = this.Client.GetMTFBatchDetailNo(this.DetailParam);
                    }
                } catch (System.Exception e) {
                    resultState.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(resultState.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Holds the ServiceResponse for the MTF lookup and raises GetMTFBatchDetailNoCompleted.
        /// </summary>
        private sealed class GetMTFBatchDetailNoResultState {
            public BelmeRa.Model.ServiceResponse Result;
            public System.Exception Error;
            public GetMTFBatchDetailNoState State;
            
            internal void RaiseCompleted() {
                if (this.State.Client.GetMTFBatchDetailNoCompleted != null) {
                    this.State.Client.GetMTFBatchDetailNoCompleted.Invoke(this.State.Client, new GetMTFBatchDetailNoCompletedEventArgs(new object[] { this.Result }, this.Error, false, this.State.UserState));
                }
                // Dropping the reference here matches every other result state in this file except
                // the signature save and the report-info state.
                this.Error = null;
            }
        }
        
        private sealed partial class SaveMarginInstructionMTFDeleteDetailsState {
            /// <summary>
            /// Fields for the MTF delete save: the client, the MTF detail object, the batch number
            /// to delete and the caller's token. This matches
            /// SaveMarginInstructionDeleteDetailsState except for the detail type.
            /// </summary>
            public AddOnUtilitySrvClient Client;
            public BelmeRa.Model.AddOnUtility.MTFImportedfromJallaLorDetailSC DetailParam;
            public string DelBatchNo;
            public object UserState;
        }
    }
}
#pragma warning restore 1591
