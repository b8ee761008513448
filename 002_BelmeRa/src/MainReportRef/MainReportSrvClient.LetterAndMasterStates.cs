/*
 * Runs each letter-report and master-data request of the client in one of two ways, then reports
 * the outcome through the matching Completed event. Each request has a state class that holds its
 * inputs and a result class that carries the response or the exception back. A state's Run picks
 * the path: when the session is neither a branch login nor on a cloud database it calls the report
 * BLL class in process, and otherwise it calls the client's own method of the same purpose. Run
 * never lets an exception escape; it stores it and then queues the result's Notify on the WPF
 * dispatcher. Notify raises the client's event with the response, the error and the caller's
 * UserState.
 */
using System;
using System.ServiceModel;
using BelmeRa.BLL;
using BelmeRa.BLL.Reports;
using BelmeRa.BLL.Reports.Letters;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Letters;

namespace BelmeRa.MainReportRef
{
    public partial class MainReportSrvClient : ClientBase<MainReportSrv>, MainReportSrv
    {
        /// <summary>
        /// Holds the inputs for one RTA list request until Run executes it; Client is the instance
        /// whose user context and Completed event are used.
        /// </summary>
        private sealed class RTAListAsyncState
        {
            public MainReportSrvClient Client;
            /// <summary>
            /// The code is a long here, while the other client-list states below hold it as an int.
            /// </summary>
            public long CCode;
            public DateTime FromDate;
            public DateTime ToDate;
            public string MenuId;
            public object UserState;

            /// <summary>
            /// Blocks for the length of the chosen call and must have a running WPF Application,
            /// because it reaches Application.Current to post the notification.
            /// </summary>
            internal void Run()
            {
                // A new result object per run, so nothing is shared between overlapping requests;
                // Owner links back to this state for the client and UserState that Notify needs.
                RTAListAsyncResult result = new RTAListAsyncResult();
                result.Owner = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    // The in-process path is taken only when both flags are false; for example,
                    // IsBranchLogin true with IsCloudDatabase false makes the test false and sends
                    // the request through the client method instead.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // Builds the BLL with the client's CurrentUserSC, so the local query runs
                        // under the same user context as the client.
                        result.Response = new RptRTARestatLettersBLL(Client.CurrentUserSC).GetRTAListForRestatSetupAndRejection(CCode, FromDate, ToDate, MenuId);
                    }
                    else
                    {
                        // Same four arguments as the local call, so callers get one
                        // ServiceResponse shape whichever path runs.
                        result.Response = Client.GetRTAListForRTARestatSetupAndRejection(CCode, FromDate, ToDate, MenuId);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, from either path, is kept here and Response stays null, so
                    // subscribers see either a response or an error, never a thrown exception.
                    result.Error = ex;
                }
                // BeginInvoke queues Notify and returns without waiting, so the Completed handler
                // runs later on the dispatcher's thread and can touch UI objects.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(result.Notify), new object[0]);
            }
        }

        /// <summary>
        /// Carries one outcome from Run to the dispatcher thread; Response and Error are filled by
        /// Run before Notify is queued.
        /// </summary>
        private sealed class RTAListAsyncResult
        {
            public ServiceResponse Response;
            public Exception Error;
            public RTAListAsyncState Owner;

            /// <summary>
            /// Runs on the dispatcher thread after Run finishes.
            /// </summary>
            internal void Notify()
            {
                // With no subscriber the outcome, including any stored exception, is dropped
                // without notice.
                if (Owner.Client.GetRTAListForRTARestatSetupAndRejectionCompleted != null)
                {
                    // The response is wrapped as a one-element result array. The cancelled flag is
                    // always false, because this path has no cancellation, and UserState is passed
                    // back so callers can match replies to their requests.
                    Owner.Client.GetRTAListForRTARestatSetupAndRejectionCompleted(Owner.Client, new GetRTAListForRTARestatSetupAndRejectionCompletedEventArgs(new object[] { Response }, Error, false, Owner.UserState));
                }
                // Drops the exception reference once handlers have returned; the event args built
                // above keep their own reference.
                Error = null;
            }
        }

        /// <summary>
        /// Holds a serialized request for RTA letter data; MenuId is passed alongside it on both
        /// paths.
        /// </summary>
        private sealed class RestatLetterDataAsyncState
        {
            public ServiceRequest Request;
            public MainReportSrvClient Client;
            public string MenuId;
            public object UserState;

            /// <summary>
            /// Same flow as the RTA list state, except that the local path first has to turn the
            /// request into a typed parameter object.
            /// </summary>
            internal void Run()
            {
                RestatLetterDataAsyncResult result = new RestatLetterDataAsyncResult();
                result.Owner = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    // The ServiceRequest is used in two forms: typed for the local BLL, and left
                    // as it is for the client method.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // Deserialization sits inside the try, so a request that cannot be read
                        // becomes the reported Error rather than an exception on the worker.
                        RptRTARestatLettersParamSC param = BLLCompressor.DeSerialize<RptRTARestatLettersParamSC>(Request);
                        result.Response = new RptRTARestatLettersBLL(Client.CurrentUserSC).GetRTARestatSetupAndRejectionLetterData(param, MenuId);
                    }
                    else
                    {
                        // Sends the untouched ServiceRequest, so the request is never deserialized
                        // on this path.
                        result.Response = Client.GetRTARestatSetupAndRejectionLetterData(Request, MenuId);
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(result.Notify), new object[0]);
            }
        }

        /// <summary>
        /// Result counterpart of the RTA letter-data state; Notify raises
        /// GetRTARestatSetupAndRejectionLetterDataCompleted.
        /// </summary>
        private sealed class RestatLetterDataAsyncResult
        {
            public ServiceResponse Response;
            public Exception Error;
            public RestatLetterDataAsyncState Owner;

            internal void Notify()
            {
                if (Owner.Client.GetRTARestatSetupAndRejectionLetterDataCompleted != null)
                {
                    Owner.Client.GetRTARestatSetupAndRejectionLetterDataCompleted(Owner.Client, new GetRTARestatSetupAndRejectionLetterDataCompletedEventArgs(new object[] { Response }, Error, false, Owner.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Inputs for the account-opening and welcome-letter client list; TabName is passed through
        /// to both paths unchanged.
        /// </summary>
        private sealed class AccountOpeningClientListAsyncState
        {
            public MainReportSrvClient Client;
            public string MenuId;
            public int CCode;
            public DateTime FromDate;
            public DateTime ToDate;
            public string TabName;
            public object UserState;

            internal void Run()
            {
                AccountOpeningClientListAsyncResult result = new AccountOpeningClientListAsyncResult();
                result.Owner = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    // Both paths receive MenuId, CCode, the two dates and TabName in the same
                    // order.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result.Response = new RptAccountOpeningAndWelcomeLetterBLL(Client.CurrentUserSC).GetClientListForAccountOpeningAndWelcomeLetter(MenuId, CCode, FromDate, ToDate, TabName);
                    }
                    else
                    {
                        result.Response = Client.GetClientListForAccountOpeningAndWelcomeLetter(MenuId, CCode, FromDate, ToDate, TabName);
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(result.Notify), new object[0]);
            }
        }

        /// <summary>
        /// Result counterpart for the account-opening client list; its Notify raises
        /// GetClientListForAccountOpeningAndWelcomeLetterCompleted.
        /// </summary>
        private sealed class AccountOpeningClientListAsyncResult
        {
            public ServiceResponse Response;
            public Exception Error;
            public AccountOpeningClientListAsyncState Owner;

            internal void Notify()
            {
                if (Owner.Client.GetClientListForAccountOpeningAndWelcomeLetterCompleted != null)
                {
                    Owner.Client.GetClientListForAccountOpeningAndWelcomeLetterCompleted(Owner.Client, new GetClientListForAccountOpeningAndWelcomeLetterCompletedEventArgs(new object[] { Response }, Error, false, Owner.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Holds the serialized request for account-opening and welcome-letter report data.
        /// </summary>
        private sealed class AccountOpeningReportDataAsyncState
        {
            public ServiceRequest Request;
            public MainReportSrvClient Client;
            public string MenuId;
            public object UserState;

            internal void Run()
            {
                AccountOpeningReportDataAsyncResult result = new AccountOpeningReportDataAsyncResult();
                result.Owner = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The request is read as RptAccountOpeningAndWelComeLetterParamSC before
                        // the BLL call; the client path below sends the raw request.
                        RptAccountOpeningAndWelComeLetterParamSC param = BLLCompressor.DeSerialize<RptAccountOpeningAndWelComeLetterParamSC>(Request);
                        result.Response = new RptAccountOpeningAndWelcomeLetterBLL(Client.CurrentUserSC).GetReportDataForAccountOpeningLetterAndWelcomeLetter(param, MenuId);
                    }
                    else
                    {
                        // The client method's name differs from the BLL method called above, but
                        // both take the request and MenuId.
                        result.Response = Client.GetReportDataForAccountOpeningAndWelcomeLetter(Request, MenuId);
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(result.Notify), new object[0]);
            }
        }

        /// <summary>
        /// Result counterpart for account-opening report data, raised through
        /// GetReportDataForAccountOpeningAndWelcomeLetterCompleted.
        /// </summary>
        private sealed class AccountOpeningReportDataAsyncResult
        {
            public ServiceResponse Response;
            public Exception Error;
            public AccountOpeningReportDataAsyncState Owner;

            internal void Notify()
            {
                if (Owner.Client.GetReportDataForAccountOpeningAndWelcomeLetterCompleted != null)
                {
                    Owner.Client.GetReportDataForAccountOpeningAndWelcomeLetterCompleted(Owner.Client, new GetReportDataForAccountOpeningAndWelcomeLetterCompletedEventArgs(new object[] { Response }, Error, false, Owner.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Inputs for the dormant, common-debit, DIS and close-note client list; unlike the
        /// account-opening list there is no TabName.
        /// </summary>
        private sealed class DormantClientListAsyncState
        {
            public MainReportSrvClient Client;
            public string MenuId;
            public int CCode;
            public DateTime FromDate;
            public DateTime ToDate;
            public object UserState;

            internal void Run()
            {
                DormantClientListAsyncResult result = new DormantClientListAsyncResult();
                result.Owner = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    // Both paths take the same arguments in the same order: MenuId, CCode,
                    // FromDate, ToDate.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        result.Response = new RptDormantCommonDebitDISCloseNoteLetterBLL(Client.CurrentUserSC).GetClientListForDormantCommonDebitDISCloseNoteLetter(MenuId, CCode, FromDate, ToDate);
                    }
                    else
                    {
                        result.Response = Client.GetClientListForDormantCommonDebitDISCloseNoteLetter(MenuId, CCode, FromDate, ToDate);
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(result.Notify), new object[0]);
            }
        }

        /// <summary>
        /// Result counterpart for the dormant client list.
        /// </summary>
        private sealed class DormantClientListAsyncResult
        {
            public ServiceResponse Response;
            public Exception Error;
            public DormantClientListAsyncState Owner;

            internal void Notify()
            {
                if (Owner.Client.GetClientListForDormantCommonDebitDISCloseNoteLetterCompleted != null)
                {
                    Owner.Client.GetClientListForDormantCommonDebitDISCloseNoteLetterCompleted(Owner.Client, new GetClientListForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs(new object[] { Response }, Error, false, Owner.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Serialized request for the dormant, common-debit, DIS and close-note letter data.
        /// </summary>
        private sealed class DormantReportDataAsyncState
        {
            public ServiceRequest Request;
            public MainReportSrvClient Client;
            public string MenuId;
            public object UserState;

            internal void Run()
            {
                DormantReportDataAsyncResult result = new DormantReportDataAsyncResult();
                result.Owner = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The request becomes the typed parameter only on the local path, matching
                        // the other report-data states.
                        RptDormantCommonDebitDISCloseNoteLetterParamSC param = BLLCompressor.DeSerialize<RptDormantCommonDebitDISCloseNoteLetterParamSC>(Request);
                        result.Response = new RptDormantCommonDebitDISCloseNoteLetterBLL(Client.CurrentUserSC).GetReportDataForDormantCommonDebitDISCloseNoteLetter(param, MenuId);
                    }
                    else
                    {
                        result.Response = Client.GetReportDataForDormantCommonDebitDISCloseNoteLetter(Request, MenuId);
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(result.Notify), new object[0]);
            }
        }

        /// <summary>
        /// Result counterpart for the dormant letter data; Notify raises
        /// GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted.
        /// </summary>
        private sealed class DormantReportDataAsyncResult
        {
            public ServiceResponse Response;
            public Exception Error;
            public DormantReportDataAsyncState Owner;

            internal void Notify()
            {
                if (Owner.Client.GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted != null)
                {
                    Owner.Client.GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted(Owner.Client, new GetReportDataForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs(new object[] { Response }, Error, false, Owner.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Branch master print request; it has no MenuId, and the request travels as a
        /// ServiceRequest on both paths.
        /// </summary>
        private sealed class BranchMasterAsyncState
        {
            public MainReportSrvClient Client;
            public ServiceRequest Request;
            public object UserState;

            internal void Run()
            {
                BranchMasterAsyncResult result = new BranchMasterAsyncResult();
                result.Owner = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // Unlike the letter-data states, the ServiceRequest goes to the BLL as it
                        // is, with no deserialization step here.
                        result.Response = new ReportBranchMasterBLL(Client.CurrentUserSC).GetBranchMasterDataPrint(Request);
                    }
                    else
                    {
                        // Same request object as the local branch, so both paths get identical
                        // input.
                        result.Response = Client.GetBranchMasterDataPrint(Request);
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(result.Notify), new object[0]);
            }
        }

        /// <summary>
        /// Result counterpart for the branch master print; Notify raises
        /// GetBranchMasterDataPrintCompleted.
        /// </summary>
        private sealed class BranchMasterAsyncResult
        {
            public ServiceResponse Response;
            public Exception Error;
            public BranchMasterAsyncState Owner;

            internal void Notify()
            {
                if (Owner.Client.GetBranchMasterDataPrintCompleted != null)
                {
                    Owner.Client.GetBranchMasterDataPrintCompleted(Owner.Client, new GetBranchMasterDataPrintCompletedEventArgs(new object[] { Response }, Error, false, Owner.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Cheque-book issue info request, carried as a typed RCheqbookIssueInfoSC rather than a
        /// serialized request.
        /// </summary>
        private sealed class CheqBookIssueInfoAsyncState
        {
            public MainReportSrvClient Client;
            public RCheqbookIssueInfoSC Option;
            public object UserState;

            internal void Run()
            {
                CheqBookIssueInfoAsyncResult result = new CheqBookIssueInfoAsyncResult();
                result.Owner = this;
                result.Error = null;
                result.Response = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        // The same Option object goes to the BLL here and to the client method in
                        // the else branch, so neither path converts it.
                        result.Response = new ReportChqbookIssueInfoBLL(Client.CurrentUserSC).GetRptCheqBookIssueInfo(Option);
                    }
                    else
                    {
                        result.Response = Client.GetRptCheqBookIssueInfo(Option);
                    }
                }
                catch (Exception ex)
                {
                    result.Error = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(result.Notify), new object[0]);
            }
        }

        /// <summary>
        /// Result counterpart for the cheque-book issue info; Notify raises
        /// GetRptCheqBookIssueInfoCompleted.
        /// </summary>
        private sealed class CheqBookIssueInfoAsyncResult
        {
            public ServiceResponse Response;
            public Exception Error;
            public CheqBookIssueInfoAsyncState Owner;

            internal void Notify()
            {
                if (Owner.Client.GetRptCheqBookIssueInfoCompleted != null)
                {
                    Owner.Client.GetRptCheqBookIssueInfoCompleted(Owner.Client, new GetRptCheqBookIssueInfoCompletedEventArgs(new object[] { Response }, Error, false, Owner.UserState));
                }
                // Cleared after the handlers have run, as in the other result classes.
                Error = null;
            }
        }

        private sealed partial class CheqBookIssueInfoWindowAsyncState
        {
            /// <summary>
            /// Same fields as the cheque-book issue info state, plus a WindowType value held
            /// alongside the filter.
            /// </summary>
            public MainReportSrvClient Client;
            public RCheqbookIssueInfoSC Option;
            /// <summary>
            /// Declared in this part of the class together with the client, Option and UserState
            /// fields that go with it.
            /// </summary>
            public WindowType WindowInfo;
            public object UserState;
        }
    }
}
