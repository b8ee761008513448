#pragma warning disable 1591

namespace BelmeRa.MainReportRef {
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {

        #region Async GetDRFDetailsForInternalRejectionDestatLetter
        private sealed partial class GetDRFDetailsForInternalRejectionDestatLetterRequest {
            /// <summary>
            /// Carries one request to the worker and back: the query arguments, the client that
            /// raises the result, and the caller's UserState, which returns untouched in the event
            /// args.
            /// </summary>
            public int FirmNumber;
            public string CDRFNO;
            public System.DateTime Todate;
            public MainReportSrvClient Client;
            public object UserState;
            public System.DateTime Fromdate;

            /// <summary>
            /// A head-office login on a local database calls the BLL in process. A branch login or
            /// a cloud database goes through the client's own service call with the same arguments.
            /// Either way any exception is caught and becomes Error, with Response left null.
            /// </summary>
            internal void Execute() {
                DestatLetterResult result = new DestatLetterResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result.Response = new BLL.Reports.Letters.RptInternalRejectionLettersBLL(Client.CurrentUserSC)
                        .GetDRFDetailsForInternalRejectionDestatLetter(FirmNumber, Fromdate, Todate, CDRFNO);
                    } else {
                        result.Response = Client.GetDRFDetailsForInternalRejectionDestatLetter(FirmNumber, Fromdate, Todate, CDRFNO);
                    }
                } catch (System.Exception ex) {
                    result.Error = ex;
                }

                // Completion is posted to the WPF dispatcher so handlers can touch controls.
                // BeginInvoke does not wait, so Execute returns before any handler runs.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
            }
        }
        
        /// <summary>
        /// The result handed to the dispatcher. Only one of Response or Error is set by Execute,
        /// and State links back to the client and UserState.
        /// </summary>
        private sealed class DestatLetterResult {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public GetDRFDetailsForInternalRejectionDestatLetterRequest State;
            public DestatLetterResult() {
            }
            /// <summary>
            /// Runs on the UI thread. With no subscriber, the result and any Error are dropped
            /// without notice. Response goes in a one-element array, so the event args read it at
            /// index 0. Cancelled is always false.
            /// </summary>
            internal void Complete() {
                if (State.Client.GetDRFDetailsForInternalRejectionDestatLetterCompleted != null) {
                    State.Client.GetDRFDetailsForInternalRejectionDestatLetterCompleted(State.Client,
                    new GetDRFDetailsForInternalRejectionDestatLetterCompletedEventArgs(new object[] {
                                    Response}, Error, false, State.UserState));
                }

                // Cleared only after every handler has returned, so handlers still see the
                // exception. Response and State stay set.
                Error = null;
            }
        }
        #endregion
        #region Async GetDRFDetailsForInternalRejectionRestatLetter
        /// <summary>
        /// Restat counterpart of the destat request above. Id, FromDate, ToDate and Text go to both
        /// paths unchanged and in the same order.
        /// </summary>
        private sealed class RestatLetterState {
            public MainReportSrvClient Client;
            public int Id;
            public System.DateTime FromDate;
            public System.DateTime ToDate;
            public string Text;
            public object UserState;
            public RestatLetterState() {
            }
            /// <summary>
            /// Same local-or-service split and error capture as the destat request.
            /// </summary>
            internal void Execute() {
                RestatLetterResult result = new RestatLetterResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result.Response = new BLL.Reports.Letters.RptInternalRejectionLettersBLL(Client.CurrentUserSC)
                        .GetDRFDetailsForInternalRejectionRestatLetter(Id, FromDate, ToDate, Text);
                    } else {
                        result.Response = Client.GetDRFDetailsForInternalRejectionRestatLetter(Id, FromDate, ToDate, Text);
                    }
                } catch (System.Exception ex) {
                    result.Error = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
            }
        }
        
        private sealed class RestatLetterResult {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public RestatLetterState State;
            public RestatLetterResult() {
            }
            /// <summary>
            /// Same delivery rules as the destat result: no subscriber means no notice, and
            /// Cancelled is always false.
            /// </summary>
            internal void Complete() {
                if (State.Client.GetDRFDetailsForInternalRejectionRestatLetterCompleted != null) {
                    State.Client.GetDRFDetailsForInternalRejectionRestatLetterCompleted(State.Client,
                    new GetDRFDetailsForInternalRejectionRestatLetterCompletedEventArgs(new object[] {
                                    Response}, Error, false, State.UserState));
                }

                Error = null;
            }
        }
        #endregion
        #region Async GetPledgeNoDetailsForInternalRejectionPledgeLetter
        private sealed class PledgeLetterState {
            public MainReportSrvClient Client;
            public int Id;
            public System.DateTime FromDate;
            public System.DateTime ToDate;
            public int SecondId;
            /// <summary>
            /// Nullable, and passed as is to both the BLL and the service, so a null reaches either
            /// side.
            /// </summary>
            public System.Nullable<int> OptionalId;
            public object UserState;
            public PledgeLetterState() {
            }
            /// <summary>
            /// Both paths take the same five arguments in the same order. Keep them aligned when
            /// either signature changes.
            /// </summary>
            internal void Execute() {
                PledgeLetterResult result = new PledgeLetterResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result.Response = new BLL.Reports.Letters.RptInternalRejectionLettersBLL(Client.CurrentUserSC)
                        .GetPledgeNoDetailsForInternalRejectionPledgeLetter(Id, FromDate, ToDate, SecondId,
                        OptionalId);
                    } else {
                        result.Response = Client.GetPledgeNoDetailsForInternalRejectionPledgeLetter(Id, FromDate, ToDate, SecondId
                        , OptionalId);
                    }
                } catch (System.Exception ex) {
                    result.Error = ex;
                }

                // No DispatcherOperation is kept, so nothing waits on or aborts the completion.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
            }
        }
        
        private sealed class PledgeLetterResult {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public PledgeLetterState State;
            public PledgeLetterResult() {
            }
            internal void Complete() {
                if (State.Client.GetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted != null) {
                    State.Client.GetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted(State.Client,
                    new GetPledgeNoDetailsForInternalRejectionPledgeLetterCompletedEventArgs(new object[] {
                                    Response}, Error, false, State.UserState));
                }

                Error = null;
            }
        }
        #endregion
        #region Async GetDataForInternalRejectionLetters
        private sealed class InternalRejectionDataState {
            public BelmeRa.Model.ServiceRequest Request;
            public MainReportSrvClient Client;
            public string Context;
            public object UserState;
            public InternalRejectionDataState() {
            }
            internal void Execute() {
                InternalRejectionDataResult result = new InternalRejectionDataResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // Only the in-process path unpacks Request into the parameter type; the
                        // service path sends the packed request on untouched. A Request that fails
                        // to unpack is caught and surfaces as Error, not as a thrown exception.
                        global::BelmeRa.Model.Reports.RptInternalRejectionAndClientModifyLetterParamSC param = BLL.BLLCompressor.DeSerialize<global::BelmeRa.Model.Reports.RptInternalRejectionAndClientModifyLetterParamSC>(Request);
                        result.Response = new BLL.Reports.Letters.RptInternalRejectionLettersBLL(Client.CurrentUserSC)
                        .GetDataForInternalRejectionLetters(param, Context);
                    } else {
                        result.Response = Client.GetDataForInternalRejectionLetters(Request, Context);
                    }
                } catch (System.Exception ex) {
                    result.Error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
            }
        }
        
        private sealed class InternalRejectionDataResult {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public InternalRejectionDataState State;
            public InternalRejectionDataResult() {
            }
            internal void Complete() {
                if (State.Client.GetDataForInternalRejectionLettersCompleted != null) {
                    State.Client.GetDataForInternalRejectionLettersCompleted(State.Client,
                    new GetDataForInternalRejectionLettersCompletedEventArgs(new object[] {
                                    Response}, Error, false, State.UserState));
                }

                Error = null;
            }
        }
        #endregion
        #region Async GetDRNNoListForRTADestatSetupAndRejectionLetters
        private sealed class DestatDrnListState {
            public MainReportSrvClient Client;
            public int Number;
            public System.DateTime FromDate;
            public System.DateTime ToDate;
            public System.Nullable<long> OptionalNumber;
            public string Context;
            public object UserState;
            public DestatDrnListState() {
            }
            internal void Execute() {
                DestatDrnListResult result = new DestatDrnListResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The DRN list is served by RptRTADestatLettersBLL, the same BLL as the
                        // RTA list and the letter data below.
                        result.Response = new BLL.Reports.Letters.RptRTADestatLettersBLL(Client.CurrentUserSC).GetDRNNoListForRTADestatSetupAndRejectionLetters(Number, FromDate, ToDate, OptionalNumber, Context);
                    } else {
                        result.Response = Client.GetDRNNoListForRTADestatSetupAndRejectionLetters(Number, FromDate, ToDate, OptionalNumber, Context);
                    }
                } catch (System.Exception ex) {
                    result.Error = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
            }
        }
        
        private sealed class DestatDrnListResult {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public DestatDrnListState State;
            public DestatDrnListResult() {
            }
            internal void Complete() {
                if (State.Client.GetDRNNoListForRTADestatSetupAndRejectionLettersCompleted != null) {
                    State.Client.GetDRNNoListForRTADestatSetupAndRejectionLettersCompleted(State.Client,
                    new GetDRNNoListForRTADestatSetupAndRejectionLettersCompletedEventArgs(new object[] {
                                    Response}, Error, false, State.UserState));
                }

                Error = null;
            }
        }
        #endregion
        #region Async GetRTAListForRTADestatSetupAndRejection
        private sealed class DestatRtaListState {
            public MainReportSrvClient Client;
            public long Number;
            public System.DateTime FromDate;
            public System.DateTime ToDate;
            public string Context;
            public object UserState;
            public DestatRtaListState() {
            }
            internal void Execute() {
                DestatRtaListResult result = new DestatRtaListResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // The BLL method is GetRTAListForDestatSetupAndRejection, while the
                        // service call is GetRTAListForRTADestatSetupAndRejection. A rename must
                        // touch both names.
                        result.Response = new BLL.Reports.Letters.RptRTADestatLettersBLL(Client.CurrentUserSC).GetRTAListForDestatSetupAndRejection(Number, FromDate, ToDate, Context);
                    } else {
                        result.Response = Client.GetRTAListForRTADestatSetupAndRejection(Number, FromDate, ToDate, Context);
                    }
                } catch (System.Exception ex) {
                    result.Error = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
            }
        }
        
        private sealed class DestatRtaListResult {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public DestatRtaListState State;
            public DestatRtaListResult() {
            }
            internal void Complete() {
                if (State.Client.GetRTAListForRTADestatSetupAndRejectionCompleted != null) {
                    State.Client.GetRTAListForRTADestatSetupAndRejectionCompleted(State.Client,
                    new GetRTAListForRTADestatSetupAndRejectionCompletedEventArgs(new object[] {
                                    Response}, Error, false, State.UserState));
                }

                Error = null;
            }
        }
        #endregion
        #region Async GetRTADestatSetupAndRejectionLetterData
        private sealed class DestatLetterDataState {
            public BelmeRa.Model.ServiceRequest Request;
            public MainReportSrvClient Client;
            public string Context;
            public object UserState;
            public DestatLetterDataState() {
            }
            internal void Execute() {
                DestatLetterDataResult result = new DestatLetterDataResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        // As with the internal-rejection data, Request is unpacked into
                        // RptRTADestatLettersParamSC only for the in-process call.
                        global::BelmeRa.Model.Reports.RptRTADestatLettersParamSC param = BLL.BLLCompressor.DeSerialize<global::BelmeRa.Model.Reports.RptRTADestatLettersParamSC>(Request);
                        result.Response = new BLL.Reports.Letters.RptRTADestatLettersBLL(Client.CurrentUserSC).GetRTADestatSetupAndRejectionLetterData(param, Context);
                    } else {
                        result.Response = Client.GetRTADestatSetupAndRejectionLetterData(Request, Context);
                    }
                } catch (System.Exception ex) {
                    result.Error = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
            }
        }
        
        private sealed class DestatLetterDataResult {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public DestatLetterDataState State;
            public DestatLetterDataResult() {
            }
            internal void Complete() {
                if (State.Client.GetRTADestatSetupAndRejectionLetterDataCompleted != null) {
                    State.Client.GetRTADestatSetupAndRejectionLetterDataCompleted(State.Client,
                    new GetRTADestatSetupAndRejectionLetterDataCompletedEventArgs(new object[] {
                                    Response}, Error, false, State.UserState));
                }

                Error = null;
            }
        }
        #endregion
        #region Async GetDRNNoListForRTARestatSetupAndRejectionLetters
        /// <summary>
        /// Restat counterpart of the destat DRN list. It takes the same arguments but is served by
        /// RptRTARestatLettersBLL.
        /// </summary>
        private sealed class RestatDrnListState {
            public MainReportSrvClient Client;
            public int Number;
            public System.DateTime FromDate;
            public System.DateTime ToDate;
            public System.Nullable<long> OptionalNumber;
            public string Context;
            public object UserState;
            public RestatDrnListState() {
            }
            internal void Execute() {
                RestatDrnListResult result = new RestatDrnListResult();
                result.State = this;
                result.Error = null;
                result.Response = null;
                try {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) {
                        result.Response = new BLL.Reports.Letters.RptRTARestatLettersBLL(Client.CurrentUserSC).GetDRNNoListForRTARestatSetupAndRejectionLetters(Number, FromDate, ToDate, OptionalNumber, Context);
                    } else {
                        result.Response = Client.GetDRNNoListForRTARestatSetupAndRejectionLetters(Number, FromDate, ToDate, OptionalNumber, Context);
                    }
                } catch (System.Exception ex) {
                    result.Error = ex;
                }

                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(result.Complete));
            }
        }
        
        private sealed class RestatDrnListResult {
            public BelmeRa.Model.ServiceResponse Response;
            public System.Exception Error;
            public RestatDrnListState State;
            public RestatDrnListResult() {
            }
            internal void Complete() {
                if (State.Client.GetDRNNoListForRTARestatSetupAndRejectionLettersCompleted != null) {
                    State.Client.GetDRNNoListForRTARestatSetupAndRejectionLettersCompleted(State.Client,
                    new GetDRNNoListForRTARestatSetupAndRejectionLettersCompletedEventArgs(new object[] {
                                    Response}, Error, false, State.UserState));
                }

                Error = null;
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
