/*
 * Starts masters-service calls without blocking the caller. Every method here builds a call object
 * holding this client, its arguments and an optional user state. It then hands a lambda that runs
 * that object to Extensions.Task, along with the shared backgroundWorker field. The call object is
 * created inside the lambda, so it is built only when the lambda is invoked, using parameters
 * captured by the closure. Each method returns void, so no result comes back through these
 * methods.
 */
namespace BelmeRa.MastersRef {
    using System;

    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <summary>
        /// The firm number goes into intBrID. Call-object members do not follow the parameter
        /// names, so check each mapping before renaming either side.
        /// </summary>
        public void GetBranchDetailsAsync(int lnFirmnumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetBranchDetailsCall { client = this, intBrID = lnFirmnumber, userState = userState }.Run());
        }
        
        /// <summary>
        /// lcUserAct is stored as strRptPath, not under a user-action name.
        /// </summary>
        public void saveBranchDetailsAsync(BelmeRa.Model.Masters.BranchMasterSC loBranchMasterSc, string lcUserAct, object userState = null) {
            Extensions.Task(backgroundWorker, () => new saveBranchDetailsCall { client = this, objEntity = loBranchMasterSc, strRptPath = lcUserAct, userState = userState }.Run());
        }
        
        /// <summary>
        /// The strings map by position: vClientBOID to customerId, vPagerOption to internalRefNo,
        /// vCalledToZoom to regAddIssueId, vModifyForCDSL to regCityCode, vCONFORMLOAD to
        /// regDistCode and vCSEARCHONINSTREF to regPincode. The firm number goes to countryType,
        /// and only windowType keeps a matching name.
        /// </summary>
        public void GetClientDetailsAsync(int vFirmNumber, string vClientBOID, string vPagerOption, string vCalledToZoom, string vModifyForCDSL, string vCONFORMLOAD, string vCSEARCHONINSTREF, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetClientDetailsState { client = this, countryType = vFirmNumber, customerId = vClientBOID, internalRefNo = vPagerOption, regAddIssueId = vCalledToZoom, regCityCode = vModifyForCDSL, regDistCode = vCONFORMLOAD, regPincode = vCSEARCHONINSTREF, windowType = vWindowType, userState = userState }.Run());
        }
        
        /// <summary>
        /// The firm number is carried as conType and the client BOID as customerId. Several other
        /// state objects use the same pair.
        /// </summary>
        public void GetMainNomineeDetailsAsync(int vFirmNumber, string vClientBOID, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetMainNomineeDetailsState { client = this, conType = vFirmNumber, customerId = vClientBOID, userState = userState }.Run());
        }
        
        /// <summary>
        /// vOption fills distinctiveFromNo and vRevertStatus fills distinctiveToNo. Swapping the
        /// two arguments would swap those fields.
        /// </summary>
        public void GetRevertDetailsAsync(int vFirmNumber, string vClientBOID, string vOption, string vRevertStatus, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetRevertDetailsState { client = this, conType = vFirmNumber, customerId = vClientBOID, distinctiveFromNo = vOption, distinctiveToNo = vRevertStatus, userState = userState }.Run());
        }
        
        /// <summary>
        /// No request data is sent: the state object receives only the client and the user state.
        /// </summary>
        public void GetBankDetailsAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetBankDetailsState { client = this, userState = userState }.Run());
        }
        
        /// <summary>
        /// The bank master object travels in the sqlParam field.
        /// </summary>
        public void CheckBankDetailsAsync(BelmeRa.Model.Masters.BankMasterSC vBankMasterSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => new CheckBankDetailsState { client = this, sqlParam = vBankMasterSC, userState = userState }.Run());
        }
        
        /// <summary>
        /// Like the other firm-scoped calls, the firm number is stored as conType.
        /// </summary>
        public void GetDefaultOnAddAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetDefaultOnAddState { client = this, conType = vFirmNumber, userState = userState }.Run());
        }
        
        /// <summary>
        /// The firm number lands in actionNo and the user-action string in customerId.
        /// </summary>
        public void SaveClientDetailsAsync(BelmeRa.Model.Masters.Client.ClientParamSC vClientParamSC, int vFirmNumber, string vUact, object userState = null) {
            Extensions.Task(backgroundWorker, () => new SaveClientDetailsState { client = this, clientParams = vClientParamSC, actionNo = vFirmNumber, customerId = vUact, userState = userState }.Run());
        }
        
        /// <summary>
        /// The PAN number is stored in panCard, next to the firm number in conType.
        /// </summary>
        public void IsValidPanCardAsync(int vFirmNumber, string vPanCardNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => new IsValidPanCardState { client = this, conType = vFirmNumber, panCard = vPanCardNumber, userState = userState }.Run());
        }
        
        /// <summary>
        /// From here on, call objects use PascalCase properties (Client, UserState) and finish with
        /// Execute() rather than Run().
        /// </summary>
        public void GetReasonCodeAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetReasonCodeRequest { Client = this, UserState = userState }.Execute());
        }
        
        public void CheckReasonCodeAsync(BelmeRa.Model.Masters.HolderDetailSC vHolderDetailSC, object userState = null) {
            Extensions.Task(backgroundWorker, () => new CheckReasonCodeRequest { Client = this, HolderDetail = vHolderDetailSC, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// The four arguments go to Argument1 to Argument4 in parameter order. The firm number, an
        /// int, sits in Argument3 between the string arguments.
        /// </summary>
        public void ExportToExcelForClientMasterSetupAsync(string vCOPTION, string vCEXPORTFILENAME, int vNFIRMNUMBER, string vMAINOPTION, object userState = null) {
            Extensions.Task(backgroundWorker, () => new ExportToExcelForClientMasterSetupRequest { Client = this, Argument1 = vCOPTION, Argument2 = vCEXPORTFILENAME, Argument3 = vNFIRMNUMBER, Argument4 = vMAINOPTION, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// The firm number becomes Id, and the three strings become Argument1 to Argument3 in
        /// order.
        /// </summary>
        public void CheckDuplicateMobileNoAndEmailIDAsync(int vFirmnumber, string vHELPOPTION, string vEmailOrMoBileNo, string vInternalReferenceNo, object userState = null) {
            Extensions.Task(backgroundWorker, () => new CheckDuplicateMobileNoAndEmailIDRequest { Client = this, Id = vFirmnumber, Argument1 = vHELPOPTION, Argument2 = vEmailOrMoBileNo, Argument3 = vInternalReferenceNo, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// Compared with SaveClientDetailsAsync, the firm number goes to Id rather than actionNo.
        /// </summary>
        public void SaveClientModifyAsync(BelmeRa.Model.Masters.Client.ClientParamSC vClientParamSC, int vFirmnumber, string vUAct, string vOptionSelected, object userState = null) {
            Extensions.Task(backgroundWorker, () => new SaveClientModifyRequest { Client = this, ClientParam = vClientParamSC, Id = vFirmnumber, Argument1 = vUAct, Argument2 = vOptionSelected, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// Only the firm number is passed, as Id.
        /// </summary>
        public void GetSubFamilyDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetSubFamilyDetailsRequest { Client = this, Id = vFirmNumber, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// The action string is the single Argument property.
        /// </summary>
        public void SaveSubFamilyMasterDetailsAsync(BelmeRa.Model.Masters.SubFamilyMasterSC mSubFamilyMasterSC, string vIUACT, object userState = null) {
            Extensions.Task(backgroundWorker, () => new SaveSubFamilyMasterDetailsRequest { Client = this, SubFamily = mSubFamilyMasterSC, Argument = vIUACT, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// This call sends no request data besides the client and the user state.
        /// </summary>
        public void GetCourierMasterDetailsAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetCourierMasterDetailsRequest { Client = this, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// It follows the same shape as SaveSubFamilyMasterDetailsAsync, with the entity in
        /// Courier.
        /// </summary>
        public void SaveCourierDetailsAsync(BelmeRa.Model.Masters.CourierMasterSC mCourierMasterSC, string vIUACT, object userState = null) {
            Extensions.Task(backgroundWorker, () => new SaveCourierDetailsRequest { Client = this, Courier = mCourierMasterSC, Argument = vIUACT, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// This call uses PascalCase properties but finishes with Run(). vUact goes to SlipNo (a
        /// string), the int vSlipNo to SlipCount, and vOperator to Reason.
        /// </summary>
        public void StopCheckAsync(BelmeRa.Model.Masters.StopSlipParamSC vStopSlip, string vUact, int vSlipNo, string vOperator, object userState = null) {
            Extensions.Task(backgroundWorker, () => new StopCheckState { Client = this, Parameters = vStopSlip, SlipNo = vUact, SlipCount = vSlipNo, Reason = vOperator, UserState = userState }.Run());
        }
        
        /// <summary>
        /// As in StopCheckAsync, PascalCase properties are combined with Run(), and only the client
        /// and the user state are set.
        /// </summary>
        public void GetCancelComboListAsync(object userState = null) {
            Extensions.Task(backgroundWorker, () => new GetCancelComboListState { Client = this, UserState = userState }.Run());
        }
    }
}
