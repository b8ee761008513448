/*
 * Handles the replies of two asynchronous reason-code service calls for the nominee screen. Each
 * reply carries a serialized payload that Decompressor.DeSerialize turns into a list of
 * HolderDetailSC rows. The GetReasonCode reply stores the whole list in ReasonCodeData and then
 * runs the callback that the caller passed as the call's UserState. The CheckReasonCode reply uses
 * the field mReasonCodeOption to pick which of ten nominee slots or ten guardian slots the checked
 * code belongs to. It then clears that slot on zero matches, fills it on exactly one, or hands the
 * rows to the parent's search panel on more. Both handlers report service errors through
 * MyMessageHelperEx and end by clearing CurrParent.IsLoading whatever the outcome.
 */
#pragma warning disable 1591

namespace BelmeRa.Masters.ClientModify {
    
    
    public partial class NomineeDetails : AppControls.BaseControl, AppControls.IBaseControl, System.Windows.Markup.IComponentConnector {
        
        #region Methods

        #region [--|Service Events|--]
        /// <summary>
        /// Reply handler for the reason-code list fetch. The callback runs only when the call
        /// succeeded, so code placed in it can rely on ReasonCodeData having just been replaced; on
        /// error it is never called.
        /// </summary>
        private void MastersSrvClient_GetReasonCodeCompleted(object sender, MastersRef.GetReasonCodeCompletedEventArgs e) {
            // UserState must hold a System.Action, because any other object type makes this cast
            // throw before the error check runs. On the success path it must also be non-null,
            // since it is invoked there.
            System.Action onResult = (System.Action)e.UserState;
            // On error, ReasonCodeData keeps whatever it held before this call.
            if (e.Error != null) {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error, null);
            }
            else {
                // The deserialized list replaces ReasonCodeData wholesale; nothing from the
                // previous contents is merged in.
                ReasonCodeData = Decompressor.DeSerialize<System.Collections.Generic.List<Model.Masters.HolderDetailSC>>(e.Result);
                onResult();
            }

            // This runs on both the error and the success path, so the loading state is cleared
            // even when the service fails. It comes after onResult, so the callback still sees
            // IsLoading as true.
            CurrParent.IsLoading = false;
        }

        /// <summary>
        /// Reply handler for validating one typed reason code. The outcome depends on how many rows
        /// come back: zero clears the slot and warns, one fills the slot, and two or more open a
        /// picker.
        /// </summary>
        private void MastersSrvClient_CheckReasonCodeCompleted(object sender, MastersRef.CheckReasonCodeCompletedEventArgs e) {
            System.Collections.Generic.List<Model.Masters.HolderDetailSC> lstSC = null;
            // On error no slot, flag or panel is touched; only the message is shown and the
            // loading state is cleared.
            if (e.Error != null) {
                MyMessageHelperEx.ShowServiceError(CurrParent, e.Error, null);
            }
            else {
                // A null result list is treated the same as an empty one by the check that
                // follows.
                lstSC = Decompressor.DeSerialize<System.Collections.Generic.List<Model.Masters.HolderDetailSC>>(e.Result);
                if (lstSC == null || lstSC.Count == 0) {
                    // IsValidReasonCode is a single member shared by all twenty slots, so it
                    // reflects only the most recent check, whichever slot that check was for.
                    IsValidReasonCode = false;

                    // mReasonCodeOption is read when the reply arrives, so the slot that gets
                    // updated is whichever control the field names at that moment. Names are
                    // compared by exact, case-sensitive equality. A name that matches none of the
                    // twenty branches skips the slot reset, but the flag is still set false and
                    // the message is still shown.
                    if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode") {
                        // Here validation runs before the code and description are cleared and
                        // before the status indicator is switched off. This is the reverse of the
                        // one-match branch, where DoValidate comes last.
                        tslAttributes.DoValidate();

                        // Nominee slots keep the code in CREASONCODE and CREASONDESCRIPTION. The
                        // guardian branches below clear CGRREASONCODE and CGRREASONDESCRIPTION on
                        // the same Data objects instead.
                        this.Data.CREASONCODE = null;
                        this.Data.CREASONDESCRIPTION = null;
                        // Each slot has its own status setter, called with false here and with
                        // true in the one-match branch.
                        SetReasonCodeStatus(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode2") {
                        // Slots 2 to 10 repeat this pattern on Data2 to Data10, each with its own
                        // tslAttributes control and numbered status setter.
                        tslAttributes2.DoValidate();

                        Data2.CREASONCODE = null;
                        Data2.CREASONDESCRIPTION = null;
                        SetReasonCodeStatus2(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode3") {
                        tslAttributes3.DoValidate();

                        Data3.CREASONCODE = null;
                        Data3.CREASONDESCRIPTION = null;
                        SetReasonCodeStatus3(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode4") {
                        tslAttributes4.DoValidate();

                        Data4.CREASONCODE = null;
                        Data4.CREASONDESCRIPTION = null;
                        SetReasonCodeStatus4(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode5") {
                        tslAttributes5.DoValidate();

                        Data5.CREASONCODE = null;
                        Data5.CREASONDESCRIPTION = null;
                        SetReasonCodeStatus5(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode6") {
                        tslAttributes6.DoValidate();

                        Data6.CREASONCODE = null;
                        Data6.CREASONDESCRIPTION = null;
                        SetReasonCodeStatus6(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode7") {
                        tslAttributes7.DoValidate();

                        Data7.CREASONCODE = null;
                        Data7.CREASONDESCRIPTION = null;
                        SetReasonCodeStatus7(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode8") {
                        tslAttributes8.DoValidate();

                        Data8.CREASONCODE = null;
                        Data8.CREASONDESCRIPTION = null;
                        SetReasonCodeStatus8(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode9") {
                        tslAttributes9.DoValidate();

                        Data9.CREASONCODE = null;
                        Data9.CREASONDESCRIPTION = null;
                        SetReasonCodeStatus9(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode10") {
                        tslAttributes10.DoValidate();

                        Data10.CREASONCODE = null;
                        Data10.CREASONDESCRIPTION = null;
                        SetReasonCodeStatus10(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian") {
                        // The first guardian slot writes to the same Data object as the first
                        // nominee slot, but only to its guardian fields.
                        tslAttributesGuardian.DoValidate();

                        this.Data.CGRREASONCODE = null;
                        this.Data.CGRREASONDESCRIPTION = null;
                        SetGuardianReasonCodeStatus(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian2") {
                        // For guardian slots 2 to 10, the validator name is tslAttributesGuardian
                        // followed by 1 and the slot number. So slot 2 uses
                        // tslAttributesGuardian12, and slot 10 uses tslAttributesGuardian110 on
                        // Data10.
                        tslAttributesGuardian12.DoValidate();

                        Data2.CGRREASONCODE = null;
                        Data2.CGRREASONDESCRIPTION = null;
                        SetGuardianReasonCodeStatus2(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian3") {
                        tslAttributesGuardian13.DoValidate();

                        Data3.CGRREASONCODE = null;
                        Data3.CGRREASONDESCRIPTION = null;
                        SetGuardianReasonCodeStatus3(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian4") {
                        tslAttributesGuardian14.DoValidate();

                        Data4.CGRREASONCODE = null;
                        Data4.CGRREASONDESCRIPTION = null;
                        SetGuardianReasonCodeStatus4(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian5") {
                        tslAttributesGuardian15.DoValidate();

                        Data5.CGRREASONCODE = null;
                        Data5.CGRREASONDESCRIPTION = null;
                        SetGuardianReasonCodeStatus5(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian6") {
                        tslAttributesGuardian16.DoValidate();

                        Data6.CGRREASONCODE = null;
                        Data6.CGRREASONDESCRIPTION = null;
                        SetGuardianReasonCodeStatus6(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian7") {
                        tslAttributesGuardian17.DoValidate();

                        Data7.CGRREASONCODE = null;
                        Data7.CGRREASONDESCRIPTION = null;
                        SetGuardianReasonCodeStatus7(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian8") {
                        tslAttributesGuardian18.DoValidate();

                        Data8.CGRREASONCODE = null;
                        Data8.CGRREASONDESCRIPTION = null;
                        SetGuardianReasonCodeStatus8(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian9") {
                        tslAttributesGuardian19.DoValidate();

                        Data9.CGRREASONCODE = null;
                        Data9.CGRREASONDESCRIPTION = null;
                        SetGuardianReasonCodeStatus9(false);
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian10") {
                        tslAttributesGuardian110.DoValidate();

                        Data10.CGRREASONCODE = null;
                        Data10.CGRREASONDESCRIPTION = null;
                        SetGuardianReasonCodeStatus10(false);
                    }

                    // Shown once, after the matching slot, if any, has been reset.
                    base.ShowInformation("Invalid Reason Code");
                }
                else if (lstSC.Count == 1) {
                    // Example: if the check for brcEdiNomineeReasonCode3 returns one row, Data3
                    // receives that row's code and description. Its status is then set true, the
                    // shared flag becomes true, and tslAttributes3 validates against the new
                    // values.
                    if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode") {
                        Data.CREASONCODE = lstSC[0].CREASONCODE;
                        // The description is taken from the row's CDESCRIPTION field and stored
                        // under CREASONDESCRIPTION.
                        Data.CREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetReasonCodeStatus(true);
                        // The flag is set inside each branch, so an option name matching none of
                        // them leaves the flag at its earlier value.
                        IsValidReasonCode = true;

                        // DoValidate runs after the writes, so it sees the code and description
                        // just stored.
                        tslAttributes.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode2") {
                        Data2.CREASONCODE = lstSC[0].CREASONCODE;
                        Data2.CREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetReasonCodeStatus2(true);
                        IsValidReasonCode = true;

                        tslAttributes2.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode3") {
                        Data3.CREASONCODE = lstSC[0].CREASONCODE;
                        Data3.CREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetReasonCodeStatus3(true);
                        IsValidReasonCode = true;

                        tslAttributes3.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode4") {
                        Data4.CREASONCODE = lstSC[0].CREASONCODE;
                        Data4.CREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetReasonCodeStatus4(true);
                        IsValidReasonCode = true;

                        tslAttributes4.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode5") {
                        Data5.CREASONCODE = lstSC[0].CREASONCODE;
                        Data5.CREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetReasonCodeStatus5(true);
                        IsValidReasonCode = true;

                        tslAttributes5.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode6") {
                        Data6.CREASONCODE = lstSC[0].CREASONCODE;
                        Data6.CREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetReasonCodeStatus6(true);
                        IsValidReasonCode = true;

                        tslAttributes6.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode7") {
                        Data7.CREASONCODE = lstSC[0].CREASONCODE;
                        Data7.CREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetReasonCodeStatus7(true);
                        IsValidReasonCode = true;

                        tslAttributes7.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode8") {
                        Data8.CREASONCODE = lstSC[0].CREASONCODE;
                        Data8.CREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetReasonCodeStatus8(true);
                        IsValidReasonCode = true;

                        tslAttributes8.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode9") {
                        Data9.CREASONCODE = lstSC[0].CREASONCODE;
                        Data9.CREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetReasonCodeStatus9(true);
                        IsValidReasonCode = true;

                        tslAttributes9.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCode10") {
                        Data10.CREASONCODE = lstSC[0].CREASONCODE;
                        Data10.CREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetReasonCodeStatus10(true);
                        IsValidReasonCode = true;

                        tslAttributes10.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian") {
                        // Guardian slots copy the row's CREASONCODE and CDESCRIPTION into
                        // CGRREASONCODE and CGRREASONDESCRIPTION.
                        Data.CGRREASONCODE = lstSC[0].CREASONCODE;
                        Data.CGRREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetGuardianReasonCodeStatus(true);
                        IsValidReasonCode = true;

                        tslAttributesGuardian.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian2") {
                        Data2.CGRREASONCODE = lstSC[0].CREASONCODE;
                        Data2.CGRREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetGuardianReasonCodeStatus2(true);
                        IsValidReasonCode = true;

                        tslAttributesGuardian12.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian3") {
                        Data3.CGRREASONCODE = lstSC[0].CREASONCODE;
                        Data3.CGRREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetGuardianReasonCodeStatus3(true);
                        IsValidReasonCode = true;

                        tslAttributesGuardian13.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian4") {
                        Data4.CGRREASONCODE = lstSC[0].CREASONCODE;
                        Data4.CGRREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetGuardianReasonCodeStatus4(true);
                        IsValidReasonCode = true;

                        tslAttributesGuardian14.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian5") {
                        Data5.CGRREASONCODE = lstSC[0].CREASONCODE;
                        Data5.CGRREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetGuardianReasonCodeStatus5(true);
                        IsValidReasonCode = true;

                        tslAttributesGuardian15.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian6") {
                        Data6.CGRREASONCODE = lstSC[0].CREASONCODE;
                        Data6.CGRREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetGuardianReasonCodeStatus6(true);
                        IsValidReasonCode = true;

                        tslAttributesGuardian16.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian7") {
                        Data7.CGRREASONCODE = lstSC[0].CREASONCODE;
                        Data7.CGRREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetGuardianReasonCodeStatus7(true);
                        IsValidReasonCode = true;

                        tslAttributesGuardian17.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian8") {
                        Data8.CGRREASONCODE = lstSC[0].CREASONCODE;
                        Data8.CGRREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetGuardianReasonCodeStatus8(true);
                        IsValidReasonCode = true;

                        tslAttributesGuardian18.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian9") {
                        Data9.CGRREASONCODE = lstSC[0].CREASONCODE;
                        Data9.CGRREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetGuardianReasonCodeStatus9(true);
                        IsValidReasonCode = true;

                        tslAttributesGuardian19.DoValidate();
                    }
                    else if (this.mReasonCodeOption.Name == "brcEdiNomineeReasonCodeGuardian10") {
                        Data10.CGRREASONCODE = lstSC[0].CREASONCODE;
                        Data10.CGRREASONDESCRIPTION = lstSC[0].CDESCRIPTION;

                        SetGuardianReasonCodeStatus10(true);
                        IsValidReasonCode = true;

                        tslAttributesGuardian110.DoValidate();
                    }
                }
                else {
                    // With two or more matches nothing is written to the Data objects and
                    // IsValidReasonCode is left unchanged. The choice is made in the search panel.
                    // ReasonCodeData is left as it is.
                    this.CurrParent.SearchPanel.Initialize(lstSC, "brcEdiNomineeReasonCodeGuardian");
                    // Initialize hands the rows to the panel before ShowSearchPanel displays it.
                    // This handler does not wait for the user's pick before continuing.
                    this.CurrParent.SearchPanel.ShowSearchPanel();
                }
            }
            // This is cleared on every path, including right after the search panel has been
            // opened for a multi-row result.
            CurrParent.IsLoading = false;
        }
        #endregion [--|Service Events|--]
        #endregion
    }
    #pragma warning restore 1591
}
