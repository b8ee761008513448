/*
 * Implements a data-entry form for restatement requests that works in step with a shared CRUD
 * toolbar (`operation`), which calls the Btn* delegates wired in IntializeCRUD and exposes the
 * current form state. Every server call is asynchronous: each request goes out through one of two
 * WCF clients, and the matching Completed handler later fills the bound RestateSC, opens or locks
 * fields, or shows a search grid. `_SaveMode` and the call's user state are shared by requests and
 * handlers, and together tell each handler which kind of reply it has received. Lookup lists for
 * search results, ISIN codes and lock-in codes are cached after their first fetch and reused.
 * Field-level validators either read those caches or start a lookup whose reply re-runs
 * validation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;

using System.Windows;
using System.Windows.Controls;

using BelmeRa.HelpersRef;
using BelmeRa.TransactionsRef;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.DataControls;
using AppControls;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Transactions
{
    public partial class Restate : BaseControl, IBaseControl
    {
        /// <summary>
        /// Holds the container most recently deserialized from a restatement reply; the single
        /// record or the search list is taken out of it.
        /// </summary>
        private ListContainer _ListContainer;
        
        /// <summary>
        /// Holds the last single restatement record returned by a details fetch, or null when that
        /// fetch found none.
        /// </summary>
        private RestateSC _RestatSC;
        
        /// <summary>
        /// Service clients are created once in the constructor, keep their Completed subscriptions
        /// for the form's lifetime, and are aborted and detached in Dispose.
        /// </summary>
        private HelpersSrvClient _HelpersSrvClient;
        
        private TransactionsSrvClient _TransactionsSrvClient;
        
        /// <summary>
        /// Set to false here and not read anywhere in the code shown.
        /// </summary>
        private bool _IsFormReady = false;
        
        /// <summary>
        /// Holds one of "Add", "Edit", "Search" or "Delete". The restatement details handler
        /// compares it with "Search" to choose between filling the grid and loading a record.
        /// </summary>
        private string _SaveMode;
        
        /// <summary>
        /// Holds the message from the last failed receipt-date check. SharedFunctions_IsOnValidate
        /// shows it while isvalidDate is true.
        /// </summary>
        string strExceptionMsgforRecord = string.Empty;
        
        /// <summary>
        /// Set to true by the receipt-date reply when the date is below the allowed date, and false
        /// otherwise. While it is true, validation blocks saving.
        /// </summary>
        bool isvalidDate = false;
        
        /// <summary>
        /// Backing field for CurrRestatData, the cached search list. Null means no search has been
        /// fetched yet.
        /// </summary>
        List<RestateFilterSC> _CurrRestatData;
        
        /// <summary>
        /// Backing field for the cached ISIN list. Null means the full list has not been fetched.
        /// </summary>
        List<ISINDetailsSC> _ISINDetails;
        
        /// <summary>
        /// Backing field for the cached lock-in code list. It can also hold an empty list stored by
        /// the lock-in reply.
        /// </summary>
        ComboBoxSource _LockInDetails;

        /// <summary>
        /// InitializeComponent must run first, because the RestatData setter writes to
        /// layoutControl.DataContext.
        /// </summary>
        public Restate()
        {
            InitializeComponent();
            
            RestatData = new RestateSC();

            txtBOID.BaseParent = this;

            // These are the same defaults that BtnAdd_Click and BtnReset_Click assign. CTRANTYPE
            // "S" is the value for which the details handler zeroes and disables both redemption
            // inputs.
            RestatData.CMFTYPE = "P";
            RestatData.CLOCKINSTATUS = "U";
            RestatData.CTRANTYPE = "S";
            RestatData.CMAKER = User.Current.LoginName;

            // Called with false so that, whatever the starting form state, entry fields start
            // disabled until an RRF number has been checked.
            ManageRequiredProperty(false);

            operation.AllowDeleting = false;
            radRedumption.IsEnabled = false;

            _HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();

            // Handlers are attached once here and detached in Dispose. The receipt-date handler is
            // the exception: it is attached per request in txtReceiptDate_Validate.
            _TransactionsSrvClient.GetRestatDetailsCompleted += new EventHandler<GetRestatDetailsCompletedEventArgs>(TransactionsSrvClient_GetRestatDetailsCompleted);
            _TransactionsSrvClient.SaveRestatCompleted += new EventHandler<SaveRestatCompletedEventArgs>(TransactionsSrvClient_SaveRestatCompleted);

            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);

            _HelpersSrvClient.GetISINDetailsCompleted += new EventHandler<GetISINDetailsCompletedEventArgs>(HelpersSrvClient_GetISINDetailsCompleted);
            _HelpersSrvClient.GetLockInDetailsCompleted += new EventHandler<GetLockInDetailsCompletedEventArgs>(HelpersSrvClient_GetLockInDetailsCompleted);
        }

        #region Properties

        /// <summary>
        /// The form's data lives only in the layout's DataContext. Assigning a new RestateSC
        /// rebinds every field at once, and reading before the layout exists returns null.
        /// </summary>
        public RestateSC RestatData
        {
            get
            {
                if (layoutControl != null)
                    return layoutControl.DataContext as RestateSC;
                return null;
            }
            set { layoutControl.DataContext = value; }
        }

        /// <summary>
        /// Cached result of the first search. SaveRestatCompleted keeps it current for adds and
        /// deletes, so later searches are served without a server call.
        /// </summary>
        private List<RestateFilterSC> CurrRestatData
        {
            get { return _CurrRestatData; }
            set { _CurrRestatData = value; }
        }
        
        /// <summary>
        /// Full ISIN list for the selected company. Filled only by a grid-style ISIN fetch (user
        /// state false).
        /// </summary>
        private List<ISINDetailsSC> _ISIN
        {
            get { return _ISINDetails; }
            set { _ISINDetails = value; }
        }
        
        /// <summary>
        /// Lock-in code list. It is filled by a grid fetch, or with the reply of a single-code
        /// lookup when that reply lacks the typed code.
        /// </summary>
        private ComboBoxSource _LockIn
        {
            get { return _LockInDetails; }
            set { _LockInDetails = value; }
        }
        
        #endregion
        
        #region AddFunction
        
        /// <summary>
        /// Starts a new entry with a fresh record, but leaves the entry fields disabled. They are
        /// opened only after the details handler confirms that the typed RRF number is not taken.
        /// </summary>
        private bool BtnAdd_Click()
        {
            _SaveMode = "Add";

            ManageRequiredProperty(false);
            // A new entry starts with CSTATUSFLAG "U". The edit checks reject only "C" and "P".
            RestatData = new RestateSC() { CMAKER = User.Current.LoginName, CSTATUSFLAG = "U" };

            RestatData.CMFTYPE = "P";
            RestatData.CLOCKINSTATUS = "U";
            RestatData.CTRANTYPE = "S";
            RestatData.CMAKER = User.Current.LoginName;

            operation.AllowDeleting = false;
            return true;
        }
        
        #endregion
        
        #region EditFunction
        
        /// <summary>
        /// Two paths. With no record loaded, it only lets the user pick a company or type an RRF
        /// number; txtRRFNo_Validate then fetches the record, and the details handler applies the
        /// edit checks. With a record loaded, the checks run here and the form opens at once.
        /// </summary>
        private bool BtnEdit_Click()
        {
            _SaveMode = "Edit";

            // An empty or whitespace RRF number means no record is loaded yet.
            if (string.IsNullOrWhiteSpace(RestatData.CMFRRFNUMBER))
            {
                ManageRequiredProperty(false);

                if (Company.IsMultiDP)
                {
                    dpCompanies.IsEnabled = true;
                    dpCompanies.IsReadOnly = false;
                    dpCompanies.Focus();
                }
                else
                {
                    dpCompanies.IsEnabled = false;
                    txtRRFNo.Focus();
                }

                _SaveMode = "Edit";
            }
            else
            {
                // A record already loaded is checked here before editing; the completion handler
                // applies the same checks when the record is fetched.
                if (RestatData.CSTATUSFLAG == "C")
                {
                    ShowInformation("RRF already cancelled, Cancelled RRF cannot be edited");
                    txtRRFNo.Focus();
                    return false;
                }

                if (RestatData.CSTATUSFLAG == "P")
                {
                    ShowInformation("RRF already processed, Processed RRF cannot be edited");
                    txtRRFNo.Focus();
                    return false;
                }

                // The maker must match the current login, comparing both sides in upper case. For
                // example, "abc" and "ABC" count as the same user.
                if (RestatData.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                {
                    ShowInformation("Only the maker of this entry can edit!");
                    txtRRFNo.Focus();
                    return false;
                }

                operation.AllowDeleting = true;
                radRedumption.IsEnabled = true;
                
                // Called after deletion is allowed, so the form state decides which controls the
                // true flag opens.
                ManageRequiredProperty(true);

                txtRRFNo.IsEnabled = false;
                dpCompanies.IsEnabled = false;
                
                // BeginEdit is called on the record before the user changes fields.
                RestatData.BeginEdit();
                rptDateOfRestatment.Focus();

                _SaveMode = "Edit";
            }

            return true;
        }
        
        #endregion
        
        #region SearchFunction
        
        /// <summary>
        /// The first search fetches every record, passing firm 0, an empty RRF number and a null
        /// user state. Because `_SaveMode` is "Search" and the token is not "SrcUserToken", the
        /// details handler treats the reply as a list for the grid. Later searches reuse the cached
        /// list.
        /// </summary>
        private bool BtnSearch_Click()
        {
            _SaveMode = "Search";
            IsLoading = true;

            if (CurrRestatData == null)
            {
                IsLoading = true;
                _TransactionsSrvClient.GetRestatDetailsAsync(0, operation.GetCurrentFormState(), string.Empty, null);
            }
            else
            {
                SetGridContent(CurrRestatData, "CurrRestatData");
                IsLoading = false;
            }

            return true;
        }
        
        #endregion
        
        #region SaveFunction 
        
        /// <summary>
        /// `_SaveMode` is left unchanged. The service receives the current form state through
        /// GetRestatParam, together with the bound record.
        /// </summary>
        private bool BtnSave_Click()
        {
            IsLoading = true;

            _TransactionsSrvClient.SaveRestatAsync(GetRestatParam(), RestatData, null);

            return true;
        }
        
        #endregion
        
        #region OnDeleteFunction
        
        /// <summary>
        /// Uses the same save call as BtnSave_Click. What differs is the form state carried in the
        /// parameters, which SaveRestatCompleted also reads to remove the row from the cached list.
        /// </summary>
        private bool BtnDelete_Click()
        {
            _SaveMode = "Delete";
            IsLoading = true;

            _TransactionsSrvClient.SaveRestatAsync(GetRestatParam(), RestatData, null);

            return true;
        }
        
        #endregion
        
        #region OncancelFunction 
        
        /// <summary>
        /// With no record loaded it returns to "Add" with the RRF box disabled. With a record
        /// loaded it returns to "Search", keeping the record on screen.
        /// </summary>
        private bool BtnCancel_Click()
        {
            ManageRequiredProperty(false);
            operation.AllowDeleting = false;

            if (string.IsNullOrWhiteSpace(RestatData.CMFRRFNUMBER))
            {
                _SaveMode = "Add";
                txtRRFNo.IsEnabled = false;
            }
            else
                _SaveMode = "Search";

            return true;
        }
        
        #endregion
        
        #region OnResetFunction 
        
        /// <summary>
        /// Unlike BtnAdd_Click, it does not set CSTATUSFLAG on the new record.
        /// </summary>
        private bool BtnReset_Click()
        {
            _SaveMode = "Add";

            RestatData = new RestateSC();
            RestatData.CMFTYPE = "P";
            RestatData.CLOCKINSTATUS = "U";
            RestatData.CTRANTYPE = "S";
            RestatData.CMAKER = User.Current.LoginName;

            ManageRequiredProperty(false);

            operation.AllowDeleting = false;

            return true;
        }
        
        #endregion
        
        #region OnValidateFunction 
        
        /// <summary>
        /// Checks run in order and stop at the first failure: control-level validation, then the
        /// client BOID, then the receipt-date result stored by the last date check.
        /// </summary>
        private bool SharedFunctions_IsOnValidate()
        {
            if (!MyValidationHelper.IsValid(this))
                return false;

            if (string.IsNullOrWhiteSpace(RestatData.CCLIENTBOID))
            {
                ShowInformation("No DPID - BOID to save.");
                return false;
            }

            // This flag is true when the date check failed, so the stored message is shown and
            // saving is refused.
            if (isvalidDate)
            {
                ShowInformation(strExceptionMsgforRecord);
                return false;
            }

            return true;
        }
        
        #endregion
        
        #region DisabledAllObjectsSaveMode 
        
        /// <summary>
        /// Only three form states are handled. In adding and updating, the company picker and RRF
        /// box are always enabled, and the flag opens or locks the BOID search, the RestateFields
        /// group and the Redumption, Quantity and SOA options. In the idle state, every listed
        /// control, including Amount and All, follows the flag. Any other state, such as deleting,
        /// changes nothing.
        /// </summary>
        private void ManageRequiredProperty(bool EnableAllObjects)
        {
            if (operation.CurrFormState == FormStates.AddingNew)
            {
                dpCompanies.IsEnabled = true;
                txtRRFNo.IsEnabled = true;
                txtBOID.BOIDSearchEdit.IsEnabled = EnableAllObjects;
                MyControlManager.IsEnabled(this, "RestateFields", EnableAllObjects);

                radRedumption.IsEnabled = EnableAllObjects;
                radQuantity.IsEnabled = EnableAllObjects;
                radSOA.IsEnabled = EnableAllObjects;
                return;
            }

            if (operation.CurrFormState == FormStates.UpdatingPrevious)
            {
                dpCompanies.IsEnabled = true;
                txtRRFNo.IsEnabled = true;
                txtBOID.BOIDSearchEdit.IsEnabled = EnableAllObjects;
                MyControlManager.IsEnabled(this, "RestateFields", EnableAllObjects);

                radRedumption.IsEnabled = EnableAllObjects;
                radSOA.IsEnabled = EnableAllObjects;
                radQuantity.IsEnabled = EnableAllObjects;
                return;
            }

            if (operation.CurrFormState == FormStates.IsIdeal)
            {
                dpCompanies.IsEnabled = EnableAllObjects;
                txtRRFNo.IsEnabled = EnableAllObjects;
                txtBOID.BOIDSearchEdit.IsEnabled = EnableAllObjects;

                radQuantity.IsEnabled = EnableAllObjects;
                radAmount.IsEnabled = EnableAllObjects;
                radRedumption.IsEnabled = EnableAllObjects;
                radSOA.IsEnabled = EnableAllObjects;
                radAll.IsEnabled = EnableAllObjects;

                MyControlManager.IsEnabled(this, "RestateFields", EnableAllObjects);
            }
        }
        
        #endregion
        
        #region GetRestatParams 
        
        /// <summary>
        /// Builds the parameters for the save call: the selected company, the current form state
        /// and the RRF number of the bound record.
        /// </summary>
        private RestateParamSC GetRestatParam()
        {
            RestateParamSC objSC = new RestateParamSC();
            objSC.NFirmNumber = dpCompanies.SelectedFirmNumber;
            objSC.ICUACT = operation.GetCurrentFormState();
            objSC.ICRRFNo = RestatData.CMFRRFNUMBER;
            return objSC;
        }
        
        #endregion
        
        /// <summary>
        /// Shows the ISIN grid. It fetches with user state false the first time, which tells the
        /// reply handler to cache the list and open the grid, and reuses the cache after that.
        /// </summary>
        private void GetISINDetailsAsync()
        {
            IsLoading = true;

            if (_ISIN == null)
                _HelpersSrvClient.GetISINDetailsAsync(dpCompanies.SelectedFirmNumber, null, false);
            else
            {
                SetGridContent(_ISIN, "_ISIN");
                IsLoading = false;
            }
        }
        
        /// <summary>
        /// Same pattern as GetISINDetailsAsync, for lock-in codes. The second argument is the user
        /// state the reply handler casts to bool.
        /// </summary>
        private void GetLockInDetailsAsync()
        {
            IsLoading = true;

            if (_LockIn == null)
                _HelpersSrvClient.GetLockInDetailsAsync(dpCompanies.SelectedFirmNumber, false);
            else
            {
                SetGridContent(_LockIn, "_LockIn");
                IsLoading = false;
            }
        }

        /// <summary>
        /// The identity string is stored with the grid and comes back in RowSearchedArgs, where
        /// SearchPane_RowSearchedClicked uses it to decide which fields a picked row fills.
        /// </summary>
        private void SetGridContent(IList list, string identity)
        {
            SearchPanel.Initialize(list, identity);

            if (identity != "CurrRestatData")
            {
                SearchPanel.SetColumnWidth(new int[] { 200, 100 });
            }
            else
            {
                SearchPanel.SetColumnNames(new string[] { "Document No.", "Date", "Client BOID", "Client Name", "Status", "RRF Status" });
                // The six widths match the six column names, and the document-number column gets a
                // width of 0.
                SearchPanel.SetColumnWidth(new int[] { 0, 100, 100, 100, 150, 100 });
            }

            SearchPanel.ShowSearchPanel();
        }
        
        /// <summary>
        /// Fetches one record by the company and the typed RRF number, with a null user state.
        /// </summary>
        private void GetRestatDetails()
        {
            IsLoading = true;

            _TransactionsSrvClient.GetRestatDetailsAsync(dpCompanies.SelectedFirmNumber, operation.GetCurrentFormState(), txtRRFNo.Text, null);
        }
        
        /// <summary>
        /// On leaving the RRF box with text in it, the field is marked valid at once and the record
        /// is fetched. The details handler then decides, based on the form state, whether the
        /// number is acceptable.
        /// </summary>
        private void txtRRFNo_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(e.Value as string))
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                    IsLoading = true;
                    _TransactionsSrvClient.GetRestatDetailsAsync(dpCompanies.SelectedFirmNumber, operation.GetCurrentFormState(), txtRRFNo.Text, null);
                }
        }
        
        /// <summary>
        /// Runs when the BOID control reports a matched client. A null ClientDetailsSC leaves the
        /// record unchanged.
        /// </summary>
        private void txtBOID_CustomEventOnGettingCorrectBOID(object sender, CustomEventOnGettingCorrectBOIDArgs e)
        {
            if (e.ClientDetailsSC != null)
            {
                // Comparisons are case-insensitive. "ACTIVE" is accepted without a message,
                // "INACTIVE" is accepted with a warning, and every other status clears the client
                // fields and is refused.
                if (e.ClientDetailsSC.CDPSTATUSDESCRIPTION.ToUpper() != "ACTIVE")
                {
                    if (e.ClientDetailsSC.CDPSTATUSDESCRIPTION.ToUpper() != "INACTIVE")
                    {
                        ShowInformation("BOID status: " + e.ClientDetailsSC.CDPSTATUSDESCRIPTION);

                        // The BOID and presenter controls are cleared as well as the record
                        // fields, so no part of a refused client stays on screen.
                        txtBOID.BOID = null;
                        txtPresenter.BOID = null;

                        RestatData.CCLIENTBOID = null;
                        RestatData.CCLIENTNAME = null;
                        RestatData.CSHFIRSTNAME = null;
                        RestatData.CTHFIRSTNAME = null;
                        RestatData.CFEESCODE = null;
                        RestatData.COPERATIONMODE = null;
                        return;
                    }

                    ShowInformation("Some features of this BOID are limited. BOID status: " + e.ClientDetailsSC.CDPSTATUSDESCRIPTION);
                }
                
                // Second and third holders are copied into CSHFIRSTNAME and CTHFIRSTNAME.
                RestatData.CCLIENTBOID = e.ClientDetailsSC.CCLIENTBOID;
                RestatData.CCLIENTNAME = e.ClientDetailsSC.CCLIENTNAME;
                RestatData.CSHFIRSTNAME = e.ClientDetailsSC.CSECONDHOLDER;
                RestatData.CTHFIRSTNAME = e.ClientDetailsSC.CTHIRDHOLDER;
                RestatData.CFEESCODE = e.ClientDetailsSC.CFEESCODE;
                RestatData.COPERATIONMODE = e.ClientDetailsSC.COPERATIONMODE;
                
            }
        }
        
        /// <summary>
        /// Choosing the free option clears every lock-in value, including CLockinID, disables the
        /// lock-in inputs and drops their required marks, so validation no longer asks for them.
        /// </summary>
        private void radFree_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            RestatData.CLOCKINCODE = null;
            RestatData.CLOCKINREASON = null;
            RestatData.DLOCKINRELEASEDATE = null;
            RestatData.CREMARKS = null;
            RestatData.CLockinID = null;

            txtLockinCode.IsEnabled = false;
            txtLockInReason.IsEnabled = false;
            txtLockInReleaseDate.IsEnabled = false;
            txtLockInDescription.IsEnabled = false;
            txtRemarks.IsEnabled = false;

            // txtLockInReason is not marked required by radLockIn_Checked, so only these three are
            // reset.
            MyControlManager.SetIsRequired(txtLockinCode, false);
            MyControlManager.SetIsRequired(txtLockInReleaseDate, false);
            MyControlManager.SetIsRequired(txtRemarks, false);
        }
        
        /// <summary>
        /// Selecting lock-in makes code, release date and remarks required, and enables all five
        /// lock-in inputs.
        /// </summary>
        private void radLockIn_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            MyControlManager.SetIsRequired(txtLockinCode, true);
            MyControlManager.SetIsRequired(txtLockInReleaseDate, true);
            MyControlManager.SetIsRequired(txtRemarks, true);

            txtLockinCode.IsEnabled = true;
            txtLockInReason.IsEnabled = true;
            txtLockInReleaseDate.IsEnabled = true;
            txtLockInDescription.IsEnabled = true;
            txtRemarks.IsEnabled = true;
        }
        
        /// <summary>
        /// Under SOA the Amount option is disabled, leaving Quantity and All.
        /// </summary>
        private void radSOA_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            radQuantity.IsEnabled = true;
            radAmount.IsEnabled = false;
            radAll.IsEnabled = true;
        }
        
        /// <summary>
        /// Under redemption all three sub-options are available.
        /// </summary>
        private void radRedumption_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            radQuantity.IsEnabled = true;
            radAmount.IsEnabled = true;
            radAll.IsEnabled = true;
        }
        
        /// <summary>
        /// Checked events can arrive while IsChecked is null or false, so the body runs only when
        /// the option is actually checked. Amount mode zeroes and locks the quantity box.
        /// </summary>
        private void radAmount_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (radAmount.IsChecked.GetValueOrDefault())
            {
                txtRedumptionQuantity.Text = "0";
                txtRedumptionQuantity.IsEnabled = false;
                txtRedumptionAmount.IsEnabled = true;
            }
        }
        
        /// <summary>
        /// Quantity mode mirrors amount mode: the amount box is set to "0" and locked.
        /// </summary>
        private void radQuantity_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (radQuantity.IsChecked.GetValueOrDefault())
            {
                txtRedumptionAmount.Text = "0";
                txtRedumptionAmount.IsEnabled = false;
                txtRedumptionQuantity.IsEnabled = true;
            }
        }
        
        /// <summary>
        /// "All" zeroes and locks both boxes. This is the same state the details handler sets for a
        /// loaded record with CTRANTYPE "S".
        /// </summary>
        private void radAll_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if (radAll.IsChecked.GetValueOrDefault())
            {
                txtRedumptionQuantity.Text = "0";
                txtRedumptionQuantity.IsEnabled = false;
                txtRedumptionAmount.Text = "0";
                txtRedumptionAmount.IsEnabled = false;
            }
        }
        
        private void TxtISINCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetISINDetailsAsync();
        }
        
        /// <summary>
        /// A non-blank value on lost focus is checked against the cached ISIN list when there is
        /// one. Otherwise a single-code lookup is sent with user state true, and the reply fills
        /// the fields or re-runs validation.
        /// </summary>
        private void TxtISINCode_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    if (_ISIN != null)
                    {
                        // The match is exact and case-sensitive on CISIN.
                        if (!_ISIN.Any(c => c.CISIN == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "ISIN Code not Found";
                            BaseControl.SetFocus(txtISINCode);
                            return;
                        }

                        // A cache hit sets only CISINCODE. A grid pick or a server lookup also
                        // fills the name, security type and paid-up value.
                        ISINDetailsSC selectedISIN = _ISIN.Where(c => c.CISIN == Convert.ToString(e.Value)).SingleOrDefault();

                        RestatData.CISINCODE = selectedISIN.CISIN;

                        e.IsValid = true;
                        e.ErrorContent = null;
                        return;
                    }

                    // The field is marked valid for now. If the server finds nothing, the reply
                    // handler calls DoValidate to check it again.
                    _HelpersSrvClient.GetISINDetailsAsync(dpCompanies.SelectedFirmNumber, Convert.ToString(e.Value), true);

                    e.IsValid = true;
                    e.ErrorContent = null;
                    return;
                }
            }

            // Reached when the value is blank or the source is not LostFocus. An ImmediateAction
            // update in either case is marked invalid.
            if (e.UpdateSource == UpdateEditorSource.ImmediateAction)
            {
                e.IsValid = false;
                e.ErrorContent = "ISIN Code not Found";
                BaseControl.SetFocus(txtISINCode);
            }
        }
        
        private void TxtLockinCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            GetLockInDetailsAsync();
        }
        
        /// <summary>
        /// A code is required only while CLOCKINSTATUS is "L". A blank value is an error only in
        /// that status.
        /// </summary>
        private void TxtLockinCode_Validate(object sender, ValidationEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // && binds tighter than ||, so TextInput and DoValidate always go on to the lookup,
                // while LostFocus does so only when the lock-in status is "L".
                if (e.UpdateSource == UpdateEditorSource.TextInput || e.UpdateSource == UpdateEditorSource.DoValidate || e.UpdateSource == UpdateEditorSource.LostFocus && RestatData.CLOCKINSTATUS == "L")
                {
                    if (_LockIn != null)
                    {
                        // The match is exact and case-sensitive on CValueMember.
                        if (!_LockIn.Any(c => c.CValueMember == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Lock-In Code not Found";
                        }
                        else
                        {
                            ComboBoxData selectedLockIn = _LockIn.Where(c => c.CValueMember == Convert.ToString(e.Value)).SingleOrDefault();

                            // The description is stored in CLOCKINREASON, as a grid pick stores it.
                            RestatData.CLOCKINCODE = selectedLockIn.CValueMember;
                            RestatData.CLOCKINREASON = selectedLockIn.DisplayMember;

                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                    else
                    {
                        // With no cache, the code is sent for a lookup with user state true. The
                        // reply either sets the reason or stores the list and calls DoValidate, so
                        // the next check uses the cache.
                        _HelpersSrvClient.GetLockInDetailsAsync(dpCompanies.SelectedFirmNumber, true);

                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
            else
            {
                if (RestatData != null)
                {
                    if (RestatData.CLOCKINSTATUS == "L")
                    {
                        e.IsValid = false;
                        e.ErrorContent = "Lock-In Code not Found";
                    }
                }
            }

            // An ImmediateAction update always ends valid, overriding any error set above in this
            // call.
            if (e.UpdateSource == UpdateEditorSource.ImmediateAction)
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }
        
        #region SearchPane_RowSearchedClicked
        
        /// <summary>
        /// Runs when a grid row is picked. The identity given to SearchPanel.Initialize decides
        /// which record fields are filled. A null selection does nothing.
        /// </summary>
        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {

                switch ((string)e.Identity)
                {
                    case "_ISIN":
                        ISINDetailsSC selectedISIN = (ISINDetailsSC)e.GridSelectedItem;

                        RestatData.CISINCODE = selectedISIN.CISIN;
                        RestatData.CISINSHORTNAME = selectedISIN.CISINNAME;
                        RestatData.CSECURITYTYPEDESCRIPTION = selectedISIN.CSECURITYTYPEDESCRIPTION;
                        RestatData.NISINPAIDUPVAL = selectedISIN.NISINPAIDUPVAL;
                        break;

                    // Mirrors TxtLockinCode_Validate: the code goes to CLOCKINCODE and the
                    // description to CLOCKINREASON.
                    case "_LockIn":
                        ComboBoxData selectedLockIn = (ComboBoxData)e.GridSelectedItem;

                        RestatData.CLOCKINCODE = selectedLockIn.CValueMember;
                        RestatData.CLOCKINREASON = selectedLockIn.DisplayMember;
                        break;

                    case "CurrRestatData":
                        RestateFilterSC curr = null;
                        
                        curr = (RestateFilterSC)e.GridSelectedItem;

                        if (curr != null)
                        {
                            // Firm and RRF number are copied first, so a blank number skips the
                            // fetch.
                            RestatData.NFIRMNUMBER = curr.NFIRMNUMBER;
                            RestatData.CMFRRFNUMBER = curr.CMFRRFNUMBER;

                            if (!string.IsNullOrWhiteSpace(RestatData.CMFRRFNUMBER))
                            {
                                IsLoading = true;
                                // The "SrcUserToken" user state makes the details handler load the
                                // reply into the form even though `_SaveMode` is "Search". The
                                // fetch reads txtRRFNo.Text and the selected company.
                                _TransactionsSrvClient.GetRestatDetailsAsync(dpCompanies.SelectedFirmNumber, operation.GetCurrentFormState(), txtRRFNo.Text, "SrcUserToken");
                            }
                        }

                        break;
                }
            }
        }
        
        #endregion
        
        #region Validation Functions
        
        #region txtRptOfRestatDate_Validate
        
        /// <summary>
        /// The completion handler is attached per request and detaches itself when the reply
        /// arrives, so it runs once per lost-focus check. The request passes the company,
        /// DENTRYDATE and the current user.
        /// </summary>
        private void txtReceiptDate_Validate(object sender, ValidationEventArgs e)
        {
            if (e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                _HelpersSrvClient.GetValidDateCompleted += new EventHandler<GetValidDateCompletedEventArgs>(_HelpersSrvClient_GetValidDateCompleted);
                _HelpersSrvClient.GetValidDateAsync(dpCompanies.SelectedFirmNumber, RestatData.DENTRYDATE, 7, "MisReceiptDate", User.Current, null); 
            }
        }
        
        #endregion
        
        #region _HelpersSrvClient_GetValidDateCompleted 
        
        /// <summary>
        /// Stores a pass or fail result that SharedFunctions_IsOnValidate reads later. On a service
        /// error it shows the error and leaves the earlier result in place.
        /// </summary>
        private void _HelpersSrvClient_GetValidDateCompleted(object sender, BelmeRa.HelpersRef.GetValidDateCompletedEventArgs e)
        {

            _HelpersSrvClient.GetValidDateCompleted -= _HelpersSrvClient_GetValidDateCompleted;

            if (e.Error != null)
            {
                MyMessageBox messageBox = MyMessageHelper.ShowError(e.Error);
                return;
            }

            string date = e.Result;
            // Takes the 11 characters after the first ':' in the reply and parses them as the
            // limit date. If there is no ':', IndexOf returns -1, so the slice starts at index 0.
            string _strfilteredDay = date.Substring(date.IndexOf(':') + 1, 11);
            DateTime dtMaxdays = Convert.ToDateTime(_strfilteredDay);

            // Only the date part of DDATEOFRECEIPT is compared, so its time of day is ignored.
            if (RestatData.DDATEOFRECEIPT.Date < dtMaxdays)
            {
                MyMessageHelper.ShowAlertMessage("Restatment date cannot be lower than the allowed date", null);
                strExceptionMsgforRecord = "Restatment date cannot be lower than the allowed date";
                isvalidDate = true;
            }
            else
            {
                isvalidDate = false;
            }
        }
        
        #endregion
        
        #endregion
        
        #region TransactionsSrvClient_GetRestatDetailsCompleted
        
        /// <summary>
        /// Handles both kinds of details reply. In "Search" mode without "SrcUserToken", the reply
        /// is the search list for the grid. Otherwise it is a single record, handled by the form
        /// state: search pick, add (the number must be unused) or edit (the record must exist and
        /// be editable).
        /// </summary>
        private void TransactionsSrvClient_GetRestatDetailsCompleted(object sender, GetRestatDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if (e.Result != null)
            {
                if (_SaveMode != "Search" || (Convert.ToString(e.UserState) == "SrcUserToken" && _SaveMode == "Search"))
                {
                    // This path uses the non-generic DeSerialize, and the list path uses
                    // DeSerialize<ListContainer>.
                    _ListContainer = Decompressor.DeSerialize(e.Result);

                    _RestatSC = _ListContainer.GetSourceOfType<RestateSC>();

                    // A search pick replaces the form data with the fetched record and keeps the
                    // RRF box locked.
                    if (_RestatSC != null)
                        if (Convert.ToString(e.UserState) == "SrcUserToken")
                            if (_SaveMode == "Search")
                            {
                                operation.IsEnabled = true;
                                RestatData = _RestatSC;
                                txtRRFNo.IsEnabled = false;
                            }

                    if (operation.CurrFormState == FormStates.AddingNew)
                    {
                        operation.IsEnabled = true;
                        txtRRFNo.IsEnabled = false;

                        // In add mode a returned record means the number is already taken, so the
                        // number is cleared and refocused. No record means the number is free, and
                        // the entry fields open.
                        if (_RestatSC != null)
                        {
                            ShowInformation("RRF Document is already available");
                            txtRRFNo.IsEnabled = true;
                            txtRRFNo.Text = null;
                            txtRRFNo.Focus();
                        }
                        else
                        {
                            ManageRequiredProperty(true);
                            BaseControl.SetFocus(txtBOID.BOIDSearchEdit);
                        }

                    }

                    if (operation.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        operation.IsEnabled = true;
                        // The form is rebound even on a miss. An empty record is used, so the
                        // RestatData reads below do not meet null.
                        RestatData = _RestatSC ?? new RestateSC();
                        txtRRFNo.IsEnabled = false;

                        if (_RestatSC == null)
                        {
                            // A missing record cancels back, and `_SaveMode` is then restored to
                            // "Edit", because BtnCancel_Click sets it to "Add" when the RRF is
                            // blank.
                            ShowInformation("RRF Document dont exists");
                            BtnCancel_Click();
                            _SaveMode = "Edit";
                        }
                        else if (_RestatSC.CSTATUSFLAG == "C")
                        {
                            ShowInformation("RRF already cancelled, Cancelled RRF cannot be edited");
                            operation.CommitTransaction();
                        }
                        else if (_RestatSC.CSTATUSFLAG == "P")
                        {
                            ShowInformation("RRF already processed, Processed RRF cannot be edited");
                            operation.CommitTransaction();
                        }
                        else if (_RestatSC.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                        {
                            ShowInformation("Only the maker of this entry can edit!");
                            operation.CommitTransaction();
                        }
                        else
                        {
                           
                            operation.AllowDeleting = true;
                            ManageRequiredProperty(true);

                            // The transaction type sets the redemption inputs: "S" zeroes both,
                            // "R" allows quantity only, and "a" (lower case) allows amount only.
                            // These match the All, Quantity and Amount option handlers.
                            if (_RestatSC.CTRANTYPE == "S")
                            {
                                txtRedumptionQuantity.Text = "0";
                                txtRedumptionQuantity.IsEnabled = false;
                                txtRedumptionAmount.Text = "0";
                                txtRedumptionAmount.IsEnabled = false;
                            }

                            if (_RestatSC.CTRANTYPE == "R")
                            {
                                txtRedumptionAmount.Text = "0";
                                txtRedumptionAmount.IsEnabled = false;
                                txtRedumptionQuantity.IsEnabled = true;
                            }

                            if (_RestatSC.CTRANTYPE == "a")
                            {
                                txtRedumptionQuantity.Text = "0";
                                txtRedumptionQuantity.IsEnabled = false;
                                txtRedumptionAmount.IsEnabled = true;
                            }

                            txtRRFNo.IsEnabled = false;
                            rptDateOfRestatment.Focus();
                            RestatData.BeginEdit();
                        }

                    }
                }
                else
                {
                    // The list is cached in CurrRestatData, so later searches reuse it.
                    IsLoading = false;
                    _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                    CurrRestatData = _ListContainer.GetSourceOfType<List<RestateFilterSC>>();
                    SetGridContent(CurrRestatData, "CurrRestatData");
                }
            }
        }
        
        #endregion
        
        #region TransactionsSrvClient_SaveRestatCompleted 
        
        /// <summary>
        /// On success, it updates the cached search list when one exists, so the next search shows
        /// the change without a fetch. A delete removes the row matching both RRF number and firm,
        /// and an add appends a summary row. Edits leave the cache unchanged. In every successful
        /// case the lock-in inputs are disabled and the entry fields locked.
        /// </summary>
        private void TransactionsSrvClient_SaveRestatCompleted(object sender, SaveRestatCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                if (CurrRestatData != null)
                {
                    if (operation.CurrFormState == FormStates.Deleting)
                    {
                        // The match needs both RRF number and firm. If no row matches, Remove
                        // receives null and returns false, and the list is unchanged.
                        RestateFilterSC curr = CurrRestatData.Where(c => c.CMFRRFNUMBER == RestatData.CMFRRFNUMBER && c.NFIRMNUMBER == RestatData.NFIRMNUMBER).ToList().FirstOrDefault();

                        bool isRemoved = CurrRestatData.Remove(curr);
                        RestatData = new RestateSC();
                        operation.AllowDeleting = false;
                    }
                    if (operation.CurrFormState == FormStates.AddingNew)
                    {
                        // The summary row copies number, entry date, BOID, client name, maker and
                        // firm. No status is set.
                        RestateFilterSC curr = new RestateFilterSC();
                        curr.CMFRRFNUMBER = RestatData.CMFRRFNUMBER;
                        curr.DENTRYDATE = RestatData.DENTRYDATE;
                        curr.CCLIENTBOID = RestatData.CCLIENTBOID;
                        curr.CCLIENTNAME = RestatData.CCLIENTNAME;
                        curr.CMAKER = RestatData.CMAKER;
                        curr.NFIRMNUMBER = RestatData.NFIRMNUMBER;

                        CurrRestatData.Add(curr);
                    }
                }

                ShowSavedSuccessfully(e.Result);

                txtLockinCode.IsEnabled = false;
                txtLockInReleaseDate.IsEnabled = false;
                txtLockInDescription.IsEnabled = false;
                txtRemarks.IsEnabled = false;

                ManageRequiredProperty(false);
            }
        }
        
        #endregion
        
        /// <summary>
        /// The bool user state picks the mode. False is a grid fetch, which caches the list and
        /// opens the grid. True is a single-code lookup, which fills the fields from its first row
        /// or re-runs the editor's validation when it is empty. IsLoading is cleared after every
        /// reply, including errors.
        /// </summary>
        private void HelpersSrvClient_GetISINDetailsCompleted(object sender, GetISINDetailsCompletedEventArgs e)
        {

            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if (!(bool)e.UserState)
            {
                _ISIN = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);

                if (_ISIN == null)
                    ShowInformation("No ISIN Details found for the selected DP ID");
                else
                {

                    // Unlike SetGridContent, no column widths are set on this first display.
                    SearchPanel.Initialize(_ISIN, "_ISIN");

                    SearchPanel.ShowSearchPanel();
                }
            }
            else
            {
                List<ISINDetailsSC> list = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);

                // Reads as "the list is non-null and has rows". Only then is list[0] accessed.
                if (!(list == null || !list.HasRows()))
                {
                    RestatData.CISINCODE = list[0].CISIN;
                    RestatData.CISINSHORTNAME = list[0].CISINNAME;
                    RestatData.CSECURITYTYPEDESCRIPTION = list[0].CSECURITYTYPEDESCRIPTION;
                    RestatData.NISINPAIDUPVAL = list[0].NISINPAIDUPVAL;
                }
                else
                    txtISINCode.DoValidate();
            }

            IsLoading = false;
        }
        
        /// <summary>
        /// Same two modes as the ISIN reply, keyed by the bool user state.
        /// </summary>
        private void HelpersSrvClient_GetLockInDetailsCompleted(object sender, GetLockInDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if (!(bool)e.UserState)
            {
                _LockIn = Decompressor.DeSerialize<ComboBoxSource>(e.Result);

                if (_LockIn == null)
                    ShowInformation("No Lock-In Details found for the selected DP ID");
                else
                {
                    SearchPanel.Initialize(_LockIn, "_LockIn");
                    SearchPanel.SetColumnNames(new string[] { "Lock-In Code", "Description" });
                    SearchPanel.SetColumnWidth(new int[] { 200, 100 });
                    SearchPanel.ShowSearchPanel();
                }

            }
            else
            {
                ComboBoxSource selectedData = Decompressor.DeSerialize<ComboBoxSource>(e.Result);

                if (selectedData != null)
                {
                    // With no rows, the empty list becomes the cache, so DoValidate's check on the
                    // cached path finds no match and reports the code as not found.
                    if (!selectedData.HasRows())
                    {
                        _LockIn = selectedData;
                        txtLockinCode.DoValidate();
                    }
                    else
                    {
                        // When the typed code is present, only CLOCKINREASON is set, from its
                        // first match. Otherwise the list becomes the cache and the field is
                        // validated again against it.
                        if (selectedData.Any(c => c.CValueMember == RestatData.CLOCKINCODE))
                            RestatData.CLOCKINREASON = selectedData.Where(c => c.CValueMember == RestatData.CLOCKINCODE).FirstOrDefault().DisplayMember;
                        else
                        {
                            _LockIn = selectedData;
                            txtLockinCode.DoValidate();
                        }
                    }
                }
            }

            IsLoading = false;
        }
        
        #region IBaseControl Members
        
        #region Dispose
        
        /// <summary>
        /// Aborts each client before detaching its handlers, which stops further replies from
        /// reaching this form. The control events are removed with new delegates; this works
        /// because delegates compare equal by target and method.
        /// </summary>
        public void Dispose()
        {
            if (_HelpersSrvClient != null)
            {
                _HelpersSrvClient.Abort();
                _HelpersSrvClient.GetISINDetailsCompleted -= HelpersSrvClient_GetISINDetailsCompleted;
                _HelpersSrvClient.GetLockInDetailsCompleted -= HelpersSrvClient_GetLockInDetailsCompleted;
                _HelpersSrvClient = null;
            }

            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();
                _TransactionsSrvClient.GetRestatDetailsCompleted -= TransactionsSrvClient_GetRestatDetailsCompleted;
                _TransactionsSrvClient.SaveRestatCompleted -= TransactionsSrvClient_SaveRestatCompleted;

                _TransactionsSrvClient = null;
            }

            txtBOID.CustomEventOnGettingCorrectBOID -= new System.EventHandler<CustomEventOnGettingCorrectBOIDArgs>(txtBOID_CustomEventOnGettingCorrectBOID);
            txtISINCode.SearchClicked -= new System.EventHandler<SimpleSearchEditArgs>(TxtISINCode_SearchClicked);
            txtISINCode.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtISINCode_Validate);

            radFree.Checked -= new System.Windows.RoutedEventHandler(radFree_Checked);
            radLockIn.Checked -= new System.Windows.RoutedEventHandler(radLockIn_Checked);

            txtLockinCode.SearchClicked -= new System.EventHandler<SimpleSearchEditArgs>(TxtLockinCode_SearchClicked);
            txtLockinCode.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(TxtLockinCode_Validate);

            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPane_RowSearchedClicked);

            // Clearing `operation` and RestatData ends use of the form. RestatData = null also
            // clears the layout's DataContext.
            operation = null;
            _ListContainer = null;
            _ISIN = null;
            _LockIn = null;
            RestatData = null;
        }
        
        #endregion

        public string GetTitle()
        {
            return "Restatement Request";
        }

        public Operations GetCRUDControl()
        {
            return operation;
        }
        
        #region InitializeCRUD
        
        /// <summary>
        /// Connects the toolbar's actions to this form's handlers. Until this runs, the toolbar
        /// does not call into this form.
        /// </summary>
        public void IntializeCRUD()
        {
            operation.AddFunc = BtnAdd_Click;
            operation.EditFunc = BtnEdit_Click;
            operation.SaveFunc = BtnSave_Click;
            operation.DeleteFunc = BtnDelete_Click;
            operation.CancelFunc = BtnCancel_Click;
            operation.ValidateFunc = SharedFunctions_IsOnValidate;
            operation.SearchFunc = BtnSearch_Click;
            operation.ClearFunc = BtnReset_Click;
        }
        
        #endregion

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// With several depository participants, focus starts on the company picker; otherwise it
        /// starts on the RRF number, matching the order BtnEdit_Click uses.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return dpCompanies;
                else
                    return txtRRFNo;
            }
        }

        /// <summary>
        /// Export options carry this form's window type and the currently selected company.
        /// </summary>
        public object GetExcelParameters()
        {
            return new ExcelOptionSC(WindowType.TransactionRestatement, dpCompanies.SelectedFirmNumber);
        }
        
        #endregion
    }
}
