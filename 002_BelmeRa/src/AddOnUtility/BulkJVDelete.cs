/*
 * Lets the user load vouchers in a document number range from the add-on utility service and then
 * send that range back for deletion, in either journal voucher mode or cash/bank mode as chosen by
 * the constructor. The host reaches the work through bulkGridView, which is handed Save, Cancel,
 * Refresh and Validate in IntializeCRUD. Refresh checks the range and requests the list, and its
 * completion handler fills dgBulkJVDelete and enables saving. Save sends the same parameters plus
 * the grid's form state, and either save completion handler clears the grid and the range. The
 * shared state is the BulkJVDeleteParam kept in DataContext and the grid's ItemsSource; Dispose
 * aborts the client and detaches all three handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.ComponentModel;
using AppControls;
using BelmeRa.AddOnUtilityRef;
using BelmeRa.Model;
using BelmeRa.Model.AddOnUtility;
using DevExpress.Xpf.LayoutControl;
namespace BelmeRa.AddOnUtility
{
    /// <summary>
    /// A UserControl that helps the user delete journal or cash/bank vouchers in bulk.
    /// </summary>
    public partial class BulkJVDelete : IBaseControl
    {

        /// <summary>
        /// Current window type.
        /// </summary>
        WindowType currWindowType;

        /// <summary>
        /// The AddOnUtility service client instance.
        /// </summary>
        AddOnUtilitySrvClient _addOnUtilitySrvClient;


        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BulkJVDelete"/> class.
        /// </summary>
        /// <param name="vCurrWindowType">Type of the window.</param>
        public BulkJVDelete(WindowType vCurrWindowType)
        {

            // Must run first, because it creates the named controls (cmbOption, the layout items,
            // the grid columns) that the mode setup below writes to.
            InitializeComponent();

            currWindowType = vCurrWindowType;
            // The three completion handlers are attached once here and removed in Dispose, so
            // every async reply from this client reaches this control.
            _addOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();

            _addOnUtilitySrvClient.GetDeleteBulkImportCompleted += new EventHandler<GetDeleteBulkImportCompletedEventArgs>(_AddOnUtilitySrvClient_GetDeleteBulkImportCompleted);
            _addOnUtilitySrvClient.SaveDeleteBulkImportCompleted += new EventHandler<SaveDeleteBulkImportCompletedEventArgs>(_AddOnUtilitySrvClient_SaveDeleteBulkImportCompleted);
            _addOnUtilitySrvClient.SaveCashBankDeleteCompleted += new EventHandler<SaveCashBankDeleteCompletedEventArgs>(_AddOnUtilitySrvClient_SaveCashBankDeleteCompleted);
            // Assigning through the property stores the object in DataContext. Every later read of
            // the range and option goes back through DataContext, so replacing it elsewhere would
            // change what is validated and sent.
            _BulkJVDeleteParam = new BulkJVDeleteParam();

            // Each mode sets its own column visibility and labels; columns a branch does not touch
            // keep their markup defaults. Both branches start with saving disabled, and only a
            // non-empty load in the Get completed handler turns it on.
            if (currWindowType==WindowType.BulkJV)
            {
                cmbOption.Visibility = System.Windows.Visibility.Hidden;
                DP_From_Layout.Label = "Receipt From";
                DP_To_Layout.Label = "Receipt To";
                gridColJVDate.Visible = false;
                gridColParticulars.Visible = false;
                gridColLocation.Visible = false;
                gridColCashBank.Visible = false;
                bulkGridView.AllowSaving = false;
            }
            else if (currWindowType == WindowType.BulkCR)
            {
                cmbOption.Visibility = System.Windows.Visibility.Visible;
                DP_From_Layout.Label = "Payment From";
                DP_To_Layout.Label = "Payment To";
                gridColJVDate.Visible = true;
                gridColParticulars.Visible = true;
                gridColLocation.Visible = true;
                gridColCashBank.Visible = true;
                gridColDeptCode.Visible = true;
                gridColCostCentre.Visible = true;
                gridColDocNo.Visible = true;
                gridColRefNo.Visible = true;
                gridColNetAmount.Visible = true;
                gridColMessage.Visible = true;
                // Cash/bank mode hides the Select column and shows the option combo, whose index
                // picks the CB or BP prefix in Save and Refresh.
                gridColSelect.Visible = false;
                deleteNoteLayoutGroup.Header = "Cash/Bank Checks";
                bulkGridView.AllowSaving = false;
            }
          
        }

        #endregion

        #region Private Properties
        /// <summary>
        /// Gets or sets the BulkJVDeleteListSC. 
        /// </summary>
        private ObservableCollection<BulkJVDeleteSC> BulkJVDeleteListSC
        {
            // Yields null whenever ItemsSource is not an ObservableCollection of BulkJVDeleteSC,
            // which is why every result is wrapped with ToObservableCollection before assignment.
            get { return dgBulkJVDelete.ItemsSource as ObservableCollection<BulkJVDeleteSC>; }
            set { dgBulkJVDelete.ItemsSource = value; }
        }

        /// <summary>
        /// Gets or sets the _BulkJVDeleteParam. 
        /// </summary>
        private BulkJVDeleteParam _BulkJVDeleteParam
        {
            // The as-cast returns null once Dispose has set the DataContext to null, so methods
            // that read it must not run after disposal.
            get { return DataContext as BulkJVDeleteParam; }
            set { DataContext = value; }
        }

        #endregion
        
        #region Save
        /// <summary>
        /// Deletes the vouchers of the selected number range.
        /// </summary>
        private bool Save()
        {
            // Cash/bank path: both range ends must be non-blank and an option chosen. Index 0
            // demands a "CB" prefix on both ends, and any other index demands "BP". For example,
            // From "CB001" and To "BP009" with index 0 fail on To, focus txtTo and return false.
            if (currWindowType==WindowType.BulkCR)
            {
                if (!string.IsNullOrWhiteSpace(_BulkJVDeleteParam.CVCRTO) && !string.IsNullOrWhiteSpace(_BulkJVDeleteParam.CVCRFROM))
                {
                    if (cmbOption.SelectedIndex != -1)
                    {
                        if (cmbOption.SelectedIndex == 0)
                        {
                            if (!_BulkJVDeleteParam.CVCRFROM.StartsWith("CB"))
                            {
                                ShowInformation("Please provide valid CBP From document");
                                txtFrom.Focus();
                                return false;
                            }
                            if (!_BulkJVDeleteParam.CVCRTO.StartsWith("CB"))
                            {
                                ShowInformation("Please provide valid CBP To document");
                                txtTo.Focus();
                                return false;
                            }
                            _BulkJVDeleteParam.COPTION = "CB";
                            // The financial year is taken from Company.Current at each call, so
                            // the request always carries the current company's year rather than
                            // one cached earlier.
                            _BulkJVDeleteParam.CFINYEAR = Company.Current.CFINANCIALYEAR;
                        } else{
                            if (!_BulkJVDeleteParam.CVCRFROM.StartsWith("BP"))
                            {
                                ShowInformation("Please provide valid BP From document");
                                txtFrom.Focus();
                                return false;
                            }
                             if (!_BulkJVDeleteParam.CVCRTO.StartsWith("BP"))
                            {
                                ShowInformation("Please provide valid BP To document");
                                txtTo.Focus();
                                return false;
                            }
                            _BulkJVDeleteParam.COPTION = "BP";
                            _BulkJVDeleteParam.CFINYEAR = Company.Current.CFINANCIALYEAR;
                        }
                        IsLoading=true;
                        // The grid's current form state travels with the parameters; IsLoading
                        // stays on until the SaveCashBankDelete completion handler clears it.
                        _addOnUtilitySrvClient.SaveCashBankDeleteAsync(_BulkJVDeleteParam, bulkGridView.GetCurrentFormState());
                        return true;
                    }

                }
                // Reached when a range end is blank or no option is selected. The action passed
                // here clears the grid, and the method then falls through to return true.
                ShowInformation("Kindly select payment voucher number range and select Option combo box to import delete payment voucher details.", () =>
                {
                        BulkJVDeleteListSC = new ObservableCollection<BulkJVDeleteSC>(); 
                });
            }
            else
            {
                // Journal path: a prefix failure here returns true, unlike the false returned by
                // the cash/bank checks. COPTION, CFINYEAR and IMPORTTYPE are not set in this
                // branch, so the values left by the last Refresh are the ones sent.
                if (!string.IsNullOrWhiteSpace(_BulkJVDeleteParam.CVCRTO) && !string.IsNullOrWhiteSpace(_BulkJVDeleteParam.CVCRFROM))
                {
                    if (!_BulkJVDeleteParam.CVCRFROM.StartsWith("JV"))
                    {
                        ShowInformation("Please provide valid From document");
                        txtFrom.Focus();
                        return true;
                    }
                    if (!_BulkJVDeleteParam.CVCRTO.StartsWith("JV"))
                    {
                        ShowInformation("Please provide valid To document");
                        txtTo.Focus();
                        return true;
                    }
                    _addOnUtilitySrvClient.SaveDeleteBulkImportAsync(_BulkJVDeleteParam, bulkGridView.GetCurrentFormState());

                }
                else
                {
                    ShowInformation("Kindly select Deleting Journal voucher number range to import delete document details.", () =>
                    {
                        BulkJVDeleteListSC = new ObservableCollection<BulkJVDeleteSC>(); 
                    });
                }
            }

            return true;
        }


        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        private bool Validate()
        {
            // Delegates entirely to IsValid; no checks on the range or option are made here, since
            // those happen in Save and Refresh.
            return this.IsValid();
        }
        #endregion

        /// <summary>
        /// Refreshes this instance.
        /// </summary>
        private bool Refresh()
        {
            // Only Refresh sets IMPORTTYPE. The same parameter object is reused, so the value set
            // here is also what Save later sends, and Cancel leaves it unchanged.
            _BulkJVDeleteParam.IMPORTTYPE = currWindowType;
            if (currWindowType == WindowType.BulkCR)
            {
                // Same checks as the cash/bank path in Save, with the same false returns, except
                // that the request made is the list lookup rather than the delete.
                if (!string.IsNullOrWhiteSpace(_BulkJVDeleteParam.CVCRTO) && !string.IsNullOrWhiteSpace(_BulkJVDeleteParam.CVCRFROM))
                {
                    if (cmbOption.SelectedIndex != -1)
                    {
                        if (cmbOption.SelectedIndex == 0)
                        {
                            if (!_BulkJVDeleteParam.CVCRFROM.StartsWith("CB"))
                            {
                                ShowInformation("Please provide valid CBP From document");
                                txtFrom.Focus();
                                return false;
                            }
                            if (!_BulkJVDeleteParam.CVCRTO.StartsWith("CB"))
                            {
                                ShowInformation("Please provide valid CBP To document");
                                txtTo.Focus();
                               return false;
                            }
                            _BulkJVDeleteParam.COPTION = "CB";
                            _BulkJVDeleteParam.CFINYEAR = Company.Current.CFINANCIALYEAR;
                        }
                        else
                        {
                            if (!_BulkJVDeleteParam.CVCRFROM.StartsWith("BP"))
                            {
                                ShowInformation("Please provide valid BP From document");
                                txtFrom.Focus();
                                return false;
                            }
                            if (!_BulkJVDeleteParam.CVCRTO.StartsWith("BP"))
                            {
                                ShowInformation("Please provide valid BP To document");
                                txtTo.Focus();
                                return false;
                            }
                            _BulkJVDeleteParam.COPTION = "BP";
                            _BulkJVDeleteParam.CFINYEAR = Company.Current.CFINANCIALYEAR;
                        }
                        IsLoading = true;
                        // Both modes call the same GetDeleteBulkImportAsync; the request differs
                        // only in the IMPORTTYPE, COPTION and CFINYEAR carried in the parameter
                        // object.
                        _addOnUtilitySrvClient.GetDeleteBulkImportAsync(_BulkJVDeleteParam);
                        return true;
                    }

                }
                ShowInformation("Kindly select payment voucher number range and select Option combo box to import delete payment voucher details.", () =>
                {
                    BulkJVDeleteListSC = new ObservableCollection<BulkJVDeleteSC>();
                });
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(_BulkJVDeleteParam.CVCRTO) && !string.IsNullOrWhiteSpace(_BulkJVDeleteParam.CVCRFROM))
                {
                    if (!_BulkJVDeleteParam.CVCRFROM.StartsWith("JV"))
                    {
                        ShowInformation("Please provide valid From document");
                        txtFrom.Focus();
                        return true;
                    }
                    if (!_BulkJVDeleteParam.CVCRTO.StartsWith("JV"))
                    {
                        ShowInformation("Please provide valid To document");
                        txtTo.Focus();
                        return true;
                    }
                    // Journal mode always sends COPTION "JV", whereas cash/bank mode sends "CB" or
                    // "BP" depending on the combo.
                    _BulkJVDeleteParam.COPTION = "JV";
                    _BulkJVDeleteParam.CFINYEAR = Company.Current.CFINANCIALYEAR;
                    IsLoading = true;
                    _addOnUtilitySrvClient.GetDeleteBulkImportAsync(_BulkJVDeleteParam);

                }
                else
                {
                    ShowInformation("Kindly select Deleting Journal voucher number range to import delete document details.", () =>
                    {
                        BulkJVDeleteListSC = new ObservableCollection<BulkJVDeleteSC>();
                    });
                }
            }
            return true;
        }
        /// <summary>
        /// Cancels this instance.
        /// </summary>
        private bool Cancel()
        {
            // Only the range and the grid are reset; COPTION, CFINYEAR, IMPORTTYPE and AllowSaving
            // keep their values.
            _BulkJVDeleteParam.CVCRTO = null;
            _BulkJVDeleteParam.CVCRFROM = null;
            BulkJVDeleteListSC = new ObservableCollection<BulkJVDeleteSC>();
            return true;
        }

        #region Event Handlers

        /// <summary>
        /// Handles the GetDeleteBulkImportCompleted event of the _AddOnUtilitySrvClient control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.AsyncCompletedEventArgs"/> instance containing the event data.</param>
        private void _AddOnUtilitySrvClient_GetDeleteBulkImportCompleted(
                 object sender, GetDeleteBulkImportCompletedEventArgs e)
        {
            // Cleared before the error check so the loading indicator also stops when the call
            // fails.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The reply is a serialized payload that Decompressor turns into a ListContainer; the
            // voucher list is read from its first source, index 0.
            ListContainer result = Decompressor.DeSerialize<ListContainer>(e.Result);

            // A missing list and an empty list are handled alike: the action clears the grid,
            // disables saving and blanks both range ends, so the user must enter a new range
            // before trying again.
            if (result.GetSourceOfType<List<BulkJVDeleteSC>>(0) == null ||
                result.GetSourceOfType<List<BulkJVDeleteSC>>(0).Count == 0)
            {

                ShowInformation("Document does not exits for the selected document number range.", () =>
                {
                    BulkJVDeleteListSC = new ObservableCollection<BulkJVDeleteSC>();
                    bulkGridView.AllowSaving = false;
                    _BulkJVDeleteParam.CVCRFROM = null;
                    _BulkJVDeleteParam.CVCRTO = null;
                }); return;
            }

            // Wrapped into an ObservableCollection so the BulkJVDeleteListSC getter can read it
            // back through its cast.
            BulkJVDeleteListSC = result.GetSourceOfType<List<BulkJVDeleteSC>>(0).ToObservableCollection();
            // Saving is switched on only after a non-empty list has loaded.
            bulkGridView.AllowSaving = true;
        }

        /// <summary>
        /// Handles the SaveDeleteBulkImportCompleted event of the _AddOnUtilitySrvClient control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.AsyncCompletedEventArgs"/> instance containing the event data.</param>
        private void _AddOnUtilitySrvClient_SaveDeleteBulkImportCompleted
            (object sender, SaveDeleteBulkImportCompletedEventArgs e)
        {
            // Same error handling as the load handler; on failure the range and grid are left as
            // they were, so the user can retry.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The service result goes to ShowSavedSuccessfully, and the grid is cleared in the
            // action passed with it. The range fields below are blanked straight away, without
            // waiting for that action.
            ShowSavedSuccessfully(e.Result, () =>
          {
              BulkJVDeleteListSC = new ObservableCollection<BulkJVDeleteSC>();
              
          });
            _BulkJVDeleteParam.CVCRFROM = null;
            _BulkJVDeleteParam.CVCRTO = null;
        }

        /// <summary>
        /// Handles the SaveCashBankDeleteCompleted event of the _AddOnUtilitySrvClient control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SaveCashBankDeleteCompletedEventArgs"/> instance containing the event data.</param>
        void _AddOnUtilitySrvClient_SaveCashBankDeleteCompleted(object sender, SaveCashBankDeleteCompletedEventArgs e)
        {
                // Mirrors the journal save handler for the cash/bank delete reply: the loading
                // flag goes off first, then the error check, then the grid and range are reset.
                IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ShowSavedSuccessfully(e.Result, () =>
          {
              BulkJVDeleteListSC = new ObservableCollection<BulkJVDeleteSC>();
              
          });
            _BulkJVDeleteParam.CVCRFROM = null;
            _BulkJVDeleteParam.CVCRTO = null;
        }
        #endregion


        /// <summary>
        /// Disposes this instance.
        /// </summary>
        public void Dispose()
        {
            if (_addOnUtilitySrvClient != null)
            {
                // Aborting before detaching stops the channel, and the -= calls still match
                // because delegate equality compares target and method, not the delegate instance.
                _addOnUtilitySrvClient.Abort();
                _addOnUtilitySrvClient.GetDeleteBulkImportCompleted -= new EventHandler<GetDeleteBulkImportCompletedEventArgs>(_AddOnUtilitySrvClient_GetDeleteBulkImportCompleted);
                _addOnUtilitySrvClient.SaveDeleteBulkImportCompleted -= new EventHandler<SaveDeleteBulkImportCompletedEventArgs>(_AddOnUtilitySrvClient_SaveDeleteBulkImportCompleted);
                _addOnUtilitySrvClient.SaveCashBankDeleteCompleted -= new EventHandler<SaveCashBankDeleteCompletedEventArgs>(_AddOnUtilitySrvClient_SaveCashBankDeleteCompleted);
                _addOnUtilitySrvClient = null;
            }
            // Dropping references to the generated controls and columns lets them be collected
            // with the control; nothing here may be used afterwards.
            bulkGridView = null;
            // Setting the property to null clears DataContext as well, so any later call that
            // reads _BulkJVDeleteParam gets null.
            _BulkJVDeleteParam = null;
            FromRegion = null;
            cmbOption = null;
            cmbItemCashBank = null;
            cmbItemBankBook = null;
            dgBulkJVDelete = null;
            dgtbvUploadedSalaryList = null;
            gridColSelect = null;
            gridColNetAmount = null;
            gridColMessage = null;
            gridColDeptCode = null;
            gridColCostCentre = null;
            gridColDocNo = null;
            gridColRefNo = null;
            gridColLocation = null;
            gridColJVDate = null;
            gridColParticulars = null;
            deleteNoteLayoutGroup = null;
            DP_To_Layout = null;
            DP_From_Layout = null;
            txtTo = null;
            txtFrom = null;
        }

        public string GetTitle()
        {
            // Any window type other than BulkJV gets the cash/bank title, matching the
            // constructor, which configures only BulkJV and BulkCR.
            if (currWindowType == WindowType.BulkJV)
            {
                return "Bulk JV Delete";
            }
            else
            {
                return "Bulk Cash/Bank Delete";
            }
        }

        /// <summary>
        /// Returns the grid operations control that carries the save, cancel, refresh and validate
        /// delegates set in IntializeCRUD.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return bulkGridView;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Hands the four private methods to bulkGridView as its save, cancel, refresh and validate
        /// delegates; this is the only place they are exposed outside the class.
        /// </summary>
        public void IntializeCRUD()
        {
            bulkGridView.SaveFunc = Save;
            bulkGridView.CancelFunc = Cancel;
            bulkGridView.RefreshFunc = Refresh;
            bulkGridView.ValidateFunc = Validate;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Focus order: FromRegion when the company has multiple DPs, otherwise the option
                // combo if it is visible (cash/bank mode), otherwise txtFrom.
                if (Company.IsMultiDP)
                {
                    return FromRegion;
                }
                else if (cmbOption.Visibility == System.Windows.Visibility.Visible)
                {
                    return cmbOption;
                }
                else
                {
                    return txtFrom;
                }
            }
        }

        /// <summary>
        /// Returns the excel parameter for grid data export.
        /// </summary>
        /// <returns>Instance of ExcelWorkSheetExportParams.</returns>
        public object GetExcelParameters()
        {
            // No export parameters are supplied for this screen, so null is returned.
            return null;
        }
    }
}
