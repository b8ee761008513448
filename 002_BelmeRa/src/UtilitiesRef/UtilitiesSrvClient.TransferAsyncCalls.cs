/*
 * Provides event-based asynchronous wrappers for the utility transfer, ISIN status and ID-mismatch
 * operations of the service client. Each method builds a delegate and queues it on the WPF
 * application dispatcher, then returns at once. When the delegate runs, it either calls a
 * business-logic class in process (when the user is neither on a branch login nor on a cloud
 * database) or calls the matching synchronous service operation on this client. It then queues a
 * second dispatcher item that raises the matching Completed event. Callers should attach to that
 * event before calling, because results and errors arrive only through it.
 */
namespace BelmeRa.UtilitiesRef {
    using BelmeRa.Model;
    using BelmeRa.Model.Utilities;
    using System;
    using System.ServiceModel;
    using System.Windows;
    
    
    public partial class UtilitiesSrvClient : System.ServiceModel.ClientBase<BelmeRa.UtilitiesRef.UtilitiesSrv>, BelmeRa.UtilitiesRef.UtilitiesSrv {
        /// <summary>
        /// Queued on Application.Current.Dispatcher rather than a worker thread, so the save itself
        /// runs on the dispatcher's thread when that queued item is processed. The result arrives
        /// through saveIsinStatusCompleted, not as a return value.
        /// </summary>
        public void SaveIsinStatusAsync(string serviceRequestXML, object userState = null) {
            Action CheckType = delegate ()
            {
                string temp = string.Empty;
                Exception exep = null;

                try
                {
                    // Work runs in process through IsinStatusBLL only when both flags are false.
                    // For example, IsBranchLogin = false and IsCloudDatabase = true takes the else
                    // branch and goes through the service client.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        temp = new BLL.Utilities.IsinStatusBLL(CurrentUser).SaveIsinStatus(serviceRequestXML);
                    else
                        temp = SaveIsinStatus(serviceRequestXML);
                }
                catch (Exception ex)
                {
                    // A failure from either path is captured here rather than thrown, so it
                    // reaches subscribers as the Error of the event args instead of escaping the
                    // dispatcher callback.
                    exep = ex;
                }

                // Raising the event in a separate dispatcher item means handlers run after the
                // current item finishes. The single-element object array is how the generated
                // event args class carries the result. Cancelled is always false, and userState is
                // returned unchanged so callers can match replies to requests.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate ()
                {
                    if (saveIsinStatusCompleted != null)
                        saveIsinStatusCompleted(this, new SaveIsinStatusCompletedEventArgs(new object[] { temp }, exep, false, userState));
                    exep = null;
                }));
            };

            // Returns immediately. If no handler is attached to the completion event by the time
            // the second queued item runs, both the result and any exception are dropped.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(CheckType);
        }

        /// <summary>
        /// Follows the same queue, work, queue-completion sequence. The dates are passed through as
        /// strings unchanged, and isCDSLClient is forwarded as an int to both paths.
        /// </summary>
        public void GetIDMismatchedAsync(int branchCode, string fromDate, string toDate, int isCDSLClient, object userState = null)
        {
            Action CheckType = delegate ()
            {
                ServiceResponse temp = null;
                Exception exep = null;
                try
                {
                    // The local path calls getIDMatched on LDIDMismatchedBLL, while the service
                    // path calls GetIDMismatched. Both feed the same GetIDMismatchedCompleted
                    // event.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        temp = new BLL.Utilities.LDIDMismatchedBLL(CurrentUser).getIDMatched(branchCode, fromDate, toDate, isCDSLClient);
                    else
                        temp = GetIDMismatched(branchCode, fromDate, toDate, isCDSLClient);
                }
                catch (Exception ex)
                {
                    exep = ex;
                }

                // If either path throws, temp is still null, so handlers must check Error before
                // reading the result.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate ()
                {
                    if (GetIDMismatchedCompleted != null)
                        GetIDMismatchedCompleted(this, new GetIDMismatchedCompletedEventArgs(new object[] { temp }, exep, false, userState));
                    exep = null;
                }));
            };

            System.Windows.Application.Current.Dispatcher.BeginInvoke(CheckType);
        }

        /// <summary>
        /// Takes the report search criteria object and forwards it whole to
        /// LDFinancialTranStatusReportBLL.
        /// </summary>
        public void GetDataForLdFinancialTranDataAsync(LDFinancialTranStatusReportSC ldFinancialTranStatusReport, object userState = null) {
            Action CheckType = delegate ()
            {
                ServiceResponse temp = null;
                Exception exep = null;
                try
                {
                    // Only the in-process branch is present here, so temp is assigned only when
                    // neither branch login nor cloud database applies.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        temp = new BLL.Utilities.LDFinancialTranStatusReportBLL(CurrentUser).GetDataForLdFinancialTranData(ldFinancialTranStatusReport);
                }
                catch (Exception ex)
                {
                    exep = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate ()
                {
                    // The event args type raised here is
                    // GetDataForLdFinancialTranDataCompletedEventArg, with the same object-array,
                    // error, cancelled and userState arguments as the others.
                    if (GetDataForLdFinancialTranDataCompleted != null)
                        GetDataForLdFinancialTranDataCompleted(this, new GetDataForLdFinancialTranDataCompletedEventArg(new object[] { temp }, exep, false, userState));
                    exep = null;
                }));
            };

            System.Windows.Application.Current.Dispatcher.BeginInvoke(CheckType);
        }
        
        /// <summary>
        /// Reads the transfer-to-CDSL details for a branch and date range through
        /// FinancialTransferToLDBLL locally, or through GetTransferTOCDSLDetails remotely.
        /// </summary>
        public void GetTransferTOCDSLDetailsAsync(int branchCode, string fromDate, string toDate, object userState = null) {
            Action CheckType = delegate ()
            {
                ServiceResponse temp = null;
                Exception exep = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        temp = new BLL.Utilities.FinancialTransferToLDBLL(CurrentUser).getTransferToCDSLDetails(branchCode, fromDate, toDate);
                    else
                        temp = GetTransferTOCDSLDetails(branchCode, fromDate, toDate);
                }
                catch (Exception ex)
                {
                    exep = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate ()
                {
                    if (GetTransferTOCDSLDetailsCompleted != null)
                        GetTransferTOCDSLDetailsCompleted(this, new GetTransferTOCDSLDetailsCompletedEventArgs(new object[] { temp }, exep, false, userState));
                    exep = null;
                }));
            };

            System.Windows.Application.Current.Dispatcher.BeginInvoke(CheckType);
        }
        
        /// <summary>
        /// Unlike the CDSL variant, the branch arrives as a string and a single as-on date is used,
        /// along with a transferType selector. All three values are passed straight through to
        /// either path.
        /// </summary>
        public void GetTransferToLDdetailsAsync(string branchCd, string asOnDate, int transferType, object userState = null) {
            Action CheckType = delegate ()
            {
                ServiceResponse temp = null;
                Exception exep = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        temp = new BLL.Utilities.FinancialTransferToLDBLL(CurrentUser).getTransferToLDDetails(branchCd, asOnDate, transferType);
                    else
                        temp = GetTransferToLDdetails(branchCd, asOnDate, transferType);
                }
                catch (Exception ex)
                {
                    exep = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate ()
                {
                    if (GetTransferToLDdetailsCompleted != null)
                        GetTransferToLDdetailsCompleted(this, new GetTransferToLDdetailsCompletedEventArgs(new object[] { temp }, exep, false, userState));
                    exep = null;
                }));
            };

            System.Windows.Application.Current.Dispatcher.BeginInvoke(CheckType);
        }
        
        /// <summary>
        /// The criteria parameter is named for CDSL but is a FinancialTransferToLDSC and goes
        /// unchanged to the debit save.
        /// </summary>
        public void SaveDebitFinancialTransferToLDAsync(FinancialTransferToLDSC financialTransferToCDSLSC, object userState = null) {
            Action CheckType = delegate ()
            {
                ServiceResponse temp = null;
                Exception exep = null;

                try
                {
                    // The debit, JV-individual and credit save methods share this dispatch rule,
                    // so a change to the mode check must be repeated in each of them to keep them
                    // consistent.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        temp = new BLL.Utilities.FinancialTransferToLDBLL(CurrentUser).SaveDebitFinancialTransferToLD(financialTransferToCDSLSC);
                    else
                        temp = SaveDebitFinancialTransferToLD(financialTransferToCDSLSC);
                }
                catch (Exception ex)
                {
                    exep = ex;
                }

                // The ServiceResponse, or null after a failure, is delivered on the dispatcher to
                // SaveDebitFinancialTransferToLDCompleted.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate ()
                {
                    if (SaveDebitFinancialTransferToLDCompleted != null)
                        SaveDebitFinancialTransferToLDCompleted(this, new SaveDebitFinancialTransferToLDCompletedEventArgs(new object[] { temp }, exep, false, userState));
                    exep = null;
                }));
            };

            System.Windows.Application.Current.Dispatcher.BeginInvoke(CheckType);
        }
        
        /// <summary>
        /// Same shape as the debit save, but it calls SaveDebitFinancialTransferToLDJVIndividual on
        /// either path and reports through its own completion event.
        /// </summary>
        public void SaveDebitFinancialTransferToLDJVIndividualAsync(FinancialTransferToLDSC financialTransferToCDSLSC, object userState = null) {
            Action CheckType = delegate ()
            {
                ServiceResponse temp = null;
                Exception exep = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        temp = new BLL.Utilities.FinancialTransferToLDBLL(CurrentUser).SaveDebitFinancialTransferToLDJVIndividual(financialTransferToCDSLSC);
                    else
                        temp = SaveDebitFinancialTransferToLDJVIndividual(financialTransferToCDSLSC);
                }
                catch (Exception ex)
                {
                    exep = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate ()
                {
                    if (SaveDebitFinancialTransferToLDJVIndividualCompleted != null)
                        SaveDebitFinancialTransferToLDJVIndividualCompleted(this, new SaveDebitFinancialTransferToLDJVIndividualCompletedEventArgs(new object[] { temp }, exep, false, userState));
                    exep = null;
                }));
            };

            System.Windows.Application.Current.Dispatcher.BeginInvoke(CheckType);
        }
        
        /// <summary>
        /// Credit-side counterpart of the debit save. It uses the same criteria type, the same
        /// local-or-remote choice and the same two-step dispatcher hand-off.
        /// </summary>
        public void SaveCreditFinancialTransferToLDAsync(FinancialTransferToLDSC financialTransferToCDSLSC, object userState = null) {
            Action CheckType = delegate ()
            {
                ServiceResponse temp = null;
                Exception exep = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        temp = new BLL.Utilities.FinancialTransferToLDBLL(CurrentUser).SaveCreditFinancialTransferToLD(financialTransferToCDSLSC);
                    else
                        temp = SaveCreditFinancialTransferToLD(financialTransferToCDSLSC);
                }
                catch (Exception ex)
                {
                    exep = ex;
                }

                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(delegate ()
                {
                    // Handlers receive the credit save's ServiceResponse in Result, or the
                    // captured exception in Error, on the dispatcher thread.
                    if (SaveCreditFinancialTransferToLDCompleted != null)
                        SaveCreditFinancialTransferToLDCompleted(this, new SaveCreditFinancialTransferToLDCompletedEventArgs(new object[] { temp }, exep, false, userState));
                    exep = null;
                }));
            };

            System.Windows.Application.Current.Dispatcher.BeginInvoke(CheckType);
        }
    }
}
