namespace BelmeRa.MainReportRef {
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using BelmeRa.Model;
    using BelmeRa.Model.Reports;
    using BelmeRa.Model.Reports.Main_Reports;

    
    /// <remarks/>
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {
        
        
        /// <remarks/>
        public void GetDataForTrialBalanceReportZoomAsync(BelmeRa.Model.Reports.TrialReportZoomParam lTrialReportZoomParam, object userState) {
            // Unlike the other methods in this file, this one always calls the service and never
            // the local BLL, whatever ModuleHelper reports. The work runs on a thread-pool task,
            // so the caller returns at once and learns the outcome only from
            // GetDataForTrialBalanceReportZoomCompleted.
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse lServiceResp = null;
                System.Exception ex = null;
                try
                {
                    // A thrown exception is kept in ex rather than faulting the task. It reaches
                    // handlers as the event's Error while the result stays null.
                    lServiceResp = this.GetDataForTrialBalanceReportZoom(lTrialReportZoomParam);
                }
                catch (Exception callException)
                {
                    ex = callException;
                }
                // Handlers are raised on the UI thread through the application dispatcher. This
                // needs a running WPF application: with Application.Current null, this line throws
                // inside the task and no event is raised. BeginInvoke only queues the handler, so
                // the task ends before the handler runs.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The event is read when the dispatcher runs this code, not when the call
                    // started. A handler detached in between is therefore not invoked.
                    if (this.GetDataForTrialBalanceReportZoomCompleted != null)
                        this.GetDataForTrialBalanceReportZoomCompleted(this, new GetDataForTrialBalanceReportZoomCompletedEventArgs(new object[] { lServiceResp }, ex, false, userState));
                    // The event args already hold the exception, so clearing the captured variable
                    // changes nothing that handlers see.
                    ex = null;
                }
                ));
            });
        }

        /// <remarks/>
        public void GetDataForCashBankAndJVRegisterReportAsync(BelmeRa.Model.Reports.CashBankAndJVRegisterReportParam lCashBankAndJVRegisterReportParam, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse lServiceResp = null;
                System.Exception ex = null;
                try
                {
                    // The local BLL runs when this is neither a branch login nor a cloud database;
                    // otherwise the WCF service runs. Both paths return a ServiceResponse and
                    // raise the same event, so handlers cannot tell which path served the call.
                    // The same test is repeated in each method below, and changing it in one
                    // method only moves that report.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        lServiceResp = new BLL.Reports.CashBankAndJVRegisterReportBLL(CurrentUserSC).GetDataForCashBankAndJVRegisterReport(lCashBankAndJVRegisterReportParam);
                    }
                    else
                    {
                        lServiceResp = this.GetDataForCashBankAndJVRegisterReport(lCashBankAndJVRegisterReportParam);
                    }
                }
                catch (Exception callException)
                {
                    ex = callException;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetDataForCashBankAndJVRegisterReportCompleted != null)
                        this.GetDataForCashBankAndJVRegisterReportCompleted(this, new GetDataForCashBankAndJVRegisterReportCompletedEventArgs(new object[] { lServiceResp }, ex, false, userState));
                    ex = null;
                }
                ));
            });
        }

        /// <remarks/>
        public void GetDataForBankReconcilationReportAsync(BelmeRa.Model.Reports.BankReconcilationReportParamSC lBankReconcilationReportParam, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse lServiceResp = null;
                System.Exception ex = null;
                try
                {
                    // Same local-or-service choice as above. The BLL instance is created per call
                    // and not kept.
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        lServiceResp = new BLL.Reports.ReportBankReconcilationBLL(CurrentUserSC).GetDataForBankReconcilationReport(lBankReconcilationReportParam);
                    }
                    else
                    {
                        lServiceResp = this.GetDataForBankReconcilationReport(lBankReconcilationReportParam);
                    }
                }
                catch (Exception callException)
                {
                    ex = callException;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetDataForBankReconcilationReportCompleted != null)
                        this.GetDataForBankReconcilationReportCompleted(this, new GetDataForBankReconcilationReportCompletedEventArgs(new object[] { lServiceResp }, ex, false, userState));
                    ex = null;
                }
                ));
            });
        }
        
        /// <remarks/>
        public void ExportToExcelBankRecoReportAsync(BelmeRa.Model.Reports.BankReconcilationReportParamSC lBankReconcilationReportParam, string sPath, object userState = null) {
            // This call produces no data. The handler gets a plain AsyncCompletedEventArgs holding
            // only the error and userState, so success means Error is null. sPath is passed
            // unchanged to whichever path runs.
            System.Threading.Tasks.Task.Run(() =>
            {
                System.Exception ex = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        new BLL.Reports.ReportBankReconcilationBLL(CurrentUserSC).ExportToExcelBankRecoReport(lBankReconcilationReportParam, sPath);
                    }
                    else
                    {
                        this.ExportToExcelBankRecoReport(lBankReconcilationReportParam, sPath);
                    }
                }
                catch (Exception callException)
                {
                    ex = callException;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // The event name here starts with a lower-case letter, unlike the others, and
                    // subscribers must use it exactly.
                    if (this.exportToExcelBankRecoReportCompleted != null)
                        this.exportToExcelBankRecoReportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(ex, false, userState));
                    ex = null;
                }
                ));
            });
        }

        /// <remarks/>
        public void GetDataForBankReconcilationRegisterAsync(BelmeRa.Model.Reports.BankReconcilationRegisterParamSC lBankreconciliationRegisterParam, object userState = null)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse lServiceResp = null;
                System.Exception ex = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        lServiceResp = new BLL.Reports.Main_Reports.BankReconcilationRegisterBLL(CurrentUserSC).GetDataForBankReconcilationRegister(lBankreconciliationRegisterParam);
                    }
                    else
                    {
                        lServiceResp = this.GetDataForBankReconcilationRegister(lBankreconciliationRegisterParam);
                    }
                }
                catch (Exception callException)
                {
                    ex = callException;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetDataForBankReconcilationRegisterCompleted != null)
                        this.GetDataForBankReconcilationRegisterCompleted(this, new GetDataForBankReconcilationRegisterCompletedEventArgs(new object[] { lServiceResp }, ex, false, userState));
                    ex = null;
                }
                ));
            });
        }

        /// <remarks/>
        public void GetCatagoryTypeDetailsAsync(object userState = null)
        {
            // Takes no parameters, so userState is the only way a handler can tell two overlapping
            // calls apart.
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse lServiceResp = null;
                System.Exception ex = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        lServiceResp = new BLL.Reports.Main_Reports.CategoryHoldingBLL(CurrentUserSC).GetCatagoryTypeDetails();
                    }
                    else
                    {
                        lServiceResp = this.GetCatagoryTypeDetails();
                    }
                }
                catch (Exception callException)
                {
                    ex = callException;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetCatagoryTypeDetailsCompleted != null)
                        this.GetCatagoryTypeDetailsCompleted(this, new GetCatagoryTypeDetailsCompletedEventArgs(new object[] { lServiceResp }, ex, false, userState));
                    ex = null;
                }
                ));
            });
        }
        
        /// <remarks/>
        public void GetDataForCatagorywiseHoldingSummaryAsync(BelmeRa.Model.Reports.CategoryWiseHoldingParamSC lCategoryWiseHoldingParam, object userState = null) {
            // Summary and detail share the parameter type and CategoryHoldingBLL but raise
            // separate events, so each handler sees only its own result.
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse lServiceResp = null;
                System.Exception ex = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        lServiceResp = new BLL.Reports.Main_Reports.CategoryHoldingBLL(CurrentUserSC).GetDataForCatagorywiseHoldingSummary(lCategoryWiseHoldingParam);
                    }
                    else
                    {
                        lServiceResp = this.GetDataForCatagorywiseHoldingSummary(lCategoryWiseHoldingParam);
                    }
                }
                catch (Exception callException)
                {
                    ex = callException;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetDataForCatagorywiseHoldingSummaryCompleted != null)
                        this.GetDataForCatagorywiseHoldingSummaryCompleted(this, new GetDataForCatagorywiseHoldingSummaryCompletedEventArgs(new object[] { lServiceResp }, ex, false, userState));
                    ex = null;
                }
                ));
            });
        }

        /// <remarks/>
        public void GetDataForCatagorywiseHoldingAsync(BelmeRa.Model.Reports.CategoryWiseHoldingParamSC lCategoryWiseHoldingParam, object userState = null)
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse lServiceResp = null;
                System.Exception ex = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        lServiceResp = new BLL.Reports.Main_Reports.CategoryHoldingBLL(CurrentUserSC).GetDataForCatagorywiseHolding(lCategoryWiseHoldingParam);
                    }
                    else
                    {
                        lServiceResp = this.GetDataForCatagorywiseHolding(lCategoryWiseHoldingParam);
                    }
                }
                catch (Exception callException)
                {
                    ex = callException;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetDataForCatagorywiseHoldingCompleted != null)
                        this.GetDataForCatagorywiseHoldingCompleted(this, new GetDataForCatagorywiseHoldingCompletedEventArgs(new object[] { lServiceResp }, ex, false, userState));
                    ex = null;
                }
                ));
            });
        }

        /// <remarks/>
        public void GetDataForStatusOfTransactionAndSubTransactionsAsync(BelmeRa.Model.Reports.Main_Reports.StatusofTransactionsParam lStatusofTransactionsParam, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse lServiceResp = null;
                System.Exception ex = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        lServiceResp = new BLL.Reports.Main_Reports.StatusofTransactionsBLL(CurrentUserSC).GetDataForStatusOfTransactionAndSubTransactions(lStatusofTransactionsParam);
                    }
                    else
                    {
                        lServiceResp = this.GetDataForStatusOfTransactionAndSubTransactions(lStatusofTransactionsParam);
                    }
                }
                catch (Exception callException)
                {
                    ex = callException;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetDataForStatusOfTransactionAndSubTransactionsCompleted != null)
                        this.GetDataForStatusOfTransactionAndSubTransactionsCompleted(this, new GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs(new object[] { lServiceResp }, ex, false, userState));
                    ex = null;
                }
                ));
            });
        }

        /// <remarks/>
        public void GetStatusofTransactionDetailEODAsync(BelmeRa.Model.Reports.Main_Reports.StatusofTransactionsParam lStatusofTransactionsParam, object userState = null)
        {
            // Uses the same StatusofTransactionsParam and StatusofTransactionsBLL as the method
            // above. The EOD variant raises its own event.
            System.Threading.Tasks.Task.Run(() =>
            {
                BelmeRa.Model.ServiceResponse lServiceResp = null;
                System.Exception ex = null;
                try
                {
                    if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                    {
                        lServiceResp = new BLL.Reports.Main_Reports.StatusofTransactionsBLL(CurrentUserSC).GetStatusofTransactionDetailEOD(lStatusofTransactionsParam);
                    }
                    else
                    {
                        lServiceResp = this.GetStatusofTransactionDetailEOD(lStatusofTransactionsParam);
                    }
                }
                catch (Exception callException)
                {
                    ex = callException;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (this.GetStatusofTransactionDetailEODCompleted != null)
                        this.GetStatusofTransactionDetailEODCompleted(this, new GetStatusofTransactionDetailEODCompletedEventArgs(new object[] { lServiceResp }, ex, false, userState));
                }
                ));
            });
        }
    }
}
