/*
 * Runs the voucher series master screen: it loads voucher series and branches from the masters
 * service, shows them in a grid and lets the user add, edit, delete or cancel through the shared
 * Operations toolbar. The toolbar calls the handler methods registered in IntializeCRUD. Those
 * methods change the bound Data record and the enabled state of the controls, then send the record
 * to the service. Completion handlers update the grid from the result. Each async call subscribes
 * its completion handler just before the request, and the handler unsubscribes itself, so it fires
 * once per request. A helper service supplies the bank list. It is fetched once for the search
 * panel and cached in mBankMasterSC, which bank code validation then reads.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation.Native;
using AppControls;
using BelmeRa.MastersRef;
using DevExpress.Xpf.Grid;
using BelmeRa.HelpersRef;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for VoucherSeriesMaster.xaml
    /// </summary>
    public partial class VoucherSeriesMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Masters service proxy used to load and save voucher series. Dispose aborts it and sets
        /// it to null.
        /// </summary>
        MastersSrvClient client;
        HelpersSrvClient helperClient;
        /// <summary>
        /// All branches returned with the voucher load; the branch combo shows only the subset
        /// matching the selected firm number.
        /// </summary>
        private List<BranchMasterSC> Branch { get; set; }
        /// <summary>
        /// The record bound to the edit layout through its DataContext. It reads as null when the
        /// layout is gone or the context is not a VoucherMasterSC. The setter assumes layout is not
        /// null.
        /// </summary>
        private VoucherMasterSC Data
        {
            get
            {
                if (layout != null)
                {
                    return layout.DataContext as VoucherMasterSC;
                }
                return null;
            }

            set
            {
                layout.DataContext = value;
            }
        }

        /// <summary>
        /// The grid rows, kept as an ObservableCollection so that Add and Remove after a save show
        /// at once in the grid.
        /// </summary>
        private ObservableCollection<VoucherMasterSC> Vouchers
        {
            get
            {
                return DgvVoucherSeries.ItemsSource as ObservableCollection<VoucherMasterSC>;
            }
            set
            {
                DgvVoucherSeries.ItemsSource = value;
            }
        }

        /// <summary>
        /// Cached bank list. It stays null until the search button path loads it, and validation
        /// queries the service instead while it is null.
        /// </summary>
        List<BankMasterSC> mBankMasterSC;


        /// <summary>
        /// List of Months displayed in the Monthly Combo
        /// </summary>
        public ICollectionView MonthList { get; private set; }

        /// <summary>
        /// Sets up the service clients and the tag combo, binds an empty record, then starts the
        /// async voucher load. The layout stays disabled until Add or Edit enables it.
        /// </summary>
        public VoucherSeriesMaster()
        {
            InitializeComponent();
            client = ServiceFactory.GetMastersSrvClient();
            helperClient = ServiceFactory.GetHelpersSrvClient();
            helperClient.GetBanksCompleted += Helpers_GetBanksCompleted;

            cboSeriesTag.ItemsSource = new ComboBoxSource()
            {
                new ComboBoxData()
                {
                    CValueMember = WordConstants.VoucherSeriesOurs, 
                    DisplayMember = WordConstants.VoucherSeriesOurs
                },
                new ComboBoxData()
                {
                    CValueMember = WordConstants.VoucherSeriesTheirs,
                    DisplayMember = WordConstants.VoucherSeriesTheirs
                },
               new ComboBoxData()
                {
                    CValueMember = WordConstants.VoucherSeriesOthers, 
                    DisplayMember = WordConstants.VoucherSeriesOthers
                }
            };

            // An empty record is bound before anything else, so Data and the layout are never null
            // while the first load is running.
            this.Data = new VoucherMasterSC();

            GetVouchers();

            EnableLayout(false);
            clDP.Visible = Company.IsMultiDP;

            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            DgvVoucherSeries.CurrentItemChanged += DgvVoucherSeries_CurrentItemChanged;
            // Maps each month name to its two-digit number taken from the Months values. For
            // example March, which is 3, becomes the key "March" with the value "03".
            cecMonthlyCombo.ItemsSource = Enum.GetValues(typeof(Months)).Cast<Months>().ToDictionary(t => t.ToString(), t => Convert.ToString((int)t).PadLeft(2, '0'));
            grpCheck.IsChecked = false;
        }

        #region Methods




        /// <summary>
        /// Method that specified what must be done when add the values.
        /// </summary>
        /// <returns>True or False depending on the Add operation</returns>
        private bool AddDetails()
        {
            // Restricts the branch combo to the selected firm, locks the grid so the selection
            // cannot move while adding, and binds a fresh record. Bank entry starts switched off,
            // with the bank fields cleared.
            cboBranch.ItemsSource = Branch.Where(aa => aa.NFIRMNUMBER == cboDP.SelectedFirmNumber).ToList();
            DgvVoucherSeries.IsEnabled = false;
            Data = new VoucherMasterSC();
            EnableLayout(true);
            grpCheck.IsChecked = false;
            EnableAndDisableBankControl(false);
            return true;
        }

        /// <summary>
        /// Method that specified what must be done when edit the values.
        /// </summary>
        /// <returns>True or False depending on the edit operation</returns>
        private bool EditDetails()
        {
            // BeginEdit snapshots the record so that CancelDetails can restore it through
            // CancelEdit.
            Data.BeginEdit();
            DgvVoucherSeries.IsEnabled = false;
            EnableLayout(false);
            // Keeps the tag the record had before editing in COLDSERIESTAG, alongside the tag the
            // user may now change.
            Data.COLDSERIESTAG = Data.CSERIESTAG;
            SetBehaviourByValue(Data.CSERIESTYPE);
            txtStartValue.IsEnabled = true;
            nudNoOfDigit.IsEnabled = true;
            return true;
        }

        /// <summary>
        /// Method that specified what must be done when save the values.
        /// </summary>
        /// <returns>True or False depending on the save operation</returns>
        private bool SaveDetails()
        {
            string mUserAction = string.Empty;
            mUserAction = Extensions.GetCurrentFormState(Operations);
            // Looks up the DP id of the company whose firm number matches the record.
            // SingleOrDefault gives the default value when there is no match and throws if more
            // than one company matches.
            Data.NDPID = BelmeRa.Data.Companies.Where(aa => aa.NFIRMNUMBER == Data.NFIRMNUMBER).Select(aa => aa.NDPID).SingleOrDefault();
            IsLoading = true;
            // Subscribed just before the call; the completion handler removes itself, so repeated
            // saves do not stack handlers.
            client.SaveVoucherDetailsCompleted += Master_SaveVoucherDetailsCompleted;
            // The form state string is also passed as the userState argument; the completion
            // handler reads it back from e.UserState to tell an add, edit or delete apart.
            client.SaveVoucherDetailsAsync(Data, mUserAction, Company.Current.CFINANCIALYEAR, mUserAction);
            return true;
        }

        /// <summary>
        /// Method that specified what must be done when cancel the values.
        /// </summary>
        /// <returns>True or False depending on the cancel operation</returns>
        private bool CancelDetails()
        {
            // Rolls back the field changes made since BeginEdit. The record is then re-read from
            // the focused grid row, which also resets the bank check box and the edit and delete
            // permissions.
            Data.CancelEdit();
            DgvVoucherSeries.IsEnabled = true;
            EnableLayout(false);
            txtStartValue.IsEnabled = false;
            GridCurrentItemChanged();
            return true;
        }

        /// <summary>
        /// Method that specified what must be done when validate.
        /// </summary>
        /// <returns>True or False depending on whether the contols are validated.</returns>
        private bool Validation()
        {
            // Valid only when every required or validated editor inside the layout passes
            // MyValidationHelper.
            return MyValidationHelper.IsValid(layout);
        }

        /// <summary>
        /// Method that specified what must be done when delete the values.
        /// </summary>
        /// <returns>True or False depending on the delete operation</returns>
        private bool DeleteDetails()
        {
            string mUserAction = string.Empty;
            // Uses the same save call as SaveDetails; the current form state string is what tells
            // the service and the completion handler that this is a delete.
            mUserAction = Extensions.GetCurrentFormState(Operations);
            IsLoading = true;
            client.SaveVoucherDetailsCompleted += Master_SaveVoucherDetailsCompleted;
            client.SaveVoucherDetailsAsync(Data, mUserAction, Company.Current.CFINANCIALYEAR, mUserAction);
            return true;
        }

        /// <summary>
        /// Initializing the CRUD operation
        /// </summary>
        public void IntializeCRUD()
        {
            // Registers the handlers the toolbar invokes. Until this runs, Operations has no add,
            // edit, save, cancel, delete or validate behaviour for this screen.
            this.Operations.AddFunc = AddDetails;
            this.Operations.SaveFunc = SaveDetails;
            this.Operations.EditFunc = EditDetails;
            this.Operations.CancelFunc = CancelDetails;
            this.Operations.DeleteFunc = DeleteDetails;
            this.Operations.ValidateFunc = Validation;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            // The export is for the voucher window type and is limited to the firm currently
            // chosen in the DP combo.
            return new ExcelOptionSC(WindowType.Voucher, cboDP.SelectedFirmNumber);
        }

        /// <summary>
        /// Method to free the occupied resources.
        /// </summary>
        public void Dispose()
        {
            // Aborts both service proxies before detaching their completion handlers, so pending
            // requests do not call back into this control.
            if (client != null)
            {
                client.Abort();
                client.GetVoucherDetailsCompleted -= Master_GetVoucherDetailsCompleted;
                client.SaveVoucherDetailsCompleted -= Master_SaveVoucherDetailsCompleted;
                client = null;
            }

            if (helperClient != null)
            {
                helperClient.Abort();
                helperClient.GetBanksCompleted -= Helpers_GetBanksCompleted;
                helperClient = null;
            }




            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            cboDP.EditValueChanged -= cboDP_EditValueChanged;
            grpCheck.EditValueChanged -= grpCheck_EditValueChanged;
            cboVoucherSeriesType.EditValueChanged -= cboSeriesType_EditValueChanged;
            DgvVoucherSeries.CurrentItemChanged -= DgvVoucherSeries_CurrentItemChanged;
            txtBankCode.Validate -= txtBankCode_Validate;
            cboSeriesTag.EditValueChanged -= CboSeriesTag_EditValueChanged;
            txtBankCode.SearchClicked -= txtBankCode_SearchClicked;


            // References to the data, collections and controls are set to null so that the control
            // no longer holds them.
            this.Data = null;
            Branch = null;
            Vouchers = null;
            mBankMasterSC = null;
            MonthList = null;
            Operations = null;
            cboDP = null;
            txtVoucher = null;
            cboBranch = null;
            txtStartValue = null;
            cboSeriesTag.ItemsSource = null;
            cboSeriesTag = null;
            cboVoucherSeriesType.ItemsSource = null;
            cboVoucherSeriesType = null;
            cecMonthlyCombo = null;
            dteVoucherStartDate = null;
            nudNoOfDigit = null;
            grpCheck = null;
            txtBankCode = null;
            txtBankName = null;
            vtrvVoucherSeries = null;
            DgvVoucherSeries = null;
            ccmbSN = null;
            clDP = null;
            layout = null;
        }

        public string GetTitle()
        {
            return "Voucher Series";
        }

        public Operations GetCRUDControl()
        {
            return Operations;
        }

        /// <summary>
        /// Methods as Property for Focusable control
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                // With several DPs the DP combo gets first focus, because the firm must be chosen
                // before the other fields make sense; otherwise focus starts on the voucher text
                // box.
                return (Company.IsMultiDP) ? cboDP as UIElement as Control : txtVoucher as UIElement as Control;
            }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Enabling disabling the monthly year field based on the series tag selected
        /// </summary>
        /// <param name="mSeriesTag">Selecting Series Tag</param>
        private void SetBehaviourByValue(string mSeriesTag)
        {
            // For Theirs, the month combo is enabled and required only while adding, and the start
            // date is disabled and cleared. For Ours the roles swap: the date is enabled and
            // required while adding, and the month is cleared. Any other value disables and clears
            // both.
            if (mSeriesTag == WordConstants.VoucherSeriesTheirs)
            {
                cecMonthlyCombo.IsEnabled = Operations.CurrFormState == FormStates.AddingNew;
                MyControlManager.SetIsRequired(cecMonthlyCombo, Operations.CurrFormState == FormStates.AddingNew);
                MyControlManager.SetIsRequired(dteVoucherStartDate, false);
                dteVoucherStartDate.IsEnabled = false;
                Data.DSERIESDATE = null;
            }
            else if (mSeriesTag == WordConstants.VoucherSeriesOurs)
            {
                dteVoucherStartDate.IsEnabled = Operations.CurrFormState == FormStates.AddingNew;
                MyControlManager.SetIsRequired(dteVoucherStartDate, Operations.CurrFormState == FormStates.AddingNew);
                MyControlManager.SetIsRequired(cecMonthlyCombo, false);
                cecMonthlyCombo.IsEnabled = false;
                Data.CSERIESMONTH = string.Empty;
            }
            else
            {
                // Neither month nor date applies here, so both are switched off, made optional and
                // emptied.
                cecMonthlyCombo.IsEnabled = false;
                dteVoucherStartDate.IsEnabled = false;
                Data.CSERIESMONTH = string.Empty;
                MyControlManager.SetIsRequired(cecMonthlyCombo, false);
                MyControlManager.SetIsRequired(dteVoucherStartDate, false);
                dteVoucherStartDate.IsEnabled = false;
                Data.DSERIESDATE = null;
                Data.CSERIESMONTH = string.Empty;

            }
        }

        private void GetBanks()
        {
            IsLoading = true;
            // The first search queries the service with userState false, and the completion
            // handler caches the result and opens the panel. Later searches reuse the cache and
            // open the panel at once.
            if (mBankMasterSC == null)
            {
                helperClient.GetBanksAsync(cboDP.SelectedFirmNumber, false);
            }
            else
            {
                ExecuteBankSearchPanel(mBankMasterSC, "CDPBANKNAME");
                IsLoading = false;
            }
        }

        private void ExecuteBankSearchPanel(List<BankMasterSC> mBankSource, string mDisplayColumnName)
        {
            // Opens the search panel on the given bank list, showing the chosen display column and
            // passing the record's current bank code. The panel focuses the MICR code column and
            // sets fixed column widths.
            SearchPanel.Initialize(mBankSource, mDisplayColumnName, Data.CBANKCODE);
            SearchPanel.FocussedFieldName = "CDPBANKMICRCODE";
            SearchPanel.SetColumnWidth(105, 200);
            SearchPanel.ShowSearchPanel();
        }

        private void SetDefaultBank(BankMasterSC mDefaultDPBank)
        {
            // Copies the MICR code and name of the given bank into the record, or clears both when
            // the bank is null. It does nothing when no record is bound.
            if (Data != null)
            {
                if (mDefaultDPBank != null)
                {
                    Data.CBANKCODE = mDefaultDPBank.CDPBANKMICRCODE;
                    Data.CBANKNAME = mDefaultDPBank.CDPBANKNAME;
                }
                else
                {
                    Data.CBANKCODE = null;
                    Data.CBANKNAME = null;
                }
            }
        }

        /// <summary>
        /// To Get the details of the Grid dgvVoucherSeries
        /// </summary>
        private void GetVouchers()
        {
            IsLoading = true;
            client.GetVoucherDetailsCompleted += Master_GetVoucherDetailsCompleted;
            // Passes the selected firm number only when the company is not multi-DP; otherwise it
            // passes 0 with the multi-DP flag.
            client.GetVoucherDetailsAsync((Company.Parameters.CMultipleDp != "Y") ? cboDP.SelectedFirmNumber : 0, Company.Parameters.CMultipleDp, Company.Current.CFINANCIALYEAR);
        }



        private void EnableLayout(bool status)
        {
            // Enables or disables every control under the element named GrdMain in one call.
            MyControlManager.IsEnabled(this, "GrdMain", status);
        }

        /// <summary>
        /// Grid current item changed event.
        /// </summary>
        private void GridCurrentItemChanged()
        {
            // Rebinds the layout to the focused grid row, which is null when no row is focused.
            Data = vtrvVoucherSeries.FocusedRowData.Row as VoucherMasterSC;
            GridRowEnableAndDisableChecking();
            if (Data != null)
            {
                // The bank check box is shown ticked exactly when the record carries a non-blank
                // bank code.
                if (!string.IsNullOrWhiteSpace(Data.CBANKCODE))
                {
                    grpCheck.IsChecked = true;
                }
                else
                {
                    grpCheck.IsChecked = false;
                }
            }
        }

        /// <summary>
        /// Allows editing and deleting only when a record is selected.
        /// </summary>
        private void GridRowEnableAndDisableChecking()
        {
            // Editing and deleting are allowed only when the grid has data and a record is bound.
            if (Vouchers == null || Data == null)
            {
                Operations.AllowDeleting = false;
                Operations.AllowEditing = false;
            }
            else
            {
                Operations.AllowDeleting = true;
                Operations.AllowEditing = true;
            }
        }

        private void EnableAndDisableBankControl(bool mEnabledOrDisable)
        {
            // Does nothing outside AddingNew, so bank fields on an existing record are never
            // enabled or cleared from here.
            if (Operations.CurrFormState == FormStates.AddingNew)
            {
                if (mEnabledOrDisable)
                {
                    MyControlManager.SetIsRequired(txtBankCode, true);
                    txtBankCode.IsEnabled = true;
                }
                else
                {
                    MyControlManager.SetIsRequired(txtBankCode, false);
                    txtBankCode.IsEnabled = false;
                    SetDefaultBank(null);

                }
            }
        }
        #endregion

        #region Events

        #region SearchPanel

        /// <summary>
        /// DP Bank Search Panel row searched event will work the data retrive for he selected row
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Copies the MICR code and name of the bank picked in the search panel onto the
            // record.
            BankMasterSC mSelectedDPBankCdslSC = (BankMasterSC)e.GridSelectedItem;
            Data.CBANKCODE = mSelectedDPBankCdslSC.CDPBANKMICRCODE;
            Data.CBANKNAME = mSelectedDPBankCdslSC.CDPBANKNAME;
        }

        #endregion

        #region Combo Box

        /// <summary>
        /// dpCombo dpCombobox selected item changed event will fill the branch combobox
        /// </summary>
        private void cboDP_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // Ignores changes that come before the branches are loaded or that clear the DP
            // selection.
            if (Branch == null || e.NewValue == null) { return; }
            cboBranch.ItemsSource = Branch.Where(bC => bC.NFIRMNUMBER == cboDP.SelectedFirmNumber).ToList();
        }
        #endregion

        #region Checkbox

        /// <summary>
        /// Check box value changed event will handle the Form element access on the basis of the check box value .
        /// </summary>
        private void grpCheck_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // The check box drives the bank code field only while adding; in other states ticking
            // it has no effect.
            if (e.NewValue == null)
                return;
            if (Operations.CurrFormState == FormStates.AddingNew)
            {
                EnableAndDisableBankControl((bool)e.NewValue);
            }
        }

        #endregion

        #region Voucher Series Combo
        /// <summary>
        /// cboSeriesType value changed event will handle the cecMonthly Edit control access on the basis of the combobox value .
        /// </summary>
        private void cboSeriesType_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // Month and date rules are applied only in add or edit mode, so browsing the grid
                // does not clear fields on the shown record.
                if (Operations.CurrFormState == FormStates.AddingNew || Operations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    SetBehaviourByValue(Convert.ToString(e.NewValue));
                }
            }
        }
        #endregion

        #region Grid Event

        private void DgvVoucherSeries_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            GridCurrentItemChanged();
        }

        #endregion


        #region bank Code

        /// <summary>
        /// Bank validation key up event.
        /// </summary>
        /// <param name="sender">sender.</param>
        /// <param name="e">e.</param>
        private void txtBankCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // A blank code passes at once; an empty bank is allowed.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value))) { return; }
            // Checks only when the value is pushed from the editor to the data source, not on
            // every keystroke.
            if (e.UpdateSource == UpdateEditorSource.DataSourceChanged)
            {
                if (mBankMasterSC != null)
                {
                    // A code is accepted only if it matches a MICR code in the cached bank list
                    // exactly.
                    bool BankValidityChecking = mBankMasterSC.Any(aa => aa.CDPBANKMICRCODE == Convert.ToString(e.Value));

                    if (!BankValidityChecking)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Incorrect Bank MICR Code";
                        SetDefaultBank(null);
                        BaseControl.SetFocus(txtBankCode);
                    }
                    else
                    {
                        BankMasterSC SelectedDPBankData = mBankMasterSC.Where(aa => aa.CDPBANKMICRCODE == Convert.ToString(e.Value)).SingleOrDefault();
                        SetDefaultBank(SelectedDPBankData);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
                else
                {
                    // With no cache, the value is accepted for now and the banks are requested
                    // with userState true; the completion handler then sets the record's bank to
                    // the first bank returned.
                    helperClient.GetBanksAsync(cboDP.SelectedFirmNumber, true);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        /// <summary>
        /// Series tag value changed event disables the bank check box
        /// when the other series tag is selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CboSeriesTag_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {

            if (e.NewValue != null)
            {
                if (Operations.CurrFormState == FormStates.AddingNew || Operations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    // The Others tag disables the bank check box; the Ours and Theirs tags enable
                    // it again.
                    if ((e.NewValue as string) == WordConstants.VoucherSeriesOthers)
                    {
                        grpCheck.IsEnabled = false;
                    }
                    else
                    {
                        grpCheck.IsEnabled = true;
                    }
                }
            }
        }


        private void txtBankCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetBanks();
        }
        #endregion


        #endregion

        #region Client_Events


        private void Master_GetVoucherDetailsCompleted(object sender, GetVoucherDetailsCompletedEventArgs e)
        {
            // Unsubscribes first, so each GetVouchers call is handled only once.
            client.GetVoucherDetailsCompleted -= Master_GetVoucherDetailsCompleted;
            if (e.Error == null)
            {
                // The result is a compressed, serialized ListContainer; the vouchers and branches
                // are read out of it by type.
                ListContainer objsc = Decompressor.DeSerialize<ListContainer>(e.Result);
                Vouchers = objsc.GetSourceOfType<List<VoucherMasterSC>>(0).ToObservableCollection();
                Branch = objsc.GetSourceOfType<List<BranchMasterSC>>(0);
                cboBranch.ItemsSource = Branch.Where(bb => bb.NFIRMNUMBER == cboDP.SelectedFirmNumber).ToList();

                cboBranch.ItemsSource = objsc[1] as List<BranchMasterSC>;

                IsLoading = false;
            }
            else
            {
                ExceptionType? result = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            IsLoading = false;
        }

        // To update that the record has been saved.
        private void Master_SaveVoucherDetailsCompleted(object sender, SaveVoucherDetailsCompletedEventArgs e)
        {
            // Detaches itself first, so the next save or delete attaches a single handler again.
            client.SaveVoucherDetailsCompleted -= Master_SaveVoucherDetailsCompleted;
            string mUserAction = (string)e.UserState;


            if (e.Error == null)
            {
                // A delete removes the record, then focuses the first remaining row, or clears
                // Data when the grid is empty, and refreshes the bound record.
                if (mUserAction == WordConstants.Delete)
                {
                    Vouchers.Remove(this.Data);
                    if (DgvVoucherSeries.VisibleRowCount > 0)
                    {
                        vtrvVoucherSeries.FocusedRowHandle = 0;
                    }
                    else
                    {
                        this.Data = null;
                    }

                    GridCurrentItemChanged();
                }
                else if (mUserAction == WordConstants.Add)
                {
                    // The new record becomes a grid row and the current item, so the grid
                    // selection follows what was just saved.
                    Vouchers.Add(this.Data);
                    DgvVoucherSeries.CurrentItem = this.Data;
                }
                else if (mUserAction == WordConstants.Edit)
                {
                    GridCurrentItemChanged();
                }
                nudNoOfDigit.IsEnabled = false;
                DgvVoucherSeries.IsEnabled = true;
                ShowSavedSuccessfully(e.Result);
                // EndEdit commits the edit snapshot. It is skipped when a delete left no record.
                if (Data != null)
                {
                    Data.EndEdit();
                }
                EnableLayout(false);
                dteVoucherStartDate.IsEnabled = false;
            }
            else
            {
                ExceptionType? result = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            IsLoading = false;
        }


        private void Helpers_GetBanksCompleted(object sender, GetBanksCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? result = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // The userState is false for the search button path and true for the validation path.
            bool mRequestTypesAdd = (bool)e.UserState;
            // Search path: the result is cached for later searches and for validation, then the
            // panel opens. A null result shows a no-rows message, and the cache stays null.
            if (mRequestTypesAdd == false)
            {
                mBankMasterSC = e.Result;
                if (mBankMasterSC == null)
                {
                    ShowInformation(ErrorConstants.NoRowsInGrid);
                    return;
                }
                SearchPanel.Initialize(mBankMasterSC, WordConstants.CDPBANKNAME);
                SearchPanel.ShowSearchPanel();
            }
            else
            {
                // Validation path: this result is not cached. The first bank becomes the record's
                // bank, and an empty or null result clears the bank.
                List<BankMasterSC> mDpBankList = e.Result;
                if (mDpBankList == null || !mDpBankList.HasRows())
                {
                    ShowInformation(ErrorConstants.NoRowsInGrid);
                    SetDefaultBank(null);
                    return;

                }
                SetDefaultBank(mDpBankList[0]);
            }
        }
        #endregion

        /// <summary>
        /// Values run from 1 to 12, so the integer cast in the month combo gives the calendar month
        /// number.
        /// </summary>
        private enum Months
        {
            January = 1,
            February = 2,
            March = 3,
            April = 4,
            May = 5,
            June = 6,
            July = 7,
            August = 8,
            September = 9,
            October = 10,
            November = 11,
            December = 12
        }
    }
}
