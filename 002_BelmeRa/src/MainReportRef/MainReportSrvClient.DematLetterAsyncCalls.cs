namespace BelmeRa.MainReportRef {
    /// <summary>
    /// Client proxy for the MainReportSrv service.
    /// </summary>
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<MainReportSrv>, MainReportSrv {
        
        /// <summary>
        /// Asynchronously retrieves rejection data for client dematerialization.
        /// </summary>
        /// <param name="vRRptRTADematRejLetSC">Service request object.</param>
        /// <param name="userState">User-defined state object.</param>
        public void GetRptClientDematRejectionDataAsync(BelmeRa.Model.ServiceRequest vRRptRTADematRejLetSC, object userState = null) {
            // The parameter keeps the RTA rejection name even though it feeds the client rejection
            // call. Only the ServiceRequest type is enforced.
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                new GetRptClientDematRejectionDataRequest { Client = this, RRptRTADematRejLetSC = vRRptRTADematRejLetSC, UserState = userState }.Run();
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                new GetBoSingleForDematClientRejectionCall { client = this, clientId = vFirmnumber, fromDate = vFromdate, toDate = vTodate, userState = userState }.Run();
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                new GetDRNDetailsForDematClientRejectionCall { client = this, clientId = vFirmnumber, fromDate = vFromdate, toDate = vTodate, drnNumber = vNDRNNO, userState = userState }.Run();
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                new GetDataForClientDematCloseLetterDataCall { client = this, request = vRRptRTADematRejLetSC, userState = userState }.Run();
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                new GetBoSingleClientDematCloseLetterCall { client = this, clientId = vFirmnumber, fromDate = vFromdate, toDate = vTodate, userState = userState }.Run();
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                new GetDrnSingleClientDematCloseLetterCall { client = this, clientId = vFirmnumber, fromDate = vFromdate, toDate = vTodate, drnNumber = vNDRNNO, userState = userState }.Run();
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                new GetRptClientDematSetupDataCall { client = this, request = vRRptDematSetupLetterSC, userState = userState }.Run();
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                new GetBoSingleClientDematSetupLetterCall { client = this, clientId = vFirmnumber, fromDate = vFromdate, toDate = vTodate, userState = userState }.Run();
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                OnGetBoSingleClientRematSetupAndRejectionLetterOperationCompleted(vReportName, vFirmnumber, vFromdate, vTodate, userState);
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                OnGetRRNForClientRematSetupAndRejectionLetterOperationCompleted(vReportName, vFirmnumber, vFromdate, vTodate, vNDRNNO, userState);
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                OnGetDataForRTARematSetupAndRejectionLetterOperationCompleted(vRptClientRematSetupAndRejectionParamSC, vReportName, userState);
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                OnGetRTAListForRematSetupAndRejectionLetterOperationCompleted(vFirmnumber, vFromdate, vTodate, vReportName, userState);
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                OnGetRRNForRTARematSetupAndRejectionLetterOperationCompleted(vReportName, vFirmnumber, vFromdate, vTodate, vNDRNNO, userState);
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                OnGetDRNNoListForClientDestatSetupAndRejectionLettersOperationCompleted(vFirmnumber, vFromdate, vTodate, vnsrno, vIsRejectDate, vReportName, userState);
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                OnGetClientListForDestatSetupAndRejectionOperationCompleted(vFirmnumber, vFromdate, vTodate, vIsRejectionDate, vReportName, userState);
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
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, () => {
                OnGetDestatSetupAndRejectionLetterDataOperationCompleted(vRptClientDestatLettersParamSC, vReportName, userState);
            });
        }
    }
}
