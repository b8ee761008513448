/*
 * Exposes 87 report and administration menu actions of MenuViewModel as public read-only ICommand
 * properties, so views can bind to them by property name. Each property forwards to its own
 * numbered backing member, from _command256 through _command342, in declaration order with no gaps
 * or repeats, and has no logic of its own. The setters are private, so only code inside
 * MenuViewModel can assign these commands. Assigning through a setter raises no change
 * notification, so a binding that has already read a property will not pick up a later assignment
 * from the setter alone.
 */
namespace BelmeRa
{
  using System.Windows.Input;

  public partial class MenuViewModel
  {
    /// <summary>
    /// IAMCChargesMaster is the first of the run and reads _command256. Each later property reads
    /// the next number, so a property's position gives its member. For example, the eleventh
    /// property, IBOHolderRevertDelete, reads _command266 (256 + 10).
    /// </summary>
    public ICommand IAMCChargesMaster { get => this._command256; private set => this._command256 = value; }
    public ICommand IExcludeClientForTransaction { get => this._command257; private set => this._command257 = value; }
    public ICommand IBulkModFeesCode { get => this._command258; private set => this._command258 = value; }
    /// <summary>
    /// The IBOHolder...Delete properties are not contiguous: they read _command259, 261, 262, 263,
    /// 264 and 266. IBulkCDSLModFeesCode (_command260) and IScanMultipleBOSignNew (_command265) sit
    /// between them. When reordering declarations, keep each property paired with its own member
    /// rather than renumbering by position.
    /// </summary>
    public ICommand IBOHolderDeletion { get => this._command259; private set => this._command259 = value; }
    public ICommand IBulkCDSLModFeesCode { get => this._command260; private set => this._command260 = value; }
    public ICommand IBOHolderSetupDelete { get => this._command261; private set => this._command261 = value; }
    public ICommand IBOHolderModifyDelete { get => this._command262; private set => this._command262 = value; }
    public ICommand IBOHolderVerifyDelete { get => this._command263; private set => this._command263 = value; }
    public ICommand IBOHolderUnVerifyDelete { get => this._command264; private set => this._command264 = value; }
    public ICommand IScanMultipleBOSignNew { get => this._command265; private set => this._command265 = value; }
    public ICommand IBOHolderRevertDelete { get => this._command266; private set => this._command266 = value; }
    public ICommand IBuyerDetailsLogReport { get => this._command267; private set => this._command267 = value; }
    public ICommand ICDASReportDPU9 { get => this._command268; private set => this._command268 = value; }
    public ICommand IClosingRatesforBill { get => this._command269; private set => this._command269 = value; }
    public ICommand IClientUserDefineMaster { get => this._command270; private set => this._command270 = value; }
    /// <summary>
    /// ICompanyMaster through ICreateUser read _command271 through _command276 in the order
    /// written. Because the getters only forward to those members, which screen each opens depends
    /// entirely on the command assigned to that numbered member.
    /// </summary>
    public ICommand ICompanyMaster { get => this._command271; private set => this._command271 = value; }
    public ICommand ICompanyParameters { get => this._command272; private set => this._command272 = value; }
    public ICommand IBranchSecurity { get => this._command273; private set => this._command273 = value; }
    public ICommand IFinancialYear { get => this._command274; private set => this._command274 = value; }
    public ICommand IMultiDPSettings { get => this._command275; private set => this._command275 = value; }
    public ICommand ICreateUser { get => this._command276; private set => this._command276 = value; }
    public ICommand IFirmLevelSecurity { get => this._command277; private set => this._command277 = value; }
    public ICommand IProfileSettings { get => this._command278; private set => this._command278 = value; }
    public ICommand IReportNotes { get => this._command279; private set => this._command279 = value; }
    public ICommand IActiveOnlineUsers { get => this._command280; private set => this._command280 = value; }
    public ICommand IEmailNotes { get => this._command281; private set => this._command281 = value; }
    public ICommand ISetBranchProfile { get => this._command282; private set => this._command282 = value; }
    public ICommand IQuickLaunch { get => this._command283; private set => this._command283 = value; }
    /// <summary>
    /// The three JallaLor deletion properties are spread out at _command284, _command289 and
    /// _command290. Other commands occupy the numbers between them, so a change to one of these
    /// three does not shift the others.
    /// </summary>
    public ICommand IDeleteInstructionImportedfromJallaLor { get => this._command284; private set => this._command284 = value; }
    public ICommand ISetUserMenuRoles { get => this._command285; private set => this._command285 = value; }
    public ICommand IUserMenuRights { get => this._command286; private set => this._command286 = value; }
    public ICommand ICompanyStatistics { get => this._command287; private set => this._command287 = value; }
    public ICommand IAccountLevelSecurity { get => this._command288; private set => this._command288 = value; }
    public ICommand IDeleteMarginInstructionImportedfromJallaLor { get => this._command289; private set => this._command289 = value; }
    public ICommand IDeleteMTFInstructionImportedfromJallaLor { get => this._command290; private set => this._command290 = value; }
    /// <summary>
    /// IHoldingAccrossWithValueReports keeps the spelling Accross. WPF resolves binding paths by
    /// exact property name at run time, so a path spelled differently fails with a binding error in
    /// the output rather than a compile error.
    /// </summary>
    public ICommand IHoldingReports { get => this._command291; private set => this._command291 = value; }
    public ICommand IGlobalHoldingReports { get => this._command292; private set => this._command292 = value; }
    public ICommand IHoldingAccrossWithValueReports { get => this._command293; private set => this._command293 = value; }
    public ICommand IGlobalBill { get => this._command294; private set => this._command294 = value; }
    public ICommand ICombinedBill { get => this._command295; private set => this._command295 = value; }
    public ICommand IObligationBillReport { get => this._command296; private set => this._command296 = value; }
    public ICommand IStatementOfCharges { get => this._command297; private set => this._command297 = value; }
    public ICommand ITransactionStatement { get => this._command298; private set => this._command298 = value; }
    public ICommand IFinancial { get => this._command299; private set => this._command299 = value; }
    public ICommand IReportCheqIssueInformation { get => this._command300; private set => this._command300 = value; }
    /// <summary>
    /// The four IRpt...BillSummary properties read _command301 through _command304, in the order
    /// branch, family, fees, client, as declared here.
    /// </summary>
    public ICommand IRptBranchWiseBillSummary { get => this._command301; private set => this._command301 = value; }
    public ICommand IRptFamilyWiseBillSummary { get => this._command302; private set => this._command302 = value; }
    public ICommand IRptFeesWiseBillSummary { get => this._command303; private set => this._command303 = value; }
    public ICommand IRptClientWiseBillSummary { get => this._command304; private set => this._command304 = value; }
    public ICommand IClientPledgeInformation { get => this._command305; private set => this._command305 = value; }
    public ICommand IBillSummaryScreen { get => this._command306; private set => this._command306 = value; }
    public ICommand IInstructionVerificationStatusReport { get => this._command307; private set => this._command307 = value; }
    public ICommand IRemissierBreakUpReport { get => this._command308; private set => this._command308 = value; }
    public ICommand IRemissierRefundReport { get => this._command309; private set => this._command309 = value; }
    public ICommand IRejectionReport { get => this._command310; private set => this._command310 = value; }
    public ICommand IAutoExportInstructionSummaryReport { get => this._command311; private set => this._command311 = value; }
    /// <summary>
    /// The cheque book, slip book and DIS inventory report properties run from _command312 to
    /// _command320 in declaration order, one member each.
    /// </summary>
    public ICommand IRptChqBookIssueToPoa { get => this._command312; private set => this._command312 = value; }
    public ICommand IRptUnusedSlips { get => this._command313; private set => this._command313 = value; }
    public ICommand IRptChqBookStopReg { get => this._command314; private set => this._command314 = value; }
    public ICommand IRptLotWiseInventMaintain { get => this._command315; private set => this._command315 = value; }
    public ICommand IRptSlipBookPendingSummary { get => this._command316; private set => this._command316 = value; }
    public ICommand IRptPoaChqBookReg { get => this._command317; private set => this._command317 = value; }
    public ICommand IRptSlipBookSummary { get => this._command318; private set => this._command318 = value; }
    /// <summary>
    /// IRptDISBookInvertoryControl and IRptDISInvertoryMaintain keep the spelling Invertory.
    /// Binding paths must use it exactly as written.
    /// </summary>
    public ICommand IRptDISBookInvertoryControl { get => this._command319; private set => this._command319 = value; }
    public ICommand IRptDISInvertoryMaintain { get => this._command320; private set => this._command320 = value; }
    public ICommand IPOANormalInstructionListReport { get => this._command321; private set => this._command321 = value; }
    public ICommand ISuccessfulInstructionListReport { get => this._command322; private set => this._command322 = value; }
    public ICommand IUnSuccessfulInstructionListReport { get => this._command323; private set => this._command323 = value; }
    /// <summary>
    /// IBranchMasterReport through IGeneralMasterReport read _command324 through _command333, ten
    /// consecutive members. A getter only hands the command to the binding, so whether a bound menu
    /// item is enabled comes from that command's CanExecute, not from anything here.
    /// </summary>
    public ICommand IBranchMasterReport { get => this._command324; private set => this._command324 = value; }
    public ICommand IFamilyMasterReport { get => this._command325; private set => this._command325 = value; }
    public ICommand IBOSetupReport { get => this._command326; private set => this._command326 = value; }
    public ICommand IChargeMasterReport { get => this._command327; private set => this._command327 = value; }
    public ICommand IPoaRegisterMasterReport { get => this._command328; private set => this._command328 = value; }
    public ICommand IUCCRegisterMasterReport { get => this._command329; private set => this._command329 = value; }
    public ICommand INomineeRegisterMasterReport { get => this._command330; private set => this._command330 = value; }
    public ICommand IVoucherSeriesMasterReport { get => this._command331; private set => this._command331 = value; }
    public ICommand ICourierMasterReport { get => this._command332; private set => this._command332 = value; }
    public ICommand IGeneralMasterReport { get => this._command333; private set => this._command333 = value; }
    /// <summary>
    /// IOpeningBalanceReport reads _command334 and IScreenStampDutyRegister reads _command335,
    /// which continues the consecutive numbering after the master report block.
    /// </summary>
    public ICommand IOpeningBalanceReport { get => this._command334; private set => this._command334 = value; }
    public ICommand IScreenStampDutyRegister { get => this._command335; private set => this._command335 = value; }
    /// <summary>
    /// IscreenClientBillFeesChgData has a lowercase s after the I, unlike IScreenStampDutyRegister
    /// just above it. Binding paths are case-sensitive, so the name has to be copied exactly.
    /// </summary>
    public ICommand IscreenClientBillFeesChgData { get => this._command336; private set => this._command336 = value; }
    /// <summary>
    /// IClientMinorReport and INomineeMinorReport read _command337 and _command338, the last pair
    /// before the two annexure commands.
    /// </summary>
    public ICommand IClientMinorReport { get => this._command337; private set => this._command337 = value; }
    public ICommand INomineeMinorReport { get => this._command338; private set => this._command338 = value; }
    /// <summary>
    /// IDorrotroAnnexure1 and IDorrotroAnnexure2 are a pair of report commands. The trailing digit
    /// is the only difference between their names, so check that each binding points at the
    /// intended one.
    /// </summary>
    public ICommand IDorrotroAnnexure1 { get => this._command339; private set => this._command339 = value; }
    /// <summary>
    /// IDorrotroAnnexure2 reads _command340, one above the _command339 read by IDorrotroAnnexure1.
    /// </summary>
    public ICommand IDorrotroAnnexure2 { get => this._command340; private set => this._command340 = value; }
    /// <summary>
    /// IFreezeUnFreezeClients reads _command341, and IRiskCategorywiseSummary below it reads
    /// _command342, the highest number in this file. The range 256 to 342 spans 87 members, one for
    /// each property declared here.
    /// </summary>
    public ICommand IFreezeUnFreezeClients { get => this._command341; private set => this._command341 = value; }
    public ICommand IRiskCategorywiseSummary { get => this._command342; private set => this._command342 = value; }
  }
}
