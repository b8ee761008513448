/*
 * Runs each utilities operation on a thread-pool task and reports the outcome through an
 * event-args object raised on the WPF UI thread. The operations are branch change saving, email
 * details and sending, audit trail reads, LD demat update and delete, and client account
 * verification and code update. Each method chooses its data path from two ModuleHelper flags.
 * Only when the session is neither a branch login nor a cloud database does it build a
 * business-layer object around CurrentUser and call it in-process; otherwise it calls the
 * value-returning overload of the same name on this client. Calls return at once, so callers
 * subscribe to the matching Completed event first.
 */
using System;
using System.ServiceModel;
using System.Windows;
using System.Threading.Tasks;
using BelmeRa.Model;
using BelmeRa.Model.Utilities;


namespace BelmeRa.UtilitiesRef
{
    public partial class UtilitiesSrvClient : ClientBase<UtilitiesSrv>, UtilitiesSrv
    {
        /// <summary>
        /// Starts the save and returns without waiting; the string result reaches the handler as
        /// the only element of the results array, matched to the call through userState.
        /// </summary>
        public void SaveMultiBranchChange(int userSetupID, string xmlResponseListString, string masterName, string additionalParam, string additionalParam2, object userState = null)
        {
            Task.Run(() =>
            {
                string result = null;
                Exception error = null;
                try
                {
                    // These nested checks express the same rule as the combined condition used
                    // elsewhere: the local business layer runs only for a non-branch, non-cloud
                    // session, and both other cases take the same path.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            result = new BLL.Utilities.BranchChangeBLL(this.CurrentUser).SaveMultiBranchChange(userSetupID, xmlResponseListString, masterName, additionalParam, additionalParam2);
                        }
                        else
                        {
                            // With five arguments and no userState, overload resolution prefers
                            // the overload that needs no optional parameter, which is the
                            // value-returning one, so the task blocks here until it returns.
                            result = (this.SaveMultiBranchChange(userSetupID, xmlResponseListString, masterName, additionalParam, additionalParam2));
                        }
                    }
                    else
                    {
                        result = (this.SaveMultiBranchChange(userSetupID, xmlResponseListString, masterName, additionalParam, additionalParam2));
                    }
                }
                catch (Exception ex)
                {
                    // The exception is not rethrown; it travels to the handler while result stays
                    // null, so handlers should check Error before reading the result.
                    error = ex;
                }

                // BeginInvoke queues the handler on the current Application's dispatcher, so
                // handlers may touch UI elements, and the task ends without waiting for it to run.
                // The false argument is the cancelled flag, which is never set by these methods.
                Application.Current.Dispatcher.BeginInvoke(new Action(() => this.saveMultiBranchChangeCompleted(this, new SaveMultiBranchChangeCompletedEventArgs(new object[] { result }, error, false, userState))));
            });
        }

        /// <summary>
        /// Fetches email sending details for an email set; the ServiceResponse arrives through the
        /// GetSendEmailDetails completion handler.
        /// </summary>
        public void GetSendEmailDetails(int EmailSetID, string attachmentPath, string fromEmail, object userState = null)
        {
            Task.Run(() =>
            {
                ServiceResponse results = null;
                Exception error = null;
                try
                {
                    // For example, a branch login makes this condition false, so the
                    // value-returning overload is called instead of SendEmailBLL.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        results = new BLL.Utilities.SendEmailBLL(this.CurrentUser).GetSendMailDetails(EmailSetID, attachmentPath, fromEmail);
                    }
                    else
                    {
                        results = (this.GetSendEmailDetails(EmailSetID, attachmentPath, fromEmail));
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Because of this null check, a call made with no subscriber finishes
                    // silently, and its result and any error are dropped.
                    if (this.getSendEmailDetailsCompleted != null)
                        this.getSendEmailDetailsCompleted(this, new GetSendEmailDetailsCompletedEventArgs(new object[] { results }, error, false, userState));
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Sends mail described by sendMailSc together with the request; the string outcome goes to
        /// the SendMail completion handler.
        /// </summary>
        public void SendMail(BelmeRa.Model.ServiceRequest request, BelmeRa.Model.Utilities.SendMailSC sendMailSc, object userState = null)
        {
            Task.Run(() =>
            {
                string result = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            // The in-process path builds a fresh SendEmailBLL on every call from
                            // the client's CurrentUser, which is read when the task runs, not when
                            // the method is called.
                            result = new BLL.Utilities.SendEmailBLL(this.CurrentUser).SendMail(request, sendMailSc);
                        }
                        else
                        {
                            result = (this.SendMail(request, sendMailSc));
                        }
                    }
                    else
                    {
                        result = (this.SendMail(request, sendMailSc));
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                // As in the other methods, the completion runs on the UI thread after the
                // background work, whether that work succeeded or threw.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.sendMailCompleted != null)
                        this.sendMailCompleted(this, new SendMailCompletedEventArgs(new object[] { result }, error, false, userState));
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Reads audit trail data for the given structure and form status; the ServiceResponse is
        /// raised through the GetAuditTrail completion handler.
        /// </summary>
        public void GetAuditTrail(BelmeRa.Model.Utilities.AuditTrailStruc auditTrailStruc, BelmeRa.Model.Utilities.AuditTrailFormStatus auditTrailFormStatus, object userState = null)
        {
            Task.Run(() =>
            {
                ServiceResponse results = null;
                Exception error = null;
                try
                {
                    // Uses the same two-flag routing: AuditTrailBLL is used only outside branch
                    // login and cloud database sessions.
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            results = new BLL.Utilities.AuditTrailBLL(this.CurrentUser).GetAuditTrail(auditTrailStruc, auditTrailFormStatus);
                        }
                        else
                        {
                            results = (this.GetAuditTrail(auditTrailStruc, auditTrailFormStatus));
                        }
                    }
                    else
                    {
                        results = (this.GetAuditTrail(auditTrailStruc, auditTrailFormStatus));
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.getAuditTrailCompleted != null)
                        this.getAuditTrailCompleted(this, new GetAuditTrailCompletedEventArgs(new object[] { results }, error, false, userState));
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Updates LD demat rows passed as an XML grid list for a master; the ServiceResponse goes
        /// to the UpdateLdDemat completion handler.
        /// </summary>
        public void UpdateLdDemat(int userSetupID, string masterName, string xmlGridList, string additionalParam, object userState = null)
        {
            Task.Run(() =>
            {
                ServiceResponse results = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin)
                    {
                        if (!ModuleHelper.IsCloudDatabase)
                        {
                            // Both else branches call the same overload, so cloud sessions and
                            // branch sessions behave identically for this update.
                            results = new BLL.Utilities.LdDematUpdateBLL(this.CurrentUser).UpdateLdDemat(userSetupID, masterName, xmlGridList, additionalParam);
                        }
                        else
                            results = (this.UpdateLdDemat(userSetupID, masterName, xmlGridList, additionalParam));
                    }
                    else
                        results = (this.UpdateLdDemat(userSetupID, masterName, xmlGridList, additionalParam));
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.updateLdDematCompleted != null)
                        this.updateLdDematCompleted(this, new UpdateLdDematCompletedEventArgs(new object[] { results }, error, false, userState));
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Deletes LD demat rows. deleteType and docMenuID pass unchanged to
        /// LdDematDeleteBLL.LdDematDelete or to the value-returning overload, and the outcome goes
        /// to the DeleteLdDemat completion handler.
        /// </summary>
        public void DeleteLdDemat(int userSetupID, string masterName, string xmlGridList, string additionalParam, string deleteType, int docMenuID, object userState = null)
        {
            Task.Run(() =>
            {
                ServiceResponse results = null;
                Exception error = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        results = new BLL.Utilities.LdDematDeleteBLL(this.CurrentUser).LdDematDelete(userSetupID, masterName, xmlGridList, additionalParam, deleteType, docMenuID);
                    }
                    else
                    {
                        results = (this.DeleteLdDemat(userSetupID, masterName, xmlGridList, additionalParam, deleteType, docMenuID));
                    }
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.deleteLdDematCompleted != null)
                        this.deleteLdDematCompleted(this, new DeleteLdDematCompletedEventArgs(new object[] { results }, error, false, userState));
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Verifies a client account code for a request type and dbauthGuid; the ServiceResponse
        /// goes to the ClientAccountVerify completion handler.
        /// </summary>
        public void ClientAccountVerify(int userSetupID, string clientAccountCode, string requestType, string dbauthGuid, object userState = null)
        {
            Task.Run(() =>
            {
                ServiceResponse results = null;
                Exception error = null;
                try
                {
                    // ClientAccountVerifyBLL serves both this method and UpdateIxreVanCode on the
                    // in-process path.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        results = new BLL.Utilities.ClientAccountVerifyBLL(this.CurrentUser).ClientAccountVerify(userSetupID, clientAccountCode, requestType, dbauthGuid);
                    }
                    else
                    {
                        results = (this.ClientAccountVerify(userSetupID, clientAccountCode, requestType, dbauthGuid));
                    }
                }
                catch (Exception callException)
                {
                    error = callException;
                }
                // The ServiceResponse is wrapped as the single element of the results array, as in
                // the other completion args.
                Application.Current.Dispatcher.BeginInvoke(new System.Action(() =>
                {
                    if (this.clientAccountVerifyCompleted != null)
                        this.clientAccountVerifyCompleted(this, new ClientAccountVerifyCompletedEventArgs(new object[]
                        {
                            results
                        }, error, false, userState));
                    error = null;
                }));
            });
        }

        /// <summary>
        /// Updates a client's codes. The string result is reported through
        /// UpdateIxreVanCodeCompleted on the UI thread.
        /// </summary>
        public void UpdateIxreVanCode(int userSetupID, string clientAccountCode, string ucc, string dpID, string bOID, string controlYN, string requestType, object userState = null)
        {
            // Most of these methods report a ServiceResponse, but this one reports a string, like
            // SaveMultiBranchChange and SendMail.
            Task.Run(() =>
            {
                string results = null;
                Exception error = null;
                try
                {
                    // All seven arguments pass through unchanged on either path; controlYN and
                    // requestType are not inspected here.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        results = new BLL.Utilities.ClientAccountVerifyBLL(this.CurrentUser).UpdateIxreVanCode(userSetupID, clientAccountCode, ucc, dpID, bOID, controlYN, requestType);
                    }
                    else
                    {
                        results = (this.UpdateIxreVanCode(userSetupID, clientAccountCode, ucc, dpID, bOID, controlYN, requestType));
                    }
                }
                catch (Exception callException)
                {
                    error = callException;
                }

                // The handler is raised only if one is attached when the dispatcher runs this
                // action, not when the call was made.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.updateIxreVanCodeCompleted != null)
                        this.updateIxreVanCodeCompleted(this, new UpdateIxreVanCodeCompletedEventArgs(new object[] { results }, error, false, userState));
                }));
            });
        }
    }
}
