/*
 * Runs eight report-letter operations for setup and rejection letters and reports each result
 * through a matching Completed event on the WPF dispatcher. Every handler has the same shape. It
 * reads two flags from ModuleHelper to pick a data source. It then builds the ServiceResponse
 * either from a new business-logic object or from this client's own operation of the same name,
 * and it catches any exception instead of letting it escape. Finally it posts a delegate to the
 * dispatcher that wraps the response and the error in the operation's event args.
 */
using BelmeRa.Model;
using System;
using System.ServiceModel;

namespace BelmeRa.MainReportRef {
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {

        /// <summary>
        /// Builds the single-client letter response. The local BLL path runs only when both flags
        /// are false, meaning neither a branch login nor a cloud database. If either flag is true,
        /// this client's GetBoSingleClientRematSetupAndRejectionLetter is used instead. For
        /// example, a branch login on a local database still takes the else path.
        /// </summary>
        private void OnGetBoSingleClientRematSetupAndRejectionLetterOperationCompleted(string logInID, int reportingBranchID, DateTime fromDate, DateTime toDate, object userState) {
            // err and cusResponse are captured by the dispatcher lambda below, so they are
            // declared outside the try. On failure, cusResponse stays null and err carries the
            // exception.
            System.Exception err = null;
            BelmeRa.Model.ServiceResponse cusResponse = null;
            try
            {
                // The flags are read on every call, so a change in ModuleHelper affects the next
                // request without any reset here.
                if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                {
                    // A new BLL object is created for each call with the current user's context,
                    // so nothing is reused between requests.
                    BLL.Reports.Letters.RptClientRematSetupAndRejectionLetterBLL clientRematLetterBll = new BLL.Reports.Letters.RptClientRematSetupAndRejectionLetterBLL(this.CurrentUserSC);
                    cusResponse = clientRematLetterBll.GetBoSingleClientRematSetupAndRejectionLetter(logInID, reportingBranchID, fromDate, toDate);
                }
                else
                {
                    cusResponse =
                    this.GetBoSingleClientRematSetupAndRejectionLetter(logInID, reportingBranchID, fromDate, toDate);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from either path end up here and are passed to the event args rather
                // than rethrown. Subscribers must check Error before reading the result.
                err = ex;
            }
            // BeginInvoke queues the notification and returns at once, so this method finishes
            // before any handler runs. Application.Current is read outside the try, so a running
            // WPF application is required at this point.
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                // This check runs on the dispatcher thread when the queued delegate executes. A
                // handler detached before then is not called, and nothing is raised when nobody
                // listens.
                if ((this.GetBoSingleClientRematSetupAndRejectionLetterCompleted != null))
                {
                    // The result travels as a one-element object array, and the cancelled flag is
                    // always false. userState is handed back unchanged so the caller can match
                    // this completion to its request.
                    this.GetBoSingleClientRematSetupAndRejectionLetterCompleted(this, new GetBoSingleClientRematSetupAndRejectionLetterCompletedEventArgs(new object[] { cusResponse }, err, false, userState));
                }
                // The event args already hold the exception, so clearing the captured variable
                // afterwards does not change what handlers received.
                err = null;
            }));
        }

        /// <summary>
        /// Follows the same flow as the single-client handler, for the client letter's RRN lookup.
        /// fileNo is nullable and is forwarded unchanged to either path, so a null filter reaches
        /// the BLL or the client operation as null.
        /// </summary>
        private void OnGetRRNForClientRematSetupAndRejectionLetterOperationCompleted(string logInID, int reportingBranchID, DateTime fromDate, DateTime toDate, int? fileNo, object userState) {
            System.Exception err = null;
            BelmeRa.Model.ServiceResponse cusResponse = null;
            try
            {
                if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                {
                    BLL.Reports.Letters.RptClientRematSetupAndRejectionLetterBLL clientRematLetterBll = new BLL.Reports.Letters.RptClientRematSetupAndRejectionLetterBLL(this.CurrentUserSC);
                    cusResponse = clientRematLetterBll.GetRRNForClientRematSetupAndRejectionLetter(logInID, reportingBranchID, fromDate, toDate, fileNo);
                }
                else
                {
                    cusResponse =
                    this.GetRRNForClientRematSetupAndRejectionLetter(logInID, reportingBranchID, fromDate, toDate, fileNo);
                }
            }
            catch (Exception ex)
            {
                err = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                if ((this.GetRRNForClientRematSetupAndRejectionLetterCompleted != null))
                {
                    this.GetRRNForClientRematSetupAndRejectionLetterCompleted(this, new GetRRNForClientRematSetupAndRejectionLetterCompletedEventArgs(new object[] { cusResponse }, err, false, userState));
                }
                err = null;
            }));
        }

        /// <summary>
        /// Takes its parameters in compressed form, unlike the date-range handlers, along with the
        /// login ID.
        /// </summary>
        private void OnGetDataForRTARematSetupAndRejectionLetterOperationCompleted(BelmeRa.Model.ServiceRequest compressedParamSC, string logInID, object userState) {
            System.Exception err = null;
            BelmeRa.Model.ServiceResponse cusResponse = null;
            try
            {
                if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                {
                    // Only the local path needs the typed parameter object, so the compressed
                    // request is deserialized here. A deserialization error lands in the catch
                    // like any other failure.
                    Model.Reports.RptRTARematSetupAndRejectionLetterParamSC rptClientParam = BLL.BLLCompressor.DeSerialize<Model.Reports.RptRTARematSetupAndRejectionLetterParamSC>(compressedParamSC);
                    BLL.Reports.Letters.RptRTARematSetupAndRejectionLetterBLL rtaRematLetterBll = new BLL.Reports.Letters.RptRTARematSetupAndRejectionLetterBLL(this.CurrentUserSC);
                    cusResponse = rtaRematLetterBll.GetDataForRTARematSetupAndRejectionLetter(rptClientParam, logInID);
                }
                else
                {
                    // The remote path forwards the request still compressed, exactly as received.
                    cusResponse =
                    this.GetDataForRTARematSetupAndRejectionLetter(compressedParamSC, logInID);
                }
            }
            catch (Exception ex)
            {
                err = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                if ((this.GetDataForRTARematSetupAndRejectionLetterCompleted != null))
                {
                    this.GetDataForRTARematSetupAndRejectionLetterCompleted(this, new GetDataForRTARematSetupAndRejectionLetterCompletedEventArgs(new object[] { cusResponse }, err, false, userState));
                }
                err = null;
            }));
        }

        /// <summary>
        /// Lists RTAs for the letter within a branch and date range.
        /// </summary>
        private void OnGetRTAListForRematSetupAndRejectionLetterOperationCompleted(int reportingBranchID, DateTime fromDate, DateTime toDate, string logInID, object userState) {
            System.Exception err = null;
            BelmeRa.Model.ServiceResponse cusResponse = null;
            try
            {
                if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                {
                    BLL.Reports.Letters.RptRTARematSetupAndRejectionLetterBLL rtaRematLetterBll = new BLL.Reports.Letters.RptRTARematSetupAndRejectionLetterBLL(this.CurrentUserSC);
                    // The argument order differs between the two paths. The BLL takes branch,
                    // dates and then logInID, while the client operation below takes logInID
                    // first. Any reordering of parameters must keep both calls in step.
                    cusResponse = rtaRematLetterBll.GetRTAListForRematSetupAndRejectionLetter(reportingBranchID, fromDate, toDate, logInID);
                }
                else
                {
                    cusResponse = this.GetRTAListForRematSetupAndRejectionLetter(logInID, reportingBranchID, fromDate, toDate);
                }
            }
            catch (Exception ex)
            {
                err = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                if ((this.GetRTAListForRematSetupAndRejectionLetterCompleted != null))
                {
                    this.GetRTAListForRematSetupAndRejectionLetterCompleted(this, new GetRTAListForRematSetupAndRejectionLetterCompletedEventArgs(new object[] { cusResponse }, err, false, userState));
                }
                err = null;
            }));
        }

        /// <summary>
        /// Mirrors the client RRN handler but uses the RTA letter BLL. fileNo may again be null and
        /// is passed through as is.
        /// </summary>
        private void OnGetRRNForRTARematSetupAndRejectionLetterOperationCompleted(string logInID, int reportingBranchID, DateTime fromDate, DateTime toDate, int? fileNo, object userState) {
            System.Exception err = null;
            BelmeRa.Model.ServiceResponse cusResponse = null;
            try
            {
                if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                {
                    BLL.Reports.Letters.RptRTARematSetupAndRejectionLetterBLL rtaRematLetterBll = new BLL.Reports.Letters.RptRTARematSetupAndRejectionLetterBLL(this.CurrentUserSC);
                    cusResponse = rtaRematLetterBll.GetRRNForRTARematSetupAndRejectionLetter(logInID, reportingBranchID, fromDate, toDate, fileNo);
                }
                else
                {
                    cusResponse =
                    this.GetRRNForRTARematSetupAndRejectionLetter(logInID, reportingBranchID, fromDate, toDate, fileNo);
                }
            }
            catch (Exception ex)
            {
                err = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                if ((this.GetRRNForRTARematSetupAndRejectionLetterCompleted != null))
                {
                    this.GetRRNForRTARematSetupAndRejectionLetterCompleted(this, new GetRRNForRTARematSetupAndRejectionLetterCompletedEventArgs(new object[] { cusResponse }, err, false, userState));
                }
                err = null;
            }));
        }

        /// <summary>
        /// Fetches DRN numbers for destat letters. clientBenfID is nullable, and isDRN is passed to
        /// both paths as a plain flag without being interpreted here.
        /// </summary>
        private void OnGetDRNNoListForClientDestatSetupAndRejectionLettersOperationCompleted(int reportingBranchID, DateTime fromDate, DateTime toDate, long? clientBenfID, bool isDRN, string logInID, object userState) {
            System.Exception err = null;
            BelmeRa.Model.ServiceResponse cusResponse = null;
            try
            {
                if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                {
                    BLL.Reports.Letters.RptClientDestatLettersBLL clientDestatLettersBll = new BLL.Reports.Letters.RptClientDestatLettersBLL(this.CurrentUserSC);
                    cusResponse = clientDestatLettersBll.GetDRNNoListForClientDestatSetupAndRejectionLetters(reportingBranchID, fromDate, toDate, clientBenfID, isDRN, logInID);
                }
                else
                {
                    cusResponse =
                    this.GetDRNNoListForClientDestatSetupAndRejectionLetters(reportingBranchID, fromDate, toDate, clientBenfID, isDRN, logInID);
                }
            }
            catch (Exception ex)
            {
                err = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                if ((this.GetDRNNoListForClientDestatSetupAndRejectionLettersCompleted != null))
                {
                    this.GetDRNNoListForClientDestatSetupAndRejectionLettersCompleted(this, new GetDRNNoListForClientDestatSetupAndRejectionLettersCompletedEventArgs(new object[] { cusResponse }, err, false, userState));
                }
                err = null;
            }));
        }

        /// <summary>
        /// Unlike the other handlers, reportingBranchID is a long here. isSetup is forwarded
        /// untouched to whichever path runs.
        /// </summary>
        private void OnGetClientListForDestatSetupAndRejectionOperationCompleted(long reportingBranchID, DateTime fromDate, DateTime toDate, bool isSetup, string logInID, object userState) {
            System.Exception err = null;
            BelmeRa.Model.ServiceResponse cusResponse = null;
            try
            {
                if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                {
                    BLL.Reports.Letters.RptClientDestatLettersBLL clientDestatLettersBll = new BLL.Reports.Letters.RptClientDestatLettersBLL(this.CurrentUserSC);
                    cusResponse = clientDestatLettersBll.GetClientListForDestatSetupAndRejection(reportingBranchID, fromDate, toDate, isSetup, logInID);
                }
                else
                {
                    // Both paths take the same argument order, so this call mirrors the BLL call
                    // above.
                    cusResponse = this.GetClientListForDestatSetupAndRejection(reportingBranchID, fromDate, toDate, isSetup, logInID);
                }
            }
            catch (Exception ex)
            {
                err = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                if ((this.GetClientListForDestatSetupAndRejectionCompleted != null))
                {
                    this.GetClientListForDestatSetupAndRejectionCompleted(this, new GetClientListForDestatSetupAndRejectionCompletedEventArgs(new object[] { cusResponse }, err, false, userState));
                }
                err = null;
            }));
        }

        /// <summary>
        /// Uses the same compressed-request pattern as the RTA data handler, but deserializes into
        /// RptClientDestatLettersParamSC for the destat letter BLL.
        /// </summary>
        private void OnGetDestatSetupAndRejectionLetterDataOperationCompleted(BelmeRa.Model.ServiceRequest compressedParamSC, string logInID, object userState) {
            System.Exception err = null;
            BelmeRa.Model.ServiceResponse cusResponse = null;
            try
            {
                if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                {
                    // If deserialization throws, the catch below records it, and the event reports
                    // that error with a null result.
                    BelmeRa.Model.Reports.RptClientDestatLettersParamSC rptClientParam = BLL.BLLCompressor.DeSerialize<BelmeRa.Model.Reports.RptClientDestatLettersParamSC>(compressedParamSC);
                    BLL.Reports.Letters.RptClientDestatLettersBLL clientDestatLettersBll = new BLL.Reports.Letters.RptClientDestatLettersBLL(this.CurrentUserSC);
                    cusResponse = clientDestatLettersBll.GetDestatSetupAndRejectionLetterData(rptClientParam, logInID);
                }
                else
                {
                    cusResponse =
                    this.GetDestatSetupAndRejectionLetterData(compressedParamSC, logInID);
                }
            }
            catch (Exception ex)
            {
                err = ex;
            }
            System.Windows.Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                if ((this.GetDestatSetupAndRejectionLetterDataCompleted != null))
                {
                    // This is raised on the dispatcher thread, so handlers may update WPF controls
                    // directly.
                    this.GetDestatSetupAndRejectionLetterDataCompleted(this, new GetDestatSetupAndRejectionLetterDataCompletedEventArgs(new object[] { cusResponse }, err, false, userState));
                }
                err = null;
            }));
        }
    }
}
