/*
 * Backs part of the POA instruction form: it limits the lengths of ISIN grid cells, imports a
 * chosen file through an upload control, shows sample file lines, and handles the replies of the
 * asynchronous valid-date, slip-number, entry-date and client-list service calls. The import
 * button sets BtnImportFileClick, and the upload-completed handler reads it to choose between
 * ImportFileCompleted and starting a save. The slip-number handler replaces CurrPOAInstruction
 * with the server's copy, fills the combos and ISIN list, puts the form into edit mode and builds
 * mSlipKey. The save path clears mSlipKey again.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions.Instructions
{
    #region Partial Class  

    /// <summary>
    /// Interaction logic for POAInstructions.xaml
    /// </summary>
    public partial class POAInstructions : BaseControl, IBaseControl
    {
        /// <summary>
        /// Caps the trimmed length of five columns: CISIN 11, CSECURITYCODE 8, CCMIDBOID 16, and
        /// CCOUNTEREXCHANGE and CCOUNTERMARKET 2 each. A blank value is marked valid with no error
        /// text. A non-blank value within its limit leaves IsValid as the grid set it, and other
        /// columns are not touched. Example: "INE999X01010" trims to 12 characters, which is over
        /// 11, so the CISIN cell is rejected.
        /// </summary>
        private void DgvISINView_ValidateCell(object sender, GridCellValidationEventArgs e)
        {
            if (e.Column.FieldName == "CISIN")
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 11)
                    {
                        e.IsValid = false;
                        // The error text is built from the field name, for example "Invalid
                        // CISIN".
                        e.ErrorContent = "Invalid " + e.Column.FieldName;
                        return;
                    }
                }
                else
                {
                    // Convert.ToString turns a null value into an empty string, so null, empty and
                    // whitespace-only cells all land here and clear any earlier error. This lets
                    // the cell be left empty.
                    e.IsValid = true;
                    e.ErrorContent = "";
                    return;
                }
            }
            else if (e.Column.FieldName == "CSECURITYCODE")
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 8)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid " + e.Column.FieldName;
                        return;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "";
                    return;
                }
            }
            else if (e.Column.FieldName == "CCMIDBOID")
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 16)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid " + e.Column.FieldName;
                        return;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "";
                    return;
                }
            }
            else if (e.Column.FieldName == "CCOUNTEREXCHANGE")
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // Trimming comes before the length check, so " NS" counts as 2 characters and
                    // passes, while "NSE" fails.
                    if (Convert.ToString(e.Value).Trim().Length > 2)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid " + e.Column.FieldName;
                        return;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "";
                    return;
                }
            }
            else if (e.Column.FieldName == "CCOUNTERMARKET")
            {
                if (!String.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    if (Convert.ToString(e.Value).Trim().Length > 2)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid " + e.Column.FieldName;
                        return;
                    }
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = "";
                    return;
                }
            }
        }
        #region UI Events

        /// <summary>
        /// Starts an import. mImportFileContent is emptied first, so a cancelled dialog leaves no
        /// stale text behind. The dialog opens only when cb5bfe24fb65491ee029b4840af29b289 has
        /// non-blank text; otherwise an information message is shown instead.
        /// </summary>
        private void BtnImportFile_Click(object sender, RoutedEventArgs e)
        {
            // UploadControl_FileUploadCompleted reads this flag for the four listed NDPID values
            // to send the upload to ImportFileCompleted instead of a save.
            BtnImportFileClick = true;
            mImportFileContent = string.Empty;
            OpenFileDialog objNsdlFile = new OpenFileDialog()
            {
                Multiselect = false
            };
            if (!string.IsNullOrWhiteSpace(cb5bfe24fb65491ee029b4840af29b289.Text))
            {
                // GetValueOrDefault turns a null dialog result into false, so cancelling does
                // nothing further.
                if (objNsdlFile.ShowDialog().GetValueOrDefault())
                {
                    try
                    {
                        // Convert.ToBoolean treats a missing setting (null) as false. Both
                        // branches read and upload the file the same way. Only this one records
                        // the file name in mImportFileName.
                        if (Convert.ToBoolean(ApplicationSettings.AppSettings["MapUploadToBrowserUni"]))
                        {
                            // The whole file is read into one string, and that text is what gets
                            // passed to the upload control.
                            using (StreamReader sr = new StreamReader(objNsdlFile.OpenFile()))
                                mImportFileContent = sr.ReadToEnd();

                            importUploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("Image");
                            // The control is made visible only around AddItem and collapsed again
                            // straight after. The completion handler also collapses it.
                            importUploadControl.Visibility = Visibility.Visible;
                            importUploadControl.AddItem(mImportFileContent, objNsdlFile.SafeFileName, true);
                            importUploadControl.Visibility = Visibility.Collapsed;
                            mImportFileName = objNsdlFile.SafeFileName;
                        }
                        else
                        {
                            using (StreamReader sr = new StreamReader(objNsdlFile.OpenFile()))
                                mImportFileContent = sr.ReadToEnd();

                            importUploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("Image");
                            importUploadControl.Visibility = Visibility.Visible;
                            importUploadControl.AddItem(mImportFileContent, objNsdlFile.SafeFileName, true);
                            importUploadControl.Visibility = Visibility.Collapsed;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A read or upload failure shows the exception message and ends the click.
                        // BtnImportFileClick stays true.
                        MyMessageHelper.ShowError(ex.Message);
                        return;
                    }
                }
            }
            else
            {
                // OnSelectFileInformationClosed runs once this message is closed.
                ShowInformation("Select File To Update", new Action(OnSelectFileInformationClosed));
            }
        }
        private void BtnSampleFile_Click(object sender, RoutedEventArgs e)
        {
            // A new dialog is created on every click for the current window type. Its txtDPID is
            // then filled with one fixed sample line picked by CurrWindowType, and the last branch
            // covers every other window type.
            mInstructionSampleFileDialog = new InstructionSampleFileDialog(CurrWindowType);
            if (CurrWindowType == WindowType.ISSUERPOAINSTRUCTION)
            {
                mInstructionSampleFileDialog.txtDPID.Text = "0, 0, 3, 'PP00001001', null, 3, null, 'BNP999999', 'CDSL', '99999999', 'NSDL', 2, 'ABC', '2019-01-01 00:00:00.000', 3, 0, 10, 'INE999X01010', 1, 200, 'J.Doe', '12000012540798, 0, 0";
            }
            else if (CurrWindowType == WindowType.SENDPOAINSTRUCTION)
            {
                mInstructionSampleFileDialog.txtDPID.Text = "2, 2, 2, '9294522', null, 3, null, 'BNP999999', 'NSDL', null, 'NSDL', null, 'ABC', '2019-01-01 00:00:00.000', 3, 0, 10, 'INE999X01010', 1, 200, null, null, 0, 0";
            }
            else if (CurrWindowType == WindowType.NSDLACCTPOAINSTRUCTION)
            {
                mInstructionSampleFileDialog.txtDPID.Text = "0, 0, 1, '0', '29272820', 100002000706, 'STDA+EPA', 'IN301024', 'NSDL', '99999999', 'CDSL', '1', 'ABC', '2019-01-01 00:00:00.000', 3, 30, 10, 'INE999X01010', 1, 200, null, null, 0, 0";
            }
            else
            {
                mInstructionSampleFileDialog.txtDPID.Text = "1, 2, 3, 'PP00001001', null, 3, 0, 'BNP999999', 'CDSL', null, 'CDSL', null, 'ABC', '2019-01-01 00:00:00.000', 3, 0, 10, 'INE999X01010', 1, 200, null, null, 0, 0";
            }
            // ShowDialog blocks until the sample dialog is closed.
            mInstructionSampleFileDialog.ShowDialog();
        }
        /// <summary>
        /// For NDPID 25100, 56600, 101500 or 13300, the route depends on BtnImportFileClick: true
        /// runs ImportFileCompleted, and false starts the instruction save. Every other company
        /// always runs ImportFileCompleted. The upload control is collapsed on every route.
        /// </summary>
        void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            if (Company.Current.NDPID == 25100L || Company.Current.NDPID == 56600L || Company.Current.NDPID == 101500L || Company.Current.NDPID == 13300L)
            {
                if (BtnImportFileClick == true)
                {
                    ImportFileCompleted();
                }
                else
                {
                    // The save is started asynchronously with the parameters, the toolbar form
                    // state, the serialized grid data and a Clone of CurrPOAInstruction. mSlipKey
                    // is cleared right after the call starts, not when the save finishes.
                    _TransactionsSrvClient.SaveInstructionAsync(mInstructionsParam, Extensions.GetCurrentFormState(toolBar), SerializationHelper.Serialize(GetGridViewDataString()), CurrPOAInstruction.Clone());
                    mSlipKey = string.Empty;
                }
            }
            else
            {
                ImportFileCompleted();
            }
            importUploadControl.Visibility = Visibility.Collapsed;
        }
        #endregion
        #region Private - Functions

        /// <summary>
        /// Returns a FileInfo for the chosen file, or null when the dialog is cancelled or closed.
        /// The filter lists .txt first and then all files. The file's text is read once with
        /// ReadAllText before returning, so an unreadable file throws here.
        /// </summary>
        private FileInfo GetOpenFileName()
        {
            OpenFileDialog ofd = null;

            ofd = new OpenFileDialog()
            {
                Multiselect = false,
                Filter = "Data Files (*.txt)|*.txt|All Files (*.*)|*.*"
            };

            if (ofd.ShowDialog() == true)
            {
                var readText = System.IO.File.ReadAllText(ofd.FileName);
                return new FileInfo(ofd.FileName);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// The handler unsubscribes itself first, so each subscription gets one reply. The date is
        /// the 11 characters after the first colon. Example: "Valid:01-Jan-2019" has its colon at
        /// index 5, so the slice runs from 6 and gives "01-Jan-2019". With no colon, IndexOf
        /// returns -1 and the slice starts at 0. On a service error, hasDateRangeError keeps its
        /// previous value.
        /// </summary>
        private void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            this._HelpersSrvClient.GetValidDateCompleted -= new EventHandler<GetValidDateCompletedEventArgs>(this._HelpersSrvClient_GetValidDateCompleted);
            if (e.Error != null)
            {
                MyMessageBox msg = MyMessageHelper.ShowError(e.Error);
                return;
            }
            string ValidDate = e.Result;
            string sValid = ValidDate.Substring(ValidDate.IndexOf(':') + 1, 11);
            mValidDate = Convert.ToDateTime(sValid);
            // Only the date part of DDATEOFRECEIPT is compared, so any receipt time on the valid
            // day passes. An earlier day sets the error flag and message.
            if (CurrPOAInstruction.DDATEOFRECEIPT.Date < mValidDate)
            {
                MyMessageHelper.ShowAlertMessage("Either Bill No Or Statutory Obligation Date Is Not In Valid Date Range " + c34284b812542bbcc3ed1f9f87f07426c + " To " + c58b7006b13f6f39ad9fb68eae6b5e700, null);
                // The same text as the alert is stored in dateRangeErrorMessage together with
                // hasDateRangeError, so later code can report it again.
                this.dateRangeErrorMessage = "Either Bill No Or Statutory Obligation Date Is Not In Valid Date Range " + this.c34284b812542bbcc3ed1f9f87f07426c + " To " + this.c58b7006b13f6f39ad9fb68eae6b5e700;
                hasDateRangeError = true;
                return;
            }
            hasDateRangeError = false;
        }


        /// <summary>
        /// Handles the slip-number check. It unpacks a ListContainer, replaces CurrPOAInstruction
        /// with the server's copy and fills the combo sources and the ISIN list from it. Then it
        /// enables saving, starts editing and sets the toolbar buttons for the current form state.
        /// </summary>
        private void Transaction_CheckSlipNoForLooseSlipCompleted(object sender, CheckSlipNoForLooseSlipCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer container = null;
            container = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The firm number is saved before the instruction object is replaced. It is written
            // back only when it had a value, so a null keeps whatever the server sent.
            mSavedFirmNumber = CurrPOAInstruction.NFIRMNUMBER;
            CurrPOAInstruction = container.GetSourceOfType<POAInstructionSC>(0);
            PaymentModelist = container.GetSourceOfType<List<POAInstructionPaymentModeSC>>(0);
            if (mSavedFirmNumber.HasValue)
                CurrPOAInstruction.NFIRMNUMBER = mSavedFirmNumber.Value;

            // Server metadata is shown with each "#.#" turned into a line break, and SelectSlipNo
            // runs when the message closes. The metadata is then cleared. Without metadata the
            // slip is treated as validated straight away. Either way, the loading below still
            // runs.
            if (!CurrPOAInstruction.IsMetadataEmpty())
            {
                ShowInformation(Convert.ToString(CurrPOAInstruction.Metadata).Replace("#.#", Environment.NewLine), new Action(SelectSlipNo));
                CurrPOAInstruction.Metadata = null;
            }
            else
            {
                OnSlipNoValidated();
            }

            // GetSourceOfType picks the nth entry of a type. ComboBoxSource index 0 fills mode, 1
            // fills exchange and 2 fills reason codes.
            cboMode.ItemsSource = container.GetSourceOfType<ComboBoxSource>(0);
            cboExchange.ItemsSource = container.GetSourceOfType<ComboBoxSource>(1);
            POAInstructionMarketType = container.GetSourceOfType<List<POAInstructionMarketTypeSC>>(0);
            POAInstructionISIN = container.GetSourceOfType<List<POAInstructionISINSC>>(0).ToObservableCollection();
            PaymentModelist = container.GetSourceOfType<List<POAInstructionPaymentModeSC>>(0);
            cboPOARelationship.ItemsSource = mPOARelationshipSource;
            // Each ISIN row's settlement year comes from its own counter exchange.
            foreach (POAInstructionISINSC isin in POAInstructionISIN)
            {
                isin.CSETTLEMENTYEAR = GetSettlementYear(isin.CCOUNTEREXCHANGE, null);
            }
            AppHelpers.SetComboSource(Details, "CEXCHANGE", cboExchange.ItemsSource);
            AppHelpers.SetComboSource(Details, "CMARKETTYPE", POAInstructionMarketType);
            // Reason codes and the settlement-type column source are set only for InterDepository
            // and OffMarket. Other types get a null reason list, which clears any earlier one.
            if (currInstructions == BelmeRa.Model.Masters.Instructions.InterDepository || currInstructions == BelmeRa.Model.Masters.Instructions.OffMarket)
            {
                cboReasonCode.ItemsSource = container.GetSourceOfType<ComboBoxSource>(2);
                AppHelpers.SetComboSource(Details, "CSETTLEMENTTYPE", cmbSettlementType.ItemsSource);
            }
            else
            {
                cboReasonCode.ItemsSource = null;
            }
            // Reason code "1" or "2" under either of those two instruction types shows two
            // controls and collapses a third. There is no else branch, so in other cases the
            // visibility stays as it was.
            if ((CurrPOAInstruction.CTRANSFERREASONCODE == "1" || CurrPOAInstruction.CTRANSFERREASONCODE == "2") && currInstructions == BelmeRa.Model.Masters.Instructions.InterDepository
                || (CurrPOAInstruction.CTRANSFERREASONCODE == "1" || CurrPOAInstruction.CTRANSFERREASONCODE == "2") && currInstructions == BelmeRa.Model.Masters.Instructions.OffMarket)
            {
                c979db5556755072b2a6edf3d9bb99329.Visibility = Visibility.Visible;
                c5ecbf7c621bc6f94869502f56ad8256e.Visibility = Visibility.Visible;
                ca4baf93e584976c4a0bf10f1f1e52230.Visibility = Visibility.Collapsed;
            }
            toolBar.AllowSaving = true;
            IsLoading = false;
            // The grid and the instruction enter edit mode before SetEditable and
            // UpdateTransferOption run.
            dgvISINView.BeginEditExtended();
            CurrPOAInstruction.BeginEdit();
            SetEditable(true);
            UpdateTransferOption();
            // In AddingNew, the market-type handler is called with null arguments to refresh
            // dependent fields, and Save is enabled. In UpdatingPrevious, the exchange handler is
            // called, and Delete and Save are enabled. Other states change neither button.
            if (toolBar.CurrFormState == FormStates.AddingNew)
            {
                SetDependentEditable();
                MarketType_SelectedIndexChanged(null, null);
                toolBar.SetEnable(ButtonType.Save, true);
            }
            else if (toolBar.CurrFormState == FormStates.UpdatingPrevious)
            {
                cboExchange_SelectedIndexChanged(null, null);
                toolBar.SetEnable(ButtonType.Delete, true);
                toolBar.SetEnable(ButtonType.Save, true);
            }
            // The slip key is CSLIPNO followed by NSLIPNO as text, for example "AB" and 123 give
            // "AB123".
            mSlipKey = string.Concat(CurrPOAInstruction.CSLIPNO, CurrPOAInstruction.NSLIPNO.ToString());
            IsDirtyMethod();
            // The DP combo is locked once a slip is loaded.
            cboDP.IsReadOnly = true;
            // Focus goes to cboIssueType when it is enabled, otherwise to
            // dtpHoldingDate.
            if (!cboIssueType.IsEnabled)
            {
                AppControls.BaseControl.SetFocus(dtpHoldingDate);
                return;
            }
            AppControls.BaseControl.SetFocus(cboIssueType);
        }


        /// <summary>
        /// When the service returns a non-blank message, the message is shown and DDATEOFEXECUTION
        /// is set to the returned date. A blank message leaves the date unchanged.
        /// </summary>
        private void Transaction_CheckInstructionEntryDateCompleted(object sender, CheckInstructionEntryDateCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? ex = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            Tuple<string, DateTime> result = e.Result;
            if (!string.IsNullOrWhiteSpace(result.Item1))
            {
                ShowInformation(result.Item1);
                CurrPOAInstruction.DDATEOFEXECUTION = result.Item2;
            }
        }

        /// <summary>
        /// UserState carries the request's flag and depository. With the flag false, the list opens
        /// a search panel, where CDSL and NSDL map directly and any other value opens "Issuer".
        /// With the flag true, the first row fills fields directly.
        /// </summary>
        private void Helpers_GetClientListCompleted(object sender, GetClientListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var ret = (Tuple<bool, string>)e.UserState;
            if (!ret.Item1)
            {
                CurrClientDetails = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                // Only null is treated as not found here. An empty list still opens the search
                // panel.
                if (CurrClientDetails == null)
                {
                    ShowInformation("Client Not Found");
                    return;
                }
                if (ret.Item2 == "CDSL")
                {
                    OpenSearchPanel(CurrClientDetails, "CDSL");
                }
                else if (ret.Item2 == "NSDL")
                {
                    OpenSearchPanel(CurrClientDetails, "NSDL");
                }
                else
                {
                    OpenSearchPanel(CurrClientDetails, "Issuer");
                }
            }
            else
            {
                List<ClientDetailsSC> currClientDetails = Decompressor.DeSerialize<List<ClientDetailsSC>>(e.Result);
                if (ret.Item2 == "CDSL")
                { 
                    // With no CDSL match, txtEarlyPayInBOID is re-validated and the branch code is
                    // left unchanged.
                    if (currClientDetails == null || !currClientDetails.HasRows())
                    {
                        var isValid = txtEarlyPayInBOID.DoValidate();
                        return;
                    }
                    CurrPOAInstruction.CBRANCHCODE = currClientDetails[0].CBRANCHCODE;
                }
                else
                {
                    // For non-CDSL lookups, the grid's current row receives the first match's BOID
                    // and name. With no match its CCMIDBOID is cleared.
                    var currItem = Details.CurrentItem as POAInstructionISINSC;
                    if (currClientDetails == null || !currClientDetails.HasRows())
                    {
                        ShowInformation("Client Not Found");
                        currItem.CCMIDBOID = null;
                        return;
                    }
                    currItem.CCMIDBOID = currClientDetails[0].CCLIENTBOID;
                    currItem.CCMIDNAME = currClientDetails[0].CCLIENTNAME;
                }
            }
        }
        #endregion
    }
}
