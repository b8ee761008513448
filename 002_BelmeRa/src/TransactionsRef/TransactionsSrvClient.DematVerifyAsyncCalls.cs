/*
 * Nine non-blocking wrappers each run one blocking demat, rejection-remark, status or remat call
 * on a thread-pool task and report the outcome through a matching Completed event. Each wrapper
 * uses the same routing rule on the ModuleHelper flags. Branch logins and cloud databases go
 * through this client's own synchronous operation. Any other setup calls a business-logic object
 * built locally with CurrentUser. The outcome, or any exception from that call, is raised on the
 * WPF dispatcher thread, so handlers may touch UI. Calls share no state and need no set order;
 * results arrive in completion order, and userState is what lets a handler match one to its
 * request.
 */
#pragma warning disable 1591

namespace BelmeRa.TransactionsRef {
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        
        /// <remarks/>
        public void CheckDRFNoAsync(string drfNo, int processId, object userState = null) {
            // The task is started and not awaited or stored, so the method returns at once and the
            // caller learns of the outcome only through CheckDRFNoCompleted.
            System.Threading.Tasks.Task.Run(() =>
            {
                // Stays false when the call throws, so a handler must look at the reported
                // exception before trusting the result.
                bool ret = false;
                System.Exception x = null;

                try
                {
                    // Only a non-branch login on a non-cloud database takes the local path; for
                    // example IsBranchLogin false with IsCloudDatabase false reaches DematBLL,
                    // while IsBranchLogin true goes to this.CheckDRFNo whatever IsCloudDatabase
                    // holds.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            ret = this.CheckDRFNo(drfNo, processId);
                        }
                        else
                        {
                            // A fresh DematBLL is built for every call with the current user, so
                            // no business-logic instance is shared between concurrent calls.
                            ret = (new BelmeRa.BLL.Transactions.DematBLL(CurrentUser).CheckDRFNo(drfNo, processId));
                        }
                    }
                    else
                        ret = this.CheckDRFNo(drfNo, processId);
                }
                catch (System.Exception exp)
                {
                    // The exception is kept rather than rethrown so that it reaches the handler on
                    // the dispatcher thread instead of being lost on the pool thread.
                    x = exp;
                }

                // BeginInvoke queues the event onto the application's UI dispatcher without
                // waiting, so the pool thread ends before any handler runs.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    // The result travels as a one-element object array, and the false in the third
                    // argument marks the call as not cancelled; userState comes back unchanged.
                    CheckDRFNoCompleted?.Invoke((object)this, new CheckDRFNoCompletedEventArgs(new object[] { ret }, x, false, userState));
                    // Clearing the captured variable after the event args are built leaves the
                    // exception already held by those args intact.
                    x = null;
                }));
            });
        }
        
        /// <remarks/>
        public void CheckPanStatusAsync(int ddpiPointId, string ddpiPointCode, string ddpiBranchCode, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                // On failure the PAN status result stays an empty string, not null as in the save
                // wrappers below.
                string ret = string.Empty;
                System.Exception x = null;

                try
                {
                    // Same routing as CheckDRFNoAsync: the proxy call is used for branch logins
                    // and cloud databases, DematBLL only otherwise.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            ret = this.CheckPanStatus(ddpiPointId, ddpiPointCode, ddpiBranchCode);
                        }
                        else
                        {
                            ret = (new BelmeRa.BLL.Transactions.DematBLL(CurrentUser).CheckPanStatus(ddpiPointId, ddpiPointCode, ddpiBranchCode));
                        }
                    }
                    else
                        ret = this.CheckPanStatus(ddpiPointId, ddpiPointCode, ddpiBranchCode);
                }
                catch (System.Exception exp)
                {
                    x = exp;
                }

                // Marshals the outcome onto the UI thread exactly as the other wrappers do, with
                // the exception in x when the call failed.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    CheckPanStatusCompleted?.Invoke((object)this, new CheckPanStatusCompletedEventArgs(new object[] { ret }, x, false, userState));
                    x = null;
                }));
            });
        }
        
        /// <remarks/>
        public void GetDrStatusDetailsAsync(BelmeRa.Model.Transactions.StatusFormSC oStatusFormSC, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                // A failed lookup leaves this null, so handlers must not dereference the response
                // without checking the exception first.
                BelmeRa.Model.ServiceResponse ret = null;
                System.Exception x = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            ret = this.GetDrStatusDetails(oStatusFormSC);
                        }
                        else
                        {
                            // The local path for status details uses StatusFormBLL rather than
                            // DematBLL, with the same per-call construction from CurrentUser.
                            ret = (new BelmeRa.BLL.Transactions.StatusFormBLL(CurrentUser).GetDrStatusDetails(oStatusFormSC));
                        }
                    }
                    else
                        ret = this.GetDrStatusDetails(oStatusFormSC);
                }
                catch (System.Exception exp)
                {
                    x = exp;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    GetDrStatusDetailsCompleted?.Invoke((object)this, new GetDrStatusDetailsCompletedEventArgs(new object[] { ret }, x, false, userState));
                    x = null;
                }));
            });
        }
        
        /// <remarks/>
        public void GetDematVerifyUnverifyAsync(int processId, BelmeRa.Model.WindowType oWindowType, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                // Null on failure; the window type passed in is forwarded unchanged to whichever
                // path is chosen.
                BelmeRa.Model.ServiceResponse ret = null;
                System.Exception x = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            ret = this.GetDematVerifyUnverify(processId, oWindowType);
                        }
                        else
                        {
                            // Reads and the save wrapper below both go through
                            // DematVerifyUnverifyBLL when running locally, each call building its
                            // own instance.
                            ret = (new BelmeRa.BLL.Transactions.DematVerifyUnverifyBLL(CurrentUser).GetDematVerifyUnverify(processId, oWindowType));
                        }
                    }
                    else
                        ret = this.GetDematVerifyUnverify(processId, oWindowType);
                }
                catch (System.Exception exp)
                {
                    x = exp;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    GetDematVerifyUnverifyCompleted?.Invoke((object)this, new GetDematVerifyUnverifyCompletedEventArgs(new object[] { ret }, x, false, userState));
                    x = null;
                }));
            });
        }
        
        /// <remarks/>
        public void SaveDematVerifyUnverifyAsync(int processId, BelmeRa.Model.Transactions.DematVerifyUnVerifyParamSC oDVParamSC, BelmeRa.Model.WindowType oWindowType, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                // Starts as null rather than an empty string, so a failed save is reported with a
                // null result alongside the exception.
                string ret = null;
                System.Exception x = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {

                        // The nested check is reached only when the login is not a branch login; a
                        // branch login always saves through the proxy.
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            ret = this.SaveDematVerifyUnverify(processId, oDVParamSC, oWindowType);
                        }
                        else
                        {
                            ret = (new BelmeRa.BLL.Transactions.DematVerifyUnverifyBLL(CurrentUser).SaveDematVerifyUnverify(processId, oDVParamSC, oWindowType));
                        }
                    }
                    else
                        ret = this.SaveDematVerifyUnverify(processId, oDVParamSC, oWindowType);
                }
                catch (System.Exception exp)
                {
                    x = exp;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    // The handler receives the save result string, or null plus the captured
                    // exception when the save threw.
                    SaveDematVerifyUnverifyCompleted?.Invoke((object)this, new SaveDematVerifyUnverifyCompletedEventArgs(new object[] { ret }, x, false, userState));
                    x = null;
                }));
            });
        }
        
        /// <remarks/>
        public void SaveDematVerifyRejectionAsync(int processId, string drfNo, BelmeRa.Model.Transactions.DematVerifyUnverifySC oDVParamSC, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                // Null on failure, matching the other save wrappers in this group.
                string ret = null;
                System.Exception x = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            ret = this.SaveDematVerifyRejection(processId, drfNo, oDVParamSC);
                        }
                        else
                        {
                            // Rejection saves share DematVerifyUnverifyBLL with verify and
                            // unverify saves on the local path.
                            ret = (new BelmeRa.BLL.Transactions.DematVerifyUnverifyBLL(CurrentUser).SaveDematVerifyRejection(processId, drfNo, oDVParamSC));
                        }
                    }
                    else
                        ret = this.SaveDematVerifyRejection(processId, drfNo, oDVParamSC);
                }
                catch (System.Exception exp)
                {
                    x = exp;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    SaveDematVerifyRejectionCompleted?.Invoke((object)this, new SaveDematVerifyRejectionCompletedEventArgs(new object[] { ret }, x, false, userState));
                    x = null;
                }));
            });
        }
        
        /// <remarks/>
        public void SaveDematRejectRemarkDetailsAsync(int processId, string strDMATRejRemark1, string strDMATRejRemark2, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                // Null until the remark save returns; both remark strings are passed through as
                // given without checks here.
                string ret = null;
                System.Exception x = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            ret = this.SaveDematRejectRemarkDetails(processId, strDMATRejRemark1, strDMATRejRemark2);
                        }
                        else
                        {
                            // DematRejectRemarkBLL serves both saving and reading reject remarks
                            // when running locally.
                            ret = (new BelmeRa.BLL.Transactions.DematRejectRemarkBLL(CurrentUser).SaveDematRejectRemarkDetails(processId, strDMATRejRemark1, strDMATRejRemark2));
                        }
                    }
                    else
                        ret = this.SaveDematRejectRemarkDetails(processId, strDMATRejRemark1, strDMATRejRemark2);
                }
                catch (System.Exception exp)
                {
                    x = exp;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    SaveDematRejectRemarkDetailsCompleted?.Invoke((object)this, new SaveDematRejectRemarkDetailsCompletedEventArgs(new object[] { ret }, x, false, userState));
                    x = null;
                }));
            });
        }
        
        /// <remarks/>
        public void GetDematRejectRemarkDetailsAsync(int processId, BelmeRa.Model.Transactions.DematRejectRemarkSC oDematSC, string strCity, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                // Null on failure; strCity is forwarded untouched to both the proxy and the local
                // path.
                BelmeRa.Model.ServiceResponse ret = null;
                System.Exception x = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            ret = this.GetDematRejectRemarkDetails(processId, oDematSC, strCity);
                        }
                        else
                        {
                            // Built per call with CurrentUser, as in the save wrapper above, so
                            // local reads carry the current user's context.
                            ret = (new BelmeRa.BLL.Transactions.DematRejectRemarkBLL(CurrentUser).GetDematRejectRemarkDetails(processId, oDematSC, strCity));
                        }
                    }
                    else
                        ret = this.GetDematRejectRemarkDetails(processId, oDematSC, strCity);
                }
                catch (System.Exception exp)
                {
                    x = exp;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    GetDematRejectRemarkDetailsCompleted?.Invoke((object)this, new GetDematRejectRemarkDetailsCompletedEventArgs(new object[] { ret }, x, false, userState));
                    x = null;
                }));
            });
        }
        
        /// <remarks/>
        public void GetRematDetailsAsync(BelmeRa.Model.Transactions.RematParamSC oRematParamSC, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                // Null on failure, like the other ServiceResponse lookups in this group.
                BelmeRa.Model.ServiceResponse ret = null;
                System.Exception x = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                        {
                            ret = this.GetRematDetails(oRematParamSC);
                        }
                        else
                        {
                            // Remat details come from RematBLL on the local path; branch logins
                            // and cloud databases still use this.GetRematDetails.
                            ret = (new BelmeRa.BLL.Transactions.RematBLL(CurrentUser).GetRematDetails(oRematParamSC));
                        }
                    }
                    else
                        ret = this.GetRematDetails(oRematParamSC);

                }
                catch (System.Exception exp)
                {
                    x = exp;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    // An explicit null test here does the same job as the null-conditional invoke
                    // used by the other wrappers: with no subscriber the outcome is dropped.
                    if (GetRematDetailsCompleted != null)
                    {
                        GetRematDetailsCompleted((object)this, new GetRematDetailsCompletedEventArgs(new object[] { ret }, x, false, userState));
                    }
                    // Cleared after the args are built, as in every other wrapper, so the handler
                    // still sees the exception it was given.
                    x = null;
                }));
            });
        }
    }
}

#pragma warning restore 1591
