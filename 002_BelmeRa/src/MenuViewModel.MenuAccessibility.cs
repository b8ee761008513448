/*
 * Builds the report and letter commands for the menu by filling one property per report through
 * _menuCommand.GetCommand. Each call names a report screen type as the generic argument. Where one
 * screen type serves several reports, a WindowType argument picks the variant, so many properties
 * share a type and differ only in that value. The only branch reads Company.Current.NDPID and
 * decides whether one extra letter command is set. All state used here is the _menuCommand field,
 * Company.Current and the command properties being assigned.
 */
using System;
using System.Windows.Controls;
using BelmeRa.BLL;
using DevExpress.Xpf.Docking;
using BelmeRa.Model;
using Ionic.Zip;
using DevExpress.Xpf.Core.ConditionalFormatting;
using Newtonsoft.Json;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        #region HOLDING REPORTS

        /// <summary>
        /// Assigns every report and letter command property in one pass, with no return value. Each
        /// statement is independent, so their order does not matter, with one exception: the letter
        /// property guarded by the NDPID check is assigned only for one company value and is left
        /// untouched otherwise. To add a report, add one assignment here with the screen type and,
        /// if that screen is shared, the WindowType of the new variant.
        /// </summary>
        void DefineMenuAccessibility()
        {
            // With no WindowType argument, GetCommand is keyed only on the screen type. So
            // MainHolding, GlobalHolding and HoldingAccrossWithValue each give a command of their
            // own.
            IHoldingReports = _menuCommand.GetCommand<Report.Type.Holding.MainHolding>();
            IGlobalHoldingReports = _menuCommand.GetCommand<Report.Type.Holding.GlobalHolding>();
            IHoldingAccrossWithValueReports = _menuCommand.GetCommand<Report.Type.Holding.HoldingAccrossWithValue>();
            IRiskCategorywiseSummary = _menuCommand.GetCommand<Report.Type.RiskCategorywiseSummary>();
            IAnnulIncomeTranValue = _menuCommand.GetCommand<Report.Type.AnnulIncomeTranValue>();
            // GlobalBill is one screen type that backs several bills. DP here, mCombied_Report on
            // the next line and ClientReport for the statement of charges each produce a separate
            // command. Changing the WindowType changes which bill the property opens, not which
            // screen class is used.
            IGlobalBill = _menuCommand.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.DP);
            ICombinedBill = _menuCommand.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.mCombied_Report);
            IObligationBillReport = _menuCommand.GetCommand<Report.Type.ObligationBillReport>();
            // The statement of charges uses the GlobalBill screen with ClientReport, not a type of
            // its own. Its GST form appears further down as ReportStatementOfChargesGST.
            IStatementOfCharges = _menuCommand.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.ClientReport);
            ITransactionStatement = _menuCommand.GetCommand<Report.Type.Transaction.MainTransaction>();

            // The financial and cheque book issue reports use single-purpose screens, so they pass
            // no WindowType.
            IFinancial = _menuCommand.GetCommand<Report.Type.Financial.MainFinancial>();
            IReportCheqIssueInformation = _menuCommand.GetCommand<Report.Type.Cheque_Book.MainChqbookIssueInfo>();
            // Four bill summary properties share BillSummaryScreen and are told apart only by
            // their WindowType: branch, family, fees and client. ReportBillSummary on the line
            // below is a different screen type, so IBillSummaryScreen does not pass through
            // BillSummaryScreen despite its name.
            IRptBranchWiseBillSummary = _menuCommand.GetCommand<Report.Type.BillSummaryScreen>(WindowType.REPORT_BILL_SUMMARY_BRANCH);
            IRptFamilyWiseBillSummary = _menuCommand.GetCommand<Report.Type.BillSummaryScreen>(WindowType.BillSummaryFamilywise);
            IRptFeesWiseBillSummary = _menuCommand.GetCommand<Report.Type.BillSummaryScreen>(WindowType.BillSummaryFeeswise);
            IRptClientWiseBillSummary = _menuCommand.GetCommand<Report.Type.BillSummaryScreen>(WindowType.BillSummaryClientwise);
            IBillSummaryScreen = _menuCommand.GetCommand<Report.Type.ReportBillSummary>();
            IClientPledgeInformation = _menuCommand.GetCommand<Report.Type.PledgeInformation>();
            IInstructionVerificationStatusReport = _menuCommand.GetCommand<Report.Type.DormentInstructionVerificationStatusReport>();
            // One ReportRemissier screen serves both the break-up and the refund report through
            // two WindowType values.
            IRemissierBreakUpReport = _menuCommand.GetCommand<Report.Type.ReportRemissier>(WindowType.ReportRemissierBreakUp);
            IRemissierRefundReport = _menuCommand.GetCommand<Report.Type.ReportRemissier>(WindowType.ReportRemissierRefund);
            // Two cheque book master screen types are used. ReportCheckBookMaster takes the POA
            // issue and lot-wise inventory variants. ScreenReportCheckBookMaster takes the stop
            // register, pending sign-off, usage summary, POA register and both DIS variants. A new
            // cheque book report must use the same type as its neighbours, or it will reach the
            // other screen.
            IRptChqBookIssueToPoa = _menuCommand.GetCommand<Report.Type.MasterReports.ReportCheckBookMaster>(WindowType.CHECKBOOKISSUED_TO_POA);
            // UnUsedSlips sits in its own namespace under MasterReports and needs no WindowType.
            IRptUnusedSlips = _menuCommand.GetCommand<Report.Type.MasterReports.Cheque_Book.UnUsedSlips>();
            IRptChqBookStopReg = _menuCommand.GetCommand<Report.Type.MasterReports.ScreenReportCheckBookMaster>(WindowType.ChequeStopRegisterReport);
            IRptLotWiseInventMaintain = _menuCommand.GetCommand<Report.Type.MasterReports.ReportCheckBookMaster>(WindowType.CHECKBOOKINVENTORY_MAINTAINLOTWISE);
            IRptSlipBookPendingSummary = _menuCommand.GetCommand<Report.Type.MasterReports.ScreenReportCheckBookMaster>(WindowType.CHECKBOOK_PENDING_SIGN_OFF);
            IRptSlipBookSummary = _menuCommand.GetCommand<Report.Type.MasterReports.ScreenReportCheckBookMaster>(WindowType.CHECKBOOKUSAGE_SUMMARY);
            IRptPoaChqBookReg = _menuCommand.GetCommand<Report.Type.MasterReports.ScreenReportCheckBookMaster>(WindowType.PODCHEQUEBOOK_REGISTER);
            IRptDISBookInvertoryControl = _menuCommand.GetCommand<Report.Type.MasterReports.ScreenReportCheckBookMaster>(WindowType.DISINVENTORY_CONTROL);
            IRptDISInvertoryMaintain = _menuCommand.GetCommand<Report.Type.MasterReports.ScreenReportCheckBookMaster>(WindowType.DISmaintenanceReport);
            // POANormalInstructionList carries both the POA normal list and the successful
            // instruction list, so the two properties differ only in WindowType.
            IPOANormalInstructionListReport = _menuCommand.GetCommand<Report.Type.POANormalInstructionList>(WindowType.POANORMALINSTLIST);
            ISuccessfulInstructionListReport = _menuCommand.GetCommand<Report.Type.POANormalInstructionList>(WindowType.ReportSuccessfulInstructionList);
            IAutoExportInstructionSummaryReport = _menuCommand.GetCommand<Report.Type.AutoExporInstructionSummaryReport>();
            IRejectionReport = _menuCommand.GetCommand<Report.Type.ReportRejection>();
            // ISINBranchFamilyHoldingReport carries four variants: ISIN within branch or family,
            // branch-wise, family-wise and ISIN IPO holding. Each property passes one of them.
            IISINHoldingReport = _menuCommand.GetCommand<Report.Type.ISINBranchFamilyHoldingReport>(WindowType.HoldingsReportForIsinInBranchFamily);
            IBranchWiseHoldingReport = _menuCommand.GetCommand<Report.Type.ISINBranchFamilyHoldingReport>(WindowType.BranchWiseHoldingReport);
            IFamilyWiseHoldingReport = _menuCommand.GetCommand<Report.Type.ISINBranchFamilyHoldingReport>(WindowType.FamilyWiseHoldingReport);
            IISINIPOHoldingReport = _menuCommand.GetCommand<Report.Type.ISINBranchFamilyHoldingReport>(WindowType.ISINIPOHolding);
            ICategorywiseHolding = _menuCommand.GetCommand<Report.Type.CategoryHoldingReportScreen>();
            // Five transaction-holding properties share TransactionHoldingReport. Their WindowType
            // values are PAN-wise, exceptional, having transactions, having transactions in a
            // specific period, and account closed.
            IPANWiseTransactionHolding = _menuCommand.GetCommand<Report.Type.TransactionHoldingReport>(WindowType.PANWiseTransactionHolding);
            IExceptionTransactionHolding = _menuCommand.GetCommand<Report.Type.TransactionHoldingReport>(WindowType.EXCEPTIONAL_TRANSACTION_HOLDING_REPORT);
            ITransactionHoldingHavingTransactions = _menuCommand.GetCommand<Report.Type.TransactionHoldingReport>(WindowType.TRANSACTION_HOLDING_REPORT);
            ITransactionHoldingHavingSpcPeriod = _menuCommand.GetCommand<Report.Type.TransactionHoldingReport>(WindowType.TransHoldingHavingTransSpcPeriod);
            ITransactionHoldingAccountClosed = _menuCommand.GetCommand<Report.Type.TransactionHoldingReport>(WindowType.TransactionHoldingAccountClosed);
            // Both statement properties use TransIPOISINStatementReport.
            // ITransactionStatementReport passes TransIPOISINStatementReport and
            // ITransIPOISINStatementReport passes TransIPOISINStatementISINReport, so the property
            // names do not line up with the WindowType names.
            ITransactionStatementReport = _menuCommand.GetCommand<Report.Type.TransIPOISINStatementReport>(WindowType.TransIPOISINStatementReport);
            ITransIPOISINStatementReport = _menuCommand.GetCommand<Report.Type.TransIPOISINStatementReport>(WindowType.TransIPOISINStatementISINReport);
            // CAISInDetailsReport is assigned to ICorporateActionDPC2. Here too the property name
            // and the screen type name differ.
            ICorporateActionDPC2 = _menuCommand.GetCommand<Report.Type.CAISInDetailsReport>();
            IPledgeInformationISINScreenReport = _menuCommand.GetCommand<Report.Type.PledgeInformationISINScreenReport>();
            IBranchMasterReport = _menuCommand.GetCommand<Report.Type.MasterReports.BranchMasterReport>();
            IFamilyMasterReport = _menuCommand.GetCommand<Report.Type.MasterReports.FamilyMasterReport>();
            IBOSetupReport = _menuCommand.GetCommand<Report.Type.MasterReports.BOSetupReport>();
            // ClientAndNomineeMinorReport opens either the client minor or the nominee minor
            // variant of the client profile report.
            IClientMinorReport = _menuCommand.GetCommand<Report.Type.MasterReports.ClientAndNomineeMinorReport>(WindowType.ClientProfile_MinorReport);
            INomineeMinorReport = _menuCommand.GetCommand<Report.Type.MasterReports.ClientAndNomineeMinorReport>(WindowType.ClientProfile_NomineeReport);
            // DorrotroExportReport has two annexure variants, chosen by the WindowType passed.
            IDorrotroAnnexure1 = _menuCommand.GetCommand<Report.Type.MasterReports.DorrotroExportReport>(WindowType.EXPORT_REPORT_DORROTRO_ANNEXURE1);
            IDorrotroAnnexure2 = _menuCommand.GetCommand<Report.Type.MasterReports.DorrotroExportReport>(WindowType.DorrotroAnnexure2);
            IFreezeUnFreezeClients = _menuCommand.GetCommand<Report.Type.MasterReports.FreezeUnFreezeClientsReport>();
            IChargeMasterReport = _menuCommand.GetCommand<Report.Type.MasterReports.ChargeMasterReport>();
            // PoaAndNomineeRegister serves three registers, POA, UCC and nominee, through three
            // WindowType values.
            IPoaRegisterMasterReport = _menuCommand.GetCommand<Report.Type.MasterReports.PoaAndNomineeRegister>(WindowType.POARegister);
            IUCCRegisterMasterReport = _menuCommand.GetCommand<Report.Type.MasterReports.PoaAndNomineeRegister>(WindowType.UCCRegister);
            INomineeRegisterMasterReport = _menuCommand.GetCommand<Report.Type.MasterReports.PoaAndNomineeRegister>(WindowType.NomineeRegister);
            IVoucherSeriesMasterReport = _menuCommand.GetCommand<Report.Type.MasterReports.VoucherSeriesReport>();
            ICourierMasterReport = _menuCommand.GetCommand<Report.Type.MasterReports.CourierMasterReport>();
            IGeneralMasterReport = _menuCommand.GetCommand<Report.Type.MasterReports.GeneralMasterReport>();
            IOpeningBalanceReport = _menuCommand.GetCommand<Report.Type.MasterReports.OpeningBalance>();
            // DematSlipReconciliation opens in detail or summary form, decided by WindowType.
            IDematSlipReconciliationDetail = _menuCommand.GetCommand<Report.Type.DematSlipReconciliation>(WindowType.DematSlipReconciliationDetail);
            IDematSlipReconciliationSummary = _menuCommand.GetCommand<Report.Type.DematSlipReconciliation>(WindowType.DematSlipReconciliationSummary);
            // ScreenPledgeReports backs the internal, external and margin pledge report
            // properties. IScreenPledgeReports is the margin and pledge-related variant, not a
            // general entry.
            IInternalPledgeReport = _menuCommand.GetCommand<Report.Type.ScreenPledgeReports>(WindowType.Internal_Pleadge_Transction_Report);
            IExternalPledgeReport = _menuCommand.GetCommand<Report.Type.ScreenPledgeReports>(WindowType.External_Pledge_Transction_Report);
            IScreenPledgeReports = _menuCommand.GetCommand<Report.Type.ScreenPledgeReports>(WindowType.Margin_Pledge_And_Pledge_Related_Reports);
            IProfitAndLossAccounts = _menuCommand.GetCommand<Report.Type.ProfitAndLossAccounts>();
            ITransactionTypeWisedetails = _menuCommand.GetCommand<Report.Type.TransactionTypewiseReport>();
            IHoldingWiseDetails = _menuCommand.GetCommand<Report.Type.HoldingWiseReport>();
            // TrialBalanceReport opens either the plain trial balance or the group-wise DP trial
            // balance.
            ITrialBalanceReport = _menuCommand.GetCommand<Report.Type.TrialBalanceReport>(WindowType.TrialBalance);
            ITrialBalanceGroupWiseReport = _menuCommand.GetCommand<Report.Type.TrialBalanceReport>(WindowType.DPTrialBalanceGroupwise);
            // TransactionSubTransactionStatus serves both the transaction status and the
            // sub-transaction status report.
            IReportTransactionStatus = _menuCommand.GetCommand<Report.Type.TransactionSubTransactionStatus>(WindowType.TransactionStatus);
            IReportSubTransactionStatus = _menuCommand.GetCommand<Report.Type.TransactionSubTransactionStatus>(WindowType.SubTransactionStatus);
            ITransactionEODStatus = _menuCommand.GetCommand<Report.Type.TransactionEODStatus>();
            // CashBankAndJVRegisterReport covers the cash/bank register and the journal register.
            // The numbered markers continue through the voucher lines below.
            ICashBankRegisterReport = _menuCommand.GetCommand<Report.Type.CashBankAndJVRegisterReport>(WindowType.CashBankRegister);//#1
            IJournalRegisterReport = _menuCommand.GetCommand<Report.Type.CashBankAndJVRegisterReport>(WindowType.JournalRegister);//#2
            IBankReconscilationReport = _menuCommand.GetCommand<Report.Type.BankReconscilationReport>();
            IBankReconscilationReg = _menuCommand.GetCommand<Report.Type.BankReconcileRegister>();
            // Five voucher properties share CBJvVoucharPrintingReport: cash/bank receipt,
            // cash/bank payment, journal, client-wise payment, and a receipt variant whose
            // WindowType ends in categorywisereceipt although the property is named client-wise.
            // ChequeDepositlistReport is a separate screen in the same namespace.
            ICashBankReceiptsVoucharReport = _menuCommand.GetCommand<Report.Type.VoucharPrinting.CBJvVoucharPrintingReport>(WindowType.cb_receipt_voucher);//#3
            IcashbankPaymentsVoucharReport = _menuCommand.GetCommand<Report.Type.VoucharPrinting.CBJvVoucharPrintingReport>(WindowType.cb_payment_voucher);//#4
            IJournalVoucherReport = _menuCommand.GetCommand<Report.Type.VoucharPrinting.CBJvVoucharPrintingReport>(WindowType.jv_journal_voucher);//#5
            IClientWisePaymentVoucharReport = _menuCommand.GetCommand<Report.Type.VoucharPrinting.CBJvVoucharPrintingReport>(WindowType.cb_payment_voucherclientwisepayment);//#6
            IClientWiseReceiptVouchar = _menuCommand.GetCommand<Report.Type.VoucharPrinting.CBJvVoucharPrintingReport>(WindowType.cb_receipt_vouchercategorywisereceipt);//#7
            IChequeDepositlistReport = _menuCommand.GetCommand<Report.Type.VoucharPrinting.ChequeDepositlistReport>();
            IFinancialSummaryReport = _menuCommand.GetCommand<Report.Type.FinancialSummaryReport>();
            IDpLDFinTrfReport = _menuCommand.GetCommand<Report.Type.LdDpFinancialStatementReport>();
            // The GST and stamp duty bills and statement reuse GlobalBill alongside the DP,
            // mCombied_Report and ClientReport variants.
            IGlobalBillGST = _menuCommand.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.GlobCDGST);//#@#
            IGlobalBillSTAMPDUTY = _menuCommand.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.DPChargeBillStamp);//#@#
            IStatementOfChargesGST = _menuCommand.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.ReportStatementOfChargesGST);//#@#
            ICombinedBillGST = _menuCommand.GetCommand<Report.Type.GlobalBill.GlobalBill>(WindowType.ReportCombinedBillGST);//#@#
            // GSTTaxPayable is a screen of its own, unlike the GST bills above, which reuse
            // GlobalBill.
            IGSTTaxPayable = _menuCommand.GetCommand<Report.Type.GSTTaxPayable>();
            // ScreenStampDutyRegister serves both the stamp duty register and the client-wise bill
            // fees and charges report, chosen by WindowType.
            IScreenStampDutyRegister = _menuCommand.GetCommand<Report.Type.ScreenStampDutyRegister>(WindowType.RPT_StampDutyRegister);
            IscreenClientBillFeesChgData = _menuCommand.GetCommand<Report.Type.ScreenStampDutyRegister>(WindowType.RPT_ClientWiseBillFeesChg);
            // Letter commands start here. The RTA pending letter and the destat pending letter
            // both go through RptRTADematSetupAndPendingandRejLetter, which also takes the RTA
            // rejection, follow-up and setup variants further down.
            IRTAPendingLetter = _menuCommand.GetCommand<Report.Type.Letters.RptRTADematSetupAndPendingandRejLetter>(WindowType.RTAPENDINGLetter);
            IDestatPendingLetter = _menuCommand.GetCommand<Report.Type.Letters.RptRTADematSetupAndPendingandRejLetter>(WindowType.DeStatPending);
            // AccountOpeningAndWelcomeLetter serves the account opening letter, the welcome letter
            // and, for one company, a combined opening-and-welcome variant.
            IACOpenLetter = _menuCommand.GetCommand<Report.Type.Letters.AccountOpeningAndWelcomeLetter>(WindowType.AccountOpeningLetter);
            // IACOpenLetterForModify is assigned only when Company.Current.NDPID equals 37600. For
            // any other value, this method does not write the property at all. Code that reads it
            // must not assume this method set it.
            if (Company.Current.NDPID == 37600)
                IACOpenLetterForModify = _menuCommand.GetCommand<Report.Type.Letters.AccountOpeningAndWelcomeLetter>(WindowType.AccountOpeningAndWelComeLetter);
            IRptWelcomeLetter = _menuCommand.GetCommand<Report.Type.Letters.AccountOpeningAndWelcomeLetter>(WindowType.WelcomeLetter);
            IRptRTADematRejLetter = _menuCommand.GetCommand<Report.Type.Letters.RptRTADematSetupAndPendingandRejLetter>(WindowType.RntRTALetter);
            IRptDematRejFollowupLetter = _menuCommand.GetCommand<Report.Type.Letters.RptRTADematSetupAndPendingandRejLetter>(WindowType.RejectionFollowupFirm);
            IRptRTADematSetupLetter = _menuCommand.GetCommand<Report.Type.Letters.RptRTADematSetupAndPendingandRejLetter>(WindowType.RTASetupLetter);
            // RptClientDematSetupAndRejectionLetter carries the client demat rejection,
            // confirmation and setup letters.
            IRptDematClientRejectionLetter = _menuCommand.GetCommand<Report.Type.Letters.RptClientDematSetupAndRejectionLetter>(WindowType.ReportSetupClientDematRejectionLetter);
            IRptDematClientConfirmLetter = _menuCommand.GetCommand<Report.Type.Letters.RptClientDematSetupAndRejectionLetter>(WindowType.ClientConfirmDematConfirmLetter);
            IRptDematSetupLetter = _menuCommand.GetCommand<Report.Type.Letters.RptClientDematSetupAndRejectionLetter>(WindowType.ReportSetupClientDematLetter);
            // RptClientPledgeSetup opens either the pledge setup or the unpledge setup letter.
            IRptClientPledgeSetup = _menuCommand.GetCommand<Report.Type.Letters.RptClientPledgeSetup>(WindowType.PledgeSetup);
            IRptClientUnpledgeSetup = _menuCommand.GetCommand<Report.Type.Letters.RptClientPledgeSetup>(WindowType.UnPledgeSetup);
            // ClientRematSetupAndRejectionLetter gives the client remat setup and rejection
            // letters. The setup property passes TransactionStatementToClientAfterRemat as its
            // WindowType.
            IRptClientRematSetupLetter = _menuCommand.GetCommand<Report.Type.Letters.ClientRematSetupAndRejectionLetter>(WindowType.TransactionStatementToClientAfterRemat);
            IRptClientRematRejectionLetter = _menuCommand.GetCommand<Report.Type.Letters.ClientRematSetupAndRejectionLetter>(WindowType.ClientRematSetupAndRejectionLetter);
            // Four client destat and remat letter properties share RptClientDestatLetters. The
            // setup and rejection properties pass the same WindowType, RptClientDestatLetters, so
            // nothing in this method tells those two commands apart.
            IRptClientDestatSetup = _menuCommand.GetCommand<Report.Type.Letters.RptClientDestatLetters>(WindowType.RptClientDestatLetters);
            IRptClientDestatRejection = _menuCommand.GetCommand<Report.Type.Letters.RptClientDestatLetters>(WindowType.RptClientDestatLetters);
            IRptDestatClientConfirmLetter = _menuCommand.GetCommand<Report.Type.Letters.RptClientDestatLetters>(WindowType.RptClientDestatConfirmationLetter);
            IRptRematClientConfirmLetter = _menuCommand.GetCommand<Report.Type.Letters.RptClientDestatLetters>(WindowType.RptClientRematConfirmationLetter);
            // The RTA destat and RTA remat letters use two separate screen types, each with a
            // setup and a rejection variant.
            IRptRTADestatSetup = _menuCommand.GetCommand<Report.Type.Letters.RptRTADestatLetters>(WindowType.RTADESTATSETUPLETTER);
            IRptRTADestatRejection = _menuCommand.GetCommand<Report.Type.Letters.RptRTADestatLetters>(WindowType.RTADESTATREJECTIONLETTER);
            IRptRTARematSetupLetter = _menuCommand.GetCommand<Report.Type.Letters.RTARematSetupAndRejectionLetter>(WindowType.RTA_REMATT_SETUP_LETTER);
            IRptRTARematRejectionLetter = _menuCommand.GetCommand<Report.Type.Letters.RTARematSetupAndRejectionLetter>(WindowType.RTA_REMATT_REJECTION_LETTER);
            // InternalRejectionLetters serves many WindowType values: internal rejection letters
            // for client, demat, DIS, pledge, destat, remat and restat, plus the client modify,
            // failed instruction and client fees scheme letters further down. Which letter opens
            // is decided only by the WindowType.
            IRptInternalRejectionClientLetter = _menuCommand.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.ClientCompanyUnRestrictInt);
            IRptInternalRejectionDematLetter = _menuCommand.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.InternalRejectionLettersWinDemat);
            IRptInternalRejectionDISLetter = _menuCommand.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.InternalRejectionLettersWinDIS);
            IRptInternalRejectionPledgeLetter = _menuCommand.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.InternalRejectionPledgeLetters);
            IRptRptInternalRejectionDestatLetter = _menuCommand.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.InternalRejectionLettersWinDeStat);
            IRptRptInternalRejectionRematLetter = _menuCommand.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.InternalRejectionLettersRemat);
            IRptInternalRejectionRestatLetter = _menuCommand.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.InternalRejectionLettersWinRestat);
            IRptClientModifyLetter = _menuCommand.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.ClientModifyLetters);
            // RptDormantCommonDebitDISCloseNoteLetter backs the dormant, common partners,
            // client-with-debit, closing notice, DIS covering and freeze/unfreeze letters, each
            // through its own WindowType.
            IRptDormantLetter = _menuCommand.GetCommand<Report.Type.Letters.RptDormantCommonDebitDISCloseNoteLetter>(WindowType.DormantLetter);
            IRptCommonLetter = _menuCommand.GetCommand<Report.Type.Letters.RptDormantCommonDebitDISCloseNoteLetter>(WindowType.CommonPartnersLetter);
            IRptClientHavingDebitLetter = _menuCommand.GetCommand<Report.Type.Letters.RptDormantCommonDebitDISCloseNoteLetter>(WindowType.ClientHavingDebitLetter);
            IRptNoticeForClosingLetter = _menuCommand.GetCommand<Report.Type.Letters.RptDormantCommonDebitDISCloseNoteLetter>(WindowType.NoticeForClosingLetter);
            IRptDISCoveringLetter = _menuCommand.GetCommand<Report.Type.Letters.RptDormantCommonDebitDISCloseNoteLetter>(WindowType.DISCoveringLetter);
            // The failed instruction letter goes back to InternalRejectionLetters, not the dormant
            // letter screen assigned on the lines around it.
            IRptFailedInstructionLetter = _menuCommand.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.FailInst);
            IRptFreezeUnFreezeClientLetter = _menuCommand.GetCommand<Report.Type.Letters.RptDormantCommonDebitDISCloseNoteLetter>(WindowType.LetterFreezeUnfreezeCommonDebitDISCloseNoteLetter);
            // The client fees scheme letter is the last assignment and also uses
            // InternalRejectionLetters, with the ClientFeesSchemeLetter WindowType.
            IRptClientFeesSchemeLetter = _menuCommand.GetCommand<Report.Type.Letters.InternalRejectionLetters>(WindowType.ClientFeesSchemeLetter);//#@@#
        }
        #endregion
    }
}
