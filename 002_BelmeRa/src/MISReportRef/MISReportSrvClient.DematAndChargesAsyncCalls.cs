namespace BelmeRa.MISReportRef {
    using System;
    
    
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<MISReportSrv>, MISReportSrv {
        
        /// <summary>
        /// Overload without a state. A call with only the parameter binds here, since C# prefers
        /// the candidate that needs no default filled in, so the event's UserState is null.
        /// </summary>
        public void GetDataForDpPerformanceZoomAsync(BelmeRa.Model.MISReports.ReportDpperformenceParamSC reportDpperformenceParamSC) {
            this.GetDataForDpPerformanceZoomAsync(reportDpperformenceParamSC, null);
        }
        
        /// <summary>
        /// Runs the report on a pool thread and returns at once, then raises
        /// GetDataForDpPerformanceZoomCompleted on the UI dispatcher. Failures never reach the
        /// caller as exceptions; they arrive only as the event's Error. Cancelled is always false,
        /// and userState comes back unchanged.
        /// </summary>
        public void GetDataForDpPerformanceZoomAsync(BelmeRa.Model.MISReports.ReportDpperformenceParamSC reportDpperformenceParamSC, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                Exception m_exception = null;
                BelmeRa.Model.ServiceResponse m_lastResult = null;
                try
                {
                    // Branch logins and cloud databases go through the service operation on this
                    // client. Every other login runs the BLL in process under the current user's
                    // context.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        m_lastResult = this.GetDataForDpPerformanceZoom(reportDpperformenceParamSC);
                    }
                    else
                    {
                        m_lastResult = new BLL.MISReports.ReportDpperformenceBLL(this.CurrentUserSC).GetDataForDpPerformanceZoom(reportDpperformenceParamSC);
                    }
                }
                catch (Exception ex)
                {
                    m_exception = ex;
                }
                
                // The event is raised on the UI thread, so handlers may touch controls. This needs
                // Application.Current: without a running WPF application this line throws on the
                // pool thread and no event is raised.
                System.Windows.Threading.DispatcherOperation loop = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => 
                {
                    if ((this.GetDataForDpPerformanceZoomCompleted != null))
                    {
                        // The single result goes out as a one-element results array; it is null
                        // when the call failed.
                        this.GetDataForDpPerformanceZoomCompleted(this, new GetDataForDpPerformanceZoomCompletedEventArgs(new object[] {m_lastResult}, m_exception, false, userState));
                    }
                    m_exception = null;
                }));
            });
        }
        
        public void GetDataForOnLineOffLineAsync(BelmeRa.Model.ServiceRequest reportonlineofflineRequestSC) {
            this.GetDataForOnLineOffLineAsync(reportonlineofflineRequestSC, null);
        }
        
        public void GetDataForOnLineOffLineAsync(BelmeRa.Model.ServiceRequest reportonlineofflineRequestSC, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                Exception m_exception = null;
                BelmeRa.Model.ServiceResponse m_lastResult = null; 
                // Deserialization runs before the try and on both paths. If it throws, nothing
                // below runs and no Completed event is raised. The service path still sends the
                // raw request; only the BLL gets the deserialized parameters.
                BelmeRa.Model.MISReports.ReportOnLineOffLineParamSC reportDpperformenceParamSC = BLL.BLLCompressor.DeSerialize<BelmeRa.Model.MISReports.ReportOnLineOffLineParamSC>(reportonlineofflineRequestSC);
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        m_lastResult = this.GetDataForOnLineOffLine(reportonlineofflineRequestSC);
                    }
                    else 
                    {
                        // The local path takes the parameters deserialized above, not the request
                        // object.
                        m_lastResult = new BLL.MISReports.ReportOnLineOffLineBLL(this.CurrentUserSC).GetDataForOnLineOffLine(reportDpperformenceParamSC);
                    } 
                }
                catch (Exception ex)
                {
                    m_exception = ex;
                }
                
                System.Windows.Threading.DispatcherOperation loop = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => 
                {
                    if ((this.GetDataForOnLineOffLineCompleted != null))
                    {
                        this.GetDataForOnLineOffLineCompleted(this, new GetDataForOnLineOffLineCompletedEventArgs(new object[] {m_lastResult}, m_exception, false, userState));
                    }
                    m_exception = null;
                }));
            });
        }
        
        public void GetDataForMainDematListAsync(BelmeRa.Model.MISReports.ReportDematAgeingParamSC reportDematAgeingParamSC) {
            this.GetDataForMainDematListAsync(reportDematAgeingParamSC, null);
        }
        
        public void GetDataForMainDematListAsync(BelmeRa.Model.MISReports.ReportDematAgeingParamSC reportDematAgeingParamSC, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                Exception m_exception = null;
                BelmeRa.Model.ServiceResponse m_lastResult = null;
                try
                {
                    // Same routing as the other calls, written the other way round: the BLL runs
                    // in process only when neither a branch login nor a cloud database applies.
                    if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                    {
                        m_lastResult = new BLL.MISReports.ReportDematAgeingBLL(this.CurrentUserSC).GetDataForMainDematList(reportDematAgeingParamSC);
                    }
                    else
                    {
                        m_lastResult = this.GetDataForMainDematList(reportDematAgeingParamSC);
                    }
                }
                catch (Exception ex)
                {
                    m_exception = ex;
                }
                
                System.Windows.Threading.DispatcherOperation loop = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => 
                {
                    if ((this.GetDataForMainDematListCompleted != null))
                    {
                        this.GetDataForMainDematListCompleted(this, new GetDataForMainDematListCompletedEventArgs(new object[] {m_lastResult}, m_exception, false, userState));
                    }
                    m_exception = null;
                }));
            });
        }
        
        public void GetDataForDRFDematDetailAsync(BelmeRa.Model.MISReports.ReportDematAgeingParamSC reportdetailParam) {
            this.GetDataForDRFDematDetailAsync(reportdetailParam, null);
        }
        
        public void GetDataForDRFDematDetailAsync(BelmeRa.Model.MISReports.ReportDematAgeingParamSC reportdetailParam, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                Exception m_exception = null;
                BelmeRa.Model.ServiceResponse m_lastResult = null;
                try
                {
                    // Local BLL only when both flags are false; otherwise the service operation is
                    // called.
                    if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                    {
                        m_lastResult = new BLL.MISReports.ReportDematAgeingBLL(this.CurrentUserSC).GetDataForDRFDematDetail(reportdetailParam);
                    }
                    else 
                    {
                        m_lastResult = this.GetDataForDRFDematDetail(reportdetailParam);
                    } 
                }
                catch (Exception ex)
                {
                    m_exception = ex;
                }
                
                System.Windows.Threading.DispatcherOperation loop = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => 
                {
                    if ((this.GetDataForDRFDematDetailCompleted != null))
                    {
                        this.GetDataForDRFDematDetailCompleted(this, new GetDataForDRFDematDetailCompletedEventArgs(new object[] {m_lastResult}, m_exception, false, userState));
                    }
                    m_exception = null;
                }));
            });
        }
        
        public void GetDataForAgeingAnalysisListAsync(BelmeRa.Model.MISReports.ReportAgeingAnalysisParamSC reportAgeingAnalysisParamSC, BelmeRa.Model.WindowType windowModel) {
            this.GetDataForAgeingAnalysisListAsync(reportAgeingAnalysisParamSC, windowModel, null);
        }
        
        /// <summary>
        /// windowModel goes unchanged to both the service and the BLL path. The completion is
        /// raised on the dispatcher exactly as in the other calls.
        /// </summary>
        public void GetDataForAgeingAnalysisListAsync(BelmeRa.Model.MISReports.ReportAgeingAnalysisParamSC reportAgeingAnalysisParamSC, BelmeRa.Model.WindowType windowModel, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                Exception m_exception = null;
                BelmeRa.Model.ServiceResponse m_lastResult = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        m_lastResult = this.GetDataForAgeingAnalysisList(reportAgeingAnalysisParamSC, windowModel);
                    }
                    else
                    {
                        m_lastResult = new BLL.MISReports.ReportAgeingAnalysisBLL(this.CurrentUserSC).GetDataForAgeingAnalysisList(reportAgeingAnalysisParamSC, windowModel);
                    }
                }
                catch (Exception ex)
                {
                    m_exception = ex;
                }
                
                // Needs Application.Current as well; the event carries the result, any caught
                // error, Cancelled false and the caller's userState.
                System.Windows.Threading.DispatcherOperation loop = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => 
                {
                    if ((this.GetDataForAgeingAnalysisListCompleted != null))
                    {
                        this.GetDataForAgeingAnalysisListCompleted(this, new GetDataForAgeingAnalysisListCompletedEventArgs(new object[] {m_lastResult}, m_exception, false, userState));
                    }
                }));
            });
        }
        
        public void GetDataForExtrachgAsync(BelmeRa.Model.MISReports.ExtraChargesBifurcationReportParamSC extraChargesBifurcationReportParamSC) {
            this.GetDataForExtrachgAsync(extraChargesBifurcationReportParamSC, null);
        }
        
        public void GetDataForExtrachgAsync(BelmeRa.Model.MISReports.ExtraChargesBifurcationReportParamSC extraChargesBifurcationReportParamSC, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                Exception m_exception = null;
                BelmeRa.Model.ServiceResponse m_lastResult = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        m_lastResult = this.GetDataForExtrachg(extraChargesBifurcationReportParamSC);
                    }
                    else 
                    {
                        m_lastResult = new BLL.MISReports.ExtraChargesBifurcationReportBLL(this.CurrentUserSC).GetDataForExtrachg(extraChargesBifurcationReportParamSC);
                    } 
                }
                catch (Exception ex)
                {
                    m_exception = ex;
                }
                
                System.Windows.Threading.DispatcherOperation loop = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => 
                {
                    if ((this.GetDataForExtrachgCompleted != null))
                    {
                        this.GetDataForExtrachgCompleted(this, new GetDataForExtrachgCompletedEventArgs(new object[] {m_lastResult}, m_exception, false, userState));
                    }
                    m_exception = null;
                }));
            });
        }
        
        public void GetDataForServiceTaxAsync(BelmeRa.Model.MISReports.ReportServiceTaxParamSC reportServiceTaxSC) {
            this.GetDataForServiceTaxAsync(reportServiceTaxSC, null);
        }
        
        public void GetDataForServiceTaxAsync(BelmeRa.Model.MISReports.ReportServiceTaxParamSC reportServiceTaxSC, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                Exception m_exception = null;
                BelmeRa.Model.ServiceResponse m_lastResult = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        m_lastResult = this.GetDataForServiceTax(reportServiceTaxSC);
                    }
                    else 
                    {
                        m_lastResult = new BLL.MISReports.ReportServiceTaxRegisterBLL(this.CurrentUserSC).GetDataForServiceTax(reportServiceTaxSC);
                    }
                }
                catch (Exception ex)
                {
                    m_exception = ex;
                }
                
                System.Windows.Threading.DispatcherOperation loop = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => 
                {
                    if ((this.GetDataForServiceTaxCompleted != null))
                    {
                        this.GetDataForServiceTaxCompleted(this, new GetDataForServiceTaxCompletedEventArgs(new object[] {m_lastResult}, m_exception, false, userState));
                    }
                    m_exception = null;
                }));
            });
        }
        
        public void GetDirectCDSLDataAsync(BelmeRa.Model.MISReports.DIRECTCDSLParamSC directCDSLParamSC) {
            this.GetDirectCDSLDataAsync(directCDSLParamSC, null);
        }
        
        public void GetDirectCDSLDataAsync(BelmeRa.Model.MISReports.DIRECTCDSLParamSC directCDSLParamSC, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                Exception m_exception = null;
                BelmeRa.Model.ServiceResponse m_lastResult = null;
                try
                {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                    {
                        m_lastResult = this.GetDirectCDSLData(directCDSLParamSC);
                    }
                    else 
                    {
                        m_lastResult = new BLL.MISReports.DirectCDSLBLL(this.CurrentUserSC).GetDirectCDSLData(directCDSLParamSC);
                    } 
                }
                catch (Exception ex)
                {
                    m_exception = ex;
                }
                
                System.Windows.Threading.DispatcherOperation loop = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => 
                {
                    if ((this.GetDirectCDSLDataCompleted != null))
                    {
                        this.GetDirectCDSLDataCompleted(this, new GetDirectCDSLDataCompletedEventArgs(new object[] {m_lastResult}, m_exception, false, userState));
                    }
                    m_exception = null;
                }));
            });
        }
        
        public void GetDataForExceptionalreportAsync(BelmeRa.Model.MISReports.ExceptionalReportParamSC exceptionalParamSC) {
            this.GetDataForExceptionalreportAsync(exceptionalParamSC, null);
        }
        
        public void GetDataForExceptionalreportAsync(BelmeRa.Model.MISReports.ExceptionalReportParamSC exceptionalParamSC, object userState = null) {
            System.Threading.Tasks.Task.Run(() =>
            {
                Exception m_exception = null;
                BelmeRa.Model.ServiceResponse m_lastResult = null;
                try
                {
                    // Inverted form of the usual test: in process only when neither a branch login
                    // nor a cloud database applies.
                    if (ModuleHelper.IsBranchLogin == false && ModuleHelper.IsCloudDatabase == false)
                    {
                        m_lastResult = new BLL.MISReports.ExceptionReportBLL(this.CurrentUserSC).GetDataForExceptionalreport(exceptionalParamSC);
                    }
                    else
                    {
                        m_lastResult = this.GetDataForExceptionalreport(exceptionalParamSC);
                    }
                }
                catch (Exception ex)
                {
                    m_exception = ex;
                }
                
                System.Windows.Threading.DispatcherOperation loop = System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => 
                {
                    if ((this.GetDataForExceptionalreportCompleted != null))
                    {
                        this.GetDataForExceptionalreportCompleted(this, new GetDataForExceptionalreportCompletedEventArgs(new object[] {m_lastResult}, m_exception, false, userState));
                    }
                    m_exception = null;
                }));
            });
        }
    }
}
