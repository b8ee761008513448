/*
 * Handles the asynchronous service replies for the POA instruction screen and its New, Edit and
 * Save toolbar actions. Each completion handler clears IsLoading and shows e.Error through
 * MyMessageHelperEx. Otherwise it writes the result into CurrPOAInstruction, the Details grid or
 * the search panel, using Decompressor.DeSerialize to turn compressed payloads into typed lists.
 * In the settlement and other-client handlers, a bool UserState separates a direct field lookup
 * from a browse request that opens the search panel. The UCC and CSV-import handlers detach
 * themselves on completion and read shared fields such as _UCCPARAMSC, so those fields and the
 * subscription must be set before each call.
 */
using AppControls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Xpf.Core;
using System.Windows;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.Model.Masters;
using BelmeRa.BLL;
using System.Windows.Markup;
using System.ServiceModel;
using BelmeRa.Model.Masters.Client;
using BelmeRa.TransactionsRef;
using BelmeRa.HelpersRef;

namespace BelmeRa.Transactions.Instructions
{
    public partial class POAInstructions : BaseControl, IBaseControl, IComponentConnector
    {
        /// <summary>
        /// An empty or whitespace result means the service found no errors, so the history panel is
        /// hidden; any other text is shown as is. IsLoading is cleared last, on every path.
        /// </summary>
        private void Transaction_CheckSettlementDetailsCompleted(object sender, CheckSettlementDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if (string.IsNullOrWhiteSpace(e.Result))
            {
                POAErrorsHistory.Visibility = Visibility.Collapsed;
                ShowInformation("No error has been reported for this instruction.");
                // Clearing the content keeps text from an earlier check from reappearing the next
                // time the panel is made visible.
                POAErrorsHistory.Content = string.Empty;
            }
            else
            {
                POAErrorsHistory.Visibility = Visibility.Visible;
                POAErrorsHistory.Content = e.Result;
            }
            IsLoading = false;
        }

        /// <summary>
        /// Reads the result by position. Index 0 is the CMID BOID, 1 is the CMID name and 2 is the
        /// early pay-in BOID. A two-item list sets the BOID and the name and leaves CEARLYPAYINBOID
        /// unchanged. A null or empty list changes nothing.
        /// </summary>
        private void Transaction_GetEarlyPayInBOIDCompleted(object sender, GetEarlyPayInBOIDAndCMIDCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                List<string> result = e.Result;
                if (result != null && result.Count > 0)
                {
                    CurrPOAInstruction.CCMIDBOID = result[0];
                    if (result.Count > 1)
                        CurrPOAInstruction.CCMIDNAME = result[1];
                    if (result.Count > 2)
                        CurrPOAInstruction.CEARLYPAYINBOID = result[2];
                }
            }
        }

        private void Transaction_GetCMIDNameCompleted(object sender, GetCMIDNameCompletedEventArgs e)
        {
            IsLoading = false;
            // UserState carries the grid row handle given to the GetCMIDName call, so that call
            // must pass an int. It is read before the error check, so the handle is available in
            // every branch.
            int focusedRow = (int)e.UserState;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if (string.IsNullOrWhiteSpace(e.Result))
            {
                // The delegate runs after the message is closed. It refocuses the same row,
                // reopens the CCMIDBOID editor and blanks both cells so the wrong code and its
                // name are not kept.
                ShowInformation("You have entered a wrong CMID", delegate
                {
                    grdView.FocusedRowHandle = focusedRow;
                    grdView.ShowEditor("CCMIDBOID");
                    Details.SetCellValue(focusedRow, "CCMIDNAME", string.Empty);
                    Details.SetCellValue(focusedRow, "CCMIDBOID", string.Empty);
                });
            }
            else
            {
                Details.SetCellValue(focusedRow, "CCMIDNAME", e.Result);
            }
        }

        private void Helpers_GetSettlementDetailsCompleted(object sender, HelpersRef.GetSettlementDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // CurrentSettlementList is replaced on both paths, so a silent lookup also
                // overwrites the list any earlier browse showed.
                CurrentSettlementList  = Decompressor.DeSerialize<List<SettlementSC>>(e.Result);
                // True marks a silent check. A null or empty list sets the settlement number to
                // "0", and a non-empty list leaves the number as entered. False opens the search
                // panel with whatever list came back.
                if ((bool)e.UserState)
                {
                    if (CurrentSettlementList == null || CurrentSettlementList.Count == 0)
                    {
                        CurrPOAInstruction.NSETTLEMENTNUMBER = "0";
                    }
                }
                else
                {
                    OpenSearchPanel(CurrentSettlementList, "Settlement Number");
                }
            }
        }

        private void _HelpersSrvClient_GetOtherClientListCompleted(object sender, GetOtherClientListCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // False is a browse request. Only a null list gives the message; an empty list
                // still opens the search panel.
                if (!(bool)e.UserState)
                {
                    CurrentEarlyPayInClientsSC = Decompressor.DeSerialize<List<EarlyPayInClientsSC>>(e.Result);
                    if (CurrentEarlyPayInClientsSC == null)
                    {
                        ShowInformation("No client found for this request");
                    }
                    else
                    {
                        SearchPanel.Initialize(CurrentEarlyPayInClientsSC, HelperConstants.EarlyPayInClientList);
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    // Direct lookup on the early pay-in BOID. With no rows, the text box runs its
                    // own validation. With more than one row, the user picks from the search
                    // panel. With exactly one row, both the BOID and the name are copied into the
                    // instruction.
                    List<EarlyPayInClientsSC> list = Decompressor.DeSerialize<List<EarlyPayInClientsSC>>(e.Result);
                    if (list == null || !list.HasRows())
                    {
                        bool outValue = txtEarlyPayInBOID.DoValidate();
                    }
                    else if (list.Count > 1)
                    {
                        OpenSearchPanel(list, HelperConstants.EarlyPayInClientList);
                    }
                    else
                    {
                        CurrPOAInstruction.CEARLYPAYINBOID = list[0].CEARLYPAYINBOID;
                        CurrPOAInstruction.CEARLYPAYINNAME = list[0].CEARLYPAYINNAME;
                    }
                }
            }

            // Cleared after every branch, including the error branch, so the busy state always
            // ends here.
            IsLoading = false;
        }

        /// <summary>
        /// Dispatches on _UCCPARAMSC.COPTION, which must be set before GetUCCListAsync is called.
        /// Each of the five option blocks follows the same rule. A null list shows a message, calls
        /// its fill method with null and reopens the grid editor. When CCALLFROM names the same
        /// column, the first match is applied, or an empty list is treated like a null one. Any
        /// other CCALLFROM opens the search panel.
        /// </summary>
        private void _HelpersSrvClient_GetUCCListCompleted(object sender, GetUCCListCompletedEventArgs e)
        {
            // Unsubscribing first means the handler runs once per subscription, so it must be
            // attached again before the next UCC request.
            _HelpersSrvClient.GetUCCListCompleted -= new EventHandler<GetUCCListCompletedEventArgs>(_HelpersSrvClient_GetUCCListCompleted);
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                // On error, no option block runs and the shared lists keep their previous
                // contents.
                return;
            }

            if (_UCCPARAMSC.COPTION == "UCC_CMID")
            {
                mCurrentCCMIDSC = null;
                mCurrentCCMIDSC = Decompressor.DeSerialize<List<UCCCMID>>(e.Result);

                if (mCurrentCCMIDSC == null)
                {
                    // Information The Code you Entered not Exist
                    ShowInformation("The Code you Entered not Exist");
                    getCMID_Based_BOID(null);
                    grdView.ShowEditor("CCMIDBOID");
                }
                else
                {
                    if (_UCCPARAMSC.CCALLFROM == "CCMIDBOID")
                    {
                        if (mCurrentCCMIDSC.Count > 0)
                        {
                            // With several matches, for example three CMIDs for one code, only the
                            // first is applied, and the others are ignored.
                            UCCCMID uckCMID = mCurrentCCMIDSC.FirstOrDefault();

                            getCMID_Based_BOID(uckCMID);
                        }
                        else
                        {
                            // Information No Can Match !!
                            ShowInformation("No Can Match !!");
                            getCMID_Based_BOID(null);
                            grdView.ShowEditor("CCMIDBOID");
                        }
                    }
                    else
                    {
                        // The request came from somewhere other than the CCMIDBOID cell, so the
                        // whole list is offered for selection instead of being applied.
                        SearchPanel.Initialize(mCurrentCCMIDSC, "CCMIDBOID");
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }

            if (_UCCPARAMSC.COPTION == "UCC_CCEXCH")
            {
                mCurrentCCCEXCHSC = null;
                mCurrentCCCEXCHSC = Decompressor.DeSerialize<List<UCCCEXCH>>(e.Result);

                if (mCurrentCCCEXCHSC == null)
                {
                    // Information The Code you Entered not Exist
                    ShowInformation("The Code you Entered not Exist");
                    getEXCHCD_CLCODE(null, _UCCPARAMSC);
                    grdView.ShowEditor("CCEXCHCD");
                }
                else
                {
                    if (_UCCPARAMSC.CCALLFROM == "CCEXCHCD")
                    {
                        if (mCurrentCCCEXCHSC.Count > 0)
                        {
                            // As with CMID, only the first returned exchange row is passed on,
                            // together with _UCCPARAMSC.
                            UCCCEXCH uckCCECH = mCurrentCCCEXCHSC.FirstOrDefault();

                            getEXCHCD_CLCODE(uckCCECH, _UCCPARAMSC);
                        }
                        else
                        {
                            // Information The Code you Entered not Exist
                            ShowInformation("The Code you Entered not Exist");
                            getEXCHCD_CLCODE(null, _UCCPARAMSC);
                            grdView.ShowEditor("CCEXCHCD");
                        }
                    }
                    else
                    {
                        // Show Grid
                        SearchPanel.Initialize(mCurrentCCCEXCHSC, "CCEXCHCD");
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }

            if (_UCCPARAMSC.COPTION == "UCC_CCID")
            {
                mCurrentCcId = null;
                mCurrentCcId = Decompressor.DeSerialize<List<UCCCCCID>>(e.Result);

                if (mCurrentCcId == null)
                {
                    // Information The Code you Entered not Exist
                    ShowInformation("The Code you Entered not Exist");
                    getCCID_BOID(null, _UCCPARAMSC);
                    grdView.ShowEditor("CCID");
                }
                else
                {
                    if (_UCCPARAMSC.CCALLFROM == "CCID")
                    {
                        if (mCurrentCcId.Count > 0)
                        {
                            // First CCID match is applied; the parameter object goes along so
                            // getCCID_BOID can see the call context.
                            UCCCCCID uckCCId = mCurrentCcId.FirstOrDefault();

                            getCCID_BOID(uckCCId, _UCCPARAMSC);
                        }
                        else
                        {
                            // Information No Can Match !!
                            ShowInformation("No Can Match !!");
                            getCCID_BOID(null, _UCCPARAMSC);
                            grdView.ShowEditor("CCID");
                        }
                    }
                    else
                    {
                        // Show Grid
                        SearchPanel.Initialize(mCurrentCcId, "CCID");
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }

            if (_UCCPARAMSC.COPTION == "UCC_CSEGMENT")
            {
                mCurrentCCSEGMENT = null;
                mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);

                if (mCurrentCCSEGMENT == null)
                {
                    // Information The Code you Entered not Exist
                    ShowInformation("The Code you Entered not Exist");
                    GetDeliveryLocation(null);
                    grdView.ShowEditor("CSEGMENT");
                }
                else
                {
                    if (_UCCPARAMSC.CCALLFROM == "CSEGMENT")
                    {
                        if (mCurrentCCSEGMENT.Count > 0)
                        {
                            // The first segment row drives GetDeliveryLocation; null is passed
                            // when nothing matched.
                            UCCSEGMENT uckCSEGMENT = mCurrentCCSEGMENT.FirstOrDefault();

                            GetDeliveryLocation(uckCSEGMENT);
                        }
                        else
                        {
                            // Information No Can Match !!
                            ShowInformation("No Can Match !!");
                            GetDeliveryLocation(null);
                            grdView.ShowEditor("CSEGMENT");
                        }
                    }
                    else
                    {
                        // Show Grid
                        SearchPanel.Initialize(mCurrentCCSEGMENT, "CSEGMENT");
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }

            if (_UCCPARAMSC.COPTION == "UCC_CCTMID")
            {
                mCurrentCCCTMID = null;
                mCurrentCCCTMID = Decompressor.DeSerialize<List<UCCTMID>>(e.Result);

                // This block uses early returns instead of else branches. Because it is the last
                // block, the returns only skip the end of the method, and the outcomes match the
                // other options.
                if (mCurrentCCCTMID == null)
                {
                    /// Information The Code you Entered not Exist
                    ShowInformation("The Code you Entered not Exist");
                    getCTMID_BOID(null);
                    grdView.ShowEditor("CCTMID");
                    return;
                }

                if (_UCCPARAMSC.CCALLFROM == "CCTMID")
                {
                    if (mCurrentCCCTMID.Count > 0)
                    {
                        UCCTMID uckCCTMID = mCurrentCCCTMID.FirstOrDefault();
                        getCTMID_BOID(uckCCTMID);
                        return;
                    }

                    /// Information No Can Match !!
                    ShowInformation("No Can Match !!");
                    getCTMID_BOID(null);
                    grdView.ShowEditor("CCTMID");
                }
                else
                {
                    /// Show Grid
                    SearchPanel.Initialize(mCurrentCCCTMID, "CCTMID");
                    SearchPanel.ShowSearchPanel();
                }
            }
        }

        /// <summary>
        /// Detaches itself like the UCC handler, so each import call needs a fresh subscription.
        /// </summary>
        private void _TransactionsSrvClient_GetImportPOAInstCSVCompleted(object sender, GetImportPOAInstCSVCompletedEventArgs e)
        {
            IsLoading = false;
            _TransactionsSrvClient.GetImportPOAInstCSVCompleted -= _TransactionsSrvClient_GetImportPOAInstCSVCompleted;
            ListContainer listContainer = null;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                // When the previous form state was Deleting, the payload is deserialized but
                // neither failures nor instructions are shown.
                if (CurrentState.OldFormState != FormStates.Deleting)
                {
                    POAInstructionISINFail = new List<FailedPOAInstructionISINSC>();
                    // Slot 0 is read first as a failure list. When that gives a non-null list, the
                    // failure dialog is shown and the method returns, so none of the imported
                    // instructions are loaded.
                    POAInstructionISINFail = listContainer.GetSourceOfType<List<FailedPOAInstructionISINSC>>(0);
                    if (POAInstructionISINFail != null)
                    {
                        impFileInst = new ImpFileInst(CurrWindowType);
                        impFileInst.dgvDetails.ItemsSource = POAInstructionISINFail;
                        impFileInst.Focus();
                        // Closed is attached before ShowDialog so ImpFileInst_Closed is in place
                        // when the dialog closes.
                        impFileInst.Closed += ImpFileInst_Closed;
                        impFileInst.ShowDialog();
                        return;
                    }

                    POAInstructionISIN = new ObservableCollection<POAInstructionISINSC>();
                    // Without failures, slot 0 is read as the instruction list and handed to
                    // PopulatePOAInstructionISINDetails through POAInstructionISIN.
                    POAInstructionISIN = listContainer.GetSourceOfType<List<POAInstructionISINSC>>(0).ToObservableCollection();
                    PopulatePOAInstructionISINDetails();
                }
            }
        }

        private bool New()
        {
            // Records the action with the firm number, the screen UID and title, the current
            // button state, and 1 for a branch login ("B") or 0 otherwise.
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(base.UID), base.Title, CurrentState.CurrButtonState.ToString(), (User.Current.IsBranchLogin == "B") ? 1 : 0);

            // Starts a blank instruction. It keeps the firm number from NFIRMNUMBER_ForLast when
            // one was stored and resets the window type, photo option and instruction mode to
            // their defaults.
            CurrPOAInstruction = new POAInstructionSC();
            if (NFIRMNUMBER_ForLast.HasValue)
            {
                CurrPOAInstruction.NFIRMNUMBER = NFIRMNUMBER_ForLast.Value;
            }
            CurrWindowType = WindowType.POA;
            photoType.IsChecked = true;
            CurrPOAInstruction.NINSTMODE = 0;
            bool isSuccess = txtNEPOA.DoValidate();
            // Grid, status combo and error text are reset. Delete and Save are disabled on the
            // toolbar.
            ClearGrid(true);
            cmbStatus.SelectedIndex = 0;
            EnableErrorMsg.IsEnabled = true;
            CurrentState.SetEnable(ButtonType.Delete, false);
            CurrentState.SetEnable(ButtonType.Save, false);
            mErrorMessage = string.Empty;
            return true;
        }

        /// <summary>
        /// Same reset as New, but it also sets AllowSaving to false. It leaves photoType and
        /// NINSTMODE as they are and only selects a status once the combo has items.
        /// </summary>
        public bool Edit()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(base.UID), base.Title, CurrentState.CurrButtonState.ToString(), (User.Current.IsBranchLogin == "B") ? 1 : 0);
            CurrPOAInstruction = new POAInstructionSC();
            if (NFIRMNUMBER_ForLast.HasValue)
            {
                CurrPOAInstruction.NFIRMNUMBER = NFIRMNUMBER_ForLast.Value;
            }
            CurrentState.AllowSaving = false;
            CurrWindowType = WindowType.POA;
            bool isSuccess = txtNEPOA.DoValidate();
            ClearGrid(true);
            // Setting SelectedIndex on a combo with no ItemsSource is skipped, so Edit can run
            // before the status list has loaded.
            if (cmbStatus.ItemsSource != null)
            {
                cmbStatus.SelectedIndex = 0;
            }
            CurrentState.SetEnable(ButtonType.Delete, false);
            CurrentState.SetEnable(ButtonType.Save, false);
            mErrorMessage = string.Empty;
            EnableErrorMsg.IsEnabled = true;
            return true;
        }

        /// <summary>
        /// When the toolbar is saving (its button state is Save: the toolbar sets no Save form
        /// state), this path submits the instructions. Otherwise it asks before clearing the
        /// entered details.
        /// </summary>
        private bool Save()
        {
            // Logged before the branch, so both the submit path and the clear-confirmation path
            // are recorded.
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(base.UID), base.Title, CurrentState.CurrButtonState.ToString(), (User.Current.IsBranchLogin == "B") ? 1 : 0);

            if (CurrentState.CurrButtonState == ButtonType.Save)
            {
                // A new parameter object is built on each save, carrying the window type and
                // CEPFLAG from the current instruction.
                mInstructionsParam = new InstructionsParam();
                mInstructionsParam.iclooseslip = "Save";
                mInstructionsParam.CalledFrom = "POAInstructions";
                // IsLoading is set before either submit route and is cleared by the service or
                // upload completion.
                IsLoading = true;
                mInstructionsParam.WindowType = CurrWindowType;
                mInstructionsParam.CEPFLAG = CurrPOAInstruction.CEPFLAG;
                // For these four NDPID values, instructions go through the upload control. It is
                // pointed at UploadMultiPOA.ashx and given the grid data string plus a generated
                // POA file name, instead of calling SaveInstructionAsync.
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || (Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300))
                {
                    SetUploadSettings("POA_Inst", "POA_IXF", "POA_Upload");
                    uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("UploadMultiPOA.ashx");
                    uploadControl.Visibility = Visibility.Visible;
                    xlFilename = string.Empty;
                    xlFilename = GenerateXLPOAFile();
                    uploadControl.AddItem(GetGridViewDataString(), xlFilename, true);
                }
                else
                {
                    // Sends the parameters, the current form state, the serialized grid string and
                    // a Clone() of CurrPOAInstruction. mErrorMessage is reset for the coming
                    // result.
                    _TransactionsSrvClient.SaveInstructionAsync(mInstructionsParam, CurrentState.GetCurrentFormState(), SerializationHelper.Serialize(GetGridViewDataString()), CurrPOAInstruction.Clone());
                    mErrorMessage = string.Empty;
                }
            }
            else
            {
                // The Closed handler is attached before the confirmation is shown, so
                // MyMessageHelper_Closed receives the user's answer.
                MyMessageHelper.Closed += MyMessageHelper_Closed;
                MyMessageHelper.ShowConfirmation("Are you sure you want to clear the details you have entered?");
            }

            // Returns true on every path, including before the asynchronous save has finished.
            return true;
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class HelperConstants
        {
            /// <summary>
            /// Used as the search-panel key both when browsing early pay-in clients and when a
            /// direct lookup returns several of them.
            /// </summary>
            internal const string EarlyPayInClientList = nameof(EarlyPayInClientList);
        }
    }
}
