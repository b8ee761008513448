/*
 * Runs three utility operations, GetEmailSendingResponse, SaveTranEmailBodyDetails and
 * GetDailyHitsDetails, on a thread-pool task and reports each outcome through a Completed event
 * raised on the WPF dispatcher thread. Each method calls a business-logic class directly with
 * CurrentUser when neither ModuleHelper.IsBranchLogin nor ModuleHelper.IsCloudDatabase is set, and
 * otherwise calls this client's own synchronous method of the same name. Any exception from that
 * call is captured and handed to the handler as the event's Error, with the result left null and
 * Cancelled always false. The methods return before the work finishes, so the Entry and Exit log
 * lines bracket only the scheduling. Declared with new, they hide same-named inherited members, so
 * a call through a base-typed reference reaches the hidden version.
 */
namespace BelmeRa.UtilitiesRef {
    using System;
    using System.Windows.Threading;
    using System.Threading.Tasks;
    
    
    public partial class UtilitiesSrvClient {
        /// <summary>
        /// Schedules the lookup for transactionId, emailType and branchCode and returns at once;
        /// the result arrives only through GetEmailSendingResponseCompleted, and userState is null
        /// when omitted.
        /// </summary>
        public new void GetEmailSendingResponseAsync(int transactionId, string emailType, int branchCode, object userState = null) {

            ModuleHelper.Log("GetEmailSendingResponseAsync", "UtilitiesSrvClient", "Entry");
            try
            {
                // The task is started and never awaited; the lambda catches the service call's
                // exceptions itself, so that failure reaches the handler as Error instead of
                // staying inside the task.
                System.Threading.Tasks.Task task = System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    System.Exception eT = null;
                    BelmeRa.Model.ServiceResponse serviceResponse = null;
                    try
                    {
                        // The BLL is called in-process with CurrentUser only when both flags are
                        // false; if either flag is set, the request goes through this client's
                        // synchronous GetEmailSendingResponse. For example, IsBranchLogin false
                        // with IsCloudDatabase true takes the else branch.
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        {
                            serviceResponse = new BLL.Utilities.SendSMSBLL(this.CurrentUser).GetEmailSendingResponse(transactionId, emailType, branchCode);
                        }
                        else
                        {
                            serviceResponse = this.GetEmailSendingResponse(transactionId, emailType, branchCode);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        eT = ex;
                    }
                    // BeginInvoke queues the handler on the application's dispatcher thread, so
                    // subscribers run on that thread and can touch UI objects; the pool thread
                    // does not wait for it.
                    System.Windows.Threading.DispatcherOperation dispOp = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // With no subscriber, the result and any captured exception are discarded.
                        if (this.GetEmailSendingResponseCompleted != null)
                        {
                            // Cancelled is always false, and serviceResponse is null whenever eT
                            // is set, because the assignment never ran.
                            this.GetEmailSendingResponseCompleted(this, new GetEmailSendingResponseCompletedEventArgs(new object[] { serviceResponse }, eT, false, userState));
                        }
                        eT = null;
                    }));
                });
            }
            catch (System.Exception ex)
            {
                // Only failures while starting the task land here; they are logged by message, and
                // no Completed event is raised for them.
                ModuleHelper.Log("GetEmailSendingResponseAsync", "UtilitiesSrvClient", ex.Message);
            }
            ModuleHelper.Log("GetEmailSendingResponseAsync", "UtilitiesSrvClient", "Exit");


        }

        /// <summary>
        /// Same flow as the email lookup, for saving emailTranBodyDetails; the ServiceResponse
        /// reaches SaveTranEmailBodyDetailsCompleted.
        /// </summary>
        public new void SaveTranEmailBodyDetailsAsync(BelmeRa.Model.Utilities.EmailTranBodySC emailTranBodyDetails, object userState = null) {

            ModuleHelper.Log("SaveTranEmailBodyDetailsAsync", "UtilitiesSrvClient", "Entry");
            try
            {
                System.Threading.Tasks.Task task = System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    System.Exception eT = null;
                    BelmeRa.Model.ServiceResponse serviceResponse = null;
                    try
                    {
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        {
                            serviceResponse = new BLL.Utilities.SaveTranEmailBodyDetailsBLL(this.CurrentUser).SaveTranEmailBodyDetails(emailTranBodyDetails);
                        }
                        else
                        {
                            serviceResponse = this.SaveTranEmailBodyDetails(emailTranBodyDetails);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        eT = ex;
                    }
                    System.Windows.Threading.DispatcherOperation dispOp = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {

                        if (this.SaveTranEmailBodyDetailsCompleted != null)
                        {
                            this.SaveTranEmailBodyDetailsCompleted(this, new SaveTranEmailBodyDetailsCompletedEventArgs(new object[] { serviceResponse }, eT, false, userState));
                        }
                        eT = null;
                    }));
                });

            }
            catch (System.Exception ex)
            {
                ModuleHelper.Log("SaveTranEmailBodyDetailsAsync", "UtilitiesSrvClient", ex.Message);
            }
            ModuleHelper.Log("SaveTranEmailBodyDetailsAsync", "UtilitiesSrvClient", "Exit");

        }

        /// <summary>
        /// Same flow again for dailyhitreportparamsc, reporting through
        /// GetDailyHitsDetailsCompleted.
        /// </summary>
        public new void GetDailyHitsDetailsAsync(BelmeRa.Model.Utilities.DailyHitReportParamSC dailyhitreportparamsc, object userState = null) {
            
            ModuleHelper.Log("GetDailyHitsDetailsAsync", "UtilitiesSrvClient", "Entry");
            try
            {
                System.Threading.Tasks.Task task = System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    System.Exception eT = null;
                    BelmeRa.Model.ServiceResponse serviceResponse = null;
                    try
                    {
                        if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                        {
                            serviceResponse = new BLL.Utilities.DailyHitReportBLL(this.CurrentUser).GetDailyHitsDetails(dailyhitreportparamsc);
                        }
                        else
                        {
                            serviceResponse = this.GetDailyHitsDetails(dailyhitreportparamsc);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        eT = ex;

                    }
                    System.Windows.Threading.DispatcherOperation dispOp = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        if (this.GetDailyHitsDetailsCompleted != null)
                        {
                            this.GetDailyHitsDetailsCompleted(this, new GetDailyHitsDetailsCompletedEventArgs(new object[] { serviceResponse }, eT, false, userState));
                        }
                    }));
                });

            }
            catch (System.Exception ex)
            {
                ModuleHelper.Log("GetDailyHitsDetailsAsync", "UtilitiesSrvClient", ex.Message);
            }


            ModuleHelper.Log("GetDailyHitsDetailsAsync", "UtilitiesSrvClient", "Exit");
           
        }
    }
}
