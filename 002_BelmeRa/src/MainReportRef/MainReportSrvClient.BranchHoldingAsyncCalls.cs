/*
 * Exposes report requests on the partial service client as void methods, each handing
 * Extensions.Task the onGetBoHoldingSingleCompletedDelegate and an anonymous delegate that builds
 * a new worker and calls its Execute. The worker is built and run only when Extensions.Task
 * invokes that delegate, not at the moment the public method is called. Each worker gets this
 * client as Client plus the caller's arguments and userState, so any result must come back through
 * the worker or the passed delegate, since the methods return nothing.
 */
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports.ClientDet;
using BelmeRa.Model.Reports.Main_Reports;
using System;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.Threading.Tasks;

namespace BelmeRa.MainReportRef
{
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv
    {

        /// <summary>
        /// The delegate captures the parameters, so the worker reads them only when the delegate
        /// runs; userState is null when the caller leaves it out.
        /// </summary>
        public void GetIsinBranchFamilyHoldAsync(BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC vIsinBranchFamilyHoldParamSC, BelmeRa.Model.WindowType vWindowType, object userState = null)
        {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate,
               delegate {
                   new GetIsinBranchFamilyHoldWorker { Client = this, Param = vIsinBranchFamilyHoldParamSC, WindowType = vWindowType, UserState = userState }.Execute();
               });
        }

        /// <summary>
        /// Takes the same parameter type as GetIsinBranchFamilyHoldAsync, so the two calls differ
        /// only in which worker runs, here GetBranchHoldingZoomWorker.
        /// </summary>
        public void GetBranchHoldingZoomAsync(BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC vIsinBranchFamilyHoldParamSC, BelmeRa.Model.WindowType vWndowType, object userState = null)
        {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate,
               delegate {
                   new GetBranchHoldingZoomWorker { Client = this, Param = vIsinBranchFamilyHoldParamSC, WindowType = vWndowType, UserState = userState }.Execute();
               });
        }

        /// <summary>
        /// Sets no WindowType on its worker, unlike the two branch holding calls above.
        /// </summary>
        public void GetListForTranHoldReportAsync(BelmeRa.Model.Reports.TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC, object userState = null)
        {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate,
               delegate {
                   new GetListForTranHoldReportWorker { Client = this, Param = vTransactionHoldExcHoldParamSC, UserState = userState }.Execute();
               });
        }

        /// <summary>
        /// Takes a general ServiceRequest rather than a report parameter type and assigns it to the
        /// worker's Request property instead of Param.
        /// </summary>
        public void GetDataForClientTranStReportAsync(BelmeRa.Model.ServiceRequest vTransactionHoldExcHoldParamSC, BelmeRa.Model.WindowType vWindowType, object userState = null)
        {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate,
               delegate {
                   new GetDataForClientTranStReportWorker { Client = this, Request = vTransactionHoldExcHoldParamSC, WindowType = vWindowType, UserState = userState }.Execute();
               });
        }

        public void GetDataForIsinTransactionAsync(BelmeRa.Model.Reports.Main_Reports.TransIPOISINStatementReportSCParam vTransIPOISINStatementReportSCParam, object userState = null)
        {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate,
               delegate {
                   new GetDataForIsinTransactionWorker { Client = this, Param = vTransIPOISINStatementReportSCParam, UserState = userState }.Execute();
               });
        }

        public void GetDataForIsinPledgeReportAsync(BelmeRa.Model.Reports.Main_Reports.IsinPledgeReportSCParam vIsinPledgeReportSCParam, object userState = null)
        {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate,
               delegate {
                   new GetDataForIsinPledgeReportWorker { Client = this, Param = vIsinPledgeReportSCParam, UserState = userState }.Execute();
               });
        }

        /// <summary>
        /// The plain arguments map by position: vFirmNumber to Id, then vQuery1, vCalledFrom and
        /// vQuery2 to Argument1, Argument2 and Argument3. vCalledFrom therefore sits between the
        /// two queries, and reordering these parameters needs the same change in the worker
        /// assignment.
        /// </summary>
        public void GetClientFilterColumnsAsync(int vFirmNumber, string vQuery1, string vCalledFrom, string vQuery2, object userState = null)
        {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate,
               delegate {
                   new GetClientFilterColumnsWorker { Client = this, Id = vFirmNumber, Argument1 = vQuery1, Argument2 = vCalledFrom, Argument3 = vQuery2, UserState = userState }.Execute();
               });
        }

        /// <summary>
        /// Uses the same CBJVVoucherPrintParamSC as GetDataForCashBankReceiptPaymentAsync, but this
        /// call passes no window type.
        /// </summary>
        public void GetJournalVoucherListAsync(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC, object userState = null)
        {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate,
               delegate {
                   new GetJournalVoucherListWorker { Client = this, Param = vCBJVVoucherPrintParamSC, UserState = userState }.Execute();
               });
        }

        /// <summary>
        /// Same parameter as GetJournalVoucherListAsync, plus the caller's current window type set
        /// as WindowType on GetDataForCashBankReceiptPaymentWorker.
        /// </summary>
        public void GetDataForCashBankReceiptPaymentAsync(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC, BelmeRa.Model.WindowType vCurrentWinType, object userState = null)
        {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate,
               delegate {
                   new GetDataForCashBankReceiptPaymentWorker { Client = this, Param = vCBJVVoucherPrintParamSC, WindowType = vCurrentWinType, UserState = userState }.Execute();
               });
        }
    }
}
