namespace BelmeRa.MainReportRef {
    /// <summary>
    /// Client proxy for the MainReportSrv service.
    /// </summary>
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// Asynchronously retrieves DRN data for RTA setup and rejection letters.
        /// </summary>
        /// <param name="vFormnm">Form number.</param>
        /// <param name="vFirnumber">Firm number.</param>
        /// <param name="vFromDate">Start date.</param>
        /// <param name="vToDate">End date.</param>
        /// <param name="vnsrno">Serial number (nullable).</param>
        /// <param name="userState">User-defined state object.</param>
        public void GetLetRTADematRejListSingleDrnDataAsync(string vFormnm, int vFirnumber, System.DateTime vFromDate, System.DateTime vToDate, System.Nullable<long> vnsrno, object userState = null) {
            // Every method in this class passes the member c1cef1906bd87539de0d4324aeca6a874 and a
            // lambda to Extensions.Task. The lambda makes the synchronous MainReportSrv call. The
            // cast to MainReportSrv binds that call to the interface contract rather than to any
            // same-named public member of this class. vnsrno has no default value, so callers must
            // pass it explicitly, even when it is null.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetLetRTADematRejListSingleDrn(vFormnm, vFirnumber, vFromDate, vToDate, vnsrno);
            });
        }
        
        /// <summary>
        /// Asynchronously prints data for RTA dematerialization rejection letters.
        /// </summary>
        /// <param name="vRRptRTADematRejLetSC">Service request object.</param>
        /// <param name="userState">User-defined state object.</param>
        public void GetLetRTADematRejDataPrintAsync(BelmeRa.Model.ServiceRequest vRRptRTADematRejLetSC, object userState = null) {
            // The lambda has a statement body, so any value returned by GetLetRTADematRejDataPrint
            // is not passed on from here. The captured request is read when the delegate runs, not
            // when this method is entered.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetLetRTADematRejDataPrint(vRRptRTADematRejLetSC);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves follow-up data for RTA dematerialization rejection letters.
        /// </summary>
        /// <param name="vRRptRTADematRejLetSC">Service request object.</param>
        /// <param name="userState">User-defined state object.</param>
        public void GetRTADematRejectionFollowDataAsync(BelmeRa.Model.ServiceRequest vRRptRTADematRejLetSC, object userState = null) {
            // Nothing here checks vRRptRTADematRejLetSC, so a null request reaches the contract
            // call unchanged.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetRTADematRejectionFollowData(vRRptRTADematRejLetSC);
            });
        }
        
        /// <summary>
        /// Asynchronously prints data for RTA dematerialization setup letters.
        /// </summary>
        /// <param name="vRRptRTADematLetterSC">Service request object.</param>
        /// <param name="userState">User-defined state object.</param>
        public void GetLetRTADematSetupDataPrintAsync(BelmeRa.Model.ServiceRequest vRRptRTADematLetterSC, object userState = null) {
            // The argument is named vRRptRTADematLetterSC, but its type is the same ServiceRequest
            // that the rejection calls take. The compiler will not catch a request built for the
            // wrong letter.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetLetRTADematSetupDataPrint(vRRptRTADematLetterSC);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves rejection data for client dematerialization.
        /// </summary>
        /// <param name="vRRptRTADematRejLetSC">Service request object.</param>
        /// <param name="userState">User-defined state object.</param>
        public void GetRptClientDematRejectionDataAsync(BelmeRa.Model.ServiceRequest vRRptRTADematRejLetSC, object userState = null) {
            // The parameter keeps the RTA rejection name even though it feeds the client rejection
            // call. Only the ServiceRequest type is enforced.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetRptClientDematRejectionData(vRRptRTADematRejLetSC);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves a single BO entry for client dematerialization rejection.
        /// </summary>
        /// <param name="vFirmnumber">Firm number.</param>
        /// <param name="vFromdate">Start date.</param>
        /// <param name="vTodate">End date.</param>
        /// <param name="userState">User-defined state object.</param>
        public void GetBoSingleForDematClientRejectionAsync(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, object userState = null) {
            // Arguments are forwarded in contract order. vFromdate and vTodate are both DateTime,
            // so swapping them still compiles and only changes the range the service receives.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetBoSingleForDematClientRejection(vFirmnumber, vFromdate, vTodate);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves DRN details for client dematerialization rejection.
        /// </summary>
        /// <param name="vFirmnumber">Firm number.</param>
        /// <param name="vFromdate">Start date.</param>
        /// <param name="vTodate">End date.</param>
        /// <param name="vNDRNNO">DRN number (nullable).</param>
        /// <param name="userState">User-defined state object.</param>
        public void GetDRNDetailsForDematClientRejectionAsync(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vNDRNNO = null, object userState = null) {
            // vNDRNNO defaults to null, so a caller that omits it sends null to the contract. Its
            // type here is Nullable<long>, while the rematerialization RRN calls below take
            // Nullable<int>.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetDRNDetailsForDematClientRejection(vFirmnumber, vFromdate, vTodate, vNDRNNO);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves data for a client dematerialization close letter.
        /// </summary>
        /// <param name="vRRptRTADematRejLetSC">Service request object.</param>
        /// <param name="userState">User-defined state object.</param>
        public void GetDataForClientDematCloseLetterDataAsync(BelmeRa.Model.ServiceRequest vRRptRTADematRejLetSC, object userState = null) {
            // This close-letter call takes a ServiceRequest, unlike its BO and DRN lookups, which
            // take a firm number and a date range.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetDataForClientDematCloseLetterData(vRRptRTADematRejLetSC);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves a single BO entry for a client dematerialization close letter.
        /// </summary>
        /// <param name="vFirmnumber">Firm number.</param>
        /// <param name="vFromdate">Start date.</param>
        /// <param name="vTodate">End date.</param>
        /// <param name="userState">User-defined state object.</param>
        public void GetBoSingleClientDematCloseLetterAsync(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, object userState = null) {
            // Firm number and dates are passed positionally. The int firm number must match the
            // int the contract expects.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetBoSingleClientDematCloseLetter(vFirmnumber, vFromdate, vTodate);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves a single DRN entry for a client dematerialization close letter.
        /// </summary>
        /// <param name="vFirmnumber">Firm number.</param>
        /// <param name="vFromdate">Start date.</param>
        /// <param name="vTodate">End date.</param>
        /// <param name="vNDRNNO">DRN number (nullable).</param>
        /// <param name="userState">User-defined state object.</param>
        public void GetDrnSingleClientDematCloseLetterAsync(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vNDRNNO = null, object userState = null) {
            // vNDRNNO is optional here, which is not the case for the setup-letter DRN lookup. An
            // omitted value reaches the service as null.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetDrnSingleClientDematCloseLetter(vFirmnumber, vFromdate, vTodate, vNDRNNO);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves data for client Demat Setup Letters.
        /// </summary>
        /// <param name="vRRptDematSetupLetterSC">Request object containing necessary parameters for the report.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetRptClientDematSetupDataAsync(BelmeRa.Model.ServiceRequest vRRptDematSetupLetterSC, object userState = null) {
            // The setup request object is shared with the delegate, not snapshotted, so the call
            // sees the object as it is when the delegate runs.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetRptClientDematSetupData(vRRptDematSetupLetterSC);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves a single BO entry for a client's Demat Setup Letter.
        /// </summary>
        /// <param name="vFirmnumber">The firm number.</param>
        /// <param name="vFromdate">The start date of the report period.</param>
        /// <param name="vTodate">The end date of the report period.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetBoSingleClientDematSetupLetterAsync(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, object userState = null) {
            // Same argument shape as the rejection and close-letter BO lookups, int firm number
            // followed by two DateTime values. Only the method name selects the letter.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetBoSingleClientDematSetupLetter(vFirmnumber, vFromdate, vTodate);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves a single DRN entry for a client's Demat Setup Letter.
        /// </summary>
        /// <param name="vFirmnumber">The firm number.</param>
        /// <param name="vFromdate">The start date of the report period.</param>
        /// <param name="vTodate">The end date of the report period.</param>
        /// <param name="vNDRNNO">The DRN number (nullable).</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetDrnSingleClientDematSetupLetterAsync(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vNDRNNO, object userState = null) {
            // vNDRNNO has no default value in this overload, unlike the close-letter and rejection
            // DRN lookups. Callers must pass null explicitly to leave it unset.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetDrnSingleClientDematSetupLetter(vFirmnumber, vFromdate, vTodate, vNDRNNO);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves client list for Pledge Setup Letter.
        /// </summary>
        /// <param name="vRptPledgeSetupLetterParamSC">Parameters for the Pledge Setup Letter report.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetClientListForPledgeSetupLetterAsync(BelmeRa.Model.Reports.RptPledgeLettersParamSC vRptPledgeSetupLetterParamSC, object userState = null) {
            // The pledge client lookup takes RptPledgeLettersParamSC rather than ServiceRequest,
            // so it cannot be called with the request object used for the letter data.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetClientListForPledgeSetupLetter(vRptPledgeSetupLetterParamSC);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves serial numbers for Pledge Setup Letter.
        /// </summary>
        /// <param name="vFirnumber">Firm number.</param>
        /// <param name="vFromDate">Start date.</param>
        /// <param name="vToDate">End date.</param>
        /// <param name="vnsrno">Serial number (nullable).</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetSrNoListForPledgeSetupLetterAsync(int vFirnumber, System.DateTime vFromDate, System.DateTime vToDate, System.Nullable<long> vnsrno, object userState = null) {
            // vnsrno is a Nullable<long> with no default value and is forwarded unchanged. A null
            // value reaches the contract as null.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetSrNoListForPledgeSetupLetter(vFirnumber, vFromDate, vToDate, vnsrno);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves the client Pledge Setup Letter data.
        /// </summary>
        /// <param name="vRptPledgeSetupLetterParamSC">Service request object.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetClientPledgeSetupLetterDataAsync(BelmeRa.Model.ServiceRequest vRptPledgeSetupLetterParamSC, object userState = null) {
            // The parameter is named like the pledge parameter object, but its type is
            // ServiceRequest, matching GetClientPledgeSetupLetterData.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetClientPledgeSetupLetterData(vRptPledgeSetupLetterParamSC);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves client list for Unpledge Setup Letter.
        /// </summary>
        /// <param name="vRptPledgeSetupLetterParamSC">Parameters for the Unpledge Setup Letter report.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetClientListForUnpledgeSetupLetterAsync(BelmeRa.Model.Reports.RptPledgeLettersParamSC vRptPledgeSetupLetterParamSC, object userState = null) {
            // The unpledge client lookup reuses RptPledgeLettersParamSC, so one parameter object
            // type serves both pledge and unpledge lookups.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetClientListForUnpledgeSetupLetter(vRptPledgeSetupLetterParamSC);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves serial numbers for Unpledge Setup Letter.
        /// </summary>
        /// <param name="vFirnumber">Firm number.</param>
        /// <param name="vFromDate">Start date.</param>
        /// <param name="vToDate">End date.</param>
        /// <param name="vnsrno">Serial number (nullable).</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetSrNoListForUnpledgeSetupLetterAsync(int vFirnumber, System.DateTime vFromDate, System.DateTime vToDate, System.Nullable<long> vnsrno, object userState = null) {
            // Same signature as the pledge serial-number lookup. Only the method name
            // distinguishes unpledge, so calling the wrong one still compiles.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetSrNoListForUnpledgeSetupLetter(vFirnumber, vFromDate, vToDate, vnsrno);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves the client Unpledge Setup Letter data.
        /// </summary>
        /// <param name="vRptPledgeSetupLetterParamSC">Service request object.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetClientUnpledgeSetupLetterDataAsync(BelmeRa.Model.ServiceRequest vRptPledgeSetupLetterParamSC, object userState = null) {
            // The unpledge letter data shares ServiceRequest and the pledge parameter name. The
            // request type does not separate the two letters.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetClientUnpledgeSetupLetterData(vRptPledgeSetupLetterParamSC);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves report data for client rematerialization setup and rejection letters.
        /// </summary>
        /// <param name="vRptClientRematSetupAndRejectionParamSC">Request object containing parameters for these reports.</param>
        /// <param name="vReportName">The name of the report.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetDataForClientRematSetupAndRejectionLetterAsync(BelmeRa.Model.ServiceRequest vRptClientRematSetupAndRejectionParamSC, string vReportName, object userState = null) {
            // Here vReportName comes after the request. One data call covers both setup and
            // rejection, with the report name passed through as given.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetDataForClientRematSetupAndRejectionLetter(vRptClientRematSetupAndRejectionParamSC, vReportName);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves single BO entry for client rematerialization setup and rejection letters.
        /// </summary>
        /// <param name="vReportName">The name of the report.</param>
        /// <param name="vFirmnumber">The firm number.</param>
        /// <param name="vFromdate">The start date of the report period.</param>
        /// <param name="vTodate">The end date of the report period.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetBoSingleClientRematSetupAndRejectionLetterAsync(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, object userState = null) {
            // Here vReportName comes first, ahead of the firm number and dates. This order differs
            // from the data call above, and the forwarded arguments follow it.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetBoSingleClientRematSetupAndRejectionLetter(vReportName, vFirmnumber, vFromdate, vTodate);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves RRN for client rematerialization setup and rejection letters.
        /// </summary>
        /// <param name="vReportName">The name of the report.</param>
        /// <param name="vFirmnumber">The firm number.</param>
        /// <param name="vFromdate">The start date of the report period.</param>
        /// <param name="vTodate">The end date of the report period.</param>
        /// <param name="vNDRNNO">The DRN number (nullable).</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetRRNForClientRematSetupAndRejectionLetterAsync(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<int> vNDRNNO, object userState = null) {
            // vNDRNNO is Nullable<int> here, not the Nullable<long> used for DRN numbers
            // elsewhere. The type follows the contract, so changing it to long? alone would not
            // compile, because long? does not convert implicitly to int?.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetRRNForClientRematSetupAndRejectionLetter(vReportName, vFirmnumber, vFromdate, vTodate, vNDRNNO);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves report data for RTA rematerialization setup and rejection letters.
        /// </summary>
        /// <param name="vRptClientRematSetupAndRejectionParamSC">Request object containing parameters for these reports.</param>
        /// <param name="vReportName">The name of the report.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetDataForRTARematSetupAndRejectionLetterAsync(BelmeRa.Model.ServiceRequest vRptClientRematSetupAndRejectionParamSC, string vReportName, object userState = null) {
            // The RTA data call reuses the client parameter name and the ServiceRequest type. Only
            // the method name routes to the RTA letter.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetDataForRTARematSetupAndRejectionLetter(vRptClientRematSetupAndRejectionParamSC, vReportName);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves RTA list for rematerialization setup and rejection letters.
        /// </summary>
        /// <param name="vReportName">The name of the report.</param>
        /// <param name="vFirmnumber">The firm number.</param>
        /// <param name="vFromdate">The start date of the report period.</param>
        /// <param name="vTodate">The end date of the report period.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetRTAListForRematSetupAndRejectionLetterAsync(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, object userState = null) {
            // The RTA list lookup has the same argument order as the client BO lookup: report
            // name, firm number, from date, to date.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetRTAListForRematSetupAndRejectionLetter(vReportName, vFirmnumber, vFromdate, vTodate);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves RRN for RTA rematerialization setup and rejection letters.
        /// </summary>
        /// <param name="vReportName">The name of the report.</param>
        /// <param name="vFirmnumber">The firm number.</param>
        /// <param name="vFromdate">The start date of the report period.</param>
        /// <param name="vTodate">The end date of the report period.</param>
        /// <param name="vNDRNNO">The DRN number (nullable).</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetRRNForRTARematSetupAndRejectionLetterAsync(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<int> vNDRNNO, object userState = null) {
            // As with the client RRN lookup, vNDRNNO is a Nullable<int> with no default value, so
            // callers must supply it, even as null.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetRRNForRTARematSetupAndRejectionLetter(vReportName, vFirmnumber, vFromdate, vTodate, vNDRNNO);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves DRN numbers for client destatement setup and rejection letters.
        /// </summary>
        /// <param name="vFirmnumber">The firm number.</param>
        /// <param name="vFromdate">The start date of the report period.</param>
        /// <param name="vTodate">The end date of the report period.</param>
        /// <param name="vnsrno">Serial number (nullable).</param>
        /// <param name="vIsRejectDate">Flag indicating if rejection date is considered.</param>
        /// <param name="vReportName">The name of the report.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetDRNNoListForClientDestatSetupAndRejectionLettersAsync(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vnsrno, bool vIsRejectDate, string vReportName, object userState = null) {
            // vIsRejectDate and vReportName follow the serial number here, so the report name is
            // last. The rematerialization lookups put it first.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetDRNNoListForClientDestatSetupAndRejectionLetters(vFirmnumber, vFromdate, vTodate, vnsrno, vIsRejectDate, vReportName);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves a list of clients for destatement setup and rejection letter generation.
        /// </summary>
        /// <param name="vFirmnumber">The firm number.</param>
        /// <param name="vFromdate">The start date of the report period.</param>
        /// <param name="vTodate">The end date of the report period.</param>
        /// <param name="vIsRejectionDate">Flag indicating if rejection date is considered.</param>
        /// <param name="vReportName">The name of the report.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetClientListForDestatSetupAndRejectionAsync(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, bool vIsRejectionDate, string vReportName, object userState = null) {
            // vFirmnumber is long here while most other methods take int. An int firm number
            // converts implicitly when calling this method, but the reverse conversion does not.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetClientListForDestatSetupAndRejection(vFirmnumber, vFromdate, vTodate, vIsRejectionDate, vReportName);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves data for destatement setup and rejection letters.
        /// </summary>
        /// <param name="vRptClientDestatLettersParamSC">Request object containing parameters for these reports.</param>
        /// <param name="vReportName">The name of the report.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetDestatSetupAndRejectionLetterDataAsync(BelmeRa.Model.ServiceRequest vRptClientDestatLettersParamSC, string vReportName, object userState = null) {
            // The destatement data call puts vReportName after the request, matching the
            // rematerialization data calls.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetDestatSetupAndRejectionLetterData(vRptClientDestatLettersParamSC, vReportName);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves DRN numbers for client restatement setup and rejection letters.
        /// </summary>
        /// <param name="vFirmnumber">The firm number.</param>
        /// <param name="vFromdate">The start date of the report period.</param>
        /// <param name="vTodate">The end date of the report period.</param>
        /// <param name="vnsrno">Serial number (nullable).</param>
        /// <param name="vReportName">The name of the report.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetDRNNoListForClientRestatSetupAndRejectionLettersAsync(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vnsrno, string vReportName, object userState = null) {
            // Unlike the destatement DRN lookup, this one takes no rejection-date flag. Its
            // arguments otherwise follow the same order.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetDRNNoListForClientRestatSetupAndRejectionLetters(vFirmnumber, vFromdate, vTodate, vnsrno, vReportName);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves a list of clients for restatement setup and rejection letter generation.
        /// </summary>
        /// <param name="vFirmnumber">The firm number.</param>
        /// <param name="vFromdate">The start date of the report period.</param>
        /// <param name="vTodate">The end date of the report period.</param>
        /// <param name="vReportName">The name of the report.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetClientListForRestatSetupAndRejectionAsync(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vReportName, object userState = null) {
            // vFirmnumber is long here as in the destatement client lookup, and there is no
            // rejection-date flag.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetClientListForRestatSetupAndRejection(vFirmnumber, vFromdate, vTodate, vReportName);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves data for restatement setup and rejection letters.
        /// </summary>
        /// <param name="vRptClientRestatLettersParamSC">Request object containing parameters for these reports.</param>
        /// <param name="vReportName">The name of the report.</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetRestatSetupAndRejectionLetterDataAsync(BelmeRa.Model.ServiceRequest vRptClientRestatLettersParamSC, string vReportName, object userState = null) {
            // The restatement request is forwarded together with the report name in contract
            // order. A null value for either is passed through unchecked.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetRestatSetupAndRejectionLetterData(vRptClientRestatLettersParamSC, vReportName);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves client list for internal rejection letters.
        /// </summary>
        /// <param name="vReportName">The name of the report.</param>
        /// <param name="vFirmnumber">The firm number.</param>
        /// <param name="vFromdate">The start date of the report period.</param>
        /// <param name="vTodate">The end date of the report period.</param>
        /// <param name="vInstID">Optional ID filter (nullable).</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetClientListForInternalRejectionLettersAsync(string vReportName, int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<int> vInstID = null, object userState = null) {
            // vInstID defaults to null, so omitting it sends null. vReportName comes first here,
            // as in the rematerialization lookups.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetClientListForInternalRejectionLetters(vReportName, vFirmnumber, vFromdate, vTodate, vInstID);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves DRF details for internal rejection Demat letters.
        /// </summary>
        /// <param name="vFirmNumber">The firm number.</param>
        /// <param name="vFromdate">The start date of the report period.</param>
        /// <param name="vTodate">The end date of the report period.</param>
        /// <param name="vCDRFNO">The CDRF number (optional).</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetDRFDetailsForInternalRejectionDematLetterAsync(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, string vCDRFNO = null, object userState = null) {
            // vCDRFNO is a string that defaults to null. An omitted value and an explicit null
            // reach the contract identically.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetDRFDetailsForInternalRejectionDematLetter(vFirmNumber, vFromdate, vTodate, vCDRFNO);
            });
        }
        
        /// <summary>
        /// Asynchronously retrieves Serial No details for internal rejection Demat letters.
        /// </summary>
        /// <param name="vFirmNumber">The firm number.</param>
        /// <param name="vFromdate">The start date of the report period.</param>
        /// <param name="vTodate">The end date of the report period.</param>
        /// <param name="vinsttype">The type filter.</param>
        /// <param name="vSerialNo">The serial number (nullable).</param>
        /// <param name="userState">Optional user state object.</param>
        public void GetSerialNoDetailsForInternalRejectionDematLetterAsync(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, int vinsttype, System.Nullable<int> vSerialNo = null, object userState = null) {
            // vinsttype is required and comes before the optional vSerialNo. Named arguments are
            // needed to skip vSerialNo while still passing userState.
            Extensions.Task(c1cef1906bd87539de0d4324aeca6a874, () => {
                ((MainReportSrv)(this)).GetSerialNoDetailsForInternalRejectionDematLetter(vFirmNumber, vFromdate, vTodate, vinsttype, vSerialNo);
            });
        }
    }
}
