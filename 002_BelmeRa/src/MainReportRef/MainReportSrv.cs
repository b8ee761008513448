/*
 * Declares more request-reply operations of the MainReportSrv contract that a WCF channel can
 * invoke. Each method's OperationContract attribute ties it to an explicit SOAP Action and to a
 * ReplyAction that is that Action with "Response" added. A call serialises its arguments under the
 * method's name, sends them with that Action, and blocks until the matching reply is deserialised.
 * Most operations return BelmeRa.Model.ServiceResponse. DeleteFiles returns bool,
 * DeleteObligationReportDetails and SaveLayoutDetails return string, and the two ExportToExcel
 * operations return nothing. The interface is partial, so these members join the other parts of
 * MainReportSrv in one contract, and it holds no state and sets no call order.
 */
namespace BelmeRa.MainReportRef {
    using System;
    using System.Collections.Generic;

    // The operations that MainReportSrvClient hands to base.Channel beyond the eight that Reference.cs declares;
    // written from the client's synchronous wrappers (same signatures).
    public partial interface MainReportSrv {

        /// <summary>
        /// Returns a bare bool for its one file-name argument rather than a ServiceResponse
        /// wrapper, so callers test the flag directly. The dispatcher matches Action strings
        /// exactly. Any change to this text, even in letter case, makes the service reply with an
        /// action-not-supported fault instead of running the operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/DeleteFiles", ReplyAction="http://tempuri.org/MainReportSrv/DeleteFilesResponse")]
        bool DeleteFiles(string pFileName);

        /// <summary>
        /// Takes the same ObligationBillParamSC type as GetObligationBillRptDetails and
        /// GetObligationReportDetails and answers with a plain string. No Name is set on the
        /// attribute, so the method name and the parameter name become the element names in the
        /// message body. Renaming either here changes the message shape the service must read.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/DeleteObligationReportDetails", ReplyAction="http://tempuri.org/MainReportSrv/DeleteObligationReportDetailsResponse")]
        string DeleteObligationReportDetails(BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC vObligationBillParamSC);

        /// <summary>
        /// Returns void, but IsOneWay keeps its default of false. The call therefore still waits
        /// for the reply action ending in ExportToExcelBankRecoReportResponse, and a service fault
        /// reaches the caller as an exception. The export file name is a separate string beside the
        /// BankReconcilationReportParamSC object that GetDataForBankReconcilationReport also takes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/ExportToExcelBankRecoReport", ReplyAction="http://tempuri.org/MainReportSrv/ExportToExcelBankRecoReportResponse")]
        void ExportToExcelBankRecoReport(BelmeRa.Model.Reports.BankReconcilationReportParamSC vBankReconcilationReportParamSC, string vCEXPORTFILENAME);

        /// <summary>
        /// Another void request-reply export. Unlike the operations built around a parameter
        /// object, it takes seven loose arguments. The firm number is an int, while the BO id, both
        /// dates and the financial year are strings, so no date type is checked on the client side
        /// before sending.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/ExportToExcelForTranState", ReplyAction="http://tempuri.org/MainReportSrv/ExportToExcelForTranStateResponse")]
        void ExportToExcelForTranState(string vCOPTION, string vCEXPORTFILENAME, int vNFIRMNUMBER, string vBoid, string vFromdate, string vTodate, string vFinancialyear);

        /// <summary>
        /// Takes an AnnulIncomeTranValueSC from the Main_Reports model namespace and returns the
        /// usual ServiceResponse wrapper. As with every synchronous call here, the calling thread
        /// blocks until the reply arrives or the binding's send timeout elapses; in the timeout
        /// case a TimeoutException is raised.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetAnnualIncomeTranValueData", ReplyAction="http://tempuri.org/MainReportSrv/GetAnnualIncomeTranValueDataResponse")]
        BelmeRa.Model.ServiceResponse GetAnnualIncomeTranValueData(BelmeRa.Model.Reports.Main_Reports.AnnulIncomeTranValueSC vAnnulIncomeTranValueSC);

        /// <summary>
        /// Mixes numeric keys with text dates: an int firm number, a long bill number and an int
        /// fees code, then the from and to dates as strings. Because the bill number is long,
        /// values beyond the int range pass through unchanged.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetBillDetZoom", ReplyAction="http://tempuri.org/MainReportSrv/GetBillDetZoomResponse")]
        BelmeRa.Model.ServiceResponse GetBillDetZoom(int vFirmNumber, string vBoid, long vBillno, int vFeescode, string vFromDate, string vToDate);

        /// <summary>
        /// Three scalar arguments: an int firm number with the p_n prefix, then user name and
        /// financial year as strings. Each is sent as its own named element under the operation
        /// wrapper.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetBoGlobSingle", ReplyAction="http://tempuri.org/MainReportSrv/GetBoGlobSingleResponse")]
        BelmeRa.Model.ServiceResponse GetBoGlobSingle(int p_nFirmnumber, string pUsername, string pFinancialyear);

        /// <summary>
        /// Six scalar arguments. The holding date is a string, and the branch-login choice is a
        /// real bool. GetClientLDFinanceData and the obligation operations pass that same kind of
        /// choice as a string instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetBoHoldingSingle", ReplyAction="http://tempuri.org/MainReportSrv/GetBoHoldingSingleResponse")]
        BelmeRa.Model.ServiceResponse GetBoHoldingSingle(string p_cHoldingDate, string p_cBoid, int p_nFirmnumber, bool p_IsBranchLogin, string p_Username, string p_financialyear);

        /// <summary>
        /// Takes no arguments, so every call sends the same empty operation wrapper, and the
        /// returned list depends only on the service's data.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetBoSetupClientStatusList", ReplyAction="http://tempuri.org/MainReportSrv/GetBoSetupClientStatusListResponse")]
        BelmeRa.Model.ServiceResponse GetBoSetupClientStatusList();

        /// <summary>
        /// The parameter is declared as the general ServiceRequest although its name mentions
        /// RBoSetupMasterSC. The declared type decides which objects the call accepts. The name
        /// still becomes the wire element name and must stay as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetBoSetupDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetBoSetupDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetBoSetupDataPrint(BelmeRa.Model.ServiceRequest vRBoSetupMasterSC);

        /// <summary>
        /// Takes the specific RBoSetupMasterSC type, while GetBoSetupDataPrint above takes a
        /// ServiceRequest. The declared type of each decides which argument object it accepts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetBoSetupSingle", ReplyAction="http://tempuri.org/MainReportSrv/GetBoSetupSingleResponse")]
        BelmeRa.Model.ServiceResponse GetBoSetupSingle(BelmeRa.Model.Reports.RBoSetupMasterSC vRBoSetupMasterSC);

        /// <summary>
        /// An int firm number followed by a from and to DateTime pair. Unlike the string dates
        /// elsewhere, these are sent as full date-time values, so any time part on either bound
        /// stays in the request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetBoSingleClientDematCloseLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetBoSingleClientDematCloseLetterResponse")]
        BelmeRa.Model.ServiceResponse GetBoSingleClientDematCloseLetter(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate);

        /// <summary>
        /// Same firm-number-plus-DateTime-range shape as GetBoSingleClientDematCloseLetter. On the
        /// wire the two requests differ only in Action and operation name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetBoSingleClientDematSetupLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetBoSingleClientDematSetupLetterResponse")]
        BelmeRa.Model.ServiceResponse GetBoSingleClientDematSetupLetter(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate);

        /// <summary>
        /// Puts a report-name string ahead of the firm number and DateTime range. The report is
        /// chosen by data passed in, not by a separate operation per report.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetBoSingleClientRematSetupAndRejectionLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetBoSingleClientRematSetupAndRejectionLetterResponse")]
        BelmeRa.Model.ServiceResponse GetBoSingleClientRematSetupAndRejectionLetter(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate);

        /// <summary>
        /// Shares the int firm number and DateTime range signature of the single-client letter
        /// lookups above it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetBoSingleForDematClientRejection", ReplyAction="http://tempuri.org/MainReportSrv/GetBoSingleForDematClientRejectionResponse")]
        BelmeRa.Model.ServiceResponse GetBoSingleForDematClientRejection(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate);

        /// <summary>
        /// Carries its date range as two strings, vTranStDate and vTranEnDate, followed by the BO
        /// code string and, last, the int firm number.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetBoTranSingle", ReplyAction="http://tempuri.org/MainReportSrv/GetBoTranSingleResponse")]
        BelmeRa.Model.ServiceResponse GetBoTranSingle(string vTranStDate, string vTranEnDate, string vBocode, int vFirmnumber);

        /// <summary>
        /// Pairs the IsinBranchFamilyHoldParamSC also used by GetIsinBranchFamilyHold with a
        /// WindowType argument. That parameter is spelled vWndowType here, and this spelling is the
        /// element name the service receives.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetBranchHoldingZoom", ReplyAction="http://tempuri.org/MainReportSrv/GetBranchHoldingZoomResponse")]
        BelmeRa.Model.ServiceResponse GetBranchHoldingZoom(BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC vIsinBranchFamilyHoldParamSC, BelmeRa.Model.WindowType vWndowType);

        /// <summary>
        /// Every operation here whose name ends in DataPrint takes a ServiceRequest, as this one
        /// does, under the name mRBranchMasterSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetBranchMasterDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetBranchMasterDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetBranchMasterDataPrint(BelmeRa.Model.ServiceRequest mRBranchMasterSC);

        /// <summary>
        /// The parameter type is spelled CAISNDetailsReportParam, while the operation name is
        /// spelled Caisin. The two spellings are independent, and each must stay as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetCaisinDetailsReport", ReplyAction="http://tempuri.org/MainReportSrv/GetCaisinDetailsReportResponse")]
        BelmeRa.Model.ServiceResponse GetCaisinDetailsReport(BelmeRa.Model.Reports.Main_Reports.CAISNDetailsReportParam vCAISNDetailsReportParam);

        /// <summary>
        /// Parameterless lookup. The spelling Catagory is part of the method name and of both
        /// Action strings, so correcting it on one side alone breaks the match.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetCatagoryTypeDetails", ReplyAction="http://tempuri.org/MainReportSrv/GetCatagoryTypeDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetCatagoryTypeDetails();

        /// <summary>
        /// A DataPrint operation whose ServiceRequest argument is simply named vServiceRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetChargeMasterDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetChargeMasterDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetChargeMasterDataPrint(BelmeRa.Model.ServiceRequest vServiceRequest);

        /// <summary>
        /// Takes the specific RChargeMasterSC type, whereas GetChargeMasterDataPrint above takes a
        /// ServiceRequest.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetChargeMasterSingle", ReplyAction="http://tempuri.org/MainReportSrv/GetChargeMasterSingleResponse")]
        BelmeRa.Model.ServiceResponse GetChargeMasterSingle(BelmeRa.Model.Reports.RChargeMasterSC vRChargeMasterSC);

        /// <summary>
        /// Takes an RCheqbookIssueInfoSC. GetRptCheqBookIssueInfo and GetReportCheckBookMaster
        /// declare the same type, so one filled object can be sent to any of the three; the last
        /// also needs a WindowType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetCheqBookIssueInfoSingle", ReplyAction="http://tempuri.org/MainReportSrv/GetCheqBookIssueInfoSingleResponse")]
        BelmeRa.Model.ServiceResponse GetCheqBookIssueInfoSingle(BelmeRa.Model.Reports.RCheqbookIssueInfoSC vRCheqbookIssueInfoSC);

        /// <summary>
        /// A single ClientAndNomineeMinorReportSC argument and the usual ServiceResponse result.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientAndNomineeMinor", ReplyAction="http://tempuri.org/MainReportSrv/GetClientAndNomineeMinorResponse")]
        BelmeRa.Model.ServiceResponse GetClientAndNomineeMinor(BelmeRa.Model.Reports.ClientAndNomineeMinorReportSC vClientAndNomineeMinorReportSC);

        /// <summary>
        /// Sends an int firm number, two query strings and a caller-name string. The contract
        /// carries the query strings only as opaque text, with no structure checked before sending.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientFilterColumns", ReplyAction="http://tempuri.org/MainReportSrv/GetClientFilterColumnsResponse")]
        BelmeRa.Model.ServiceResponse GetClientFilterColumns(int vFirmNumber, string vQuery1, string vCalledFrom, string vQuery2);

        /// <summary>
        /// A single FreezeUnFreezeClientsSC argument returning a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientFreezeUnFreezeData", ReplyAction="http://tempuri.org/MainReportSrv/GetClientFreezeUnFreezeDataResponse")]
        BelmeRa.Model.ServiceResponse GetClientFreezeUnFreezeData(BelmeRa.Model.Reports.FreezeUnFreezeClientsSC vFreezeUnFreezeClientsSC);

        /// <summary>
        /// Sends the branch-login choice as a string beside the LdDpFinantialStSC object. Its
        /// accepted values are a matter of text, not of a bool as in GetBoHoldingSingle.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientLDFinanceData", ReplyAction="http://tempuri.org/MainReportSrv/GetClientLDFinanceDataResponse")]
        BelmeRa.Model.ServiceResponse GetClientLDFinanceData(BelmeRa.Model.Reports.LdDpFinantialStSC vLdDpFinantialStSC, string vIsBranchLogIn);

        /// <summary>
        /// Report name first, then the int firm number, a DateTime range and a client-status
        /// string. The client-status string is the only difference from
        /// GetClientListForDormantCommonDebitDISCloseNoteLetter's arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientListForAccountOpeningAndWelcomeLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetClientListForAccountOpeningAndWelcomeLetterResponse")]
        BelmeRa.Model.ServiceResponse GetClientListForAccountOpeningAndWelcomeLetter(string vReportName, int vFirmnumber, System.DateTime vFromDate, System.DateTime vToDate, string vClientStatus);

        /// <summary>
        /// Takes the firm number as long, unlike most operations here. It also takes a bool that
        /// picks rejection date, and puts the report name last rather than first.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientListForDestatSetupAndRejection", ReplyAction="http://tempuri.org/MainReportSrv/GetClientListForDestatSetupAndRejectionResponse")]
        BelmeRa.Model.ServiceResponse GetClientListForDestatSetupAndRejection(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, bool vIsrejectionDate, string vReportName);

        /// <summary>
        /// Report name, int firm number and DateTime range: the same four arguments as
        /// GetClientListForAccountOpeningAndWelcomeLetter without its client-status string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientListForDormantCommonDebitDISCloseNoteLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetClientListForDormantCommonDebitDISCloseNoteLetterResponse")]
        BelmeRa.Model.ServiceResponse GetClientListForDormantCommonDebitDISCloseNoteLetter(string vReportName, int vFirmnumber, System.DateTime vFromDate, System.DateTime vToDate);

        /// <summary>
        /// Ends with a Nullable&lt;int&gt; instance id. A null is sent as a nil element, while any
        /// int value is sent as the number.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientListForInternalRejectionLetters", ReplyAction="http://tempuri.org/MainReportSrv/GetClientListForInternalRejectionLettersResponse")]
        BelmeRa.Model.ServiceResponse GetClientListForInternalRejectionLetters(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<int> vInstID);

        /// <summary>
        /// A long firm number, a DateTime range, a code string, and the report name last. This is
        /// the reverse of the report-name-first order used by several letter list lookups above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientListForPOAAndNomineeReports", ReplyAction="http://tempuri.org/MainReportSrv/GetClientListForPOAAndNomineeReportsResponse")]
        BelmeRa.Model.ServiceResponse GetClientListForPOAAndNomineeReports(long vFirmnumber, System.DateTime vFromDate, System.DateTime vToDate, string vCode, string vReportName);

        /// <summary>
        /// Takes a long firm number like GetClientListForDestatSetupAndRejection, but without that
        /// operation's bool rejection-date argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientListForRestatSetupAndRejection", ReplyAction="http://tempuri.org/MainReportSrv/GetClientListForRestatSetupAndRejectionResponse")]
        BelmeRa.Model.ServiceResponse GetClientListForRestatSetupAndRejection(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vReportName);

        /// <summary>
        /// A single RptClientPledgeInformationParam from BelmeRa.Model.Reports, not from the
        /// Main_Reports sub-namespace that GetPledgeReport's parameter uses.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientPledgeInformationData", ReplyAction="http://tempuri.org/MainReportSrv/GetClientPledgeInformationDataResponse")]
        BelmeRa.Model.ServiceResponse GetClientPledgeInformationData(BelmeRa.Model.Reports.RptClientPledgeInformationParam vRptClientPledgeInformationParam);

        /// <summary>
        /// A lone int argument named vncatcd, identical in name and type to the one GetSortTypeData
        /// takes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetClientstatusData", ReplyAction="http://tempuri.org/MainReportSrv/GetClientstatusDataResponse")]
        BelmeRa.Model.ServiceResponse GetClientstatusData(int vncatcd);

        /// <summary>
        /// A DataPrint operation whose name is spelled Combied. Its ServiceRequest argument is
        /// named vGlobalBillSC, the same name used by GetGlobBillReportDataPrint and
        /// GetDigitalGlobalBillReportData.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetCombiedBillReportDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetCombiedBillReportDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetCombiedBillReportDataPrint(BelmeRa.Model.ServiceRequest vGlobalBillSC);

        /// <summary>
        /// Mixes an int firm number, two financial-year bounds as strings, a ReportNames value and
        /// an int category code. The date range of this call travels as text.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetCompanyAddrData", ReplyAction="http://tempuri.org/MainReportSrv/GetCompanyAddrDataResponse")]
        BelmeRa.Model.ServiceResponse GetCompanyAddrData(int vFirmNumber, string vStartFinanceDate, string vEndFinanceDate, BelmeRa.Model.ReportNames vReportNames, int vCatcd);

        /// <summary>
        /// Passes the firm number separately, as the int lnFirmNumber, beside the ReportAutoBatchSc
        /// object rather than inside it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForAutobatchReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForAutobatchReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataForAutobatchReport(BelmeRa.Model.Reports.Main_Reports.ReportAutoBatchSc vReportAutoBatchSC, int lnFirmNumber);

        /// <summary>
        /// Takes a BankReconcilationRegisterParamSC, a different type from the
        /// BankReconcilationReportParamSC that the report and Excel export operations share.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForBankReconcilationRegister", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForBankReconcilationRegisterResponse")]
        BelmeRa.Model.ServiceResponse GetDataForBankReconcilationRegister(BelmeRa.Model.Reports.BankReconcilationRegisterParamSC vBankReconcilationRegisterParamSC);

        /// <summary>
        /// Takes the BankReconcilationReportParamSC that ExportToExcelBankRecoReport also accepts,
        /// so one filled object can be sent to both.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForBankReconcilationReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForBankReconcilationReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataForBankReconcilationReport(BelmeRa.Model.Reports.BankReconcilationReportParamSC vBankReconcilationReportParamSC);

        /// <summary>
        /// Pairs ReportBillSummaryParamSC with a WindowType. GetFeesCodeListBillSummary and
        /// GetReportDataForClientWiseBillSummary take the same parameter type without one.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForBillSummaryReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForBillSummaryReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataForBillSummaryReport(BelmeRa.Model.Reports.ReportBillSummaryParamSC vReportBillSummaryParamSC, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// A single CashBankAndJVRegisterReportParam argument returning a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForCashBankAndJVRegisterReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForCashBankAndJVRegisterReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataForCashBankAndJVRegisterReport(BelmeRa.Model.Reports.CashBankAndJVRegisterReportParam vCashBankAndJVRegisterReportParam);

        /// <summary>
        /// Takes a CBJVVoucherPrintParamSC plus a WindowType named vCurrentWinType.
        /// GetDataForCBDeposit and GetJournalVoucherList accept the same parameter type on its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForCashBankReceiptPayment", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForCashBankReceiptPaymentResponse")]
        BelmeRa.Model.ServiceResponse GetDataForCashBankReceiptPayment(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC, BelmeRa.Model.WindowType vCurrentWinType);

        /// <summary>
        /// Takes a CategoryWiseHoldingParamSC. GetDataForCatagorywiseHoldingSummary declares the
        /// same type, so both can be driven from one object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForCatagorywiseHolding", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForCatagorywiseHoldingResponse")]
        BelmeRa.Model.ServiceResponse GetDataForCatagorywiseHolding(BelmeRa.Model.Reports.CategoryWiseHoldingParamSC vCategoryWiseHoldingParamSC);

        /// <summary>
        /// Same single argument type as GetDataForCatagorywiseHolding. Only the operation name and
        /// the Action strings set the two requests apart.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForCatagorywiseHoldingSummary", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForCatagorywiseHoldingSummaryResponse")]
        BelmeRa.Model.ServiceResponse GetDataForCatagorywiseHoldingSummary(BelmeRa.Model.Reports.CategoryWiseHoldingParamSC vCategoryWiseHoldingParamSC);

        /// <summary>
        /// Takes a CBJVVoucherPrintParamSC alone, without the WindowType that
        /// GetDataForCashBankReceiptPayment adds.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForCBDeposit", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForCBDepositResponse")]
        BelmeRa.Model.ServiceResponse GetDataForCBDeposit(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC);

        /// <summary>
        /// Takes a ServiceRequest named vRRptRTADematRejLetSC. GetLetRTADematRejDataPrint,
        /// GetRptClientDematRejectionData and GetRTADematRejectionFollowData use that same
        /// parameter name and type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForClientDematCloseLetterData", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForClientDematCloseLetterDataResponse")]
        BelmeRa.Model.ServiceResponse GetDataForClientDematCloseLetterData(BelmeRa.Model.ServiceRequest vRRptRTADematRejLetSC);

        /// <summary>
        /// A single ClientFinanceParamSC argument from the Main_Reports namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForClientFinance", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForClientFinanceResponse")]
        BelmeRa.Model.ServiceResponse GetDataForClientFinance(BelmeRa.Model.Reports.Main_Reports.ClientFinanceParamSC vClientFinanceParamSC);

        /// <summary>
        /// A single RiskCategorywiseSummarySC argument returning a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForClientRiskCategorywiseSummary", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForClientRiskCategorywiseSummaryResponse")]
        BelmeRa.Model.ServiceResponse GetDataForClientRiskCategorywiseSummary(BelmeRa.Model.Reports.RiskCategorywiseSummarySC vRiskCategorywiseSummarySC);

        /// <summary>
        /// Takes the general ServiceRequest, named vTransactionHoldExcHoldParamSC, plus a
        /// WindowType. GetListForTranHoldReport instead declares the specific
        /// TransactionHoldExcHoldParamSC type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForClientTranStReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForClientTranStReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataForClientTranStReport(BelmeRa.Model.ServiceRequest vTransactionHoldExcHoldParamSC, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// A ServiceRequest named vReportCourierMasterParamSC. The declared type, not that name,
        /// fixes which objects the call accepts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForCourierMaster", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForCourierMasterResponse")]
        BelmeRa.Model.ServiceResponse GetDataForCourierMaster(BelmeRa.Model.ServiceRequest vReportCourierMasterParamSC);

        /// <summary>
        /// A ServiceRequest named vReportGeneralMasterParamSC, in the same general-request shape as
        /// GetDataForCourierMaster.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForGeneralMasterReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForGeneralMasterReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataForGeneralMasterReport(BelmeRa.Model.ServiceRequest vReportGeneralMasterParamSC);

        /// <summary>
        /// A single DormentInstructionVerificationStatusReportParamSC argument. The Dorment
        /// spelling is part of the type name as written.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForInstructionVerificationStatusReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForInstructionVerificationStatusReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataForInstructionVerificationStatusReport(BelmeRa.Model.Reports.DormentInstructionVerificationStatusReportParamSC vDormentInstructionVerificationStatusReportParamSC);

        /// <summary>
        /// A ServiceRequest followed by a vReportName string. Several letter-data operations below
        /// share this two-argument shape.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForInternalRejectionLetters", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForInternalRejectionLettersResponse")]
        BelmeRa.Model.ServiceResponse GetDataForInternalRejectionLetters(BelmeRa.Model.ServiceRequest vRptInternalRejectionLetterParamSC, string vReportName);

        /// <summary>
        /// A single IsinPledgeReportSCParam argument returning a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForIsinPledgeReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForIsinPledgeReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataForIsinPledgeReport(BelmeRa.Model.Reports.Main_Reports.IsinPledgeReportSCParam vIsinPledgeReportSCParam);

        /// <summary>
        /// A single TransIPOISINStatementReportSCParam argument from the Main_Reports namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForIsinTransaction", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForIsinTransactionResponse")]
        BelmeRa.Model.ServiceResponse GetDataForIsinTransaction(BelmeRa.Model.Reports.Main_Reports.TransIPOISINStatementReportSCParam vTransIPOISINStatementReportSCParam);

        /// <summary>
        /// The only operation here whose argument is a byte array, even though its name mentions a
        /// parameter class. The bytes travel as base64 text, about a third larger than the raw
        /// data, and that size counts against the binding's message-size limits.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForOpeningBalanceMasterReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForOpeningBalanceMasterReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataForOpeningBalanceMasterReport(byte[] vReportOpeningBalanceMasterParamSC);

        /// <summary>
        /// Takes an RPOANormalInstListSC plus a vFormOption string. GetDates and
        /// GetListforSerialnoAndExchAndSettlementAndCmId also carry a vFormOption string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForPoaNormalReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForPoaNormalReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataForPoaNormalReport(BelmeRa.Model.Reports.Main_Reports.RPOANormalInstListSC vRPOANormalInstListSC, string vFormOption);

        /// <summary>
        /// A single RejectionReportParamSC argument returning a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForRejectionReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForRejectionReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataForRejectionReport(BelmeRa.Model.Reports.RejectionReportParamSC vRejectionReportParamSC);

        /// <summary>
        /// Takes a ReportRemissierParamSC. GetDataforRemissierRefundZoomReport takes the same type,
        /// and both keep the lowercase "for" in their method names and Actions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataforRemissierBreakupReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataforRemissierBreakupReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataforRemissierBreakupReport(BelmeRa.Model.Reports.ReportRemissierParamSC vReportRemissierParamSC);

        /// <summary>
        /// Same argument type as GetDataforRemissierBreakupReport. The operation name and Action
        /// are all that distinguish the two requests.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataforRemissierRefundZoomReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataforRemissierRefundZoomReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataforRemissierRefundZoomReport(BelmeRa.Model.Reports.ReportRemissierParamSC vReportRemissierParamSC);

        /// <summary>
        /// A ServiceRequest plus report name. GetRTAListForRematSetupAndRejectionLetter and
        /// GetRRNForRTARematSetupAndRejectionLetter instead take scalar firm, date and report-name
        /// arguments.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForRTARematSetupAndRejectionLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForRTARematSetupAndRejectionLetterResponse")]
        BelmeRa.Model.ServiceResponse GetDataForRTARematSetupAndRejectionLetter(BelmeRa.Model.ServiceRequest vRptClientRematSetupAndRejectionParamSC, string vReportName);

        /// <summary>
        /// Takes a ReportStampDutyRegisterSCParamSC together with a WindowType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForStampDutyReg", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForStampDutyRegResponse")]
        BelmeRa.Model.ServiceResponse GetDataForStampDutyReg(BelmeRa.Model.Reports.ReportStampDutyRegisterSCParamSC vReportStampDutyRegisterSCParamSC, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// Takes a StatusofTransactionsParam, the same type GetStatusofTransactionDetailEOD
        /// accepts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForStatusOfTransactionAndSubTransactions", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForStatusOfTransactionAndSubTransactionsResponse")]
        BelmeRa.Model.ServiceResponse GetDataForStatusOfTransactionAndSubTransactions(BelmeRa.Model.Reports.Main_Reports.StatusofTransactionsParam vStatusofTransactionsParam);

        /// <summary>
        /// Takes a TrialBalanceReportParamSC, a type shared with GetDataForTrialBalanceReportZoom.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForTrialBalanceReport", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForTrialBalanceReportResponse")]
        BelmeRa.Model.ServiceResponse GetDataForTrialBalanceReport(BelmeRa.Model.Reports.TrialBalanceReportParamSC vTrialBalanceReportParamSC);

        /// <summary>
        /// Same single argument type as GetDataForTrialBalanceReport, so a caller can resend the
        /// object it passed there.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForTrialBalanceReportZoom", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForTrialBalanceReportZoomResponse")]
        BelmeRa.Model.ServiceResponse GetDataForTrialBalanceReportZoom(BelmeRa.Model.Reports.TrialBalanceReportParamSC vTrialBalanceReportParamSC);

        /// <summary>
        /// A single ReportUnusedSlipParamSC argument returning a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDataForUnusedSlip", ReplyAction="http://tempuri.org/MainReportSrv/GetDataForUnusedSlipResponse")]
        BelmeRa.Model.ServiceResponse GetDataForUnusedSlip(BelmeRa.Model.Reports.ReportUnusedSlipParamSC vReportUnusedSlipParamSC);

        /// <summary>
        /// Takes an int firm number, an int file type and a form-option string.
        /// GetListforSerialnoAndExchAndSettlementAndCmId takes the same three plus a DateTime
        /// range.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDates", ReplyAction="http://tempuri.org/MainReportSrv/GetDatesResponse")]
        BelmeRa.Model.ServiceResponse GetDates(int vFirmnumber, int vFiletype, string vFormOption);

        /// <summary>
        /// Its parameter type lives in the deeper Main_Reports.ClientDet namespace, and a
        /// WindowType goes alongside it.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDematSlipSummary", ReplyAction="http://tempuri.org/MainReportSrv/GetDematSlipSummaryResponse")]
        BelmeRa.Model.ServiceResponse GetDematSlipSummary(BelmeRa.Model.Reports.Main_Reports.ClientDet.DematSlipReconciliationParam vDematSlipReconciliationParam, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// A ServiceRequest named vRReportRTAPendingSC, the same name GetLetRTAPendDataPrint uses.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDestatPendDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetDestatPendDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetDestatPendDataPrint(BelmeRa.Model.ServiceRequest vRReportRTAPendingSC);

        /// <summary>
        /// A ServiceRequest and report name, the same shape as
        /// GetRestatSetupAndRejectionLetterData.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDestatSetupAndRejectionLetterData", ReplyAction="http://tempuri.org/MainReportSrv/GetDestatSetupAndRejectionLetterDataResponse")]
        BelmeRa.Model.ServiceResponse GetDestatSetupAndRejectionLetterData(BelmeRa.Model.ServiceRequest vRptClientDestatLettersParamSC, string vReportName);

        /// <summary>
        /// A ServiceRequest named vGlobalBillSC, as in the other global-bill operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDigitalGlobalBillReportData", ReplyAction="http://tempuri.org/MainReportSrv/GetDigitalGlobalBillReportDataResponse")]
        BelmeRa.Model.ServiceResponse GetDigitalGlobalBillReportData(BelmeRa.Model.ServiceRequest vGlobalBillSC);

        /// <summary>
        /// A single DorrotroExportReportSC argument. The digits in the operation name are part of
        /// both Action strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDorrotroExportAnnexure1and2", ReplyAction="http://tempuri.org/MainReportSrv/GetDorrotroExportAnnexure1and2Response")]
        BelmeRa.Model.ServiceResponse GetDorrotroExportAnnexure1and2(BelmeRa.Model.Reports.DorrotroExportReportSC vDorrotroExportReportSC);

        /// <summary>
        /// One of four operations with the same signature: an int firm number, a DateTime range and
        /// a vCDRFNO string. They differ only in name and Action, so calling the wrong one still
        /// serialises cleanly but reaches a different service operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDRFDetailsForInternalRejectionDematLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetDRFDetailsForInternalRejectionDematLetterResponse")]
        BelmeRa.Model.ServiceResponse GetDRFDetailsForInternalRejectionDematLetter(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, string vCDRFNO);

        /// <summary>
        /// Same signature as GetDRFDetailsForInternalRejectionDematLetter. Only the operation name
        /// and Action change.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDRFDetailsForInternalRejectionDestatLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetDRFDetailsForInternalRejectionDestatLetterResponse")]
        BelmeRa.Model.ServiceResponse GetDRFDetailsForInternalRejectionDestatLetter(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, string vCDRFNO);

        /// <summary>
        /// Third of the four vCDRFNO lookups, identical in arguments to the two above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDRFDetailsForInternalRejectionRematLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetDRFDetailsForInternalRejectionRematLetterResponse")]
        BelmeRa.Model.ServiceResponse GetDRFDetailsForInternalRejectionRematLetter(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, string vCDRFNO);

        /// <summary>
        /// Last of the four vCDRFNO lookups with the shared firm, DateTime range and string
        /// signature.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDRFDetailsForInternalRejectionRestatLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetDRFDetailsForInternalRejectionRestatLetterResponse")]
        BelmeRa.Model.ServiceResponse GetDRFDetailsForInternalRejectionRestatLetter(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, string vCDRFNO);

        /// <summary>
        /// Ends with a Nullable&lt;long&gt; vNDRNNO, sent as a nil element when null. The GetRRN
        /// operations declare a parameter of the same name as Nullable&lt;int&gt;.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDRNDetailsForDematClientRejection", ReplyAction="http://tempuri.org/MainReportSrv/GetDRNDetailsForDematClientRejectionResponse")]
        BelmeRa.Model.ServiceResponse GetDRNDetailsForDematClientRejection(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vNDRNNO);

        /// <summary>
        /// Adds a Nullable&lt;long&gt; vnsrno, a bool vIsRejectionDate and the report name. Among
        /// the four DRN list lookups, only this one carries the bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDRNNoListForClientDestatSetupAndRejectionLetters", ReplyAction="http://tempuri.org/MainReportSrv/GetDRNNoListForClientDestatSetupAndRejectionLettersResponse")]
        BelmeRa.Model.ServiceResponse GetDRNNoListForClientDestatSetupAndRejectionLetters(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vnsrno, bool vIsRejectionDate, string vReportName);

        /// <summary>
        /// Same arguments as GetDRNNoListForClientDestatSetupAndRejectionLetters except for the
        /// bool rejection-date choice.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDRNNoListForClientRestatSetupAndRejectionLetters", ReplyAction="http://tempuri.org/MainReportSrv/GetDRNNoListForClientRestatSetupAndRejectionLettersResponse")]
        BelmeRa.Model.ServiceResponse GetDRNNoListForClientRestatSetupAndRejectionLetters(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vnsrno, string vReportName);

        /// <summary>
        /// Firm number, DateTime range, Nullable&lt;long&gt; vnsrno and report name, identical in
        /// shape to the Client Restat lookup above.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDRNNoListForRTADestatSetupAndRejectionLetters", ReplyAction="http://tempuri.org/MainReportSrv/GetDRNNoListForRTADestatSetupAndRejectionLettersResponse")]
        BelmeRa.Model.ServiceResponse GetDRNNoListForRTADestatSetupAndRejectionLetters(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vnsrno, string vReportName);

        /// <summary>
        /// Same five arguments as GetDRNNoListForRTADestatSetupAndRejectionLetters, distinguished
        /// only by name and Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDRNNoListForRTARestatSetupAndRejectionLetters", ReplyAction="http://tempuri.org/MainReportSrv/GetDRNNoListForRTARestatSetupAndRejectionLettersResponse")]
        BelmeRa.Model.ServiceResponse GetDRNNoListForRTARestatSetupAndRejectionLetters(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vnsrno, string vReportName);

        /// <summary>
        /// Ends with a Nullable&lt;long&gt; vNDRNNO, like GetDRNDetailsForDematClientRejection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetDrnSingleClientDematCloseLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetDrnSingleClientDematCloseLetterResponse")]
        BelmeRa.Model.ServiceResponse GetDrnSingleClientDematCloseLetter(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vNDRNNO);

        /// <summary>
        /// A ServiceRequest named mRFamilyMasterSC, with the same m prefix as mRBranchMasterSC and
        /// mRVoucherSeriesSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetFamilyMasterDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetFamilyMasterDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetFamilyMasterDataPrint(BelmeRa.Model.ServiceRequest mRFamilyMasterSC);

        /// <summary>
        /// A ReportBillSummaryParamSC alone, the same type GetDataForBillSummaryReport pairs with a
        /// WindowType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetFeesCodeListBillSummary", ReplyAction="http://tempuri.org/MainReportSrv/GetFeesCodeListBillSummaryResponse")]
        BelmeRa.Model.ServiceResponse GetFeesCodeListBillSummary(BelmeRa.Model.Reports.ReportBillSummaryParamSC vReportBillSummaryParamSC);

        /// <summary>
        /// The bill number is a string here, unlike GetBillDetZoom's long vBillno. The bill date
        /// and range bounds are strings too, so nothing numeric or date-typed is checked before
        /// sending.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetFinancialBillZoom", ReplyAction="http://tempuri.org/MainReportSrv/GetFinancialBillZoomResponse")]
        BelmeRa.Model.ServiceResponse GetFinancialBillZoom(int vFirmNumber, string vBillno, string vBillDate, string vFromDate, string vToDate, string vBoid);

        /// <summary>
        /// A ServiceRequest named vFinancialSC, the same name and type
        /// GetScreenFinancialStDataPreview takes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetFinancialStDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetFinancialStDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetFinancialStDataPrint(BelmeRa.Model.ServiceRequest vFinancialSC);

        /// <summary>
        /// Takes only an int firm number.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetFinancialStSetupYear", ReplyAction="http://tempuri.org/MainReportSrv/GetFinancialStSetupYearResponse")]
        BelmeRa.Model.ServiceResponse GetFinancialStSetupYear(int vFirmnumber);

        /// <summary>
        /// An int firm number followed by four strings. vOnlyBo is passed as text, not as a bool.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetFinancialStSingle", ReplyAction="http://tempuri.org/MainReportSrv/GetFinancialStSingleResponse")]
        BelmeRa.Model.ServiceResponse GetFinancialStSingle(int vFirmnumber, string vFinancialyear, string vBoid, string vBoidlike, string vOnlyBo);

        /// <summary>
        /// The voucher number travels as a string alongside a type string and the current-year
        /// string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetFinancialZoom", ReplyAction="http://tempuri.org/MainReportSrv/GetFinancialZoomResponse")]
        BelmeRa.Model.ServiceResponse GetFinancialZoom(int vFirmNumber, string vType, string vVoucherNo, string vCurrentYear);

        /// <summary>
        /// A ServiceRequest named vGlobalBillSC, shared by name with GetCombiedBillReportDataPrint
        /// and GetDigitalGlobalBillReportData.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetGlobBillReportDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetGlobBillReportDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetGlobBillReportDataPrint(BelmeRa.Model.ServiceRequest vGlobalBillSC);

        /// <summary>
        /// Takes the specific HoldingSC type. GetHoldingForPreview and GetHoldingReportDataPrint
        /// use the same name, vHoldingSC, for a ServiceRequest instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetGlobBoHolding", ReplyAction="http://tempuri.org/MainReportSrv/GetGlobBoHoldingResponse")]
        BelmeRa.Model.ServiceResponse GetGlobBoHolding(BelmeRa.Model.Reports.HoldingSC vHoldingSC);

        /// <summary>
        /// Same HoldingSC argument as GetGlobBoHolding. The two requests differ only in operation
        /// name and Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetGlobBoHoldingwithvalue", ReplyAction="http://tempuri.org/MainReportSrv/GetGlobBoHoldingwithvalueResponse")]
        BelmeRa.Model.ServiceResponse GetGlobBoHoldingwithvalue(BelmeRa.Model.Reports.HoldingSC vHoldingSC);

        /// <summary>
        /// The only member here whose name starts with a lowercase letter. Action strings are
        /// compared exactly, so the lowercase g must stay in both Action texts and the method name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/getGSTTaxPayabledetails", ReplyAction="http://tempuri.org/MainReportSrv/getGSTTaxPayabledetailsResponse")]
        BelmeRa.Model.ServiceResponse getGSTTaxPayabledetails(BelmeRa.Model.Reports.Main_Reports.GSTTaxPayableParamSC vGSTTaxPayableParamSC);

        /// <summary>
        /// A ServiceRequest named vHoldingSC. It shares its name, but not its type, with
        /// GetGlobBoHolding's HoldingSC argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetHoldingForPreview", ReplyAction="http://tempuri.org/MainReportSrv/GetHoldingForPreviewResponse")]
        BelmeRa.Model.ServiceResponse GetHoldingForPreview(BelmeRa.Model.ServiceRequest vHoldingSC);

        /// <summary>
        /// Same ServiceRequest vHoldingSC argument as GetHoldingForPreview, under a different
        /// operation name and Action.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetHoldingReportDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetHoldingReportDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetHoldingReportDataPrint(BelmeRa.Model.ServiceRequest vHoldingSC);

        /// <summary>
        /// Parameterless, like GetBoSetupClientStatusList, GetCatagoryTypeDetails,
        /// GetListForRejectionOption and GetTransactionTypeDetails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetHoldingTypeDetails", ReplyAction="http://tempuri.org/MainReportSrv/GetHoldingTypeDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetHoldingTypeDetails();

        /// <summary>
        /// A single HoldingTypeWiseReportSC argument from the Main_Reports namespace.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetHoldingTypeWiseData", ReplyAction="http://tempuri.org/MainReportSrv/GetHoldingTypeWiseDataResponse")]
        BelmeRa.Model.ServiceResponse GetHoldingTypeWiseData(BelmeRa.Model.Reports.Main_Reports.HoldingTypeWiseReportSC vHoldingTypeWiseReportSC);

        /// <summary>
        /// A single string argument named vISIN, sent as text with no format checked in the
        /// contract.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetISIN", ReplyAction="http://tempuri.org/MainReportSrv/GetISINResponse")]
        BelmeRa.Model.ServiceResponse GetISIN(string vISIN);

        /// <summary>
        /// The same IsinBranchFamilyHoldParamSC and WindowType pair as GetBranchHoldingZoom. Here
        /// the WindowType element is named vWindowType rather than vWndowType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetIsinBranchFamilyHold", ReplyAction="http://tempuri.org/MainReportSrv/GetIsinBranchFamilyHoldResponse")]
        BelmeRa.Model.ServiceResponse GetIsinBranchFamilyHold(BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC vIsinBranchFamilyHoldParamSC, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// A single CBJVVoucherPrintParamSC argument, without the WindowType of
        /// GetDataForCashBankReceiptPayment.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetJournalVoucherList", ReplyAction="http://tempuri.org/MainReportSrv/GetJournalVoucherListResponse")]
        BelmeRa.Model.ServiceResponse GetJournalVoucherList(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC);

        /// <summary>
        /// Takes only an int firm number. SaveLayoutDetails at the end takes report code and name
        /// strings instead.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetLayoutDetails", ReplyAction="http://tempuri.org/MainReportSrv/GetLayoutDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetLayoutDetails(int vFirmNumber);

        /// <summary>
        /// A ServiceRequest named vRRptRTADematRejLetSC, the name shared with three other
        /// rejection-letter operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetLetRTADematRejDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetLetRTADematRejDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetLetRTADematRejDataPrint(BelmeRa.Model.ServiceRequest vRRptRTADematRejLetSC);

        /// <summary>
        /// Takes a vFormnm string, an int spelled vFirnumber and a DateTime range. The vFirnumber
        /// spelling is the element name on the wire.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetLetRTADematRejLISTSingleData", ReplyAction="http://tempuri.org/MainReportSrv/GetLetRTADematRejLISTSingleDataResponse")]
        BelmeRa.Model.ServiceResponse GetLetRTADematRejLISTSingleData(string vFormnm, int vFirnumber, System.DateTime vFromDate, System.DateTime vToDate);

        /// <summary>
        /// Adds a Nullable&lt;long&gt; vnsrno. The method name differs from
        /// GetLetRTADematRejLISTSingleData in the case of List and in the Drn suffix, so each
        /// Action must keep its exact casing.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetLetRTADematRejListSingleDrnData", ReplyAction="http://tempuri.org/MainReportSrv/GetLetRTADematRejListSingleDrnDataResponse")]
        BelmeRa.Model.ServiceResponse GetLetRTADematRejListSingleDrnData(string vFormnm, int vFirnumber, System.DateTime vFromDate, System.DateTime vToDate, System.Nullable<long> vnsrno);

        /// <summary>
        /// A ServiceRequest named vRRptRTADematLetterSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetLetRTADematSetupDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetLetRTADematSetupDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetLetRTADematSetupDataPrint(BelmeRa.Model.ServiceRequest vRRptRTADematLetterSC);

        /// <summary>
        /// A ServiceRequest named vRReportRTAPendingSC, the same name GetDestatPendDataPrint uses.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetLetRTAPendDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetLetRTAPendDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetLetRTAPendDataPrint(BelmeRa.Model.ServiceRequest vRReportRTAPendingSC);

        /// <summary>
        /// Parameterless, so each call sends an identical empty request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetListForRejectionOption", ReplyAction="http://tempuri.org/MainReportSrv/GetListForRejectionOptionResponse")]
        BelmeRa.Model.ServiceResponse GetListForRejectionOption();

        /// <summary>
        /// Takes an int firm number, an int file type, a DateTime range and a form-option string:
        /// the GetDates arguments plus the date range.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetListforSerialnoAndExchAndSettlementAndCmId", ReplyAction="http://tempuri.org/MainReportSrv/GetListforSerialnoAndExchAndSettlementAndCmIdResponse")]
        BelmeRa.Model.ServiceResponse GetListforSerialnoAndExchAndSettlementAndCmId(int vFirmnumber, int vFiletype, System.DateTime vFromdate, System.DateTime vTodate, string vFormOption);

        /// <summary>
        /// Takes the specific TransactionHoldExcHoldParamSC type, whereas
        /// GetDataForClientTranStReport passes a ServiceRequest under that name.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetListForTranHoldReport", ReplyAction="http://tempuri.org/MainReportSrv/GetListForTranHoldReportResponse")]
        BelmeRa.Model.ServiceResponse GetListForTranHoldReport(BelmeRa.Model.Reports.TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC);

        /// <summary>
        /// A single SelectedClientSC argument returning a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetNewClientDetailsList", ReplyAction="http://tempuri.org/MainReportSrv/GetNewClientDetailsListResponse")]
        BelmeRa.Model.ServiceResponse GetNewClientDetailsList(BelmeRa.Model.Reports.SelectedClientSC vSelectedClientSC);

        /// <summary>
        /// An int firm number, then user name, financial year and branch-login choice, all three as
        /// strings.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetObligationBillClientDetails", ReplyAction="http://tempuri.org/MainReportSrv/GetObligationBillClientDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetObligationBillClientDetails(int vFirmNumber, string vUserName, string vFinancialYear, string vIsBranchLogin);

        /// <summary>
        /// Takes the ObligationBillParamSC type shared with DeleteObligationReportDetails and
        /// GetObligationReportDetails.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetObligationBillRptDetails", ReplyAction="http://tempuri.org/MainReportSrv/GetObligationBillRptDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetObligationBillRptDetails(BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC vObligationBillParamSC);

        /// <summary>
        /// Takes an ObligationBillParamSC plus login name, financial year and branch-login strings
        /// sent as separate elements.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetObligationReportDetails", ReplyAction="http://tempuri.org/MainReportSrv/GetObligationReportDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetObligationReportDetails(BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC vObligationBillParamSC, string vLoginName, string vFinancialYear, string vIsBranchLogin);

        /// <summary>
        /// Takes two model objects, an ObligationBillReportSC and an ObligationBillParamSC, and
        /// both are serialised into the one request.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetObligationReportZoomDetails", ReplyAction="http://tempuri.org/MainReportSrv/GetObligationReportZoomDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetObligationReportZoomDetails(BelmeRa.Model.Reports.Main_Reports.ObligationBillReportSC vObligationBillReportSC, BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC vObligationBillParamSC);

        /// <summary>
        /// A single OtherDetailsParamSC argument returning a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetOtherDetailsList", ReplyAction="http://tempuri.org/MainReportSrv/GetOtherDetailsListResponse")]
        BelmeRa.Model.ServiceResponse GetOtherDetailsList(BelmeRa.Model.Reports.OtherDetailsParamSC vOtherDetailsParamSC);

        /// <summary>
        /// Adds an int vinsttype and a Nullable&lt;int&gt; vSerialNo to the firm and DateTime
        /// range. This is the same signature as GetSerialNoDetailsForInternalRejectionDematLetter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetPledgeNoDetailsForInternalRejectionPledgeLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetPledgeNoDetailsForInternalRejectionPledgeLetterResponse")]
        BelmeRa.Model.ServiceResponse GetPledgeNoDetailsForInternalRejectionPledgeLetter(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, int vinsttype, System.Nullable<int> vSerialNo);

        /// <summary>
        /// Takes a PledgeReportsParam plus a WindowType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetPledgeReport", ReplyAction="http://tempuri.org/MainReportSrv/GetPledgeReportResponse")]
        BelmeRa.Model.ServiceResponse GetPledgeReport(BelmeRa.Model.Reports.Main_Reports.PledgeReportsParam vPledgeReportsParam, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// A ServiceRequest plus a report-name string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetPOAAndNomineeReportsData", ReplyAction="http://tempuri.org/MainReportSrv/GetPOAAndNomineeReportsDataResponse")]
        BelmeRa.Model.ServiceResponse GetPOAAndNomineeReportsData(BelmeRa.Model.ServiceRequest vPoaAndNomineeRegisterParamSC, string vReportName);

        /// <summary>
        /// Takes an RptPoaIssueChqBookSC plus a vOption string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetPoaIssueZoomData", ReplyAction="http://tempuri.org/MainReportSrv/GetPoaIssueZoomDataResponse")]
        BelmeRa.Model.ServiceResponse GetPoaIssueZoomData(BelmeRa.Model.Reports.RptPoaIssueChqBookSC vRptPoaIssueChqBookSC, string vOption);

        /// <summary>
        /// A single ProfitAndLossAccountsParam argument returning a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetProfitAndLossData", ReplyAction="http://tempuri.org/MainReportSrv/GetProfitAndLossDataResponse")]
        BelmeRa.Model.ServiceResponse GetProfitAndLossData(BelmeRa.Model.Reports.Main_Reports.ProfitAndLossAccountsParam vProfitAndLossAccountsParam);

        /// <summary>
        /// Takes an RCheqbookIssueInfoSC, named vReportCheckBookMasterParam here, together with a
        /// WindowType.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetReportCheckBookMaster", ReplyAction="http://tempuri.org/MainReportSrv/GetReportCheckBookMasterResponse")]
        BelmeRa.Model.ServiceResponse GetReportCheckBookMaster(BelmeRa.Model.Reports.RCheqbookIssueInfoSC vReportCheckBookMasterParam, BelmeRa.Model.WindowType vWindowType);

        /// <summary>
        /// A ServiceRequest plus a report-name string, in the same shape as the other letter-data
        /// operations.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetReportDataForAccountOpeningAndWelcomeLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetReportDataForAccountOpeningAndWelcomeLetterResponse")]
        BelmeRa.Model.ServiceResponse GetReportDataForAccountOpeningAndWelcomeLetter(BelmeRa.Model.ServiceRequest vRptAccountOpeningAndWelComeLetterParamSC, string vReportName);

        /// <summary>
        /// Takes a ReportBillSummaryParamSC on its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetReportDataForClientWiseBillSummary", ReplyAction="http://tempuri.org/MainReportSrv/GetReportDataForClientWiseBillSummaryResponse")]
        BelmeRa.Model.ServiceResponse GetReportDataForClientWiseBillSummary(BelmeRa.Model.Reports.ReportBillSummaryParamSC vReportBillSummaryParamSC);

        /// <summary>
        /// A ServiceRequest plus a report-name string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetReportDataForDormantCommonDebitDISCloseNoteLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetReportDataForDormantCommonDebitDISCloseNoteLetterResponse")]
        BelmeRa.Model.ServiceResponse GetReportDataForDormantCommonDebitDISCloseNoteLetter(BelmeRa.Model.ServiceRequest vRptDormantCommonDebitDISCloseNoteLetterParamSC, string vReportName);

        /// <summary>
        /// Takes a single code string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetReportmsg", ReplyAction="http://tempuri.org/MainReportSrv/GetReportmsgResponse")]
        BelmeRa.Model.ServiceResponse GetReportmsg(string vCode);

        /// <summary>
        /// A ServiceRequest plus a report-name string, the same shape as
        /// GetDestatSetupAndRejectionLetterData.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRestatSetupAndRejectionLetterData", ReplyAction="http://tempuri.org/MainReportSrv/GetRestatSetupAndRejectionLetterDataResponse")]
        BelmeRa.Model.ServiceResponse GetRestatSetupAndRejectionLetterData(BelmeRa.Model.ServiceRequest vRptClientRestatLettersParamSC, string vReportName);

        /// <summary>
        /// Takes a ReportDISInventoryMaintenanceSC from the Cheque_Book namespace and an int
        /// vInvFlag.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRptAllInventMaintainDataZoom", ReplyAction="http://tempuri.org/MainReportSrv/GetRptAllInventMaintainDataZoomResponse")]
        BelmeRa.Model.ServiceResponse GetRptAllInventMaintainDataZoom(BelmeRa.Model.Reports.Cheque_Book.ReportDISInventoryMaintenanceSC vReportDISInventoryMaintenanceSC, int vInvFlag);

        /// <summary>
        /// Takes an RCheqbookIssueInfoSC, the same type GetCheqBookIssueInfoSingle accepts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRptCheqBookIssueInfo", ReplyAction="http://tempuri.org/MainReportSrv/GetRptCheqBookIssueInfoResponse")]
        BelmeRa.Model.ServiceResponse GetRptCheqBookIssueInfo(BelmeRa.Model.Reports.RCheqbookIssueInfoSC vRCheqbookIssueInfoSC);

        /// <summary>
        /// A ServiceRequest named vRRptRTADematRejLetSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRptClientDematRejectionData", ReplyAction="http://tempuri.org/MainReportSrv/GetRptClientDematRejectionDataResponse")]
        BelmeRa.Model.ServiceResponse GetRptClientDematRejectionData(BelmeRa.Model.ServiceRequest vRRptRTADematRejLetSC);

        /// <summary>
        /// A ServiceRequest named vRRptDematSetupLetterSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRptClientDematSetupData", ReplyAction="http://tempuri.org/MainReportSrv/GetRptClientDematSetupDataResponse")]
        BelmeRa.Model.ServiceResponse GetRptClientDematSetupData(BelmeRa.Model.ServiceRequest vRRptDematSetupLetterSC);

        /// <summary>
        /// Report name first, then the firm, the DateTime range and a Nullable&lt;int&gt; vNDRNNO
        /// that is sent as nil when null.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRRNForClientRematSetupAndRejectionLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetRRNForClientRematSetupAndRejectionLetterResponse")]
        BelmeRa.Model.ServiceResponse GetRRNForClientRematSetupAndRejectionLetter(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<int> vNDRNNO);

        /// <summary>
        /// Identical signature to GetRRNForClientRematSetupAndRejectionLetter. Only the operation
        /// name and Action differ.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRRNForRTARematSetupAndRejectionLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetRRNForRTARematSetupAndRejectionLetterResponse")]
        BelmeRa.Model.ServiceResponse GetRRNForRTARematSetupAndRejectionLetter(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<int> vNDRNNO);

        /// <summary>
        /// A ServiceRequest named vRRptRTADematRejLetSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRTADematRejectionFollowData", ReplyAction="http://tempuri.org/MainReportSrv/GetRTADematRejectionFollowDataResponse")]
        BelmeRa.Model.ServiceResponse GetRTADematRejectionFollowData(BelmeRa.Model.ServiceRequest vRRptRTADematRejLetSC);

        /// <summary>
        /// A ServiceRequest plus a report-name string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRTADestatSetupAndRejectionLetterData", ReplyAction="http://tempuri.org/MainReportSrv/GetRTADestatSetupAndRejectionLetterDataResponse")]
        BelmeRa.Model.ServiceResponse GetRTADestatSetupAndRejectionLetterData(BelmeRa.Model.ServiceRequest vRptRTADestatLettersParamSC, string vReportName);

        /// <summary>
        /// Takes only a Nullable&lt;long&gt; vRTINo. A null sends an empty nil element rather than
        /// a number.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRTALISTData", ReplyAction="http://tempuri.org/MainReportSrv/GetRTALISTDataResponse")]
        BelmeRa.Model.ServiceResponse GetRTALISTData(System.Nullable<long> vRTINo);

        /// <summary>
        /// Report name first, then an int firm number and a DateTime range.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRTAListForRematSetupAndRejectionLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetRTAListForRematSetupAndRejectionLetterResponse")]
        BelmeRa.Model.ServiceResponse GetRTAListForRematSetupAndRejectionLetter(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate);

        /// <summary>
        /// Takes a long firm number, a DateTime range and the report name last.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRTAListForRTADestatSetupAndRejection", ReplyAction="http://tempuri.org/MainReportSrv/GetRTAListForRTADestatSetupAndRejectionResponse")]
        BelmeRa.Model.ServiceResponse GetRTAListForRTADestatSetupAndRejection(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vReportName);

        /// <summary>
        /// Same long firm number signature as GetRTAListForRTADestatSetupAndRejection.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRTAListForRTARestatSetupAndRejection", ReplyAction="http://tempuri.org/MainReportSrv/GetRTAListForRTARestatSetupAndRejectionResponse")]
        BelmeRa.Model.ServiceResponse GetRTAListForRTARestatSetupAndRejection(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vReportName);

        /// <summary>
        /// A ServiceRequest plus a report-name string.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetRTARestatSetupAndRejectionLetterData", ReplyAction="http://tempuri.org/MainReportSrv/GetRTARestatSetupAndRejectionLetterDataResponse")]
        BelmeRa.Model.ServiceResponse GetRTARestatSetupAndRejectionLetterData(BelmeRa.Model.ServiceRequest vRptRTARestatLettersParamSC, string vReportName);

        /// <summary>
        /// A ServiceRequest named vFinancialSC, shared with GetFinancialStDataPrint.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetScreenFinancialStDataPreview", ReplyAction="http://tempuri.org/MainReportSrv/GetScreenFinancialStDataPreviewResponse")]
        BelmeRa.Model.ServiceResponse GetScreenFinancialStDataPreview(BelmeRa.Model.ServiceRequest vFinancialSC);

        /// <summary>
        /// Same signature as GetPledgeNoDetailsForInternalRejectionPledgeLetter, including the
        /// Nullable&lt;int&gt; vSerialNo.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetSerialNoDetailsForInternalRejectionDematLetter", ReplyAction="http://tempuri.org/MainReportSrv/GetSerialNoDetailsForInternalRejectionDematLetterResponse")]
        BelmeRa.Model.ServiceResponse GetSerialNoDetailsForInternalRejectionDematLetter(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, int vinsttype, System.Nullable<int> vSerialNo);

        /// <summary>
        /// A lone int vncatcd, as in GetClientstatusData.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetSortTypeData", ReplyAction="http://tempuri.org/MainReportSrv/GetSortTypeDataResponse")]
        BelmeRa.Model.ServiceResponse GetSortTypeData(int vncatcd);

        /// <summary>
        /// Takes the StatusofTransactionsParam type shared with
        /// GetDataForStatusOfTransactionAndSubTransactions.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetStatusofTransactionDetailEOD", ReplyAction="http://tempuri.org/MainReportSrv/GetStatusofTransactionDetailEODResponse")]
        BelmeRa.Model.ServiceResponse GetStatusofTransactionDetailEOD(BelmeRa.Model.Reports.Main_Reports.StatusofTransactionsParam vStatusofTransactionsParam);

        /// <summary>
        /// Parameterless lookup returning a ServiceResponse.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetTransactionTypeDetails", ReplyAction="http://tempuri.org/MainReportSrv/GetTransactionTypeDetailsResponse")]
        BelmeRa.Model.ServiceResponse GetTransactionTypeDetails();

        /// <summary>
        /// A single TransactionTypewiseReportParamSC argument.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetTransactionTypeWiseData", ReplyAction="http://tempuri.org/MainReportSrv/GetTransactionTypeWiseDataResponse")]
        BelmeRa.Model.ServiceResponse GetTransactionTypeWiseData(BelmeRa.Model.Reports.Main_Reports.TransactionTypewiseReportParamSC vTransactionTypewiseReportParamSC);

        /// <summary>
        /// A ServiceRequest named vTransactionSC, the same argument GetTranStReportZoom takes.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetTranStReportDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetTranStReportDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetTranStReportDataPrint(BelmeRa.Model.ServiceRequest vTransactionSC);

        /// <summary>
        /// Same ServiceRequest vTransactionSC argument as GetTranStReportDataPrint.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetTranStReportZoom", ReplyAction="http://tempuri.org/MainReportSrv/GetTranStReportZoomResponse")]
        BelmeRa.Model.ServiceResponse GetTranStReportZoom(BelmeRa.Model.ServiceRequest vTransactionSC);

        /// <summary>
        /// A ServiceRequest named mRVoucherSeriesSC.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/GetVoucherDataPrint", ReplyAction="http://tempuri.org/MainReportSrv/GetVoucherDataPrintResponse")]
        BelmeRa.Model.ServiceResponse GetVoucherDataPrint(BelmeRa.Model.ServiceRequest mRVoucherSeriesSC);

        /// <summary>
        /// Returns a plain string. It takes three strings, and vfile goes inline as text in the
        /// message body, so its length counts toward the binding's message-size limits.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MainReportSrv/SaveLayoutDetails", ReplyAction="http://tempuri.org/MainReportSrv/SaveLayoutDetailsResponse")]
        string SaveLayoutDetails(string vReportCode, string vReportName, string vfile);
    }
}
