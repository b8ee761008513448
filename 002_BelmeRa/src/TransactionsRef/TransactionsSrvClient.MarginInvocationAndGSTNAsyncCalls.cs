/*
 * Asynchronous entry points of the transactions service client, covering switch-in verification,
 * margin invocation, margin un-pledge and re-pledge, FIU remarks and GSTN income journal vouchers.
 * Each method hands a work lambda to Extensions.Task together with onBeginOpenDelegate and returns
 * void, so callers learn the outcome only through the matching Completed event. Most methods pass
 * their arguments and userState straight to a ...Work method. The four GSTN journal voucher
 * methods do their work inline: they choose between the remote service operation and a local
 * JournalVoucherForGSTNINcomeBLL built with CurrentUser, then raise their Completed event through
 * the WPF dispatcher.
 */
namespace BelmeRa.TransactionsRef {
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        
        /// <summary>
        /// Passes the verify/unverify parameter and userState unchanged to
        /// SaveSwitchInVerifyUnverfyDetailsWork; since this method returns void, any result arrives
        /// only by event.
        /// </summary>
        public void SaveSwitchInVerifyUnverfyDetailsAsync(BelmeRa.Model.Transactions.SwitchInSwitchOutISINVerifyUnverifyParam vSwitchInSwitchOutISINVerifyUnverifyParam, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () => this.SaveSwitchInVerifyUnverfyDetailsWork(vSwitchInSwitchOutISINVerifyUnverifyParam, userState));
        }

        /// <summary>
        /// This help lookup and the details call below take the same MarginInvocationReqParam and
        /// differ only in which Work method runs.
        /// </summary>
        public void GetMarginInvocationReqHelpAsync(BelmeRa.Model.Transactions.MarginInvocationReqParam vMarginInvocationReqParam, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () => this.GetMarginInvocationReqHelpWork(vMarginInvocationReqParam, userState));
        }
        
        public void GetMarginInvocationReqDetailsAsync(BelmeRa.Model.Transactions.MarginInvocationReqParam vMarginInvocationReqParam, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () => this.GetMarginInvocationReqDetailsWork(vMarginInvocationReqParam, userState));
        }
        
        /// <summary>
        /// vUact travels with the parameter to SaveMarginInvocationReqDetailsWork, and userState is
        /// kept so the completion handler can match this call.
        /// </summary>
        public void SaveMarginInvocationReqDetailsAsync(BelmeRa.Model.Transactions.MarginInvocationReqParam vMarginInvocationReqParam, string vUact, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () => this.SaveMarginInvocationReqDetailsWork(vMarginInvocationReqParam, vUact, userState));
        }
        
        /// <summary>
        /// A branch login always calls the service operation. Otherwise the service is used only on
        /// a cloud database, and a local database goes to the BLL. Example: IsBranchLogin false and
        /// IsCloudDatabase false selects the BLL; IsBranchLogin true selects the service whatever
        /// IsCloudDatabase is.
        /// </summary>
        public void GetJournalVoucherDetailsForGSTNIncomeAsync(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () =>
            {
                // Both locals start null, so after a failure the result stays null and only ex is
                // set when the event fires.
                System.Exception ex = null;
                BelmeRa.Model.ServiceResponse vGetJournalVoucherDetailsForGSTNIncome_Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin)
                    {
                        vGetJournalVoucherDetailsForGSTNIncome_Result = this.GetJournalVoucherDetailsForGSTNIncome((vJournalVoucherSC));
                    }
                    else
                    {
                        if (ModuleHelper.IsCloudDatabase)
                            vGetJournalVoucherDetailsForGSTNIncome_Result = this.GetJournalVoucherDetailsForGSTNIncome((vJournalVoucherSC));
                        else
                            vGetJournalVoucherDetailsForGSTNIncome_Result = new BLL.Transactions.JournalVoucherForGSTNINcomeBLL(CurrentUser).GetJournalVoucherDetailsForGSTNIncome(vJournalVoucherSC);
                    }
                }
                catch (System.Exception e)
                {
                    // The exception is kept instead of rethrown, so it reaches subscribers as the
                    // event's error, and the Completed event is raised on success and failure
                    // alike.
                    ex = e;
                }
                // BeginInvoke queues the event onto the application's UI dispatcher so handlers
                // can touch WPF controls; it does not wait for the handlers to run.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    // The null-conditional invoke skips raising when nothing is subscribed. The
                    // args carry the single result in an object array, the caught error, cancelled
                    // as false and the caller's userState.
                    this.GetJournalVoucherDetailsForGSTNIncomeCompleted?.Invoke(this, new GetJournalVoucherDetailsForGSTNIncomeCompletedEventArgs(new object[] {
                            vGetJournalVoucherDetailsForGSTNIncome_Result }, ex, false, userState));
                }));
            });
        }
        
        /// <summary>
        /// Uses the same routing and error handling as the details call above, but the result is a
        /// JournalVoucherSC rather than a ServiceResponse.
        /// </summary>
        public void GetJournalVoucherDataForGSTNIncomeAsync(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () =>
            {
                System.Exception ex = null;
                BelmeRa.Model.Transactions.JournalVoucherSC vGetJournalVoucherDataForGSTNIncome_Result = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin)
                    {
                        vGetJournalVoucherDataForGSTNIncome_Result = this.GetJournalVoucherDataForGSTNIncome((vJournalVoucherSC));
                    }
                    else
                    {
                        if (ModuleHelper.IsCloudDatabase)
                            vGetJournalVoucherDataForGSTNIncome_Result = this.GetJournalVoucherDataForGSTNIncome((vJournalVoucherSC));
                        else
                            vGetJournalVoucherDataForGSTNIncome_Result = new BLL.Transactions.JournalVoucherForGSTNINcomeBLL(CurrentUser).GetJournalVoucherDataForGSTNIncome(vJournalVoucherSC);
                    }
                }
                catch (System.Exception e)
                {
                    ex = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    this.GetJournalVoucherDataForGSTNIncomeCompleted?.Invoke(this, new GetJournalVoucherDataForGSTNIncomeCompletedEventArgs(new object[] {
                            vGetJournalVoucherDataForGSTNIncome_Result }, ex, false, userState));
                }));
            });
        }
        
        /// <summary>
        /// Returns a list of JournalVoucherDetailsSC; a failure gives a null list, not an empty
        /// one.
        /// </summary>
        public void GetJournalVoucherOtherDetailsForGSTNIncomeAsync(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () =>
            {
                System.Exception ex = null;
                System.Collections.Generic.List<BelmeRa.Model.Transactions.JournalVoucherDetailsSC> vGetJournalVoucherOtherDetailsForGSTNIncome_Result = null;
                try
                {
                    // The test is written negated with the branches swapped, but the outcome
                    // matches the other GSTN methods: only a non-branch login on a local database
                    // uses the BLL.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                            vGetJournalVoucherOtherDetailsForGSTNIncome_Result = this.GetJournalVoucherOtherDetailsForGSTNIncome((vJournalVoucherSC));
                        else
                            vGetJournalVoucherOtherDetailsForGSTNIncome_Result = new BLL.Transactions.JournalVoucherForGSTNINcomeBLL(CurrentUser).GetJournalVoucherOtherDetailsForGSTNIncome(vJournalVoucherSC);
                    }
                    else
                    {
                        vGetJournalVoucherOtherDetailsForGSTNIncome_Result = this.GetJournalVoucherOtherDetailsForGSTNIncome((vJournalVoucherSC));
                    }
                }
                catch (System.Exception e)
                {
                    ex = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    this.GetJournalVoucherOtherDetailsForGSTNIncomeCompleted?.Invoke(this, new GetJournalVoucherOtherDetailsForGSTNIncomeCompletedEventArgs(new object[] {
                            vGetJournalVoucherOtherDetailsForGSTNIncome_Result }, ex, false, userState));
                }));
            });
        }
        
        /// <summary>
        /// Fetches JV series search filter data as a ServiceResponse, routed the same way as the
        /// other GSTN calls.
        /// </summary>
        public void GetJVSeriesSearchFilterForGSTNIncomeAsync(BelmeRa.Model.Transactions.JournalVoucherSC vJournalVoucherSC, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () =>
            {
                System.Exception ex = null;
                BelmeRa.Model.ServiceResponse vGetJVSeriesSearchFilterForGSTNIncome_Result = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (ModuleHelper.IsCloudDatabase)
                            vGetJVSeriesSearchFilterForGSTNIncome_Result = this.GetJVSeriesSearchFilterForGSTNIncome(vJournalVoucherSC);
                        else
                            vGetJVSeriesSearchFilterForGSTNIncome_Result = new BLL.Transactions.JournalVoucherForGSTNINcomeBLL(CurrentUser).GetJVSeriesSearchFilterForGSTNIncome(vJournalVoucherSC);
                    }
                    else
                    {
                        vGetJVSeriesSearchFilterForGSTNIncome_Result = this.GetJVSeriesSearchFilterForGSTNIncome(vJournalVoucherSC);
                    }
                }
                catch (System.Exception e)
                {
                    ex = e;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    this.GetJVSeriesSearchFilterForGSTNIncomeCompleted?.Invoke(this, new GetJVSeriesSearchFilterForGSTNIncomeCompletedEventArgs(new object[] {
                            vGetJVSeriesSearchFilterForGSTNIncome_Result }, ex, false, userState));
                }));
            });
        }
        
        /// <summary>
        /// The external margin un-pledge read and the save below share MargineUnPledgeParam; the
        /// save also sends vUact.
        /// </summary>
        public void GetExtMargineUnPledgeDetailsAsync(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () => this.GetExtMargineUnPledgeDetailsWork(vMargineUnPledgeParam, userState));
        }
        
        public void SaveExtMargineUnPledgeAsync(BelmeRa.Model.Transactions.MargineUnPledgeParam vMargineUnPledgeParam, string vUact, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () => this.SaveExtMargineUnPledgeWork(vMargineUnPledgeParam, vUact, userState));
        }
        
        /// <summary>
        /// Reuses MarginInvocationReqParam for the external variant, passing it with vUact to
        /// SaveExternalMarginInvocationReqDetailsWork.
        /// </summary>
        public void SaveExternalMarginInvocationReqDetailsAsync(BelmeRa.Model.Transactions.MarginInvocationReqParam vExternalMarginInvocationReqParam, string vUact, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () => this.SaveExternalMarginInvocationReqDetailsWork(vExternalMarginInvocationReqParam, vUact, userState));
        }

        /// <summary>
        /// The from and to dates are taken as strings and forwarded unparsed along with the firm
        /// number.
        /// </summary>
        public void GetFIUTransactionRemarkDetailsAsync(int vFirmnumber, string cTransFromDt, string cTransToDt, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () => this.GetFIUTransactionRemarkDetailsWork(vFirmnumber, cTransFromDt, cTransToDt, userState));
        }

        /// <summary>
        /// Forwards the firm number, file name and userState to
        /// SaveFIUTransactionRemarkDetailsWork.
        /// </summary>
        public void SaveFIUTransactionRemarkDetailsAsync(int vFirmnumber, string vFileName, string vOption, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () => this.SaveFIUTransactionRemarkDetailsWork(vFirmnumber, vFileName, userState));
        }
        
        /// <summary>
        /// The read and save of external margin re-pledge details share
        /// ExternalMargineRePledgeParam; the save below also carries vUact.
        /// </summary>
        public void GetExternalMargineRePledgeDetailsAsync(BelmeRa.Model.Transactions.ExternalMargineRePledgeParam vExternalMargineRePledgeParam, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () => this.GetExternalMargineRePledgeDetailsWork(vExternalMargineRePledgeParam, userState));
        }
        
        public void SaveExternalMargineRePledgeDetailsAsync(BelmeRa.Model.Transactions.ExternalMargineRePledgeParam vExternalMargineRePledgeParam, string vUact, object userState = null) {
            Extensions.Task(this.onBeginOpenDelegate, () => this.SaveExternalMargineRePledgeDetailsWork(vExternalMargineRePledgeParam, vUact, userState));
        }
    }
}
