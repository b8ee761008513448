/*
 * Plain data carriers that each bundle what one report needs: lists of report rows typed by the
 * BelmeRa.Model view classes, one criteria object and an output Stream. None of the classes has a
 * constructor, method or validation, so every list, the criteria object and the Stream stay null
 * until a caller assigns them. Lists and the Stream are public fields, while the criteria object
 * is a property, so code that reads members through reflection with GetProperties finds only the
 * criteria. No member here opens, rewinds or disposes the Stream.
 */
using System.Collections.Generic;
using System.IO;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Letters;
using BelmeRa.Model.Masters;

namespace BelmeRa.Report
{
    /// <summary>
    /// Holding-report inputs: address, holding, ledger, note and client rows, filtered by the
    /// HoldingSC criteria.
    /// </summary>
    public class ParametersHold
    {
        public List<vwRptClientAddrSC> ClientAddresses;
        public List<vwRptClHoldingReportSC> HoldingReports;
        public List<vwRptBoHoldLedgerSC> BoHoldLedgers;
        public List<vwRptReportNoteSC> ReportNotes;
        public List<vwRptGlobBillClientListSC> Clients;
        public HoldingSC Holding { get; set; }
        /// <summary>
        /// Target for the rendered output; the caller that assigns it keeps ownership and must
        /// dispose it.
        /// </summary>
        public Stream Stream;
    }

    /// <summary>
    /// Transaction-report counterpart of ParametersHold, with transaction rows in place of holding
    /// rows and TransactionSC as the criteria.
    /// </summary>
    public class ParametersTran
    {
        public List<vwRptClientAddrSC> ClientAddresses;
        public List<vwRptTranAllSC> TranReports;
        public List<vwRptBoHoldLedgerSC> BoHoldLedgers;
        public List<vwRptReportNoteSC> ReportNotes;
        /// <summary>
        /// The client list is named Cliens here, not Clients as in ParametersHold, so code written
        /// against one class will not compile against the other without renaming.
        /// </summary>
        public List<vwRptGlobBillClientListSC> Cliens; 
        public TransactionSC Transaction { get; set; }
        public Stream Stream;
    }

    /// <summary>
    /// Finance reports carry only address and bill ledger rows, with no note or client lists.
    /// </summary>
    public class ParametersFinance
    {
        public List<vwRptClientAddrSC> ClientAddresses;
        public List<vwRptGlobBillLedgerSC> GlobalBillLedgers;
        public FinancialSC Financial { get; set; }
        public Stream Stream;
    }

    /// <summary>
    /// Bill reports take the widest input, ten row lists sharing one GlobalBillSC criteria object;
    /// any list left unassigned stays null.
    /// </summary>
    public class ParametersBill
    {
        public List<GlobalBillMainSC> GlobalBills;
        public List<vwRptGlobBillFirstPageSC> GlobalBillFirstPage;
        public List<vwRptGlobBillTranAllSC> GlobalBillTranAll;
        public List<vwRptGlobBillTranOnlySC> GlobalBillTranOnly;
        public List<vwRptClHoldingReportSC> HoldingReport;
        public List<vwRptGlobBillLedgerSC> GlobalBillLedger;
        public List<vwRptGlobBillSummarySC> GlobalBillSummary;
        public List<vwRptReportNoteSC> ReportNotes;
        public List<vwRptGlobBillClientListSC> GlobalBillClients;
        /// <summary>
        /// The global:: prefix makes the compiler look up this type in the global namespace, so it
        /// resolves there rather than in the imported BelmeRa namespaces.
        /// </summary>
        public List<global::vwRptGlobBillClosingDateSC> GlobalBillClosingDates;
        public GlobalBillSC GlobalBill { get; set; }
        public Stream Stream;
    }
    /// <summary>
    /// Combined-bill inputs reuse the note and client row types and the GlobalBillSC criteria of
    /// ParametersBill, but hold their own combined-bill row lists.
    /// </summary>
    public class ParametersCombinedBill
    {
        public List<ReportCombBillMainClientSC> CombBillMainClientSC;
        public List<ReportCombBillFirstSC> CombBillFirstSC;
        public List<ReportCombBillLedgerSC> CombBillLedgerSC;
        public List<ReportCombBillHoldTranSC> CombBillHoldTranSC;
        public List<vwRptReportNoteSC> ReportNotes;
        public List<vwRptGlobBillClientListSC> GlobalBillClients;
        public GlobalBillSC GlobalBill { get; set; }
        public Stream Stream;
    }

    /// <summary>
    /// RTA demat letters take three row lists, pending, rejection and setup, under one letter
    /// criteria object.
    /// </summary>
    public class ParametersRtaDematPendRejSetupLet
    {
        public List<ReportRTAPendingSC> ListReportRTAPendingSC;
        public List<RptRTADematRejLetSC> ListReportRTADematRejLetSC;
        public List<RptRTADematSetupLetSC> ListReportRTADematSetupLetSC;
        public RRptRTADematLetterSC PRRptRTADematLetterSC { get; set; }
        public Stream Stream;
        /// <summary>
        /// Only this class carries a report name string; it is null until assigned.
        /// </summary>
        public string Reportname;
    }

    /// <summary>
    /// The client and RTA letter classes below share one pattern: one list of letter rows, one
    /// parameter object and the output Stream.
    /// </summary>
    public class ParametersClientDematSetupRejectionLet
    {
        public List<RptClientDematLettersSC> ListReportClientDematLettersSC;
        public RptClientDematLetterParamSC PRptClientDematLetterParamSC { get; set; }
        public Stream Stream;
    }

    public class ParametersClientPledgeUnPledgeSetupLet
    {
        public List<RptPledgeSetupLetterSC> ListReportClientPledgeLettersSC;
        public RptPledgeLettersParamSC PRptPledgeLettersParamSC{ get; set; }
        public Stream Stream;
    }

    public class ParametersClientDestatSetupRejLet
    {
        public List<RptClientDestatLettersSC> ListReportClientDestatLettersSC;
        public RptClientDestatLettersParamSC PRptClientDestatLettersParamSC { get; set; }
        public Stream Stream;
    }

    public class ParametersClientRestatSetupRejLet
    {
        public List<RptClientRestatLettersSC> ListReportClientRestatLettersSC;
        public RptClientRestatLettersParamSC PRptClientRestatLettersParamSC { get; set; }
        public Stream Stream;
    }

    public class ParametersRTADestatSetupRejectLet
    {
        public List<RptRTADestatLettersSC> ListReportRTADestatLettersSC;
        public RptRTADestatLettersParamSC PRptRTADestatLettersParamSC { get; set; }
        public Stream Stream;
    }
    public class ParametersRTARestatSetupRejectLet
    {
        public List<RptRTARestatLettersSC> ListReportRTARestatLettersSC;
        public RptRTARestatLettersParamSC PRptRTARestatLettersParamSC { get; set; }
        public Stream Stream;
    }

    public class ParametersRTARematSetupRejectLet
    {
        public List<RptRTARematSetupAndRejectionLetterSC> ListReportRTARematSetupAndRejectionLetterSC;
        public RptRTARematSetupAndRejectionLetterParamSC PRptRTARematSetupAndRejectionLetterParamSC { get; set; }
        public Stream Stream;
    }

    public class ParametersClientRematSetupRejectLet
    {
        public List<RptClientRematSetupAndRejectionSC> ListReportClientRematSetupAndRejectionSC;
        public RptClientRematSetupAndRejectionParamSC PRptClientRematSetupAndRejectionParamSC { get; set; }
        public Stream Stream;
    }

    public class ParametersIntRejectionLet
    {
        public List<RptInternalRejectionAndClientModifyLetterSC> ListReportInternalRejectionAndClientModifyLetterSC;
        public RptInternalRejectionAndClientModifyLetterParamSC PRptInternalRejectionAndClientModifyLetterParamSC { get; set; }
        public Stream Stream;
    }

    public class ParametersACOpenLet
    {
        public List<RptAccountOpeningAndWelComeLetterSC> ListReportAccountOpeningAndWelComeLetterSC;
        public RptAccountOpeningAndWelComeLetterParamSC PRptAccountOpeningAndWelComeLetterParamSC { get; set; }
        public Stream Stream;
    }

    public class ParametersDebitAmtLet
    {
        public List<RptDormantCommonDebitDISCloseNoteLetterSC> ListReportMainDormantAndCommonAndDebitLetterSC;
        public RptDormantCommonDebitDISCloseNoteLetterParamSC PRptDormantCommonDebitDISCloseNoteLetterParamSC { get; set; }
        public Stream Stream;
    }

    /// <summary>
    /// The master-data listings from here on follow the same pattern, with the criteria property
    /// prefixed with m.
    /// </summary>
    public class ParametersBranchMaster
    {
        public List<ReportBranchMasterSC> ReportBranchMaster;
        public RBranchMasterSC mBranchMasterSC { get; set; }
        public Stream Stream;
    }

    public class ParametersBoSetupMaster
    {
        public List<ReportBoSetupMasterSC> ReportBoSetupMaster;
        public RBoSetupMasterSC mBoSetupMasterSC { get; set; }
        public Stream Stream;
    }

    public class ParametersVoucherSeries
    {
        public List<ReportVoucherSeriesSC> ReportVoucherSeries;
        public RVoucherSeriesSC mVoucherSeriesSC { get; set; }
        public Stream Stream;
    }

    /// <summary>
    /// Here explicit backing fields take the place of auto-properties and behave the same: the
    /// setters accept null and store the given list reference, so later changes the caller makes to
    /// that list show through.
    /// </summary>
    public class ParametersPOAAndNomineeRegister
    {
        private List<ReportPOARegSC> _ReportPOARegSCList;
        private List<ReportNomineeRegSC> _ReportNomineeRegSCList;
        private PoaAndNomineeRegisterParamSC _PoaAndNomineeRegisterParamSCData;

        public List<ReportPOARegSC> ReportPOARegSCList
        {
            get { return _ReportPOARegSCList; }
            set { _ReportPOARegSCList = value; }
        }
        public List<ReportNomineeRegSC> ReportNomineeRegSCList
        {
            get { return _ReportNomineeRegSCList; }
            set { _ReportNomineeRegSCList = value; }
        }
        public PoaAndNomineeRegisterParamSC PoaAndNomineeRegisterParamSCData
        {
            get { return _PoaAndNomineeRegisterParamSCData; }
            set { _PoaAndNomineeRegisterParamSCData = value; }
        }
        /// <summary>
        /// Unlike the three lists and the parameters above, the Stream here is still a public
        /// field.
        /// </summary>
        public Stream Stream;
    }

    public class ParametersFamilyMaster
    {
        public List<ReportFamilyMasterSC> ReportFamilyMaster;
        public RFamilyMasterSC mFamilyMasterSC { get; set; }
        public Stream Stream;
    }

    public class ParametersChargeMaster
    {
        public List<ReportChargeMasterSC> ReportChargeMaster;
        public RChargeMasterSC mChargeMasterSC { get; set; }
        public Stream Stream;
    }

    /// <summary>
    /// Print input for auto DIS client details; the list field shares its type's name,
    /// PrintAutoDISClientDetailsSC.
    /// </summary>
    public class ParametersAutoDisPrint
    {
        public List<PrintAutoDISClientDetailsSC> PrintAutoDISClientDetailsSC;
        public PrintAutoDISClientParamSC mPrintAutoDISClientParamSC { get; set; }
        public Stream Stream;
    }

}
