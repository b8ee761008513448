/*
 * Builds the main menu's view model: the constructor keeps the MDI window and its current document
 * group, creates a command generator bound to this instance, and runs a fixed sequence of
 * initialization calls before storing the module version string. The user, company and
 * window-title properties read the static `User.Current` and `Company.Current` holders on every
 * access. The rest of this part declares 81 `ICommand` properties. Each one wraps its own numbered
 * backing field, from `_command001` to `_command081`, in declaration order. Their private setters
 * mean only code inside this partial class can assign the commands that menu items bind to.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Reports;
namespace BelmeRa
{
    public partial class MenuViewModel
    {
        #region Fields
        /// <summary>
        /// Field initializers run before the constructor body, so this instance already exists when
        /// any of the initialization calls below execute.
        /// </summary>
        private MenuHitSC _HitSC = new MenuHitSC();

        /// <summary>
        /// Starts as true. Nothing in this part of the class changes it.
        /// </summary>
        private bool _HidePassword = true;
        #endregion Fields

        #region Constructor
        /// <summary>
        /// The fields `_main`, `_documentGroup`, `_menuCommand` and `CurrActiveForms` are assigned
        /// before any of the initialization calls run. Whatever those calls read from these members
        /// is therefore already set. The initialization calls themselves run strictly in the listed
        /// order.
        /// </summary>
        public MenuViewModel(MainMDI vMainMDI)
        {
            _main = vMainMDI;
            // The field captures whatever reference `CurrentDocumentGroup` returns at construction
            // time. If the MDI later exposes a different group object, this field keeps the old
            // one unless it is reassigned elsewhere.
            _documentGroup = vMainMDI.CurrentDocumentGroup;
            // The generator receives this view model before its commands are initialized. It
            // should therefore not rely on command properties being assigned while it is being
            // constructed.
            _menuCommand = new MenuCommandGenerator(this);
            // Starts every new view model with an empty list. The setter stores this list in
            // `_pagePermissions`, which `CurrActiveForms` also reads back.
            CurrActiveForms = new List<string>();
            InitializeCommands();
            // Runs after the base commands are initialized and before the admin, master, utility,
            // core, transaction, add-on, MIS report and inspection command groups. Any of those
            // later steps that depend on the accessibility it defines see it already in place.
            DefineMenuAccessibility();
            InitializeAdminCommands();
            InitializeMasterCommands();
            InitializeUtilityCommands();
            CreateCoreCommands();
            CreateTransCommands();
            InitializeAddOnUtilityCommands();
            InitializeMISReports();
            InitializeInspectionMenu();
            // Assigned last, after every command group is set up. Through the `VersionNo` setter
            // the string is stored in `_roleName`, so any other reader of that field sees the
            // version text.
            VersionNo = ModuleHelper.GetVersionNo();
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// Getter and setter go straight to `_pagePermissions` with no copying. A caller that adds
        /// or removes entries on the returned list changes the same list this view model holds.
        /// Assigning null stores null, and later readers get null.
        /// </summary>
        public List<string> CurrActiveForms
        {
            get
            {
                return _pagePermissions;
            }
            set
            {
                _pagePermissions = value;
            }
        }
        /// <summary>
        /// Reads `User.Current` on each access rather than caching it, so a change to the static
        /// current user shows up on the next read. No change notification is raised here, though.
        /// </summary>
        public UserSC CurrentUser
        {
            get { return User.Current; }
        }
        /// <summary>
        /// Like `CurrentUser`, this reads the static holder every time. `WindowTitile` depends on
        /// it returning a non-null company.
        /// </summary>
        public CompanySC CurrentCompany
        {
            get { return Company.Current; }
        }
        public String VersionNo
        {
            get { return _roleName; }
            set { _roleName = value; }
        }
        public string WindowTitile
        {
            get
            {
                // Produces "Sample Brokers Co. - name(id) - year" from three fields of the current
                // company. For example, name "A", `NDPID` 101 and financial year "FY" give "Sample
                // Brokers Co. - A(101) - FY". If `Company.Current` is null, reading `CCOMPANYNAME`
                // throws a NullReferenceException.
                return string.Format("Sample Brokers Co. - {0}({1}) - {2}", CurrentCompany.CCOMPANYNAME, CurrentCompany.NDPID, CurrentCompany.CFINANCIALYEAR);
            }
        }
        #endregion Properties

        #region Commands

        #region Import File
        /// <summary>
        /// Each command property follows one pattern: the public getter returns its numbered field,
        /// and the private setter writes it. A property returns whatever its field holds until one
        /// of the initialization methods assigns it.
        /// </summary>
        public ICommand IImportMarginPledge { get { return _command001; } private set { _command001 = value; } }
        #endregion

        /// <summary>
        /// The margin re-pledge, unpledge and confiscation imports continue the numbering at
        /// `_command002` through `_command004`.
        /// </summary>
        public ICommand IImportMargineReplege { get { return _command002; } private set { _command002 = value; } }
        public ICommand IImportMarginUnpledge { get { return _command003; } private set { _command003 = value; } }
        public ICommand IImportMargineConf { get { return _command004; } private set { _command004 = value; } }

        public ICommand IImportMTFPledge { get { return _command005; } private set { _command005 = value; } }
        public ICommand IImportMTFUnplege { get { return _command006; } private set { _command006 = value; } }
        public ICommand IImportMTFConfiscate { get { return _command007; } private set { _command007 = value; } }

        public ICommand IImportNormalPledge { get { return _command008; } private set { _command008 = value; } }
        public ICommand IImportNormalUnPledge { get { return _command009; } private set { _command009 = value; } }
        public ICommand IImportNormalConfiscate { get { return _command010; } private set { _command010 = value; } }
        public ICommand IImportBank { get { return _command011; } private set { _command011 = value; } }
        public ICommand IImportRTA { get { return _command012; } private set { _command012 = value; } }
        public ICommand IImportDP { get { return _command013; } private set { _command013 = value; } }
        public ICommand IImportNSDL { get { return _command014; } private set { _command014 = value; } }
        public ICommand IImportClosingRates { get { return _command015; } private set { _command015 = value; } }
        /// <summary>
        /// Backed by `_command016`, separate from every individual import command. Binding to it
        /// does not reuse any of the other import fields.
        /// </summary>
        public ICommand IImportAllFiles { get { return _command016; } private set { _command016 = value; } }
        public ICommand IImportISIN { get { return _command017; } private set { _command017 = value; } }
        public ICommand IImportISINSector { get { return _command018; } private set { _command018 = value; } }
        public ICommand IImportExchange { get { return _command019; } private set { _command019 = value; } }
        public ICommand IImportSettlement { get { return _command020; } private set { _command020 = value; } }
        public ICommand IImportInstructions { get { return _command021; } private set { _command021 = value; } }
        public ICommand IImportPOAInstructions { get { return _command022; } private set { _command022 = value; } }
        public ICommand IImportEasiestOnLine { get { return _command023; } private set { _command023 = value; } }
        /// <summary>
        /// Despite its differing prefix, this property uses the same getter and private-setter
        /// pattern with `_command024`.
        /// </summary>
        public ICommand IIEDISInstructions { get { return _command024; } private set { _command024 = value; } }
        public ICommand IImportTransactions { get { return _command025; } private set { _command025 = value; } }
        public ICommand IImportHoldings { get { return _command026; } private set { _command026 = value; } }
        public ICommand IImportHoldingsDPM3 { get { return _command027; } private set { _command027 = value; } }

        #region Update BO Related Menus
        /// <summary>
        /// The BO update group occupies fields `_command028` through `_command038`, contiguous with
        /// the import commands before it.
        /// </summary>
        public ICommand IBoOffline { get { return _command028; } private set { _command028 = value; } }
        public ICommand IBoOnLine { get { return _command029; } private set { _command029 = value; } }
        public ICommand IBoSetup { get { return _command030; } private set { _command030 = value; } }
        public ICommand IBoSetupResponseBOHarmonized { get { return _command031; } private set { _command031 = value; } }
        public ICommand IBoModify { get { return _command032; } private set { _command032 = value; } }
        public ICommand IBoModifyDPH1 { get { return _command033; } private set { _command033 = value; } }
        public ICommand IImportBoModifyDPH1Harmonized { get { return _command034; } private set { _command034 = value; } }
        public ICommand IBoModifyDPH4 { get { return _command035; } private set { _command035 = value; } }
        public ICommand IBoSignatures { get { return _command036; } private set { _command036 = value; } }
        public ICommand IPoaSignatures { get { return _command037; } private set { _command037 = value; } }
        public ICommand IAcctOpeningDPS8 { get { return _command038; } private set { _command038 = value; } }
        #endregion Update BO Related Menus

        #region Other
        public ICommand IImportUccSegmentDetails { get { return _command039; } private set { _command039 = value; } }
        #endregion Other

        #region ESBR
        /// <summary>
        /// The ESBR region spans `_command040` to `_command051`. `IAcctOpeningDPS9` and
        /// `IAcctOpeningDPB9` have separate fields, so assigning one leaves the other untouched.
        /// </summary>
        public ICommand IAcctOpeningDPS9 { get { return _command040; } private set { _command040 = value; } }
        public ICommand IAcctOpeningDPB9 { get { return _command041; } private set { _command041 = value; } }
        public ICommand IImportCMIDdpa7 { get { return _command042; } private set { _command042 = value; } }
        public ICommand IImportCMIDcd11 { get { return _command043; } private set { _command043 = value; } }
        public ICommand IImportSMSAlert { get { return _command044; } private set { _command044 = value; } }
        public ICommand IImportSlipBookMaster { get { return _command045; } private set { _command045 = value; } }
        public ICommand IImportPinCodeMaster { get { return _command046; } private set { _command046 = value; } }
        public ICommand IImportCorporateActionDPC2 { get { return _command047; } private set { _command047 = value; } }
        public ICommand IImportPoorDemat { get { return _command048; } private set { _command048 = value; } }
        public ICommand IImportBannedEntity { get { return _command049; } private set { _command049 = value; } }
        public ICommand IImportNsdlIsin { get { return _command050; } private set { _command050 = value; } }
        public ICommand IImportIssuerDetails { get { return _command051; } private set { _command051 = value; } }
        #endregion ESBR

        #region ER
        /// <summary>
        /// The ER region uses `_command052` through `_command057`. The plain and harmonized
        /// common-response imports each keep their own field.
        /// </summary>
        public ICommand IImportEasiestResponse { get { return _command052; } private set { _command052 = value; } }
        public ICommand IImportPOALink { get { return _command053; } private set { _command053 = value; } }
        public ICommand IImportNewPOALink { get { return _command054; } private set { _command054 = value; } }
        public ICommand IImportBankStatement { get { return _command055; } private set { _command055 = value; } }
        public ICommand IImportCommonResponse { get { return _command056; } private set { _command056 = value; } }
        public ICommand IImportCommonResponseHarmonized { get { return _command057; } private set { _command057 = value; } }
        #endregion ER

        #region BSDA
        public ICommand IImportBSDADetailsDPK3 { get { return _command058; } private set { _command058 = value; } }
        public ICommand IImportBSDADetailsBLNG { get { return _command059; } private set { _command059 = value; } }
        #endregion BSDA

        #region Holding Valuation
        public ICommand IImportHoldingValuationDPJ9 { get { return _command060; } private set { _command060 = value; } }
        #endregion Holding Valuation

        #region DormantTransactions
        public ICommand IImportDormantTransactionsDPF7 { get { return _command061; } private set { _command061 = value; } }
        #endregion Dormant Transactions

        #region Reco
        /// <summary>
        /// The two reconciliation commands are independent fields, `_command062` and `_command063`.
        /// Setting one does not affect the other.
        /// </summary>
        public ICommand IRecoTranHoldingDP57 { get { return _command062; } private set { _command062 = value; } }

        public ICommand IRecoTranHoldingDPM3 { get { return _command063; } private set { _command063 = value; } }
        #endregion Reco

        #region Common File Uploader
        /// <summary>
        /// The common uploader is one command backed by `_command064`, distinct from the specific
        /// import commands.
        /// </summary>
        public ICommand ICommonFileUpload { get { return _command064; } private set { _command064 = value; } }
        #endregion Common File Uploader

        #region NBFC/Margin
        #region NBFC
        /// <summary>
        /// The NBFC group covers `_command065` through `_command071`, including the pledge setup
        /// command at the end.
        /// </summary>
        public ICommand IImportNBFCPledge { get { return _command065; } private set { _command065 = value; } }
        public ICommand IImportNBFCUnpledge { get { return _command066; } private set { _command066 = value; } }
        public ICommand IImportNBFCAutoUnpledge { get { return _command067; } private set { _command067 = value; } }
        public ICommand IImportNBFCConfiscate { get { return _command068; } private set { _command068 = value; } }
        public ICommand IImportPledgeUnPledge { get { return _command069; } private set { _command069 = value; } }
        public ICommand IImportDebardEntity { get { return _command070; } private set { _command070 = value; } }
        public ICommand IImportNBFCPledgeSetup { get { return _command071; } private set { _command071 = value; } }

        #endregion NBFC
        #endregion

        #region DP Panel

        /// <summary>
        /// The DP Panel region uses `_command072` through `_command077`. `IBoModifyDPN3` and
        /// `IBoModifyDPG6` are separate from the earlier BO modify commands.
        /// </summary>
        public ICommand IImportHighValueTransactionsDPG1 { get { return _command072; } private set { _command072 = value; } }
        public ICommand IImportDemat { get { return _command073; } private set { _command073 = value; } }
        public ICommand IBoModifyDPN3 { get { return _command074; } private set { _command074 = value; } }
        public ICommand IBoModifyDPG6 { get { return _command075; } private set { _command075 = value; } }
        public ICommand IBSDAResponseDPI5 { get { return _command076; } private set { _command076 = value; } }
        public ICommand ITransactionHistoryDP57 { get { return _command077; } private set { _command077 = value; } }

        #endregion DP Panel


        /// <summary>
        /// The billing import and the two comparison commands use `_command078` to `_command080`
        /// and sit outside any region.
        /// </summary>
        public ICommand IImportBillingFilesFromCDSL { get { return _command078; } private set { _command078 = value; } }
        public ICommand IComapreBill { get { return _command079; } private set { _command079 = value; } }
        public ICommand IComapreStampDuty { get { return _command080; } private set { _command080 = value; } }

        /// <summary>
        /// The last declared command, backed by `_command081`, the highest field number in this
        /// part of the class.
        /// </summary>
        public ICommand IImportInstaBOID { get { return _command081; } private set { _command081 = value; } }

        #endregion commands
    }
}
