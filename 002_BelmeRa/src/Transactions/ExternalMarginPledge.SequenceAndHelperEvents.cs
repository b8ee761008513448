/*
 * Drives the sequence-number lookup, the edit-button state, receipt-date and grid-cell validation,
 * and the replies of several asynchronous helper and transaction service calls for the external
 * margin pledge screen. A sequence number is resolved from the cached MarginPledgeList when it
 * holds entries, otherwise through a search criterion or a service request, and the chosen record
 * is loaded through SetValues with option "I". Each completion handler clears IsLoading and
 * detaches itself before reading the reply. Callers must therefore attach a handler just before
 * each Async call, as DtpReceipt_Validate does, and each attachment then serves one reply. The UCC
 * list reply is routed on the shared _UCCPARAMS fields into one of five cached lists, which either
 * fill the current grid row directly or feed SearchPanel.
 */
#region Imports

#region System Namespaces
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
#endregion

#region Application Namespaces
using AppControls;
using BelmeRa.BLL;
using BelmeRa.HelpersRef;
using BelmeRa.TransactionsRef;
using DevExpress.Xpf.Docking;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;

#endregion

#region Model Namespaces
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.Model.Masters.Client;

using DevExpress.Xpf.Editors.Native;
#endregion

#endregion

using EditorAllBaseSettings = DevExpress.Xpf.Editors.Settings.BaseEditSettings;

namespace BelmeRa.Transactions
{
    public partial class ExternalMarginPledge : BaseControl
    {
        #region Control Events

        #region txtsequenceNo_Validate
        /// <summary>
        /// Acts only for the update sources tested below. A null or blank value does nothing. The
        /// typed number is stored in CopySequenceNo, and CurrentOperation is set to "SearchIndex"
        /// before any record is loaded.
        /// </summary>
        private void txtSequenceNo_Validate(object sender, ValidationEventArgs e)
        {
            if (SearchPanel != null && (!SearchPanel.IsOpen && e.UpdateSource == UpdateEditorSource.ValueChanged) || e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                if (e.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        CurrentOperation = "SearchIndex";
                        // Convert.ToInt64 throws on non-numeric text or on a number outside the
                        // Int64 range, so such input never reaches the lookup.
                        CopySequenceNo = Convert.ToInt64(e.Value);
                        // With no cached list, SetValues receives a search criterion instead of a
                        // record. Its firm number is 0 when Company.IsMultiDP is set and the
                        // current firm otherwise, its serial number is 0, and it carries the typed
                        // sequence number.
                        if (MarginPledgeList == null || MarginPledgeList.Count == 0)
                        {
                            SetValues(new ExternalMarginPledgeSC
                            {
                                NFIRMNUMBER = Company.IsMultiDP ? 0 : Company.CurrentFirmNumber,
                                NSERIALNO = 0,
                                NPLEDGESEQUENCENO = CopySequenceNo
                            }, "I", null);
                        }
                        else
                        {
                            // With a cached list the lookup stays local and no service call is
                            // made. If several entries share the sequence number, the first one in
                            // list order is used.
                            if (MarginPledgeList.Any(m => m.NPLEDGESEQUENCENO == CopySequenceNo))
                            {
                                // Any has just proved a match exists, so FirstOrDefault cannot
                                // return null here. For example, typing 42 when the cache holds an
                                // entry with NPLEDGESEQUENCENO 42 loads that entry.
                                ExternalMarginPledgeSC mPledgeSC = MarginPledgeList.Where(d => d.NPLEDGESEQUENCENO == CopySequenceNo).ToList().FirstOrDefault();
                                SetValues(mPledgeSC, "I", null);
                            }
                            else
                            {
                                // A number missing from the cache only shows a message, and the
                                // values already on the form stay as they were.
                                ShowInformation("No Records Found");
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region txtSequenceNo_SearchClicked
        /// <summary>
        /// Sets CurrentOperation to "SpecificSearch" and builds a PledgeParam with serial and
        /// sequence numbers of 0 and pager option "I". The firm number follows the same multi-DP
        /// rule as in txtSequenceNo_Validate.
        /// </summary>
        private void txtSequenceNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            CurrentOperation = "SpecificSearch";
            PledgeParam mPledgeParam = new PledgeParam
            {
                FirmNumber = Company.IsMultiDP ? 0 : Company.CurrentFirmNumber,
                SerialNo = 0,
                PagerOption = "I",
                SequenceNo = 0
            };
            if (MarginPledgeList == null || MarginPledgeList.Count == 0)
            {
                // The list is requested from the transaction service only while nothing is cached,
                // and e.IsUserAction is passed along with the request.
                mTransactionsSrvClient.GetPledgeDetailsAsync(mPledgeParam, e.IsUserAction);
            }
            else
            {
                // A filled cache goes straight to the search panel without a service round trip.
                ShowSearchPanel(MarginPledgeList, e.IsUserAction);
            }
        }
        #endregion

        private void CRUD_FormStateChanged(object sender, FormStateChangedArgs e)
        {
            // Modify is only ever disabled here. Re-enabling it for other states is left to Operation.
            if (e.CurrentFormState == FormStates.IsIdeal)
            {
                Operation.SetEnable(ButtonType.Edit, false);
            }
        }

        #region DtpReceipt_Validate
        /// <summary>
        /// Acts only on a non-blank value that came from a value change. It moves the grid editor
        /// to the beneficiary code column and sets IsLoading before asking the helper service to
        /// validate the date.
        /// </summary>
        private void DtpReceipt_Validate(object sender, ValidationEventArgs e)
        {
            if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.ValueChanged)
                {
                    dgvISINView.ShowEditor("FMARGINBENEFICIARYCODE");
                    IsLoading = true;
                    // The handler is attached just before the call so the reply cannot be missed.
                    // Because the handler is attached again on every change, it has to detach
                    // itself on completion, or one reply would run it several times.
                    mHelpersSrvClient.GetValidDateCompleted += _HelpersSrvClient_GetValidDateCompleted;
                    // The request carries the selected firm number and PledgeData.DTRANSACTIONDATE
                    // rather than e.Value, together with 7 and the "pledge-receipt-date" key.
                    mHelpersSrvClient.GetValidDateAsync(cmbDPNo.SelectedFirmNumber, PledgeData.DTRANSACTIONDATE, 7, "pledge-receipt-date", User.Current);
                }
            }
        }
        #endregion

        /// <summary>
        /// Applies a length limit to the trimmed text of each listed column: 11 for the beneficiary
        /// code, 8 each for quantity and amount, and 2 for the allocation code. An over-limit value
        /// is marked invalid, and a blank value is marked valid with its error cleared. A value
        /// within the limit leaves e.IsValid and e.ErrorContent as the grid already set them.
        /// </summary>
        private void DgvISINView_ValidateCell(object sender, GridCellValidationEventArgs e)
        {
            if(e.Column.FieldName == "FMARGINBENEFICIARYCODE")
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 11)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid length for" + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = string.Empty;
                }
            }

            // Quantity
            if (e.Column.FieldName == "FMARGINQUANTITY")
            {
                // Length is counted on the text form of the value, so a sign or decimal point
                // counts too. For example, 12345.67 gives "12345.67" of length 8 and passes, while
                // 123456.78 has length 9 and fails.
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid length for" + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = string.Empty;
                }
            }

            // Margin Amount
            if (e.Column.FieldName == "FMARGINAMOUNT")
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid length for" + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = string.Empty;
                }
            }

            // The other-reference column has no length limit; only a blank value is cleared to
            // valid here.
            if(e.Column.FieldName == "COTHERREFERENCE")
            {
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    e.IsValid = true;
                    e.ErrorContent = string.Empty;
                }
            }

            // allocation code
            if (e.Column.FieldName == "CALLOCATIONCODE")
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 2)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid length for" + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = string.Empty;
                }
            }
        }
        #endregion

        #region _HelpersSrvClient_GetClientListForExternalMPCompleted
        /// <summary>
        /// The bool user state selects the mode. False stores the deserialized list in _Clients and
        /// opens it in SearchPanel with the "SearchPanel_SetupClient" setup. True applies the first
        /// client directly to the pledgor fields.
        /// </summary>
        void _HelpersSrvClient_GetClientListForExternalMPCompleted(object sender, GetClientListForExternalMPCompletedEventArgs e)
        {
            IsLoading = false;
            mHelpersSrvClient.GetClientListForExternalMPCompleted -= _HelpersSrvClient_GetClientListForExternalMPCompleted;
            if (e.Error != null)
            {
                var blah = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                if (!(bool)e.UserState)
                {
                    // On this branch only null stops the flow, so an empty list still opens the
                    // search panel.
                    _Clients = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                    if (_Clients == null)
                    {
                        ShowInformation("No Client list found.");
                        return;
                    }
                    else
                    {
                        SearchPanel.Initialize(_Clients, "SearchPanel_SetupClient");
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    List<ClientDetailsSC> mClientDetailsSC = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                    // On the direct branch, both a null list and a list without rows count as no
                    // match.
                    if (mClientDetailsSC == null || !(mClientDetailsSC.HasRows()))
                    {
                       MyMessageHelper.ShowAlertMessage("No Client list found.",null);
                        // Passing null clears the pledgor fields, and focus then returns to
                        // TxtPledgeeBOID.
                        Set_Client_Pledgor_TextBox(null);
                        BaseControl.SetFocus(TxtPledgeeBOID);
                    }
                    else
                    {
                        Set_Client_Pledgor_TextBox(mClientDetailsSC[0]);
                        // The pledgor BO ID is read after the client has been applied, so the
                        // check uses whatever PledgeData holds at that point. Only a non-blank ID
                        // starts the chained BO name request.
                        if (!string.IsNullOrWhiteSpace(PledgeData.CPLEDGORBOID))
                        {
                            // IsLoading is raised again because this handler cleared it at the
                            // start, and a second request is now pending.
                            IsLoading = true;
                            mTransactionsSrvClient.ExternalMPGetBONameCompleted += new EventHandler<ExternalMPGetBONameCompletedEventArgs>(Transaction_ExternalMPGetBONameCompleted);
                            mTransactionsSrvClient.ExternalMPGetBONameAsync(cmbDPNo.SelectedFirmNumber, PledgeData.CPLEDGORBOID);
                        }
                    }
                }
            }
        }
        #endregion
        #region _HelpersSrvClient_GetUCCListCompleted
        /// <summary>
        /// This handler reads _UCCPARAMS when the reply arrives, not when the request was sent.
        /// COPTION and CCALLFROM must still hold the values for this request.
        /// </summary>
        void _HelpersSrvClient_GetUCCListCompleted(object sender, GetUCCListCompletedEventArgs e)
        {
            // Detaching the handler and clearing IsLoading happen before the error check, so both
            // are done even when the call failed.
            mHelpersSrvClient.GetUCCListCompleted -= _HelpersSrvClient_GetUCCListCompleted;
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }


            // Each COPTION value has its own cached list, update method and grid column, and all
            // five follow one pattern. A null reply shows a message, clears the target through its
            // update method and reopens the editor on that column. When CCALLFROM names that
            // column, the first item is applied, or an empty list is treated like null. Any other
            // CCALLFROM opens the list in SearchPanel under the given key.
            if (_UCCPARAMS.COPTION == "CC-ID")
            {
                mCurrentCCMIDSC = null;
                mCurrentCCMIDSC = Decompressor.DeSerialize<List<UCCCMID>>(e.Result);
                if (mCurrentCCMIDSC == null)
                {
                    ShowInformation("No Combined Client Code Found");
                    UpdateCCID(null);
                    dgvISINView.ShowEditor("FMARGINQUANTITY");
                }
                else
                {
                    if (_UCCPARAMS.CCALLFROM == "FMARGINQUANTITY")
                    {
                        if (mCurrentCCMIDSC.Count > 0)
                        {
                            UCCCMID CcMID = mCurrentCCMIDSC.FirstOrDefault();
                            // For example, a reply of three combined client codes with CCALLFROM
                            // "FMARGINQUANTITY" applies only the first of them.
                            UpdateCCID(CcMID);
                        }
                        else
                        {
                            ShowInformation("No Client Match Found.");
                            UpdateCCID(null);
                            dgvISINView.ShowEditor("FMARGINQUANTITY");
                        }
                    }
                    else
                    {
                        // This branch is reached when the request did not come from the quantity
                        // column, so the user picks from all codes in the panel.
                        SearchPanel.Initialize(mCurrentCCMIDSC, "CCMID");
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }

            if (_UCCPARAMS.COPTION == "CC-EX-ID")
            {
                mCurrentCCCEXCHSC = null;
                mCurrentCCCEXCHSC = Decompressor.DeSerialize<List<UCCCEXCH>>(e.Result);
                if (mCurrentCCCEXCHSC == null)
                {
                    ShowInformation("No Combined Exchange Code Found");
                    // The exchange-ID and participant-code updates also receive _UCCPARAMS, unlike
                    // the other three update methods.
                    UpdateCCExid(null, _UCCPARAMS);
                    dgvISINView.ShowEditor("COTHERREFERENCE");
                }
                else
                {
                    if (_UCCPARAMS.CCALLFROM == "COTHERREFERENCE")
                    {
                        if (mCurrentCCCEXCHSC.Count > 0)
                        {
                            UCCCEXCH CcEXID = mCurrentCCCEXCHSC.FirstOrDefault();
                            UpdateCCExid(CcEXID, _UCCPARAMS);
                        }
                        else
                        {
                            ShowInformation("No Combined Exchange Code Found");
                            UpdateCCExid(null, _UCCPARAMS);
                            dgvISINView.ShowEditor("COTHERREFERENCE");
                        }
                    }
                    else
                    {
                        SearchPanel.Initialize(mCurrentCCCEXCHSC, "NCEXCHANGEID");
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }

            if (_UCCPARAMS.COPTION == "CC-CD-ID")
            {
                mCurrentCcId = null;
                // The participant-code case reopens the editor on CUSTODIAN_PARTICIPANT_CODE
                // whenever no item could be applied.
                mCurrentCcId = Decompressor.DeSerialize<List<UCCCCCID>>(e.Result);
                if (mCurrentCcId == null)
                {
                    ShowInformation("No Client ID found");
                    UpdateCcCDId(null, _UCCPARAMS);
                    dgvISINView.ShowEditor("CUSTODIAN_PARTICIPANT_CODE");
                }
                else
                {
                    if (_UCCPARAMS.CCALLFROM == "CUSTODIAN_PARTICIPANT_CODE")
                    {
                        if (mCurrentCcId.Count > 0)
                        {
                            UCCCCCID CcId = mCurrentCcId.FirstOrDefault();
                            UpdateCcCDId(CcId, _UCCPARAMS);
                        }
                        else
                        {
                            ShowInformation("No Participant code found.");
                            UpdateCcCDId(null, _UCCPARAMS);
                            dgvISINView.ShowEditor("CUSTODIAN_PARTICIPANT_CODE");
                        }
                    }
                    else
                    {
                        SearchPanel.Initialize(mCurrentCcId, "NCCID");
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }
            // For example, COPTION "CC-SEG" with CCALLFROM "CALLOCATIONCODE" and two segments
            // applies the first one, while any other CCALLFROM lists both under "CSEGMENTCODE".
            if (_UCCPARAMS.COPTION == "CC-SEG")
            {
                mCurrentCCSEGMENT = null;
                mCurrentCCSEGMENT = Decompressor.DeSerialize<List<UCCSEGMENT>>(e.Result);
                if (mCurrentCCSEGMENT == null)
                {
                    ShowInformation("No Segment Found");
                    UpdateCCSegment(null);
                    dgvISINView.ShowEditor("CALLOCATIONCODE");
                }
                else
                {
                    if (_UCCPARAMS.CCALLFROM == "CALLOCATIONCODE")
                    {
                        if (mCurrentCCSEGMENT.Count > 0)
                        {
                            UCCSEGMENT ccSegment = mCurrentCCSEGMENT.FirstOrDefault();
                            UpdateCCSegment(ccSegment);
                        }
                        else
                        {
                            ShowInformation("No Segment Not Available");
                            UpdateCCSegment(null);
                            dgvISINView.ShowEditor("CALLOCATIONCODE");
                        }
                    }
                    else
                    {
                        SearchPanel.Initialize(mCurrentCCSEGMENT, "CSEGMENTCODE");
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }
            // The transfer-mode case is tied to the margin amount column, both for applying the
            // first item and for reopening the editor.
            if (_UCCPARAMS.COPTION == "CC-TR-MODE")
            {
                mCurrentCCCTMID = null;
                mCurrentCCCTMID = Decompressor.DeSerialize<List<UCCTMID>>(e.Result);
                if (mCurrentCCCTMID == null)
                {
                    ShowInformation("No Transfer Mode Found");
                    UpdateCCTrMode(null);
                    dgvISINView.ShowEditor("FMARGINAMOUNT");
                }
                else
                {
                    if (_UCCPARAMS.CCALLFROM == "FMARGINAMOUNT")
                    {
                        if (mCurrentCCCTMID.Count > 0)
                        {
                            UCCTMID ccTrMode = mCurrentCCCTMID.FirstOrDefault();
                            UpdateCCTrMode(ccTrMode);
                        }
                        else
                        {
                            ShowInformation("No Transfer Mode Available.");
                            UpdateCCTrMode(null);
                            dgvISINView.ShowEditor("FMARGINAMOUNT");
                        }
                    }
                    else
                    {
                        SearchPanel.Initialize(mCurrentCCCTMID, "CTMID");
                        SearchPanel.ShowSearchPanel();
                    }
                }
            }
        }
        #endregion

        #region _TransactionsSrvClient_ExternalMPGetPledgeeNameCompleted
        /// <summary>
        /// Clears IsLoading and detaches itself first. On success with a non-blank name, the name
        /// is written to CPLEDGENAME.
        /// </summary>
        void _TransactionsSrvClient_ExternalMPGetPledgeeNameCompleted(object sender, ExternalMPGetPledgeeNameCompletedEventArgs e)
        {
            IsLoading = false;
            mTransactionsSrvClient.ExternalMPGetPledgeeNameCompleted -= _TransactionsSrvClient_ExternalMPGetPledgeeNameCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(e.Result))
                {
                    PledgeData.CPLEDGENAME = e.Result;
                }
                else
                {
                    // A blank name leaves CPLEDGENAME unchanged, alerts the user and sends focus
                    // back to TxtPledgeeBOID so the ID can be corrected.
                    MyMessageHelper.ShowAlertMessage("No pledgee found for the Pledgee BO ID", null);
                    BaseControl.SetFocus(TxtPledgeeBOID);    
                }
            }


        }
        #endregion
    }
}
