/*
 * Runs transaction and external margin operations for the client's callers, choosing between two
 * back ends and reporting each outcome through a matching Completed event. Each Async method
 * queues its work on the application dispatcher. When ModuleHelper reports a branch login or a
 * cloud database, it calls the same-named service operation on this client; otherwise it builds a
 * local business-logic object from CurrentUser and calls that directly. Any exception is caught
 * and stored. A second dispatcher post then raises the event with the result, or the default value
 * plus the error, so handlers always run after the work has finished.
 */
namespace BelmeRa.TransactionsRef {
    using System;
    using System.Windows;
    
    
    public partial class TransactionsSrvClient : System.ServiceModel.ClientBase<TransactionsSrv>, TransactionsSrv {
        
        /// <summary>
        /// Convenience overload that forwards with a null userState, so the Completed event args
        /// carry no caller token.
        /// </summary>
        public void SaveJournalVoucherDetailsForGSTNIncomeAsync(BelmeRa.Model.Transactions.JournalVoucherParam param) {
            this.SaveJournalVoucherDetailsForGSTNIncomeAsync(param, null);
        }

        /// <summary>
        /// Returns at once; the save runs later on the dispatcher thread, and its string result
        /// arrives only through SaveJournalVoucherDetailsForGSTNIncomeCompleted.
        /// </summary>
        public void SaveJournalVoucherDetailsForGSTNIncomeAsync(BelmeRa.Model.Transactions.JournalVoucherParam param, object userState = null) {
            // The work is posted to the dispatcher thread, not a thread-pool thread, so a long
            // call here holds up other dispatcher work until it returns.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception error = null;
                string serviceResponse = null;
                try
                {
                    // Branch logins and cloud databases go through the service operation on this
                    // client, and every other setup calls the business-logic layer in-process;
                    // both paths take the same param and yield the same string type.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                        serviceResponse = SaveJournalVoucherDetailsForGSTNIncome(param);
                    else
                    {
                        // A new business-logic object is created per call and bound to CurrentUser
                        // as it stands at the moment the queued work runs.
                        var serviceResponseBLL = new BelmeRa.BLL.Transactions.JournalVoucherForGSTNINcomeBLL(this.CurrentUser);
                        serviceResponse = serviceResponseBLL.SaveJournalVoucherDetailsForGSTNIncome(param);
                    }
                }
                catch (Exception ex)
                {
                    // The exception is kept rather than rethrown, so serviceResponse stays null
                    // and the handler must check the error before using the result.
                    error = ex;
                }
                // Raising the event through a second post puts it behind anything queued
                // meanwhile, and the cancelled flag is always false. With no subscriber, the
                // result is dropped.
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.SaveJournalVoucherDetailsForGSTNIncomeCompleted?.Invoke(this, new SaveJournalVoucherDetailsForGSTNIncomeCompletedEventArgs(new object[] { serviceResponse }, error, false, userState));
                }));
            }
            ));
        }


		/// <summary>
		/// Forwards with a null userState so the event args carry no caller token.
		/// </summary>
		public void CheckPRFNoForExternalMarginAsync(int PRFNo, int BranchCode)
		{
            this.CheckPRFNoForExternalMarginAsync(PRFNo, BranchCode, null);
		}

		/// <summary>
		/// Asks whether a PRF number is usable for external margin in the given branch; the bool
		/// arrives through CheckPRFNoForExternalMarginCompleted.
		/// </summary>
		public void CheckPRFNoForExternalMarginAsync(int PRFNo, int BranchCode, object userState = null)
		{
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception error = null;
                // This stays false on failure, so a handler that ignores the error would read a
                // failed check as a plain false.
                bool blnvalue = false;
                try
                {
                    // Uses the same back-end choice as the other methods; the local path uses
                    // ExternalMarginPledgeBLL, which the other pledge methods here share.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                        blnvalue = CheckPRFNoForExternalMargin(PRFNo, BranchCode);
                    else
                    {
                        var serviceResponseBLL = new BelmeRa.BLL.Transactions.ExternalMarginPledgeBLL(CurrentUser);
                        blnvalue = serviceResponseBLL.CheckPRFNoForExternalMargin(PRFNo, BranchCode);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // The result is boxed into a one-element object array, which the event-args type
                // unpacks for its consumers.
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    CheckPRFNoForExternalMarginCompleted?.Invoke(this, new CheckPRFNoForExternalMarginCompletedEventArgs(new object[] { blnvalue }, error, false, userState));
                }));
            }
            ));
		}

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetExternalMarginPledgeDetailsAsync(BelmeRa.Model.Transactions.ExternalMarginPledgeParam Param)
        {
            this.GetExternalMarginPledgeDetailsAsync(Param, null);
        }

        /// <summary>
        /// Fetches pledge details as a ServiceResponse; on failure the handler receives null
        /// together with the caught exception.
        /// </summary>
        public void GetExternalMarginPledgeDetailsAsync(BelmeRa.Model.Transactions.ExternalMarginPledgeParam Param, object userState = null)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse serviceResponse = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin == true || ModuleHelper.IsCloudDatabase == true)
                        serviceResponse = GetExternalMarginPledgeDetails(Param);
                    else
                    {
                        var serviceResponseBLL = new BelmeRa.BLL.Transactions.ExternalMarginPledgeBLL(CurrentUser);
                        serviceResponse = serviceResponseBLL.GetExternalMarginPledgeDetails(Param);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // The event is raised only when at least one handler is attached.
                    if (GetExternalMarginPledgeDetailsCompleted != null)
                        GetExternalMarginPledgeDetailsCompleted(this, new GetExternalMarginPledgeDetailsCompletedEventArgs(new object[] { serviceResponse }, error, false, userState));
                }));
            }
             ));
        }


        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void SaveExternalMarginPledgeDetailsAsync(BelmeRa.Model.Transactions.ExternalMarginPledgeParam Param)
        {
            this.SaveExternalMarginPledgeDetailsAsync(Param, null);
        }

        /// <summary>
        /// Saves an external margin pledge and reports the returned reference string through
        /// SaveExternalMarginPledgeDetailsCompleted.
        /// </summary>
        public void SaveExternalMarginPledgeDetailsAsync(BelmeRa.Model.Transactions.ExternalMarginPledgeParam Param, object userState = null)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception error = null;
                // This stays null if either back end throws, so a null reference with a non-null
                // error means the save did not complete.
                string strETRefNo = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin == true || ModuleHelper.IsCloudDatabase == true)
                        strETRefNo = SaveExternalMarginPledgeDetails(Param);
                    else
                    {
                        var serviceResponseBLL = new BelmeRa.BLL.Transactions.ExternalMarginPledgeBLL(CurrentUser);
                        strETRefNo = serviceResponseBLL.SaveExternalMarginPledgeDetails(Param);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    SaveExternalMarginPledgeDetailsCompleted?.Invoke(this, new SaveExternalMarginPledgeDetailsCompletedEventArgs(new object[] { strETRefNo }, error, false, userState));
                }));
            }
            ));
        }


        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ExternalMPGetBONameAsync(int TMCode, string dpid)
        {
            this.ExternalMPGetBONameAsync(TMCode, dpid, null);
        }

        /// <summary>
        /// Looks up a name from a TM code and DP id, using the same two-path dispatch, and returns
        /// a ServiceResponse that is null on failure.
        /// </summary>
        public void ExternalMPGetBONameAsync(int TMCode, string dpid, object userState = null)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse serviceResponse = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin == true || ModuleHelper.IsCloudDatabase == true)
                        serviceResponse = ExternalMPGetBOName(TMCode, dpid);
                    else
                    {
                        var serviceResponseBLL = new BelmeRa.BLL.Transactions.ExternalMarginPledgeBLL(CurrentUser);
                        serviceResponse = serviceResponseBLL.ExternalMPGetBOName(TMCode, dpid);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (ExternalMPGetBONameCompleted != null)
                        ExternalMPGetBONameCompleted(this, new ExternalMPGetBONameCompletedEventArgs(new object[] { serviceResponse }, error, false, userState));
                }));
            }
             ));
        }


        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ExternalMPGetPledgeeNameAsync(int TMCode, string dpid)
        {
            this.ExternalMPGetPledgeeNameAsync(TMCode, dpid, null);
        }

        public void ExternalMPGetPledgeeNameAsync(int TMCode, string dpid, object userState = null)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception error = null;
                // This starts as an empty string rather than null, so after a caught exception the
                // handler receives string.Empty alongside the error.
                string strValue = string.Empty;
                try
                {
                    if (ModuleHelper.IsBranchLogin == true || ModuleHelper.IsCloudDatabase == true)
                        strValue = ExternalMPGetPledgeeName(TMCode, dpid);
                    else
                    {
                        var serviceResponseBLL = new BelmeRa.BLL.Transactions.ExternalMarginPledgeBLL(CurrentUser);
                        strValue = serviceResponseBLL.ExternalMPGetPledgeeName(TMCode, dpid);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    ExternalMPGetPledgeeNameCompleted?.Invoke(this, new ExternalMPGetPledgeeNameCompletedEventArgs(new object[] { strValue }, error, false, userState));
                }));
            }
             ));
        }


        /// <summary>
        /// Forwards with a null userState to the two-argument overload.
        /// </summary>
        public void GetMargineUnPledgeDetailsAsync(BelmeRa.Model.Transactions.MargineUnPledgeParam Param)		
        {
            this.GetMargineUnPledgeDetailsAsync(Param, null);
        }


        /// <summary>
        /// Forwards with a null userState; the third parameter of the target is not optional, so
        /// the explicit null is required.
        /// </summary>
        public void SaveExternalMargineUnPledgeDetailsAsync(BelmeRa.Model.Transactions.MargineUnPledgeParam Param, string pBOChargeMode)
        {
            this.SaveExternalMargineUnPledgeDetailsAsync(Param, pBOChargeMode, null);
        }

        /// <summary>
        /// Saves an external margin unpledge with a charge-mode string, reporting through
        /// SaveExtMargineUnPledgeCompleted, whose name differs from the method's.
        /// </summary>
        public void SaveExternalMargineUnPledgeDetailsAsync(BelmeRa.Model.Transactions.MargineUnPledgeParam Param, string pBOChargeMode, object userState)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                string serviceResponse = null;
                Exception error = null;
                try
                {
                    // The service-side operation is SaveExtMarginUnPledgeDetails, while the local
                    // path calls SaveExternalMargineUnPledgeDetails; both receive Param and
                    // pBOChargeMode unchanged.
                    if (ModuleHelper.IsBranchLogin == true || ModuleHelper.IsCloudDatabase == true)
                        serviceResponse = SaveExtMarginUnPledgeDetails(Param, pBOChargeMode);
                    else
                    {
                        // Unpledge work uses its own ExternalMarginUnPledgeRequestBLL instead of
                        // the pledge business-logic class.
                        var serviceResponseBLL = new BelmeRa.BLL.Transactions.ExternalMarginUnPledgeRequestBLL(CurrentUser);
                        serviceResponse = serviceResponseBLL.SaveExternalMargineUnPledgeDetails(Param, pBOChargeMode);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    this.SaveExtMargineUnPledgeCompleted?.Invoke(this, new SaveExtMargineUnPledgeCompletedEventArgs(new object[] { serviceResponse }, error, false, userState));
                }));
            }
            ));
        }


        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetExternalMarginInvocationReqDetailsAsync(BelmeRa.Model.Transactions.MarginInvocationReqParam Param)
        {
            this.GetExternalMarginInvocationReqDetailsAsync(Param, null);
        }

        /// <summary>
        /// Fetches margin invocation request details through ExternalMarginInvocationReqBLL on the
        /// local path; the handler gets null plus the error on failure.
        /// </summary>
        public void GetExternalMarginInvocationReqDetailsAsync(BelmeRa.Model.Transactions.MarginInvocationReqParam Param, object userState = null)
        {
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                Exception error = null;
                BelmeRa.Model.ServiceResponse serviceResponse = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin == true || ModuleHelper.IsCloudDatabase == true)
                        serviceResponse = GetExternalMarginInvocationReqDetails(Param);
                    else
                    {
                        var serviceResponseBLL = new BelmeRa.BLL.Transactions.ExternalMarginInvocationReqBLL(CurrentUser);
                        serviceResponse = serviceResponseBLL.GetExternalMarginInvocationReqDetails(Param);
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // As in the other methods, nothing is raised when no handler is subscribed,
                    // and cancelled is always passed as false.
                    if (GetExternalMarginInvocationReqDetailsCompleted != null)
                        GetExternalMarginInvocationReqDetailsCompleted(this, new GetExternalMarginInvocationReqDetailsCompletedEventArgs(new object[] { serviceResponse }, error, false, userState));
                }));
            }
             ));
        }

    }
}
