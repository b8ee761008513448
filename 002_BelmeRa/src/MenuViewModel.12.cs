using System;
using System.Windows.Controls;
using BelmeRa.BLL;
using BelmeRa.BLL.Account;
using DevExpress.Xpf.Docking;
using BelmeRa.Model;
using Ionic.Zip;
using BelmeRa.Transaction.Services;
using BelmeRa.SMS.Services;
using BelmeRa.SMS;
using BelmeRa.Helper;
using DevExpress.Xpf.Core.ConditionalFormatting;
using BelmeRa.BLL.Transaction;
using BelmeRa.Report.SQL.Transactions.TransIn;
using Newtonsoft.Json;
using BelmeRa.Report.Type.Transact_Trans_ForQueue;
using BelmeRa.Report.Rema_OversubDetailes;
using BLL.Helper;
using BelmeRa.Transaction.Selector;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        #region HOLDING REPORTS

        /// <summary>
        /// Binds each report and letter menu entry to a command. Each line asks GetCommand for the
        /// screen type to open. Where one type serves several menu entries, the WindowType argument
        /// is the only thing that separates them in this method.
        /// </summary>
        void DefineMenuAccessibility()
        {
            // These five pass no WindowType, and each of their types backs exactly one menu entry
            // in this method.
            IHoldingReports = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Holding.MainHolding>();
            IGlobalHoldingReports = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Holding.GlobalHolding>();
            IHoldingAccrossWithValueReports = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Holding.HoldingAccrossWithValue>();
            IRiskCategorywiseSummary = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.RiskCategorywiseSummary>();
            IAnnulIncomeTranValue = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.AnnulIncomeTranValue>();
            // One GlobalBill type backs the DP bill, the combined bill, the statement of charges,
            // and the GST and stamp duty variants further down. Only the WindowType differs
            // between them.
            IGlobalBill = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.DP);
            ICombinedBill = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.COMBINED_BILL);
            IObligationBillReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ObligationBillReport>();
            IStatementOfCharges = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.ClientReport);
            ITransactionStatement = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Transaction.MainTransaction>();

            IFinancial = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Financial.MainFinancial>();
            IReportCheqIssueInformation = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Cheque_Book.MainChqbookIssueInfo>();
            IRptBranchWiseBillSummary = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.BillSummaryScreen>(WindowType.REPORT_BILL_SUMMARY_BRANCH);
            IRptFamilyWiseBillSummary = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.BillSummaryScreen>(WindowType.REPORT_BILL_SUMMARY_FAMILY);
            IRptFeesWiseBillSummary = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.BillSummaryScreen>(WindowType.REPORT_BILL_SUMMARY_FEES);
            IRptClientWiseBillSummary = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.BillSummaryScreen>(WindowType.REPORT_BILL_SUMMARY_CLIENT);
            // IBillSummaryScreen is bound to the ReportBillSummary type, while the four summaries
            // just above use BillSummaryScreen. When changing one of these, follow the generic
            // type argument rather than the property name.
            IBillSummaryScreen = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ReportBillSummary>();
            IClientPledgeInformation = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.PledgeInformation>();
            IInstructionVerificationStatusReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.DormentInstructionVerificationStatusReport>();
            IRemissierBreakUpReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ReportRemissier>(WindowType.REPORT_REMESSIER);
            IRemissierRefundReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ReportRemissier>(WindowType.REPORT_REFUND);
            // Issued-to-POA and lot-wise inventory use ReportCheckBookMaster. Unused slips has its
            // own type, and the remaining slip and DIS book registers in this block use
            // ScreenReportCheckBookMaster.
            IRptChqBookIssueToPoa = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.ReportCheckBookMaster>(WindowType.CHECKBOOKISSUED_TO_POA);
            IRptUnusedSlips = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.Cheque_Book.UnUsedSlips>();
            IRptChqBookStopReg = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.ScreenReportCheckBookMaster>(WindowType.CHECKBOOKSTOP_REGISTER);
            IRptLotWiseInventMaintain = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.ReportCheckBookMaster>(WindowType.CHECKBOOKINVENTORY_MAINTAINLOTWISE);
            IRptSlipBookPendingSummary = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.ScreenReportCheckBookMaster>(WindowType.CHECKBOOK_PENDING_SIGN_OFF);
            IRptSlipBookSummary = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.ScreenReportCheckBookMaster>(WindowType.CHECKBOOKUSAGE_SUMMARY);
            IRptPoaChqBookReg = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.ScreenReportCheckBookMaster>(WindowType.PODCHEQUEBOOK_REGISTER);
            IRptDISBookInvertoryControl = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.ScreenReportCheckBookMaster>(WindowType.DISINVENTORY_CONTROL);
            IRptDISInvertoryMaintain = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.ScreenReportCheckBookMaster>(WindowType.DISINVENTORY_MAINTAIN);
            // Both instruction lists share POANormalInstructionList, and the
            // successful-instruction list is told apart only by its WindowType.
            IPOANormalInstructionListReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.POANormalInstructionList>(WindowType.ReportPOANormalInstructionList);
            ISuccessfulInstructionListReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.POANormalInstructionList>(WindowType.ReportSuccessfulInstructionList);
            IAutoExportInstructionSummaryReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.AutoExporInstructionSummaryReport>();
            IRejectionReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ReportRejection>();
            // ISIN, branch-wise, family-wise and IPO holding all open
            // ISINBranchFamilyHoldingReport, each with its own WindowType.
            IISINHoldingReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ISINBranchFamilyHoldingReport>(WindowType.ISINHoldingReport);
            IBranchWiseHoldingReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ISINBranchFamilyHoldingReport>(WindowType.BranchWiseHoldingReport);
            IFamilyWiseHoldingReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ISINBranchFamilyHoldingReport>(WindowType.FamilyWiseHoldingReport);
            IISINIPOHoldingReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ISINBranchFamilyHoldingReport>(WindowType.ISINIPOHolding);
            ICategorywiseHolding = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.CategoryHoldingReportScreen>();
            // Five holding-with-transaction views share TransactionHoldingReport: PAN-wise,
            // exception, having transactions, specific period and closed accounts.
            IPANWiseTransactionHolding = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.TransactionHoldingReport>(WindowType.PANWiseTransactionHolding);
            IExceptionTransactionHolding = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.TransactionHoldingReport>(WindowType.ExceptionTransactionHolding);
            ITransactionHoldingHavingTransactions = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.TransactionHoldingReport>(WindowType.TransactionHolding);
            ITransactionHoldingHavingSpcPeriod = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.TransactionHoldingReport>(WindowType.TransHoldingHavingTransSpcPeriod);
            ITransactionHoldingAccountClosed = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.TransactionHoldingReport>(WindowType.TransactionHoldingAccountClosed);
            // This statement opens TransIPOISINStatementReport, a different type from
            // ITransactionStatement, which opens MainTransaction. Keep the two apart when rewiring
            // the transaction menu.
            ITransactionStatementReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.TransIPOISINStatementReport>(WindowType.TransactionStatementReport);
            ITransIPOISINStatementReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.TransIPOISINStatementReport>(WindowType.TransactionPOIISINStatistics);
            ICorporateActionDPC2 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.CAISInDetailsReport>();
            IPledgeInformationISINScreenReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.PledgeInformationISINScreenReport>();
            IBranchMasterReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.BranchMasterReport>();
            IFamilyMasterReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.FamilyMasterReport>();
            IBOSetupReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.BOSetupReport>();
            IClientMinorReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.ClientAndNomineeMinorReport>(WindowType.ClientMinorReport);
            INomineeMinorReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.ClientAndNomineeMinorReport>(WindowType.NomineeMinorReport);
            IDorrotroAnnexure1 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.DorrotroExportReport>(WindowType.DorrotroAnnexure1);
            IDorrotroAnnexure2 = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.DorrotroExportReport>(WindowType.DorrotroAnnexure2);
            IFreezeUnFreezeClients = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.FreezeUnFreezeClientsReport>();
            IChargeMasterReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.ChargeMasterReport>();
            IPoaRegisterMasterReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.PoaAndNomineeRegister>(WindowType.POARegister);
            IUCCRegisterMasterReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.PoaAndNomineeRegister>(WindowType.UCCRegister);
            INomineeRegisterMasterReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.PoaAndNomineeRegister>(WindowType.NomineeRegister);
            IVoucherSeriesMasterReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.VoucherSeriesReport>();
            ICourierMasterReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.CourierMasterReport>();
            IGeneralMasterReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.GeneralMasterReport>();
            IOpeningBalanceReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.MasterReports.OpeningBalance>();
            // Detail and summary reconciliation share DematSlipReconciliation.
            IDematSlipReconciliationDetail = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.DematSlipReconciliation>(WindowType.DematSlipReconciliationDetail);
            IDematSlipReconciliationSummary = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.DematSlipReconciliation>(WindowType.DematSlipReconciliationSummary);
            // Internal, external and the general pledge screen all share ScreenPledgeReports.
            IInternalPledgeReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ScreenPledgeReports>(WindowType.InternalPledgeReport);
            IExternalPledgeReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ScreenPledgeReports>(WindowType.ExternalPledgeReport);
            IScreenPledgeReports = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ScreenPledgeReports>(WindowType.ScreenPledgeReports);
            IProfitAndLossAccounts = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ProfitAndLossAccounts>();
            ITransactionTypeWisedetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.TransactionTypewiseReport>();
            IHoldingWiseDetails = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.HoldingWiseReport>();
            // Plain and group-wise trial balance share TrialBalanceReport and differ only by
            // WindowType.
            ITrialBalanceReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.TrialBalanceReport>(WindowType.DPTrialBalance);
            ITrialBalanceGroupWiseReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.TrialBalanceReport>(WindowType.DPTrialBalanceGroupwise);
            IReportTransactionStatus = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.TransactionSubTransactionStatus>(WindowType.TransactionStatus);
            IReportSubTransactionStatus = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.TransactionSubTransactionStatus>(WindowType.SubTransactionStatus);
            ITransactionEODStatus = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.TransactionEODStatus>();
            // Cash/bank and journal registers share CashBankAndJVRegisterReport.
            ICashBankRegisterReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.CashBankAndJVRegisterReport>(WindowType.ReportCashBankRegi);//#1
            IJournalRegisterReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.CashBankAndJVRegisterReport>(WindowType.ReportJournalRegi);//#2
            IBankReconscilationReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.BankReconscilationReport>();
            IBankReconscilationReg = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.BankReconcileRegister>();
            // Five voucher printouts share CBJvVoucharPrintingReport, each keyed by its own
            // WindowType: receipts, payments, journal, and client-wise payment and receipt.
            ICashBankReceiptsVoucharReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.VoucharPrinting.CBJvVoucharPrintingReport>(WindowType.ReportCBJvVoucharPrinting);//#3
            IcashbankPaymentsVoucharReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.VoucharPrinting.CBJvVoucharPrintingReport>(WindowType.ReportCashBankPaymentsVoucharPrinting);//#4
            IJournalVoucherReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.VoucharPrinting.CBJvVoucharPrintingReport>(WindowType.ReportJournalVoucherReport);//#5
            IClientWisePaymentVoucharReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.VoucharPrinting.CBJvVoucharPrintingReport>(WindowType.ReportClientWisePaymentVouchar);//#6
            IClientWiseReceiptVouchar = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.VoucharPrinting.CBJvVoucharPrintingReport>(WindowType.ReportClientWiseReceiptVouchar);//#7
            IChequeDepositlistReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.VoucharPrinting.ChequeDepositlistReport>();
            IFinancialSummaryReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.FinancialSummaryReport>();
            IDpLDFinTrfReport = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.LdDpFinancialStatementReport>();
            // The GST and stamp duty bills and statement reuse GlobalBill alongside the DP,
            // COMBINED_BILL and ClientReport variants.
            IGlobalBillGST = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.ReportGlobalBillGST);//#@#
            IGlobalBillSTAMPDUTY = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.ReportGlobalBillSTAMPDUTY);//#@#
            IStatementOfChargesGST = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.ReportStatementOfChargesGST);//#@#
            ICombinedBillGST = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.ReportCombinedBillGST);//#@#
            IGSTTaxPayable = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.GSTTaxPayable>();
            // The stamp duty register and the client bill fees/charges data share
            // ScreenStampDutyRegister.
            IScreenStampDutyRegister = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ScreenStampDutyRegister>(WindowType.ScreenStampDutyRegisterModule);
            IscreenClientBillFeesChgData = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.ScreenStampDutyRegister>(WindowType.ScreenClientBillFeesChgData);
            // RTA pending, destat pending, RTA rejection, demat rejection follow-up and RTA setup
            // letters all go through RptRTADematSetupAndPendingandRejLetter.
            IRTAPendingLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptRTADematSetupAndPendingandRejLetter>(WindowType.RTAPENDINGLetter);
            IDestatPendingLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptRTADematSetupAndPendingandRejLetter>(WindowType.DestatPENDINGLetter);
            // The opening letter and the welcome letter are bound for every participant. Only the
            // modify variant below depends on NDPID.
            IACOpenLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.AccountOpeningAndWelcomeLetter>(WindowType.AccountOpenLetter);
            // Only the participant whose NDPID is 37600 gets the modify variant of the opening
            // letter. For every other participant this method leaves IACOpenLetterForModify
            // unassigned, so anything bound to it must cope with the value it held before this
            // call.
            if (Company.Current.NDPID == 37600)
                IACOpenLetterForModify = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.AccountOpeningAndWelcomeLetter>(WindowType.AccountOpenWelcomeLetter);
            IRptWelcomeLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.AccountOpeningAndWelcomeLetter>(WindowType.ReportWelcomeLetter);
            IRptRTADematRejLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptRTADematSetupAndPendingandRejLetter>(WindowType.RTAREJLetter);
            IRptDematRejFollowupLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptRTADematSetupAndPendingandRejLetter>(WindowType.DematRejFollowupLetter);
            IRptRTADematSetupLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptRTADematSetupAndPendingandRejLetter>(WindowType.RTASetupLetter);
            // Client demat rejection, confirmation and setup letters share
            // RptClientDematSetupAndRejectionLetter.
            IRptDematClientRejectionLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptClientDematSetupAndRejectionLetter>(WindowType.ClientDematRejectionLetter);
            IRptDematClientConfirmLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptClientDematSetupAndRejectionLetter>(WindowType.ClientConfirmDematConfirmLetter);
            IRptDematSetupLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptClientDematSetupAndRejectionLetter>(WindowType.ClientDematSetupLetter);
            // Pledge and unpledge setup letters share RptClientPledgeSetup.
            IRptClientPledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptClientPledgeSetup>(WindowType.ClientPledgeSetup);
            IRptClientUnpledgeSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptClientPledgeSetup>(WindowType.ClientUnpledgeSetup);
            IRptClientRematSetupLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.ClientRematSetupAndRejectionLetter>(WindowType.ClientRematSetupLetter);
            IRptClientRematRejectionLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.ClientRematSetupAndRejectionLetter>(WindowType.ClientRematRejectionLetter);
            IRptClientDestatSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptClientDestatLetters>(WindowType.ClientDestatSetupLetter);
            IRptClientDestatRejection = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptClientDestatLetters>(WindowType.ClientDestatRejectionLetter);
            IRptDestatClientConfirmLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptClientDestatLetters>(WindowType.ClientDestatConfirmLetter);
            // The remat confirmation letter is bound to RptClientDestatLetters, the same type as
            // the destat letters, and differs from them only by its WindowType.
            IRptRematClientConfirmLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptClientDestatLetters>(WindowType.ClientRematConfirmLetter);
            IRptRTADestatSetup = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptRTADestatLetters>(WindowType.RTADestatSetupLetter);
            IRptRTADestatRejection = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptRTADestatLetters>(WindowType.RTADestatRejectionLetter);
            IRptRTARematSetupLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RTARematSetupAndRejectionLetter>(WindowType.RTARematSetupLetter);
            IRptRTARematRejectionLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RTARematSetupAndRejectionLetter>(WindowType.RTARematRejectionLetter);
            IRptInternalRejectionClientLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.InternalRejectionClientLetter);
            IRptInternalRejectionDematLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.InternalRejectionDematLetter);
            IRptInternalRejectionDISLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.InternalRejectionDISLetter);
            IRptInternalRejectionPledgeLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.InternalRejectionPledgeLetter);
            IRptRptInternalRejectionDestatLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.InternalRejectionDestatLetter);
            IRptRptInternalRejectionRematLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.InternalRejectionRematLetter);
            IRptInternalRejectionRestatLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.InternalRejectionRestatLetter);
            // Client modify letters go through InternalRejectionLetters like the rejection letters
            // above. The failed instruction and fees scheme letters do the same, and the
            // WindowType argument is the only thing that tells these entries apart here.
            IRptClientModifyLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.ClientModifyLetter);
            // The dormant, common, debit, closing notice, DIS covering and freeze letters share
            // RptDormantCommonDebitDISCloseNoteLetter. The failed instruction letter in the middle
            // of this group uses InternalRejectionLetters instead.
            IRptDormantLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptDormantCommonDebitDISCloseNoteLetter>(WindowType.DormantLetter);
            IRptCommonLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptDormantCommonDebitDISCloseNoteLetter>(WindowType.CommonPartnersLetter);
            IRptClientHavingDebitLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptDormantCommonDebitDISCloseNoteLetter>(WindowType.ClientHavingDebitLetter);
            IRptNoticeForClosingLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptDormantCommonDebitDISCloseNoteLetter>(WindowType.NoticeForClosingLetter);
            IRptDISCoveringLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptDormantCommonDebitDISCloseNoteLetter>(WindowType.DISCoveringLetter);
            IRptFailedInstructionLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.FailedInstructionLetter);
            IRptFreezeUnFreezeClientLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.RptDormantCommonDebitDISCloseNoteLetter>(WindowType.FreezeUnFreezeClientLetter);
            IRptClientFeesSchemeLetter = cfdd35ca4b827614ec504df668eab70e7.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.ClientFeesSchemeLetter);//#@@#
        }
        #endregion
    }
}
