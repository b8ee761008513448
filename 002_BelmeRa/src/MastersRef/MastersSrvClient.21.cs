namespace BelmeRa.MastersRef {
    using System;

    public partial class MastersSrvClient : System.ServiceModel.ClientBase<BelmeRa.MastersRef.MastersSrv>, BelmeRa.MastersRef.MastersSrv {
        
        /// <summary>
        /// The Async methods below all follow one pattern. Each runs the matching synchronous proxy
        /// call inside a delegate and reports the outcome only by raising its Completed event.
        /// Nothing is returned or rethrown to the caller, so a caller that does not subscribe to
        /// the event never sees either the result or the error.
        /// </summary>
        public void GetBranchDetailsAsync(int lnFirmnumber, object userState = null) {
            // The method returns once the delegate is handed to Extensions.Task and does not wait
            // for the service. The caller must get the result from the Completed event, not from
            // anything that runs after this call.
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    // The result is typed as object here, unlike the other calls, so handlers of
                    // this event have to cast it themselves.
                    object retVal = this.GetBranchDetails(lnFirmnumber);
                    // The single-element array is the results slot the event arguments carry. The
                    // error is null on this path, and cancelled is always false because none of
                    // these methods offers a way to cancel. userState is passed back untouched so
                    // a caller with several requests in flight can tell which one finished.
                    this.OnGetBranchDetailsCompleted(new GetBranchDetailsCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    // Every exception type is caught, including communication and timeout faults
                    // from the proxy. The results array is null on this path, so handlers must
                    // check Error before using the result.
                    this.OnGetBranchDetailsCompleted(new GetBranchDetailsCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// lcUserAct is forwarded to the service exactly as given, and no value is checked on the
        /// client. The branch object is sent as is, so any validation has to happen before this
        /// call.
        /// </summary>
        public void saveBranchDetailsAsync(BelmeRa.Model.Masters.BranchMasterSC loBranchMasterSc, string lcUserAct, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    object retVal = this.saveBranchDetails(loBranchMasterSc, lcUserAct);
                    this.OnsaveBranchDetailsCompleted(new saveBranchDetailsCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnsaveBranchDetailsCompleted(new saveBranchDetailsCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Six of the eight arguments are strings and are passed by position. Swapping two of them
        /// still compiles and only shows up as wrong results from the service. Keep the order
        /// identical to the GetClientDetails signature.
        /// </summary>
        public void GetClientDetailsAsync(int vFirmNumber, string vClientBOID, string vPagerOption, string vCalledToZoom, string vModifyForCDSL, string vCONFORMLOAD, string vCSEARCHONINSTREF, BelmeRa.Model.WindowType vWindowType, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    BelmeRa.Model.Masters.MasterDetail retVal = this.GetClientDetails(vFirmNumber, vClientBOID, vPagerOption, vCalledToZoom, vModifyForCDSL, vCONFORMLOAD, vCSEARCHONINSTREF, vWindowType);
                    this.OnGetClientDetailsCompleted(new GetClientDetailsCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnGetClientDetailsCompleted(new GetClientDetailsCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// The list is passed to the event exactly as the service returns it. It may be empty, and
        /// the client does not copy or filter it.
        /// </summary>
        public void GetMainNomineeDetailsAsync(int vFirmNumber, string vClientBOID, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    System.Collections.Generic.IList<BelmeRa.Model.Masters.Nominee.NomineeSC> retVal = this.GetMainNomineeDetails(vFirmNumber, vClientBOID);
                    this.OnGetMainNomineeDetailsCompleted(new GetMainNomineeDetailsCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnGetMainNomineeDetailsCompleted(new GetMainNomineeDetailsCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// vOption and vRevertStatus are both strings next to each other. A swapped pair compiles,
        /// so check the order against the service contract when editing.
        /// </summary>
        public void GetRevertDetailsAsync(int vFirmNumber, string vClientBOID, string vOption, string vRevertStatus, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    BelmeRa.Model.Masters.RevertSC retVal = this.GetRevertDetails(vFirmNumber, vClientBOID, vOption, vRevertStatus);
                    this.OnGetRevertDetailsCompleted(new GetRevertDetailsCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnGetRevertDetailsCompleted(new GetRevertDetailsCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// This call takes no arguments, so only userState distinguishes two requests running at
        /// the same time.
        /// </summary>
        public void GetBankDetailsAsync(object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    BelmeRa.Model.Masters.BankDetailsSC retVal = this.GetBankDetails();
                    this.OnGetBankDetailsCompleted(new GetBankDetailsCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnGetBankDetailsCompleted(new GetBankDetailsCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// The bank object goes out and a bank object of the same type comes back. The returned
        /// instance is the service's reply, so treat it as the result rather than assuming it is
        /// the argument changed in place.
        /// </summary>
        public void CheckBankDetailsAsync(BelmeRa.Model.Masters.BankMasterSC vBankMasterSC, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    BelmeRa.Model.Masters.BankMasterSC retVal = this.CheckBankDetails(vBankMasterSC);
                    this.OnCheckBankDetailsCompleted(new CheckBankDetailsCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnCheckBankDetailsCompleted(new CheckBankDetailsCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// This returns a ClientSC for the given firm number and wraps it like the other results.
        /// </summary>
        public void GetDefaultOnAddAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    BelmeRa.Model.Masters.Client.ClientSC retVal = this.GetDefaultOnAdd(vFirmNumber);
                    this.OnGetDefaultOnAddCompleted(new GetDefaultOnAddCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnGetDefaultOnAddCompleted(new GetDefaultOnAddCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// The firm number sits between the client parameters and the action string here, while
        /// some other save methods take no firm number. Match each call to its own signature.
        /// </summary>
        public void SaveClientDetailsAsync(BelmeRa.Model.Masters.Client.ClientParamSC vClientParamSC, int vFirmNumber, string vUact, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    string retVal = this.SaveClientDetails(vClientParamSC, vFirmNumber, vUact);
                    this.OnSaveClientDetailsCompleted(new SaveClientDetailsCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnSaveClientDetailsCompleted(new SaveClientDetailsCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// The PAN value is sent as entered, and the client applies no format or length check. The
        /// string result comes back from the service unchanged.
        /// </summary>
        public void IsValidPanCardAsync(int vFirmNumber, string vPanCardNumber, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    string retVal = this.IsValidPanCard(vFirmNumber, vPanCardNumber);
                    this.OnIsValidPanCardCompleted(new IsValidPanCardCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnIsValidPanCardCompleted(new IsValidPanCardCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// This is a parameterless lookup, like GetBankDetailsAsync and
        /// GetCourierMasterDetailsAsync.
        /// </summary>
        public void GetReasonCodeAsync(object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    BelmeRa.Model.Masters.ReasonCodeSC retVal = this.GetReasonCode();
                    this.OnGetReasonCodeCompleted(new GetReasonCodeCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnGetReasonCodeCompleted(new GetReasonCodeCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// The int result reaches handlers without client-side mapping.
        /// </summary>
        public void CheckReasonCodeAsync(BelmeRa.Model.Masters.HolderDetailSC vHolderDetailSC, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    int retVal = this.CheckReasonCode(vHolderDetailSC);
                    this.OnCheckReasonCodeCompleted(new CheckReasonCodeCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnCheckReasonCodeCompleted(new CheckReasonCodeCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// The firm number is the third argument here, but the first in most other methods.
        /// vCOPTION and vMAINOPTION are both strings that bracket it, so a reordering still
        /// compiles.
        /// </summary>
        public void ExportToExcelForClientMasterSetupAsync(string vCOPTION, string vCEXPORTFILENAME, int vNFIRMNUMBER, string vMAINOPTION, object userState = null) {
            Extensions.Task(backgroundWorker, () => new ExportToExcelForClientMasterSetupRequest { Client = this, Argument1 = vCOPTION, Argument2 = vCEXPORTFILENAME, Argument3 = vNFIRMNUMBER, Argument4 = vMAINOPTION, UserState = userState }.Execute());
        }
        
        /// <summary>
        /// vHELPOPTION, vEmailOrMoBileNo and vInternalReferenceNo are adjacent strings passed by
        /// position. Keep their order aligned with the service signature.
        /// </summary>
        public void CheckDuplicateMobileNoAndEmailIDAsync(int vFirmnumber, string vHELPOPTION, string vEmailOrMoBileNo, string vInternalReferenceNo, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    // The int returned by the service reaches the event without a client-side
                    // check.
                    int retVal = this.CheckDuplicateMobileNoAndEmailID(vFirmnumber, vHELPOPTION, vEmailOrMoBileNo, vInternalReferenceNo);
                    this.OnCheckDuplicateMobileNoAndEmailIDCompleted(new CheckDuplicateMobileNoAndEmailIDCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnCheckDuplicateMobileNoAndEmailIDCompleted(new CheckDuplicateMobileNoAndEmailIDCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// This method and SaveClientDetailsAsync take the same ClientParamSC but call different
        /// service operations. vOptionSelected is extra here and is forwarded unchanged.
        /// </summary>
        public void SaveClientModifyAsync(BelmeRa.Model.Masters.Client.ClientParamSC vClientParamSC, int vFirmnumber, string vUAct, string vOptionSelected, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    string retVal = this.SaveClientModify(vClientParamSC, vFirmnumber, vUAct, vOptionSelected);
                    this.OnSaveClientModifyCompleted(new SaveClientModifyCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnSaveClientModifyCompleted(new SaveClientModifyCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// This lookup is keyed only by firm number. Its save counterpart,
        /// SaveSubFamilyMasterDetailsAsync, takes the whole SubFamilyMasterSC.
        /// </summary>
        public void GetSubFamilyDetailsAsync(int vFirmNumber, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    BelmeRa.Model.Masters.SubFamilyMasterSC retVal = this.GetSubFamilyDetails(vFirmNumber);
                    this.OnGetSubFamilyDetailsCompleted(new GetSubFamilyDetailsCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnGetSubFamilyDetailsCompleted(new GetSubFamilyDetailsCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// vIUACT is passed through as given. The same parameter name is used by the courier,
        /// family, zone and region saves.
        /// </summary>
        public void SaveSubFamilyMasterDetailsAsync(BelmeRa.Model.Masters.SubFamilyMasterSC mSubFamilyMasterSC, string vIUACT, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    string retVal = this.SaveSubFamilyMasterDetails(mSubFamilyMasterSC, vIUACT);
                    this.OnSaveSubFamilyMasterDetailsCompleted(new SaveSubFamilyMasterDetailsCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnSaveSubFamilyMasterDetailsCompleted(new SaveSubFamilyMasterDetailsCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// This lookup takes no arguments and needs no firm number, unlike the family, zone and
        /// region lookups.
        /// </summary>
        public void GetCourierMasterDetailsAsync(object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    BelmeRa.Model.Masters.CourierMasterSC retVal = this.GetCourierMasterDetails();
                    this.OnGetCourierMasterDetailsCompleted(new GetCourierMasterDetailsCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnGetCourierMasterDetailsCompleted(new GetCourierMasterDetailsCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// The whole courier object is sent, so any fields the caller left unset go to the service
        /// as they are.
        /// </summary>
        public void SaveCourierDetailsAsync(BelmeRa.Model.Masters.CourierMasterSC mCourierMasterSC, string vIUACT, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    string retVal = this.SaveCourierDetails(mCourierMasterSC, vIUACT);
                    this.OnSaveCourierDetailsCompleted(new SaveCourierDetailsCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnSaveCourierDetailsCompleted(new SaveCourierDetailsCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// vSlipNo is int as well. A slip number held as a long elsewhere must fit in int before it
        /// can be passed here.
        /// </summary>
        public void StopCheckAsync(BelmeRa.Model.Masters.StopSlipParamSC vStopSlip, string vUact, int vSlipNo, string vOperator, object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    // vUact and vOperator are adjacent strings forwarded by position.
                    int retVal = this.StopCheck(vStopSlip, vUact, vSlipNo, vOperator);
                    this.OnStopCheckCompleted(new StopCheckCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnStopCheckCompleted(new StopCheckCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// This is a parameterless list lookup, and the list is passed to the event without
        /// copying.
        /// </summary>
        public void GetCancelComboListAsync(object userState = null) {
            Extensions.Task(backgroundWorker, new System.Action(delegate {
                try {
                    System.Collections.Generic.IList<BelmeRa.Model.Masters.CancelInstruction.CancelComboSC> retVal = this.GetCancelComboList();
                    this.OnGetCancelComboListCompleted(new GetCancelComboListCompletedEventArgs(new object[] {
                                retVal}, null, false, userState));
                }
                catch (System.Exception e) {
                    this.OnGetCancelComboListCompleted(new GetCancelComboListCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
    }
}
