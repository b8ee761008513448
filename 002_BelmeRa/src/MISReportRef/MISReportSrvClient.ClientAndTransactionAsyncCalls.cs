using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Windows;
using BelmeRa.BLL.MISReports;

namespace BelmeRa.MISReportRef
{
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MISReportRef.MISReportSrv>, BelmeRa.MISReportRef.MISReportSrv
    {
        #region GetClientOpenCloseZoom Async
        /// <summary>
        /// A call with only oParam binds to this overload, not to the one with the optional
        /// userState, because C# prefers the candidate that needs no default arguments. The event
        /// then carries a null userState.
        /// </summary>
        public void GetClientOpenCloseZoomAsync(ClientStatusOpenCloseParam oParam)
        {
            this.GetClientOpenCloseZoomAsync(oParam, null);
        }
        public void GetClientOpenCloseZoomAsync(ClientStatusOpenCloseParam oParam, object userState = null)
        {
            // Unlike GetDataForDPC2Async and its neighbours, this returns at once. The routing
            // check and the call both run on a thread-pool thread.
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                // res stays null when either call throws, so handlers see a null result together
                // with Error.
                ServiceResponse res = null;
                Exception ex = null;
                // Every exception is captured here. One left unhandled on a thread-pool thread
                // would terminate the process instead of reaching the caller.
                try
                {
                    // Routing is decided on the pool thread when the item runs, not when the
                    // request was made. The remote branch is taken for a branch login or a cloud
                    // database, which is the usual rule written without negation.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) // Branch End
                    {
                        res = this.GetClientOpenCloseZoom(oParam);
                    }
                    else
                    {
                        res = new ClientOpenCloseBLL(this.CurrentUserSC).GetClientOpenCloseZoom(oParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                // The completion is marshalled back to the dispatcher so handlers can touch UI
                // objects. Application.Current must still exist when the pool thread gets here.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    // Handlers are looked up when the dispatcher runs this delegate, so
                    // subscribing after the request but before completion still works.
                    if (this.GetClientOpenCloseZoomCompleted != null)
                        this.GetClientOpenCloseZoomCompleted(this, new GetClientOpenCloseZoomCompletedEventArgs(new object[] { res }, ex, false, userState));
                    ex = null;
                }), null);
            }, null);
        }
        #endregion

        #region GetClientPanStatus Async
        public void GetClientPanStatusAsync(AccountOpeningStatusParam oParam)
        {
            this.GetClientPanStatusAsync(oParam, null);
        }
        public void GetClientPanStatusAsync(AccountOpeningStatusParam oParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse res = null;
                Exception ex = null;
                try
                {
                    // This is the same rule as GetClientOpenCloseZoomAsync with the condition
                    // inverted, so the local branch comes first here.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) // Branch End
                    {
                        res = new AccountOpeningStatusBLL(this.CurrentUserSC).GetClientPanStatus(oParam);
                    }
                    else
                    {
                        res = this.GetClientPanStatus(oParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                // Several requests queued together complete in whatever order the pool finishes
                // them, so events may arrive out of request order. Use userState to match them.
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GetClientPanStatusCompleted != null)
                        this.GetClientPanStatusCompleted(this, new GetClientPanStatusCompletedEventArgs(new object[] { res }, ex, false, userState));
                }), null);
            });
        }
        #endregion

        #region GetDormentClientList Async
        public void GetDormentClientListAsync(ClientDormantAccountParam oParam)
        {
            this.GetDormentClientListAsync(oParam, null);
        }
        public void GetDormentClientListAsync(ClientDormantAccountParam oParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse res = null;
                Exception ex = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) // Branch End
                    {
                        res = this.GetDormentClientList(oParam);
                    }
                    else
                    {
                        // Locally the dormant list comes from ClientOpenCloseBLL, the same BLL as
                        // the open/close zoom. Remotely it uses its own GetDormentClientList
                        // operation.
                        res = new ClientOpenCloseBLL(this.CurrentUserSC).GetDormentClientList(oParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GetDormentClientListCompleted != null)
                        this.GetDormentClientListCompleted(this, new GetDormentClientListCompletedEventArgs(new object[] { res }, ex, false, userState));
                    ex = null;
                }), null);
            }, null);
        }
        #endregion

        #region GettransactionBreakupList Async
        public void GettransactionBreakupListAsync(ReportTransactionBreakupParam oParam)
        {
            this.GettransactionBreakupListAsync(oParam, null);
        }
        public void GettransactionBreakupListAsync(ReportTransactionBreakupParam oParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse res = null;
                Exception ex = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) // Branch End
                    {
                        // The local BLL method is GetDataForTranBreakup, while the remote
                        // operation is GettransactionBreakupList.
                        res = new ReportTransactionBreakupBLL(this.CurrentUserSC).GetDataForTranBreakup(oParam);
                    }
                    else
                    {
                        res = this.GettransactionBreakupList(oParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GettransactionBreakupListCompleted != null)
                        this.GettransactionBreakupListCompleted(this, new GettransactionBreakupListCompletedEventArgs(new object[] { res }, ex, false, userState));
                    ex = null;
                }), null);
            });
        }
        #endregion

        #region GettransactionBreakupZoomList Async
        public void GettransactionBreakupZoomListAsync(ReportTransactionBreakupParam oParam)
        {
            this.GettransactionBreakupZoomListAsync(oParam, null);
        }
        public void GettransactionBreakupZoomListAsync(ReportTransactionBreakupParam oParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse res = null;
                Exception ex = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) // Branch End
                    {
                        // Zoom calls GetDataForTranBreakupZoom locally, while the remote operation
                        // keeps the GettransactionBreakupZoomList name.
                        res = new ReportTransactionBreakupBLL(this.CurrentUserSC).GetDataForTranBreakupZoom(oParam);
                    }
                    else
                    {
                        res = this.GettransactionBreakupZoomList(oParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GettransactionBreakupZoomListCompleted != null)
                        this.GettransactionBreakupZoomListCompleted(this, new GettransactionBreakupZoomListCompletedEventArgs(new object[] { res }, ex, false, userState));
                    ex = null;
                }), null);
            });
        }
        #endregion

        #region GettransactionBreakupSubZoomList Async
        public void GettransactionBreakupSubZoomListAsync(ReportTransactionBreakupParam oParam)
        {
            this.GettransactionBreakupSubZoomListAsync(oParam, null);
        }
        public void GettransactionBreakupSubZoomListAsync(ReportTransactionBreakupParam oParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse res = null;
                Exception ex = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) // Branch End
                    {
                        // The list, zoom and sub-zoom requests all take
                        // ReportTransactionBreakupParam. Only the BLL method and the remote
                        // operation differ between the three levels.
                        res = new ReportTransactionBreakupBLL(this.CurrentUserSC).GetDataForTranBreakupSubZoom(oParam);
                    }
                    else
                    {
                        res = this.GettransactionBreakupSubZoomList(oParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GettransactionBreakupSubZoomListCompleted != null)
                        this.GettransactionBreakupSubZoomListCompleted(this, new GettransactionBreakupSubZoomListCompletedEventArgs(new object[] { res }, ex, false, userState));
                    ex = null;
                }), null);
            });
        }
        #endregion

        #region GetDataForDematReg Async
        public void GetDataForDematRegAsync(ReportDematRegParamSC oParam)
        {
            this.GetDataForDematRegAsync(oParam, null);
        }
        public void GetDataForDematRegAsync(ReportDematRegParamSC oParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse res = null;
                Exception ex = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) // Branch End
                    {
                        res = new DematRegisterBLL(this.CurrentUserSC).GetDataForDematReg(oParam);
                    }
                    else
                    {
                        res = this.GetDataForDematReg(oParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GetDataForDematRegCompleted != null)
                        this.GetDataForDematRegCompleted(this, new GetDataForDematRegCompletedEventArgs(new object[] { res }, ex, false, userState));
                    ex = null;
                }), null);
            });
        }
        #endregion

        #region GetDataForPledgeReg Async
        public void GetDataForPledgeRegAsync(ReportPledgeRegParamSC oParam)
        {
            this.GetDataForPledgeRegAsync(oParam, null);
        }
        public void GetDataForPledgeRegAsync(ReportPledgeRegParamSC oParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse res = null;
                Exception ex = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) // Branch End
                    {

                        res = new PledgeRegisterBLL(this.CurrentUserSC).GetDataForPledgeReg(oParam);
                    }
                    else
                    {
                        res = this.GetDataForPledgeReg(oParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GetDataForPledgeRegCompleted != null)
                        this.GetDataForPledgeRegCompleted(this, new GetDataForPledgeRegCompletedEventArgs(new object[] { res }, ex, false, userState));
                    ex = null;
                }), null);
            });
        }
        #endregion

        #region GetListForImportExport Async
        public void GetListForImportExportAsync(ReportImpExpParam oParam)
        {
            this.GetListForImportExportAsync(oParam, null);
        }
        public void GetListForImportExportAsync(ReportImpExpParam oParam, object userState = null)
        {
            System.Threading.ThreadPool.QueueUserWorkItem(delegate
            {
                ServiceResponse res = null;
                Exception ex = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase) // Branch End
                    {
                        res = new ReportImpExpBLL(this.CurrentUserSC).GetListForImportExport(oParam);
                    }
                    else
                    {
                        res = this.GetListForImportExport(oParam);
                    }
                }
                catch (Exception e)
                {
                    ex = e;
                }
                Application.Current.Dispatcher.BeginInvoke(new Action(delegate
                {
                    if (this.GetListForImportExportCompleted != null)
                        this.GetListForImportExportCompleted(this, new GetListForImportExportCompletedEventArgs(new object[] { res }, ex, false, userState));
                }), null);
            });
        }
        #endregion
    }
}
