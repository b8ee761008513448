namespace BelmeRa.ReportConfigurationRef {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WindowType", Namespace="http://schemas.datacontract.org/2004/07/Model")]
    public enum WindowType {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersStopBO = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersStopPOA = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersRevokeBO = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersRevokePOA = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersBoVerify = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersBoUnverify = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersBoCDSLVerify = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersBoCDSLUnverify = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersInstructionIssueClient = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersInstructionIssuePOA = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersInstructionIssueBranch = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersFeeCharges = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersBranch = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersFamily = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersSubFamily = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersClient = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersCourier = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersVoucherSeries = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersGeneralAccounts = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersInwardControl = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersHoliday = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersFreezeVerify = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersFreezeUnVerify = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersUnFreezeVerify = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersUnFreezeUnVerify = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersClientISINFreezeVerify = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersClientISINFreezeUnVerify = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersClientISINUnFreezeVerify = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersClientISINUnFreezeUnVerify = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersScanCorporateSignature = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MastersScanHUFSignature = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DISVerify = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DISUnverify = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MasterCourierPODStatus = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MasterCourierDocumentType = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdminSetMenuOptions = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AdminQuickLaunch = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsInstGlobal = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsInstLoosely = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsInstVerify = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsInstReVerify = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsInstDormantVerify = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsInstUnVerify = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsDematVerify = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsDematUnVerify = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionDestatVerify = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionDestatUnVerify = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsDematStatus = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsRematStatus = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsReStatStatus = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsDeStatStatus = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsRematVerify = 52,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsRematUnVerify = 53,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsReStatVerify = 54,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsReStatUnVerify = 55,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsPledgeSetup = 56,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsPledgeAcceptReject = 57,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsExternalPledgorAcceptReject = 58,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsExternalPledgorAcceptRejectVerify = 59,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsExternalPledgorAcceptRejectUnverify = 60,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsPledgeAcceptRejectVerify = 61,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsPledgeAcceptRejectUnverify = 62,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsPledgeVerify = 63,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionUnPledgeSetup = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionUnPledgeEdit = 65,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsUnPledgeVerify = 66,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsUnPledgeUnVerify = 67,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsUnPledgeAcceptRejectVerify = 68,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsUnPledgeAcceptRejectUnverify = 69,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsPledgeUnVerify = 70,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsOnMarket = 71,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsEarlyPayIn = 72,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsInterdepository = 73,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsOffMarket = 74,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsCashBankReceipt = 75,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsCashBankPayment = 76,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsConfiscateSetup = 77,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsConfiscateVerify = 78,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsConfiscateUnverify = 79,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsExternalUnPledgorAcceptRejectVerify = 80,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsExternalUnPledgorAcceptRejectUnverify = 81,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsExternalUnPledgorAcceptReject = 82,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsExternalConfiscateAcceptReject = 83,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsExternalConfiscateAcceptRejectVerify = 84,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsExternalConfiscateAcceptRejectUnverify = 85,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsBoClosureInstVerify = 86,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionsBoClosureInstReVerify = 87,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportDpDetails = 88,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportBankDetails = 89,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportNSDLMaster = 90,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportRTADetails = 91,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportISINDetails = 92,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportClosingRatesDetails = 93,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportAllFiles = 94,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportSettlementDetails = 95,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportExchangeDetails = 96,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportClientMaster = 97,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportOnMarket = 98,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportInterdepository = 99,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportOffMarket = 100,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportEarlyPayIn = 101,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportTransactions = 102,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportTransactionsDPC9 = 103,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportHolding = 104,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportHoldingDPM3 = 105,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportBoOffline = 106,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportBoOnLine = 107,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportBoSetup = 108,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportBoModifyDPH2 = 109,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportBoModifyDPH1 = 110,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportBoSignatures = 111,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportPoaSignatures = 112,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportCMIDcd11 = 113,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportCMIDdpa7 = 114,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportInstructions = 115,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportPOAInstructions = 116,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportSMSAlert = 117,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportSlipBook = 118,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportPinCodes = 119,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportIssuerDetails = 120,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportAcctOpeningDPS8 = 121,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportAcctOpeningDPS9 = 122,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportAcctOpeningDPB9 = 123,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportBSDADetailsDPK3 = 124,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportEasiestResponse = 125,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportPOALink = 126,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportNewPOALink = 127,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportHoldingValuationDPJ9 = 128,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportDormantTransactionsDPF7 = 129,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportBankStatement = 130,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportCommonResponse = 131,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportNBFCPledge = 132,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportNBFCUnpledge = 133,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportNBFCConfiscate = 134,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ImportPledgeUnPledge = 135,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportBo = 136,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportModifyBo = 137,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportBoCloser = 138,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportMasterPoaDetails = 139,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportIndividualFiles = 140,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportInstructionsBOClosure = 141,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportModifiedAccount = 142,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportOtherFrontEnd = 143,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExportODINFileNew = 144,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RecoTranHoldingDP57 = 145,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AcClosingOneToOne = 146,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AcClosingOneToMany = 147,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AcClosingVerify = 148,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AcClosingUnverify = 149,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LDDematUpdate = 150,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LDDematDelete = 151,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POAVerify = 152,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POAUnVerify = 153,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GlobalBill = 154,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StatementOfCharges = 155,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CombinedBill = 156,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RTADematPending = 157,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RTADematRejection = 158,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RTADematSetUp = 159,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DematInternalRejection = 160,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PledgeInternalRejection = 161,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptPledgeClientSetup = 162,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DematInternalRevoke = 163,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PledgeInternalRevoke = 164,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RematInternalRejection = 165,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RematInternalRevoke = 166,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DestatInternalRejection = 167,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DestatInternalRevoke = 168,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RestatInternalRejection = 169,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RestatInternalRevoke = 170,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DematClientRejectionLetter = 171,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientDematSetupLetter = 172,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptUnpledgeClientSetup = 173,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccountOpeningLetter = 174,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WelcomeLetter = 175,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientRematSetupLetter = 176,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientRematRejectionLetter = 177,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptClientDestatSetup = 178,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptClientDestatRejection = 179,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptRTADestatSetup = 180,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptRTADestatRejection = 181,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RTARematSetupLetter = 182,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RTARematRejectionLetter = 183,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalRejectionClientLetter = 184,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalRejectionDematLetter = 185,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalRejectionDISLetter = 186,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalRejectionPledgeLetter = 187,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientModifyLetter = 188,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DormantLetter = 189,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientHavingDebitFinancialLetter = 190,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CommonLetter = 191,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoticeForClosingLetter = 192,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DISCoverLetter = 193,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DebitFinancialTrasferToLD = 194,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CreditFinancialTransferToLD = 195,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SetDigitalFlag = 196,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoveDigitalFlag = 197,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SetInternetClientFlag = 198,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoveInternetClientFlag = 199,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SetFinanceTransferFlag = 200,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoveFinanceTransferFlag = 201,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BulkJVDelete = 202,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CashBankDelete = 203,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BulkJVImport = 204,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CashBankImport = 205,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PoaRegisterMasterReport = 206,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NomineeRegisterMasterReport = 207,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptSlipBookPendingSummary = 208,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptChqBookIssueToPoa = 209,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptChqBookStopReg = 210,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptPoaChqBookStopReg = 211,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptDISBookInvertoryControl = 212,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptLotWiseInventMaintain = 213,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptSlipBookSummary = 214,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptDISInvertoryMaintain = 215,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        POANormalInstructionList = 216,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SuccessfulInstructionList = 217,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnSuccessfulInstructionList = 218,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptTransactionStatus = 219,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RptSubTransactionStatus = 220,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BranchWiseHoldingSummary = 221,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        familyWiseHoldingSummary = 222,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsinWiseHoldingSummary = 223,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsinIPOHoldingSummary = 224,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PANWiseTransactionHolding = 225,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExceptionTransactionHolding = 226,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionHoldingHavingTransactions = 227,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionHoldingHavingSpcPeriod = 228,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionHoldingAccountClosed = 229,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransactionStatement = 230,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IPOISINTransactionStatement = 231,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemissierBreakUpReport = 232,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemissierRefundReport = 233,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DematSlipReconciliationDetail = 234,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DematSlipReconciliationSummary = 235,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InternalPledgeReport = 236,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ExternalPledgeReport = 237,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BranchWiseBillSummary = 238,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientWiseBillSummary = 239,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FamilyWiseBillSummary = 240,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FeesCodeWiseBillSummary = 241,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientStatusOpenClose = 242,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientStatusOpen = 243,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientStatusClose = 244,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BranchDebitorsCreditors = 245,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FamilyDebitorsCreditors = 246,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrialBalanceReport = 247,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TrailBalanceGroupWiseReport = 248,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CashBankRegister = 249,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JournalRegister = 250,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientHoldingPattern = 251,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ISINHoldingPattern = 252,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SMSStatusReport = 253,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmailStatusReport = 254,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DematRegister = 255,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DestatRegister = 256,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CashBankReceiptsVouchar = 257,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        cashbankPaymentsVouchar = 258,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        JournalVoucher = 259,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientWisePaymentVouchar = 260,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientWiseReceiptVouchar = 261,
    }
}
