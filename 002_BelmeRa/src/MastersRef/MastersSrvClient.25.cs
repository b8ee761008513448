namespace BelmeRa.MastersRef {
    public partial class MastersSrvClient : System.ServiceModel.ClientBase<MastersSrv>, MastersSrv {
        
        /// <summary>
        /// Starts loading the sub-status table and returns at once, without waiting for the
        /// service. A failure comes back through OnGetSubStatusMasterDetailsAsyncCompleted,
        /// carrying the same userState. Every Get and Save method below follows this same shape, so
        /// a change to the pattern should be made in all of them.
        /// </summary>
        public void GetSubStatusMasterDetailsAsync(object userState = null) {
            // The async lambda is converted to Action, so it runs as async void. No caller can
            // await it or see its exceptions. An exception escaping it would be rethrown on the
            // captured context or the thread pool and could end the process. That is why the whole
            // body sits inside the try.
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    // base.Channel is read inside the try. An error raised while getting the
                    // channel is therefore reported the same way as a failed call.
                    await base.Channel.GetSubStatusMasterDetailsAsync();
                }
                catch (global::System.Exception e) {
                    // On failure the completed args hold a null result and the caught exception,
                    // with cancelled always false, since no cancel path exists here. userState is
                    // handed back unchanged so the caller can tell which request failed; it is
                    // null when the caller gave none.
                    this.OnGetSubStatusMasterDetailsAsyncCompleted(new GetSubStatusMasterDetailsAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Sends the given sub-status record to the service as is. Null is not checked here, so
        /// whatever the channel or service does with a null record ends up as the error in the
        /// completed event.
        /// </summary>
        public void SaveSubStatusMasterDetailsAsync(BelmeRa.Model.Masters.SubStatusMasterSC vSubStatusMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveSubStatusMasterDetailsAsync(vSubStatusMasterSC);
                }
                catch (global::System.Exception e) {
                    // Result is null because a failed save has nothing to return. The caller's
                    // userState is passed through untouched.
                    this.OnSaveSubStatusMasterDetailsAsyncCompleted(new SaveSubStatusMasterDetailsAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the education table in the background. Only exceptions are turned into a completed
        /// event here.
        /// </summary>
        public void GetEducationMasterDetailsAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetEducationMasterDetailsAsync();
                }
                catch (global::System.Exception e) {
                    // Same failure report as the sub-status load: null result, the exception, not
                    // cancelled, and the caller's userState.
                    this.OnGetEducationMasterDetailsAsyncCompleted(new GetEducationMasterDetailsAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves the education record passed in. The object goes to the channel as given, with no
        /// copy or check made here.
        /// </summary>
        public void SaveEducationMasterDetailsAsync(BelmeRa.Model.Masters.EducationMasterSC vEducationMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveEducationMasterDetailsAsync(vEducationMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveEducationMasterDetailsAsyncCompleted(new SaveEducationMasterDetailsAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the nationality table. Control returns before the service answers, so callers must
        /// not read the table right after this call.
        /// </summary>
        public void GetNationalityMasterDetailsAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetNationalityMasterDetailsAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetNationalityMasterDetailsAsyncCompleted(new GetNationalityMasterDetailsAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a nationality record. A thrown exception is caught and raised as the completed
        /// event rather than thrown to the caller.
        /// </summary>
        public void SaveNationalityMasterDetailsAsync(BelmeRa.Model.Masters.NationalityMasterSC vNationalityMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveNationalityMasterDetailsAsync(vNationalityMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveNationalityMasterDetailsAsyncCompleted(new SaveNationalityMasterDetailsAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the language lookup. The optional userState lets one handler tell several pending
        /// calls apart.
        /// </summary>
        public void GetLanguageLookupAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetLanguageLookupAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetLanguageLookupAsyncCompleted(new GetLanguageLookupAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves the language lookup record. Two calls in a row are not ordered by anything in this
        /// method, since each one runs on its own.
        /// </summary>
        public void SaveLanguageLookupAsync(BelmeRa.Model.Masters.LanguageLookupSC vLanguageLookupSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveLanguageLookupAsync(vLanguageLookupSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveLanguageLookupAsyncCompleted(new SaveLanguageLookupAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the annual lookup. Any failure comes back through OnGetAnnualLookupAsyncCompleted.
        /// </summary>
        public void GetAnnualLookupAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetAnnualLookupAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetAnnualLookupAsyncCompleted(new GetAnnualLookupAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves the annual lookup record passed in.
        /// </summary>
        public void SaveAnnualLookupAsync(BelmeRa.Model.Masters.AnnualLookupSC vAnnualLookupSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveAnnualLookupAsync(vAnnualLookupSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveAnnualLookupAsyncCompleted(new SaveAnnualLookupAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the billing frequency table.
        /// </summary>
        public void GetBillingFrequencyMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetBillingFrequencyMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetBillingFrequencyMasterAsyncCompleted(new GetBillingFrequencyMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a billing frequency record. On failure the completed args hold a null result and
        /// cancelled is false.
        /// </summary>
        public void SaveBillingFrequencyMasterAsync(BelmeRa.Model.Masters.BillingFrequencyMasterSC vBillingFrequencyMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveBillingFrequencyMasterAsync(vBillingFrequencyMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveBillingFrequencyMasterAsyncCompleted(new SaveBillingFrequencyMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the case mode table.
        /// </summary>
        public void GetCaseModeMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetCaseModeMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetCaseModeMasterAsyncCompleted(new GetCaseModeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a case mode record.
        /// </summary>
        public void SaveCaseModeMasterAsync(BelmeRa.Model.Masters.CaseModeMasterSC vCaseModeMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveCaseModeMasterAsync(vCaseModeMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveCaseModeMasterAsyncCompleted(new SaveCaseModeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the PreferedDP table. The name is spelt as in the service contract and must stay
        /// so to match base.Channel.
        /// </summary>
        public void GetPreferedDPMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetPreferedDPMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetPreferedDPMasterAsyncCompleted(new GetPreferedDPMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a PreferedDP record.
        /// </summary>
        public void SavePreferedDPMasterAsync(BelmeRa.Model.Masters.PreferedDPMasterSC vPreferedDPMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SavePreferedDPMasterAsync(vPreferedDPMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSavePreferedDPMasterAsyncCompleted(new SavePreferedDPMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the case flag table.
        /// </summary>
        public void GetCaseFlagMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetCaseFlagMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetCaseFlagMasterAsyncCompleted(new GetCaseFlagMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a case flag record.
        /// </summary>
        public void SaveCaseFlagMasterAsync(BelmeRa.Model.Masters.CaseFlagMasterSC vCaseFlagMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveCaseFlagMasterAsync(vCaseFlagMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveCaseFlagMasterAsyncCompleted(new SaveCaseFlagMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the AMC description table.
        /// </summary>
        public void GetAMCDescriptionMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetAMCDescriptionMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetAMCDescriptionMasterAsyncCompleted(new GetAMCDescriptionMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves an AMC description record.
        /// </summary>
        public void SaveAMCDescriptionMasterAsync(BelmeRa.Model.Masters.AMCDescriptionMasterSC vAMCDescriptionMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveAMCDescriptionMasterAsync(vAMCDescriptionMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveAMCDescriptionMasterAsyncCompleted(new SaveAMCDescriptionMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the Bonafied flag table. The spelling follows the contract method it calls.
        /// </summary>
        public void GetBonafiedFlagMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetBonafiedFlagMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetBonafiedFlagMasterAsyncCompleted(new GetBonafiedFlagMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a Bonafied flag record.
        /// </summary>
        public void SaveBonafiedFlagMasterAsync(BelmeRa.Model.Masters.BonafiedFlagMasterSC vBonafiedFlagMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveBonafiedFlagMasterAsync(vBonafiedFlagMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveBonafiedFlagMasterAsyncCompleted(new SaveBonafiedFlagMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the BO closure balance table.
        /// </summary>
        public void GetBOClosureBalanceMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetBOClosureBalanceMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetBOClosureBalanceMasterAsyncCompleted(new GetBOClosureBalanceMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a BO closure balance record.
        /// </summary>
        public void SaveBOClosureBalanceMasterAsync(BelmeRa.Model.Masters.BOClosureBalanceMasterSC vBOClosureBalanceMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveBOClosureBalanceMasterAsync(vBOClosureBalanceMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveBOClosureBalanceMasterAsyncCompleted(new SaveBOClosureBalanceMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the BO closure type table.
        /// </summary>
        public void GetBOClosureTypeMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetBOClosureTypeMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetBOClosureTypeMasterAsyncCompleted(new GetBOClosureTypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a BO closure type record.
        /// </summary>
        public void SaveBOClosureTypeMasterAsync(BelmeRa.Model.Masters.BOClosureTypeMasterSC vBOClosureTypeMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveBOClosureTypeMasterAsync(vBOClosureTypeMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveBOClosureTypeMasterAsyncCompleted(new SaveBOClosureTypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the BO closure reason table.
        /// </summary>
        public void GetBOClosureReasonMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetBOClosureReasonMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetBOClosureReasonMasterAsyncCompleted(new GetBOClosureReasonMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a BO closure reason record.
        /// </summary>
        public void SaveBOClosureReasonMasterAsync(BelmeRa.Model.Masters.BOClosureReasonMasterSC vBOClosureReasonMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveBOClosureReasonMasterAsync(vBOClosureReasonMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveBOClosureReasonMasterAsyncCompleted(new SaveBOClosureReasonMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the change-of-name reason table.
        /// </summary>
        public void GetChangeNameReasonMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetChangeNameReasonMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetChangeNameReasonMasterAsyncCompleted(new GetChangeNameReasonMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a change-of-name reason record.
        /// </summary>
        public void SaveChangeNameReasonMasterAsync(BelmeRa.Model.Masters.ChangeNameReasonMasterSC vChangeNameReasonMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveChangeNameReasonMasterAsync(vChangeNameReasonMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveChangeNameReasonMasterAsyncCompleted(new SaveChangeNameReasonMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the document type table. It is a separate call from the client document type load
        /// further down.
        /// </summary>
        public void GetDocumentTypeMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetDocumentTypeMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetDocumentTypeMasterAsyncCompleted(new GetDocumentTypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a document type record.
        /// </summary>
        public void SaveDocumentTypeMasterAsync(BelmeRa.Model.Masters.DocumentTypeMasterSC vDocumentTypeMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveDocumentTypeMasterAsync(vDocumentTypeMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveDocumentTypeMasterAsyncCompleted(new SaveDocumentTypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the pledge type table. The lower-case name matches the contract method and its
        /// event, so it must not be recased on one side only.
        /// </summary>
        public void GetpledgetypeMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetpledgetypeMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetpledgetypeMasterAsyncCompleted(new GetpledgetypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a pledge type record.
        /// </summary>
        public void SavepledgetypeMasterAsync(BelmeRa.Model.Masters.pledgetypeMasterSC vpledgetypeMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SavepledgetypeMasterAsync(vpledgetypeMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSavepledgetypeMasterAsyncCompleted(new SavepledgetypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the pledge subtype table. This call does not wait for the pledge type load, so the
        /// two can finish in either order.
        /// </summary>
        public void GetpledgeSubtypeMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetpledgeSubtypeMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetpledgeSubtypeMasterAsyncCompleted(new GetpledgeSubtypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a pledge subtype record.
        /// </summary>
        public void SavepledgeSubtypeMasterAsync(BelmeRa.Model.Masters.pledgeSubtypeMasterSC vpledgeSubtypeMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SavepledgeSubtypeMasterAsync(vpledgeSubtypeMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSavepledgeSubtypeMasterAsyncCompleted(new SavepledgeSubtypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the client document type table.
        /// </summary>
        public void GetClientDocumentTypeMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetClientDocumentTypeMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetClientDocumentTypeMasterAsyncCompleted(new GetClientDocumentTypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a client document type record.
        /// </summary>
        public void SaveClientDocumentTypeMasterAsync(BelmeRa.Model.Masters.ClientDocumentTypeMasterSC vClientDocumentTypeMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveClientDocumentTypeMasterAsync(vClientDocumentTypeMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveClientDocumentTypeMasterAsyncCompleted(new SaveClientDocumentTypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the DIS cancel table.
        /// </summary>
        public void GetDISCancelMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetDISCancelMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetDISCancelMasterAsyncCompleted(new GetDISCancelMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a DIS cancel record.
        /// </summary>
        public void SaveDISCancelMasterAsync(BelmeRa.Model.Masters.DISCancelMasterSC vDISCancelMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveDISCancelMasterAsync(vDISCancelMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveDISCancelMasterAsyncCompleted(new SaveDISCancelMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the dispatch mode table.
        /// </summary>
        public void GetDispatchModeMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetDispatchModeMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetDispatchModeMasterAsyncCompleted(new GetDispatchModeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a dispatch mode record.
        /// </summary>
        public void SaveDispatchModeMasterAsync(BelmeRa.Model.Masters.DispatchModeMasterSC vDispatchModeMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveDispatchModeMasterAsync(vDispatchModeMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveDispatchModeMasterAsyncCompleted(new SaveDispatchModeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the DIS status table.
        /// </summary>
        public void GetDISStatusMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetDISStatusMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetDISStatusMasterAsyncCompleted(new GetDISStatusMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a DIS status record.
        /// </summary>
        public void SaveDISStatusMasterAsync(BelmeRa.Model.Masters.DISStatusMasterSC vDISStatusMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveDISStatusMasterAsync(vDISStatusMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveDISStatusMasterAsyncCompleted(new SaveDISStatusMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the freeze activation type table.
        /// </summary>
        public void GetFreezeActivationTypeMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetFreezeActivationTypeMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetFreezeActivationTypeMasterAsyncCompleted(new GetFreezeActivationTypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves freeze activation types. The parameter type is FreezeActivationTypesSC, not a
        /// ...MasterSC like the others, so it must be matched to the contract by that name.
        /// </summary>
        public void SaveFreezeActivationTypeMasterAsync(BelmeRa.Model.Masters.FreezeActivationTypesSC vFreezeActivationTypesSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveFreezeActivationTypeMasterAsync(vFreezeActivationTypesSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveFreezeActivationTypeMasterAsyncCompleted(new SaveFreezeActivationTypeMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the FreezedFor table.
        /// </summary>
        public void GetFreezedForMasterAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetFreezedForMasterAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetFreezedForMasterAsyncCompleted(new GetFreezedForMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Saves a FreezedFor record.
        /// </summary>
        public void SaveFreezedForMasterAsync(BelmeRa.Model.Masters.FreezedForMasterSC vFreezedForMasterSC, object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.SaveFreezedForMasterAsync(vFreezedForMasterSC);
                }
                catch (global::System.Exception e) {
                    this.OnSaveFreezedForMasterAsyncCompleted(new SaveFreezedForMasterAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
        
        /// <summary>
        /// Loads the list of who can start a freeze. Its failure event follows the same rule: null
        /// result, the exception, not cancelled, and the caller's userState.
        /// </summary>
        public void GetFreezeInitiatedByAsync(object userState = null) {
            Extensions.Task(this.c1cef1906bd87539de0d4324aeca6a874, new global::System.Action(async () => {
                try {
                    await base.Channel.GetFreezeInitiatedByAsync();
                }
                catch (global::System.Exception e) {
                    this.OnGetFreezeInitiatedByAsyncCompleted(new GetFreezeInitiatedByAsyncCompletedEventArgs(null, e, false, userState));
                }
            }));
        }
    }
}
