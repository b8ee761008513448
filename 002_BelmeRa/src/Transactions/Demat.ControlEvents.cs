/*
 * Event handlers for the Demat transaction screen: they check what the user types into the DRF
 * number, ISIN, courier, lock-in code and receipt date editors, copy search-pane picks into
 * DematData, and mark certificate grid rows with a Status code. ISIN, courier and lock-in checks
 * first look in the cached lists _ISIN, _Courier and _LockIn; the ISIN and lock-in checks fall
 * back to an async helper call when their cache is null. Most handlers act only for some form
 * states from operations, so the same event does different things while adding, updating or
 * browsing. Several handlers also move focus, either to an editor or to a named grid column.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Masters;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelmeRa.Transactions
{
    public partial class Demat : BaseControl, IBaseControl
    {
        /// <summary>
        /// Keeps the Status cell of the focused certificate row in step with grid row state
        /// changes: live rows get "A", and a deletion gets "D".
        /// </summary>
        private void DgvCertDetailsView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            if ((CertificateSC)e.NewItem != null)
            {
                if (e.RowState == RowState.None && ((e.HasErrors == false) && operations.CurrFormState == FormStates.UpdatingPrevious) || operations.CurrFormState == FormStates.AddingNew)
                {
                    gridEdit.SetCellValue(dgvCertDetailsView.FocusedRowHandle, gridEdit.Columns["Status"], "A");
                }
            }
            if (e.RowState == RowState.D)
            {
                // A deletion comes with no new item. The delete handler is attached here and
                // detaches itself when it runs.
                if (e.NewItem == null)
                {
                    dgvCertDetailsView.GridRowDeleted += new EventHandler<GridRowDeletedArgs>(DgvCertDetailsView_GridRowDeleted);
                    gridEdit.SetCellValue(dgvCertDetailsView.FocusedRowHandle, gridEdit.Columns["Status"], "D");
                }
            }
        }

        /// <summary>
        /// Hands out certificate numbers through the caller's counter. The first call starts one
        /// past the DRF number, and later calls add one each time. Example: with txtDRFNo 100 and
        /// test 0, it returns 101 and test becomes 101; the next call returns 102.
        /// </summary>
        private long CertCounter(int txtDRFNo, ref int test)
        {
            if (test == 0)
            {
                test = txtDRFNo + 1;
                return test;
            }
            else
            {
                test = test + 1;
                return test;
            }
        }
        /// <summary>
        /// The three search-button handlers only start the matching lookup load; choices come back
        /// through SearchPane_RowSearchedClicked.
        /// </summary>
        private void TxtISINCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            LoadISINDetails();
        }

        private void TxtCourier_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            LoadCourierDetails();
        }

        private void TxtLockinCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            LoadLockInDetails();
        }
        #region Functions
        /// <summary>
        /// Blank values are ignored, and only update sources 4 and 5 act. State "N" runs
        /// ValidateDRFNoPopup, and state "A" fetches the Demat record for that DRF number. The two
        /// checks are separate ifs, so the form state alone picks the action.
        /// </summary>
        private void TxtDRFNo_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.Value as string))
            {
                if (operations.GetCurrentFormState() == "N")
                {
                    if ((int)e.UpdateSource == 5 || (int)e.UpdateSource == 4)
                    {
                        ValidateDRFNoPopup();
                    }
                }
            }

            if (!string.IsNullOrWhiteSpace(e.Value as string))
            {
                if (operations.GetCurrentFormState() == "A")
                {
                    if ((int)e.UpdateSource == 5 || (int)e.UpdateSource == 4)
                    {
                        // The loading flag is set before the async call, so the screen shows it is
                        // busy until the result comes back.
                        SetIsLoading(true);
                        client.GetDematAsync(DematType.SelectedFirmNumber, txtDRFNo.Text.Trim(), "0", null);
                    }
                }
            }
        }

        /// <summary>
        /// Only update source 5 is checked. With the ISIN cache loaded, the value must match a
        /// CISIN in it. Otherwise the cache is fetched and the value is accepted for now.
        /// </summary>
        private void TxtISINCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if ((int)e.UpdateSource == 5)
                {
                    if (_ISIN != null)
                    {
                        // If the code is unknown, the ISIN lookup is cleared by passing null, the
                        // editor is marked invalid and keeps focus.
                        if (!_ISIN.Any(x => x.CISIN == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid ISIN";
                            lueISIN_EditValueChanged(null);
                            SetFocus(txtISINCode);
                            return;
                        }
                        // The Any check above means a match exists, so typedIsin is not null.
                        // SingleOrDefault throws if the same CISIN appears twice in _ISIN.
                        ISINDetailsSC typedIsin = _ISIN.Where(k => k.CISIN == Convert.ToString(e.Value)).SingleOrDefault();
                        grpRescFields.Header = "ISIN DESCRIPTION " + ": " + typedIsin.CISINNAME;
                        lueISIN_EditValueChanged(typedIsin);
                        // CISBANNED "N" needs nothing more. "Y" rejects the ISIN and clears the
                        // editor. "P" asks the user to confirm, and the answer chooses how the
                        // certificate grid is entered.
                        if (typedIsin.CISBANNED != "N")
                        {
                            if (typedIsin.CISBANNED == "Y")
                            {
                                e.IsValid = false;
                                e.ErrorContent = "ISIN is Banned";
                                ShowInformation(typedIsin.CISIN + " is Banned for Selected Transactions");
                                lueISIN_EditValueChanged(null);
                                txtISINCode.Text = "";
                                SetFocus(txtISINCode);
                            }
                            if (typedIsin.CISBANNED == "P")
                            {
                                // The Closed handler is added before the dialog is shown, so it
                                // sees the answer. True opens CERTNUMBER in the current row. False
                                // adds a new row with both distinctive numbers set to "0" first. A
                                // null result does nothing.
                                MyMessageHelper.Closed += (o, a) =>
                                {
                                    if (MyMessageHelper.DialogResult == true)
                                    {
                                        SetFocus(gridEdit);
                                        dgvCertDetailsView.ShowEditor("CERTNUMBER");
                                    }
                                    else
                                    {
                                        if (MyMessageHelper.DialogResult == false)
                                        {
                                            SetFocus(gridEdit);
                                            dgvCertDetailsView.AddNewRow();
                                            gridEdit.SetCellValue(dgvCertDetailsView.FocusedRowHandle, gridEdit.Columns["DISTINCTIVENOFROM"], "0");
                                            gridEdit.SetCellValue(dgvCertDetailsView.FocusedRowHandle, gridEdit.Columns["DISTINCTIVENOTO"], "0");
                                            dgvCertDetailsView.ShowEditor("CERTNUMBER");
                                        }
                                    }
                                };
                                MyMessageHelper.ShowConfirmation("Are You Sure you want to Add Cash Limited Security in Dematerialisation");
                            }
                        }
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                    else
                    {
                        // When the cache is null, the list is fetched with the typed value as an
                        // ISIN search. Helpers_GetAllISINDetailsCompleted handles the result, so
                        // the editor is marked valid here.
                        clientHelper.GetAllISINDetailsCompleted += Helpers_GetAllISINDetailsCompleted;
                        clientHelper.GetAllISINDetailsAsync(DematType.SelectedFirmNumber, Convert.ToString(e.Value), SearchType.ISIN, true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        /// <summary>
        /// A non-blank value from update source 5 is matched against the courier cache on
        /// CValueMember. If the cache is null, the handler returns and leaves the validation result
        /// unchanged.
        /// </summary>
        private void TxtCourier_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if ((int)e.UpdateSource == 5)
                {
                    if (_Courier == null)
                    { return; }
                    if (!_Courier.Any(x => x.CValueMember == Convert.ToString(e.Value)))
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid Courier";
                        cmbCourier_EditValueChanged(null);
                        SetFocus(txtCourier);
                        return;
                    }
                    ComboBoxData typedCourier = _Courier.Where(k => k.CValueMember == Convert.ToString(e.Value)).SingleOrDefault();

                    // A match is passed to cmbCourier_EditValueChanged, and the early return skips
                    // the reset below.
                    cmbCourier_EditValueChanged(typedCourier);
                    e.IsValid = true;
                    e.ErrorContent = null;
                    return;
                }
            }

            // This is reached only when the value is blank or the source is not 5. For update
            // source 1 it resets the description header, clears the courier and marks the editor
            // invalid.
            if ((int)e.UpdateSource == 1)
            {
                grpRescFields.Header = "COURIER DESCRIPTION";
                cmbCourier_EditValueChanged(null);
                e.IsValid = false;
                e.ErrorContent = "Invalid ISIN";
                SetFocus(txtCourier);
            }
        }

        /// <summary>
        /// The lock-in code is checked for update source 4 in every case, and for source 5 only
        /// when CLOCKINSTATUS is "Y", since &amp;&amp; binds tighter than ||. A match copies the
        /// code and its display text into DematData.
        /// </summary>
        private void TxtLockinCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if ((int)e.UpdateSource == 4 || (int)e.UpdateSource == 5 && DematData.CLOCKINSTATUS == "Y")
                {
                    if (_LockIn != null)
                    {
                        if (!_LockIn.Any(x => x.CValueMember == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid Lock In Code";
                        }
                        else
                        {
                            // Reached only when Any found a match, so typedLockIn is not null unless codes
                            // repeat.
                            ComboBoxData typedLockIn = _LockIn.Where(k => k.CValueMember == Convert.ToString(e.Value)).SingleOrDefault();
                            DematData.CLOCKINCODE = typedLockIn.CValueMember;
                            DematData.CLOCKINREMARKS = typedLockIn.DisplayMember;
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                    else
                    {
                        // A null lock-in cache is fetched for the current company's firm, and the
                        // value is accepted until Helpers_GetLockInDetailsCompleted runs.
                        clientHelper.GetLockInDetailsCompleted += Helpers_GetLockInDetailsCompleted;
                        clientHelper.GetLockInDetailsAsync(Company.Current.NFIRMNUMBER, true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }

            // A blank code is invalid only when the record carries lock-in status "Y". Without
            // DematData, a blank code is left as it is.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (DematData != null)
                {
                    if (DematData.CLOCKINSTATUS == "Y")
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Invalid Lock In Code";
                    }
                }
            }

            // This check runs last, so update source 1 always ends valid, whatever the earlier
            // checks set.
            if ((int)e.UpdateSource == 1)
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }

        /// <summary>
        /// Each holder-name handler calls CheckHolderStatus with its own code: "P" for the first
        /// holder, "S" for the second and "T" for the third. It does so only while adding or
        /// updating, and only for a non-blank name.
        /// </summary>
        private void TxtClientName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (operations.CurrFormState == FormStates.AddingNew || operations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
                    {
                        CheckHolderStatus("P");
                    }
                }
            }
        }

        private void TxtSecondHolderName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (operations.CurrFormState == FormStates.AddingNew || operations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
                    {
                        CheckHolderStatus("S");
                    }
                }
            }
        }

        private void TxtThirdHolderName_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (operations.CurrFormState == FormStates.AddingNew || operations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
                    {
                        CheckHolderStatus("T");
                    }
                }
            }
        }

        /// <summary>
        /// Applies a search-pane pick according to its Identity; an identity not listed here, or a
        /// null pick, is ignored.
        /// </summary>
        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                switch (e.Identity)
                {
                    case "Clients":
                        ClientDetailsSC pickedClient = (ClientDetailsSC)e.GridSelectedItem;
                        // An inactive client is reported and not applied, so the beneficiary
                        // details stay as they were.
                        if (pickedClient.ClientStatus == false)
                        {
                            ShowInformation("SELECTED CLIENT IS IN INACTIVE MODE.......");
                            break;
                        }
                        this.lblBoDetails_EditValueChanged(pickedClient);
                        break;

                    case "ISIN":
                        ISINDetailsSC pickedIsin = (ISINDetailsSC)e.GridSelectedItem;
                        lueISIN_EditValueChanged(pickedIsin);
                        break;

                    case "Courier":
                        ComboBoxData pickedCourier = (ComboBoxData)e.GridSelectedItem;
                        DematData.CCOURIERCODE = pickedCourier.CValueMember;
                        DematData.CCOURIERNAME = pickedCourier.DisplayMember;
                        break;

                    case "LockIn":
                        ComboBoxData pickedLockIn = (ComboBoxData)e.GridSelectedItem;
                        DematData.CLOCKINCODE = pickedLockIn.CValueMember;
                        DematData.CLOCKINREMARKS = pickedLockIn.DisplayMember;
                        break;

                    // A copy pick loads the chosen DRF number and firm into DematData. It locks
                    // the type and DRF editors and then runs the same popup check used for a typed
                    // DRF number.
                    case "CopySearch":
                        DematSCList t = (DematSCList)e.GridSelectedItem;
                        DematData.CDRFNUMBER = t.CDRFNUMBER;
                        DematData.NFIRMNUMBER = t.NFIRMNUMBER;
                        DematType.IsEnabled = txtDRFNo.IsEnabled = false;
                        ValidateDRFNoPopup();
                        break;
                }
            }
        }

        /// <summary>
        /// Turns lock-in entry off. It disables the code and lifting-date editors, clears the
        /// lock-in code, remarks and expiry date, and makes the lifting date optional. It then
        /// validates the lock-in code again so its error state follows the new values.
        /// </summary>
        private void SetCascadePanel(MyLine line, bool hasdata)
        {
            if (hasdata && operations.CurrFormState == FormStates.AddingNew || operations.CurrFormState == FormStates.UpdatingPrevious)
            {
                txtLockinCode.IsEnabled = false;
                txtLockinCode.IsEnabled = false;
                DematData.CLOCKINCODE = null;
                DematData.CLOCKINREMARKS = null;
                DematData.DLOCKINEXPIRYDATE = null;
                dtpLockLiftingDate.IsEnabled = false;
                MyControlManager.SetIsRequired(dtpLockLiftingDate, false);
                var test = txtLockinCode.DoValidate();
            }
        }

        /// <summary>
        /// The reverse of SetCascadePanel: it turns lock-in entry back on, makes the lifting date
        /// required and sends focus to the Demat type selector through the Dispatcher.
        /// </summary>
        private void EnableDisablePanel(MyLine line, bool hasdata)
        {
            if (hasdata && operations.CurrFormState == FormStates.AddingNew || operations.CurrFormState == FormStates.UpdatingPrevious)
            {
                MyExtendedMethods.BeginInvoke(Dispatcher, () => DematType.Focus());
                txtLockinCode.IsEnabled = true;
                txtLockinCode.IsEnabled = true;
                dtpLockLiftingDate.IsEnabled = true;
                MyControlManager.SetIsRequired(dtpLockLiftingDate, true);
            }
        }

        /// <summary>
        /// The cached _Clients list is dropped on every selection change.
        /// </summary>
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            _Clients = null;
        }

        /// <summary>
        /// The handler detaches itself first and then reopens an editor in the grid after the row
        /// has gone.
        /// </summary>
        private void DgvCertDetailsView_GridRowDeleted(object sender, GridRowDeletedArgs e)
        {
            dgvCertDetailsView.GridRowDeleted -= new EventHandler<GridRowDeletedArgs>(DgvCertDetailsView_GridRowDeleted);
            dgvCertDetailsView.Focus();
            dgvCertDetailsView.ShowEditor();
        }

        /// <summary>
        /// Opens the ISIN master for the current ISIN in a 1000 by 600 tool window, centred on the
        /// main window and owned by it. Show does not block, and the master's own Close button is
        /// hidden. A blank ISIN is reported and focus goes back to the ISIN editor.
        /// </summary>
        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(DematData.CISINCODE))
            {
                var window = new DXWindow { WindowStyle = WindowStyle.ToolWindow, ShowInTaskbar = false };
                window.Owner = Application.Current.MainWindow;
                window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                window.Width = 1000;
                window.Height = 600;

                Masters.ISINMaster ISINMaster = new Masters.ISINMaster(DematData.CISINCODE);
                ISINMaster.btnClose.Visibility = System.Windows.Visibility.Collapsed;
                window.Title = "ISIN Master";
                window.Content = ISINMaster;
                window.Show();
            }
            else
            {
                ShowInformation("ISIN MAY NOT BE BLANK");
                SetFocus(txtISINCode);
            }
        }

        /// <summary>
        /// For a non-blank value from update source 4 or 5, the date check goes to the helper
        /// service with the firm, DematData.DENTRYDATE, 7, "DEMAT" and the current user.
        /// _HelpersSrvClient_GetValidDateCompleted handles the reply.
        /// </summary>
        private void DtpDateofReceipt_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if ((int)e.UpdateSource == 5 || (int)e.UpdateSource == 4)
                {
                    clientHelper.GetValidDateCompleted += _HelpersSrvClient_GetValidDateCompleted;
                    clientHelper.GetValidDateAsync(DematType.SelectedFirmNumber, DematData.DENTRYDATE, 7, "DEMAT", User.Current, null);
                }
            }
        }

        /// <summary>
        /// Focus moves on to the ISIN editor only after a non-blank BOID has been entered.
        /// </summary>
        private void TxtBOID_LostFocus(object sender, RoutedEventArgs e)
        {
            if (txtBenAccountNo.BOID != null)
            {
                if (txtBenAccountNo.BOID.ToString().Trim() != "")
                {
                    SetFocus(txtISINCode);
                }
            }
        }

        /// <summary>
        /// After an update from source 5, the checkbox chooses the next grid column: unchecked
        /// opens DRFPRINTFLAG, and checked opens RESSEQUENCENUMBER. An indeterminate value (null)
        /// is not false, so it also goes to RESSEQUENCENUMBER.
        /// </summary>
        private void ChkRescFields_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if ((int)e.UpdateSource == 5)
            {
                if (chkRescFields.IsChecked == false)
                {
                    dgvCertDetailsView.ShowEditor("DRFPRINTFLAG");
                }
                else
                {
                    dgvCertDetailsView.ShowEditor("RESSEQUENCENUMBER");
                }
            }
        }

        /// <summary>
        /// Tab picks the same column as the validate handler above. e.Handled is not set, so the
        /// key still goes on to normal processing after the editor opens.
        /// </summary>
        private void ChkRescFields_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                if (chkRescFields.IsChecked == false)
                {
                    dgvCertDetailsView.ShowEditor("DRFPRINTFLAG");
                }
                else
                {
                    dgvCertDetailsView.ShowEditor("RESSEQUENCENUMBER");
                }
            }
        }

        #endregion Functions
    }
}
