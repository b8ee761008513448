/*
 * Drives a data-entry form for Destat records: a header record (DestatSC, bound as the
 * DataContext) and a grid of certificate rows. The Operations toolbar calls the mode functions
 * registered in IntializeCRUD, and each one records a single-letter code in _currentMethod and
 * enables or locks fields. Service calls are asynchronous, so their results arrive in the
 * Completed handlers, which choose a branch from _currentMethod, the toolbar's form state and the
 * UserState passed with the call. Lookup lists for ISIN, lock-in and courier codes are fetched
 * once, cached, and shown in the shared SearchPanel; RowSearchedClicked copies the picked row back
 * according to its identity string. Saving turns each grid row into a CSV line and either sends
 * the text straight to SaveDestatAsync or, for four NDPID values, uploads it first and saves once
 * the upload completes.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using FileMode = System.IO.FileMode;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for TransactionsDestat.xaml
    /// </summary>
    public partial class Destat : BaseControl, IBaseControl
    {
        #region Fields
        /// <summary>
        /// Mode codes kept in _currentMethod. GetDestatCompleted and SaveDestatCompleted branch on
        /// them, and ModeDelete also becomes the first CSV field of every delete row.
        /// </summary>
        private const string ModeAdd = "A";
        private const string ModeEdit = "E";
        private const string ModeDelete = "D";
        private const string ModeView = "V";
        private const string ModeNone = "N";

        private ComboBoxSource comboDataSrc;
        private HelpersSrvClient _HelpersSrvClient;
        private TransactionsSrvClient _TransactionsSrvClient;
        /// <summary>
        /// Certificate rows from the last GetDestat reply. The grid itself is read and written
        /// through CurrCertDetails, which goes to the grid's ItemsSource rather than to this field,
        /// so the two refer to different collections once AddFuction or TestFunction assigns a new
        /// grid source.
        /// </summary>
        private ObservableCollection<DestatCertificateDetailsSC> _CurrCertDetails;
        /// <summary>
        /// Per-ISIN holdings of the record's BO, taken from the GetDestat reply. LoadHoldingDetails
        /// and GetDestatCompleted copy NHOLDING from here onto each grid row whose CISINCODE
        /// matches.
        /// </summary>
        private List<DestatBOHoldingDetailsSC> _CurrBOHoldingDeetails;
        /// <summary>
        /// Set to true just before code writes CISINCODE into a cell itself, and reset to false
        /// when the user changes the value. While it is true, DgvCertDetailsView_CellValueChanged
        /// does not run the ISIN lookup again for that write.
        /// </summary>
        private bool isExcelISIN;
        /// <summary>
        /// NSUBTRANSACTION of the last loaded row. DgvCertDetailsView_GridRowStateChanged numbers
        /// new rows from it.
        /// </summary>
        private int InternalDocumentID;
        private ListContainer _ListContainer;
        private string _currentMethod;
        /// <summary>
        /// Set by _HelpersSrvClient_GetValidDateCompleted when the receipt date is too early.
        /// ValidateFunction refuses to save while it is true and shows _ErrorMessageReciptDate.
        /// </summary>
        private bool _IsInvalidReceiptDate;
        /// <summary>
        /// True when the ISIN is typed into the grid cell, which lets CellValueChanged look it up.
        /// Picking from the search panel sets it to false so that those cell writes skip the
        /// lookup, and CellValueChanging sets it back to true.
        /// </summary>
        private bool isInputViaGridBox = true;
        
        /// <summary>
        /// CreateCSVFile stores the generated upload name here. _transfileString holds the same
        /// name and is what UploadControl_FileUploadCompleted later sends to SaveDestatAsync.
        /// </summary>
        string _transuploadfileName = string.Empty;
        string _transfileString = string.Empty;
        string _ErrorMessageReciptDate = string.Empty;
        #endregion

        #region Constructors
        public Destat()
        {
            InitializeComponent();
            // Both service clients are created and their Completed events hooked before any call
            // is made, so no reply can arrive unhandled. Dispose aborts the clients and unhooks
            // these same handlers.
            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            _HelpersSrvClient.GetISINDetailsCompleted += HelpersSrvClient_GetISINDetailsCompleted;
            _HelpersSrvClient.GetLockInDetailsCompleted += HelpersSrvClient_GetLockInDetailsCompleted;
            _HelpersSrvClient.GetCourierDetailsCompleted += Helpers_GetCourierDetailsCompleted;
            _TransactionsSrvClient.SaveDestatCompleted += TransactionsSrvClient_SaveDestatCompleted;
            _TransactionsSrvClient.GetDestatCompleted += TransactionsSrvClient_GetDestatCompleted;
            _TransactionsSrvClient.CheckDestatDRFNoCompleted += TransactionsSrvClient_CheckDestatDRFNoCompleted;
            // Assigning DestatData replaces the DataContext. Starting with an empty record means
            // the header bindings have an object to bind to before any search or add.
            DestatData = new DestatSC();
            _CurrCertDetails = new ObservableCollection<DestatCertificateDetailsSC>();
            _CurrBOHoldingDeetails = new List<DestatBOHoldingDetailsSC>();
            _ucBOEditControl.BaseParent = this;
            BindComboBoxes();
            LoadComboBoxEdits();
            // The form opens read-only. Fields are enabled only by AddFuction, EditFunction or a
            // GetDestat reply.
            SetEnable_Disable_Fields(false);
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
            // Deleting stays off until the edit permission checks pass, either in EditFunction or
            // in the UpdatingPrevious branch of GetDestatCompleted.
            _Operations.AllowDeleting = false;
        }
        #endregion

        #region Properties
        public DestatSC DestatData
        {
            // A plain cast of the DataContext. Assigning a new record, as GetDestatCompleted does,
            // rebinds every header field at once.
            get { return (DestatSC)this.DataContext; }
            set { this.DataContext = value; }
        }

        public ObservableCollection<DestatCertificateDetailsSC> CurrCertDetails
        {
            get
            {
                // Reads and writes the grid's ItemsSource directly. Replacing it, for example with
                // a fresh empty collection, immediately changes what the grid shows.
                return (ObservableCollection<DestatCertificateDetailsSC>)_dgvCertDetails.ItemsSource;
            }
            set
            {
                _dgvCertDetails.ItemsSource = value;
            }
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Cached lookup lists. Null means the list has not been fetched, so the lookup methods
        /// call the service; once set, a list is reused for the search panel. _DestatDetailsListSC
        /// is cleared again after a successful save or delete so that the next search refetches it.
        /// </summary>
        private List<ISINDetailsSC> _ISIN { get; set; }
        private List<DestatDetailsListSC> _DestatDetailsListSC { get; set; }
        private ComboBoxSource _Courier { get; set; }
        private ComboBoxSource _LockIn { get; set; }
        #endregion

        #region Private Methods
        /// <summary>
        /// Starts a new record with the current login as maker, FixedIncome as security type and
        /// lock-in status NO. It then gives the grid a new collection and puts the grid into
        /// extended edit with one empty row for the first certificate.
        /// </summary>
        private bool AddFuction()
        {
            _currentMethod = ModeAdd;
            DestatData = new DestatSC { CMAKER = User.Current.LoginName,
                                        CSECURITYTYPE = MasterTableType.SecurityType.FixedIncome,
                                        CLOCKINSTATUS = MasterTableType.NO 
            };
            SetEnable_Disable_Fields(true);
            _ucBOEditControl.BOIDSearchEdit.IsEnabled = true;
            CurrCertDetails = new ObservableCollection<DestatCertificateDetailsSC>();
            // Extended edit must begin before AddNewEmptyRow. While the form is AddingNew,
            // DgvCertDetailsView_GridRowStateChanged numbers the new row.
            _dgvCertDetailsView.BeginEditExtended();
            _dgvCertDetailsView.AddNewEmptyRow(null);
            // Reloads the Yes/No items of the actColDrfLocked column.
            LoadComboBoxEdits();
            // With several DPs the firm is chosen first, so focus goes to the DP combo; otherwise
            // it goes straight to the DRF number.
            if (Company.IsMultiDP)
                _ucDpComboEdit.Focus();
            else
                txtDRFNo.Focus();
            return true;
        }

        private bool EditFunction()
        {
            // Two paths. If no record is loaded, fields stay locked and only the DP combo or DRF
            // box is opened; txtDRFNo_Validate then fetches the record, and the UpdatingPrevious
            // branch of GetDestatCompleted repeats the checks below. If a record is already shown,
            // the checks run here.
            _currentMethod = ModeEdit;
            if (string.IsNullOrWhiteSpace(DestatData.CDRFNUMBER))
            {
                SetEnable_Disable_Fields(false);
                if (Company.IsMultiDP)
                {
                    _ucDpComboEdit.IsReadOnly = false;
                    _ucDpComboEdit.IsEnabled = true;
                    _ucDpComboEdit.Focus();

                }
                else
                {
                    _ucDpComboEdit.IsEnabled = false;
                    txtDRFNo.Focus();
                }
                _currentMethod = ModeEdit;
            }
            else
            {
                // A rejected or processed record, or one whose maker differs from the login
                // (compared after ToUpper, so case does not matter), cannot be edited. Returning
                // false tells Operations to stay out of edit mode.
                if (DestatData.CSTATUSFLAG == MasterTableType.ExtendStatus.Rejected)
                {
                    ShowInformation(BelmeRa.Properties.Resources.REJECTED_TRANSACTION);
                    txtDRFNo.Focus();
                    return false;
                }
                if (DestatData.CSTATUSFLAG == MasterTableType.ExtendStatus.Processed)
                {
                    ShowInformation(BelmeRa.Properties.Resources.PROCESSED_TRANSACTIONS);
                    txtDRFNo.Focus();
                    return false;
                }
                // A record with no maker skips the owner check and can be edited by anyone.
                if (DestatData.CMAKER != null)
                {
                    if (DestatData.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        ShowInformation(BelmeRa.Properties.Resources.EDIT_TRANSACTIONS);
                        txtDRFNo.Focus();
                        return false;
                    }
                }
                _Operations.AllowDeleting = true;
                SetEnable_Disable_Fields(true);
                // SetEnable_Disable_Fields just enabled everything, so the DRF number and DP combo
                // are locked again afterwards. They are the firm and number GetDestatAsync uses to
                // fetch the record, and stay fixed during the edit.
                txtDRFNo.IsEnabled = false;
                _ucDpComboEdit.IsEnabled = false;
                // The header record and the grid both enter edit mode. CancelFunction cancels only
                // the grid edit.
                DestatData.BeginEdit();
                _dgvCertDetailsView.BeginEditExtended();
                txtEntryDate.Focus();
                _currentMethod = ModeEdit;
            }
            return true;
        }

        private bool SaveFunction()
        {
            // For these four NDPID values the save goes through the upload control. The CSV text
            // is uploaded under a generated file name, and SaveDestatAsync is called later from
            // UploadControl_FileUploadCompleted with that name. Other companies send the CSV text
            // itself.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                string _xmlstr = GetEntityString();
                // Appends a line to the day's Log_ file before the upload is queued; write
                // failures are swallowed inside CreateAuditTrail.
                CreateAuditTrail("Destat", "Log_", "Destat save request");
                _uploadcontrol.WebHandlerUri = ServiceFactory.GetWebHandlerUri("OfflineDPWebHandler");
                _uploadcontrol.Visibility = Visibility.Visible;
                _transfileString = string.Empty;
                // The name is kept in a field because the upload completion handler needs it after
                // this method has returned.
                _transfileString = CreateCSVFile();
                _uploadcontrol.AddItem(_xmlstr, _transfileString, true);
            }
            else
            {
                string _xmlstr = GetEntityString();
                IsLoading = true;
                // The current form state goes with the rows so the service receives the mode. The
                // method returns true at once, and success or failure is reported later in
                // TransactionsSrvClient_SaveDestatCompleted.
                _TransactionsSrvClient.SaveDestatAsync(_Operations.GetCurrentFormState(), _xmlstr, null);
            }
            return true;
        }

        /// <summary>
        /// Mirrors SaveFunction but builds rows with GetEntityRowforDelete. _currentMethod is set
        /// to ModeDelete before anything is sent, so TransactionsSrvClient_SaveDestatCompleted
        /// knows to clear the form afterwards.
        /// </summary>
        private bool DeleteFunction()
        {
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                _currentMethod = ModeDelete;
                string _xmlstr = GetEntityStringforDelete();
                CreateAuditTrail("Destat", "Log_", "Destat delete request");
                _uploadcontrol.WebHandlerUri = ServiceFactory.GetWebHandlerUri("OfflineDPWebHandler");
                _uploadcontrol.Visibility = Visibility.Visible;
                _transfileString = string.Empty;
                _transfileString = CreateCSVFile();
                _uploadcontrol.AddItem(_xmlstr, _transfileString, true);
            }
            else
            {
                _currentMethod = ModeDelete;
                string _xmlstr = GetEntityStringforDelete();
                IsLoading = true;
                _TransactionsSrvClient.SaveDestatAsync(_Operations.GetCurrentFormState(), _xmlstr, null);
            }
            return true;
        }

        private bool CancelFunction()
        {
            // Locks the fields, withdraws delete permission and cancels the grid's pending edit.
            SetEnable_Disable_Fields(false);
            _Operations.AllowDeleting = false;
            _dgvCertDetailsView.CancelEditExtended();
            // With a record loaded the form returns to viewing; with a blank DRF number, for
            // example after a failed lookup, it returns to ModeNone and the DRF box stays
            // disabled.
            _currentMethod = !string.IsNullOrWhiteSpace(DestatData.CDRFNUMBER) ? ModeView : ModeNone;
            if (string.IsNullOrWhiteSpace(DestatData.CDRFNUMBER))
            {
                txtDRFNo.IsEnabled = false;
            }

            return true;
        }

        private bool SearchFunction()
        {
            // ModeView makes GetDestatCompleted treat a reply without the "BindEdit" state as the
            // schedule list. The list is fetched with firm 0 and no DRF number only when it is not
            // cached.
            _currentMethod = ModeView;
            IsLoading = true;
            if (_DestatDetailsListSC == null)
            {
                _TransactionsSrvClient.GetDestatAsync(0, null, null);
            }
            else
            {
                BindDataInSearchPanel(_DestatDetailsListSC, MasterClassCode.DestatSchedule);
                IsLoading = false;
            }
            return true;
        }

        private bool ValidateFunction()
        {
            // Order matters: the entry date is checked first, then the trailing empty row is
            // dropped, then the row rules are applied, and only after that do the control
            // validations and the receipt-date flag run.
            txtEntryDate.DoValidate();
            if (CurrCertDetails != null)
            {
                if (CurrCertDetails.Count != 0)
                {
                    var LastRow = CurrCertDetails.Last<DestatCertificateDetailsSC>();
                    // Only the last row is examined. An earlier row without an ISIN stays in the
                    // list and is caught by the folio check when its folio is also empty.
                    if (string.IsNullOrWhiteSpace(LastRow.CISINCODE)) CurrCertDetails.Remove(LastRow);//if the last row is empty delete it
                    if (CurrCertDetails.Any<DestatCertificateDetailsSC>(destat => string.IsNullOrWhiteSpace(destat.CFOLIONUMBER)))
                    {
                        MyMessageHelper.ShowAlertMessage(BelmeRa.Properties.Resources.INVALID_CERT, null);
                        return false;
                    }
                    // A partial certificate needs a total. For example, a row with CPARTIALSTATUS
                    // YES and NTOTAL 0 or null stops the save with INVALID_PARTIAL_DRN_TOTAL.
                    if (CurrCertDetails.Any<DestatCertificateDetailsSC>(destat => destat.CPARTIALSTATUS == MasterTableType.YES && (destat.NTOTAL == null || destat.NTOTAL==0)))
                    {
                        MyMessageHelper.ShowAlertMessage(BelmeRa.Properties.Resources.INVALID_PARTIAL_DRN_TOTAL, null);
                        return false;
                    }
                }
            }
            // The single | evaluates both sides, so the header panel and the grid both run their
            // validation and show their errors even when the first one fails.
            if (!MyValidationHelper.IsValid(_gridDestatData) | !MyValidationHelper.IsValid(_dgvCertDetailsView, this)) return false;
            // This flag comes from the asynchronous GetValidDate reply, so it reflects the last
            // reply received before the save was pressed.
            if (_IsInvalidReceiptDate)
            {
                ShowInformation(_ErrorMessageReciptDate);
                return false;
            }
            
            return true;
        }

        private bool TestFunction()
        {
            // Registered as ClearFunc and also called after a successful delete. It resets the
            // record to the same defaults as AddFuction, empties both backing lists and the grid,
            // and locks the two tab items and the BOID search. _currentMethod is left unchanged.
            DestatData = new DestatSC { CMAKER = User.Current.LoginName, CSECURITYTYPE = MasterTableType.SecurityType.FixedIncome, CLOCKINSTATUS = MasterTableType.NO };
            _CurrCertDetails = new ObservableCollection<DestatCertificateDetailsSC>();
            _CurrBOHoldingDeetails = new List<DestatBOHoldingDetailsSC>();
            CurrCertDetails = new ObservableCollection<DestatCertificateDetailsSC>();
            ftHolderAndTransfer.IsEnabled = false;
            ftLockIn.IsEnabled = false;
            _ucBOEditControl.BOIDSearchEdit.IsEnabled = false;
            return true;
        }

        private void CreateAuditTrail(string strtext, string module, string logid)
        {
            // Writes one pipe-separated line: text, date as MM/dd/yyyy, time as HH:mm:ss, then the
            // message. For example, SaveFunction writes a line that starts with Destat and ends
            // with Destat save request.
            string auditLine = strtext + "|" + DateTime.Today.ToString("MM/dd/yyyy") + "|" + DateTime.Now.ToString("HH:mm:ss") + "|" + logid;
            try
            {
                // The file is named module plus the day as dd-MM-yyyy plus .txt in the
                // application's base directory, so each day gets its own file and new lines are
                // appended. FileShare.ReadWrite lets other writers keep the file open at the same
                // time.
                using (StreamWriter log = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + @"/" + module + DateTime.Today.ToString("dd-MM-yyyy") + ".txt", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
                {
                    log.WriteLine(auditLine);
                    log.Close();
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
        }

        private string CreateCSVFile()
        {
            // Builds a name only; no file is written here. The name is the current time as
            // yyyyMMddHHmmss, an underscore, a new GUID and .csv, so two saves in the same second
            // still get different names.
            _transuploadfileName = string.Format(@"{0:yyyyMMddHHmmss}_{1}", DateTime.Now, Guid.NewGuid().ToString() + ".csv");
            return _transuploadfileName;
        }

        private void SetEnable_Disable_Fields(bool state)
        {
            // Enables or disables every control selected by the "IsEditable" key, and the DP combo
            // follows the same state.
            MyControlManager.IsEnabled(this, "IsEditable", state);
            _ucDpComboEdit.IsEnabled = state;
            // When locking, the lock-in expiry and lock-in code fields are always disabled. Only
            // CheckChangedForHolderAndTransfer turns them on again.
            if (!state)
            {
                txtLockinExpDate.IsEnabled = false;
                txtLocInCourCode.IsEnabled = false;
            }
            // In View state both tab items and the BOID search are locked; in any other state both
            // tab items are enabled.
            if (_Operations.CurrFormState == FormStates.View)
            {
                ftLockIn.IsEnabled = false;
                ftHolderAndTransfer.IsEnabled = false;
                _ucBOEditControl.BOIDSearchEdit.IsEnabled = false;
            }
            else
            {
                ftLockIn.IsEnabled = true;
                ftHolderAndTransfer.IsEnabled = true;
            }
            // While editing an existing record this re-enables the DP combo and DRF box, which is
            // why callers lock txtDRFNo again afterwards. It also selects the holder tab when
            // lock-in status is YES and the lock-in tab otherwise, returning early in the YES
            // case.
            if (_Operations.CurrFormState == FormStates.UpdatingPrevious)
            {
                _ucDpComboEdit.IsEnabled = true;
                txtDRFNo.IsEnabled = true;
                if (DestatData != null && DestatData.CLOCKINSTATUS == MasterTableType.YES)
                {
                    ftLockIn.IsSelected = false;
                    ftHolderAndTransfer.IsSelected = true;
                    return;
                }
                ftLockIn.IsSelected = true;
                ftHolderAndTransfer.IsSelected = false;
            }
        }

        private string GetEntityString()
        {
            Dictionary<DestatCertificateDetailsSC, RowState> rowStates = null;
            // Collects every grid row with its RowState, then drops rows whose CISINCODE is null.
            // A blank ISIN ("") is not null and stays, which is one reason ValidateFunction
            // removes the trailing empty row first.
            rowStates = _dgvCertDetailsView.GetRowStates<DestatCertificateDetailsSC>(true);
            rowStates = rowStates.Where(row => row.Key.CISINCODE != null).ToDictionary(row => row.Key, row => row.Value);
            // One CSV line per row, joined by newlines. An empty grid gives an empty string.
            return string.Join(Environment.NewLine, rowStates.Select(row => GetEntityRow(row)).ToArray());
        }

        private string GetEntityStringforDelete()
        {
            Dictionary<DestatCertificateDetailsSC, RowState> rowStates = null;
            rowStates = _dgvCertDetailsView.GetRowStates<DestatCertificateDetailsSC>(true);
            rowStates = rowStates.Where(row => row.Key.CISINCODE != null).ToDictionary(row => row.Key, row => row.Value);
            return string.Join(Environment.NewLine, rowStates.Select(row => GetEntityRowforDelete(row)).ToArray());
        }

        private string GetEntityRow(KeyValuePair<DestatCertificateDetailsSC, RowState> row)
        {
            // A fixed order of 33 fields: the row's RowState, the firm, then header values
            // repeated on every row mixed with row values and fixed 0, YES and NO columns. Dates
            // are MM/dd/yyyy, except the receipt date, which is last and uses dd-MMM-yyyy; missing
            // optional dates become "". The security type written is the header's, not the row's.
            object[] values = new object[]
            {
                row.Value,
                _ucDpComboEdit.SelectedFirmNumber,
                0,
                row.Key.NSUBTRANSACTION,
                DestatData.DENTRYDATE.ToString("MM/dd/yyyy"),
                row.Key.NDRNNUMBER,
                DestatData.CDRFNUMBER,
                DestatData.CSECURITYTYPE,
                DestatData.CCLIENTBOID,
                row.Key.CISINCODE,
                row.Key.NTOTAL,
                0,
                0,
                row.Key.CFOLIONUMBER,
                row.Key.CPARTIALSTATUS,
                DestatData.CLOCKINSTATUS,
                DestatData.CLOCKINCODE,
                DestatData.CLOCKINREMARKS,
                DestatData.DLOCKINEXPIRYDATE.HasValue ? DestatData.DLOCKINEXPIRYDATE.Value.ToString("MM/dd/yyyy") : "",
                DestatData.CCOURIERCODE,
                DestatData.CINTERNALDOCUMENTID,
                DestatData.DDISPATCHDATE.HasValue ? DestatData.DDISPATCHDATE.Value.ToString("MM/dd/yyyy") : "",
                MasterTableType.YES,
                DestatData.CMAKER,
                MasterTableType.NO,
                row.Key.NHOLDING,
                row.Key.NNOOFPAGES,
                DestatData.DCOURIERDATE.HasValue ? DestatData.DCOURIERDATE.Value.ToString("MM/dd/yyyy") : "",
                DestatData.CCONSIGNEENUMBER,
                DestatData.CREMARKS,
                0,
                row.Key.NRTAID,
                DestatData.DDATEOFRECEIPT.ToString("dd-MMM-yyyy")
            };
            // Each row becomes one CSV line through MyMethods.GetCSV.
            return MyMethods.GetCSV(values);
        }

        private string GetEntityRowforDelete(KeyValuePair<DestatCertificateDetailsSC, RowState> row)
        {
            // Same first 32 fields as GetEntityRow, but the first field is always ModeDelete ("D")
            // whatever the row's state, and the receipt date column is left out.
            object[] values = new object[]
            {
                ModeDelete,
                _ucDpComboEdit.SelectedFirmNumber,
                0,
                row.Key.NSUBTRANSACTION,
                DestatData.DENTRYDATE.ToString("MM/dd/yyyy"),
                row.Key.NDRNNUMBER,
                DestatData.CDRFNUMBER,
                DestatData.CSECURITYTYPE,
                DestatData.CCLIENTBOID,
                row.Key.CISINCODE,
                row.Key.NTOTAL,
                0,
                0,
                row.Key.CFOLIONUMBER,
                row.Key.CPARTIALSTATUS,
                DestatData.CLOCKINSTATUS,
                DestatData.CLOCKINCODE,
                DestatData.CLOCKINREMARKS,
                DestatData.DLOCKINEXPIRYDATE.HasValue ? DestatData.DLOCKINEXPIRYDATE.Value.ToString("MM/dd/yyyy") : "",
                DestatData.CCOURIERCODE,
                DestatData.CINTERNALDOCUMENTID,
                DestatData.DDISPATCHDATE.HasValue ? DestatData.DDISPATCHDATE.Value.ToString("MM/dd/yyyy") : "",
                MasterTableType.YES,
                DestatData.CMAKER,
                MasterTableType.NO,
                row.Key.NHOLDING,
                row.Key.NNOOFPAGES,
                DestatData.DCOURIERDATE.HasValue ? DestatData.DCOURIERDATE.Value.ToString("MM/dd/yyyy") : "",
                DestatData.CCONSIGNEENUMBER,
                DestatData.CREMARKS,
                0,
                row.Key.NRTAID
            };
            return MyMethods.GetCSV(values);
        }
        #endregion

        #region Private Events
        private void BindComboBoxes()
        {
            // Items for the status filter combo. The "Lockin" entry's value is MasterTableType.NO,
            // which is the string "NO".
            comboDataSrc = new ComboBoxSource();
            comboDataSrc.Add(new ComboBoxData { CValueMember = "OPEN", DisplayMember = "Unprocessed" });
            comboDataSrc.Add(new ComboBoxData { CValueMember = "P", DisplayMember = "Processed" });
            comboDataSrc.Add(new ComboBoxData { CValueMember = "F", DisplayMember = "Free" });
            comboDataSrc.Add(new ComboBoxData { CValueMember = MasterTableType.NO, DisplayMember = "Lockin" });
            comboDataSrc.Add(new ComboBoxData { CValueMember = "A", DisplayMember = "Any" });
            cboDestatStatusFilter.ItemsSource = comboDataSrc;
        }

        private void LoadComboBoxEdits()
        {
            // Yes/No items keyed by the YES and NO constants for the actColDrfLocked grid column.
            // The constructor and AddFuction both call this method.
            List<BooleanSC> _ComboBoxSource = new List<BooleanSC>();
            _ComboBoxSource.Add(new BooleanSC { OptionID = MasterTableType.YES, OptionValue1 = "Yes", OptionValue2 = string.Empty, OptionValue3 = string.Empty });
            _ComboBoxSource.Add(new BooleanSC { OptionID = MasterTableType.NO, OptionValue1 = "No", OptionValue2 = string.Empty, OptionValue3 = string.Empty });
            (_dgvCertDetails.Columns.GetColumnByName("actColDrfLocked").EditSettings as ComboBoxEditSettings).ItemsSource = _ComboBoxSource;
        }

        private void LoadStockDetails()
        {
            // Runs on F2 in the ISIN column. The first call fetches every ISIN, using firm 0 when
            // the company has several DPs and the current firm otherwise; UserState false tells
            // GetISINDetailsCompleted to cache the list and open the search panel. Later calls
            // reuse the cache.
            IsLoading = true;
            if (_ISIN == null)
            {
                _HelpersSrvClient.GetISINDetailsAsync(Company.IsMultiDP ? 0 : Company.CurrentFirmNumber, null, false);
            }
            else
            {
                BindDataInSearchPanel(_ISIN, MasterClassCode.ISINWithPaidupvalue);
                IsLoading = false;
            }
        }

        private void GetLockInStatus()
        {
            // Same cache-or-fetch pattern for lock-in codes of the selected firm. The false
            // argument sends the reply to the branch of HelpersSrvClient_GetLockInDetailsCompleted
            // that caches the list and opens the panel.
            IsLoading = true;
            if (_LockIn == null)
            {
                _HelpersSrvClient.GetLockInDetailsAsync(_ucDpComboEdit.SelectedFirmNumber, false);
            }
            else
            {
                BindDataInSearchPanel(_LockIn, MasterClassCode.DestatLockinStatus);
                IsLoading = false;
            }
        }

        private void GetCourierDetails()
        {
            // Same pattern for courier codes. The cached list is also what TxtCourier_Validate
            // checks typed codes against.
            IsLoading = true;
            if (_Courier == null)
            {
                _HelpersSrvClient.GetCourierDetailsAsync(_ucDpComboEdit.SelectedFirmNumber, null, false);
            }
            else
            {
                BindDataInSearchPanel(_Courier, MasterClassCode.Courier);
                IsLoading = false;
            }
        }

        private void BindCoueriersInGrid(ComboBoxData SelectedData)
        {
            // Writes the courier onto the header record. A null selection clears both code and
            // name, and nothing happens when no record is bound.
            if (DestatData != null)
            {
                if (SelectedData != null)
                {
                    DestatData.CCOURIERCODE = SelectedData.CValueMember;
                    DestatData.CCOURIERNAME = SelectedData.DisplayMember;
                }
                else
                {
                    DestatData.CCOURIERCODE = null;
                    DestatData.CCOURIERNAME = null;
                }
            }
        }

        private void BindNamestoFullName()
        {
            // Joins the three name parts with single spaces, and null parts become empty. For
            // example, first "A", no middle name and last "B" give "A  B" with two spaces.
            DestatData.CSHFULLNAME = string.Format("{0} {1} {2}", DestatData.CSHFIRSTNAME, DestatData.CSHMIDDLENAME, DestatData.CSHLASTNAME);
            DestatData.CTHFULLNAME = string.Format("{0} {1} {2}", DestatData.CTHFIRSTNAME, DestatData.CTHMIDDLENAME, DestatData.CTHLASTNAME);
        }

        private void LoadHoldingDetails()
        {
            // For every grid row, NHOLDING is set from the holding with the same ISIN.
            // DefaultIfEmpty supplies a new DestatBOHoldingDetailsSC when none matches, so the row
            // takes that object's default holding. IsLoading is cleared in every case.
            if (_CurrBOHoldingDeetails != null)
            {
                if (CurrCertDetails.Count > 0)
                {
                    foreach (DestatCertificateDetailsSC row in CurrCertDetails)
                    {
                        row.NHOLDING = _CurrBOHoldingDeetails.Where<DestatBOHoldingDetailsSC>(holding => holding.CISINCODE == row.CISINCODE).DefaultIfEmpty(new DestatBOHoldingDetailsSC()).FirstOrDefault<DestatBOHoldingDetailsSC>().NHOLDING;
                    }
                }
            }
            IsLoading = false;
        }

        private void BindDataInSearchPanel(System.Collections.IList gridDataSource, string identity)
        {
            // Every lookup goes through the one SearchPanel; the identity string tells
            // RowSearchedClicked how to use the chosen row. The ISIN identity gets no custom
            // columns, and the schedule list gives its first column a width of 0.
            SearchPanel.Initialize(gridDataSource, identity);
            if (identity == MasterClassCode.DestatLockinStatus)
            {
                SearchPanel.SetColumnNames(new string[] { "Description", "Value" });
                SearchPanel.SetColumnWidth(new Int32[] { 200, 100 });
            }
            else if (identity == MasterClassCode.Courier)
            {
                SearchPanel.SetColumnNames(new string[] { "Courier Code", "Courier Name" });
                SearchPanel.SetColumnWidth(new Int32[] { 200, 100 });
            }
            else if (identity == MasterClassCode.DestatSchedule)
            {
                SearchPanel.SetColumnNames(new string[] { "Code", "Date", "Certificates", "Total", "Cl.BOID", "Cl.Name" });
                SearchPanel.SetColumnWidth(new Int32[] { 0, 80, 95, 200, 400, 100 });
            }
            SearchPanel.ShowSearchPanel();
        }

        private void txtReceiptDate_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                // Runs only on lost focus. The handler is attached for this one request and
                // detaches itself when the reply arrives. The request passes the entry date, not
                // the receipt date, and the reply sets _IsInvalidReceiptDate instead of e.IsValid,
                // so the problem surfaces when ValidateFunction runs.
                _HelpersSrvClient.GetValidDateCompleted += new EventHandler<GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                _HelpersSrvClient.GetValidDateAsync(_ucDpComboEdit.SelectedFirmNumber, DestatData.DENTRYDATE, 7, "TNORD", User.Current, null);
            }
        }

        private void txtDRFNo_Validate(object sender, ValidationEventArgs e)
        {

            // A non-empty DRF number, on lost focus or Enter, is marked valid and its record
            // fetched with no UserState. GetDestatCompleted then decides by form state: when
            // adding, a found record means the number is taken; when editing, the record is loaded
            // for editing. An empty value changes nothing.
            if (!string.IsNullOrWhiteSpace(e.Value as string))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus || e.UpdateSource == UpdateEditorSource.EnterKeyPressed)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                    IsLoading = true;
                    // The request uses DestatData.CDRFNUMBER, the bound value, not e.Value.
                    _TransactionsSrvClient.GetDestatAsync(_ucDpComboEdit.SelectedFirmNumber, DestatData.CDRFNUMBER, null);
                }
            }
        }
        private void dtpEntryDate_Validate(object sender, ValidationEventArgs e)
        {
            // An empty date passes here. Any required-field rule comes from the control validation
            // run in ValidateFunction.
            if (e.Value == null || Convert.ToString(e.Value) == "")
            {

            }
            else
            {
                // Only new records are range-checked; an edited record keeps whatever entry date
                // it has. The allowed range is the date part of DefaultValue.Date up to three days
                // later. For example, if that date is day D, then D-1 is rejected as in the past,
                // D+3 is accepted, and D+4 is rejected with a message naming D+3.
                if (_Operations.CurrFormState == FormStates.AddingNew)
                {
                    if ((DateTime)e.Value < DefaultValue.Date.Date)
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Entry date cannot be in the past";
                    }
                    else if ((DateTime)e.Value > DefaultValue.Date.Date.AddDays(3))
                    {
                        e.IsValid = false;
                        e.ErrorContent = BelmeRa.Properties.Resources.VALID_RECEIPT_DAYS + DefaultValue.Date.Date.AddDays(3).ToShortDateString();

                    }
                }

            }
        }
        #endregion

        #region Control Events

        private void TxtBOID_CustomEventOnGettingCorrectBOID(object sender, CustomEventOnGettingCorrectBOIDArgs e)
        {
            // A BO is refused when its status description, upper-cased, is not ACTIVE, or when its
            // back-office freeze flag is YES (a null flag skips that test). A refusal clears the
            // BOID in both the record and the control, clears the client fields and refocuses the
            // BOID search.
            if (e.ClientDetailsSC != null)
            {
                if (e.ClientDetailsSC.CDPSTATUSDESCRIPTION.ToUpper() != MasterTableType.DPSTATUS.ACTIVE)
                {
                    ShowInformation("Status of the BO is" + e.ClientDetailsSC.CDPSTATUSDESCRIPTION);
                    DestatData.CCLIENTBOID = null;
                    _ucBOEditControl.BOID = null;
                    DestatData.CCLIENTNAME = null;
                    DestatData.CSHFULLNAME = null;
                    DestatData.CTHFULLNAME = null;
                    DestatData.CFEESCODE = null;
                    DestatData.COPERATIONMODE = null;
                    _ucBOEditControl.BOIDSearchEdit.Focus();
                    return;
                }
                if (e.ClientDetailsSC.CBACKOFFICEFREEZ != null)
                {
                    if (e.ClientDetailsSC.CBACKOFFICEFREEZ.ToUpper() == MasterTableType.YES)
                    {
                        ShowInformation("BO Freeze Status(Backoffice) is " + e.ClientDetailsSC.CBACKOFFREEZREASON);
                        DestatData.CCLIENTBOID = null;
                        _ucBOEditControl.BOID = null;
                        DestatData.CCLIENTNAME = null;
                        DestatData.CSHFULLNAME = null;
                        DestatData.CTHFULLNAME = null;
                        DestatData.CFEESCODE = null;
                        DestatData.COPERATIONMODE = null;
                        _ucBOEditControl.BOIDSearchEdit.Focus();
                        return;
                    }
                }
                // An accepted BO fills six client fields on the record; the holder names come
                // straight from the service, not from BindNamestoFullName.
                DestatData.CCLIENTBOID = e.ClientDetailsSC.CCLIENTBOID;
                DestatData.CCLIENTNAME = e.ClientDetailsSC.CCLIENTNAME;
                DestatData.CSHFULLNAME = e.ClientDetailsSC.CSECONDHOLDER;
                DestatData.CTHFULLNAME = e.ClientDetailsSC.CTHIRDHOLDER;
                DestatData.CFEESCODE = e.ClientDetailsSC.CFEESCODE;
                DestatData.COPERATIONMODE = e.ClientDetailsSC.COPERATIONMODE;
            }
            else
            {
                // A null result clears the same client fields but leaves the BOID control as it
                // is.
                DestatData.CCLIENTBOID = null;
                DestatData.CCLIENTNAME = null;
                DestatData.CSHFULLNAME = null;
                DestatData.CTHFULLNAME = null;
                DestatData.CFEESCODE = null;
                DestatData.COPERATIONMODE = null;
            }
        }

        private void CheckChangedForLockInAndCourier(MyLine line, bool state)
        {
            // Only checking the tab item, while adding or editing, has an effect; unchecking does
            // nothing. It disables the lock-in code and expiry, clears the lock-in code, remarks
            // and expiry, drops the expiry's required flag, and re-runs TxtLockinCode_Validate on
            // the now empty code.
            if (state)
            {
                if (_Operations.CurrFormState == FormStates.AddingNew || _Operations.CurrFormState == FormStates.UpdatingPrevious)
                {

                    txtLocInCourCode.IsEnabled = false;
                    txtLocInCourCode.IsEnabled = false;
                    DestatData.CLOCKINCODE = null;
                    DestatData.CLOCKINREMARKS = null;
                    DestatData.DLOCKINEXPIRYDATE = null;
                    txtLockinExpDate.IsEnabled = false;
                    MyControlManager.SetIsRequired(txtLockinExpDate, false);
                    txtLocInCourCode.DoValidate();
                }
            }

        }

        private void CheckChangedForHolderAndTransfer(MyLine line, bool state)
        {
            // The reverse of CheckChangedForLockInAndCourier: it enables the lock-in code and
            // expiry and makes the expiry required.
            if (state)
            {
                if (_Operations.CurrFormState == FormStates.AddingNew || _Operations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    // The focus call is queued through the Dispatcher so that it runs after the
                    // lines below have enabled the box; WPF does not give focus to a disabled
                    // element.
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        txtLocInCourCode.Focus();
                    }));
                    txtLocInCourCode.IsEnabled = true;
                    txtLocInCourCode.IsEnabled = true;
                    txtLockinExpDate.IsEnabled = true;
                    MyControlManager.SetIsRequired(txtLockinExpDate, true);
                }
            }
        }

        private void TxtLockinCode_Validate(object sender, ValidationEventArgs e)
        {
            // A non-empty code is checked on Enter, or on lost focus when lock-in status is YES.
            // With the list cached, an unknown code is an error and a known one fills the code and
            // remarks.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.EnterKeyPressed || (e.UpdateSource == UpdateEditorSource.LostFocus && DestatData.CLOCKINSTATUS == MasterTableType.YES))
                {
                    if (_LockIn != null)
                    {
                        if (!_LockIn.Any<ComboBoxData>(cb => cb.CValueMember == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Plz Enter Another Code Which Is Avalable In List!";
                        }
                        else
                        {
                            ComboBoxData result = _LockIn.Where<ComboBoxData>(cb => cb.CValueMember == Convert.ToString(e.Value)).SingleOrDefault<ComboBoxData>();
                            DestatData.CLOCKINCODE = result.CValueMember;
                            DestatData.CLOCKINREMARKS = result.DisplayMember;
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                    else
                    {
                        // Without a cached list the code is accepted for now and the list fetched
                        // with UserState true. HelpersSrvClient_GetLockInDetailsCompleted then
                        // fills the remarks or re-runs this validation when the code is not found.
                        _HelpersSrvClient.GetLockInDetailsAsync(_ucDpComboEdit.SelectedFirmNumber, true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
            // An empty code is an error only when lock-in status is YES.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)) && DestatData != null)
            {
                if (DestatData.CLOCKINSTATUS == MasterTableType.YES)
                {
                    e.IsValid = false;
                    e.ErrorContent = BelmeRa.Properties.Resources.EMPTY_LOCKIN_CODE;
                }
            }
            // This reset comes last, so while the user is still typing it overrides any error set
            // above.
            if (e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }

        private void TxtLockinCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The search buttons of the lock-in and courier boxes open the cached list or fetch it
            // first.
            GetLockInStatus();
        }

        private void TxtCourier_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetCourierDetails();
        }

        private void TxtCourier_Validate(object sender, ValidationEventArgs e)
        {
            // Checked on lost focus only. If the courier list has never been fetched, the method
            // returns without changing the result, so typed codes are not checked until the search
            // list has been loaded once.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    if (_Courier == null)
                    {
                        return;
                    }
                    // An unknown code is an error; the courier is cleared from the record and
                    // focus goes back to the box.
                    if (!_Courier.Any<ComboBoxData>(cb => cb.CValueMember == Convert.ToString(e.Value)))
                    {
                        e.IsValid = false;
                        e.ErrorContent = BelmeRa.Properties.Resources.EMPTY_COURIER_LIST;
                        BindCoueriersInGrid(null);
                        BaseControl.SetFocus(txtCourierName);
                        return;
                    }
                    else
                    {
                        ComboBoxData result = _Courier.Where<ComboBoxData>(cb => cb.CValueMember == Convert.ToString(e.Value)).SingleOrDefault<ComboBoxData>();
                        BindCoueriersInGrid(result);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
            // Unlike the lock-in box, typing here clears the courier and marks the box INCOMPLETE.
            // The code only counts once lost focus confirms it or it is picked from the search
            // panel.
            if (e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                BindCoueriersInGrid(null);
                e.IsValid = false;
                e.ErrorContent = BelmeRa.Properties.Resources.INCOMPLETE;
                BaseControl.SetFocus(txtCourierName);
            }
        }

        /// <summary>
        /// Puts the caret at the first character when the box loads; the EditValueChanged handlers
        /// and the maker box's handlers do the same.
        /// </summary>
        private void txtStatus_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as TextEdit).SelectionStart = 0;
        }

        private void txtStatus_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            (sender as TextEdit).SelectionStart = 0;
        }

        private void txtMaker_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as TextEdit).SelectionStart = 0;
        }

        private void txtMaker_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            (sender as TextEdit).SelectionStart = 0;
        }

        private void DgvCertDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Copies the focused row's holding into the header so it always shows the current
            // row's holding. A null new item leaves the previous value.
            if (e.NewItem != null)
            {
                DestatData.NHOLDING = ((DestatCertificateDetailsSC)e.NewItem).NHOLDING;
            }
        }

        private void DgvCertDetailsView_GridRowStateChanged(object sender, GridRowStateChangedArgs e)
        {
            // Numbers NSUBTRANSACTION for rows added to the grid.
            DestatCertificateDetailsSC newlyInsertedRow = (DestatCertificateDetailsSC)e.NewItem;
            if (newlyInsertedRow != null)
            {
                if (e.RowState == RowState.I && !e.HasErrors)
                {
                    // While editing, an inserted row without errors gets the larger of
                    // InternalDocumentID and the last row's number, plus one; if the last row is
                    // the new row itself, it gets InternalDocumentID plus one. For example, with
                    // loaded rows 1 to 3 (InternalDocumentID 3), the first new row gets 4 and the
                    // next gets 5.
                    if (_Operations.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        DestatCertificateDetailsSC currentlyInsertedRow = (DestatCertificateDetailsSC)_dgvCertDetails.GetRowByListIndex(CurrCertDetails.Count - 1);
                        newlyInsertedRow.NSUBTRANSACTION = (currentlyInsertedRow != null && currentlyInsertedRow != newlyInsertedRow ? Math.Max(InternalDocumentID, currentlyInsertedRow.NSUBTRANSACTION) : InternalDocumentID) + 1;
                    }
                }
                // While adding, the row state and errors are not checked: the first row gets
                // InternalDocumentID plus one, and later rows get the last row's number plus one.
                if (_Operations.CurrFormState == FormStates.AddingNew)
                {
                    if (CurrCertDetails.Count == 0)
                    {
                        newlyInsertedRow.NSUBTRANSACTION = InternalDocumentID + 1;
                    }
                    else
                    {
                        newlyInsertedRow.NSUBTRANSACTION = CurrCertDetails.Last<DestatCertificateDetailsSC>().NSUBTRANSACTION + 1;
                    }

                }
            }
        }

        private void DgvCertDetailsView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            // Editor locks apply only while editing an existing record. The three checks run in
            // turn, so the NNOOFPAGES check can switch e.Cancel back to true after the folio check
            // set it to false.
            if (_Operations.CurrFormState == FormStates.UpdatingPrevious)
            {
                if (e.Column.FieldName == "CISINCODE")
                {
                    // The ISIN of a row that already has one can be changed only when the row is
                    // newly inserted. Updated, unchanged or stateless rows keep their ISIN.
                    RowState? rowState = _dgvCertDetailsView.GetRowState(e.RowHandle);
                    if (_dgvCertDetails.GetFocusedRowCellValue("CISINCODE") != null
                        && (rowState == RowState.U || rowState == RowState.Unchanged || !rowState.HasValue))
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
                if (e.Column.FieldName == "CFOLIONUMBER" || e.Column.FieldName == "CSECURITYTYPE" || e.Column.FieldName == "NNOOFPAGES" || e.Column.FieldName == "NNOOFCERTS")
                {
                    // Folio, security type, pages and certificate count lock together: once any of
                    // the four has a value and the row is unchanged, none of them can be edited.
                    bool hasValue = _dgvCertDetails.GetFocusedRowCellValue("CFOLIONUMBER") != null
                        || _dgvCertDetails.GetFocusedRowCellValue("CSECURITYTYPE") != null
                        || _dgvCertDetails.GetFocusedRowCellValue("NNOOFPAGES") != null
                        || _dgvCertDetails.GetFocusedRowCellValue("NNOOFCERTS") != null;
                    if (hasValue && _dgvCertDetailsView.GetRowState(e.RowHandle) == RowState.Unchanged)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
                if (e.Column.FieldName == "NNOOFPAGES")
                {
                    // On a CertificateOfDeposit row, a non-zero page count cannot be edited.
                    if (_dgvCertDetails.GetFocusedRowCellValue("CSECURITYTYPE") == MasterTableType.SecurityType.CertificateOfDeposit)
                    {
                        if (Convert.ToDouble(_dgvCertDetails.GetFocusedRowCellValue("NNOOFPAGES")) != 0)
                        {
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        private void DgvCertDetailsView_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            // F2 opens the ISIN list only in the ISIN column of a newly inserted row, so existing
            // rows cannot be re-pointed through the list.
            if (e.KeyEventArgs.Key == Key.F2)
            {
                if (_dgvCertDetails.CurrentColumn.FieldName == "CISINCODE")
                {
                    RowState? rowState = _dgvCertDetailsView.GetRowState(_dgvCertDetailsView.FocusedRowHandle);
                    if (rowState == RowState.I)
                    {
                        LoadStockDetails();
                    }
                }
            }
        }

        private void DgvCertDetailsView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // While an ISIN is being typed, the name, paid-up value (set to 0) and security
            // description are cleared so details of the old ISIN do not stay beside the new code.
            if (e.Column.FieldName == "CISINCODE")
            {
                isInputViaGridBox = true;
                _dgvCertDetails.SetCellValue(e.RowHandle, "CISINNAME", null);
                _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "NISINPAIDUPVAL", Convert.ToDouble(0));
                _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "CSECURITYTYPEDESCRIPTION", null);
            }
        }

        /// <summary>
        /// When the ISIN changes in the grid, binds the ISIN details to the row. For CD security type the pages stay at zero.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvCertDetailsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // The lookup runs only for values typed into the grid that the code has not just
            // written itself. With a cached, non-empty list, a known code fills the row and moves
            // to the folio editor, and an unknown one shows a message; with no list or an empty
            // one, the single ISIN is fetched with UserState true and handled in
            // HelpersSrvClient_GetISINDetailsCompleted.
            if (e.Column.FieldName == "CISINCODE")
            {
                if (Convert.ToString(e.Value) != Convert.ToString(e.OldValue))//condition added for Onchange event
                {
                    isExcelISIN = false;
                }
                if (isInputViaGridBox && !isExcelISIN)//cell value changing method get triggerd wile setting cell value, ds to avoid it we added this condition
                {
                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))//e.Value is ISIN code
                    {
                        if (_ISIN != null)
                        {
                            if (_ISIN.Count > 0)
                            {
                                if (_ISIN.Any<ISINDetailsSC>(isin => isin.CISIN == Convert.ToString(e.Value)))//cISIN code is the ISIN code
                                {
                                    isExcelISIN = true;
                                    _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "CISINCODE", Convert.ToString(e.Value));
                                    _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "CISINNAME", _ISIN.Where<ISINDetailsSC>(isin => isin.CISIN == Convert.ToString(e.Value)).FirstOrDefault<ISINDetailsSC>().CISINNAME);
                                    _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "NISINPAIDUPVAL", _ISIN.Where<ISINDetailsSC>(isin => isin.CISIN == Convert.ToString(e.Value)).FirstOrDefault<ISINDetailsSC>().NISINPAIDUPVAL);
                                    _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "CSECURITYTYPEDESCRIPTION", _ISIN.Where<ISINDetailsSC>(isin => isin.CISIN == Convert.ToString(e.Value)).FirstOrDefault<ISINDetailsSC>().CSECURITYTYPEDESCRIPTION);
                                    _dgvCertDetailsView.ShowEditor("CFOLIONUMBER");
                                }
                                else
                                {
                                    // The clearing of the row is passed to ShowInformation as a
                                    // callback rather than run inline. isExcelISIN is set first so
                                    // clearing the cell does not trigger another lookup.
                                    ShowInformation("Enter Correct ISIN Code", () =>
                                    {
                                        isExcelISIN = true;
                                        _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "CISINCODE", null);
                                        _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "CISINNAME", null);
                                        _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "NISINPAIDUPVAL", Convert.ToDouble(0));
                                        _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "CSECURITYTYPEDESCRIPTION", null);
                                        _dgvCertDetailsView.ShowEditor("CISINCODE");
                                    }
                                    );
                                }
                            }
                            else
                            {
                                _HelpersSrvClient.GetISINDetailsAsync(_ucDpComboEdit.SelectedFirmNumber, Convert.ToString(e.Value), true);
                            }
                        }
                        else
                        {
                            _HelpersSrvClient.GetISINDetailsAsync(_ucDpComboEdit.SelectedFirmNumber, Convert.ToString(e.Value), true);
                        }
                    }
                }
                // Holdings are reloaded after every ISIN change, including a cleared or rejected
                // one.
                LoadHoldingDetails();
            }
            if (e.Column.FieldName == "CSECURITYTYPE")
            {
                // Choosing CertificateOfDeposit resets the page count to 0.
                if (e.Value == MasterTableType.SecurityType.CertificateOfDeposit)
                { _dgvCertDetails.SetFocusedRowCellValue("NNOOFPAGES", Convert.ToDouble(0)); }
            }
            if (e.Column.FieldName == "NNOOFPAGES")
            {
                // On a CertificateOfDeposit row, any positive page count is put back to 0 and the
                // certificate count is also zeroed. For example, typing 5 pages leaves both
                // columns at 0.
                if (_dgvCertDetails.GetFocusedRowCellValue("CSECURITYTYPE") == MasterTableType.SecurityType.CertificateOfDeposit)
                {
                    if (Convert.ToDouble(e.Value) > 0)
                    {
                        _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "NNOOFPAGES", Convert.ToDouble(0));
                        _dgvCertDetails.SetFocusedRowCellValue("NNOOFCERTS", Convert.ToDouble(0));
                    }
                }
            }
        }

        private void DgvCertDetailsView_ValidateRow(object sender, GridRowValidationEventArgs e)
        {
            var rowdata = e.Row;
            // Checks the ISIN cell of the focused row and does not use e.Row. A blank ISIN makes
            // the row invalid with "Wrong ISIN Code".
            if (string.IsNullOrWhiteSpace(Convert.ToString(_dgvCertDetails.GetFocusedRowCellValue("CISINCODE"))))
            {
                e.IsValid = false;
                e.ErrorContent = "Wrong ISIN Code";
            }
            else
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }

        private void DgvCertDetailsView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid from showing its own exception message for an invalid row,
            // so only the ValidateRow error text is shown.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                // The identity string given to SearchPanel.Initialize decides what the chosen row
                // is and where it is copied.
                switch (e.Identity as string)
                {
                    case MasterClassCode.ISINWithPaidupvalue:
                        // Both flags are set before the cell writes so
                        // DgvCertDetailsView_CellValueChanged does not look the ISIN up again. The
                        // ISIN details go to both the header record and the focused grid row.
                        isInputViaGridBox = false;
                        isExcelISIN = true;
                        ISINDetailsSC _ISINRow = (ISINDetailsSC)e.GridSelectedItem;
                        DestatData.CISINCODE = _ISINRow.CISIN;
                        DestatData.CISINSHORTNAME = _ISINRow.CISINNAME;
                        DestatData.NISINPAIDUPVAL = _ISINRow.NISINPAIDUPVAL;
                        DestatData.CSECURITYTYPEDESCRIPTION = _ISINRow.CSECURITYTYPEDESCRIPTION;
                        _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "CISINCODE", _ISINRow.CISIN);
                        _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "CISINNAME", _ISINRow.CISINNAME);
                        _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "NISINPAIDUPVAL", _ISINRow.NISINPAIDUPVAL);
                        _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "CSECURITYTYPEDESCRIPTION", _ISINRow.CSECURITYTYPEDESCRIPTION);
                        _dgvCertDetailsView.ShowEditor("CFOLIONUMBER");
                        break;
                    case MasterClassCode.DestatLockinStatus:
                        ComboBoxData _LockRow = (ComboBoxData)e.GridSelectedItem;
                        DestatData.CLOCKINCODE = _LockRow.CValueMember;
                        DestatData.CLOCKINREMARKS = _LockRow.DisplayMember;
                        break;
                    case MasterClassCode.Courier:
                        ComboBoxData _CouRow = (ComboBoxData)e.GridSelectedItem;
                        DestatData.CCOURIERCODE = _CouRow.CValueMember;
                        DestatData.CCOURIERNAME = _CouRow.DisplayMember;
                        break;
                    case MasterClassCode.DestatSchedule:
                        // A schedule row is loaded with UserState "BindEdit". Because
                        // _currentMethod is still ModeView, that tag is what makes
                        // GetDestatCompleted bind the record instead of treating the reply as the
                        // list.
                        _Operations.SetEnable(ButtonType.Search, true);
                        DestatDetailsListSC _DestatListSC = (DestatDetailsListSC)e.GridSelectedItem;
                        DestatData.NFIRMNUMBER = _DestatListSC.NFIRMNUMBER;
                        txtDRFNo.Text = _DestatListSC.CDRFNUMBER;
                        IsLoading = true;
                        _TransactionsSrvClient.GetDestatAsync(_ucDpComboEdit.SelectedFirmNumber, _DestatListSC.CDRFNUMBER, "BindEdit");
                        break;
                    default:
                        break;
                }
            }
        }

        #endregion

        #region Services Events
        void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            // Detaches first so that each request made by txtReceiptDate_Validate is handled once.
            // On a service error the previous flag value is kept.
            _HelpersSrvClient.GetValidDateCompleted -= new EventHandler<GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
            if (e.Error != null)
            {
                var msg = MyMessageHelper.ShowError(e.Error);
            }
            else
            {
                string _ValidDate = e.Result;
                // The 11 characters after the first colon are read as the date. If the result has
                // no colon, IndexOf returns -1 and the first 11 characters are used.
                DateTime _Date = Convert.ToDateTime(_ValidDate.Substring(_ValidDate.IndexOf(':') + 1, 11));
                // A receipt date earlier than that date sets the flag and message that block the
                // next save; any later or equal date clears it.
                if (DestatData.DDATEOFRECEIPT.Date < _Date)
                {

                    MyMessageHelper.ShowAlertMessage("Date Of Receipt Has To Be >= Entry Date !", null);
                    _ErrorMessageReciptDate = "Date Of Receipt Has To Be >= Entry Date !";
                    _IsInvalidReceiptDate = true;
                    return;
                }
                else { _IsInvalidReceiptDate = false; }
            }
        }

        private void TransactionsSrvClient_GetDestatCompleted(object sender, GetDestatCompletedEventArgs e)
        {
            DestatSC _Destat = null;
            IsLoading = false;
            // Three outcomes: an error is shown; the record path runs when not viewing, or for a
            // "BindEdit" reply while viewing; every other reply, such as SearchFunction's, is the
            // schedule list.
            if (e.Error != null)
            {

                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if (_currentMethod != ModeView || ((e.UserState as string) == "BindEdit" && _currentMethod == ModeView))
            {
                // The record, its certificate list and its holdings each sit at index 0 of their
                // type in the container.
                _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                _Destat = _ListContainer.GetSourceOfType<DestatSC>(0);
                _CurrCertDetails = (_ListContainer.GetSourceOfType<List<DestatCertificateDetailsSC>>(0)).ToObservableCollection<DestatCertificateDetailsSC>();
                _CurrBOHoldingDeetails = _ListContainer.GetSourceOfType<List<DestatBOHoldingDetailsSC>>(0);
                if (_Destat != null)
                {
                    BindNamestoFullName();
                    CurrCertDetails = _CurrCertDetails;
                    if (_CurrCertDetails != null)
                    {
                        if (_CurrCertDetails.Count != 0)
                        {
                            // Takes the number of the last row by position, not the largest. For
                            // example, rows numbered 1, 2 and 5 give 5, while rows numbered 3 then
                            // 1 give 1.
                            InternalDocumentID = _CurrCertDetails.ToList().Select<DestatCertificateDetailsSC, int>(certDetails => certDetails.NSUBTRANSACTION).Last();
                        }
                    }
                    if (_CurrBOHoldingDeetails != null)
                    {
                        foreach (DestatCertificateDetailsSC row in CurrCertDetails)
                        {
                            row.NHOLDING = _CurrBOHoldingDeetails.Where<DestatBOHoldingDetailsSC>(holding => holding.CISINCODE == row.CISINCODE).DefaultIfEmpty(new DestatBOHoldingDetailsSC()).FirstOrDefault<DestatBOHoldingDetailsSC>().NHOLDING;
                        }
                    }
                    // Only a "BindEdit" reply while viewing shows the fetched record; in the other
                    // modes the branches below decide.
                    if ((e.UserState as string) == "BindEdit")
                    {
                        if (_currentMethod == ModeView)
                        {
                            _Operations.IsEnabled = true;
                            DestatData = _Destat;
                            txtDRFNo.IsEnabled = false;
                        }
                    }
                }
                // When adding, a found record means the DRF number is already used: the rows and
                // number are cleared and the DRF box reopens. No record means the number is free
                // and the fields are enabled.
                if (_Operations.CurrFormState == FormStates.AddingNew)
                {
                    _Operations.IsEnabled = true;
                    txtDRFNo.IsEnabled = false;
                    if (_Destat != null)
                    {
                        ShowInformation(BelmeRa.Properties.Resources.DRF_EXIST);
                        CurrCertDetails = new ObservableCollection<DestatCertificateDetailsSC>();
                        DestatData.CDRFNUMBER = null;
                        txtDRFNo.IsEnabled = true;
                        txtDRFNo.Focus();
                    }
                    else
                    {
                        SetEnable_Disable_Fields(true);
                    }
                }
                if (_Operations.CurrFormState == FormStates.UpdatingPrevious)
                {
                    _Operations.IsEnabled = true;
                    // When editing, the record replaces the DataContext, or an empty record does
                    // if none was found. The same refusals as EditFunction follow, each calling
                    // _Operations.CommitTransaction instead of opening the edit.
                    DestatData = _Destat == null ? new DestatSC() : _Destat;
                    txtDRFNo.IsEnabled = false;
                    if (_Destat == null)
                    {
                        ShowInformation(BelmeRa.Properties.Resources.NOT_AVALIABLE_FOR_EDIT);
                        // CancelFunction sets _currentMethod to View or None, so ModeEdit is
                        // restored afterwards; otherwise the next DRF lookup's reply would be read
                        // as the schedule list.
                        CancelFunction();
                        _currentMethod = ModeEdit;
                    }
                    else if (_Destat.CSTATUSFLAG == MasterTableType.ExtendStatus.Rejected)
                    {
                        ShowInformation(BelmeRa.Properties.Resources.REJECTED_TRANSACTION);
                        _Operations.CommitTransaction();
                    }
                    else if (DestatData.CSTATUSFLAG == MasterTableType.ExtendStatus.Processed)
                    {
                        ShowInformation(BelmeRa.Properties.Resources.PROCESSED_TRANSACTIONS);
                        _Operations.CommitTransaction();
                    }
                    else if (_Destat.CMAKER != null && _Destat.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        ShowInformation(BelmeRa.Properties.Resources.EDIT_TRANSACTIONS);
                        _Operations.CommitTransaction();
                    }
                    else
                    {
                        _Operations.AllowDeleting = true;
                        SetEnable_Disable_Fields(true);
                        txtDRFNo.IsEnabled = false;
                        txtEntryDate.Focus();
                        DestatData.BeginEdit();
                        _dgvCertDetailsView.BeginEditExtended();
                    }
                }
            }
            else
            {

                IsLoading = false;
                _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                _DestatDetailsListSC = _ListContainer.GetSourceOfType<List<DestatDetailsListSC>>(0);
                // Caches the schedule list so the next SearchFunction call shows it without a
                // service call.
                BindDataInSearchPanel(_DestatDetailsListSC, MasterClassCode.DestatSchedule);

            }
        }

        private void TransactionsSrvClient_SaveDestatCompleted(object sender, SaveDestatCompletedEventArgs e)
        {
            if (e.Error != null)
            {

                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // After a delete the form is cleared through TestFunction and _currentMethod stays
                // ModeDelete.
                base.ShowSavedSuccessfully(e.Result);
                if (_currentMethod == ModeDelete)
                {
                    TestFunction();
                    _currentMethod = ModeDelete;
                }
                _Operations.AllowDeleting = false;
                SetEnable_Disable_Fields(false);
                // Any result other than an edit clears the cached schedule list so the next search
                // refetches it. On errors the cache and fields stay as they were, and IsLoading is
                // cleared on both paths.
                if (_currentMethod != ModeEdit)
                {
                    _DestatDetailsListSC = null;
                }
            }
            IsLoading = false;
        }

        private void TransactionsSrvClient_CheckDestatDRFNoCompleted(object sender, CheckDestatDRFNoCompletedEventArgs e)
        {
            if (e.Error != null)
            {

                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // A true result re-runs the DRF box validation, which fetches the record again.
            if (e.Result) { txtDRFNo.DoValidate(); }
        }

        private void HelpersSrvClient_GetISINDetailsCompleted(object sender, GetISINDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var msg = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // UserState tells the two requests apart. False comes from LoadStockDetails: the
                // full list is cached and shown in the panel. True comes from a typed cell: the
                // first match is written into the focused row and is not cached.
                if (!(bool)e.UserState)
                {
                    _ISIN = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                    if (_ISIN == null)
                    {
                        ShowInformation(BelmeRa.Properties.Resources.EMPTY_ISIN_LIST);
                    }
                    else
                    {
                        SearchPanel.Initialize(_ISIN, MasterClassCode.ISINWithPaidupvalue);
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    List<ISINDetailsSC> _ISINDetailsSource = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                    // No match reopens the ISIN editor so the user can type another code.
                    if (_ISINDetailsSource == null || !_ISINDetailsSource.HasRows())
                    {
                        ShowInformation(BelmeRa.Properties.Resources.EMPTY_ISIN_LIST);
                        _dgvCertDetailsView.ShowEditor("CISINCODE");
                    }
                    else
                    {
                        // Set before the cell writes so the resulting CellValueChanged does not
                        // start another lookup.
                        isExcelISIN = true;
                        _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "CISINCODE", _ISINDetailsSource[0].CISIN);
                        _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "CISINNAME", _ISINDetailsSource[0].CISINNAME);
                        _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "NISINPAIDUPVAL", _ISINDetailsSource[0].NISINPAIDUPVAL);
                        _dgvCertDetails.SetCellValue(_dgvCertDetailsView.FocusedRowHandle, "CSECURITYTYPEDESCRIPTION", _ISINDetailsSource[0].CSECURITYTYPEDESCRIPTION);
                        _dgvCertDetailsView.ShowEditor("CFOLIONUMBER");
                    }
                }
            }
            IsLoading = false;
        }

        private void HelpersSrvClient_GetLockInDetailsCompleted(object sender, GetLockInDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var msg = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // False, from GetLockInStatus, caches the list and opens the panel. True, from
                // TxtLockinCode_Validate, checks the current CLOCKINCODE against a list that is
                // not stored in _LockIn, so a later validation fetches it again.
                if (!(bool)e.UserState)
                {
                    _LockIn = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                    if (_LockIn == null)
                    {
                        ShowInformation(BelmeRa.Properties.Resources.EMPTY_LOCKIN_LIST);
                    }
                    else
                    {
                        SearchPanel.Initialize(_LockIn, MasterClassCode.DestatLockinStatus);
                        SearchPanel.SetColumnNames(new string[] { "Description", "Value" });
                        SearchPanel.SetColumnWidth(new Int32[] { 200, 100 });
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    ComboBoxSource _LockinDetails = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                    if (_LockinDetails == null)
                    {
                        txtLocInCourCode.DoValidate();
                    }
                    else
                    {
                        // A matching code fills the remarks. A missing list or an unknown code
                        // re-runs the lock-in validation, which then reports the error.
                        if (_LockinDetails.Any<ComboBoxData>(listoff => listoff.CValueMember == DestatData.CLOCKINCODE))
                        {
                            DestatData.CLOCKINREMARKS = _LockinDetails.Where<ComboBoxData>(listoff => listoff.CValueMember == DestatData.CLOCKINCODE).FirstOrDefault<ComboBoxData>().DisplayMember;
                        }
                        else
                        {
                            txtLocInCourCode.DoValidate();
                        }
                    }
                }
            }
            IsLoading = false;
        }

        private void Helpers_GetCourierDetailsCompleted(object sender, GetCourierDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var msg = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // False, from GetCourierDetails, caches the list and opens the panel. True binds
                // the first courier returned, and an empty reply re-runs the courier box
                // validation.
                if (!(bool)e.UserState)
                {
                    _Courier = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                    if (_Courier == null)
                    {
                        ShowInformation(BelmeRa.Properties.Resources.EMPTY_COURIER_LIST);
                    }
                    else
                    {
                        SearchPanel.Initialize(_Courier, MasterClassCode.Courier);
                        SearchPanel.SetColumnNames(new string[] { "Courier Code", "Courier Name" });
                        SearchPanel.SetColumnWidth(new Int32[] { 200, 100 });
                        SearchPanel.ShowSearchPanel();
                    }
                }
                else
                {
                    ComboBoxSource _CourierDetails = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                    if (_CourierDetails == null || !_CourierDetails.HasRows<ComboBoxData>())
                    {
                        txtCourierName.DoValidate();
                    }
                    else
                    {
                        BindCoueriersInGrid(_CourierDetails[0]);
                    }
                }
            }
            IsLoading = false;
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            IsLoading = true;
            // Once the upload has finished, the save is sent with the uploaded file's name in
            // place of the CSV text, which went with the upload.
            _TransactionsSrvClient.SaveDestatAsync(_Operations.GetCurrentFormState(), _transfileString, null);
        }
        #endregion

        #region Dispose
        public void Dispose()
        {
            // Each client is aborted before its handlers are removed, so pending calls are
            // dropped.
            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetISINDetailsCompleted -= new EventHandler<GetISINDetailsCompletedEventArgs>(HelpersSrvClient_GetISINDetailsCompleted);
                _HelpersSrvClient.GetLockInDetailsCompleted -= new EventHandler<GetLockInDetailsCompletedEventArgs>(HelpersSrvClient_GetLockInDetailsCompleted);
                _HelpersSrvClient.GetCourierDetailsCompleted -= new EventHandler<GetCourierDetailsCompletedEventArgs>(Helpers_GetCourierDetailsCompleted);
                _HelpersSrvClient = null;
            }
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.GetDestatCompleted -= new EventHandler<GetDestatCompletedEventArgs>(TransactionsSrvClient_GetDestatCompleted);
                _TransactionsSrvClient.SaveDestatCompleted -= new EventHandler<SaveDestatCompletedEventArgs>(TransactionsSrvClient_SaveDestatCompleted);
                _TransactionsSrvClient.CheckDestatDRFNoCompleted -= new EventHandler<CheckDestatDRFNoCompletedEventArgs>(TransactionsSrvClient_CheckDestatDRFNoCompleted);
                _TransactionsSrvClient = null;
            }
            // Also detaches the handlers attached to controls, including those of the grid and the
            // search panel.
            txtDRFNo.Validate -= new ValidateEventHandler(txtDRFNo_Validate);
            txtEntryDate.Validate -= new ValidateEventHandler(dtpEntryDate_Validate);
            _ucBOEditControl.CustomEventOnGettingCorrectBOID -= new EventHandler<CustomEventOnGettingCorrectBOIDArgs>(TxtBOID_CustomEventOnGettingCorrectBOID);
            ftLockIn.CheckChanged -= new Action<MyLine, bool>(CheckChangedForLockInAndCourier);
            ftHolderAndTransfer.CheckChanged -= new Action<MyLine, bool>(CheckChangedForHolderAndTransfer);
            txtLocInCourCode.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtLockinCode_SearchClicked);
            txtLocInCourCode.Validate -= new ValidateEventHandler(TxtLockinCode_Validate);
            txtCourierName.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(TxtCourier_SearchClicked);
            txtCourierName.Validate -= new ValidateEventHandler(TxtCourier_Validate);
            txtStatus.Loaded -= new RoutedEventHandler(txtStatus_Loaded);
            txtStatus.EditValueChanged -= new EditValueChangedEventHandler(txtStatus_EditValueChanged);
            txtMaker.Loaded -= new RoutedEventHandler(txtMaker_Loaded);
            txtMaker.EditValueChanged -= new EditValueChangedEventHandler(txtMaker_EditValueChanged);
            _dgvCertDetails.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvCertDetails_CurrentItemChanged);
            _dgvCertDetailsView.GridRowStateChanged -= new MyTableView.GridRowStateChangedHandler(DgvCertDetailsView_GridRowStateChanged);
            _dgvCertDetailsView.ShowingEditor -= new ShowingEditorEventHandler(DgvCertDetailsView_ShowingEditor);
            _dgvCertDetailsView.PreviewKeyPressed -= new EventHandler<PreviewKeyPressedArgs>(DgvCertDetailsView_PreviewKeyPressed);
            _dgvCertDetailsView.CellValueChanging -= new CellValueChangedEventHandler(DgvCertDetailsView_CellValueChanging);
            _dgvCertDetailsView.CellValueChanged -= new CellValueChangedEventHandler(DgvCertDetailsView_CellValueChanged);
            _dgvCertDetailsView.InvalidRowException -= new InvalidRowExceptionEventHandler(DgvCertDetailsView_InvalidRowException);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            // Clears cached lists and state. After this, DestatData and _Operations are null, so
            // none of the mode functions can run again on this instance.
            comboDataSrc = null;
            _CurrCertDetails = null;
            _CurrBOHoldingDeetails = null;
            _ISIN = null;
            _LockIn = null;
            _Courier = null;
            CurrCertDetails = null;
            _Operations = null;
            DestatData = null;
            InternalDocumentID = 0;
        }
        #endregion

        #region BaseControl

        public string GetTitle()
        {
            return BelmeRa.Properties.Resources.TITLE_DESTAT;
        }

        public Operations GetCRUDControl()
        {
            return _Operations;
        }

        public void IntializeCRUD()
        {
            // Connects the toolbar's actions to this form's mode functions; the toolbar's Clear
            // action runs TestFunction. This must happen before the toolbar is used.
            _Operations.AddFunc = AddFuction;
            _Operations.EditFunc = EditFunction;
            _Operations.SaveFunc = SaveFunction;
            _Operations.DeleteFunc = DeleteFunction;
            _Operations.CancelFunc = CancelFunction;
            _Operations.ValidateFunc = ValidateFunction;
            _Operations.SearchFunc = SearchFunction;
            _Operations.ClearFunc = TestFunction;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public Control DefaultFocusableControl
        {
            // Same rule as AddFuction: the DP combo with several DPs, otherwise the DRF box.
            get { if (Company.IsMultiDP) { return _ucDpComboEdit; } else { return txtDRFNo; } }
        }

        public object GetExcelParameters()
        {
            // The Excel export is told the window type and the currently selected firm.
            return new ExcelOptionSC(WindowType.Destat, this._ucDpComboEdit.SelectedFirmNumber);
        }
        #endregion

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class MasterTableType
        {
            internal static class DPSTATUS
            {
                /// <summary>
                /// Each constant here equals its own name. ACTIVE is upper case, so comparing it
                /// with an upper-cased status description matches regardless of case.
                /// </summary>
                internal const string ACTIVE = nameof(ACTIVE);
            }
            internal static class ExtendStatus
            {
                internal const string Processed = nameof(Processed);
                internal const string Rejected = nameof(Rejected);
            }
            /// <summary>
            /// YES and NO are the strings "YES" and "NO". They fill fixed CSV fields and are
            /// compared with CPARTIALSTATUS, CLOCKINSTATUS and the freeze flag.
            /// </summary>
            internal const string NO = nameof(NO);
            internal static class SecurityType
            {
                /// <summary>
                /// Compared in the grid handlers, where a CertificateOfDeposit row keeps its page
                /// count at 0. AddFuction and TestFunction set FixedIncome as the default.
                /// </summary>
                internal const string CertificateOfDeposit = nameof(CertificateOfDeposit);
                internal const string FixedIncome = nameof(FixedIncome);
            }
            internal const string YES = nameof(YES);
        }
        /// <summary>
        /// Identity strings passed to SearchPanel.Initialize and matched as case labels in
        /// SearchPanel_RowSearchedClicked; being const makes them valid case labels.
        /// </summary>
        internal static class MasterClassCode
        {
            internal const string Courier = nameof(Courier);
            internal const string DestatLockinStatus = nameof(DestatLockinStatus);
            internal const string DestatSchedule = nameof(DestatSchedule);
            internal const string ISINWithPaidupvalue = nameof(ISINWithPaidupvalue);
        }
    }
}
