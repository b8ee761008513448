/*
 * Builds the ExternalMarginPledge form's state: combo sources, client and holding lookups,
 * enabling of the demat section, validation of dates and quantities, and the save request. Loads
 * go through async service calls on mHelpersSrvClient and mTransactionsSrvClient, and completion
 * handlers fill the lists and panels. The methods share PledgeData, Param, DgvHoldingData,
 * PledgeSubTypeList and PdfAgreementFilePath. For saving, GenFilenameOfPledgeAgreement must run
 * before the upload finishes, because UploadControl_FileUploadCompleted reads
 * PdfAgreementFilePath. It then calls GetSaveParams and sends the save request.
 */
#pragma warning disable CA1416

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using AppControls;
using BelmeRa.Model;
using BelmeRa.HelpersRef;
using BelmeRa.TransactionsRef;
using BelmeRa.Model.Transactions;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// ExternalMarginPledge
    /// </summary>
    public partial class ExternalMarginPledge : BaseControl
    {
        private void Set_BO_TransactionTypeDropdown_ThroughConstants()
        {
            // Appends the three fixed entries to the existing TransactionTypeList on every call,
            // then binds the list as the combo's source.
            TransactionTypeList.Add("Lock in For functional");
            TransactionTypeList.Add("Margin Trade / Short Sale");
            TransactionTypeList.Add("Return");
            cboTransactionTypeSettings.ItemsSource = TransactionTypeList;
        }
        private bool IsPendingForSignatureAtThisSignatory()
        {
            // The signer check applies only in PendingForSignature mode. It fails only when CMAKER
            // is set and differs from the current login name. Any other mode, or a null CMAKER,
            // passes.
            if (this.ControlMode == ExternalMarginPledgeMode.PendingForSignature)
            {
                if (PledgeData.CMAKER != null)
                {
                    if (PledgeData.CMAKER != User.Current.LoginName)
                        return false;
                }
                return true;
            }
            return true;
        }
        private ExternalMarginPledgeParam GetSaveParams()
        {            
            // Takes the grid's tracked rows and drops those marked deleted (RowState.D), so only
            // added, changed or unchanged rows are saved.
            Dictionary<ExternalMarginPledgeISINSC, RowState> PledgeIsinList = 
            dgvPledgeDetail.GetRowStates<ExternalMarginPledgeISINSC>(true)
            .Where(p => p.Value != RowState.D)
            .ToDictionary(k => k.Key, v => v.Value);

            // Param is a shared field, so this call replaces any earlier save parameters. The
            // serial number and pledgor BOID come from PledgeData, and the firm from the firm
            // combo.
            Param = new ExternalMarginPledgeParam()
            {
                SerialNo = this.PledgeData.PRFNO,
                FirmNumber = cmbFirmNo.SelectedFirmNumber,
                ClientBoid = this.PledgeData.CPLEDGORBOID
            };
            string dtformat = string.Empty;
            var dt = this.PledgeData.DPLEDGEEXPDATE;
            // IFileName is built only when the pledge expiry date is not null. Otherwise Param
            // keeps no file-name payload.
            if (dt != null)
            {
                // The header expiry date uses a fixed dd/MM/yyyy format and is written into every
                // row record. The per-row dates are concatenated with their default string form.
                dtformat = this.PledgeData.DPLEDGEEXPDATE.ToString("dd/MM/yyyy");
                // A null agreement number is turned into an empty string so the last field of each
                // record is present but blank.
                if (PledgeData.CAGREEMENTNO == null) PledgeData.CAGREEMENTNO = string.Empty;
                // Each kept row becomes one "~"-separated record of its fields, with the header
                // expiry date and agreement number added. Records are joined by
                // Environment.NewLine. For example, two kept rows give two lines, and no kept rows
                // give an empty string.
                Param.IFileName = string.Join(Environment.NewLine, PledgeIsinList.Select(p => p.Key.CFEESCODE + "~" + p.Key.COFFMARKETFLAG + "~" + p.Key.CISIN + "~" + p.Key.CPLEDGESTATUS + "~" + p.Key.CREMARKS + "~" + p.Key.DPLEDGEEXPDATE + "~" + p.Key.DTRANSACTIONDATE + "~" + p.Key.NACTUALQTY + "~" + p.Key.NPLEDGERQTY + "~" + p.Key.NPLEDGESEQUENCENO + "~" + p.Key.NPLEDGESEQUENCENO + "~" + p.Key.NPLEDGETYPECODE + "~" + p.Key.NPLEDGETYPESUBCODE + "~" + p.Key.NRACKNO + "~" + p.Key.NSECURITIESCODE + "~" + dtformat + "~" + p.Key.CPLEDGETYPECODE + "~" + p.Key.NPLEDGESUBTYPE + "~" + p.Key.CEDISLOCKINFLAG + "~" + PledgeData.CAGREEMENTNO).ToArray()); 
            }
            return Param;
        }
        /// <summary>
        /// Fills the pledgee BOID (CPLEDGEEBOID). A null client clears it.
        /// </summary>
        private void Set_Client_Pledgee_TextBox(ClientDetailsSC pledgeeClient)
        {
            if (PledgeData != null)
            {
                if (pledgeeClient != null)
                {
                    PledgeData.CPLEDGEEBOID = pledgeeClient.CCLIENTBOID;//Pledgee
                    PledgeData.CCLIENTNAME = pledgeeClient.CCLIENTNAME;
                    PledgeData.CFEESCODE = pledgeeClient.CFEESCODE;
                }
                else
                {
                    PledgeData.CPLEDGEEBOID = null;//Pledgee
                    PledgeData.CCLIENTNAME = null;
                    PledgeData.CFEESCODE = null;
                }
            }
        }
        /// <summary>
        /// Fills the pledgor BOID (CPLEDGORBOID) and shows it in txtPledgorBoid. A null client clears the
        /// fields but leaves the text box as it was. Both setters write CFEESCODE, so the last
        /// client picked wins.
        /// </summary>
        private void Set_Client_Pledgor_TextBox(ClientDetailsSC pledgorClient)
        {
            if (PledgeData != null)
            {
                if (pledgorClient != null)
                {
                    PledgeData.CPLEDGORBOID = pledgorClient.CCLIENTBOID;//Pledgor
                    PledgeData.CPLEDGENAME = pledgorClient.CCLIENTNAME;
                    PledgeData.CFEESCODE = pledgorClient.CFEESCODE;
                    txtPledgorBoid.Text = PledgeData.CPLEDGORBOID;
                }
                else
                {
                    PledgeData.CPLEDGORBOID = null;//Pledgor
                    PledgeData.CPLEDGENAME = null;
                    PledgeData.CFEESCODE = null;
                }
            }
        }
        /// <summary>
        /// Passes the client collection and the footer column to the shared SearchPanel, sets
        /// column widths of 200 and 100, and then shows it.
        /// </summary>
        private void Initialize_ClientSearchPanel(System.Collections.IList ClientCollection, string FooterDisplayColumn)
        {
            SearchPanel.Initialize(ClientCollection, FooterDisplayColumn);
            SearchPanel.SetColumnWidth(200, 100);
            SearchPanel.ShowSearchPanel();
        }
        private void FillClients()
        {
            // IsLoading is cleared here only on the cached path. When a request is sent, this
            // method leaves the flag set.
            IsLoading = true;
            // The pledgor client list is fetched once, with a partial search for the selected
            // firm, and reused from _Clients after that.
            if (_Clients == null)
            {
                mHelpersSrvClient.GetClientListForExternalMPCompleted += new EventHandler<BelmeRa.HelpersRef.GetClientListForExternalMPCompletedEventArgs>(_HelpersSrvClient_GetClientListForExternalMPCompleted);
                mHelpersSrvClient.GetClientListForExternalMPAsync(SearchType.Partial, cmbFirmNo.SelectedFirmNumber, null, true, false);
            }
            else
            {
                Initialize_ClientSearchPanel(_Clients, "SearchPanel_SetupClient");
                IsLoading = false;
            }
        }
        private void FillClientsForPledgee()
        {
            IsLoading = true;
            // The pledgee list is cached separately in _ClientsForPledgee and is loaded through
            // GetClientListAsync instead of the external-MP list.
            if (_ClientsForPledgee == null)
            {
                mHelpersSrvClient.GetClientListCompleted += new EventHandler<BelmeRa.HelpersRef.GetClientListCompletedEventArgs>(Helpers_GetClientListCompleted);
                mHelpersSrvClient.GetClientListAsync(cmbFirmNo.SelectedFirmNumber, null, true, false);
            }
            else
            {
                Initialize_ClientSearchPanel(_ClientsForPledgee, "SearchPanel_ClientDP");
                IsLoading = false;
            }
        }
        private void ValidateDemat(bool IsEnable, bool IsReset = false)
        {
            // IsReset chooses between two control sets. The normal path switches the DematDetails
            // group, the grid add and delete buttons, and editing of the ISIN, quantity and
            // lock-in columns. The reset path switches the individual header editors.
            if (!IsReset)
            {
                MyControlManager.IsEnabled(this, "DematDetails", IsEnable);
                dgvPledgeDetail.AllowAddButton = IsEnable;
                dgvPledgeDetail.AllowDeleteButton = IsEnable;
                if (IsEnable)
                {
                    dgvIsinDetails.Columns[colCISIN.FieldName].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                    dgvIsinDetails.Columns[colNPLEDGERQTY.FieldName].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                    dgvIsinDetails.Columns["CEDISLOCKINFLAG"].AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                }
                else
                {
                    dgvIsinDetails.Columns[colCISIN.FieldName].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    dgvIsinDetails.Columns[colNPLEDGERQTY.FieldName].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                    dgvIsinDetails.Columns["CEDISLOCKINFLAG"].AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                }
            }
            else
            {
                gridControlDemat.IsEnabled = IsEnable;
                TxtProcessCode.IsEnabled = IsEnable;
                dtpPledgeOn.IsEnabled = IsEnable;
                cboPledgeSubType.IsEnabled = IsEnable;
                // dtpPledgeFrom gets the opposite of IsEnable, so it is editable only when the
                // other reset-path editors are disabled.
                dtpPledgeFrom.IsEnabled = !IsEnable;
                dtpPledgeTo.IsEnabled = IsEnable;
                txtValueDelayAmount.IsEnabled = IsEnable;
                TxtRemarks.IsEnabled = IsEnable;
            }
        }
        private void SetValues(ExternalMarginPledgeSC gridSelectedData, string PagerOptionString, string CONFORMLOAD = null)
        {
            ExternalMarginPledgeParam Param;

            // With a selected grid row, the request is keyed by that row's firm, serial, pledgor
            // BOID and sequence, and it expects NSERIALNO to have a value. Without a row, it asks
            // for serial 0, with firm 0 for a multi-DP company or the current firm otherwise.
            if (gridSelectedData != null)
             Param = new ExternalMarginPledgeParam()
                {
                    FirmNumber = gridSelectedData.NFIRMNUMBER,
                    SerialNo = gridSelectedData.NSERIALNO.Value,
                    ClientBoid = gridSelectedData.CPLEDGORBOID,
                    PagerOption = PagerOptionString,
                    SequenceNo = gridSelectedData.NPLEDGESEQUENCENO
                };
            else
                Param = new ExternalMarginPledgeParam()
                {
                    FirmNumber = (Company.IsMultiDP ? 0: Company.CurrentFirmNumber),
                    SerialNo=0,
                    SequenceNo=0,
                    PagerOption = PagerOptionString,
                    CONFORMLOAD = string.IsNullOrEmpty(CONFORMLOAD) ? null : "1"
                };
            // The second argument is CONFORMLOAD when it is non-empty and the pager option
            // otherwise.
            mTransactionsSrvClient.GetExternalMarginPledgeDetailsAsync(Param, string.IsNullOrEmpty(CONFORMLOAD) ? PagerOptionString : CONFORMLOAD);
        }
        private void Transaction_GetExternalMarginPledgeDataCompleted(ListContainer container)
        {
            // All three lists are read from the container at index 0, each by a different element
            // type.
            MarginPledgeList = container.GetSourceOfType<List<ExternalMarginPledgeSC>>(0);
            Pledge_TypeList = container.GetSourceOfType<List<ExternalMarginPledgeTypeSC>>(0);
            PledgeSubTypeList = container.GetSourceOfType<List<ExternalMarginPledgeSubTypeSC>>(0);
            if (PledgeSubTypeList != null)
                _filteredPledgeSubTypes = PledgeSubTypeList.Where(t => t.NPLEDGETYPECODE == Convert.ToInt32(ExternalMarginPledgeType.LockInForFuturesTrading)).FirstOrDefault();
            cboPledgeType.ItemsSource = Pledge_TypeList;
        }
        private void ValidateHolding(ExternalMarginPledgeISINSC currentItem, double CurrentValue)
        {
            // The entered quantity is checked against the first holding row with the same ISIN.
            var matchingHolding = DgvHoldingData.Where(a => a.CISIN == currentItem.CISIN)
                                    .FirstOrDefault();
            // With no holding for the ISIN, Metadata is left as it was and no message is shown.
            if (matchingHolding != null)
            {
                // A quantity above the holding flags the row. For example, a holding of 100 with
                // 150 entered sets Metadata true, while 100 entered passes because equality is
                // allowed.
                if ((Double)CurrentValue > matchingHolding.NHOLDINGQTY)
                {
                    currentItem.Metadata = true;
                    this.ShowInformation(CDSLMessages.LessQuatityInHolding, () =>
                    {
                    }
                    );
                }
                else
                {
                    currentItem.Metadata = false;
                }
            }
        }
        private bool IsIsinAvailableInHolding(string S_ISIN)
        {
            // A blank ISIN returns false without showing any message.
            if (string.IsNullOrWhiteSpace(S_ISIN))    // Check whether the parameter is null or blank.
                return false;

            bool bFound = DgvHoldingData.Any(t => t.CISIN == S_ISIN);

            if (!bFound)
            {
                // The message is shown only when a non-blank ISIN has no matching holding row.
                this.ShowInformation(CDSLMessages.SecurityNotInDemat, () =>
                {
                });
            }
            return bFound;
        }
        private void Initialize_SearchPanelForPledgeIQ()
        {
            // Shows the cached _ISINDetails in the shared SearchPanel, using the Common.CDSL2108
            // footer column.
            SearchPanel.Initialize(_ISINDetails, Common.CDSL2108);
            SearchPanel.ShowSearchPanel();
        }
        private void GetHoldingDetails()
        {
            IsLoading = true;
            mTransactionsSrvClient.GetHoldingDetailsCompleted += new EventHandler<GetHoldingDetailsCompletedEventArgs>(Transaction_GetHoldingDetailsCompleted);
            // Holdings are requested as of the day before the pledge transaction date. The pledgor
            // BOID is converted for the selected company first.
            mTransactionsSrvClient.GetHoldingDetailsAsync(
                cmbFirmNo.SelectedFirmNumber,
                AppHelpers.ConvertToBOID(PledgeData.CPLEDGORBOID,cmbFirmNo.SelectedCompany),
                Company.Current.CFINANCIALYEAR,
                PledgeData.DTRANSACTIONDATE.AddDays(-1), null);
        }
        private bool ValidateDateAndType()
        {
            // Surrender mode has its own rule: it is allowed only when CPLAREXPORT is "F".
            if (this.ControlMode == ExternalMarginPledgeMode.Surrender)
            {
                if (PledgeData.CPLAREXPORT != "F")
                {
                    this.ShowInformation(string.Format(ErrorMessages.CDSL3133));
                    return false;
                }
            }
            else
            {
                // In other modes, statuses "C" and "R" block the action. The signatory check then
                // runs only if the status passed.
                if (PledgeData.CSTATUSFLAG == "C" || PledgeData.CSTATUSFLAG == "R")
                {
                    this.ShowInformation(ErrorMessages.CDSL3133);
                    return false;
                }
                if (!IsPendingForSignatureAtThisSignatory())
                {
                    this.ShowInformation((CDSLMessages.PendingForSignatureValidation));
                    return false;

                }
            }
            return true;
        }

        private string GenFilenameOfPledgeAgreement()
        {
            // The name is "att-", a 14-digit local timestamp, a new GUID and ".PDF". It is stored
            // in PdfAgreementFilePath for the upload-completed handler.
            PdfAgreementFilePath = string.Format("att-{0}{1}", DateTime.Now.ToString("yyyyMMddHHmmss"), Guid.NewGuid().ToString() + ".PDF");
            return PdfAgreementFilePath;
        }
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // GetSaveParams builds the row payload into IFileName, and the next line replaces it
            // with the uploaded agreement file name before the save is sent.
            Param = GetSaveParams();
            Param.IFileName = PdfAgreementFilePath;
            mTransactionsSrvClient.SaveExternalMarginPledgeDetailsCompleted += new EventHandler<SaveExternalMarginPledgeDetailsCompletedEventArgs>(Transaction_SaveExternalMarginPledgeDetailsCompleted);
            mTransactionsSrvClient.SaveExternalMarginPledgeDetailsAsync(Param, null);
            // The upload control is hidden once the save request has been sent.
            uploadAgreement.Visibility = Visibility.Collapsed;
        }
        private void DtpEffective_Validate(object sender, ValidationEventArgs e)
        {
            // The Valid-To picker is re-validated first, so its state follows any change to this
            // date. The result is not used.
            if (dtpPledgeTo != null)
            {
                var ret = dtpPledgeTo.DoValidate();
            }
            var selecteddate = e.Value as Nullable<DateTime>;
            // A cleared date is accepted with no check.
            if (!selecteddate.HasValue) { return; }
            if (Operation != null)
            {
                // The check runs only while the value is changing, and only when a record is being
                // added or updated.
                if (e.UpdateSource == UpdateEditorSource.ValueChanging)
                {
                    if (Operation.CurrFormState == FormStates.UpdatingPrevious || Operation.CurrFormState == FormStates.AddingNew)
                    {
                        // Only the date parts are compared, so a Valid-Upto date equal to the
                        // Pledge-On date passes.
                        if (selecteddate.Value.Date < PledgeData.DDATEOFPLEDGE.Date)
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Valid Upto Should be Greater than or Equalto Pledge On Date ";
                        }
                    }
                }
            }
        }
        private void CboType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Any pledge-type selection loads the same subtype list, filtered to the
            // lock-in-for-futures type code, whatever type was picked.
            if (cboPledgeType.SelectedItem is ExternalMarginPledgeTypeSC)
            {
                if (PledgeSubTypeList != null)
                {
                    var filteredList = PledgeSubTypeList.Where(t => t.NPLEDGETYPECODE == Convert.ToInt32(ExternalMarginPledgeType.LockInForFuturesTrading)).ToList();
                    cboPledgeSubType.ItemsSource = filteredList;
                }
            }
        }
        private void OptFree_Checked(object sender, RoutedEventArgs e)
        {
            // Choosing Free makes the sub-type optional and disabled. The other option is
            // unchecked by hand to keep the two exclusive.
            cboPledgeSubType.IsEnabled = false;
            MyControlManager.SetIsRequired(cboPledgeSubType, false);
            optLockIn.IsChecked = false;                   
        }
        private void OptLockIn_Checked(object sender, RoutedEventArgs e)
        {
            // In View state, checking Lock-In changes nothing, so a loaded record stays read-only.
            if (Operation.CurrFormState == FormStates.View) return;
            cboPledgeSubType.IsEnabled = true;
            MyControlManager.SetIsRequired(cboPledgeSubType, true);
            optFree.IsChecked = false;
        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class CDSLMessages
        {
            /// <summary>
            /// Each constant's value is its own identifier, so the strings passed to
            /// ShowInformation are these names.
            /// </summary>
            internal const string LessQuatityInHolding = nameof(LessQuatityInHolding);
            internal const string PendingForSignatureValidation = nameof(PendingForSignatureValidation);
            internal const string SecurityNotInDemat = nameof(SecurityNotInDemat);
        }
        internal static class ErrorMessages
        {
            internal const string CDSL3133 = nameof(CDSL3133);
        }
        /// <summary>
        /// The pledge-type constant's value is its name, and it is compared with subtype type codes
        /// through Convert.ToInt32.
        /// </summary>
        internal static class ExternalMarginPledgeType
        {
            internal const string LockInForFuturesTrading = nameof(LockInForFuturesTrading);
        }
        internal static class ExternalMarginPledgeMode
        {
            /// <summary>
            /// ControlMode is compared with these name strings.
            /// </summary>
            internal const string PendingForSignature = nameof(PendingForSignature);
            internal const string Surrender = nameof(Surrender);
        }
    }
}
#pragma warning restore CA1416
