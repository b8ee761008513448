namespace BelmeRa.UtilitiesRef {

    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<UtilitiesSrv>, UtilitiesSrv {
        
        private sealed partial class cabc9c3d5e82883e396344cc470f14c57 {
            public UtilitiesSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;

            public int c2b267348ac7ce097ce0d5a04a566608f;

            public string cbb4f3f9ce83aed4ccb1b2ad82727421a;

            public string cf5465677cb3f3307ed3b3701ef402596;

            public string c2ae9ec69078a0b82313908cf17c0d020;

            public string c4b92b2359a768a37bae7b3ba96c35551;

            public int cad167d5d588dbf76f1a86c42f7faf259;

            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            
            /// <summary>
            /// Runs one journal-voucher lookup and hands the outcome to the UI thread. It does not
            /// throw for a failed lookup, because any exception from either path becomes the Error
            /// of the completion event.
            /// </summary>
            internal void c6e0c6f57fd9c5eaebf5d70efae380215() {
                JVDetailsCompletion state = new JVDetailsCompletion();
                // The completion keeps this request so RaiseCompleted can reach the owning
                // client's handler field and the caller's user state.
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    // The in-process business layer is used only when the login is neither a
                    // branch login nor on the cloud database. If either flag is set, the call goes
                    // through the service client instead. Both paths take the same six arguments
                    // in the same order, so a change to one must be made to the other.
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        state.Result = new BLL.Utilities.FinancialTransferToLDBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetJVDetails(c2b267348ac7ce097ce0d5a04a566608f, cbb4f3f9ce83aed4ccb1b2ad82727421a, cf5465677cb3f3307ed3b3701ef402596, c2ae9ec69078a0b82313908cf17c0d020, c4b92b2359a768a37bae7b3ba96c35551, cad167d5d588dbf76f1a86c42f7faf259);
                    }
                    else {
                        state.Result = c4dd10d732a11c82fb9c8c3d13f0a358a.GetJVDetails(c2b267348ac7ce097ce0d5a04a566608f, cbb4f3f9ce83aed4ccb1b2ad82727421a, cf5465677cb3f3307ed3b3701ef402596, c2ae9ec69078a0b82313908cf17c0d020, c4b92b2359a768a37bae7b3ba96c35551, cad167d5d588dbf76f1a86c42f7faf259);
                    }
                }
                catch (System.Exception e) {
                    // On failure Result stays null, so handlers must check Error before reading
                    // the result.
                    state.Error = e;
                }
                // BeginInvoke queues RaiseCompleted on the application dispatcher and returns at
                // once. Handlers therefore run on the UI thread whichever thread ran the lookup.
                // This needs Application.Current to be non-null, that is, a running WPF
                // application.
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }

        /// <summary>
        /// Carries one journal-voucher outcome from the worker to the dispatcher. A new instance is
        /// made per call, so concurrent calls do not share Result or Error.
        /// </summary>
        private sealed class JVDetailsCompletion {

            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.cabc9c3d5e82883e396344cc470f14c57 Request;

            public JVDetailsCompletion() {
            }

            /// <summary>
            /// Runs on the dispatcher thread. With no handler attached, the outcome is dropped
            /// without notice.
            /// </summary>
            internal void RaiseCompleted() {
                // The handler field is read when this runs, not when the call started. A handler
                // attached in between still receives the result.
                if ((Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetJVDetailsCompleted != null)) {
                    // Result is wrapped in a one-element array because the event args read the
                    // result from the first slot. Cancelled is always false because no path here
                    // cancels. The user state is passed back unchanged so callers can match the
                    // event to their request.
                    Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetJVDetailsCompleted(Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetJVDetailsCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                // The event args keep their own reference to the exception, so clearing the field
                // here does not change what handlers received.
                Error = null;
            }
        }
        
        /// <summary>
        /// Holds the arguments of one balance-adjustment account lookup, together with the owning
        /// client and the caller's user state.
        /// </summary>
        private sealed class c856239593e3e69b4eb976dc24ad3541b {
            
            /// <summary>
            /// The client whose completion event is raised, and whose service call is used outside
            /// the local mode.
            /// </summary>
            public UtilitiesSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public int c0644522edede8559891175b2eb37d0b0;
            
            /// <summary>
            /// The caller's user state, returned untouched in the completion event args.
            /// </summary>
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public c856239593e3e69b4eb976dc24ad3541b() {
            }
            
            /// <summary>
            /// Follows the journal-voucher flow. It picks the local business layer or the service
            /// by login mode, captures exceptions, and posts the completion to the dispatcher.
            /// </summary>
            internal void cda43eb85f0552cf9347462bc350faf30() {
                BalAdjAcctCompletion state = new BalAdjAcctCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        state.Result = new BLL.Utilities.ExportOpeningBalanceBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).getBalAdjAcct(c0644522edede8559891175b2eb37d0b0);
                    }
                    else {
                        state.Result = c4dd10d732a11c82fb9c8c3d13f0a358a.GetBalAdjAcct(c0644522edede8559891175b2eb37d0b0);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Completion for the balance-adjustment lookup. It raises the handler held in the owning
        /// client's GetBalAdjAcctCompleted field.
        /// </summary>
        private sealed class BalAdjAcctCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.c856239593e3e69b4eb976dc24ad3541b Request;

            public BalAdjAcctCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetBalAdjAcctCompleted != null)) {
                    Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetBalAdjAcctCompleted(Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetBalAdjAcctCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Arguments for an opening-balance export read, with the owning client and the user state.
        /// </summary>
        private sealed class c8a17aca7223afadbefac9313a920eac3 {
            
            public UtilitiesSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public int c0644522edede8559891175b2eb37d0b0;
            
            public string c113bef2addca25acbc4c69a4f8ab81c4;
            
            public string caba019af1d0994295dcecf5a74eb8aa2;
            
            public string c1485906d3044f3501bd975d0a9ce9b9c;
            
            public string cb9048d37b578aa4770b49e1ac8e7d1f1;
            
            public string cea6b633271dff34eda46bca03b60a9cd;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public c8a17aca7223afadbefac9313a920eac3() {
            }
            
            /// <summary>
            /// Reads the export data by the same local-or-service rule. The six arguments go to
            /// both paths in one order.
            /// </summary>
            internal void c95a614a28a3d99e77d09157d500be63e() {
                ExportOpeningBalanceCompletion state = new ExportOpeningBalanceCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        state.Result = new BLL.Utilities.ExportOpeningBalanceBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).getExportOpeningBalance(c0644522edede8559891175b2eb37d0b0, c113bef2addca25acbc4c69a4f8ab81c4, caba019af1d0994295dcecf5a74eb8aa2, c1485906d3044f3501bd975d0a9ce9b9c, cb9048d37b578aa4770b49e1ac8e7d1f1, cea6b633271dff34eda46bca03b60a9cd);
                    }
                    else {
                        state.Result = c4dd10d732a11c82fb9c8c3d13f0a358a.GetExportOpeningBalance(c0644522edede8559891175b2eb37d0b0, c113bef2addca25acbc4c69a4f8ab81c4, caba019af1d0994295dcecf5a74eb8aa2, c1485906d3044f3501bd975d0a9ce9b9c, cb9048d37b578aa4770b49e1ac8e7d1f1, cea6b633271dff34eda46bca03b60a9cd);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Completion for the export read. The handler is taken from the owning client's
        /// GetExportOpeningBalanceCompleted field.
        /// </summary>
        private sealed class ExportOpeningBalanceCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.c8a17aca7223afadbefac9313a920eac3 Request;

            public ExportOpeningBalanceCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetExportOpeningBalanceCompleted != null)) {
                    Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetExportOpeningBalanceCompleted(Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetExportOpeningBalanceCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Arguments for saving opening-balance export data. This field set differs from the read
        /// request in one string field, cd84ea4fd4e8348490cdf7a3c099efad1.
        /// </summary>
        private sealed class ca4759fa3d9bd0edbf4db0155a1985bc4 {
            
            public UtilitiesSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public int c0644522edede8559891175b2eb37d0b0;
            
            public string c113bef2addca25acbc4c69a4f8ab81c4;
            
            public string cd84ea4fd4e8348490cdf7a3c099efad1;
            
            public string c1485906d3044f3501bd975d0a9ce9b9c;
            
            public string cb9048d37b578aa4770b49e1ac8e7d1f1;
            
            public string cea6b633271dff34eda46bca03b60a9cd;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public ca4759fa3d9bd0edbf4db0155a1985bc4() {
            }
            
            /// <summary>
            /// Saves export data by the same local-or-service rule. Unlike the other calls here,
            /// its result is a string rather than a ServiceResponse.
            /// </summary>
            internal void cef544e81824bee5a32019a025a48bf38() {
                SaveExportOpeningBalanceCompletion state = new SaveExportOpeningBalanceCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        state.Result = new BLL.Utilities.ExportOpeningBalanceBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).saveExportOpeningBalance(c0644522edede8559891175b2eb37d0b0, c113bef2addca25acbc4c69a4f8ab81c4, cd84ea4fd4e8348490cdf7a3c099efad1, c1485906d3044f3501bd975d0a9ce9b9c, cb9048d37b578aa4770b49e1ac8e7d1f1, cea6b633271dff34eda46bca03b60a9cd);
                    }
                    else {
                        state.Result = c4dd10d732a11c82fb9c8c3d13f0a358a.SaveExportOpeningBalance(c0644522edede8559891175b2eb37d0b0, c113bef2addca25acbc4c69a4f8ab81c4, cd84ea4fd4e8348490cdf7a3c099efad1, c1485906d3044f3501bd975d0a9ce9b9c, cb9048d37b578aa4770b49e1ac8e7d1f1, cea6b633271dff34eda46bca03b60a9cd);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Result is a string here, so SaveExportOpeningBalanceCompletedEventArgs receives a string
        /// in its first result slot.
        /// </summary>
        private sealed class SaveExportOpeningBalanceCompletion {
            
            public string Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.ca4759fa3d9bd0edbf4db0155a1985bc4 Request;

            public SaveExportOpeningBalanceCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.c4dd10d732a11c82fb9c8c3d13f0a358a.SaveExportOpeningBalanceCompleted != null)) {
                    Request.c4dd10d732a11c82fb9c8c3d13f0a358a.SaveExportOpeningBalanceCompleted(Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new SaveExportOpeningBalanceCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Arguments for a client mailing-label data lookup: a MailingLabelsParamSC plus the owning
        /// client and the user state.
        /// </summary>
        private sealed class c4587a361ec0993d8a6683fa6adb9e2c0 {
            
            public UtilitiesSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public BelmeRa.Model.Utilities.MailingLabelsParamSC c5dd107bd76cc057af1dfbf2eed6cd658;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public c4587a361ec0993d8a6683fa6adb9e2c0() {
            }
            
            /// <summary>
            /// Fetches mailing-label data by the same local-or-service rule and posts the outcome
            /// to the dispatcher.
            /// </summary>
            internal void cb992b3b75df69c032024666670773538() {
                ClientDataCompletion state = new ClientDataCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        state.Result = new BLL.Utilities.MailLableBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetClientData(c5dd107bd76cc057af1dfbf2eed6cd658);
                    }
                    else {
                        state.Result = c4dd10d732a11c82fb9c8c3d13f0a358a.GetClientData(c5dd107bd76cc057af1dfbf2eed6cd658);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        private sealed class ClientDataCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.c4587a361ec0993d8a6683fa6adb9e2c0 Request;

            public ClientDataCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetClientDataCompleted != null)) {
                    Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetClientDataCompleted(Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetClientDataCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Arguments for an SMS details lookup: a SendsmsParamSC, a long and a string, passed on in
        /// that order.
        /// </summary>
        private sealed class cf66dca0ed206f250a3f1210736fac77f {
            
            public UtilitiesSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public BelmeRa.Model.Utilities.SendsmsParamSC cca1096e1dcf6354f0a42b58c413abed5;
            
            public long c18e10f85f6a43055e06e264dca8590e2;
            
            public string c1d257d718353d72f66539dcb7c0f9b26;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public cf66dca0ed206f250a3f1210736fac77f() {
            }
            
            /// <summary>
            /// Fetches SMS details by the same local-or-service rule. The three arguments reach
            /// both paths unchanged.
            /// </summary>
            internal void c307e0df9c122172465b26c969c62425b() {
                SmsDetailsCompletion state = new SmsDetailsCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        state.Result = new BLL.Utilities.SendSMSBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetSmsDetails(cca1096e1dcf6354f0a42b58c413abed5, c18e10f85f6a43055e06e264dca8590e2, c1d257d718353d72f66539dcb7c0f9b26);
                    }
                    else {
                        state.Result = c4dd10d732a11c82fb9c8c3d13f0a358a.GetSmsDetails(cca1096e1dcf6354f0a42b58c413abed5, c18e10f85f6a43055e06e264dca8590e2, c1d257d718353d72f66539dcb7c0f9b26);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Completion for the SMS details lookup. The handler is taken from the owning client's
        /// GetSmsDetailsCompleted field.
        /// </summary>
        private sealed class SmsDetailsCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.cf66dca0ed206f250a3f1210736fac77f Request;

            public SmsDetailsCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetSmsDetailsCompleted != null)) {
                    Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetSmsDetailsCompleted(Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetSmsDetailsCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Arguments for the SMS data lookup. Only the SendsmsParamSC is passed on.
        /// </summary>
        private sealed class c3c7b67eec5b7e359c30bf7cfd91176be {
            
            public UtilitiesSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public BelmeRa.Model.Utilities.SendsmsParamSC cca1096e1dcf6354f0a42b58c413abed5;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public c3c7b67eec5b7e359c30bf7cfd91176be() {
            }
            
            /// <summary>
            /// Fetches SMS data by the same local-or-service rule and posts the outcome to the
            /// dispatcher.
            /// </summary>
            internal void c108642ff21d4dc1de602bc65e95a6324() {
                DataCompletion state = new DataCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        state.Result = new BLL.Utilities.SendSMSBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetData(cca1096e1dcf6354f0a42b58c413abed5);
                    }
                    else {
                        state.Result = c4dd10d732a11c82fb9c8c3d13f0a358a.GetData(cca1096e1dcf6354f0a42b58c413abed5);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        private sealed class DataCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.c3c7b67eec5b7e359c30bf7cfd91176be Request;

            public DataCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataCompleted != null)) {
                    Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetDataCompleted(Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetDataCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        /// <summary>
        /// Arguments for an SMS sending-response lookup: an int, a string and an int, passed on in
        /// that order.
        /// </summary>
        private sealed class c7e1d19696f840a81c32e9080417f3074 {
            
            public UtilitiesSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public int c0644522edede8559891175b2eb37d0b0;
            
            public string c5d7c92810f192ad9026af1e90b21f01f;
            
            public int c36965eaafda6b6f92cc4ced849f58bce;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public c7e1d19696f840a81c32e9080417f3074() {
            }
            
            /// <summary>
            /// Fetches the SMS sending response by the same local-or-service rule. An exception
            /// from either path reaches handlers as Error, not as a throw.
            /// </summary>
            internal void c11ec9ae0b9a10c6e171113220f3f6b34() {
                SmsSendingResponseCompletion state = new SmsSendingResponseCompletion();
                state.Request = this;
                state.Error = null;
                state.Result = null;
                try {
                    if ((!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)) {
                        state.Result = new BLL.Utilities.SendSMSBLL(c4dd10d732a11c82fb9c8c3d13f0a358a.CurrentUser).GetSMSSendingResponse(c0644522edede8559891175b2eb37d0b0, c5d7c92810f192ad9026af1e90b21f01f, c36965eaafda6b6f92cc4ced849f58bce);
                    }
                    else {
                        state.Result = c4dd10d732a11c82fb9c8c3d13f0a358a.GetSMSSendingResponse(c0644522edede8559891175b2eb37d0b0, c5d7c92810f192ad9026af1e90b21f01f, c36965eaafda6b6f92cc4ced849f58bce);
                    }
                }
                catch (System.Exception e) {
                    state.Error = e;
                }
                System.Windows.Threading.DispatcherOperation operation = System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(state.RaiseCompleted));
            }
        }
        
        /// <summary>
        /// Completion for the SMS sending-response lookup. The handler is taken from the owning
        /// client's GetSMSSendingResponseCompleted field.
        /// </summary>
        private sealed class SmsSendingResponseCompletion {
            
            public BelmeRa.Model.ServiceResponse Result;
            
            public System.Exception Error;

            public UtilitiesSrvClient.c7e1d19696f840a81c32e9080417f3074 Request;

            public SmsSendingResponseCompletion() {
            }
            
            internal void RaiseCompleted() {
                if ((Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetSMSSendingResponseCompleted != null)) {
                    Request.c4dd10d732a11c82fb9c8c3d13f0a358a.GetSMSSendingResponseCompleted(Request.c4dd10d732a11c82fb9c8c3d13f0a358a, new GetSMSSendingResponseCompletedEventArgs(new object[] {
                                    Result}, Error, false, Request.c6e1094addce3a73eb8fc9bb0220ae5c9));
                }
                Error = null;
            }
        }
        
        private sealed partial class c81987531d2e8ae60997dfe43b09cc8dc {
            
            /// <summary>
            /// Holds the same argument set as the SMS sending-response request, with the owning
            /// client and the user state.
            /// </summary>
            public UtilitiesSrvClient c4dd10d732a11c82fb9c8c3d13f0a358a;
            
            public int c0644522edede8559891175b2eb37d0b0;
            
            public string c5d7c92810f192ad9026af1e90b21f01f;
            
            public int c36965eaafda6b6f92cc4ced849f58bce;
            
            public object c6e1094addce3a73eb8fc9bb0220ae5c9;

            public c81987531d2e8ae60997dfe43b09cc8dc() {
            }
        }
    }
}
