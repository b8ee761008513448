/*
 * Validates and looks up the fields of the pledge entry form, which is built on DevExpress editors
 * and grids. Client BOIDs and reason codes are checked against cached lists when those lists are
 * loaded. When a list is not loaded, the handler starts an asynchronous service call and marks the
 * value valid for now. The sequence-number editor and its search button either reuse the cached
 * PledgeList or query the transactions service. The receipt-date check calls the helper service,
 * and its completion handler compares the returned date with PledgeData.DDATEOFRECEIPT.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using System;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.TransactionsRef;
using BelmeRa.Model.Transactions;
using BelmeRa.Model.Masters;
using System.Windows.Threading;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for Pledge.xaml
    /// </summary>
    public partial class Pledge : BaseControl
    {
        #region Events

        #region Validate Events

        /// <summary>
        /// Runs only when the editor loses focus with a non-blank value. The typed value is
        /// converted to a BOID for the selected company and matched against CBOID in _Clients.
        /// </summary>
        private void TxtPledgerBOID_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    var iBOID = AppHelpers.ConvertToBOID(e.Value, dpFirmNo.SelectedCompany);
                    // With a cached client list the check is decided here and the handler returns.
                    // Without one, control falls through to the asynchronous fetch below.
                    if (_Clients != null)
                    {
                        if (!_Clients.Any(c => c.CBOID == iBOID))
                        {
                            // An unknown BOID fails validation, clears the pledgor details and
                            // keeps focus on the BOID box so the user must correct it.
                            e.IsValid = false;
                            e.ErrorContent = "alert.clientnotexist.id";
                            SetPledgorDetails(null);
                            SetFocus(txtPledgerBOID);
                            return;
                        }
                        else
                        {
                            // SingleOrDefault throws if two cached clients share the same CBOID.
                            // ResetDetails runs before the new pledgor details are filled in.
                            var oClient = _Clients.Where(c => c.CBOID == iBOID).SingleOrDefault();
                            ResetDetails();
                            SetPledgorDetails(oClient);
                            e.IsValid = true;
                            e.ErrorContent = null;
                            return;
                        }
                    }

                    // With no cached list, the client list is requested for this BOID and the
                    // value is accepted for now. Any rejection must then come from
                    // Helpers_GetClientListCompleted.
                    LoginClient.GetClientListCompleted += Helpers_GetClientListCompleted;
                    LoginClient.GetClientListAsync(dpFirmNo.SelectedFirmNumber, iBOID, true, true);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as the BOID check, but works on the trimmed short code matched
        /// against CSHORTCODE in _ReasonCode.
        /// </summary>
        private void seReasonCode_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    var sCode = ((object)e.Value).ToString().Trim();
                    if (_ReasonCode != null)
                    {
                        if (!_ReasonCode.Any(c => c.CSHORTCODE == sCode))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "alert.reasonnotexist.code";
                            SetReasonCode(null);
                            SetFocus(seReasonCode);
                            return;
                        }
                        else
                        {
                            var oReas = _ReasonCode.Where(c => c.CSHORTCODE == sCode).SingleOrDefault();
                            SetReasonCode(oReas);
                            e.IsValid = true;
                            e.ErrorContent = null;
                            return;
                        }
                    }
                    // With no cached reason codes, the "CDSL_POA" list for the selected firm is
                    // requested and the code is accepted until the completion handler runs.
                    LoginClient.GetPOAReasonCodeListCompleted += _HelpersSrvClient_GetPOAReasonCodeListCompleted;
                    LoginClient.GetPOAReasonCodeListAsync(dpFirmNo.SelectedFirmNumber, null, "CDSL_POA", false);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        /// <summary>
        /// Checks the date only while adding or editing a record. Non-date values and other form
        /// states leave the editor's validity untouched.
        /// </summary>
        private void DtpSetup_Validate(object sender, ValidationEventArgs e)
        {
            if ((e.Value as DateTime?).HasValue == false)
                return;
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                return;
            if (formOperations != null)
            {
                if (formOperations.CurrFormState == FormStates.UpdatingPrevious || formOperations.CurrFormState == FormStates.AddingNew)
                {
                    if (PledgeData.DPLEDGEEXPDATE.HasValue)
                    {
                        // Only the date parts are compared, and the check is strictly
                        // greater-than. A setup date on the expiry day passes, and a setup date
                        // one day after expiry fails.
                        if (Convert.ToDateTime(e.Value).Date > PledgeData.DPLEDGEEXPDATE.Value.Date)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "pledgeexpirydate.lessthandpledgedate.message";
                            return;
                        }
                    }
                    e.IsValid = true;
                }
            }
        }
        #endregion Validate Events

        #region CustomUnboundColumnData

        private void DgcOpeningBalance_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            // ListSourceRowIndex is zero-based, so the first source row shows serial number 1.
            if (e.Column.Name == "dgcSRNO")
            {
                e.Value = e.ListSourceRowIndex + 1;
            }
        }
        #endregion CustomUnboundColumnData

        #region SearchClick

        private void txtSequenceNo_Validate(object sender, ValidationEventArgs e)
        {
            // Because && binds tighter than ||, the lookup runs on Enter regardless of the search
            // panel. On lost focus it runs only when SearchPanel exists and is closed.
            if ((SearchPanel != null && SearchPanel.IsOpen == false) && e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.EnterKeyPressed)
            {
                if (e.Value != null)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    {
                        prevSerialNo = "0";
                        // Convert.ToInt64 throws a FormatException if the text is not numeric.
                        // Resetting prevSerialNo to "0" means the lookup is driven by the sequence
                        // number alone.
                        prevSequenceNo = Convert.ToInt64(e.Value);

                        if (PledgeList == null || PledgeList.Count == 0)
                        {
                            // With no cached pledges, criteria are built with firm number 0 for
                            // multi-DP companies or the current firm otherwise, serial 0, and the
                            // entered sequence number.
                            PopulateGridControl(new PledgeSC { NFIRMNUMBER = Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, NSERIALNO = 0, NPLEDGESEQUENCENO = prevSequenceNo }, "All", null);
                        }
                        else
                        {
                            if (PledgeList.Any(c => c.NPLEDGESEQUENCENO == prevSequenceNo))
                            {
                                // If several cached pledges share the sequence number, the first
                                // one is loaded.
                                var oReg = PledgeList.Where(c => c.NPLEDGESEQUENCENO == prevSequenceNo).ToList().FirstOrDefault();
                                PopulateGridControl(oReg, "All", null);
                            }
                            else
                            {
                                ShowInformation("alert.invalidpledge.entered");
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds "All"-page search parameters and then either queries the service or searches the
        /// cached PledgeList by SequenceNo.
        /// </summary>
        private void txtSequenceNo_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            prevSerialNo = "0";
            var param = new PledgeParam
            {
                FirmNumber = !Company.IsMultiDP ? Company.CurrentFirmNumber : 0,
                SerialNo = 0,
                PagerOption = "All",
                SequenceNo = 0
            };
            // Maps the window type to the WindowType string the service receives. Any other window
            // type leaves that property unset.
            switch (curWindowType)
            {
                case WindowType.PLEDGE_ORDERING:
                    param.WindowType = "FromOrder";
                    break;
                case WindowType.PLEDGE_REMOVORDER:
                    param.WindowType = "RemoveOrder";
                    break;
                case WindowType.PLEDGE_RECEPTION:
                    param.WindowType = "Reception";
                    break;
            }

            if (PledgeList == null || PledgeList.Count == 0)
            {
                // The "Search" argument is passed with the request so its completion can be told
                // apart from other GetPledgeDetails calls.
                transactionsClient.GetPledgeDetailsAsync(param, "Search");
            }
            else
            {
                ApplySearch(PledgeList, "SequenceNo");
            }
        }

        #endregion SearchClick

        #region formOperations Events

        private void CRUD_FormStateChanged(object sender, FormStateChangedArgs e)
        {
            // Authorise is disabled whenever the form returns to Undefined. Other states leave
            // that button as it is.
            if (e.CurrentFormState == FormStates.Undefined)
            {
                formOperations.SetEnable(ButtonType.Authorise, false);
            }
            // Add, Edit and Delete set the mode that the load and save handlers read.
            if (e.CurrentFormState == FormStates.AddingNew)
                New_Edit_Delete = NewEditDeleteMode.New;
            else if (e.CurrentFormState == FormStates.UpdatingPrevious)
                New_Edit_Delete = NewEditDeleteMode.Edit;
            else if (e.CurrentFormState == FormStates.Deleting)
                New_Edit_Delete = NewEditDeleteMode.Delete;
        }

        /// <summary>
        /// Caps the trimmed length of each ISIN grid column: CISIN 11, CNAMEOFSECURITY 8,
        /// NPLEDGEQTY 16, CINSTRUCTIONTYPE 2 and CINSTATUS 2. For example, a 12-character ISIN
        /// fails. Blank values are marked valid.
        /// </summary>
        private void DgvISINView_ValidateCell(object sender, GridCellValidationEventArgs e)
        {
            if (e.Column.FieldName == "CISIN")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 11)
                    {
                        e.IsValid = false;
                        // The message is built by appending the field name, so a CISIN overflow
                        // reads "…more than for CISIN".
                        e.ErrorContent = "Length should not be more than for " + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "Please provide ";
                }
            }
            else if (e.Column.FieldName == "CNAMEOFSECURITY")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Length should not be more than for " + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "Please provide ";
                }
            }
            else if (e.Column.FieldName == "NPLEDGEQTY")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 16)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Length should not be more than for " + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "Please provide ";
                }
            }
            else if (e.Column.FieldName == "CINSTRUCTIONTYPE")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 2)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Length should not be more than for " + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "Please provide ";
                }
            }
            else if (e.Column.FieldName == "CINSTATUS")
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 2)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Length should not be more than for " + e.Column.FieldName;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "Please provide ";
                }
            }
        }
        #endregion formOperations Events

        #region DateChange

        /// <summary>
        /// On lost focus with a value, the grid editor for DdateofReceipt is opened. The loader is
        /// shown, and the valid-date service is called with the pledge's transaction date. The
        /// comparison happens in _HelpersSrvClient_GetValidDateCompleted.
        /// </summary>
        private void DtpReceipt_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostFocus)
                {
                    dgvISINView.ShowEditor("DdateofReceipt");
                    // IsLoading stays true until the completion handler clears it, whether the
                    // call succeeds or fails.
                    IsLoading = true;
                    LoginClient.GetValidDateCompleted += _HelpersSrvClient_GetValidDateCompleted;
                    LoginClient.GetValidDateAsync(dpFirmNo.SelectedFirmNumber, PledgeData.DTRANSACTIONDATE, 7, "CDSLNODEFAULT", User.Current, null);
                }
            }
        }
        #endregion DateChange
        #endregion Events

        #region Helpers
        /// <summary>
        /// Detaches itself first, because DtpReceipt_Validate attaches it again on each request.
        /// Without the detach, later validations would run this handler several times.
        /// </summary>
        private void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            IsLoading = false;
            LoginClient.GetValidDateCompleted -= new EventHandler<GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
            if (e.Error != null)
            {
                AppControls.MyMessageHelper.ShowError(e.Error);
                return;
            }
            string DaysInfo = e.Result;
            // Takes the 11 characters right after the first colon in the result and parses them as
            // a date. The result must therefore contain a colon followed by at least 11 characters
            // in a format Convert.ToDateTime accepts, or this line throws.
            DateTime sShwDt = Convert.ToDateTime(DaysInfo.Substring(DaysInfo.IndexOf(':') + 1, 11));
            // A receipt date earlier than the returned date only raises an alert. The value itself
            // is not marked invalid or changed.
            if (PledgeData.DDATEOFRECEIPT.Date < sShwDt)
            {
                AppControls.MyMessageHelper.ShowAlertMessage("Receipt Date less than 7 days of transaction date.", null);
                return;
            }
        }


        #endregion Helpers
    }
}
