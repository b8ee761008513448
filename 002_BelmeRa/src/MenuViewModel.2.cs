using System;
using System.Collections.Generic;
using System.Windows.Input;
using AppControls;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.BLL.DAL;
using BelmeRa.BLL.Common;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Model.Bank;
using BelmeRa.Model.Bank.BSDA;
using BelmeRa.Model.BillingCDSL;
using BelmeRa.Model.CDSLTransaction;
using BelmeRa.Model.COMMON;
using BelmeRa.Model.DPanel;
using BelmeRa.Model.DPanel.DPO7;
using BelmeRa.Model.DPanel.DPQ8;
using BelmeRa.Model.DPanel.DPTransaction;
using BelmeRa.Model.DPanel.DPTransaction.DP54;
using BelmeRa.Model.DPanel.DPTransaction.DP55;
using BelmeRa.Model.DPanel.DPTransaction.DP56;
using BelmeRa.Model.DPanel.Reports;
using BelmeRa.Model.Exchange;
using BelmeRa.Model.IC;
using BelmeRa.Model.IC.Billing;
using BelmeRa.Model.IC.ER;
using BelmeRa.Model.IC.ESBR;
using BelmeRa.Model.IC.IDRIS;
using BelmeRa.Model.IFS;
using BelmeRa.Model.ImportToPDF;
using BelmeRa.Model.Import_MTFNBFC;
using BelmeRa.Model.Master;
using BelmeRa.Model.Master.UCC;
using BelmeRa.Model.NEW_ACTIONS;
using BelmeRa.Model.Reports;
using BelmeRa.Model.SettlementProcess;
using BelmeRa.Model.Settlements.ES13;
using BelmeRa.Model.Settlements.ES2;
namespace BelmeRa
{
    public partial class MenuViewModel
    {
        #region Fields
        private MenuHitSC _HitSC = new MenuHitSC();

        private bool _HidePassword = true;
        #endregion Fields

        #region Constructor
        public MenuViewModel(MainMDI vMainMDI)
        {
            // vMainMDI must not be null, because the next line reads its DocumentGroups and would
            // throw NullReferenceException.
            c910061489c653581905a00715143b3c0 = vMainMDI;
            // DocumentGroups is read once and kept. If vMainMDI later replaces that property with
            // a new object, this field still holds the old one.
            c0da8491b6ca843f6366af8013fb906db = vMainMDI.DocumentGroups;
            // The generator gets this object while the constructor is still running, so at this
            // point only the two fields above and nothing later have been set.
            cfdd35ca4b827614ec504df668eab70e7 = new MenuCommandGenerator(this);
            // The list starts empty rather than null, so the calls below and any later reader can
            // add to it or enumerate it without a null check.
            CurrActiveForms = new List<string>();
            cc27290f79e5023b28030efc6acb35130();
            c9a3ed3a09abbe773e4ba94bc52c68fd4();
            cde04879b1f2ee7ea909b0f0e74d645b9();
            cd185e94cfb2e99ba361078803b8ca80f();
            c3e8a0d848add79f9242477395f56d8ab();
            ce5e382939d1a253224f66621b8413ae5();
            cbc3c30d73e79c40f8609c308476d14bd();
            c01631fd236b01aedff6b85ce9eacb3cf();
            c3ffe1001f122961f38de9907461d04db();
            c7bf68d705ff2d55809e9624716cc25d3();
            // VersionNo is assigned only after every setup call above has finished.
            VersionNo = ModuleHelper.GetVersionNo();
        }
        #endregion Constructor

        #region Properties
        /// <summary>
        /// The getter hands out the list itself, not a copy, so an Add or Remove by a caller
        /// changes the list this view model holds. The setter swaps in whatever list it is given,
        /// including null.
        /// </summary>
        public List<string> CurrActiveForms
        {
            get
            {
                return c9e4bb69290e2a04417b209fee5deaa73;
            }
            set
            {
                c9e4bb69290e2a04417b209fee5deaa73 = value;
            }
        }
        public UserSC CurrentUser
        {
            // Read through on every get instead of cached, so the value changes whenever
            // User.Current changes.
            get { return User.Current; }
        }
        public CompanySC CurrentCompany
        {
            // Read through on every get instead of cached. WindowTitile depends on this property
            // too.
            get { return Company.Current; }
        }
        public String VersionNo
        {
            get { return ccc2af22cd1dd9d165e7a77a2c420cfb2; }
            set { ccc2af22cd1dd9d165e7a77a2c420cfb2 = value; }
        }
        public string WindowTitile
        {
            get
            {
                // Every read rebuilds the title from Company.Current, so it always shows the
                // current company. If Company.Current is null, the read throws
                // NullReferenceException. With a company name ABC and NDPID 12345, the result
                // begins "Sample Brokers Co. - ABC(12345) - " followed by CFINANCIALYEAR. There is
                // no space before the parenthesis.
                return string.Format("Sample Brokers Co. - {0}({1}) - {2}", CurrentCompany.CCOMPANYNAME, CurrentCompany.NDPID, CurrentCompany.CFINANCIALYEAR);
            }
        }
        #endregion Properties

        #region Commands

        #region Import File
        /// <summary>
        /// Every command property has a private setter, so only code inside this class, including
        /// its other partial files, can assign it. Until then the getter returns null, and a menu
        /// item bound to it has no command to run.
        /// </summary>
        public ICommand IImportMarginPledge { get { return ccb485681f2f657f224915bb215b0ca04; } private set { ccb485681f2f657f224915bb215b0ca04 = value; } }
        #endregion

        /// <summary>
        /// Margin repledge, unpledge and confiscation imports sit beside the pledge import above,
        /// outside the Import File region.
        /// </summary>
        public ICommand IImportMargineReplege { get { return c175ecbc7c5a26c0238b36109b6b74e6c; } private set { c175ecbc7c5a26c0238b36109b6b74e6c = value; } }
        public ICommand IImportMarginUnpledge { get { return c25945934f1fb65d35dac8ce7318485bd; } private set { c25945934f1fb65d35dac8ce7318485bd = value; } }
        public ICommand IImportMargineConf { get { return c4683131b71af81c767d5c2e4e22f31ec; } private set { c4683131b71af81c767d5c2e4e22f31ec = value; } }

        /// <summary>
        /// The MTF set mirrors the margin and normal sets: pledge, unpledge and confiscate, each
        /// with its own command.
        /// </summary>
        public ICommand IImportMTFPledge { get { return ccaab718f1715d37a03669a939d920897; } private set { ccaab718f1715d37a03669a939d920897 = value; } }
        public ICommand IImportMTFUnplege { get { return c674cb766d04087662d09bb748e3afb03; } private set { c674cb766d04087662d09bb748e3afb03 = value; } }
        public ICommand IImportMTFConfiscate { get { return cf1034208ecd9470f32b35e1032e2f8cb; } private set { cf1034208ecd9470f32b35e1032e2f8cb = value; } }

        public ICommand IImportNormalPledge { get { return c6a2dc8447f27c9d7be87294c1cd86438; } private set { c6a2dc8447f27c9d7be87294c1cd86438 = value; } }
        public ICommand IImportNormalUnPledge { get { return cf563fb25311df10f5779f39e16a464cd; } private set { cf563fb25311df10f5779f39e16a464cd = value; } }
        public ICommand IImportNormalConfiscate { get { return c754fd940b2b4a60d5a32a8d87e281a33; } private set { c754fd940b2b4a60d5a32a8d87e281a33 = value; } }
        public ICommand IImportBank { get { return c3f1a9c9ffea48454e4e374e7f6780bc2; } private set { c3f1a9c9ffea48454e4e374e7f6780bc2 = value; } }
        public ICommand IImportRTA { get { return c9a0deca9c6051368ed464e26d02c4457; } private set { c9a0deca9c6051368ed464e26d02c4457 = value; } }
        public ICommand IImportDP { get { return c4cb5b9c46fb1f24665ffb042053e5963; } private set { c4cb5b9c46fb1f24665ffb042053e5963 = value; } }
        public ICommand IImportNSDL { get { return c47a951060ebc54cf2db56bb8144291a2; } private set { c47a951060ebc54cf2db56bb8144291a2 = value; } }
        public ICommand IImportClosingRates { get { return cc58b65c8f8ded127ea9da81e033b4ebe; } private set { cc58b65c8f8ded127ea9da81e033b4ebe = value; } }
        public ICommand IImportAllFiles { get { return cb0625e09556ebd5257e935847ac0d54f; } private set { cb0625e09556ebd5257e935847ac0d54f = value; } }
        public ICommand IImportISIN { get { return c301634fe171fd305b73585dccc2433e7; } private set { c301634fe171fd305b73585dccc2433e7 = value; } }
        public ICommand IImportISINSector { get { return cad0bd564ae36d685fcf0af61af729178; } private set { cad0bd564ae36d685fcf0af61af729178 = value; } }
        public ICommand IImportExchange { get { return c2b9319c5e605413f0cbfef1f8f9e5380; } private set { c2b9319c5e605413f0cbfef1f8f9e5380 = value; } }
        public ICommand IImportSettlement { get { return ce144d653c0d573b06e897de7a9dee43d; } private set { ce144d653c0d573b06e897de7a9dee43d = value; } }
        public ICommand IImportInstructions { get { return ca090f91a923d47b03da5da92e1b401f7; } private set { ca090f91a923d47b03da5da92e1b401f7 = value; } }
        public ICommand IImportPOAInstructions { get { return c155e91fc6fb3e01f6510549f8cc668f7; } private set { c155e91fc6fb3e01f6510549f8cc668f7 = value; } }
        public ICommand IImportEasiestOnLine { get { return c6be7df79667cac1ea509688ee0647100; } private set { c6be7df79667cac1ea509688ee0647100 = value; } }
        public ICommand IIEDISInstructions { get { return c587ce2ea0852d35b59e5b64e119f649d; } private set { c587ce2ea0852d35b59e5b64e119f649d = value; } }
        public ICommand IImportTransactions { get { return ca6787ba382c055179f760c2ec9672865; } private set { ca6787ba382c055179f760c2ec9672865 = value; } }
        public ICommand IImportHoldings { get { return c7e88ef8083caa3d79d8add11e817a0e9; } private set { c7e88ef8083caa3d79d8add11e817a0e9 = value; } }
        /// <summary>
        /// This is a separate command from IImportHoldings, so the two can be bound to different
        /// menu items.
        /// </summary>
        public ICommand IImportHoldingsDPM3 { get { return cb1644a1f4bd54f28335ea59de7bbba0a; } private set { cb1644a1f4bd54f28335ea59de7bbba0a = value; } }

        #region Update BO Related Menus
        /// <summary>
        /// Commands for updating account setup and modification records, plus signature imports,
        /// are grouped in this region.
        /// </summary>
        public ICommand IBoOffline { get { return c83a7ebe8918678d9e5474e052148c521; } private set { c83a7ebe8918678d9e5474e052148c521 = value; } }
        public ICommand IBoOnLine { get { return c778c3236215762d18916767a9bc13b88; } private set { c778c3236215762d18916767a9bc13b88 = value; } }
        public ICommand IBoSetup { get { return c520c56481ca24c4cd077255d86b5f721; } private set { c520c56481ca24c4cd077255d86b5f721 = value; } }
        public ICommand IBoSetupResponseBOHarmonized { get { return cee99bf1f12ac10af6df0b1607ff2aa6d; } private set { cee99bf1f12ac10af6df0b1607ff2aa6d = value; } }
        public ICommand IBoModify { get { return c268fce4674a1665152923501cf4c7857; } private set { c268fce4674a1665152923501cf4c7857 = value; } }
        public ICommand IBoModifyDPH1 { get { return c036d4a3e9943626c0726a40bef02834e; } private set { c036d4a3e9943626c0726a40bef02834e = value; } }
        /// <summary>
        /// This is separate from IBoModifyDPH1, so the harmonized and plain forms of the same
        /// import are two distinct menu entries.
        /// </summary>
        public ICommand IImportBoModifyDPH1Harmonized { get { return c18b99aa4efcdd0cc181606a31a36919a; } private set { c18b99aa4efcdd0cc181606a31a36919a = value; } }
        public ICommand IBoModifyDPH4 { get { return c7099897f77d4b6b9bb9f477361b3c986; } private set { c7099897f77d4b6b9bb9f477361b3c986 = value; } }
        public ICommand IBoSignatures { get { return c68ab88ce64b72751c00a01cb50ab2e9c; } private set { c68ab88ce64b72751c00a01cb50ab2e9c = value; } }
        public ICommand IPoaSignatures { get { return c2ebed0f5da775c970c6e353f15e9284c; } private set { c2ebed0f5da775c970c6e353f15e9284c = value; } }
        public ICommand IAcctOpeningDPS8 { get { return c15f8f8be47efdff9471f93f9cbf9c2aa; } private set { c15f8f8be47efdff9471f93f9cbf9c2aa = value; } }
        #endregion Update BO Related Menus

        #region Other
        public ICommand IImportUccSegmentDetails { get { return c1b9092ec31d2c800a3fb175b28f43ff6; } private set { c1b9092ec31d2c800a3fb175b28f43ff6 = value; } }
        #endregion Other

        #region ESBR
        public ICommand IAcctOpeningDPS9 { get { return cce8f000595685968b0ed59bd41d4cce7; } private set { cce8f000595685968b0ed59bd41d4cce7 = value; } }
        public ICommand IAcctOpeningDPB9 { get { return c313637974d660d1a45cb4440aa656309; } private set { c313637974d660d1a45cb4440aa656309 = value; } }
        public ICommand IImportCMIDdpa7 { get { return ceb16d36ce3926c808c066571a7b46d9a; } private set { ceb16d36ce3926c808c066571a7b46d9a = value; } }
        public ICommand IImportCMIDcd11 { get { return c33ac3fd1ede811b8ba02cc34b92c316c; } private set { c33ac3fd1ede811b8ba02cc34b92c316c = value; } }
        public ICommand IImportSMSAlert { get { return cad8b9b333386d4cf564950ecd33b688b; } private set { cad8b9b333386d4cf564950ecd33b688b = value; } }
        public ICommand IImportSlipBookMaster { get { return cd113b3f503e45f6738e924620459f658; } private set { cd113b3f503e45f6738e924620459f658 = value; } }
        public ICommand IImportPinCodeMaster { get { return c83bb28a40e47e919be3f95aa72451cef; } private set { c83bb28a40e47e919be3f95aa72451cef = value; } }
        public ICommand IImportCorporateActionDPC2 { get { return c451f6b005545aaf8f8d8723470a92e53; } private set { c451f6b005545aaf8f8d8723470a92e53 = value; } }
        public ICommand IImportPoorDemat { get { return c936d154eda9fda563a7a2c48e3cf937f; } private set { c936d154eda9fda563a7a2c48e3cf937f = value; } }
        public ICommand IImportBannedEntity { get { return cdba44679c41bd0b99ec83925907d0b91; } private set { cdba44679c41bd0b99ec83925907d0b91 = value; } }
        public ICommand IImportNsdlIsin { get { return cef26bc37def9b64dd269be7b428fbf77; } private set { cef26bc37def9b64dd269be7b428fbf77 = value; } }
        public ICommand IImportIssuerDetails { get { return c2d37146a6a1d4c9f1d63b7a108a8cd2d; } private set { c2d37146a6a1d4c9f1d63b7a108a8cd2d = value; } }
        #endregion ESBR

        #region ER
        public ICommand IImportEasiestResponse { get { return cc83bee1e023aa8a091d19b0bb45ede61; } private set { cc83bee1e023aa8a091d19b0bb45ede61 = value; } }
        public ICommand IImportPOALink { get { return c5a49bd6039fe15a2dd02a6394a61b64c; } private set { c5a49bd6039fe15a2dd02a6394a61b64c = value; } }
        public ICommand IImportNewPOALink { get { return c4fd9084ba89c3a13af8b39a1eb7c9376; } private set { c4fd9084ba89c3a13af8b39a1eb7c9376 = value; } }
        public ICommand IImportBankStatement { get { return cc4791709299f3d5849e294ed409ea6ed; } private set { cc4791709299f3d5849e294ed409ea6ed = value; } }
        public ICommand IImportCommonResponse { get { return ce856313199c6b26903c4afaf962c7b27; } private set { ce856313199c6b26903c4afaf962c7b27 = value; } }
        public ICommand IImportCommonResponseHarmonized { get { return c51e4661aa7aada1a8c49cfa86fae8574; } private set { c51e4661aa7aada1a8c49cfa86fae8574 = value; } }
        #endregion ER

        #region BSDA
        public ICommand IImportBSDADetailsDPK3 { get { return c9fb476ee3dfdf0a5f0c182d3256efa9c; } private set { c9fb476ee3dfdf0a5f0c182d3256efa9c = value; } }
        public ICommand IImportBSDADetailsBLNG { get { return cdcf98f3f821858510ce9ee012b129ac8; } private set { cdcf98f3f821858510ce9ee012b129ac8 = value; } }
        #endregion BSDA

        #region Holding Valuation
        public ICommand IImportHoldingValuationDPJ9 { get { return cff3068dba50d660bf922795ff2fc7c6f; } private set { cff3068dba50d660bf922795ff2fc7c6f = value; } }
        #endregion Holding Valuation

        #region DormantTransactions
        public ICommand IImportDormantTransactionsDPF7 { get { return c68eca4b1b263ddf4fe9a4b2d44e06565; } private set { c68eca4b1b263ddf4fe9a4b2d44e06565 = value; } }
        #endregion Dormant Transactions

        #region Reco
        /// <summary>
        /// Both reconciliation commands pair transactions with holdings, and each has its own
        /// command.
        /// </summary>
        public ICommand IRecoTranHoldingDP57 { get { return c3ea7892daffb2db0d5f6525e5accff9e; } private set { c3ea7892daffb2db0d5f6525e5accff9e = value; } }

        public ICommand IRecoTranHoldingDPM3 { get { return ca09ce4294ed7f8c3d776fb26cdac680e; } private set { ca09ce4294ed7f8c3d776fb26cdac680e = value; } }
        #endregion Reco

        #region Common File Uploader
        public ICommand ICommonFileUpload { get { return c7ea32b1e583855ef97103fe097b94b9a; } private set { c7ea32b1e583855ef97103fe097b94b9a = value; } }
        #endregion Common File Uploader

        #region NBFC/Margin
        #region NBFC
        public ICommand IImportNBFCPledge { get { return c608746f33b3c1d7cb92a336563b7f770; } private set { c608746f33b3c1d7cb92a336563b7f770 = value; } }
        public ICommand IImportNBFCUnpledge { get { return cb8df0ec1d63d71d950e190a72fd92fbf; } private set { cb8df0ec1d63d71d950e190a72fd92fbf = value; } }
        /// <summary>
        /// This is a command in its own right, apart from IImportNBFCUnpledge.
        /// </summary>
        public ICommand IImportNBFCAutoUnpledge { get { return c6f09fe41f7745267c89278199d031dd5; } private set { c6f09fe41f7745267c89278199d031dd5 = value; } }
        public ICommand IImportNBFCConfiscate { get { return c20175bb2a4f5d28166d6791f842e0cfa; } private set { c20175bb2a4f5d28166d6791f842e0cfa = value; } }
        public ICommand IImportPledgeUnPledge { get { return c5f54f666a05f257794fbe7ec457731e4; } private set { c5f54f666a05f257794fbe7ec457731e4 = value; } }
        public ICommand IImportDebardEntity { get { return cafda60609097c30fe8eaa985f42c36a5; } private set { cafda60609097c30fe8eaa985f42c36a5 = value; } }
        public ICommand IImportNBFCPledgeSetup { get { return c531585d0020e5f5ec00dbba542cde4c9; } private set { c531585d0020e5f5ec00dbba542cde4c9 = value; } }

        #endregion NBFC
        #endregion

        #region DP Panel

        public ICommand IImportHighValueTransactionsDPG1 { get { return c7ed7e6716897b634d2526139e126f1bb; } private set { c7ed7e6716897b634d2526139e126f1bb = value; } }
        public ICommand IImportDemat { get { return c1833d06492431239c4718ac94cd9b926; } private set { c1833d06492431239c4718ac94cd9b926 = value; } }
        /// <summary>
        /// IBoModifyDPN3 and IBoModifyDPG6 sit in the DP Panel region, away from the other
        /// IBoModify commands.
        /// </summary>
        public ICommand IBoModifyDPN3 { get { return cdd132fd6928b81eb0e0143bebb21ee18; } private set { cdd132fd6928b81eb0e0143bebb21ee18 = value; } }
        public ICommand IBoModifyDPG6 { get { return c31936911e68bf764702f577858d8785b; } private set { c31936911e68bf764702f577858d8785b = value; } }
        public ICommand IBSDAResponseDPI5 { get { return ceda3d1579b527cf432b3ea043fba113f; } private set { ceda3d1579b527cf432b3ea043fba113f = value; } }
        public ICommand ITransactionHistoryDP57 { get { return c0ab1374c2896282846122850dfb6a77a; } private set { c0ab1374c2896282846122850dfb6a77a = value; } }

        #endregion DP Panel


        public ICommand IImportBillingFilesFromCDSL { get { return cbcb5973089203684210fa2aa5b942c23; } private set { cbcb5973089203684210fa2aa5b942c23 = value; } }
        /// <summary>
        /// IComapreBill and IComapreStampDuty keep their names as spelled, so any binding must use
        /// that exact spelling.
        /// </summary>
        public ICommand IComapreBill { get { return c6d92550235038467f5595124ec4090bb; } private set { c6d92550235038467f5595124ec4090bb = value; } }
        public ICommand IComapreStampDuty { get { return c6bb72bc8f26b29b6d4c9347c0664a823; } private set { c6bb72bc8f26b29b6d4c9347c0664a823 = value; } }

        public ICommand IImportInstaBOID { get { return c924972ee6a4b98d42f5636978ba1d0a4; } private set { c924972ee6a4b98d42f5636978ba1d0a4 = value; } }

        #endregion commands
    }
}
