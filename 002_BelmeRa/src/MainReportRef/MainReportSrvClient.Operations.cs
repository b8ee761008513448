namespace BelmeRa.MainReportRef {
        
        
        public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {
            
            /// <summary>
            /// This part of the proxy holds the constructors and the synchronous operations, which
            /// the wrappers call when the remote path is chosen. The parameterless form makes
            /// ClientBase read the endpoint for the contract from configuration. It throws when no
            /// endpoint, or more than one, is configured for that contract.
            /// </summary>
            public MainReportSrvClient() {
            }
            
            /// <summary>
            /// This picks the named endpoint element from configuration. The name must match an
            /// existing element, or construction throws.
            /// </summary>
            public MainReportSrvClient(string endpointConfigurationName) : 
                    base(endpointConfigurationName) {
            }
            
            /// <summary>
            /// This keeps the named endpoint's binding and behaviours but replaces its address with
            /// remoteAddress, given as a URI string.
            /// </summary>
            public MainReportSrvClient(string endpointConfigurationName, string remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress) {
            }
            
            /// <summary>
            /// This works like the string overload, but takes an address object that is already
            /// built, for example one that carries an identity.
            /// </summary>
            public MainReportSrvClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                    base(endpointConfigurationName, remoteAddress) {
            }
            
            /// <summary>
            /// This builds the proxy entirely in code, so no configuration file is needed.
            /// </summary>
            public MainReportSrvClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                    base(binding, remoteAddress) {
            }
            
            /// <summary>
            /// Every operation below is a blocking pass-through. Reading base.Channel opens the
            /// client on first use, and the call waits for the reply or for the binding's send
            /// timeout. Faults and communication errors reach the caller unchanged. Once the
            /// channel has faulted, further calls on this instance fail and a new client is needed.
            /// </summary>
            public BelmeRa.Model.ServiceResponse GetIsinBranchFamilyHold(BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC vIsinBranchFamilyHoldParamSC, BelmeRa.Model.WindowType vWindowType) {
                return base.Channel.GetIsinBranchFamilyHold(vIsinBranchFamilyHoldParamSC, vWindowType);
            }
            
            public BelmeRa.Model.ServiceResponse GetBranchHoldingZoom(BelmeRa.Model.Reports.IsinBranchFamilyHoldParamSC vIsinBranchFamilyHoldParamSC, BelmeRa.Model.WindowType vWndowType) {
                return base.Channel.GetBranchHoldingZoom(vIsinBranchFamilyHoldParamSC, vWndowType);
            }
            
            public BelmeRa.Model.ServiceResponse GetCatagoryTypeDetails() {
                return base.Channel.GetCatagoryTypeDetails();
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForCatagorywiseHoldingSummary(BelmeRa.Model.Reports.CategoryWiseHoldingParamSC vCategoryWiseHoldingParamSC) {
                return base.Channel.GetDataForCatagorywiseHoldingSummary(vCategoryWiseHoldingParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForCatagorywiseHolding(BelmeRa.Model.Reports.CategoryWiseHoldingParamSC vCategoryWiseHoldingParamSC) {
                return base.Channel.GetDataForCatagorywiseHolding(vCategoryWiseHoldingParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetListForTranHoldReport(BelmeRa.Model.Reports.TransactionHoldExcHoldParamSC vTransactionHoldExcHoldParamSC) {
                return base.Channel.GetListForTranHoldReport(vTransactionHoldExcHoldParamSC);
            }
            
            /// <summary>
            /// This operation takes the generic ServiceRequest envelope instead of a typed
            /// parameter object, so the compiler cannot check which payload type the service
            /// accepts.
            /// </summary>
            public BelmeRa.Model.ServiceResponse GetDataForClientTranStReport(BelmeRa.Model.ServiceRequest vTransactionHoldExcHoldParamSC, BelmeRa.Model.WindowType vWindowType) {
                return base.Channel.GetDataForClientTranStReport(vTransactionHoldExcHoldParamSC, vWindowType);
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForIsinTransaction(BelmeRa.Model.Reports.Main_Reports.TransIPOISINStatementReportSCParam vTransIPOISINStatementReportSCParam) {
                return base.Channel.GetDataForIsinTransaction(vTransIPOISINStatementReportSCParam);
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForIsinPledgeReport(BelmeRa.Model.Reports.Main_Reports.IsinPledgeReportSCParam vIsinPledgeReportSCParam) {
                return base.Channel.GetDataForIsinPledgeReport(vIsinPledgeReportSCParam);
            }
            
            /// <summary>
            /// Both query strings are forwarded verbatim, with no checks in this proxy.
            /// </summary>
            public BelmeRa.Model.ServiceResponse GetClientFilterColumns(int vFirmNumber, string vQuery1, string vCalledFrom, string vQuery2) {
                return base.Channel.GetClientFilterColumns(vFirmNumber, vQuery1, vCalledFrom, vQuery2);
            }
            
            public BelmeRa.Model.ServiceResponse GetJournalVoucherList(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC) {
                return base.Channel.GetJournalVoucherList(vCBJVVoucherPrintParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForCashBankReceiptPayment(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC, BelmeRa.Model.WindowType vCurrentWinType) {
                return base.Channel.GetDataForCashBankReceiptPayment(vCBJVVoucherPrintParamSC, vCurrentWinType);
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForCBDeposit(BelmeRa.Model.Reports.CBJVVoucherPrintParamSC vCBJVVoucherPrintParamSC) {
                return base.Channel.GetDataForCBDeposit(vCBJVVoucherPrintParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForClientFinance(BelmeRa.Model.Reports.Main_Reports.ClientFinanceParamSC vClientFinanceParamSC) {
                return base.Channel.GetDataForClientFinance(vClientFinanceParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForUnusedSlip(BelmeRa.Model.Reports.ReportUnusedSlipParamSC vReportUnusedSlipParamSC) {
                return base.Channel.GetDataForUnusedSlip(vReportUnusedSlipParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetTransactionTypeDetails() {
                return base.Channel.GetTransactionTypeDetails();
            }
            
            public BelmeRa.Model.ServiceResponse GetTransactionTypeWiseData(BelmeRa.Model.Reports.Main_Reports.TransactionTypewiseReportParamSC vTransactionTypewiseReportParamSC) {
                return base.Channel.GetTransactionTypeWiseData(vTransactionTypewiseReportParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetHoldingTypeDetails() {
                return base.Channel.GetHoldingTypeDetails();
            }
            
            public BelmeRa.Model.ServiceResponse GetHoldingTypeWiseData(BelmeRa.Model.Reports.Main_Reports.HoldingTypeWiseReportSC vHoldingTypeWiseReportSC) {
                return base.Channel.GetHoldingTypeWiseData(vHoldingTypeWiseReportSC);
            }
            
            /// <summary>
            /// The branch-login flag travels as a string here, unlike the bool taken by
            /// GetBoHoldingSingle. This proxy does no conversion between the two.
            /// </summary>
            public BelmeRa.Model.ServiceResponse GetObligationBillClientDetails(int vFirmNumber, string vUserName, string vFinancialYear, string vIsBranchLogin) {
                return base.Channel.GetObligationBillClientDetails(vFirmNumber, vUserName, vFinancialYear, vIsBranchLogin);
            }
            
            /// <summary>
            /// Arguments bind by position. The obligation wrapper passes its ClientCodes, ExChgSeg
            /// and TMId into these three string slots in that order.
            /// </summary>
            public BelmeRa.Model.ServiceResponse GetObligationReportDetails(BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC vObligationBillParamSC, string vLoginName, string vFinancialYear, string vIsBranchLogin) {
                return base.Channel.GetObligationReportDetails(vObligationBillParamSC, vLoginName, vFinancialYear, vIsBranchLogin);
            }
            
            public BelmeRa.Model.ServiceResponse GetObligationReportZoomDetails(BelmeRa.Model.Reports.Main_Reports.ObligationBillReportSC vObligationBillReportSC, BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC vObligationBillParamSC) {
                return base.Channel.GetObligationReportZoomDetails(vObligationBillReportSC, vObligationBillParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetObligationBillRptDetails(BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC vObligationBillParamSC) {
                return base.Channel.GetObligationBillRptDetails(vObligationBillParamSC);
            }
            
            /// <summary>
            /// This returns a plain string rather than a ServiceResponse, so callers cannot read
            /// the outcome through the usual response envelope.
            /// </summary>
            public string DeleteObligationReportDetails(BelmeRa.Model.Reports.Main_Reports.ObligationBillParamSC vObligationBillParamSC) {
                return base.Channel.DeleteObligationReportDetails(vObligationBillParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse getGSTTaxPayabledetails(BelmeRa.Model.Reports.Main_Reports.GSTTaxPayableParamSC vGSTTaxPayableParamSC) {
                return base.Channel.getGSTTaxPayabledetails(vGSTTaxPayableParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetCaisinDetailsReport(BelmeRa.Model.Reports.Main_Reports.CAISNDetailsReportParam vCAISNDetailsReportParam) {
                return base.Channel.GetCaisinDetailsReport(vCAISNDetailsReportParam);
            }
            
            /// <summary>
            /// The wrapper for LD finance data passes its TMMemberId into this string slot.
            /// </summary>
            public BelmeRa.Model.ServiceResponse GetClientLDFinanceData(BelmeRa.Model.Reports.LdDpFinantialStSC vLdDpFinantialStSC, string vIsBranchLogIn) {
                return base.Channel.GetClientLDFinanceData(vLdDpFinantialStSC, vIsBranchLogIn);
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForStampDutyReg(BelmeRa.Model.Reports.ReportStampDutyRegisterSCParamSC vReportStampDutyRegisterSCParamSC, BelmeRa.Model.WindowType vWindowType) {
                return base.Channel.GetDataForStampDutyReg(vReportStampDutyRegisterSCParamSC, vWindowType);
            }
            
            public BelmeRa.Model.ServiceResponse GetDorrotroExportAnnexure1and2(BelmeRa.Model.Reports.DorrotroExportReportSC vDorrotroExportReportSC) {
                return base.Channel.GetDorrotroExportAnnexure1and2(vDorrotroExportReportSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetClientFreezeUnFreezeData(BelmeRa.Model.Reports.FreezeUnFreezeClientsSC vFreezeUnFreezeClientsSC) {
                return base.Channel.GetClientFreezeUnFreezeData(vFreezeUnFreezeClientsSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForClientRiskCategorywiseSummary(BelmeRa.Model.Reports.RiskCategorywiseSummarySC vRiskCategorywiseSummarySC) {
                return base.Channel.GetDataForClientRiskCategorywiseSummary(vRiskCategorywiseSummarySC);
            }
            
            public BelmeRa.Model.ServiceResponse GetAnnualIncomeTranValueData(BelmeRa.Model.Reports.Main_Reports.AnnulIncomeTranValueSC vAnnulIncomeTranValueSC) {
                return base.Channel.GetAnnualIncomeTranValueData(vAnnulIncomeTranValueSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetDestatPendDataPrint(BelmeRa.Model.ServiceRequest vRReportRTAPendingSC) {
                return base.Channel.GetDestatPendDataPrint(vRReportRTAPendingSC);
            }
            
            /// <summary>
            /// The holding date is a string and is sent as given, so its format is whatever the
            /// service expects.
            /// </summary>
            public BelmeRa.Model.ServiceResponse GetBoHoldingSingle(string p_cHoldingDate, string p_cBoid, int p_nFirmnumber, bool p_IsBranchLogin, string p_Username, string p_financialyear) {
                return base.Channel.GetBoHoldingSingle(p_cHoldingDate, p_cBoid, p_nFirmnumber, p_IsBranchLogin, p_Username, p_financialyear);
            }
            
            public BelmeRa.Model.ServiceResponse GetISIN(string vISIN) {
                return base.Channel.GetISIN(vISIN);
            }
            
            public BelmeRa.Model.ServiceResponse GetHoldingReportDataPrint(BelmeRa.Model.ServiceRequest vHoldingSC) {
                return base.Channel.GetHoldingReportDataPrint(vHoldingSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetTranStReportZoom(BelmeRa.Model.ServiceRequest vTransactionSC) {
                return base.Channel.GetTranStReportZoom(vTransactionSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetGlobBoHolding(BelmeRa.Model.Reports.HoldingSC vHoldingSC) {
                return base.Channel.GetGlobBoHolding(vHoldingSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetHoldingForPreview(BelmeRa.Model.ServiceRequest vHoldingSC) {
                return base.Channel.GetHoldingForPreview(vHoldingSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetGlobBoHoldingwithvalue(BelmeRa.Model.Reports.HoldingSC vHoldingSC) {
                return base.Channel.GetGlobBoHoldingwithvalue(vHoldingSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetBoGlobSingle(int p_nFirmnumber, string pUsername, string pFinancialyear) {
                return base.Channel.GetBoGlobSingle(p_nFirmnumber, pUsername, pFinancialyear);
            }
            
            public BelmeRa.Model.ServiceResponse GetGlobBillReportDataPrint(BelmeRa.Model.ServiceRequest vGlobalBillSC) {
                return base.Channel.GetGlobBillReportDataPrint(vGlobalBillSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetCombiedBillReportDataPrint(BelmeRa.Model.ServiceRequest vGlobalBillSC) {
                return base.Channel.GetCombiedBillReportDataPrint(vGlobalBillSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetDigitalGlobalBillReportData(BelmeRa.Model.ServiceRequest vGlobalBillSC) {
                return base.Channel.GetDigitalGlobalBillReportData(vGlobalBillSC);
            }
            
            /// <summary>
            /// This returns a string rather than a ServiceResponse. vfile travels whole in one
            /// message, so its size is bounded by the binding's message size quotas.
            /// </summary>
            public string SaveLayoutDetails(string vReportCode, string vReportName, string vfile) {
                return base.Channel.SaveLayoutDetails(vReportCode, vReportName, vfile);
            }
            
            public BelmeRa.Model.ServiceResponse GetLayoutDetails(int vFirmNumber) {
                return base.Channel.GetLayoutDetails(vFirmNumber);
            }
            
            public BelmeRa.Model.ServiceResponse GetSortTypeData(int vncatcd) {
                return base.Channel.GetSortTypeData(vncatcd);
            }
            
            public BelmeRa.Model.ServiceResponse GetClientstatusData(int vncatcd) {
                return base.Channel.GetClientstatusData(vncatcd);
            }
            
            public BelmeRa.Model.ServiceResponse GetCompanyAddrData(int vFirmNumber, string vStartFinanceDate, string vEndFinanceDate, BelmeRa.Model.ReportNames vReportNames, int vCatcd) {
                return base.Channel.GetCompanyAddrData(vFirmNumber, vStartFinanceDate, vEndFinanceDate, vReportNames, vCatcd);
            }
            
            /// <summary>
            /// A null vRTINo is forwarded as null; this proxy supplies no default.
            /// </summary>
            public BelmeRa.Model.ServiceResponse GetRTALISTData(System.Nullable<long> vRTINo) {
                return base.Channel.GetRTALISTData(vRTINo);
            }
            
            public BelmeRa.Model.ServiceResponse GetOtherDetailsList(BelmeRa.Model.Reports.OtherDetailsParamSC vOtherDetailsParamSC) {
                return base.Channel.GetOtherDetailsList(vOtherDetailsParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetNewClientDetailsList(BelmeRa.Model.Reports.SelectedClientSC vSelectedClientSC) {
                return base.Channel.GetNewClientDetailsList(vSelectedClientSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetReportmsg(string vCode) {
                return base.Channel.GetReportmsg(vCode);
            }
            
            /// <summary>
            /// These dates are strings, whereas the demat and letter lookups below take DateTime.
            /// They are sent exactly as given, with no parsing or format check here.
            /// </summary>
            public BelmeRa.Model.ServiceResponse GetBoTranSingle(string vTranStDate, string vTranEnDate, string vBocode, int vFirmnumber) {
                return base.Channel.GetBoTranSingle(vTranStDate, vTranEnDate, vBocode, vFirmnumber);
            }
            
            public BelmeRa.Model.ServiceResponse GetTranStReportDataPrint(BelmeRa.Model.ServiceRequest vTransactionSC) {
                return base.Channel.GetTranStReportDataPrint(vTransactionSC);
            }
            
            /// <summary>
            /// There is no return value. The caller learns of a failure only through an exception
            /// and gets no file name or path back.
            /// </summary>
            public void ExportToExcelForTranState(string vCOPTION, string vCEXPORTFILENAME, int vNFIRMNUMBER, string vBoid, string vFromdate, string vTodate, string vFinancialyear) {
                base.Channel.ExportToExcelForTranState(vCOPTION, vCEXPORTFILENAME, vNFIRMNUMBER, vBoid, vFromdate, vTodate, vFinancialyear);
            }
            
            public BelmeRa.Model.ServiceResponse GetFinancialStDataPrint(BelmeRa.Model.ServiceRequest vFinancialSC) {
                return base.Channel.GetFinancialStDataPrint(vFinancialSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetFinancialStSingle(int vFirmnumber, string vFinancialyear, string vBoid, string vBoidlike, string vOnlyBo) {
                return base.Channel.GetFinancialStSingle(vFirmnumber, vFinancialyear, vBoid, vBoidlike, vOnlyBo);
            }
            
            public BelmeRa.Model.ServiceResponse GetFinancialStSetupYear(int vFirmnumber) {
                return base.Channel.GetFinancialStSetupYear(vFirmnumber);
            }
            
            /// <summary>
            /// The bool comes straight from the service. A thrown communication error is separate
            /// from a false result and must be handled separately.
            /// </summary>
            public bool DeleteFiles(string pFileName) {
                return base.Channel.DeleteFiles(pFileName);
            }
            
            public BelmeRa.Model.ServiceResponse GetScreenFinancialStDataPreview(BelmeRa.Model.ServiceRequest vFinancialSC) {
                return base.Channel.GetScreenFinancialStDataPreview(vFinancialSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetFinancialZoom(int vFirmNumber, string vType, string vVoucherNo, string vCurrentYear) {
                return base.Channel.GetFinancialZoom(vFirmNumber, vType, vVoucherNo, vCurrentYear);
            }
            
            public BelmeRa.Model.ServiceResponse GetFinancialBillZoom(int vFirmNumber, string vBillno, string vBillDate, string vFromDate, string vToDate, string vBoid) {
                return base.Channel.GetFinancialBillZoom(vFirmNumber, vBillno, vBillDate, vFromDate, vToDate, vBoid);
            }
            
            public BelmeRa.Model.ServiceResponse GetBillDetZoom(int vFirmNumber, string vBoid, long vBillno, int vFeescode, string vFromDate, string vToDate) {
                return base.Channel.GetBillDetZoom(vFirmNumber, vBoid, vBillno, vFeescode, vFromDate, vToDate);
            }
            
            public BelmeRa.Model.ServiceResponse GetLetRTAPendDataPrint(BelmeRa.Model.ServiceRequest vRReportRTAPendingSC) {
                return base.Channel.GetLetRTAPendDataPrint(vRReportRTAPendingSC);
            }
            
            /// <summary>
            /// DateTime values are serialized together with their Kind, so a local and a UTC value
            /// for the same wall-clock time arrive at the service differently.
            /// </summary>
            public BelmeRa.Model.ServiceResponse GetLetRTADematRejLISTSingleData(string vFormnm, int vFirnumber, System.DateTime vFromDate, System.DateTime vToDate) {
                return base.Channel.GetLetRTADematRejLISTSingleData(vFormnm, vFirnumber, vFromDate, vToDate);
            }
            
            public BelmeRa.Model.ServiceResponse GetLetRTADematRejListSingleDrnData(string vFormnm, int vFirnumber, System.DateTime vFromDate, System.DateTime vToDate, System.Nullable<long> vnsrno) {
                return base.Channel.GetLetRTADematRejListSingleDrnData(vFormnm, vFirnumber, vFromDate, vToDate, vnsrno);
            }
            
            public BelmeRa.Model.ServiceResponse GetLetRTADematRejDataPrint(BelmeRa.Model.ServiceRequest vRRptRTADematRejLetSC) {
                return base.Channel.GetLetRTADematRejDataPrint(vRRptRTADematRejLetSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetRTADematRejectionFollowData(BelmeRa.Model.ServiceRequest vRRptRTADematRejLetSC) {
                return base.Channel.GetRTADematRejectionFollowData(vRRptRTADematRejLetSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetLetRTADematSetupDataPrint(BelmeRa.Model.ServiceRequest vRRptRTADematLetterSC) {
                return base.Channel.GetLetRTADematSetupDataPrint(vRRptRTADematLetterSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetRptClientDematRejectionData(BelmeRa.Model.ServiceRequest vRRptRTADematRejLetSC) {
                return base.Channel.GetRptClientDematRejectionData(vRRptRTADematRejLetSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetBoSingleForDematClientRejection(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate) {
                return base.Channel.GetBoSingleForDematClientRejection(vFirmnumber, vFromdate, vTodate);
            }
            
            public BelmeRa.Model.ServiceResponse GetDRNDetailsForDematClientRejection(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vNDRNNO) {
                return base.Channel.GetDRNDetailsForDematClientRejection(vFirmnumber, vFromdate, vTodate, vNDRNNO);
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForClientDematCloseLetterData(BelmeRa.Model.ServiceRequest vRRptRTADematRejLetSC) {
                return base.Channel.GetDataForClientDematCloseLetterData(vRRptRTADematRejLetSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetBoSingleClientDematCloseLetter(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate) {
                return base.Channel.GetBoSingleClientDematCloseLetter(vFirmnumber, vFromdate, vTodate);
            }
            
            public BelmeRa.Model.ServiceResponse GetDrnSingleClientDematCloseLetter(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vNDRNNO) {
                return base.Channel.GetDrnSingleClientDematCloseLetter(vFirmnumber, vFromdate, vTodate, vNDRNNO);
            }
            
            public BelmeRa.Model.ServiceResponse GetRptClientDematSetupData(BelmeRa.Model.ServiceRequest vRRptDematSetupLetterSC) {
                return base.Channel.GetRptClientDematSetupData(vRRptDematSetupLetterSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetBoSingleClientDematSetupLetter(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate) {
                return base.Channel.GetBoSingleClientDematSetupLetter(vFirmnumber, vFromdate, vTodate);
            }
            
            public BelmeRa.Model.ServiceResponse GetDrnSingleClientDematSetupLetter(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vNDRNNO) {
                return base.Channel.GetDrnSingleClientDematSetupLetter(vFirmnumber, vFromdate, vTodate, vNDRNNO);
            }
            
            public BelmeRa.Model.ServiceResponse GetClientListForPledgeSetupLetter(BelmeRa.Model.Reports.RptPledgeLettersParamSC vRptPledgeSetupLetterParamSC) {
                return base.Channel.GetClientListForPledgeSetupLetter(vRptPledgeSetupLetterParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetSrNoListForPledgeSetupLetter(int vFirnumber, System.DateTime vFromDate, System.DateTime vToDate, System.Nullable<long> vnsrno) {
                return base.Channel.GetSrNoListForPledgeSetupLetter(vFirnumber, vFromDate, vToDate, vnsrno);
            }
            
            public BelmeRa.Model.ServiceResponse GetClientPledgeSetupLetterData(BelmeRa.Model.ServiceRequest vRptPledgeSetupLetterParamSC) {
                return base.Channel.GetClientPledgeSetupLetterData(vRptPledgeSetupLetterParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetClientListForUnpledgeSetupLetter(BelmeRa.Model.Reports.RptPledgeLettersParamSC vRptPledgeSetupLetterParamSC) {
                return base.Channel.GetClientListForUnpledgeSetupLetter(vRptPledgeSetupLetterParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetSrNoListForUnpledgeSetupLetter(int vFirnumber, System.DateTime vFromDate, System.DateTime vToDate, System.Nullable<long> vnsrno) {
                return base.Channel.GetSrNoListForUnpledgeSetupLetter(vFirnumber, vFromDate, vToDate, vnsrno);
            }
            
            public BelmeRa.Model.ServiceResponse GetClientUnpledgeSetupLetterData(BelmeRa.Model.ServiceRequest vRptPledgeSetupLetterParamSC) {
                return base.Channel.GetClientUnpledgeSetupLetterData(vRptPledgeSetupLetterParamSC);
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForClientRematSetupAndRejectionLetter(BelmeRa.Model.ServiceRequest vRptClientRematSetupAndRejectionParamSC, string vReportName) {
                return base.Channel.GetDataForClientRematSetupAndRejectionLetter(vRptClientRematSetupAndRejectionParamSC, vReportName);
            }
            
            public BelmeRa.Model.ServiceResponse GetBoSingleClientRematSetupAndRejectionLetter(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate) {
                return base.Channel.GetBoSingleClientRematSetupAndRejectionLetter(vReportName, vFirmnumber, vFromdate, vTodate);
            }
            
            /// <summary>
            /// vNDRNNO is int? here, while the DRN lookups above take long?, so callers holding a
            /// long must convert explicitly.
            /// </summary>
            public BelmeRa.Model.ServiceResponse GetRRNForClientRematSetupAndRejectionLetter(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<int> vNDRNNO) {
                return base.Channel.GetRRNForClientRematSetupAndRejectionLetter(vReportName, vFirmnumber, vFromdate, vTodate, vNDRNNO);
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForRTARematSetupAndRejectionLetter(BelmeRa.Model.ServiceRequest vRptClientRematSetupAndRejectionParamSC, string vReportName) {
                return base.Channel.GetDataForRTARematSetupAndRejectionLetter(vRptClientRematSetupAndRejectionParamSC, vReportName);
            }
            
            public BelmeRa.Model.ServiceResponse GetRTAListForRematSetupAndRejectionLetter(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate) {
                return base.Channel.GetRTAListForRematSetupAndRejectionLetter(vReportName, vFirmnumber, vFromdate, vTodate);
            }
            
            public BelmeRa.Model.ServiceResponse GetRRNForRTARematSetupAndRejectionLetter(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<int> vNDRNNO) {
                return base.Channel.GetRRNForRTARematSetupAndRejectionLetter(vReportName, vFirmnumber, vFromdate, vTodate, vNDRNNO);
            }
            
            public BelmeRa.Model.ServiceResponse GetDRNNoListForClientDestatSetupAndRejectionLetters(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vnsrno, bool vIsRejectionDate, string vReportName) {
                return base.Channel.GetDRNNoListForClientDestatSetupAndRejectionLetters(vFirmnumber, vFromdate, vTodate, vnsrno, vIsRejectionDate, vReportName);
            }
            
            /// <summary>
            /// The firm number is a long here but an int in most other operations; an int argument
            /// widens implicitly.
            /// </summary>
            public BelmeRa.Model.ServiceResponse GetClientListForDestatSetupAndRejection(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, bool vIsrejectionDate, string vReportName) {
                return base.Channel.GetClientListForDestatSetupAndRejection(vFirmnumber, vFromdate, vTodate, vIsrejectionDate, vReportName);
            }
            
            public BelmeRa.Model.ServiceResponse GetDestatSetupAndRejectionLetterData(BelmeRa.Model.ServiceRequest vRptClientDestatLettersParamSC, string vReportName) {
                return base.Channel.GetDestatSetupAndRejectionLetterData(vRptClientDestatLettersParamSC, vReportName);
            }
            
            public BelmeRa.Model.ServiceResponse GetDRNNoListForClientRestatSetupAndRejectionLetters(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vnsrno, string vReportName) {
                return base.Channel.GetDRNNoListForClientRestatSetupAndRejectionLetters(vFirmnumber, vFromdate, vTodate, vnsrno, vReportName);
            }
            
            public BelmeRa.Model.ServiceResponse GetClientListForRestatSetupAndRejection(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vReportName) {
                return base.Channel.GetClientListForRestatSetupAndRejection(vFirmnumber, vFromdate, vTodate, vReportName);
            }
            
            public BelmeRa.Model.ServiceResponse GetRestatSetupAndRejectionLetterData(BelmeRa.Model.ServiceRequest vRptClientRestatLettersParamSC, string vReportName) {
                return base.Channel.GetRestatSetupAndRejectionLetterData(vRptClientRestatLettersParamSC, vReportName);
            }
            
            public BelmeRa.Model.ServiceResponse GetClientListForInternalRejectionLetters(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<int> vInstID) {
                return base.Channel.GetClientListForInternalRejectionLetters(vReportName, vFirmnumber, vFromdate, vTodate, vInstID);
            }
            
            public BelmeRa.Model.ServiceResponse GetDRFDetailsForInternalRejectionDematLetter(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, string vCDRFNO) {
                return base.Channel.GetDRFDetailsForInternalRejectionDematLetter(vFirmNumber, vFromdate, vTodate, vCDRFNO);
            }
            
            public BelmeRa.Model.ServiceResponse GetDRFDetailsForInternalRejectionRematLetter(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, string vCDRFNO) {
                return base.Channel.GetDRFDetailsForInternalRejectionRematLetter(vFirmNumber, vFromdate, vTodate, vCDRFNO);
            }
            
            public BelmeRa.Model.ServiceResponse GetDRFDetailsForInternalRejectionDestatLetter(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, string vCDRFNO) {
                return base.Channel.GetDRFDetailsForInternalRejectionDestatLetter(vFirmNumber, vFromdate, vTodate, vCDRFNO);
            }
            
            public BelmeRa.Model.ServiceResponse GetDRFDetailsForInternalRejectionRestatLetter(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, string vCDRFNO) {
                return base.Channel.GetDRFDetailsForInternalRejectionRestatLetter(vFirmNumber, vFromdate, vTodate, vCDRFNO);
            }
            
            public BelmeRa.Model.ServiceResponse GetSerialNoDetailsForInternalRejectionDematLetter(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, int vinsttype, System.Nullable<int> vSerialNo) {
                return base.Channel.GetSerialNoDetailsForInternalRejectionDematLetter(vFirmNumber, vFromdate, vTodate, vinsttype, vSerialNo);
            }
            
            public BelmeRa.Model.ServiceResponse GetPledgeNoDetailsForInternalRejectionPledgeLetter(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, int vinsttype, System.Nullable<int> vSerialNo) {
                return base.Channel.GetPledgeNoDetailsForInternalRejectionPledgeLetter(vFirmNumber, vFromdate, vTodate, vinsttype, vSerialNo);
            }
            
            public BelmeRa.Model.ServiceResponse GetDataForInternalRejectionLetters(BelmeRa.Model.ServiceRequest vRptInternalRejectionLetterParamSC, string vReportName) {
                return base.Channel.GetDataForInternalRejectionLetters(vRptInternalRejectionLetterParamSC, vReportName);
            }
            
            public BelmeRa.Model.ServiceResponse GetDRNNoListForRTADestatSetupAndRejectionLetters(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vnsrno, string vReportName) {
                return base.Channel.GetDRNNoListForRTADestatSetupAndRejectionLetters(vFirmnumber, vFromdate, vTodate, vnsrno, vReportName);
            }
            
            public BelmeRa.Model.ServiceResponse GetRTAListForRTADestatSetupAndRejection(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vReportName) {
                return base.Channel.GetRTAListForRTADestatSetupAndRejection(vFirmnumber, vFromdate, vTodate, vReportName);
            }
        }
}
