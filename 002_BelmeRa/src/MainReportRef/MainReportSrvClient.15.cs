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
        /// Every ...Async method here has the same shape. It wraps the matching service operation
        /// in a delegate and hands that delegate, with the shared first argument, to
        /// Extensions.Task. The method returns void and never reads the reply, so no result reaches
        /// the caller through its return.
        /// </summary>
        public void GetReportDataForClientWiseBillSummaryAsync(BelmeRa.Model.Reports.ReportBillSummaryParamSC vReportBillSummaryParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   // this.Channel is read inside the delegate. The channel is therefore taken when
                   // the delegate runs, not when this method is called. The captured parameters
                   // are never reassigned here, so the delegate sees the values the caller passed.
                   this.Channel.GetReportDataForClientWiseBillSummary(vReportBillSummaryParamSC);
               });
        }

        /// <summary>
        /// The window type is forwarded as a second argument exactly as given. Nothing here checks
        /// it or supplies a default.
        /// </summary>
        public void GetDematSlipSummaryAsync(BelmeRa.Model.Reports.Main_Reports.ClientDet.DematSlipReconciliationParam vDematSlipReconciliationParam, BelmeRa.Model.WindowType vWindowType, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDematSlipSummary(vDematSlipReconciliationParam, vWindowType);
               });
        }

        public void GetDataForInstructionVerificationStatusReportAsync(BelmeRa.Model.Reports.DormentInstructionVerificationStatusReportParamSC vDormentInstructionVerificationStatusReportParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForInstructionVerificationStatusReport(vDormentInstructionVerificationStatusReportParamSC);
               });
        }

        public void GetClientPledgeInformationDataAsync(BelmeRa.Model.Reports.RptClientPledgeInformationParam vRptClientPledgeInformationParam, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetClientPledgeInformationData(vRptClientPledgeInformationParam);
               });
        }

        public void GetDataforRemissierBreakupReportAsync(BelmeRa.Model.Reports.ReportRemissierParamSC vReportRemissierParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataforRemissierBreakupReport(vReportRemissierParamSC);
               });
        }

        /// <summary>
        /// This shares ReportRemissierParamSC with the breakup report, so the same filter object
        /// can request both views.
        /// </summary>
        public void GetDataforRemissierRefundZoomReportAsync(BelmeRa.Model.Reports.ReportRemissierParamSC vReportRemissierParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataforRemissierRefundZoomReport(vReportRemissierParamSC);
               });
        }

        /// <summary>
        /// All three arguments are value types or strings, so later changes to the caller's
        /// variables cannot alter what the delegate passes.
        /// </summary>
        public void GetDatesAsync(int vFirmnumber, int vFiletype, string vFormOption, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDates(vFirmnumber, vFiletype, vFormOption);
               });
        }

        /// <summary>
        /// DateTime is a value type, so the range is fixed when the delegate is created. Nothing
        /// here checks that vFromdate is not after vTodate.
        /// </summary>
        public void GetListforSerialnoAndExchAndSettlementAndCmIdAsync(int vFirmnumber, int vFiletype, System.DateTime vFromdate, System.DateTime vTodate, string vFormOption, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetListforSerialnoAndExchAndSettlementAndCmId(vFirmnumber, vFiletype, vFromdate, vTodate, vFormOption);
               });
        }

        public void GetDataForPoaNormalReportAsync(BelmeRa.Model.Reports.Main_Reports.RPOANormalInstListSC vRPOANormalInstListSC, string vFormOption, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForPoaNormalReport(vRPOANormalInstListSC, vFormOption);
               });
        }

        /// <summary>
        /// The firm number travels as its own argument next to the parameter object, not inside it.
        /// </summary>
        public void GetDataForAutobatchReportAsync(BelmeRa.Model.Reports.Main_Reports.ReportAutoBatchSc vReportAutoBatchSc, int lnFirmNumber, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForAutobatchReport(vReportAutoBatchSc, lnFirmNumber);
               });
        }

        /// <summary>
        /// This lookup captures no request data. The delegate calls the operation with no
        /// arguments, and the same holds for the other argument-free lookups in this class.
        /// </summary>
        public void GetListForRejectionOptionAsync(object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetListForRejectionOption();
               });
        }

        public void GetDataForRejectionReportAsync(BelmeRa.Model.Reports.RejectionReportParamSC vRejectionReportParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForRejectionReport(vRejectionReportParamSC);
               });
        }

        public void GetPledgeReportAsync(BelmeRa.Model.Reports.Main_Reports.PledgeReportsParam vPledgeReportsParam, BelmeRa.Model.WindowType vWindowType, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetPledgeReport(vPledgeReportsParam, vWindowType);
               });
        }

        public void GetProfitAndLossDataAsync(BelmeRa.Model.Reports.Main_Reports.ProfitAndLossAccountsParam vProfitAndLossAccountsParam, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetProfitAndLossData(vProfitAndLossAccountsParam);
               });
        }

        public void GetDataForTrialBalanceReportAsync(BelmeRa.Model.Reports.TrialBalanceReportParamSC vTrialBalanceReportParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForTrialBalanceReport(vTrialBalanceReportParamSC);
               });
        }

        /// <summary>
        /// This takes the same TrialBalanceReportParamSC type as GetDataForTrialBalanceReportAsync,
        /// and only the service operation differs. One filled-in parameter object can drive both
        /// the summary and the zoom call.
        /// </summary>
        public void GetDataForTrialBalanceReportZoomAsync(BelmeRa.Model.Reports.TrialBalanceReportParamSC vTrialBalanceReportParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForTrialBalanceReportZoom(vTrialBalanceReportParamSC);
               });
        }

        public void GetDataForCashBankAndJVRegisterReportAsync(BelmeRa.Model.Reports.CashBankAndJVRegisterReportParam vCashBankAndJVRegisterReportParam, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForCashBankAndJVRegisterReport(vCashBankAndJVRegisterReportParam);
               });
        }

        public void GetDataForBankReconcilationReportAsync(BelmeRa.Model.Reports.BankReconcilationReportParamSC vBankReconcilationReportParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForBankReconcilationReport(vBankReconcilationReportParamSC);
               });
        }

        /// <summary>
        /// The export file name is forwarded without any check or change here. Building a valid
        /// name is left to the caller and the service.
        /// </summary>
        public void ExportToExcelBankRecoReportAsync(BelmeRa.Model.Reports.BankReconcilationReportParamSC vBankReconcilationReportParamSC, string vCEXPORTFILENAME, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.ExportToExcelBankRecoReport(vBankReconcilationReportParamSC, vCEXPORTFILENAME);
               });
        }

        public void GetDataForBankReconcilationRegisterAsync(BelmeRa.Model.Reports.BankReconcilationRegisterParamSC vBankReconcilationRegisterParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForBankReconcilationRegister(vBankReconcilationRegisterParamSC);
               });
        }

        public void GetCatagoryTypeDetailsAsync(object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetCatagoryTypeDetails();
               });
        }

        public void GetDataForCatagorywiseHoldingSummaryAsync(BelmeRa.Model.Reports.CategoryWiseHoldingParamSC vCategoryWiseHoldingParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForCatagorywiseHoldingSummary(vCategoryWiseHoldingParamSC);
               });
        }

        /// <summary>
        /// The holding detail and summary calls take the same CategoryWiseHoldingParamSC, and
        /// either can be fed from one filter object.
        /// </summary>
        public void GetDataForCatagorywiseHoldingAsync(BelmeRa.Model.Reports.CategoryWiseHoldingParamSC vCategoryWiseHoldingParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForCatagorywiseHolding(vCategoryWiseHoldingParamSC);
               });
        }

        public void GetDataForStatusOfTransactionAndSubTransactionsAsync(BelmeRa.Model.Reports.Main_Reports.StatusofTransactionsParam vStatusofTransactionsParam, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForStatusOfTransactionAndSubTransactions(vStatusofTransactionsParam);
               });
        }

        /// <summary>
        /// This uses the same StatusofTransactionsParam as
        /// GetDataForStatusOfTransactionAndSubTransactionsAsync and differs only in the service
        /// operation called.
        /// </summary>
        public void GetStatusofTransactionDetailEODAsync(BelmeRa.Model.Reports.Main_Reports.StatusofTransactionsParam vStatusofTransactionsParam, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetStatusofTransactionDetailEOD(vStatusofTransactionsParam);
               });
        }

        public void GetIsinBranchFamilyHoldAsync(BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC vIsinBranchFamilyHoldParamSC, BelmeRa.Model.WindowType vWindowType, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetIsinBranchFamilyHold(vIsinBranchFamilyHoldParamSC, vWindowType);
               });
        }

        /// <summary>
        /// This shares IsinBranchFamilyHoldParamSC and the window type with
        /// GetIsinBranchFamilyHoldAsync. Both values are forwarded in the same order.
        /// </summary>
        public void GetBranchHoldingZoomAsync(BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC vIsinBranchFamilyHoldParamSC, BelmeRa.Model.WindowType vWndowType, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetBranchHoldingZoom(vIsinBranchFamilyHoldParamSC, vWndowType);
               });
        }

        public void GetListForTranHoldReportAsync(BelmeRa.Model.Reports.TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetListForTranHoldReport(vTransactionHoldExcHoldParamSC);
               });
        }

        public void GetDataForClientTranStReportAsync(BelmeRa.Model.ServiceRequest vTransactionHoldExcHoldParamSC, BelmeRa.Model.WindowType vWindowType, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForClientTranStReport(vTransactionHoldExcHoldParamSC, vWindowType);
               });
        }

        public void GetDataForIsinTransactionAsync(BelmeRa.Model.Reports.Main_Reports.TransIPOISINStatementReportSCParam vTransIPOISINStatementReportSCParam, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForIsinTransaction(vTransIPOISINStatementReportSCParam);
               });
        }

        public void GetDataForIsinPledgeReportAsync(BelmeRa.Model.Reports.Main_Reports.IsinPledgeReportSCParam vIsinPledgeReportSCParam, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForIsinPledgeReport(vIsinPledgeReportSCParam);
               });
        }

        /// <summary>
        /// Four values are forwarded in order: firm number, first query, called-from, second query.
        /// The three strings sit next to each other, so swapping two of them would still compile
        /// and would only show up in the service's behaviour.
        /// </summary>
        public void GetClientFilterColumnsAsync(int vFirmNumber, string vQuery1, string vCalledFrom, string vQuery2, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetClientFilterColumns(vFirmNumber, vQuery1, vCalledFrom, vQuery2);
               });
        }

        public void GetJournalVoucherListAsync(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetJournalVoucherList(vCBJVVoucherPrintParamSC);
               });
        }

        /// <summary>
        /// The journal voucher list and CB deposit calls take the same CBJVVoucherPrintParamSC, but
        /// only this one also forwards a window type.
        /// </summary>
        public void GetDataForCashBankReceiptPaymentAsync(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC, BelmeRa.Model.WindowType vCurrentWinType, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForCashBankReceiptPayment(vCBJVVoucherPrintParamSC, vCurrentWinType);
               });
        }

        public void GetDataForCBDepositAsync(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForCBDeposit(vCBJVVoucherPrintParamSC);
               });
        }

        public void GetDataForClientFinanceAsync(BelmeRa.Model.Reports.Main_Reports.ClientFinanceParamSC vClientFinanceParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForClientFinance(vClientFinanceParamSC);
               });
        }

        public void GetDataForUnusedSlipAsync(BelmeRa.Model.Reports.ReportUnusedSlipParamSC vReportUnusedSlipParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetDataForUnusedSlip(vReportUnusedSlipParamSC);
               });
        }

        public void GetTransactionTypeDetailsAsync(object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetTransactionTypeDetails();
               });
        }

        public void GetTransactionTypeWiseDataAsync(BelmeRa.Model.Reports.Main_Reports.TransactionTypewiseReportParamSC vTransactionTypewiseReportParamSC, object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetTransactionTypeWiseData(vTransactionTypewiseReportParamSC);
               });
        }

        public void GetHoldingTypeDetailsAsync(object userState = null)
        {
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874,
               delegate {
                   this.Channel.GetHoldingTypeDetails();
               });
        }
    }
}
