using System.Windows.Input;

namespace BelmeRa
{
    public partial class MenuViewModel
    {
        /// <summary>
        /// Each property hands a menu binding the command held in its own backing field. The getter
        /// returns that field as it is, so a command that has not been assigned yet reads as null
        /// and the bound entry has nothing to run. Because the setter is private, only code inside
        /// MenuViewModel, in any part of this partial class, can replace a command. The setter
        /// raises no change notification itself. A binding that has already read a property
        /// therefore keeps the old command, unless the assignment happens before binding or a
        /// notification is raised with it. Every property needs a field of its own: if two
        /// properties pointed at one field, both menu entries would run the same command. The
        /// property names are binding paths. A rename has to be matched in the markup, because a
        /// mismatch shows up only at run time as a failed binding.
        /// </summary>
        public ICommand IClientStatusClose { get { return ca7420a5577739b9a779637a134bced93; } private set { ca7420a5577739b9a779637a134bced93 = value; } }
        public ICommand IClientBillingFrequency { get { return c2f7cddf75db1e8adaae2634146c91144; } private set { c2f7cddf75db1e8adaae2634146c91144 = value; } }
        public ICommand IClientFeesCode { get { return cf51ae5aff4b58498aa1c3538c048c963; } private set { cf51ae5aff4b58498aa1c3538c048c963 = value; } }
        public ICommand IClientStatusOpen { get { return c8c5ef5a57726564c4b06eb520e5611ee; } private set { c8c5ef5a57726564c4b06eb520e5611ee = value; } }
        public ICommand IClientAccountOpeningStatus { get { return c7ff1f2d8de48d449629c6e7746d409fe; } private set { c7ff1f2d8de48d449629c6e7746d409fe = value; } }
        public ICommand IClientDormantAccount { get { return cf2e0f8a10809d90a62acdfbaa8b01cb5; } private set { cf2e0f8a10809d90a62acdfbaa8b01cb5 = value; } }
        /// <summary>
        /// These four register commands and the four ageing commands further down cover the same
        /// Demat, Destat, Remat and Restat set. Add or remove them in pairs so each register keeps
        /// its ageing entry.
        /// </summary>
        public ICommand IDematRegister { get { return cd62f85422f2b89502c4749bb6f47f347; } private set { cd62f85422f2b89502c4749bb6f47f347 = value; } }
        public ICommand IDestatRegister { get { return c037697779abacd06e09ee44e3c0464ae; } private set { c037697779abacd06e09ee44e3c0464ae = value; } }
        public ICommand IRematRegister { get { return c055264bf436ff253d92a04837d5433ec; } private set { c055264bf436ff253d92a04837d5433ec = value; } }
        public ICommand IRestatRegister { get { return c27f5c2833326903dffc9ea481a1b949a; } private set { c27f5c2833326903dffc9ea481a1b949a = value; } }
        public ICommand ITransactionBreakup { get { return cdab5882f3f88fac565768c131bf9b9e5; } private set { cdab5882f3f88fac565768c131bf9b9e5 = value; } }
        public ICommand IReportImportExportFiles { get { return c97fe985a40e3259d7cba21fa09cc896f; } private set { c97fe985a40e3259d7cba21fa09cc896f = value; } }
        public ICommand ISubBrokerTracker { get { return ce1765404d09b6179edee7e366728ef8e; } private set { ce1765404d09b6179edee7e366728ef8e = value; } }
        public ICommand IClientHoldingPatternReport { get { return c3ecdb19c24f485008ba406a67bb91755; } private set { c3ecdb19c24f485008ba406a67bb91755 = value; } }
        public ICommand IISINHoldingPatternReport { get { return cbb9aea3422de1a2826590004e40b5d29; } private set { cbb9aea3422de1a2826590004e40b5d29 = value; } }
        public ICommand IPledgeReport { get { return cc4f0b22d55a81a41949852e1427b45a6; } private set { cc4f0b22d55a81a41949852e1427b45a6 = value; } }
        public ICommand IUnpledgeReport { get { return c1aa988da25153221f650cc12c1c12ed3; } private set { c1aa988da25153221f650cc12c1c12ed3 = value; } }
        public ICommand IConfiscateReport { get { return c0bd35adab55ccefe47b15f4eb152e9de; } private set { c0bd35adab55ccefe47b15f4eb152e9de = value; } }
        public ICommand IMakerCheckerReport { get { return c71eac865e5411f93e4eddbe238c87f3a; } private set { c71eac865e5411f93e4eddbe238c87f3a = value; } }
        public ICommand IClientModifyReport { get { return c8197215375475cac186563d27a09eef5; } private set { c8197215375475cac186563d27a09eef5 = value; } }
        public ICommand IOnlineClientModifyReport { get { return c326b12d38d3d208b447bfc0c837c21da; } private set { c326b12d38d3d208b447bfc0c837c21da = value; } }
        public ICommand IBillAnalysisReport { get { return c88870830f5b4373a62f1fbf49dd33dce; } private set { c88870830f5b4373a62f1fbf49dd33dce = value; } }
        public ICommand IEmailStatusReport { get { return cc5713b0f4362ea95dcfa85a7e4637e17; } private set { cc5713b0f4362ea95dcfa85a7e4637e17 = value; } }
        public ICommand ISMSStatusReport { get { return c8962ed6cc5b2b1a0dcacee59534ac9ac; } private set { c8962ed6cc5b2b1a0dcacee59534ac9ac = value; } }
        public ICommand IBranchFamilyEmailStatusReport { get { return cd6dd8110c5a7e307fbce02c07ad53890; } private set { cd6dd8110c5a7e307fbce02c07ad53890 = value; } }
        public ICommand IEmailTranStatusReport { get { return c656c36748e79cf5c8d7f3da607a67c29; } private set { c656c36748e79cf5c8d7f3da607a67c29 = value; } }
        public ICommand IHighValueTransactionReport { get { return c0e46b552b77b21be52134092a56b17ba; } private set { c0e46b552b77b21be52134092a56b17ba = value; } }
        public ICommand IReportAmcRefund { get { return c36e09e4c0b88059fdebcb1dca13e59f3; } private set { c36e09e4c0b88059fdebcb1dca13e59f3 = value; } }
        public ICommand IImportBatchDetails { get { return ca35b6a3130ece89f044ed56a8d294c59; } private set { ca35b6a3130ece89f044ed56a8d294c59 = value; } }
        public ICommand IDPF7Report { get { return cb934914c025293ce7bd5ebb2690f1fec; } private set { cb934914c025293ce7bd5ebb2690f1fec = value; } }
        public ICommand IDPG1Report { get { return c356444363d3ae1539bb7e7eb59113b5d; } private set { c356444363d3ae1539bb7e7eb59113b5d = value; } }
        public ICommand IDigitalInstructionSatusReport { get { return c69d478b7fe21abe64159fbed061a366e; } private set { c69d478b7fe21abe64159fbed061a366e = value; } }
        public ICommand INetworthcalculator { get { return ce8f1dde811d4611d804ad37ad6d815f9; } private set { ce8f1dde811d4611d804ad37ad6d815f9 = value; } }
        public ICommand ICourierReport { get { return ca733c1ecd64711428d967bca530f0554; } private set { ca733c1ecd64711428d967bca530f0554 = value; } }
        public ICommand ICourierDocDetailsReports { get { return c7a0ba6282ee5c58948364551092bf472; } private set { c7a0ba6282ee5c58948364551092bf472 = value; } }
        public ICommand IDpPerformenceReport { get { return cc9b31ff6587063dbdea3d65648d20b0f; } private set { cc9b31ff6587063dbdea3d65648d20b0f = value; } }
        public ICommand IDpIncomeReport { get { return cc222a9ee9ffd5b89db1c492726340153; } private set { cc222a9ee9ffd5b89db1c492726340153 = value; } }
        public ICommand IReportOnlineOffline { get { return c76d76fde02bb74a14847b3cbfd22f1f9; } private set { c76d76fde02bb74a14847b3cbfd22f1f9 = value; } }
        /// <summary>
        /// These are the same four kinds as the register commands above, in the same order.
        /// </summary>
        public ICommand IDematAgeingReport { get { return c13078a5ccc58151e5ec21f90300a7685; } private set { c13078a5ccc58151e5ec21f90300a7685 = value; } }
        public ICommand IDestatAgeingAnalysis { get { return c079669a914c1abcf5b494f7bafa48ae5; } private set { c079669a914c1abcf5b494f7bafa48ae5 = value; } }
        public ICommand IRematAgeingAnalysis { get { return ced70214c6c9debae206bbf9a707b8f13; } private set { ced70214c6c9debae206bbf9a707b8f13 = value; } }
        public ICommand IRestatAgeingAnalysis { get { return c4edc868daaab60c4a95d000d0af3cf80; } private set { c4edc868daaab60c4a95d000d0af3cf80 = value; } }
        public ICommand IExtraChargesBifurcationReport { get { return cc23845d686f56cc4f209d8b249bff842; } private set { cc23845d686f56cc4f209d8b249bff842 = value; } }
        public ICommand IDirectCDSLInstructionsReport { get { return cd9f87b227aab4194de57c0c7ab256474; } private set { cd9f87b227aab4194de57c0c7ab256474 = value; } }
        public ICommand IServiceTaxRegisterReport { get { return c06fc1bb14549fe22a8949a801ead8c8b; } private set { c06fc1bb14549fe22a8949a801ead8c8b = value; } }
        public ICommand IExceptionalReports { get { return cc15ff9aea757f4046e9867b287b20681; } private set { cc15ff9aea757f4046e9867b287b20681 = value; } }
        /// <summary>
        /// The branch and family debtor/creditor ageing commands form a pair. A change to one
        /// grouping level usually needs the same change to the other.
        /// </summary>
        public ICommand IBranchDebitorCreditorAgeingAnalysis { get { return c62f8d34b5de03fffa6ef5a286235758b; } private set { c62f8d34b5de03fffa6ef5a286235758b = value; } }
        public ICommand IFamilyDebitorCreditorAgeingAnalysis { get { return cc2da58dafa8764160dff4b74b1268043; } private set { cc2da58dafa8764160dff4b74b1268043 = value; } }
        public ICommand IActiveInactiveISINHolder { get { return cfa4edbc0f1c65dd41b4694cf17c160c9; } private set { cfa4edbc0f1c65dd41b4694cf17c160c9 = value; } }
        public ICommand IDPC2Report { get { return ce13fcb44728c648bb2713b7332db9b93; } private set { ce13fcb44728c648bb2713b7332db9b93 = value; } }
        public ICommand IInstructionScanImageReport { get { return c7bf25d95f129be6544c5dafe32a33d96; } private set { c7bf25d95f129be6544c5dafe32a33d96 = value; } }
        public ICommand IInstructionStatusReport { get { return c81df82b79171ae165cc13961d8c2593a; } private set { c81df82b79171ae165cc13961d8c2593a = value; } }
        public ICommand IBLNGReport { get { return c66bb2afabc065f02e04b5f02ee7cade3; } private set { c66bb2afabc065f02e04b5f02ee7cade3 = value; } }
        public ICommand IDPJ9Report { get { return ccc66ac19b2e60720cd35da18fdd3ad92; } private set { ccc66ac19b2e60720cd35da18fdd3ad92 = value; } }
        /// <summary>
        /// Pledge setups come in families: plain, Ext, MTF, Mar and ExtMar. Each family has a
        /// Pledge, an UnPledge and a Confiscate command, so a new family needs all three, each with
        /// its own field.
        /// </summary>
        public ICommand IMISRepPledgeSetup { get { return c509b767c5f7f1e85c012bbe007427334; } private set { c509b767c5f7f1e85c012bbe007427334 = value; } }
        public ICommand IMISRepUnPledgeSetup { get { return c6586a484c684462902bcbc1c13765661; } private set { c6586a484c684462902bcbc1c13765661 = value; } }
        public ICommand IMISRepConfiscateSetup { get { return c0534edb7009d7f257b29321a8ece5ca1; } private set { c0534edb7009d7f257b29321a8ece5ca1 = value; } }
        public ICommand IMISRepExtPledgeSetup { get { return ca06097190ac9cf071745b5deba036902; } private set { ca06097190ac9cf071745b5deba036902 = value; } }
        public ICommand IMISRepExtUnPledgeSetup { get { return ccbba66432634bd751d2e44b4996a52cd; } private set { ccbba66432634bd751d2e44b4996a52cd = value; } }
        public ICommand IMISRepExtConfiscateSetup { get { return c68d3b449affaa1cca811b0fffa3d2114; } private set { c68d3b449affaa1cca811b0fffa3d2114 = value; } }
        public ICommand IMISRepMTFPledgeSetup { get { return c538bbf34ef79b557efe95ba3fe925ea8; } private set { c538bbf34ef79b557efe95ba3fe925ea8 = value; } }
        public ICommand IMISRepMTFUnPledgeSetup { get { return c8b72135393d593ad6163e8e809dbdcf0; } private set { c8b72135393d593ad6163e8e809dbdcf0 = value; } }
        public ICommand IMISRepMTFConfiscateSetup { get { return c5d1d2740692465f6b93cb310ed5b3d9d; } private set { c5d1d2740692465f6b93cb310ed5b3d9d = value; } }
        public ICommand IMISRepMarPledgeSetup { get { return ca6fa1a7facadad8f9e049f9cd73955ca; } private set { ca6fa1a7facadad8f9e049f9cd73955ca = value; } }
        public ICommand IMISRepMarUnPledgeSetup { get { return cf40f3d679f43aef373cd5794d5fc72cd; } private set { cf40f3d679f43aef373cd5794d5fc72cd = value; } }
        public ICommand IMISRepMarConfiscateSetup { get { return c478efe82813225fc90a9ee84c3e6ea64; } private set { c478efe82813225fc90a9ee84c3e6ea64 = value; } }
        /// <summary>
        /// Only the Mar and ExtMar families add the RePledge, ReUnPledge and ReConfiscate trio on
        /// top of the base three.
        /// </summary>
        public ICommand IMISRepMarRePledgeSetup { get { return c956f5f7f7f18df610708cb8381491425; } private set { c956f5f7f7f18df610708cb8381491425 = value; } }
        public ICommand IMISRepMarReUnPledgeSetup { get { return c83b89ac9018dfb246a1a802587b8240f; } private set { c83b89ac9018dfb246a1a802587b8240f = value; } }
        public ICommand IMISRepMarReConfiscateSetup { get { return c4da778b5abd200b6e71f29bfd69d13a5; } private set { c4da778b5abd200b6e71f29bfd69d13a5 = value; } }
        public ICommand IMISRepExtMarPledgeSetup { get { return cc429508a46285b9f1423bfcf97b2c2f8; } private set { cc429508a46285b9f1423bfcf97b2c2f8 = value; } }
        public ICommand IMISRepExtMarUnPledgeSetup { get { return c79fbcacb09dd309dfa1557fc4eb5278f; } private set { c79fbcacb09dd309dfa1557fc4eb5278f = value; } }
        public ICommand IMISRepExtMarConfiscateSetup { get { return cc7d6c385135327d59e7b0c6430e4be9f; } private set { cc7d6c385135327d59e7b0c6430e4be9f = value; } }
        public ICommand IMISRepExtMarRePledgeSetup { get { return c9a2e24834be5c496c625dc207b68b394; } private set { c9a2e24834be5c496c625dc207b68b394 = value; } }
        public ICommand IMISRepExtMarReUnPledgeSetup { get { return c51f35ee832dc20feda3f144c772df7bb; } private set { c51f35ee832dc20feda3f144c772df7bb = value; } }
        public ICommand IMISRepExtMarReConfiscateSetup { get { return cb30108c7474dec2cff0ac7978376d565; } private set { cb30108c7474dec2cff0ac7978376d565 = value; } }
        /// <summary>
        /// This is a separate entry from IMakerCheckerReport and has a separate field. Merging the
        /// two would make one menu item drive both reports.
        /// </summary>
        public ICommand IMakerCheckerOtherThanInstReport { get { return c0ceddc339b0bbf3d63002e01d4cd2191; } private set { c0ceddc339b0bbf3d63002e01d4cd2191 = value; } }
        public ICommand IAMUReport { get { return ca1df4a717b94df1c285b9f29e5cd1516; } private set { ca1df4a717b94df1c285b9f29e5cd1516 = value; } }
        public ICommand IClientAgeingDetailsReport { get { return c8f2215ce0349e80842728eee6889489f; } private set { c8f2215ce0349e80842728eee6889489f = value; } }
        public ICommand IIncomeValueTransaction { get { return cdd52578404b655ecbf73858f0dafec35; } private set { cdd52578404b655ecbf73858f0dafec35 = value; } }
        public ICommand IBSDAReports { get { return ceb02540f73e6f4f183ca488eba145d99; } private set { ceb02540f73e6f4f183ca488eba145d99 = value; } }
        public ICommand IAMCHistoryReports { get { return c3baa5db6ee09d9f669294b2cbdf53dcc; } private set { c3baa5db6ee09d9f669294b2cbdf53dcc = value; } }
        public ICommand ISTPIReport { get { return c1759af03f15e0c95be8abdffdfd85388; } private set { c1759af03f15e0c95be8abdffdfd85388 = value; } }
        public ICommand IFIUReport { get { return ca76fef1d0e51494eedfd610a076184cc; } private set { ca76fef1d0e51494eedfd610a076184cc = value; } }
        /// <summary>
        /// The alert summary, theme, status and frequency commands belong together for the
        /// compliance alert entries. Keep all four when the alert menu changes.
        /// </summary>
        public ICommand IReportAlertSummary { get { return cc0729849aa63b1b33230a39c8f67faf7; } private set { cc0729849aa63b1b33230a39c8f67faf7 = value; } }
        public ICommand IReportAlertTheme { get { return c642ee61645745e40cf7a4edafca12b43; } private set { c642ee61645745e40cf7a4edafca12b43 = value; } }
        public ICommand IReportAlertStatus { get { return c3abe4598550bfed95679dfc5d7ad344a; } private set { c3abe4598550bfed95679dfc5d7ad344a = value; } }
        public ICommand IReportAlertFrequency { get { return c4cb15db7b4388542ff848b5dee02c8f9; } private set { c4cb15db7b4388542ff848b5dee02c8f9 = value; } }
    }
}
