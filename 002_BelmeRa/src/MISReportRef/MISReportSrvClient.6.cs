namespace BelmeRa.MISReportRef {
    public partial class MISReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MISReportRef.MISReportSrv>, BelmeRa.MISReportRef.MISReportSrv {
        public void GetCLOpenCloseAsync(BelmeRa.Model.MISReports.ClientStatusOpenCloseParam vClientStatusOpenCloseParam, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => this.RunGetCLOpenClose(vClientStatusOpenCloseParam, vWindowType, userState));
        }
        
        public void GetDataForSubbrokertrackerAsync(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => { BelmeRa.Model.ServiceResponse result = null; System.Exception error = null; try { result = this.GetDataForSubbrokertracker(vReportSubbrokertrackerParam); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetDataForSubbrokertrackerCompleted != null) this.GetDataForSubbrokertrackerCompleted(this, new GetDataForSubbrokertrackerCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }
        
        public void GetDataForSubbrokertrackerZoomAsync(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => { BelmeRa.Model.ServiceResponse result = null; System.Exception error = null; try { result = this.GetDataForSubbrokertrackerZoom(vReportSubbrokertrackerParam); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetDataForSubbrokertrackerZoomCompleted != null) this.GetDataForSubbrokertrackerZoomCompleted(this, new GetDataForSubbrokertrackerZoomCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }
        
        public void GetDataForSubbrokertrackerSubZoomAsync(BelmeRa.Model.MISReports.ReportSubbrokertrackerParam vReportSubbrokertrackerParam, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => { BelmeRa.Model.ServiceResponse result = null; System.Exception error = null; try { result = this.GetDataForSubbrokertrackerSubZoom(vReportSubbrokertrackerParam); } catch (System.Exception e) { error = e; } System.Windows.Application.Current.Dispatcher.BeginInvoke(new System.Action(() => { if (this.GetDataForSubbrokertrackerSubZoomCompleted != null) this.GetDataForSubbrokertrackerSubZoomCompleted(this, new GetDataForSubbrokertrackerSubZoomCompletedEventArgs(new object[] { result }, error, false, userState)); })); });
        }
        
        public void GetDataForDigitalInstructionReportAsync(BelmeRa.Model.MISReports.ReportDigitalStatusParamSC vReportDigitalStatusParamSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new ceef8af2ea02a763154b396a7ee2797fe { c4dd10d732a11c82fb9c8c3d13f0a358a = this, cd5d0d62c13ae46c027a2436a2755d8e3 = vReportDigitalStatusParamSC, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c26970f5cf885cac033a2b29e2d11373d());
        }
        
        public void GetDataDPF7ReportAsync(BelmeRa.Model.MISReports.ReportDPF7ParamSC vReportDPF7ParamSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new c357b8b033514c564dc1b74ee36d88d4c { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c7fe76dc22d73cef8da9c25ed2d949275 = vReportDPF7ParamSC, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.ca225ba1aa20e95197ea94c460b40a8ba());
        }
        
        public void GetDataBLNGReportAsync(int nFirmnuber, string cAcfromdate, string cActodate, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new cafd9a41501632d3c359f5f54dd0d4c1f { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c0b8a17524673179c7927a3765a3491da = nFirmnuber, c9875c6cd61ec78952dc39971228441fd = cAcfromdate, c6d7184df1e0e9114f9c2253bf3879a16 = cActodate, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c0c7002a2b07f1af2803123d551a9b223());
        }
        
        public void GetDataForDPG1Async(BelmeRa.Model.MISReports.ReportDPG1ParamSC vReportDPG1ParamSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new ccc10f7a56dac46233a88d191dd03d4d4 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c253e6dbbe71bacb3c39ed3477349ef64 = vReportDPG1ParamSC, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c905e8e44b530480e44d78db997f54926());
        }
        
        public void GetDataForNetworthAsync(BelmeRa.Model.MISReports.ReportNetworthParamSC vReportNetworthParamSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new cf6ea1bcf3aa01accbc1101e73afbfefc { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c104fc72fde0814ce4ad4380f8830c0d8 = vReportNetworthParamSC, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c5fbd4b2fdc84ec9c947a2b020cd6761e());
        }
        
        public void GetDataForCourierReportAsync(BelmeRa.Model.MISReports.ReportCourierParamSC vReportCourierParamSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new cc21fed4fe9e771ba25305bb3aa205fb0 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, cbea9d16b5f9fb16771996e7cf64c07b9 = vReportCourierParamSC, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.cbdb0ed1763f5a8c7bbcd2e044a18ef3b());
        }
        
        public void GetDataForDpIncomeReportAsync(BelmeRa.Model.MISReports.DpIncomeReportSC vDpIncomeReportSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new c3ba8e08f16edda10a6dc52792ed88462 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, cad7652e1aaf8dd23fcd02539f841a2e3 = vDpIncomeReportSC, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.c549d1a3bc912d55f620912b84f1c9390());
        }
        
        public void GetListForDrfAsync(BelmeRa.Model.MISReports.ReportCourierParamSC vReportCourierParamSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new ce127ed67e19339fe6224764c1ac9557a { c4dd10d732a11c82fb9c8c3d13f0a358a = this, cbea9d16b5f9fb16771996e7cf64c07b9 = vReportCourierParamSC, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.cfc6d1c3e15ba30a267ad4f1e76e4d113());
        }
        
        public void GetDataForDpperformenceAsync(BelmeRa.Model.MISReports.ReportDpperformenceParamSC vReportDpperformenceParamSC, object userState = null) {
            Extensions.Task(onInvokeMethodCompletedWorker, () => new c1a73f71ba76056a84cfcb8468b4455c8 { c4dd10d732a11c82fb9c8c3d13f0a358a = this, c518443799999bf619ef7dd47ad6734bc = vReportDpperformenceParamSC, c6e1094addce3a73eb8fc9bb0220ae5c9 = userState }.cfdb899a0ec689d6a9127b769dc07790c());
        }
    }
}
