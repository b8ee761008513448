/*
 * Adds background versions of the import/export, holding pattern, sub-broker tracker and
 * maker-checker report calls to the service client, and every method follows the same shape. A
 * call queues work on the thread pool. If the session is not a branch login and not on a cloud
 * database, that work builds a business-logic object from CurrentUserSC and runs the report
 * locally; otherwise it calls the client's own synchronous service method. The response, or the
 * exception caught along the way, is handed to the WPF application dispatcher, which raises the
 * matching Completed event on the UI thread with the caller's userState. The ModuleHelper flags
 * are read when the queued work runs, not when the method is called.
 */
using System;

#region (Using Part)
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.BLL.MISReports;
using System.Windows;
using BelmeRa.Model.MISReports;

#endregion
namespace BelmeRa.MISReportRef
{
    public partial class MISReportSrvClient
    {
        #region Method - ImportExport

        /// <summary>
        /// Returns at once and gives its result only through GetDataImportExportCompleted. Attach
        /// the handler before calling, or the response may be dropped when the dispatcher callback
        /// finds no subscriber.
        /// </summary>
        public void GetDataImportExportAsync(ReportImpExpParam reportParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                // Both locals start null, so the handler gets a response with no error, or a null
                // response with the exception if either path threw.
                ServiceResponse response = null;
                Exception ex = null;

                try
                {
                    // For example, a non-branch login on a non-cloud database takes the local BLL
                    // path, while a branch login or any cloud database goes through the service
                    // method instead.
                    if (!ModuleHelper.IsBranchLogin && ModuleHelper.IsCloudDatabase == false)
                    {

                        // A fresh BLL is built for each call with the current user's context, so
                        // concurrent requests never share one BLL instance.
                        var objReportImpExpBLL = new ReportImpExpBLL(this.CurrentUserSC);
                        response = objReportImpExpBLL.GetDataForImportExport(reportParam);

                    }
                    else
                    {
                        // The remote case uses this same client's GetDataImportExport, and any
                        // wait it makes falls on the pool thread rather than the UI thread.
                        response = this.GetDataImportExport(reportParam);
                    }
                }
                catch (Exception e)
                {
                    // Exceptions are captured instead of rethrown, because an unhandled exception
                    // on a pool thread would end the process. The caller sees the exception as the
                    // Error of the event args.
                    ex = e;
                }

                // BeginInvoke queues the callback without waiting. The pool thread finishes, and
                // handlers run later on the UI thread, where they may update WPF controls.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GetDataImportExportCompleted != null)
                    {
                        // The response travels in a one-element object array together with the
                        // captured exception and userState. False is the cancelled flag, which no
                        // path in these methods ever sets.
                        this.GetDataImportExportCompleted(this, new GetDataImportExportCompletedEventArgs(new object[] { response }, ex, false, userState));
                    }
                    // Clears the captured variable after the event has been raised; the args
                    // object was already built with the exception.
                    ex = null;
                }));
            }, null);
        }
        /// <summary>
        /// Same flow as GetDataImportExportAsync, but it runs GetDataForImportExportZoom locally or
        /// GetDataImportExportZoom remotely and reports through GetDataImportExportZoomCompleted.
        /// </summary>
        public void GetDataImportExportZoomAsync(ReportImpExpParam reportParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse response = null;
                Exception ex = null;

                try
                {
                    // Same routing test as above, and it is also evaluated on the pool thread, so
                    // a flag change after the call still affects which path runs.
                    if (!ModuleHelper.IsBranchLogin && ModuleHelper.IsCloudDatabase == false)
                    {

                        var objReportImpExpBLL = new ReportImpExpBLL(this.CurrentUserSC);
                        response = objReportImpExpBLL.GetDataForImportExportZoom(reportParam);

                    }
                    else
                    {
                        response = this.GetDataImportExportZoom(reportParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }

                // Several report callbacks queued at the same priority reach the UI thread in the
                // order their BeginInvoke calls arrived. Handlers must not assume the results of
                // different reports come back in the order the reports were requested.
                System.Windows.Threading.DispatcherOperation dtpSub = Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GetDataImportExportZoomCompleted != null)
                    {
                        this.GetDataImportExportZoomCompleted(this, new GetDataImportExportZoomCompletedEventArgs(new object[] { response }, ex, false, userState));
                    }
                    ex = null;
                }));
            }, null);
        }
        #endregion

        #region Method - Holding Pattern
        /// <summary>
        /// Holding pattern report: the local path uses HoldingPatternReportBLL, and the result is
        /// raised as GetDataHoldingPatternReportCompleted.
        /// </summary>
        public void GetDataHoldingPatternReportAsync(ReportHoldingPatternParamSC reportParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse response = null;
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && ModuleHelper.IsCloudDatabase == false)
                    {

                        // The BLL receives CurrentUserSC as it stands when the pool thread runs,
                        // not as it was at call time.
                        var objHoldingPatternReportBLL = new HoldingPatternReportBLL(this.CurrentUserSC);
                        response = objHoldingPatternReportBLL.GetDataHoldingPatternReport(reportParam);

                    }
                    else
                    {
                        response = this.GetDataHoldingPatternReport(reportParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }

                // Any failure from the BLL or the service is reported to the handler rather than
                // propagated to the caller of the Async method.
                System.Windows.Threading.DispatcherOperation dtpSub = Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GetDataHoldingPatternReportCompleted != null)
                    {
                        this.GetDataHoldingPatternReportCompleted(this, new GetDataHoldingPatternReportCompletedEventArgs(new object[] { response }, ex, false, userState));
                    }
                    ex = null;
                }));
            }, null);
        }
        /// <summary>
        /// Zoom variant of the holding pattern report: it shares the parameter type with
        /// GetDataHoldingPatternReportAsync but calls the zoom operations and raises its own
        /// Completed event.
        /// </summary>
        public void GetDataForHoldingPatternZoomReportAsync(ReportHoldingPatternParamSC reportParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse response = null;
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && ModuleHelper.IsCloudDatabase == false)
                    {

                        var objHoldingPatternReportBLL = new HoldingPatternReportBLL(this.CurrentUserSC);
                        response = objHoldingPatternReportBLL.GetDataForHoldingPatternZoomReport(reportParam);

                    }
                    else
                    {
                        response = this.GetDataForHoldingPatternZoomReport(reportParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }

                System.Windows.Threading.DispatcherOperation dtpSub = Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GetDataForHoldingPatternZoomReportCompleted != null)
                    {
                        // A handler attached only to GetDataHoldingPatternReportCompleted will not
                        // see this result, because each operation raises its own event.
                        this.GetDataForHoldingPatternZoomReportCompleted(this, new GetDataForHoldingPatternZoomReportCompletedEventArgs(new object[] { response }, ex, false, userState));
                    }
                    ex = null;
                }));
            }, null);
        }
        #endregion

        #region SubbrokerTracker 
        /// <summary>
        /// Sub-broker tracker report: it takes a ReportSubbrokertrackerParam and uses
        /// ReportSubBrokerTrackerBLL on the local path.
        /// </summary>
        public void GetDataForSubbrokerTrackerAsync(ReportSubbrokertrackerParam reportParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse response = null;
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && ModuleHelper.IsCloudDatabase == false)
                    {

                        // The local is named objHoldingPatternReportBLL, but it holds a
                        // ReportSubBrokerTrackerBLL.
                        var objHoldingPatternReportBLL = new ReportSubBrokerTrackerBLL(this.CurrentUserSC);
                        response = objHoldingPatternReportBLL.GetDataForSubbrokertracker(reportParam);

                    }
                    else
                    {
                        response = this.GetDataForSubbrokertracker(reportParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }

                System.Windows.Threading.DispatcherOperation dtpSub = Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GetDataForSubbrokertrackerCompleted != null)
                    {
                        this.GetDataForSubbrokertrackerCompleted(this, new GetDataForSubbrokertrackerCompletedEventArgs(new object[] { response }, ex, false, userState));
                    }
                    ex = null;
                }));
            }, null);
        }
        /// <summary>
        /// Zoom level of the sub-broker tracker report, with the same parameter type and its own
        /// GetDataForSubbrokertrackerZoomCompleted event.
        /// </summary>
        public void GetDataForSubbrokerTrackerZoomAsync(ReportSubbrokertrackerParam reportParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse response = null;
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && ModuleHelper.IsCloudDatabase == false)
                    {

                        var objHoldingPatternReportBLL = new ReportSubBrokerTrackerBLL(this.CurrentUserSC);
                        response = objHoldingPatternReportBLL.GetDataForSubbrokertrackerZoom(reportParam);

                    }
                    else
                    {
                        response = this.GetDataForSubbrokertrackerZoom(reportParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }

                System.Windows.Threading.DispatcherOperation dtpSub = Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GetDataForSubbrokertrackerZoomCompleted != null)
                    {
                        this.GetDataForSubbrokertrackerZoomCompleted(this, new GetDataForSubbrokertrackerZoomCompletedEventArgs(new object[] { response }, ex, false, userState));
                    }
                    ex = null;
                }));
            }, null);
        }
        /// <summary>
        /// Sub-zoom level of the sub-broker tracker report: it calls
        /// GetDataForSubbrokertrackerSubZoom on the BLL or the service and raises
        /// GetDataForSubbrokertrackerSubZoomCompleted.
        /// </summary>
        public void GetDataForSubbrokerTrackerSubZoomAsync(ReportSubbrokertrackerParam reportParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse response = null;
                Exception ex = null;

                try
                {
                    // Same routing rule as the other methods, so a branch or cloud session never
                    // builds the local BLL here.
                    if (!ModuleHelper.IsBranchLogin && ModuleHelper.IsCloudDatabase == false)
                    {

                        var objHoldingPatternReportBLL = new ReportSubBrokerTrackerBLL(this.CurrentUserSC);
                        response = objHoldingPatternReportBLL.GetDataForSubbrokertrackerSubZoom(reportParam);

                    }
                    else
                    {
                        response = this.GetDataForSubbrokertrackerSubZoom(reportParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }

                System.Windows.Threading.DispatcherOperation dtpSub = Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GetDataForSubbrokertrackerSubZoomCompleted != null)
                    {
                        this.GetDataForSubbrokertrackerSubZoomCompleted(this, new GetDataForSubbrokertrackerSubZoomCompletedEventArgs(new object[] { response }, ex, false, userState));
                    }
                    ex = null;
                }));
            }, null);
        }
        #endregion

        #region MakerChecker 
        /// <summary>
        /// Maker-checker report: it takes a ReportMakerCheckerParamSC and uses
        /// ReportMakerCheckerBLL locally or GetDataMakerchecker remotely.
        /// </summary>
        public void GetDataMakercheckerAsync(ReportMakerCheckerParamSC reportParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse response = null;
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && ModuleHelper.IsCloudDatabase == false)
                    {

                        // Created per call with the current user's context, like the other report
                        // BLLs.
                        var objReportMakerCheckerBLL = new ReportMakerCheckerBLL(this.CurrentUserSC);
                        response = objReportMakerCheckerBLL.GetDataMakerchecker(reportParam);

                    }
                    else
                    {
                        response = this.GetDataMakerchecker(reportParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }

                // The callback reads response and ex only after the try block has finished on the
                // pool thread, so it never sees a half-set result.
                System.Windows.Threading.DispatcherOperation dtpSub = Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GetDataMakercheckerCompleted != null)
                    {
                        this.GetDataMakercheckerCompleted(this, new GetDataMakercheckerCompletedEventArgs(new object[] { response }, ex, false, userState));
                    }
                    ex = null;
                }));
            }, null);
        }
        /// <summary>
        /// Sub-zoom of the maker-checker report: it goes through the same ReportMakerCheckerBLL
        /// type and raises GetDataMakercheckerSubZoomCompleted.
        /// </summary>
        public void GetDataMakercheckerSubZoomAsync(ReportMakerCheckerParamSC reportParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse response = null;
                Exception ex = null;

                try
                {
                    if (!ModuleHelper.IsBranchLogin && ModuleHelper.IsCloudDatabase == false)
                    {

                        // The local keeps the name objHoldingPatternReportBLL, but it holds a
                        // ReportMakerCheckerBLL.
                        var objHoldingPatternReportBLL = new ReportMakerCheckerBLL(this.CurrentUserSC);
                        response = objHoldingPatternReportBLL.GetDataMakercheckerSubZoom(reportParam);

                    }
                    else
                    {
                        response = this.GetDataMakercheckerSubZoom(reportParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }

                System.Windows.Threading.DispatcherOperation dtpSub = Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                    {
                        if (this.GetDataMakercheckerSubZoomCompleted != null)
                        {
                            // If nobody subscribes, the result and any exception are discarded,
                            // and no error surfaces anywhere.
                            this.GetDataMakercheckerSubZoomCompleted(this, new GetDataMakercheckerSubZoomCompletedEventArgs(new object[] { response }, ex, false, userState));
                        }
                        ex = null;
                    }));
            }, null);
        }
        #endregion
    }
}
