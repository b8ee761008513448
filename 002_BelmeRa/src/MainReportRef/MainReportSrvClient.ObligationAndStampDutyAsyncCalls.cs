namespace BelmeRa.MainReportRef
{
    using System.ServiceModel;
    using BelmeRa.Model;
    using BelmeRa.Model.Reports.Main_Reports;
    using BelmeRa.Model.Reports;
    using BelmeRa.BLL.Helper;
    using System.Windows;
    using BelmeRa.BLL.Reports;
    using BelmeRa.BLL.Reports.Main_Reports;
    
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {
        
        /// <summary>
        /// Despite the name and the async modifier, nothing here is awaited. The service or BLL
        /// call runs to completion on the calling thread, and only the Completed event is deferred.
        /// A failure never escapes: it is caught and handed to the event args, with Result left
        /// null.
        /// </summary>
        public async void GetObligationReportDetailsAsync(ObligationBillParamSC ObligationBillPme, string ClientCodes, string ExChgSeg, string TMId, object userState = null) {
            ServiceResponse Result = null;
            System.Exception ee = null;
            try
            {
                // Branch logins and cloud databases go through the service channel, and every
                // other setup runs the BLL in-process. Handlers see the same ServiceResponse type
                // either way.
                if(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase )
                {
                    Result = this.GetObligationReportDetails(ObligationBillPme, ClientCodes, ExChgSeg, TMId);
                }
                else
                {
                    // A new BLL is built on every call, bound to whatever CurrentUserSC holds at
                    // this moment.
                    Result = new ObligationBillReportBLL(this.CurrentUserSC).GetObligationReportDetails(ObligationBillPme, ClientCodes, ExChgSeg, TMId);
                }
            }
            catch (System.Exception e)
            {
                ee = e;
            }

            // BeginInvoke queues the handler, so it runs later on the UI thread, after this method
            // has returned. When Application.Current is null, nothing is queued and the event is
            // never raised, so both the result and any error are lost.
            System.Windows.Application.Current?.Dispatcher.BeginInvoke(new System.Action(async() =>
            {
                // Result sits at index 0 of the array, and userState is passed through unchanged
                // to the args.
                this.GetObligationReportDetailsCompleted?.Invoke(this, new GetObligationReportDetailsCompletedEventArgs(new object[] { Result }, ee, false, userState));
            }));
        }


        public async void GetObligationReportZoomDetailsAsync(ObligationBillReportSC ObligationBillRptPme, ObligationBillParamSC ObligationBillPme, object userState = null) {
            ServiceResponse Result = null;
            System.Exception ee = null;
            try
            {
                if(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase )
                {
                    Result = this.GetObligationReportZoomDetails(ObligationBillRptPme, ObligationBillPme);
                }
                else
                {
                    Result = new ObligationBillReportBLL(this.CurrentUserSC).GetObligationReportZoomDetails(ObligationBillRptPme, ObligationBillPme);
                }
            }
            catch (System.Exception e)
            {
                ee = e;
            }

            var dt = System.Windows.Application.Current?.Dispatcher.BeginInvoke(new System.Action(async() =>
            {
                this.GetObligationReportZoomDetailsCompleted?.Invoke(this, new GetObligationReportZoomDetailsCompletedEventArgs(new object[] { Result }, ee, false, userState));
            }));
        }


        public async void GetObligationBillRptDetailsAsync(ObligationBillParamSC ObligationBillPme, object userState = null) {
            ServiceResponse Result = null;
            System.Exception ee = null;
            try
            {
                if(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase )
                {
                    Result = this.GetObligationBillRptDetails(ObligationBillPme);
                }
                else
                {
                    // The in-process path calls the print-report BLL method, while the remote path
                    // calls GetObligationBillRptDetails.
                    Result = new ObligationBillReportBLL(this.CurrentUserSC).GetObligationBillPrintReport(ObligationBillPme);
                }
            }
            catch (System.Exception e)
            {
                ee = e;
            }

            var dt = System.Windows.Application.Current?.Dispatcher.BeginInvoke(new System.Action(async() =>
            {
                this.GetObligationBillRptDetailsCompleted?.Invoke(this, new GetObligationBillRptDetailsCompletedEventArgs(new object[] { Result }, ee, false, userState));
            }));
        }


        public async void getGSTTaxPayabledetailsAsync(GSTTaxPayableParamSC GSTTaxPayableDb, object userState = null) {
            ServiceResponse Result = null;
            System.Exception ee = null;
            try
            {
                if(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase )
                {
                    Result = this.getGSTTaxPayabledetails(GSTTaxPayableDb);
                }
                else
                {
                    Result = new ReportGSTTaxPayableBLL(this.CurrentUserSC).getGSTTaxPayabledetails(GSTTaxPayableDb);
                }
            }
            catch (System.Exception e)
            {
                ee = e;
            }

            var dt = System.Windows.Application.Current?.Dispatcher.BeginInvoke(new System.Action(async() =>
            {
                this.getGSTTaxPayabledetailsCompleted?.Invoke(this, new getGSTTaxPayabledetailsCompletedEventArgs(new object[] { Result }, ee, false, userState));
            }));
        }


        public async void GetCaisinDetailsReportAsync(CAISNDetailsReportParam ObligationBillPme, object userState = null) {
            ServiceResponse Result = null;
            System.Exception ee = null;
            try
            {
                if(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase )
                {
                    Result = this.GetCaisinDetailsReport(ObligationBillPme);
                }
                else
                {
                    Result = new CAISNDetailsReportBLL(this.CurrentUserSC).GetCaisinDetailsReport(ObligationBillPme);
                }
            }
            catch (System.Exception e)
            {
                ee = e;
            }

            System.Windows.Application.Current?.Dispatcher.BeginInvoke(new System.Action(async() =>
            {
                this.GetCaisinDetailsReporCompleted?.Invoke(this, new GetCaisinDetailsReporCompletedEventArgs(new object[] { Result }, ee, false, userState));
            }));
        }

        public async void GetDataForStampDutyRegAsync(ReportStampDutyRegisterSCParamSC sCParam, WindowType windType, object userState = null)
        {
            ServiceResponse Result = null;
            System.Exception ee = null;
            try
            {
                if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase)
                {
                    Result = this.GetDataForStampDutyReg(sCParam, windType);
                }
                else
                {
                    Result = new ReportStampDutyRegBLL(this.CurrentUserSC).GetDataForStampDutyReg(sCParam, windType);
                }
            }
            catch (System.Exception e)
            {
                ee = e;
            }

            System.Windows.Application.Current?.Dispatcher.BeginInvoke(new System.Action(async () =>
            {
                // The explicit null check does the same job as the ?.Invoke used elsewhere. With
                // no subscriber, the outcome, including any caught error, is dropped.
                if (this.GetDataForStampDutyRegCompleted != null)
                {
                    this.GetDataForStampDutyRegCompleted(this, new GetDataForStampDutyRegCompletedEventArgs(new object[] { Result }, ee, false, userState));
                }
                ee = null;
            }));
        }

        public async void GetDorrotroExportAnnexure1and2Async(DorrotroExportReportSC sCParam, object userState = null)
        {
            ServiceResponse Result = null;
            System.Exception ee = null;
            try
            {
                // This is the same routing as the other wrappers, written in negated form: the
                // in-process BLL runs only when neither branch login nor cloud database applies.
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                {
                    Result = new DorrotroExportReportBLL(this.CurrentUserSC).GetDorrotroExportAnnexure1and2(sCParam);
                }
                else
                {
                    Result = this.GetDorrotroExportAnnexure1and2(sCParam);
                }
            }
            catch (System.Exception e)
            {
                ee = e;
            }

            var dt = System.Windows.Application.Current?.Dispatcher.BeginInvoke(new System.Action(async () =>
            {
                if (this.GetDorrotroExportAnnexure1and2Completed != null)
                {
                    this.GetDorrotroExportAnnexure1and2Completed(this, new GetDorrotroExportAnnexure1and2CompletedEventArgs(new object[] { Result }, ee, false, userState));
                }
                ee = null;
            }));
        }

        public async void GetClientFreezeUnFreezeDataAsync(FreezeUnFreezeClientsSC sCParam, object userState = null)
        {
            ServiceResponse Result = null;
            System.Exception ee = null;
            try
            {
                if (!ModuleHelper.IsBranchLogin && !ModuleHelper.IsCloudDatabase)
                {
                    Result = new FreezeUnFreezeClientsBLL(this.CurrentUserSC).GetClientFreezeUnFreezeData(sCParam);
                }
                else
                {
                    Result = this.GetClientFreezeUnFreezeData(sCParam);
                }
            }
            catch (System.Exception e)
            {
                ee = e;
            }

            var dt = System.Windows.Application.Current?.Dispatcher.BeginInvoke(new System.Action(async () =>
            {
                if (this.GetClientFreezeUnFreezeDataCompleted != null)
                {
                    this.GetClientFreezeUnFreezeDataCompleted(this, new GetClientFreezeUnFreezeDataCompletedEventArgs(new object[] { Result }, ee, false, userState));
                }
                ee = null;
            }));
        }
        
        public async void GetClientLDFinanceDataAsync(LdDpFinantialStSC WindowType, System.String TMMemberId, object userState = null)
        {
            ServiceResponse Result = null;
            System.Exception ee = null;
            try
            {
                if(ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase )
                {
                    Result = this.GetClientLDFinanceData(WindowType, TMMemberId);
                }
                else
                {
                    Result = new LdDpFinancialStatementBLL(this.CurrentUserSC).GetClientLDFinanceData(WindowType, TMMemberId);
                }
            }
            catch (System.Exception e)
            {
                ee = e;
            }

            System.Windows.Application.Current?.Dispatcher.BeginInvoke(new System.Action(async() =>
            {
                this.GetClientLDFinanceDataCompleted?.Invoke(this, new GetClientLDFinanceDataCompletedEventArgs(new object[] { Result }, ee, false, userState));
            }));
        }
    }
}
