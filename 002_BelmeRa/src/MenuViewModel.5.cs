namespace BelmeRa
{
  using System.Windows.Input;

  public partial class MenuViewModel
  {
    /// <summary>
    /// Every command property in this file follows one pattern. The getter is public so the menu
    /// view can read it, and the setter is private so only MenuViewModel code, in any of its
    /// partial files, can assign a command.
    /// </summary>
    public ICommand IAMCChargesMaster { get => this.c79fe422cca284ef73439f97dc9007f8b; private set => this.c79fe422cca284ef73439f97dc9007f8b = value; }
    public ICommand IExcludeClientForTransaction { get => this.cf2068244dcf28430fbd2999d4b48fcd1; private set => this.cf2068244dcf28430fbd2999d4b48fcd1 = value; }
    /// <summary>
    /// The bulk fees-code change has two commands, one here and a CDSL-specific one further down.
    /// Check which of the two a menu entry binds to before changing either.
    /// </summary>
    public ICommand IBulkModFeesCode { get => this.cb66bb9d9978c6733b6d906b0e42f1327; private set => this.cb66bb9d9978c6733b6d906b0e42f1327 = value; }
    /// <summary>
    /// Each step of the BO holder deletion flow has its own command property: setup, modify,
    /// verify, unverify and revert. Keep these as separate properties so each menu entry can be
    /// bound, and its rights granted, on its own.
    /// </summary>
    public ICommand IBOHolderDeletion { get => this.c9569742e7618cfa90c5ca0c3d98c0887; private set => this.c9569742e7618cfa90c5ca0c3d98c0887 = value; }
    public ICommand IBulkCDSLModFeesCode { get => this.cc28f127feae5afcbef46059e528a90d6; private set => this.cc28f127feae5afcbef46059e528a90d6 = value; }
    public ICommand IBOHolderSetupDelete { get => this.c2f0b36e6796cb57864bff29a4221dafd; private set => this.c2f0b36e6796cb57864bff29a4221dafd = value; }
    public ICommand IBOHolderModifyDelete { get => this.c95446b00646457547e656607c7df52ee; private set => this.c95446b00646457547e656607c7df52ee = value; }
    public ICommand IBOHolderVerifyDelete { get => this.c10919732f04586adf329bf9973961c47; private set => this.c10919732f04586adf329bf9973961c47 = value; }
    public ICommand IBOHolderUnVerifyDelete { get => this.c7bfa02fd06c3441b8d1da187f39dafda; private set => this.c7bfa02fd06c3441b8d1da187f39dafda = value; }
    public ICommand IScanMultipleBOSignNew { get => this.c96cd3d507d42c7295e1774cb77936fee; private set => this.c96cd3d507d42c7295e1774cb77936fee = value; }
    public ICommand IBOHolderRevertDelete { get => this.cd0d0d7ceb7829ad1a6483c65a260768d; private set => this.cd0d0d7ceb7829ad1a6483c65a260768d = value; }
    public ICommand IBuyerDetailsLogReport { get => this.c8178fe361079b5d5e5fc6b2ff35811ce; private set => this.c8178fe361079b5d5e5fc6b2ff35811ce = value; }
    public ICommand ICDASReportDPU9 { get => this.c655834675604478f8dc8b8bb9ec39ddd; private set => this.c655834675604478f8dc8b8bb9ec39ddd = value; }
    public ICommand IClosingRatesforBill { get => this.cb9db8d815d8d0b6b45e01e8663d892df; private set => this.cb9db8d815d8d0b6b45e01e8663d892df = value; }
    public ICommand IClientUserDefineMaster { get => this.c8af824ef6a7183effda4647acf63a5ff; private set => this.c8af824ef6a7183effda4647acf63a5ff = value; }
    public ICommand ICompanyMaster { get => this.ca4292645daef29b87f58ce6a3c814471; private set => this.ca4292645daef29b87f58ce6a3c814471 = value; }
    public ICommand ICompanyParameters { get => this.cd54f9f8aac540d75cbf4d398d8c25ab4; private set => this.cd54f9f8aac540d75cbf4d398d8c25ab4 = value; }
    public ICommand IBranchSecurity { get => this.ccb7e8fc09fa82883028ec745227166cb; private set => this.ccb7e8fc09fa82883028ec745227166cb = value; }
    public ICommand IFinancialYear { get => this.c2fab82ad982cbcb68f3f4c4b16691017; private set => this.c2fab82ad982cbcb68f3f4c4b16691017 = value; }
    public ICommand IMultiDPSettings { get => this.c78e0d8b1f972c3cd0ad44a3264d22273; private set => this.c78e0d8b1f972c3cd0ad44a3264d22273 = value; }
    public ICommand ICreateUser { get => this.c2656e2db6222332a52b9815c018beeb1; private set => this.c2656e2db6222332a52b9815c018beeb1 = value; }
    public ICommand IFirmLevelSecurity { get => this.cbca586fe0ea1a3e5789c7a6d9d911a44; private set => this.cbca586fe0ea1a3e5789c7a6d9d911a44 = value; }
    public ICommand IProfileSettings { get => this.c7ff65f160aac14a46481a7afd71ac88d; private set => this.c7ff65f160aac14a46481a7afd71ac88d = value; }
    public ICommand IReportNotes { get => this.c9c594c1a72ceba734c4624872db9b472; private set => this.c9c594c1a72ceba734c4624872db9b472 = value; }
    public ICommand IActiveOnlineUsers { get => this.c426d1544f6e41eb656df3411266ed0e8; private set => this.c426d1544f6e41eb656df3411266ed0e8 = value; }
    public ICommand IEmailNotes { get => this.c449cbd86b15b6d98a18cee0b57a56859; private set => this.c449cbd86b15b6d98a18cee0b57a56859 = value; }
    public ICommand ISetBranchProfile { get => this.ccef16b9e350ecaa445ea05d3e60eee0f; private set => this.ccef16b9e350ecaa445ea05d3e60eee0f = value; }
    public ICommand IQuickLaunch { get => this.c9bcfead43b4e0f055bfaf2c2eca4524c; private set => this.c9bcfead43b4e0f055bfaf2c2eca4524c = value; }
    /// <summary>
    /// Instructions imported from LD back office can be deleted through three commands: normal,
    /// margin and MTF. Add any new import type as its own property, following these three.
    /// </summary>
    public ICommand IDeleteInstructionImportedfromJallaLor { get => this.c333c4e183d79dadbab463ad74ced2034; private set => this.c333c4e183d79dadbab463ad74ced2034 = value; }
    public ICommand ISetUserMenuRoles { get => this.ca5e918d1f36988ea56b6b89c32ab3fd6; private set => this.ca5e918d1f36988ea56b6b89c32ab3fd6 = value; }
    public ICommand IUserMenuRights { get => this.cdb2b89c01dabdb40daaaad8f18ed9ca9; private set => this.cdb2b89c01dabdb40daaaad8f18ed9ca9 = value; }
    public ICommand ICompanyStatistics { get => this.c57b96d2b6ab0d73ba24bdf93809a28b5; private set => this.c57b96d2b6ab0d73ba24bdf93809a28b5 = value; }
    public ICommand IAccountLevelSecurity { get => this.cf003390f444e6b15bd2a9e44732e75b7; private set => this.cf003390f444e6b15bd2a9e44732e75b7 = value; }
    public ICommand IDeleteMarginInstructionImportedfromJallaLor { get => this.c95eb9e76d50844535a3de2f307f4d853; private set => this.c95eb9e76d50844535a3de2f307f4d853 = value; }
    public ICommand IDeleteMTFInstructionImportedfromJallaLor { get => this.ced3afd54705014ff9545129317aac9f0; private set => this.ced3afd54705014ff9545129317aac9f0 = value; }
    /// <summary>
    /// The holding reports are split into three commands: per-account, global, and
    /// across-with-value.
    /// </summary>
    public ICommand IHoldingReports { get => this.c00f5c4b3770b40b7ef37623cb0bca4aa; private set => this.c00f5c4b3770b40b7ef37623cb0bca4aa = value; }
    public ICommand IGlobalHoldingReports { get => this.cd23595993c70b801ed3bfe7efd7a43c7; private set => this.cd23595993c70b801ed3bfe7efd7a43c7 = value; }
    public ICommand IHoldingAccrossWithValueReports { get => this.c0cb144ee6e01f11fbd6465c44646ac2b; private set => this.c0cb144ee6e01f11fbd6465c44646ac2b = value; }
    /// <summary>
    /// The bill commands below each open a separate screen: global, combined, obligation, and the
    /// branch-, family-, fees- and client-wise summaries. A new bill view gets its own property and
    /// does not reuse one of these.
    /// </summary>
    public ICommand IGlobalBill { get => this.c6facd27da176ce978b44bcd63779eabd; private set => this.c6facd27da176ce978b44bcd63779eabd = value; }
    public ICommand ICombinedBill { get => this.c716dc150edff21de92b9b4ec2abe90f6; private set => this.c716dc150edff21de92b9b4ec2abe90f6 = value; }
    public ICommand IObligationBillReport { get => this.ce0a3acf73b45be0de235c21cd0464bf4; private set => this.ce0a3acf73b45be0de235c21cd0464bf4 = value; }
    public ICommand IStatementOfCharges { get => this.c5d8b320e90703de2948530562def27e6; private set => this.c5d8b320e90703de2948530562def27e6 = value; }
    public ICommand ITransactionStatement { get => this.c025fc8bc99a10bc50859da2e02f646be; private set => this.c025fc8bc99a10bc50859da2e02f646be = value; }
    public ICommand IFinancial { get => this.c3c784d90bc8fc48bc6ffb1192b653afa; private set => this.c3c784d90bc8fc48bc6ffb1192b653afa = value; }
    public ICommand IReportCheqIssueInformation { get => this.c419aba146ba35ab45b89af2306c72576; private set => this.c419aba146ba35ab45b89af2306c72576 = value; }
    public ICommand IRptBranchWiseBillSummary { get => this.c60024e85b2d3939a967a74330d10b05a; private set => this.c60024e85b2d3939a967a74330d10b05a = value; }
    public ICommand IRptFamilyWiseBillSummary { get => this.c022cfd42f591c9bfbd6ce3461b12e6c8; private set => this.c022cfd42f591c9bfbd6ce3461b12e6c8 = value; }
    public ICommand IRptFeesWiseBillSummary { get => this.ce3d035470ab89a9559c58a290b26386c; private set => this.ce3d035470ab89a9559c58a290b26386c = value; }
    public ICommand IRptClientWiseBillSummary { get => this.cef26953700f174d1035359168b45a5e7; private set => this.cef26953700f174d1035359168b45a5e7 = value; }
    public ICommand IClientPledgeInformation { get => this.c1abdb301df1356c0b01688c0a486fd49; private set => this.c1abdb301df1356c0b01688c0a486fd49 = value; }
    public ICommand IBillSummaryScreen { get => this.c8238869c0a915d449b239a7933f2fe41; private set => this.c8238869c0a915d449b239a7933f2fe41 = value; }
    public ICommand IInstructionVerificationStatusReport { get => this.c759fa55701242c72044b06f57eb38f32; private set => this.c759fa55701242c72044b06f57eb38f32 = value; }
    public ICommand IRemissierBreakUpReport { get => this.c805dcfc863a44e41c163d530e319f691; private set => this.c805dcfc863a44e41c163d530e319f691 = value; }
    public ICommand IRemissierRefundReport { get => this.cb71fd2ea0c81b89804163ab0516d8800; private set => this.cb71fd2ea0c81b89804163ab0516d8800 = value; }
    public ICommand IRejectionReport { get => this.cfe1d3112942c63f2dbe10dd439af74d5; private set => this.cfe1d3112942c63f2dbe10dd439af74d5 = value; }
    public ICommand IAutoExportInstructionSummaryReport { get => this.ce431c9cddcb021c4b01034386e64d520; private set => this.ce431c9cddcb021c4b01034386e64d520 = value; }
    /// <summary>
    /// The slip-book and DIS inventory report commands start here and run through
    /// IRptDISInvertoryMaintain. The spellings "Invertory" and "Accross" are part of the member
    /// names; bindings have to use them exactly as written.
    /// </summary>
    public ICommand IRptChqBookIssueToPoa { get => this.c92d9e7d9e4aee7f337452e37b69b59da; private set => this.c92d9e7d9e4aee7f337452e37b69b59da = value; }
    public ICommand IRptUnusedSlips { get => this.cca7774df677a7b117ad50793f815f856; private set => this.cca7774df677a7b117ad50793f815f856 = value; }
    public ICommand IRptChqBookStopReg { get => this.c72fcb532953e25b2ea9f94d0cfd69b3c; private set => this.c72fcb532953e25b2ea9f94d0cfd69b3c = value; }
    public ICommand IRptLotWiseInventMaintain { get => this.c08873885173adeedaf26ab9db2edd013; private set => this.c08873885173adeedaf26ab9db2edd013 = value; }
    public ICommand IRptSlipBookPendingSummary { get => this.c4c932c4a2240142c9f50795359c7fd6a; private set => this.c4c932c4a2240142c9f50795359c7fd6a = value; }
    public ICommand IRptPoaChqBookReg { get => this.cf933729c929d58d629cb81c6033314cd; private set => this.cf933729c929d58d629cb81c6033314cd = value; }
    public ICommand IRptSlipBookSummary { get => this.c6ffab463a8b1342123b45a33c24a3508; private set => this.c6ffab463a8b1342123b45a33c24a3508 = value; }
    public ICommand IRptDISBookInvertoryControl { get => this.cc21632f6fbca1411e2d4ec6734f96756; private set => this.cc21632f6fbca1411e2d4ec6734f96756 = value; }
    public ICommand IRptDISInvertoryMaintain { get => this.cf5faf22437006921f5d755bbdf934b40; private set => this.cf5faf22437006921f5d755bbdf934b40 = value; }
    /// <summary>
    /// These three instruction-list reports (POA normal, successful, unsuccessful) are separate
    /// commands. A menu entry cannot switch between them with a parameter.
    /// </summary>
    public ICommand IPOANormalInstructionListReport { get => this.c5c6a152b03fc35603a20becba8b5c047; private set => this.c5c6a152b03fc35603a20becba8b5c047 = value; }
    public ICommand ISuccessfulInstructionListReport { get => this.c4896d500b99b954f8f3e782b289762c5; private set => this.c4896d500b99b954f8f3e782b289762c5 = value; }
    public ICommand IUnSuccessfulInstructionListReport { get => this.c811e29bd08021b3be6704cad091486c2; private set => this.c811e29bd08021b3be6704cad091486c2 = value; }
    public ICommand IBranchMasterReport { get => this.ce0f6e93cf99e80396404f43709f214c1; private set => this.ce0f6e93cf99e80396404f43709f214c1 = value; }
    public ICommand IFamilyMasterReport { get => this.c584e8ed2d4e1eb2dc39ea692ad973a64; private set => this.c584e8ed2d4e1eb2dc39ea692ad973a64 = value; }
    public ICommand IBOSetupReport { get => this.c4fda7a380951a6896e68148922e709be; private set => this.c4fda7a380951a6896e68148922e709be = value; }
    public ICommand IChargeMasterReport { get => this.c3227aaa56e8a939dc23a9ee2a80342bc; private set => this.c3227aaa56e8a939dc23a9ee2a80342bc = value; }
    public ICommand IPoaRegisterMasterReport { get => this.c213f96291bac0ae4c85cf4b74302bc97; private set => this.c213f96291bac0ae4c85cf4b74302bc97 = value; }
    public ICommand IUCCRegisterMasterReport { get => this.c28f558a68179b3035d94edc88b1b0a44; private set => this.c28f558a68179b3035d94edc88b1b0a44 = value; }
    public ICommand INomineeRegisterMasterReport { get => this.c77a6d72ccec18aeec9c7eadf47b6d7a4; private set => this.c77a6d72ccec18aeec9c7eadf47b6d7a4 = value; }
    public ICommand IVoucherSeriesMasterReport { get => this.c52d97a1c3273be77c774a5837fa2eb09; private set => this.c52d97a1c3273be77c774a5837fa2eb09 = value; }
    public ICommand ICourierMasterReport { get => this.cd615919a1299c426eeb362844a9bd38f; private set => this.cd615919a1299c426eeb362844a9bd38f = value; }
    public ICommand IGeneralMasterReport { get => this.c2485a9719e69753bf259451e1ca40287; private set => this.c2485a9719e69753bf259451e1ca40287 = value; }
    public ICommand IOpeningBalanceReport { get => this.cbc4f0681e73b60ed4a8a3e6993d0146a; private set => this.cbc4f0681e73b60ed4a8a3e6993d0146a = value; }
    public ICommand IScreenStampDutyRegister { get => this.cfbf45fd3912c8e36c29d99f39871db45; private set => this.cfbf45fd3912c8e36c29d99f39871db45 = value; }
    /// <summary>
    /// The lowercase "s" in IscreenClientBillFeesChgData is part of the member name. WPF binding
    /// paths match property names by case, so any binding or lookup must use the name exactly as
    /// written here.
    /// </summary>
    public ICommand IscreenClientBillFeesChgData { get => this.ccf78711b8687a38e4b9c81d16a562dec; private set => this.ccf78711b8687a38e4b9c81d16a562dec = value; }
    public ICommand IClientMinorReport { get => this.cd9e2ba0fed6a833203dd62fbfcd200df; private set => this.cd9e2ba0fed6a833203dd62fbfcd200df = value; }
    public ICommand INomineeMinorReport { get => this.c57e8fd80e778cfeceb0451bbb82dc729; private set => this.c57e8fd80e778cfeceb0451bbb82dc729 = value; }
    /// <summary>
    /// IDorrotroAnnexure1 and IDorrotroAnnexure2 are a pair of report commands. The trailing digit
    /// is the only difference between their names, so check that each binding points at the
    /// intended one.
    /// </summary>
    public ICommand IDorrotroAnnexure1 { get => this.ce32fa3c48261f9b23fb4101040a648fd; private set => this.ce32fa3c48261f9b23fb4101040a648fd = value; }
    public ICommand IDorrotroAnnexure2 { get => this.c08955c4748c2b75ff287f8574c92130a; private set => this.c08955c4748c2b75ff287f8574c92130a = value; }
    /// <summary>
    /// Freezing and unfreezing clients share this one command.
    /// </summary>
    public ICommand IFreezeUnFreezeClients { get => this.cd17680d77b5f0fcded2509e6f24ca9e5; private set => this.cd17680d77b5f0fcded2509e6f24ca9e5 = value; }
    public ICommand IRiskCategorywiseSummary { get => this.c2061f7381fe1cc1341dd8bbb361394df; private set => this.c2061f7381fe1cc1341dd8bbb361394df = value; }
  }
}
