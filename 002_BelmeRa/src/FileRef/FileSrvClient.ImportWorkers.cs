/*
 * Runs file operations through pairs of nested classes: a worker that holds one call's arguments,
 * the owning client and the caller's state, and a callback that carries the outcome back. A
 * worker's Execute hands its arguments to a business object built for Client.CurrentUser when
 * neither ModuleHelper.IsBranchLogin nor ModuleHelper.IsCloudDatabase is set, and otherwise to the
 * client's own method of the same name. The returned value, or the exception thrown, goes into the
 * callback, which Execute queues on the WPF application dispatcher. There RaiseCompleted hands
 * result, error and user state to the client's matching completion delegate, if one is attached.
 */
namespace BelmeRa.FileRef {
    public partial class FileSrvClient : System.ServiceModel.ClientBase<FileRef.FileSrv>, FileRef.FileSrv {
        /// <summary>
        /// Carries a string result rather than the ServiceResponse the other callbacks carry, and
        /// reads the client and user state through a GetLastComparedDateWorker, which declares only
        /// those two fields and no Execute.
        /// </summary>
        private sealed class GetLastComparedDateCallback
        {
            /// <summary>
            /// Nothing in this class assigns it, so it stays null until set from outside;
            /// RaiseCompleted passes it unchanged as the only element of the results array.
            /// </summary>
            public string Result;

            /// <summary>
            /// Reset to null by RaiseCompleted after the event, so a second RaiseCompleted on the
            /// same instance reports no error.
            /// </summary>
            public System.Exception Error;

            /// <summary>
            /// Must be set before RaiseCompleted runs, because that method reads Worker.Client and
            /// Worker.UserState without a null check and would throw NullReferenceException on a
            /// null Worker.
            /// </summary>
            public FileSrvClient.GetLastComparedDateWorker Worker;

            public GetLastComparedDateCallback()
            {
            }

            internal void RaiseCompleted()
            {
                // With no handler attached to ongetlastcompareddatecompleted, the result and error
                // are dropped and no event is raised.
                if (Worker.Client.ongetlastcompareddatecompleted != null)
                {
                    // The client itself is the sender; the result travels as the single element of
                    // an object array, next to Error, a false third argument and the worker's
                    // UserState.
                    Worker.Client.ongetlastcompareddatecompleted(Worker.Client, new GetLastComparedDateCompletedEventArgs(new object[]
                    {
                        Result
                    }, Error, false, Worker.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// The request that GetLastComparedDateCallback reports back to: the client whose event is raised
        /// and the caller's state. Nothing else in the source declares it.
        /// </summary>
        private sealed class GetLastComparedDateWorker
        {
            /// <summary>
            /// Client whose ongetlastcompareddatecompleted delegate the callback invokes, and which
            /// is passed as the event sender.
            /// </summary>
            public FileSrvClient Client;

            /// <summary>
            /// Caller state returned untouched in the completed event, so the caller can match a
            /// completion to its request.
            /// </summary>
            public object UserState;
        }

        /// <summary>
        /// Holds the inputs of one GetRecoTranHoldingDpm3 request; Client, BranchId and DematType
        /// are read only when Execute runs, so they must be set before it is called.
        /// </summary>
        private sealed class GetRecoTranHoldingDpm3Worker
        {
            public FileRef.FileSrvClient Client;

            public int BranchId;

            public string DematType;

            public object UserState;

            public GetRecoTranHoldingDpm3Worker()
            {
            }

            /// <summary>
            /// Performs the call synchronously on whichever thread invokes Execute, and returns
            /// once the completion has been queued, not once handlers have run.
            /// </summary>
            internal void Execute()
            {
                // A fresh callback per Execute keeps each call's result and error apart, so
                // running the same worker twice does not share outcome state.
                FileSrvClient.GetRecoTranHoldingDpm3Callback callback = new FileSrvClient.GetRecoTranHoldingDpm3Callback();
                callback.Worker = this;
                callback.Error = null;
                callback.Result = null;
                try
                {
                    // Only when both flags are false is the business layer called in-process; for
                    // example, IsBranchLogin true with IsCloudDatabase false sends the request
                    // through Client.GetRecoTranHoldingDpm3 instead.
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        // The business object is created for this single call from
                        // Client.CurrentUser as it stands at execution time.
                        callback.Result = new global::BelmeRa.BLL.RecoTranHoldingDPM3BLL(Client.CurrentUser).getRecoTranHoldingDpm3(BranchId, DematType);
                    }
                    else
                    {
                        // Branch and cloud sessions use the client's own GetRecoTranHoldingDpm3
                        // with the same two arguments, and Execute waits for it to return.
                        callback.Result = Client.GetRecoTranHoldingDpm3(BranchId, DematType);
                    }
                }
                catch (System.Exception e)
                {
                    // Any exception from building the business object or from either call lands
                    // here; Result keeps its null and the completion is still raised, carrying the
                    // error, instead of the exception escaping Execute.
                    callback.Error = e;
                }
                // Posting RaiseCompleted to Application.Current.Dispatcher makes handlers run on
                // the dispatcher's thread, where WPF objects may be touched; BeginInvoke does not
                // wait for them to finish.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted), System.Array.Empty<object>());
            }
        }

        /// <summary>
        /// Outcome holder for one GetRecoTranHoldingDpm3Worker run; Execute fills Worker, Result
        /// and Error before queuing RaiseCompleted.
        /// </summary>
        private sealed class GetRecoTranHoldingDpm3Callback
        {
            public global::BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public FileSrvClient.GetRecoTranHoldingDpm3Worker Worker;

            public GetRecoTranHoldingDpm3Callback()
            {
            }

            internal void RaiseCompleted()
            {
                // No subscriber to ongetrecotranholdingdpm3completed means the outcome is
                // discarded without notice.
                if (Worker.Client.ongetrecotranholdingdpm3completed != null)
                {
                    Worker.Client.ongetrecotranholdingdpm3completed(Worker.Client, new GetRecoTranHoldingDpm3CompletedEventArgs(new object[]
                    {
                        Result
                    }, Error, false, Worker.UserState));
                }
                // Clearing Error after handlers return leaves this instance reporting success if
                // RaiseCompleted is invoked again.
                Error = null;
            }
        }

        /// <summary>
        /// Carries one TempBankStatementParam into ImportBLL.ImportBankStatement or the client's
        /// ImportBankStatement; the same object reference is passed on either route.
        /// </summary>
        private sealed class ImportBankStatementWorker
        {
            public FileRef.FileSrvClient Client;

            public global::BelmeRa.Model.Import.TempBankStatementParam BankStatementParam;

            public object UserState;

            public ImportBankStatementWorker()
            {
            }

            internal void Execute()
            {
                FileSrvClient.ImportBankStatementCallback callback = new FileSrvClient.ImportBankStatementCallback();
                callback.Worker = this;
                callback.Error = null;
                callback.Result = null;
                try
                {
                    // Same routing rule as the other workers: ImportBLL in-process only when
                    // neither IsBranchLogin nor IsCloudDatabase is set.
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        callback.Result = new global::BelmeRa.BLL.File.ImportBLL(Client.CurrentUser).ImportBankStatement(BankStatementParam);
                    }
                    else
                    {
                        callback.Result = Client.ImportBankStatement(BankStatementParam);
                    }
                }
                catch (System.Exception e)
                {
                    // Example: if ImportBankStatement throws, Result was never assigned and stays
                    // null, so the handler receives that exception in Error alongside a null
                    // result.
                    callback.Error = e;
                }
                // The queued delegate captures this callback, keeping it, and through Worker the
                // parameters and client, reachable until the dispatcher runs it.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted), System.Array.Empty<object>());
            }
        }

        private sealed class ImportBankStatementCallback
        {
            public global::BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public FileSrvClient.ImportBankStatementWorker Worker;

            public ImportBankStatementCallback()
            {
            }

            /// <summary>
            /// importBankStatementCompleted is read from the client when the dispatcher runs this
            /// method, so a handler attached after Execute but before that moment still receives
            /// the event.
            /// </summary>
            internal void RaiseCompleted()
            {
                if (Worker.Client.importBankStatementCompleted != null)
                {
                    Worker.Client.importBankStatementCompleted(Worker.Client, new ImportBankStatementCompletedEventArgs(new object[]
                    {
                        Result
                    }, Error, false, Worker.UserState));
                }
                // Error is cleared once handlers have seen it, as in the reco-holding and
                // last-compared-date callbacks.
                Error = null;
            }
        }

        /// <summary>
        /// Requests data filtered by one InstructionType string, passed as given to
        /// ImportBLL.GetFailedInstruction or to the client's GetFailedInstruction.
        /// </summary>
        private sealed class GetFailedInstructionWorker
        {
            public FileRef.FileSrvClient Client;

            public string InstructionType;

            public object UserState;

            public GetFailedInstructionWorker()
            {
            }

            internal void Execute()
            {
                FileSrvClient.GetFailedInstructionCallback callback = new FileSrvClient.GetFailedInstructionCallback();
                callback.Worker = this;
                callback.Error = null;
                callback.Result = null;
                try
                {
                    // IsCloudDatabase alone is enough to send the request through the client, even
                    // outside a branch login.
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        callback.Result = new global::BelmeRa.BLL.File.ImportBLL(Client.CurrentUser).GetFailedInstruction(InstructionType);
                    }
                    else
                    {
                        callback.Result = Client.GetFailedInstruction(InstructionType);
                    }
                }
                catch (System.Exception e)
                {
                    callback.Error = e;
                }
                // Handlers receive the completion asynchronously on every path, including an
                // immediate failure of the in-process call.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted), System.Array.Empty<object>());
            }
        }

        private sealed class GetFailedInstructionCallback
        {
            public global::BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public FileSrvClient.GetFailedInstructionWorker Worker;

            public GetFailedInstructionCallback()
            {
            }

            /// <summary>
            /// Invokes getFailedInstructionCompleted with the client as sender and the worker's
            /// UserState.
            /// </summary>
            internal void RaiseCompleted()
            {
                if (Worker.Client.getFailedInstructionCompleted != null)
                {
                    Worker.Client.getFailedInstructionCompleted(Worker.Client, new GetFailedInstructionCompletedEventArgs(new object[]
                    {
                        Result
                    }, Error, false, Worker.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Takes no request arguments; Execute uses Client only for CurrentUser or the remote call,
        /// and UserState only for the completion.
        /// </summary>
        private sealed class GetImportBillFilecodeDataWorker
        {
            public FileRef.FileSrvClient Client;

            public object UserState;

            public GetImportBillFilecodeDataWorker()
            {
            }

            internal void Execute()
            {
                FileSrvClient.GetImportBillFilecodeDataCallback callback = new FileSrvClient.GetImportBillFilecodeDataCallback();
                callback.Worker = this;
                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        // ImportBLL.GetImportBillFilecodeData is called with no arguments, so the
                        // result depends only on the business layer and CurrentUser.
                        callback.Result = new global::BelmeRa.BLL.File.ImportBLL(Client.CurrentUser).GetImportBillFilecodeData();
                    }
                    else
                    {
                        callback.Result = Client.GetImportBillFilecodeData();
                    }
                }
                catch (System.Exception e)
                {
                    callback.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted), System.Array.Empty<object>());
            }
        }

        /// <summary>
        /// Outcome holder for one GetImportBillFilecodeDataWorker run, raised through
        /// getImportBillFilecodeDataCompleted.
        /// </summary>
        private sealed class GetImportBillFilecodeDataCallback
        {
            public global::BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public FileSrvClient.GetImportBillFilecodeDataWorker Worker;

            public GetImportBillFilecodeDataCallback()
            {
            }

            internal void RaiseCompleted()
            {
                if (Worker.Client.getImportBillFilecodeDataCompleted != null)
                {
                    Worker.Client.getImportBillFilecodeDataCompleted(Worker.Client, new GetImportBillFilecodeDataCompletedEventArgs(new object[]
                    {
                        Result
                    }, Error, false, Worker.UserState));
                }
                Error = null;
            }
        }

        /// <summary>
        /// Looks up details for one FileId; a worker whose FileId is never assigned sends 0.
        /// </summary>
        private sealed class GetImportCashBankExcelDetailsWorker
        {
            public FileRef.FileSrvClient Client;

            public int FileId;

            public object UserState;

            public GetImportCashBankExcelDetailsWorker()
            {
            }

            internal void Execute()
            {
                FileSrvClient.GetImportCashBankExcelDetailsCallback callback = new FileSrvClient.GetImportCashBankExcelDetailsCallback();
                callback.Worker = this;
                callback.Result = null;
                callback.Error = null;
                try
                {
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        // Uses ImportCashBankExcelBLL rather than ImportBLL, as do the other two
                        // cash-bank workers.
                        callback.Result = new global::BelmeRa.BLL.File.ImportCashBankExcelBLL(Client.CurrentUser).GetImportCashBankExcelDetails(FileId);
                    }
                    else
                    {
                        callback.Result = Client.GetImportCashBankExcelDetails(FileId);
                    }
                }
                catch (System.Exception e)
                {
                    callback.Error = e;
                }
                // Queued the same way whether the lookup succeeded or threw.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted), System.Array.Empty<object>());
            }
        }

        private sealed class GetImportCashBankExcelDetailsCallback
        {
            public global::BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public FileSrvClient.GetImportCashBankExcelDetailsWorker Worker;

            public GetImportCashBankExcelDetailsCallback()
            {
            }

            /// <summary>
            /// This RaiseCompleted leaves Error as it was after raising the event, unlike the
            /// callbacks that reset it.
            /// </summary>
            internal void RaiseCompleted()
            {
                if (Worker.Client.getImportCashBankExcelDetailsCompleted != null)
                {
                    Worker.Client.getImportCashBankExcelDetailsCompleted(Worker.Client, new GetImportCashBankExcelDetailsCompletedEventArgs(new object[]
                    {
                        Result
                    }, Error, false, Worker.UserState));
                }
            }
        }

        /// <summary>
        /// Carries an InstructionsSC object that is handed as is to ImportBLL.GetInstTranReasonCode
        /// or to the client's GetInstTranReasonCode.
        /// </summary>
        private sealed class GetInstTranReasonCodeWorker
        {
            public FileRef.FileSrvClient Client;

            public global::BelmeRa.Model.Transactions.InstructionsSC SearchCriteria;

            public object UserState;

            public GetInstTranReasonCodeWorker()
            {
            }

            internal void Execute()
            {
                FileSrvClient.GetInstTranReasonCodeCallback callback = new FileSrvClient.GetInstTranReasonCodeCallback();
                callback.Worker = this;
                callback.Result = null;
                callback.Error = null;
                try
                {
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        // Built per call from Client.CurrentUser, like every in-process route
                        // here.
                        callback.Result = new global::BelmeRa.BLL.File.ImportBLL(Client.CurrentUser).GetInstTranReasonCode(SearchCriteria);
                    }
                    else
                    {
                        callback.Result = Client.GetInstTranReasonCode(SearchCriteria);
                    }
                }
                catch (System.Exception e)
                {
                    callback.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted), System.Array.Empty<object>());
            }
        }

        private sealed class GetInstTranReasonCodeCallback
        {
            public global::BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public FileSrvClient.GetInstTranReasonCodeWorker Worker;

            public GetInstTranReasonCodeCallback()
            {
            }

            /// <summary>
            /// Raises getInstTranReasonCodeCompleted only when it has a subscriber, and keeps Error
            /// afterwards.
            /// </summary>
            internal void RaiseCompleted()
            {
                if (Worker.Client.getInstTranReasonCodeCompleted != null)
                {
                    Worker.Client.getInstTranReasonCodeCompleted(Worker.Client, new GetInstTranReasonCodeCompletedEventArgs(new object[]
                    {
                        Result
                    }, Error, false, Worker.UserState));
                }
            }
        }

        /// <summary>
        /// Sends the file content as bytes together with the search criteria;
        /// ImportCashBankExcelWorker takes the same criteria type with a path instead.
        /// </summary>
        private sealed class CheckImportCashBankFileWorker
        {
            public FileRef.FileSrvClient Client;

            /// <summary>
            /// The array reference goes unchanged to the business layer or the service call.
            /// </summary>
            public byte[] ExcelFile;

            public global::BelmeRa.Model.Import.CHECKIMPORTCASHBANKFILESC CashBankSearchCriteria;

            public object UserState;

            public CheckImportCashBankFileWorker()
            {
            }

            internal void Execute()
            {
                FileSrvClient.CheckImportCashBankFileCallback callback = new FileSrvClient.CheckImportCashBankFileCallback();
                callback.Worker = this;
                callback.Result = null;
                callback.Error = null;
                try
                {
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        // ImportCashBankExcelBLL receives both the bytes and the criteria on the
                        // in-process route.
                        callback.Result = new global::BelmeRa.BLL.File.ImportCashBankExcelBLL(Client.CurrentUser).CheckImportCashBankFile(ExcelFile, CashBankSearchCriteria);
                    }
                    else
                    {
                        callback.Result = Client.CheckImportCashBankFile(ExcelFile, CashBankSearchCriteria);
                    }
                }
                catch (System.Exception e)
                {
                    callback.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted), System.Array.Empty<object>());
            }
        }

        private sealed class CheckImportCashBankFileCallback
        {
            public global::BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public FileSrvClient.CheckImportCashBankFileWorker Worker;

            public CheckImportCashBankFileCallback()
            {
            }

            /// <summary>
            /// Raises checkImportCashBankFileCompleted when subscribed, and does not reset Error.
            /// </summary>
            internal void RaiseCompleted()
            {
                if (Worker.Client.checkImportCashBankFileCompleted != null)
                {
                    Worker.Client.checkImportCashBankFileCompleted(Worker.Client, new CheckImportCashBankFileCompletedEventArgs(new object[]
                    {
                        Result
                    }, Error, false, Worker.UserState));
                }
            }
        }

        /// <summary>
        /// Identifies the file by path; on the in-process route ImportCashBankExcelBLL receives
        /// that path string as given, and on the client route it is passed to ImportCashBankExcel.
        /// </summary>
        private sealed class ImportCashBankExcelWorker
        {
            public FileRef.FileSrvClient Client;

            public string ExcelFilePath;

            public global::BelmeRa.Model.Import.CHECKIMPORTCASHBANKFILESC CashBankSearchCriteria;

            public object UserState;

            public ImportCashBankExcelWorker()
            {
            }

            internal void Execute()
            {
                FileSrvClient.ImportCashBankExcelCallback callback = new FileSrvClient.ImportCashBankExcelCallback();
                callback.Worker = this;
                callback.Result = null;
                callback.Error = null;
                try
                {
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        // Both arguments are forwarded in the same order on either route.
                        callback.Result = new global::BelmeRa.BLL.File.ImportCashBankExcelBLL(Client.CurrentUser).ImportCashBankExcel(ExcelFilePath, CashBankSearchCriteria);
                    }
                    else
                    {
                        callback.Result = Client.ImportCashBankExcel(ExcelFilePath, CashBankSearchCriteria);
                    }
                }
                catch (System.Exception e)
                {
                    callback.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted), System.Array.Empty<object>());
            }
        }

        private sealed class ImportCashBankExcelCallback
        {
            public global::BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public FileSrvClient.ImportCashBankExcelWorker Worker;

            public ImportCashBankExcelCallback()
            {
            }

            /// <summary>
            /// Raises importCashBankExcelCompleted with the client as sender, and leaves Error set
            /// afterwards.
            /// </summary>
            internal void RaiseCompleted()
            {
                if (Worker.Client.importCashBankExcelCompleted != null)
                {
                    Worker.Client.importCashBankExcelCompleted(Worker.Client, new ImportCashBankExcelCompletedEventArgs(new object[]
                    {
                        Result
                    }, Error, false, Worker.UserState));
                }
            }
        }

        /// <summary>
        /// Routes its criteria to BoModifyFilesUsingAPIBLL, the only worker here built on that
        /// business class.
        /// </summary>
        private sealed class GetBoModifyFilesDataWorker
        {
            public FileRef.FileSrvClient Client;

            public global::BelmeRa.Model.Import.BoModifyFilesUsingAPISC BoModifySearchCriteria;

            public object UserState;

            public GetBoModifyFilesDataWorker()
            {
            }

            internal void Execute()
            {
                FileSrvClient.GetBoModifyFilesDataCallback callback = new FileSrvClient.GetBoModifyFilesDataCallback();
                callback.Worker = this;
                callback.Error = null;
                callback.Result = null;
                try
                {
                    if (!global::BelmeRa.ModuleHelper.IsBranchLogin && !global::BelmeRa.ModuleHelper.IsCloudDatabase)
                    {
                        // A new BoModifyFilesUsingAPIBLL is constructed per call with the client's
                        // CurrentUser.
                        callback.Result = new global::BelmeRa.BLL.File.BoModifyFilesUsingAPIBLL(Client.CurrentUser).GetBoModifyFilesData(BoModifySearchCriteria);
                    }
                    else
                    {
                        callback.Result = Client.GetBoModifyFilesData(BoModifySearchCriteria);
                    }
                }
                catch (System.Exception e)
                {
                    callback.Error = e;
                }
                // Completion is queued even when the lookup failed, so handlers must check Error
                // before using Result.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(callback.RaiseCompleted), System.Array.Empty<object>());
            }
        }

        private sealed class GetBoModifyFilesDataCallback
        {
            public global::BelmeRa.Model.ServiceResponse Result;

            public System.Exception Error;

            public FileSrvClient.GetBoModifyFilesDataWorker Worker;

            public GetBoModifyFilesDataCallback()
            {
            }

            /// <summary>
            /// Raises getBoModifyFilesDataCompleted when subscribed.
            /// </summary>
            internal void RaiseCompleted()
            {
                if (Worker.Client.getBoModifyFilesDataCompleted != null)
                {
                    Worker.Client.getBoModifyFilesDataCompleted(Worker.Client, new GetBoModifyFilesDataCompletedEventArgs(new object[]
                    {
                        Result
                    }, Error, false, Worker.UserState));
                }
                // Error is reset after notification, matching the bank-statement,
                // failed-instruction and bill-filecode callbacks.
                Error = null;
            }
        }
    }
}
