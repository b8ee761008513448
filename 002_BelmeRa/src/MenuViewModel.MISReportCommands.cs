/*
 * Exposes the menu view model's MIS report commands as read-only ICommand properties for binding.
 * Each property reads and writes its own numbered field, running without gaps from _command604 at
 * the top to _command690 at the bottom, one field for each of the 87 properties. Nothing here
 * creates a command object. A getter returns whatever its field holds, so an entry stays null
 * until code inside MenuViewModel assigns it. The order of the properties follows the field
 * numbers, and no two properties share a field.
 */
using System.Windows.Input;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// Because the setter is private, only members of MenuViewModel can replace a command, and
        /// bindings and other callers can only read it. The getter returns the field as it is, so
        /// it returns null until that field is assigned. No change notification is raised here, so
        /// a view that read the property earlier keeps the value it got, and commands need to be in
        /// place before a view binds.
        /// </summary>
        public ICommand IClientStatusClose { get { return _command604; } private set { _command604 = value; } }
        public ICommand IClientBillingFrequency { get { return _command605; } private set { _command605 = value; } }
        public ICommand IClientFeesCode { get { return _command606; } private set { _command606 = value; } }
        public ICommand IClientStatusOpen { get { return _command607; } private set { _command607 = value; } }
        public ICommand IClientAccountOpeningStatus { get { return _command608; } private set { _command608 = value; } }
        public ICommand IClientDormantAccount { get { return _command609; } private set { _command609 = value; } }
        /// <summary>
        /// The four register commands map in order to fields 610 to 613. Each property must keep
        /// its own number, because two properties pointing at one field would give both menu
        /// entries the same command object, and no error would show.
        /// </summary>
        public ICommand IDematRegister { get { return _command610; } private set { _command610 = value; } }
        public ICommand IDestatRegister { get { return _command611; } private set { _command611 = value; } }
        public ICommand IRematRegister { get { return _command612; } private set { _command612 = value; } }
        public ICommand IRestatRegister { get { return _command613; } private set { _command613 = value; } }
        /// <summary>
        /// The number of each field is the line's place in this list plus 604. For example,
        /// ITransactionBreakup is the fifteenth property, counted from zero as 10, so it maps to
        /// 604 + 10 = 614.
        /// </summary>
        public ICommand ITransactionBreakup { get { return _command614; } private set { _command614 = value; } }
        public ICommand IReportImportExportFiles { get { return _command615; } private set { _command615 = value; } }
        public ICommand ISubBrokerTracker { get { return _command616; } private set { _command616 = value; } }
        public ICommand IClientHoldingPatternReport { get { return _command617; } private set { _command617 = value; } }
        public ICommand IISINHoldingPatternReport { get { return _command618; } private set { _command618 = value; } }
        /// <summary>
        /// Pledge, unpledge and confiscate reports take three consecutive fields, 619 to 621. The
        /// matching setup commands further down use separate fields, so the report commands and the
        /// setup commands never share a command object.
        /// </summary>
        public ICommand IPledgeReport { get { return _command619; } private set { _command619 = value; } }
        public ICommand IUnpledgeReport { get { return _command620; } private set { _command620 = value; } }
        public ICommand IConfiscateReport { get { return _command621; } private set { _command621 = value; } }
        public ICommand IMakerCheckerReport { get { return _command622; } private set { _command622 = value; } }
        public ICommand IClientModifyReport { get { return _command623; } private set { _command623 = value; } }
        public ICommand IOnlineClientModifyReport { get { return _command624; } private set { _command624 = value; } }
        public ICommand IBillAnalysisReport { get { return _command625; } private set { _command625 = value; } }
        /// <summary>
        /// The message status reports use fields 626 to 629. IEmailTranStatusReport is a different
        /// property from IEmailStatusReport, with its own field, even though the names are close.
        /// </summary>
        public ICommand IEmailStatusReport { get { return _command626; } private set { _command626 = value; } }
        public ICommand ISMSStatusReport { get { return _command627; } private set { _command627 = value; } }
        public ICommand IBranchFamilyEmailStatusReport { get { return _command628; } private set { _command628 = value; } }
        public ICommand IEmailTranStatusReport { get { return _command629; } private set { _command629 = value; } }
        public ICommand IHighValueTransactionReport { get { return _command630; } private set { _command630 = value; } }
        public ICommand IReportAmcRefund { get { return _command631; } private set { _command631 = value; } }
        public ICommand IImportBatchDetails { get { return _command632; } private set { _command632 = value; } }
        /// <summary>
        /// Names such as IDPF7Report and IDPG1Report are kept exactly as they stand. They are only
        /// keys for bindings, so renaming one would break any binding that refers to it by the old
        /// name.
        /// </summary>
        public ICommand IDPF7Report { get { return _command633; } private set { _command633 = value; } }
        public ICommand IDPG1Report { get { return _command634; } private set { _command634 = value; } }
        public ICommand IDigitalInstructionSatusReport { get { return _command635; } private set { _command635 = value; } }
        public ICommand INetworthcalculator { get { return _command636; } private set { _command636 = value; } }
        public ICommand ICourierReport { get { return _command637; } private set { _command637 = value; } }
        public ICommand ICourierDocDetailsReports { get { return _command638; } private set { _command638 = value; } }
        public ICommand IDpPerformenceReport { get { return _command639; } private set { _command639 = value; } }
        public ICommand IDpIncomeReport { get { return _command640; } private set { _command640 = value; } }
        public ICommand IReportOnlineOffline { get { return _command641; } private set { _command641 = value; } }
        /// <summary>
        /// The four ageing commands use fields 642 to 645 and come in the same order as the
        /// register commands at 610 to 613.
        /// </summary>
        public ICommand IDematAgeingReport { get { return _command642; } private set { _command642 = value; } }
        public ICommand IDestatAgeingAnalysis { get { return _command643; } private set { _command643 = value; } }
        public ICommand IRematAgeingAnalysis { get { return _command644; } private set { _command644 = value; } }
        public ICommand IRestatAgeingAnalysis { get { return _command645; } private set { _command645 = value; } }
        public ICommand IExtraChargesBifurcationReport { get { return _command646; } private set { _command646 = value; } }
        public ICommand IDirectCDSLInstructionsReport { get { return _command647; } private set { _command647 = value; } }
        public ICommand IServiceTaxRegisterReport { get { return _command648; } private set { _command648 = value; } }
        public ICommand IExceptionalReports { get { return _command649; } private set { _command649 = value; } }
        public ICommand IBranchDebitorCreditorAgeingAnalysis { get { return _command650; } private set { _command650 = value; } }
        public ICommand IFamilyDebitorCreditorAgeingAnalysis { get { return _command651; } private set { _command651 = value; } }
        public ICommand IActiveInactiveISINHolder { get { return _command652; } private set { _command652 = value; } }
        public ICommand IDPC2Report { get { return _command653; } private set { _command653 = value; } }
        public ICommand IInstructionScanImageReport { get { return _command654; } private set { _command654 = value; } }
        public ICommand IInstructionStatusReport { get { return _command655; } private set { _command655 = value; } }
        public ICommand IBLNGReport { get { return _command656; } private set { _command656 = value; } }
        public ICommand IDPJ9Report { get { return _command657; } private set { _command657 = value; } }
        /// <summary>
        /// The setup commands fill fields 658 to 678, which is 21 entries. Three groups of three
        /// come first: the plain, Ext and MTF forms of pledge, unpledge and confiscate. Then come
        /// two groups of six, Mar and ExtMar, which add the re-pledge, re-unpledge and
        /// re-confiscate forms.
        /// </summary>
        public ICommand IMISRepPledgeSetup { get { return _command658; } private set { _command658 = value; } }
        public ICommand IMISRepUnPledgeSetup { get { return _command659; } private set { _command659 = value; } }
        public ICommand IMISRepConfiscateSetup { get { return _command660; } private set { _command660 = value; } }
        public ICommand IMISRepExtPledgeSetup { get { return _command661; } private set { _command661 = value; } }
        public ICommand IMISRepExtUnPledgeSetup { get { return _command662; } private set { _command662 = value; } }
        public ICommand IMISRepExtConfiscateSetup { get { return _command663; } private set { _command663 = value; } }
        public ICommand IMISRepMTFPledgeSetup { get { return _command664; } private set { _command664 = value; } }
        public ICommand IMISRepMTFUnPledgeSetup { get { return _command665; } private set { _command665 = value; } }
        public ICommand IMISRepMTFConfiscateSetup { get { return _command666; } private set { _command666 = value; } }
        /// <summary>
        /// The Mar group runs from 667 to 672 and the ExtMar group from 673 to 678. Within both
        /// groups the order is the same: pledge, unpledge, confiscate, then the three re-forms.
        /// </summary>
        public ICommand IMISRepMarPledgeSetup { get { return _command667; } private set { _command667 = value; } }
        public ICommand IMISRepMarUnPledgeSetup { get { return _command668; } private set { _command668 = value; } }
        public ICommand IMISRepMarConfiscateSetup { get { return _command669; } private set { _command669 = value; } }
        public ICommand IMISRepMarRePledgeSetup { get { return _command670; } private set { _command670 = value; } }
        public ICommand IMISRepMarReUnPledgeSetup { get { return _command671; } private set { _command671 = value; } }
        public ICommand IMISRepMarReConfiscateSetup { get { return _command672; } private set { _command672 = value; } }
        public ICommand IMISRepExtMarPledgeSetup { get { return _command673; } private set { _command673 = value; } }
        public ICommand IMISRepExtMarUnPledgeSetup { get { return _command674; } private set { _command674 = value; } }
        public ICommand IMISRepExtMarConfiscateSetup { get { return _command675; } private set { _command675 = value; } }
        public ICommand IMISRepExtMarRePledgeSetup { get { return _command676; } private set { _command676 = value; } }
        public ICommand IMISRepExtMarReUnPledgeSetup { get { return _command677; } private set { _command677 = value; } }
        public ICommand IMISRepExtMarReConfiscateSetup { get { return _command678; } private set { _command678 = value; } }
        /// <summary>
        /// Numbering goes on at 679 straight after the setup block, with no gap.
        /// </summary>
        public ICommand IMakerCheckerOtherThanInstReport { get { return _command679; } private set { _command679 = value; } }
        public ICommand IAMUReport { get { return _command680; } private set { _command680 = value; } }
        public ICommand IClientAgeingDetailsReport { get { return _command681; } private set { _command681 = value; } }
        public ICommand IIncomeValueTransaction { get { return _command682; } private set { _command682 = value; } }
        public ICommand IBSDAReports { get { return _command683; } private set { _command683 = value; } }
        public ICommand IAMCHistoryReports { get { return _command684; } private set { _command684 = value; } }
        public ICommand ISTPIReport { get { return _command685; } private set { _command685 = value; } }
        public ICommand IFIUReport { get { return _command686; } private set { _command686 = value; } }
        /// <summary>
        /// The four alert report commands take the last fields, 687 to 690. IReportAlertFrequency
        /// at 690 closes the range that began at 604.
        /// </summary>
        public ICommand IReportAlertSummary { get { return _command687; } private set { _command687 = value; } }
        public ICommand IReportAlertTheme { get { return _command688; } private set { _command688 = value; } }
        public ICommand IReportAlertStatus { get { return _command689; } private set { _command689 = value; } }
        public ICommand IReportAlertFrequency { get { return _command690; } private set { _command690 = value; } }
    }
}
