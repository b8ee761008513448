/*
 * Adds to the MastersSrv client a set of callback-style wrappers for client queries, fee and
 * discount charges, incremental charges, client info, cheque book inward and instruction books.
 * Every wrapper follows one pattern: it hands backgroundWorker.Task a lambda, and that lambda
 * makes the blocking call through ClientBase's Channel proxy, then passes the result to
 * InvokeAsyncCompletedEvent. Each call is paired with a string naming its completion. The
 * completion args always carry a null error and a false cancelled flag, with the caller's
 * userState passed through unchanged. The methods keep no state of their own between calls; they
 * share only the channel and the backgroundWorker helper.
 */
namespace BelmeRa.MastersRef {
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    using System.Threading.Tasks;
    
    
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <summary>
        /// The method returns nothing, so the caller gets the column list only from the
        /// "GetClientQueryColumnsCompleted" notification. The four arguments go to the service in
        /// this order: firm number, first query string, caller tag, second query string.
        /// </summary>
        public void GetClientQueryColumnsAsync(int vFirmNumber, string vQuery1, string vCalledFrom, string vQuery2, object userState = null) {
			// The lambda captures the arguments, and the Channel call and completion both run
			// inside it. If the Channel call throws, InvokeAsyncCompletedEvent on the next line is
			// never reached. Any handling of that exception is left to backgroundWorker.Task.
			backgroundWorker.Task(()=> { 
				var results = Channel.GetClientQueryColumns(vFirmNumber, vQuery1, vCalledFrom, vQuery2);
				// The event args are built with error null and cancelled false. A handler
				// therefore cannot tell failure from success through these fields. userState is
				// echoed back so the caller can match a completion to its request; with the
				// default, for example GetDetailsAsync(5, "X"), UserState arrives as null.
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetClientQueryColumnsCompleted", results);
            });
        }
        
        /// <summary>
        /// The search criteria object and the column list are captured by reference, not copied.
        /// Any change the caller makes to them before the channel call runs is what gets sent.
        /// </summary>
        public void GetQueryClientsAsync(
					BelmeRa.Model.Masters.Client.ClientQueryDataSC mClientQueryDataSC, 
					System.Collections.Generic.List<BelmeRa.Model.Masters.Client.ClientQueryColumnsSC> vClientQueryColumnsSC, 
					bool vdtegrpBoxValue, 
					object userState = null) {
            backgroundWorker.Task(()=> { 
				// The boolean vdtegrpBoxValue is forwarded unchanged. This client does not check
				// or change any of the three arguments.
				var results = Channel.GetQueryClients(mClientQueryDataSC, vClientQueryColumnsSC, vdtegrpBoxValue);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetQueryClientsCompleted", results);
            });
        }
        
        /// <summary>
        /// The three option and search strings are forwarded verbatim, with no trimming or null
        /// check here.
        /// </summary>
        public void GetClientQueryHelpAsync(int vNFirmNumber, string vICHelpOption, string vICHelpString, string vICSQLQuery, object userState = null) {
            backgroundWorker.Task(()=> { 
				var results = Channel.GetClientQueryHelp(vNFirmNumber, vICHelpOption, vICHelpString, vICSQLQuery);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetClientQueryHelpCompleted", results);
            });
        }
        
        /// <summary>
        /// This is the simplest read shape: a firm number and one client identifier go in, and one
        /// completion named "GetDetailsCompleted" comes out.
        /// </summary>
        public void GetDetailsAsync(int vFirmNumber, string vClientBOID, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetDetails(vFirmNumber, vClientBOID);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetDetailsCompleted", results);
            });
        }

        #region FeeCharge
        /// <summary>
        /// The fee object, import file name and vUact go to SaveClientFeeDetailsList as given.
        /// Whatever result the service returns is passed on without being inspected.
        /// </summary>
        public void SaveClientFeeDetailsListAsync(BelmeRa.Model.Masters.FeeChargesMstSC vClientFeeSC, string vICIMPORTFILENAME, string vUact, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.SaveClientFeeDetailsList(vClientFeeSC, vICIMPORTFILENAME, vUact);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "SaveClientFeeDetailsListCompleted", results);
            });
        }

        /// <summary>
        /// This takes only the firm number, so it covers the firm as a whole rather than one fee
        /// code.
        /// </summary>
        public void ViewSpecificFeeDataAsync(int vFirmNumber, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.ViewSpecificFeeData(vFirmNumber);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "ViewSpecificFeeDataCompleted", results);
            });
        }

        /// <summary>
        /// Unlike GetSpecificFeesDetailsAsync, there is no option string here: just firm, main fee
        /// code and numeric fee code.
        /// </summary>
        public void GetSpecificAMCFeesDetailsAsync(int vFirmNumber, string vFeesMainCode, int lnFeesCode, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetSpecificAMCFeesDetails(vFirmNumber, vFeesMainCode, lnFeesCode);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetSpecificAMCFeesDetailsCompleted", results);
            });
        }

        /// <summary>
        /// No charge data object is passed, only firm number, file name and vUact. The service
        /// works from those alone.
        /// </summary>
        public void SaveSpecificFeeAMCChargeDetailsAsync(int vFirmnumber, string vICIMPORTFILENAME, string vUact, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.SaveSpecificFeeAMCChargeDetails(vFirmnumber, vICIMPORTFILENAME, vUact);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "SaveSpecificFeeAMCChargeDetailsCompleted", results);
            });
        }

        /// <summary>
        /// This filters by main fee code only. Use the specific-details methods below to narrow to
        /// one fee code.
        /// </summary>
        public void GetFilteredClientFeeDetailsAsync(int vFirmNumber, string vFeesMainCode, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetFilteredClientFeeDetails(vFirmNumber, vFeesMainCode);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetFilteredClientFeeDetailsCompleted", results);
            });
        }

        /// <summary>
        /// It has the same signature as GetSpecificDiscountDetailsAsync. The two differ only in the
        /// service operation and the completion name, so a call routed to the wrong one still
        /// compiles.
        /// </summary>
        public void GetSpecificFeesDetailsAsync(int vFirmNumber, string vFeesMainCode, string lcOption, int lnFeesCode, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetSpecificFeesDetails(vFirmNumber, vFeesMainCode, lcOption, lnFeesCode);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetSpecificFeesDetailsCompleted", results);
            });
        }

        /// <summary>
        /// This is the discount counterpart of GetSpecificFeesDetailsAsync. The completion names
        /// differ, so a handler listening for fee details will not receive this result.
        /// </summary>
        public void GetSpecificDiscountDetailsAsync(int vFirmNumber, string vFeesMainCode, string lcOption, int lnFeesCode, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetSpecificDiscountDetails(vFirmNumber, vFeesMainCode, lcOption, lnFeesCode);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetSpecificDiscountDetailsCompleted", results);
            });
        }

        /// <summary>
        /// Here the firm number comes last, after the charge object, file name and vUact. Elsewhere
        /// in this file it is usually first, so watch argument order when calling.
        /// </summary>
        public void SaveSpecificFeeCMChargeDetailsAsync(BelmeRa.Model.Masters.SpecificCMChargesSC vSpecificChargeSC, string vICIMPORTFILENAME, string vUact, int vNFirmNumber, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.SaveSpecificFeeCMChargeDetails(vSpecificChargeSC, vICIMPORTFILENAME, vUact, vNFirmNumber);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "SaveSpecificFeeCMChargeDetailsCompleted", results);
            });
        }

        /// <summary>
        /// This mirrors SaveSpecificFeeCMChargeDetailsAsync argument for argument. Only the target
        /// operation and completion name differ.
        /// </summary>
        public void SaveSpecificDiscountCMChargeDetailsAsync(BelmeRa.Model.Masters.SpecificCMChargesSC vSpecificChargeSC, string vICIMPORTFILENAME, string vUact, int vNFirmNumber, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.SaveSpecificDiscountCMChargeDetails(vSpecificChargeSC, vICIMPORTFILENAME, vUact, vNFirmNumber);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "SaveSpecificDiscountCMChargeDetailsCompleted", results);
            });
        }

        /// <summary>
        /// No firm number is sent, only fee code and option type. The POA variant below adds the
        /// firm number in front.
        /// </summary>
        public void GetSingleCMChargeListAsync(int vFeeCode, string vOptionType, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetSingleCMChargeList(vFeeCode, vOptionType);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetSingleCMChargeListCompleted", results);
            });
        }

        /// <summary>
        /// The argument order is firm number, then fee code, then option type. This matches
        /// GetSingleCMChargeListAsync with the firm number prepended.
        /// </summary>
        public void GetSingleCMPOAChargeListAsync(int vFirmNumber, int vFeeCode, string vOptionType, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetSingleCMPOAChargeList(vFirmNumber, vFeeCode, vOptionType);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetSingleCMPOAChargeListCompleted", results);
            });
        }

        #region "Incremental AMC Changes"

        /// <summary>
        /// This takes only the firm number. It is a natural first call for the caller to obtain
        /// date ranges before asking for data within one of them.
        /// </summary>
        public void GetAllIncrementalChargesDateRangeAsync(int vFirmNumber, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetAllIncrementalChargesDateRange(vFirmNumber);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetAllIncrementalChargesDateRangeCompleted", results);
            });
        }

        /// <summary>
        /// Like the date-range call, it takes only the firm number and its own completion name. The
        /// two results must be told apart by that name.
        /// </summary>
        public void GetInitialIncrementalChargeDataAsync(int vFirmNumber, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetInitialIncrementalChargeData(vFirmNumber);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetInitialIncrementalChargeDataCompleted", results);
            });
        }

        /// <summary>
        /// The two DateTime values are adjacent and of the same type. Swapping from and to
        /// compiles, and the service receives them in whatever order they are given.
        /// </summary>
        public void GetIncrementalChargeDataAsync(int vFirmNumber, System.DateTime vDateFrom, System.DateTime vDateTo, int vFeesCode, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetIncrementalChargeData(vFirmNumber, vDateFrom, vDateTo, vFeesCode);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetIncrementalChargeDataCompleted", results);
            });
        }

        /// <summary>
        /// The order here differs from GetIncrementalChargeDataAsync: file name and vICUACT come
        /// first, then the dates, and the firm number comes last.
        /// </summary>
        public void SaveIncrementalChargeDataAsync(string vICFILENAME, string vICUACT, System.DateTime vFromDate, System.DateTime vToDate, int vFirmNumber, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.SaveIncrementalChargeData(vICFILENAME, vICUACT, vFromDate, vToDate, vFirmNumber);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "SaveIncrementalChargeDataCompleted", results);
            });
        }

        #endregion


        /// <summary>
        /// The period bounds arrive as strings, not DateTime. Their format is not checked in this
        /// client, and all eight values are forwarded verbatim.
        /// </summary>
        public void GetClientInfoAsync(int pnFirmnumber, string pcClientboid, string pcFinancialyear, string pcStartdate, string pcEnddate, string pcShowLdLedgerBal, string vGETFACEVALUE, string vcUserId, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetClientInfo(pnFirmnumber, pcClientboid, pcFinancialyear, pcStartdate, pcEnddate, pcShowLdLedgerBal, vGETFACEVALUE, vcUserId);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetClientInfoCompleted", results);
            });
        }

        /// <summary>
        /// pcOption is passed through unchanged. Its accepted values are decided by the service,
        /// not here.
        /// </summary>
        public void GetClientCodeAsync(int pnFirmnumber, string pcClientboid, string pcOption, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetClientCode(pnFirmnumber, pcClientboid, pcOption);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetClientCodeCompleted", results);
            });
        }

        /// <summary>
        /// After the enum come eight consecutive strings, several of them dates. A transposed pair
        /// compiles silently, so keep the order identical to the Channel call below.
        /// </summary>
        public void GetClientInfoTypeAsync
			(BelmeRa.Model.Masters.ClientInfoType vClientInfoType, int vFirmnumber, string vClientBoid, string vFinancialyear, string vTranStDate, string vTranEnDate, string vFinanceStDate, string vFinanceEnDate, string vLastHoldDate, string vLastMarketDate, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetClientInfoType(vClientInfoType, vFirmnumber, vClientBoid, vFinancialyear, vTranStDate, vTranEnDate, vFinanceStDate, vFinanceEnDate, vLastHoldDate, vLastMarketDate);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetClientInfoTypeCompleted", results);
            });
        }

        /// <summary>
        /// The instruction-book object goes third, between the client code and the option string.
        /// </summary>
        public void GetClientInfoDISZoomAsync(int vFirmNumber, string vClientCode, BelmeRa.Model.Masters.IssueInstructionBookSC vIssueInstructionBookSC, string vOption, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetClientInfoDISZoom(vFirmNumber, vClientCode, vIssueInstructionBookSC, vOption);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetClientInfoDISZoomCompleted", results);
            });
        }

        /// <summary>
        /// The whole inward-control object is the only argument. Any firm or filter values must
        /// already be set on it by the caller.
        /// </summary>
        public void GetChqBookInwardDetAsync(BelmeRa.Model.Masters.InwardControlMstSC vInwardControlMstSC, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetChqBookInwardDet(vInwardControlMstSC);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetChqBookInwardDetCompleted", results);
            });
        }

        /// <summary>
        /// The service operation also has an out transaction-number parameter. Only the returned
        /// results value is passed to the completion.
        /// </summary>
        public void SaveChqBookInwardAsync(BelmeRa.Model.Masters.InwardControlMstSC vInwardControlMstSC, string vUact, string vImportDestroyFileName, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.SaveChqBookInward(out string vNTRANSACTIONNO, vInwardControlMstSC, vUact, vImportDestroyFileName);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "SaveChqBookInwardCompleted", results);
            });
        }

        /// <summary>
        /// The old slip and book numbers are long values passed unchanged. The service, not this
        /// client, decides how they relate to the new book data.
        /// </summary>
        public void SaveClientInstructionBookAsync(BelmeRa.Model.Masters.IssueInstructionBookSC vIssueInstructionBookSC, BelmeRa.Model.Masters.IssueInstructionMstSC vClientSC, long vOldSlipNo, long vOldBookNo, string vUact, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.SaveClientInstructionBook(vIssueInstructionBookSC, vClientSC, vOldSlipNo, vOldBookNo, vUact);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "SaveClientInstructionBookCompleted", results);
            });
        }

        /// <summary>
        /// This has the same argument list as SaveClientInstructionBookAsync and differs only in
        /// the operation and completion name.
        /// </summary>
        public void SavePOAInstructionBookAsync(BelmeRa.Model.Masters.IssueInstructionBookSC vIssueInstructionBookSC, BelmeRa.Model.Masters.IssueInstructionMstSC vClientSC, long vOldSlipNo, long vOldBookNo, string vUact, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.SavePOAInstructionBook(vIssueInstructionBookSC, vClientSC, vOldSlipNo, vOldBookNo, vUact);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "SavePOAInstructionBookCompleted", results);
            });
        }

        /// <summary>
        /// Unlike the client and POA variants, no old slip or book numbers are sent.
        /// </summary>
        public void SaveBranchInstructionBookAsync(BelmeRa.Model.Masters.IssueInstructionBookSC vIssueInstructionBookSC, BelmeRa.Model.Masters.IssueInstructionMstSC vClientSC, string vUact, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.SaveBranchInstructionBook(vIssueInstructionBookSC, vClientSC, vUact);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "SaveBranchInstructionBookCompleted", results);
            });
        }

        /// <summary>
        /// This fetches the cheque book inward data for a firm with only the firm number. Compare
        /// GetChqBookInwardDetAsync, which takes a criteria object.
        /// </summary>
        public void GetChqBookInwardMstAsync(int vFirmNumber, object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetChqBookInwardMst(vFirmNumber);
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetChqBookInwardMstCompleted", results);
            });
        }

        /// <summary>
        /// This is the only wrapper here with no service arguments. Only userState travels through
        /// to the completion.
        /// </summary>
        public void GetExchangeMasterAsync(object userState = null) {
			backgroundWorker.Task(()=> { 
				var results = Channel.GetExchangeMaster();
				InvokeAsyncCompletedEvent(new System.ComponentModel.AsyncCompletedEventArgs(null, false, userState), "GetExchangeMasterCompleted", results);
            });
        }
        #endregion
    }
}
