/*
 * Gives the MainReportSrv client callback-style entry points for letter, branch, cheque-book, BO
 * setup, minor and charge master report queries. Each ...Async method builds an action that makes
 * the matching blocking call on base.Channel, the ClientBase proxy for the MainReportSrv contract.
 * The action then passes the return value, with the caller's userState, to the matching
 * On...Completed method of this partial class. Every method hands its action to Extensions.Task
 * along with the same onGetBoHoldingSingleCompletedDelegate field, so how and when the action runs
 * is decided there. The methods return void, so callers see results only through the completion
 * methods.
 */
#pragma warning disable 1591

namespace BelmeRa.MainReportRef {
    using System;
    
    
    public partial class MainReportSrvClient : System.ServiceModel.ClientBase<BelmeRa.MainReportRef.MainReportSrv>, BelmeRa.MainReportRef.MainReportSrv {

        /// <summary>
        /// All parameters are forwarded to the service call unchanged and in the same order.
        /// vCDRFNO defaults to null, so a caller that omits it sends a null number to the service.
        /// </summary>
        public void GetDRFDetailsForInternalRejectionDestatLetterAsync(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, string vCDRFNO = null, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                // The channel call blocks inside the action until the service replies. If it
                // throws, the completion call on the next line is not reached from this lambda.
                var result = base.Channel.GetDRFDetailsForInternalRejectionDestatLetter(vFirmNumber, vFromdate, vTodate, vCDRFNO);
                // The result is captured before the completion method runs, so the handler always
                // receives this call's return value. userState goes back untouched, which lets a
                // caller with several requests in flight match each reply to its request.
                this.OnGetDRFDetailsForInternalRejectionDestatLetterCompleted(result, userState);
            }));
        }

        /// <summary>
        /// This is the restat counterpart of the destat query above, with the same parameter list
        /// and the same null default for vCDRFNO. Only the service operation and the completion
        /// method differ.
        /// </summary>
        public void GetDRFDetailsForInternalRejectionRestatLetterAsync(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, string vCDRFNO = null, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetDRFDetailsForInternalRejectionRestatLetter(vFirmNumber, vFromdate, vTodate, vCDRFNO);
                this.OnGetDRFDetailsForInternalRejectionRestatLetterCompleted(result, userState);
            }));
        }

        /// <summary>
        /// vSerialNo defaults to an empty Nullable&lt;int&gt;, which reaches the service as a null
        /// serial number. vinsttype has no default and is forwarded as given.
        /// </summary>
        public void GetPledgeNoDetailsForInternalRejectionPledgeLetterAsync(int vFirmNumber, System.DateTime vFromdate, System.DateTime vTodate, int vinsttype, System.Nullable<int> vSerialNo = default(System.Nullable<int>), object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetPledgeNoDetailsForInternalRejectionPledgeLetter(vFirmNumber, vFromdate, vTodate, vinsttype, vSerialNo);
                this.OnGetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted(result, userState);
            }));
        }

        /// <summary>
        /// This method takes a ServiceRequest object instead of separate date and firm filters,
        /// plus a report name. It forwards both without inspecting or changing them.
        /// </summary>
        public void GetDataForInternalRejectionLettersAsync(BelmeRa.Model.ServiceRequest vRptInternalRejectionLetterParamSC, string vReportName, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetDataForInternalRejectionLetters(vRptInternalRejectionLetterParamSC, vReportName);
                this.OnGetDataForInternalRejectionLettersCompleted(result, userState);
            }));
        }

        /// <summary>
        /// vnsrno is a nullable long with no default, so callers must pass it explicitly even when
        /// they want null. The default-valued userState must therefore come last.
        /// </summary>
        public void GetDRNNoListForRTADestatSetupAndRejectionLettersAsync(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vnsrno, string vReportName, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetDRNNoListForRTADestatSetupAndRejectionLetters(vFirmnumber, vFromdate, vTodate, vnsrno, vReportName);
                this.OnGetDRNNoListForRTADestatSetupAndRejectionLettersCompleted(result, userState);
            }));
        }

        /// <summary>
        /// vFirmnumber is a long here, while the DRN list query above takes an int. A caller
        /// reusing an int firm number for both relies on C#'s implicit int-to-long widening, and a
        /// long larger than int range could not be reused the other way.
        /// </summary>
        public void GetRTAListForRTADestatSetupAndRejectionAsync(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vReportName, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetRTAListForRTADestatSetupAndRejection(vFirmnumber, vFromdate, vTodate, vReportName);
                this.OnGetRTAListForRTADestatSetupAndRejectionCompleted(result, userState);
            }));
        }

        /// <summary>
        /// The raw service result goes straight to
        /// OnGetRTADestatSetupAndRejectionLetterDataCompleted. Nothing here filters, checks or
        /// transforms it.
        /// </summary>
        public void GetRTADestatSetupAndRejectionLetterDataAsync(BelmeRa.Model.ServiceRequest vRptRTADestatLettersParamSC, string vReportName, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetRTADestatSetupAndRejectionLetterData(vRptRTADestatLettersParamSC, vReportName);
                this.OnGetRTADestatSetupAndRejectionLetterDataCompleted(result, userState);
            }));
        }

        /// <summary>
        /// This is the restat counterpart of the destat DRN list query, with the same parameter
        /// types. vnsrno is again required but may be null.
        /// </summary>
        public void GetDRNNoListForRTARestatSetupAndRejectionLettersAsync(int vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, System.Nullable<long> vnsrno, string vReportName, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetDRNNoListForRTARestatSetupAndRejectionLetters(vFirmnumber, vFromdate, vTodate, vnsrno, vReportName);
                this.OnGetDRNNoListForRTARestatSetupAndRejectionLettersCompleted(result, userState);
            }));
        }

        /// <summary>
        /// As in the destat RTA list, the firm number is a long and the report name is the last
        /// required argument.
        /// </summary>
        public void GetRTAListForRTARestatSetupAndRejectionAsync(long vFirmnumber, System.DateTime vFromdate, System.DateTime vTodate, string vReportName, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetRTAListForRTARestatSetupAndRejection(vFirmnumber, vFromdate, vTodate, vReportName);
                this.OnGetRTAListForRTARestatSetupAndRejectionCompleted(result, userState);
            }));
        }

        public void GetRTARestatSetupAndRejectionLetterDataAsync(BelmeRa.Model.ServiceRequest vRptRTARestatLettersParamSC, string vReportName, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetRTARestatSetupAndRejectionLetterData(vRptRTARestatLettersParamSC, vReportName);
                this.OnGetRTARestatSetupAndRejectionLetterDataCompleted(result, userState);
            }));
        }

        /// <summary>
        /// vReportName comes first here, unlike the letter data queries where it follows the
        /// request object. vClientStatus defaults to null and is forwarded as is.
        /// </summary>
        public void GetClientListForAccountOpeningAndWelcomeLetterAsync(string vReportName, int vFirmnumber, System.DateTime vFromDate, System.DateTime vToDate, string vClientStatus = null, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetClientListForAccountOpeningAndWelcomeLetter(vReportName, vFirmnumber, vFromDate, vToDate, vClientStatus);
                this.OnGetClientListForAccountOpeningAndWelcomeLetterCompleted(result, userState);
            }));
        }

        /// <summary>
        /// Takes the same ServiceRequest-plus-report-name pair as the other letter data queries and
        /// forwards both unchanged.
        /// </summary>
        public void GetReportDataForAccountOpeningAndWelcomeLetterAsync(BelmeRa.Model.ServiceRequest vRptAccountOpeningAndWelComeLetterParamSC, string vReportName, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetReportDataForAccountOpeningAndWelcomeLetter(vRptAccountOpeningAndWelComeLetterParamSC, vReportName);
                this.OnGetReportDataForAccountOpeningAndWelcomeLetterCompleted(result, userState);
            }));
        }

        /// <summary>
        /// Unlike the account opening list above, this has no client status filter. The four
        /// arguments go to the service in the order given.
        /// </summary>
        public void GetClientListForDormantCommonDebitDISCloseNoteLetterAsync(string vReportName, int vFirmnumber, System.DateTime vFromDate, System.DateTime vToDate, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetClientListForDormantCommonDebitDISCloseNoteLetter(vReportName, vFirmnumber,vFromDate, vToDate);
                this.OnGetClientListForDormantCommonDebitDISCloseNoteLetterCompleted(result, userState);
            }));
        }

        /// <summary>
        /// Follows the same pattern as the other letter data fetches. Only the brace placement
        /// differs.
        /// </summary>
        public void GetReportDataForDormantCommonDebitDISCloseNoteLetterAsync(BelmeRa.Model.ServiceRequest vRptDormantCommonDebitDISCloseNoteLetterParamSC, string vReportName, object userState = null)
        {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetReportDataForDormantCommonDebitDISCloseNoteLetter(vRptDormantCommonDebitDISCloseNoteLetterParamSC, vReportName);
                this.OnGetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted(result, userState);
            }));
        }

        /// <summary>
        /// There is no report name parameter here, so the ServiceRequest alone is forwarded.
        /// </summary>
        public void GetBranchMasterDataPrintAsync(BelmeRa.Model.ServiceRequest mRBranchMasterSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetBranchMasterDataPrint(mRBranchMasterSC);
                this.OnGetBranchMasterDataPrintCompleted(result, userState);
            }));
        }

        /// <summary>
        /// The cheque-book queries take the typed RCheqbookIssueInfoSC instead of the generic
        /// ServiceRequest.
        /// </summary>
        public void GetRptCheqBookIssueInfoAsync(BelmeRa.Model.Reports.RCheqbookIssueInfoSC vRCheqbookIssueInfoSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetRptCheqBookIssueInfo(vRCheqbookIssueInfoSC);
                this.OnGetRptCheqBookIssueInfoCompleted(result, userState);
            }));
        }

        /// <summary>
        /// This uses the same criteria type as the two cheque-book info queries, plus vWindowType.
        /// One criteria object can therefore be passed to all three calls.
        /// </summary>
        public void GetReportCheckBookMasterAsync(BelmeRa.Model.Reports.RCheqbookIssueInfoSC vReportCheckBookMasterParam, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetReportCheckBookMaster(vReportCheckBookMasterParam, vWindowType);
                this.OnGetReportCheckBookMasterCompleted(result, userState);
            }));
        }

        /// <summary>
        /// The single-record variant takes the same criteria type and forwards it without adding
        /// fields.
        /// </summary>
        public void GetCheqBookIssueInfoSingleAsync(BelmeRa.Model.Reports.RCheqbookIssueInfoSC vRCheqbookIssueInfoSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetCheqBookIssueInfoSingle(vRCheqbookIssueInfoSC);
                this.OnGetCheqBookIssueInfoSingleCompleted(result, userState);
            }));
        }

        /// <summary>
        /// vOption is a free string forwarded as given, and no check is made on its value before
        /// the call.
        /// </summary>
        public void GetPoaIssueZoomDataAsync(BelmeRa.Model.Reports.RptPoaIssueChqBookSC vRptPoaIssueChqBookSC, string vOption, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetPoaIssueZoomData(vRptPoaIssueChqBookSC, vOption);
                this.OnGetPoaIssueZoomDataCompleted(result, userState);
            }));
        }

        /// <summary>
        /// vInvFlag is forwarded as a plain int, with no range or value check here.
        /// </summary>
        public void GetRptAllInventMaintainDataZoomAsync(BelmeRa.Model.Reports.Cheque_Book.ReportDISInventoryMaintenanceSC vReportDISInventoryMaintenanceSC, int vInvFlag, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetRptAllInventMaintainDataZoom(vReportDISInventoryMaintenanceSC, vInvFlag);
                this.OnGetRptAllInventMaintainDataZoomCompleted(result, userState);
            }));
        }

        /// <summary>
        /// Passes the BO setup criteria object straight to the channel. The single result arrives
        /// in OnGetBoSetupSingleCompleted.
        /// </summary>
        public void GetBoSetupSingleAsync(BelmeRa.Model.Reports.RBoSetupMasterSC vRBoSetupMasterSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetBoSetupSingle(vRBoSetupMasterSC);
                this.OnGetBoSetupSingleCompleted(result, userState);
            }));
        }

        /// <summary>
        /// This is the only wrapper that sends no service parameters. The action still carries
        /// userState through to the completion method.
        /// </summary>
        public void GetBoSetupClientStatusListAsync(object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetBoSetupClientStatusList();
                this.OnGetBoSetupClientStatusListCompleted(result, userState);
            }));
        }

        /// <summary>
        /// This print query takes a ServiceRequest, unlike GetBoSetupSingleAsync, which uses the
        /// typed RBoSetupMasterSC.
        /// </summary>
        public void GetBoSetupDataPrintAsync(BelmeRa.Model.ServiceRequest vRBoSetupMasterSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetBoSetupDataPrint(vRBoSetupMasterSC);
                this.OnGetBoSetupDataPrintCompleted(result, userState);
            }));
        }

        /// <summary>
        /// The criteria object is forwarded unchanged, and the result goes to
        /// OnGetClientAndNomineeMinorCompleted.
        /// </summary>
        public void GetClientAndNomineeMinorAsync(BelmeRa.Model.Reports.ClientAndNomineeMinorReportSC vClientAndNomineeMinorReportSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetClientAndNomineeMinor(vClientAndNomineeMinorReportSC);
                this.OnGetClientAndNomineeMinorCompleted(result, userState);
            }));
        }

        /// <summary>
        /// Like the rest, this method returns void, so the charge master record is seen only inside
        /// OnGetChargeMasterSingleCompleted.
        /// </summary>
        public void GetChargeMasterSingleAsync(BelmeRa.Model.Reports.RChargeMasterSC vRChargeMasterSC, object userState = null) {
            Extensions.Task(onGetBoHoldingSingleCompletedDelegate, new System.Action(() => {
                var result = base.Channel.GetChargeMasterSingle(vRChargeMasterSC);
                this.OnGetChargeMasterSingleCompleted(result, userState);
            }));
        }
    }
}

#pragma warning restore 1591
