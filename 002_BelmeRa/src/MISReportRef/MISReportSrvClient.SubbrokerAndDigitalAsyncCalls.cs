namespace BelmeRa.MISReportRef {
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MISReportRef.MISReportSrv>, BelmeRa.MISReportRef.MISReportSrv {
        /// <summary>
        /// Runs RunGetCLOpenClose in the worker. vWindowType and userState pass through unchanged.
        /// </summary>
        public void GetCLOpenCloseAsync(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => this.RunGetCLOpenClose(vClientStatusOpenCloseParam, vWindowType, userState));
        }
        
        public void GetDataForSubbrokertrackerAsync(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam, object userState = null) {
            // The service call runs in the worker. A thrown exception is kept and handed to
            // handlers as the event's Error with a null result, instead of escaping the worker.
            // The event is raised through BeginInvoke on the application dispatcher, so handlers
            // run on the UI thread. The event is read only at that moment, so a handler attached
            // after this call but before dispatch still gets the result. Cancelled is always
            // false.
            Extensions.Task(onInvokeMethodCompletedWorker, () => { BelmeRa.Model.ServiceResponse result = null; System.Exception error = null; try { result = this.GetDataForSubbrokertracker(vReportSubbrokertrackerParam); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetDataForSubbrokertrackerCompleted != null) this.GetDataForSubbrokertrackerCompleted(this, new GetDataForSubbrokertrackerCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }
        
        public void GetDataForSubbrokertrackerZoomAsync(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam, object userState = null) {
            // Same pattern as GetDataForSubbrokertrackerAsync, with the same parameter type. Only
            // the service call and the event raised differ, so a handler for one level never sees
            // another level's result.
            Extensions.Task(onInvokeMethodCompletedWorker, () => { BelmeRa.Model.ServiceResponse result = null; System.Exception error = null; try { result = this.GetDataForSubbrokertrackerZoom(vReportSubbrokertrackerParam); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetDataForSubbrokertrackerZoomCompleted != null) this.GetDataForSubbrokertrackerZoomCompleted(this, new GetDataForSubbrokertrackerZoomCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }
        
        public void GetDataForSubbrokertrackerSubZoomAsync(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam, object userState = null) {
            // Third level of the same report. It shares the parameter type with the two methods
            // above.
            Extensions.Task(onInvokeMethodCompletedWorker, () => { BelmeRa.Model.ServiceResponse result = null; System.Exception error = null; try { result = this.GetDataForSubbrokertrackerSubZoom(vReportSubbrokertrackerParam); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetDataForSubbrokertrackerSubZoomCompleted != null) this.GetDataForSubbrokertrackerSubZoomCompleted(this, new GetDataForSubbrokertrackerSubZoomCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }
        
        public void GetDataForDigitalInstructionReportAsync(BelmeRa.Model.MISReports.ReportDigitalStatusParamSC vReportDigitalStatusParamSC, object userState = null) {
            // From here on, each call builds a request object and runs its Execute in the worker
            // instead of an inline lambda. The parameter object and userState are handed over as
            // they are.
            Extensions.Task(onInvokeMethodCompletedWorker, () => new GetDataForDigitalInstructionReportRequest { Client = this, ReportDigitalStatusParam = vReportDigitalStatusParamSC, UserState = userState }.Execute());
        }
        
        public void GetDataDPF7ReportAsync(BelmeRa.Model.MISReports.ReportDPF7ParamSC vReportDPF7ParamSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new GetDataDPF7ReportRequest { Client = this, ReportDPF7Param = vReportDPF7ParamSC, UserState = userState }.Execute());
        }
        
        public void GetDataBLNGReportAsync(int nFirmnuber, string cAcfromdate, string cActodate, object userState = null) {
            // The dates go through as strings, unparsed and unchecked here. nFirmnuber is copied
            // into FirmNumberValue unchanged.
            Extensions.Task(onInvokeMethodCompletedWorker, () => new GetDataBLNGReportRequest { Client = this, FirmNumberValue = nFirmnuber, AcFromDate = cAcfromdate, AcToDate = cActodate, UserState = userState }.Execute());
        }
        
        public void GetDataForDPG1Async(BelmeRa.Model.MISReports.ReportDPG1ParamSC vReportDPG1ParamSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new GetDataForDPG1Request { Client = this, ReportDPG1Param = vReportDPG1ParamSC, UserState = userState }.Execute());
        }
        
        public void GetDataForNetworthAsync(BelmeRa.Model.MISReports.ReportNetworthParamSC vReportNetworthParamSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new GetDataForNetworthRequest { Client = this, ReportNetworthParam = vReportNetworthParamSC, UserState = userState }.Execute());
        }
        
        public void GetDataForCourierReportAsync(BelmeRa.Model.MISReports.ReportCourierParamSC vReportCourierParamSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new GetDataForCourierReportRequest { Client = this, ReportCourierParam = vReportCourierParamSC, UserState = userState }.Execute());
        }
        
        public void GetDataForDpIncomeReportAsync(BelmeRa.Model.MISReports.DpIncomeReportSC vDpIncomeReportSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new GetDataForDpIncomeReportRequest { Client = this, DpIncomeReport = vDpIncomeReportSC, UserState = userState }.Execute());
        }
        
        public void GetListForDrfAsync(BelmeRa.Model.MISReports.ReportCourierParamSC vReportCourierParamSC, object userState = null) {
            // Takes the same ReportCourierParamSC type as GetDataForCourierReportAsync, so one
            // parameter object can feed both calls.
            Extensions.Task(onInvokeMethodCompletedWorker, () => new GetListForDrfRequest { Client = this, ReportCourierParam = vReportCourierParamSC, UserState = userState }.Execute());
        }
        
        public void GetDataForDpperformenceAsync(BelmeRa.Model.MISReports.ReportDpperformenceParamSC vReportDpperformenceParamSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new GetDataForDpperformenceRequest { Client = this, ReportDpperformenceParam = vReportDpperformenceParamSC, UserState = userState }.Execute());
        }
    }
}
