/*
 * Runs a data-entry screen for Remat request records. A RematSC record is bound as the layout
 * control's DataContext, and the wwcrud operations control calls this class's add, edit, save,
 * delete, search, cancel, clear and validate callbacks. Records are loaded and saved through
 * asynchronous transactions and helpers service calls, and their Completed handlers apply the
 * replies. The action type in _CurrentRematActionType, wwcrud.CurrFormState and the UserState tag
 * sent with a call decide how each reply is used. The ISIN, lock-in and search result lists are
 * cached after their first fetch and shown in the shared SearchPanel, whose row-click handler
 * writes the chosen item back into the record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using BelmeRa.DataControls;
using BelmeRa.HelpersRef;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for Remat.xaml
    /// </summary>
    public partial class Remat : BaseControl, IBaseControl
    {  
        /// <summary>
        /// Variable for getting ListContainer.
        /// </summary>
        ListContainer _resultList;
        /// <summary>
        /// Variable for assigning CommonResultWindow.
        /// </summary>
        CommonResultWindow _CommonResultWindow;
        /// <summary>
        /// Variable for obtaining an instance of HelpersSrvClient for connecting midtier and Helpers client.
        /// </summary>
        HelpersSrvClient _HelpersSrvClient;
        /// <summary>
        /// Variable for obtaining an instance of TransactionsSrvClient for connecting midtier and Transactions client.
        /// </summary>
        TransactionsSrvClient _TransactionsSrvClient;
        /// <summary>
        /// Variable for getting action type.
        /// </summary>
        string _CurrentRematActionType;
        /// <summary>
        /// Variable for checking whether valid date or not.
        /// </summary>
        bool _IsInValidDate;
        /// <summary>
        /// Variable for assigning error info.
        /// </summary>
        string _errorInfo = string.Empty;
        /// <summary>
        /// Variable for getting List type ISINDetailsSC.
        /// </summary>
        List<ISINDetailsSC> _ISIN { get; set; }
        /// <summary>
        /// Variable for getting combobox source.
        /// </summary>
        ComboBoxSource _LockIn { get; set; }
        /// <summary>
        /// Constructor of Remat class.
        /// </summary>
        public Remat()
        {
            // InitializeComponent has to come first: the lines below use layoutControl, txtBOID,
            // wwcrud and other named controls that it creates, and the RematData setter writes
            // straight into layoutControl.DataContext.
            InitializeComponent();

            // A fresh record is bound before the defaults are written, because the RematData
            // getter reads the record back from the DataContext; writing defaults before binding
            // would have nowhere to go.
            RematData = new RematSC();
            this.txtBOID.BaseParent = this;

            // Lot type "A" and lock-in status "F" are the same defaults that wwcrud_Add sets and
            // that the save handler puts back when it resets the form.
            RematData.CLotType = "A";
            RematData.CLockinStatus = "F";
            // What this disables depends on the form state at this moment;
            // SetControlsEnableProperty acts only in the AddingNew, UpdatingPrevious and IsIdeal
            // states.
            this.SetControlsEnableProperty(false);
            this.wwcrud.AllowDeleting = false;

            // Both clients are kept for the life of the control. Their Completed handlers are
            // attached once here and detached in Dispose, except GetValidDateCompleted, which
            // txtReceiptDate_Validate attaches for each request.
            this._HelpersSrvClient = ServiceFactory.GetHelpersSrvClient();
            this._TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            this._TransactionsSrvClient.GetRematDetailsCompleted += new EventHandler<GetRematDetailsCompletedEventArgs>(this.TransactionsSrvClient_GetRematDetailsCompleted);
            this._TransactionsSrvClient.SaveRematCompleted += new EventHandler<SaveRematCompletedEventArgs>(this.TransactionsSrvClient_SaveRematCompleted);
            this._HelpersSrvClient.GetISINDetailsCompleted += new EventHandler<GetISINDetailsCompletedEventArgs>(this.HelpersSrvClient_GetISINDetailsCompleted);
            
            this._HelpersSrvClient.GetLockInDetailsCompleted += new EventHandler<GetLockInDetailsCompletedEventArgs>(this.Helpers_GetLockInDetailsCompleted);
            // One SearchPanel serves the ISIN list, the lock-in list and the remat search list, so
            // this single handler tells them apart by the identity string each list was shown
            // with.
            this.SearchPanel.RowSearchedClicked += this.SearchPane_RowSearchedClicked;
        }

        /// <summary>
        /// Gets or sets the RematData.
        /// </summary>
        /// <value>The RematData.</value>
        public RematSC RematData
        {
            // The getter returns null when layoutControl is null, as it is after Dispose, or when
            // the DataContext holds something other than a RematSC.
            get
            {
                if (this.layoutControl != null)
                {
                    return this.layoutControl.DataContext as RematSC;
                }

                return null;
            }

            set
            {
                // The setter does not check layoutControl, so assigning after layoutControl has
                // been set to null throws a NullReferenceException.
                this.layoutControl.DataContext = value;
            }
        }

        /// <summary>
        /// Holds the last search result list. It stays null until the first search reply arrives.
        /// wwcrud_Search reuses it, and TransactionsSrvClient_SaveRematCompleted adds or removes
        /// rows so that it follows later saves.
        /// </summary>
        private List<RematFilterSC> CurrRematData { get; set; }

        #region Intellicode_Events

        #region Buttons_Events

        /// <summary>
        /// Performs add operation.
        /// </summary>
        /// <returns>A bool value indicating the execution status.</returns>
        private bool wwcrud_Add()
        {
            // Replacing the DataContext drops whatever record was on screen. The new record takes
            // the current login as maker and status flag "P".
            this.RematData = new RematSC()
                             {
                               CMAKER = User.Current.LoginName,
                               CStatusFlag = "P"
                             };

            // These are the same defaults as in the constructor; the object initializer above sets
            // only maker and status.
            this.RematData.CLotType = "A";
            this.RematData.CLockinStatus = "F";
            // If wwcrud already reports AddingNew here, the DP selector and request number stay
            // enabled while the rest is disabled, until GetRematDetailsCompleted finds the typed
            // request number unused.
            this.SetControlsEnableProperty(false);
            this.wwcrud.AllowDeleting = false;

            // With several DPs the user picks the DP first. Otherwise the selector is disabled and
            // entry starts at the request form number.
            if (Company.IsMultiDP)
            {
                this.slkDP.Focus();
            }
            else
            {
                this.slkDP.IsEnabled = false;
                this.txtRequestFormNo.Focus();
            }

            // Action type "P" tells the save handler to append a summary row to the cached search
            // list and to keep the saved values on screen.
            this._CurrentRematActionType = "P";
            return true;
        }

        /// <summary>
        /// Performs search operation.
        /// </summary>
        /// <returns>A bool value indicating the execution status.</returns>
        private bool wwcrud_Search()
        {
            // With action type "S", a GetRematDetails reply that has no "Search" tag is treated as
            // the search list rather than as a single record.
            this._CurrentRematActionType = "S";

            this.IsLoading = true;

            // Only the first search goes to the server, using firm number 0 and request form
            // number "0" instead of the on-screen values. Later searches show the cached list,
            // which the save handler keeps in step.
            if (this.CurrRematData == null)
            {
                this.IsLoading = true;
                RematParamSC Params = new RematParamSC()
                                      {
                                        NFirmNumber = 0,
                                        ICUACT = Extensions.GetCurrentFormState(this.wwcrud),
                                        ICReqFormNo = "0"
                                      };

                // No user state is passed, so the completed handler takes its list branch and
                // fills CurrRematData.
                this._TransactionsSrvClient.GetRematDetailsAsync(Params);
            }
            else
            {
                // IsLoading was set above and is cleared at once here, because the cached path
                // does not wait for a reply.
                this.SetDataSource(this.CurrRematData, "Rematsearch");
                this.IsLoading = false;
            }

            return true;
        }

        /// <summary>
        /// Performs clear operation.
        /// </summary>
        /// <returns>A bool value indicating the execution status.</returns>
        private bool wwcrud_Clear()
        {
            // The new record is bound without the lot-type and lock-in defaults. Checking the two
            // radio buttons runs their Checked handlers when they were not already checked:
            // radFree_Checked clears and disables the lock-in fields.
            this.RematData = new RematSC();
            this.radJumbo.IsChecked = true;
            this.radFree.IsChecked = true;

            this.SetControlsEnableProperty(false);
            this.wwcrud.AllowDeleting = false;

            return true;
        }

        /// <summary>
        /// Performs edit operation.
        /// </summary>
        /// <returns>A bool value indicating the execution status.</returns>
        private bool wwcrud_Edit()
        {
            // Action type "E" is set before any checks, so it holds even when the edit is refused
            // below.
            this._CurrentRematActionType = "E";

            // With no request number loaded, the user types one. txtRequestFormNo_Validate then
            // fetches the record, and GetRematDetailsCompleted applies the same refusal checks in
            // its UpdatingPrevious branch.
            if (string.IsNullOrWhiteSpace(this.RematData.CReqFormNo))
            {
                this.SetControlsEnableProperty(false);
                if (Company.IsMultiDP)
                {
                    this.slkDP.IsReadOnly = false;
                    this.slkDP.IsEnabled = true;
                    this.slkDP.Focus();
                }
                else
                {
                    this.slkDP.IsEnabled = false;
                    this.txtRequestFormNo.Focus();
                }

                this._CurrentRematActionType = "E";
            }
            else
            {
                // A loaded record is refused for status flag "Z", for status flag "E", or for a
                // different maker. Each refusal returns false to wwcrud and puts focus back on the
                // request number.
                if (this.RematData.CStatusFlag == "Z")
                {
                    this.ShowInformation(Resources.CommonMessages.CannotEdit_Rejected);
                    this.txtRequestFormNo.Focus();
                    return false;
                }

                if (this.RematData.CStatusFlag == "E")
                {
                    this.ShowInformation(Resources.RematMessages.CannotTransfer_Pending);
                    this.txtRequestFormNo.Focus();
                    return false;
                }

                // Both names are upper-cased, so the maker check ignores case: "clerk" and "CLERK"
                // count as the same user.
                if (this.RematData.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                {
                    this.ShowInformation(Resources.CommonMessages.CannotEdit_DifferentMaker);
                    this.txtRequestFormNo.Focus();
                    return false;
                }

                // Deleting is allowed only once the record has passed all three checks.
                this.wwcrud.AllowDeleting = true;

                this.SetControlsEnableProperty(true);
                this.txtRequestFormNo.IsEnabled = false;
                this.slkDP.IsEnabled = false;
                // These steps are the same ones that close the accepted branch of
                // GetRematDetailsCompleted, so editing a loaded record and editing a fetched one
                // leave the form in the same state.
                this.RematData.BeginEdit();
                this.dtEntryDate.Focus();
            }

            return true;
        }

        /// <summary>
        /// Performs save operation.
        /// </summary>
        /// <returns>A bool value indicating the execution status.</returns>
        private bool wwcrud_Save()
        {
            // The record is passed both as data and as user state. The completed handler uses the
            // user state as the DataContext of the result window, and it clears IsLoading.
            this.IsLoading = true;
            this._TransactionsSrvClient.SaveRematAsync(this.GetValueForRematParamSC(), this.RematData, this.RematData);
            return true;
        }

        /// <summary>
        /// Performs delete operation.
        /// </summary>
        /// <returns>A bool value indicating the execution status.</returns>
        private bool wwcrud_Delete()
        {
            // Action type "D" is set before the call, so the save handler removes the row from the
            // cached list even if wwcrud's form state is no longer Deleting when the reply
            // arrives.
            this._CurrentRematActionType = "D";
            this.IsLoading = true;
            // For a delete the user state is null, so any result window shown afterwards gets a
            // null DataContext.
            this._TransactionsSrvClient.SaveRematAsync(this.GetValueForRematParamSC(), this.RematData, null);

            return true;
        }

        /// <summary>
        /// Performs cancel operation.
        /// </summary>
        /// <returns>A bool value indicating the execution status.</returns>
        private bool wwcrud_Cancel()
        {
            // Controls are disabled before the action type is reset, so the form leaves editing
            // whatever state it returns to.
            this.SetControlsEnableProperty(false);
            this.wwcrud.AllowDeleting = false;

            // Cancelling the edit of a loaded record "RF1" gives "S". Cancelling a form with no
            // request number gives "P". GetRematDetailsCompleted calls this method for a missing
            // record and then forces the type back to "E".
            this._CurrentRematActionType = string.IsNullOrWhiteSpace(this.RematData.CReqFormNo) ? "P" : "S";

            if (string.IsNullOrWhiteSpace(this.RematData.CReqFormNo))
            {
                this.txtRequestFormNo.IsEnabled = false;
            }

            return true;
        }

        /// <summary>
        /// Performs validate operation.
        /// </summary>
        /// <returns>A bool value indicating the execution status.</returns>
        private bool wwcrud_Validate()
        {
            // The editor-level checks run first, including the required flags that
            // radLockIn_Checked and radFree_Checked switch on and off for the lock-in ID and date.
            if (!MyValidationHelper.IsValid(this))
            {
                return false;
            }

            // With lock-in status "L" a lock-in code is also needed: both null and "0" count as
            // missing.
            if (this.RematData.CLockinStatus == "L")
            {
                if (this.RematData.CLockingCode == null || this.RematData.CLockingCode == "0")
                {
                    this.ShowInformation("Please provide Lockin Details.");
                    this.TxtLockinCode.Focus();

                    return false;
                }
            }

            // The BOID is blanked when txtBOID_CustomEventOnGettingCorrectBOID rejects a BO
            // status, so that rejection also blocks the save here.
            if (string.IsNullOrWhiteSpace(this.RematData.CCLIENTBOID))
            {
                this.ShowInformation(Resources.RematMessages.CannotSave_BlankBOID);
                return false;
            }

            // The flag is set by _HelpersSrvClient_GetValidDateCompleted when its reply arrives,
            // so this check uses the result of the last date check that has finished.
            if (this._IsInValidDate)
            {
               this.ShowInformation(this._errorInfo);
               return false;
            }

            return true;
        }

        #endregion

        #region Helper_Methods

        /// <summary>
        /// Sets the enabled state of the controls according to the current form state.
        /// </summary>
        /// <param name="isEnabled">Whether the controls are enabled.</param>
        private void SetControlsEnableProperty(bool isEnabled)
        {
            // In AddingNew and UpdatingPrevious the DP selector and request number are always
            // enabled and only the other editors follow the flag. The lock-in editors are left to
            // the radio handlers. In any state other than these and IsIdeal, nothing changes.
            if (this.wwcrud.CurrFormState == FormStates.AddingNew || this.wwcrud.CurrFormState == FormStates.UpdatingPrevious)
            {
                this.slkDP.IsEnabled = true;
                this.txtRequestFormNo.IsEnabled = true;
                this.txtBOID.BOIDSearchEdit.IsEnabled = isEnabled;
                this.SetOptionsEnableProperty(isEnabled);
                MyControlManager.IsEnabled(this, "RematDetails", isEnabled);
                return;
            }

            // In the IsIdeal state, every listed editor follows the flag, including all lock-in
            // editors and the group named "RematDetails".
            if (this.wwcrud.CurrFormState == FormStates.IsIdeal)
            {
                this.slkDP.IsEnabled = !isEnabled;
                this.txtRequestFormNo.IsEnabled = isEnabled;
                this.txtBOID.BOIDSearchEdit.IsEnabled = isEnabled;
                this.SetOptionsEnableProperty(isEnabled);
                this.slkDP.IsEnabled = isEnabled;
                this.TxtLockinCode.IsEnabled = isEnabled;
                this.txtLockinCodeName.IsEnabled = isEnabled;
                this.DTLockin.IsEnabled = isEnabled;
                this.TxtLockinID.IsEnabled = isEnabled;
                this.TxtLockinRemarks.IsEnabled = isEnabled;
                MyControlManager.IsEnabled(this, "RematDetails", isEnabled);
            }
        }

        /// <summary>
        /// Sets the enabled state of the option and certificate controls.
        /// </summary>
        /// <param name="isEnabled">Whether the controls are enabled.</param>
        private void SetOptionsEnableProperty(bool isEnabled)
        {
            // These are the option radios, the ISIN and quantity editors and the reject reason;
            // callers toggle them as one block.
            this.radFree.IsEnabled = isEnabled;
            this.radLockIn.IsEnabled = isEnabled;
            this.radeverydayNo.IsEnabled = isEnabled;
            this.radJumbo.IsEnabled = isEnabled;
            this.TxtISINCode.IsEnabled = isEnabled;
            this.txtQuantityNo.IsEnabled = isEnabled;
            this.txtrejectreason.IsEnabled = isEnabled;
        }

        /// <summary>
        /// Gets the parameters for the Remat service calls.
        /// </summary>
        /// <returns>A RematParamSC value.</returns>
        private RematParamSC GetValueForRematParamSC()
        {
            // A new parameter object is built on each call. It carries the DP selection, the
            // wwcrud form state and the record's request number as they are at that moment.
            return new RematParamSC()
                   {
                     NFirmNumber = this.slkDP.SelectedFirmNumber,
                     ICUACT = Extensions.GetCurrentFormState(this.wwcrud),
                     ICReqFormNo = this.RematData.CReqFormNo
                   };
        }

        /// <summary>
        /// Shows the ISIN details in the search panel.
        /// </summary>
        private void GetISIN()
        {
            // IsLoading is set before branching; on the network path,
            // HelpersSrvClient_GetISINDetailsCompleted clears it.
            this.IsLoading = true;

            if (this._ISIN == null)
            {
                // The code argument is null and the user state is false, so the completed handler
                // caches the whole list in _ISIN and opens the panel.
                this._HelpersSrvClient.GetISINDetailsAsync(this.slkDP.SelectedFirmNumber, null, false);
                return;
            }

            // Once cached, the list is reused for every later click, for whichever DP is selected
            // by then.
            this.SetDataSource(this._ISIN, "ISINDetails");
            this.IsLoading = false;
        }

        /// <summary>
        /// Shows the lock-in codes in the search panel.
        /// </summary>
        private void GetLockInCode()
        {
            // Same pattern as GetISIN: IsLoading is cleared by the completed handler when a
            // request is sent, and here directly when the cache is used.
            this.IsLoading = true;

            if (this._LockIn == null)
            {
                // User state false makes Helpers_GetLockInDetailsCompleted cache the reply in
                // _LockIn and show it with named columns.
                this._HelpersSrvClient.GetLockInDetailsAsync(this.slkDP.SelectedFirmNumber, false);
                return;
            }

            // The cached path does not set column names, unlike the first display built in
            // Helpers_GetLockInDetailsCompleted.
            this.SetDataSource(this._LockIn, "LockinDetails");
            this.IsLoading = false;
        }

        /// <summary>
        /// Shows the given source in the search panel.
        /// </summary>
        /// <param name="source">The source to show.</param>
        /// <param name="identity">The identity of the search.</param>
        private void SetDataSource(IList source, string identity)
        {
            // The identity passed here comes back in RowSearchedArgs.Identity and selects the
            // branch in SearchPane_RowSearchedClicked.
            this.SearchPanel.Initialize(source, identity);

            // Lookup lists get two column widths. The remat search list gets five named columns
            // with their own widths.
            if (identity != "Rematsearch")
            {
                this.SearchPanel.SetColumnWidth(200, 100);
            }
            else
            {
                this.SearchPanel.SetColumnNames("Firm No", "Request Form No", "Remat Date", "Client BOID", "Maker");
                this.SearchPanel.SetColumnWidth(80, 95, 100, 150, 100);
            }

            this.SearchPanel.ShowSearchPanel();
        }

        #endregion

        #region SimpleSearchEdit_Events

        /// <summary>
        /// Performs searchclicked operation for TxtISINCode.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void TxtISINCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // Opens the ISIN list, fetching it on first use.
            this.GetISIN();
        }

        /// <summary>
        /// Performs searchclicked operation for TxtLockinCode.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void TxtLockinCode_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // Opens the lock-in list, fetching it on first use.
            this.GetLockInCode();
        }

        #endregion

        #region RadioButton_Events

        /// <summary>
        /// Performs Checked operation for radFree.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void radFree_Checked(object sender, RoutedEventArgs e)
        {
            // Choosing free status wipes every lock-in value and disables the lock-in editors.
            // Their required flags are dropped so that empty values there no longer fail
            // validation.
            this.TxtLockinCode.IsEnabled = false;
            this.RematData.CLockingCode = null;
            this.RematData.CCodeName = null;
            this.RematData.CLockinID = null;
            this.RematData.CRemarks = null;
            this.RematData.DLockinReleaseDate = null;
            this.TxtLockinID.IsEnabled = false;
            this.TxtLockinRemarks.IsEnabled = false;
            this.DTLockin.IsEnabled = false;
            MyControlManager.SetIsRequired(this.TxtLockinID, false);
            MyControlManager.SetIsRequired(this.DTLockin, false);
        }

        /// <summary>
        /// Performs Checked operation for radLockIn.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void radLockIn_Checked(object sender, RoutedEventArgs e)
        {
            // Choosing lock-in fills the release date with DefaultValue.Date, enables the editors
            // and makes the ID and date required; wwcrud_Validate separately demands a code.
            this.RematData.DLockinReleaseDate =  DefaultValue.Date;
            this.TxtLockinCode.IsEnabled = true;
            this.TxtLockinID.IsEnabled = true;
            this.DTLockin.IsEnabled = true;
            this.TxtLockinRemarks.IsEnabled = true;
            MyControlManager.SetIsRequired(this.TxtLockinID, true);
            MyControlManager.SetIsRequired(this.DTLockin, true);
        }

        /// <summary>
        /// Performs Checked operation for radJumbo.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void radJumbo_Checked(object sender, RoutedEventArgs e)
        {
            // wwcrud can be null while InitializeComponent is still building controls, and again
            // after Dispose.
            if (this.wwcrud != null)
            {
                if (this.wwcrud.CurrFormState == FormStates.AddingNew)
                {
                    // The reason text is written only while adding, so the reason stored on an
                    // existing record is not overwritten.
                    this.txtrejectreason.Text = "CERTIFICATES ARE JUMBO.";
                }
            }
        }

        /// <summary>
        /// Performs Unchecked operation for radJumbo.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void radJumbo_Unchecked(object sender, RoutedEventArgs e)
        {
            if (this.wwcrud != null)
            {
                if (this.wwcrud.CurrFormState == FormStates.AddingNew)
                {
                    // Unchecking jumbo while adding clears the automatic reason again.
                    this.txtrejectreason.Text = string.Empty;
                }
            }
        }

        #endregion

        #region TextBox_Events

        /// <summary>
        /// Performs validate operation for txtRequestFormNo.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void txtRequestFormNo_Validate(object sender, ValidationEventArgs e)
        {
            // Blank input is ignored, and only DoValidate or typed input starts a lookup.
            if (!string.IsNullOrWhiteSpace(e.Value as string))
            {
                if (e.UpdateSource == UpdateEditorSource.DoValidate || e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    // The editor is marked valid at once. GetRematDetailsCompleted reports the
                    // outcome: while adding it rejects a number that already exists, and while
                    // editing it loads the record or reports that it is missing.
                    e.IsValid = true;
                    e.ErrorContent = null;

                    this.IsLoading = true;

                    RematParamSC Params = this.GetValueForRematParamSC();

                    // No "Search" tag is sent, so the reply is applied as a record only when the
                    // action type is not "S"; with "S" it is taken as the search list.
                    this._TransactionsSrvClient.GetRematDetailsAsync(Params);
                }
            }
        }

        /// <summary>
        /// Performs validate operation for TxtISINCode.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void TxtISINCode_Validate(object sender, ValidationEventArgs e)
        {
            // Blank input and other update sources are skipped. A cached ISIN list is checked
            // locally; otherwise the code is sent to the server.
            if (!string.IsNullOrWhiteSpace(e.Value as string))
            {
                if (e.UpdateSource == UpdateEditorSource.DoValidate || e.UpdateSource == UpdateEditorSource.TextInput)
                {
                    if (this._ISIN != null)
                    {
                        // The match is exact and case-sensitive on CISIN; "in123" does not match
                        // "IN123".
                        if (!this._ISIN.Any(rec => rec.CISIN == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Invalid ISIN Code";
                            SetFocus(this.TxtISINCode);
                        }
                        else
                        {
                            // SingleOrDefault throws InvalidOperationException if the cached list
                            // holds the same ISIN twice.
                            var ISIN = this._ISIN.Where(rec => rec.CISIN == Convert.ToString(e.Value)).SingleOrDefault();
                            this.RematData.CISINCode = ISIN.CISIN;
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                    else
                    {
                        // The value is accepted for now and sent with user state true. The
                        // completed handler then stores the code when rows come back, or calls
                        // DoValidate again when none do.
                        this._HelpersSrvClient.GetISINDetailsAsync(this.slkDP.SelectedFirmNumber, Convert.ToString(e.Value), true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }
        }

        /// <summary>
        /// Performs validate operation for TxtLockinCode.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void TxtLockinCode_Validate(object sender, ValidationEventArgs e)
        {
            // The && binds tighter than ||, so typed input is always checked, while DoValidate is
            // checked only when lock-in status is "L".
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (e.UpdateSource == UpdateEditorSource.TextInput || e.UpdateSource == UpdateEditorSource.DoValidate && this.RematData.CLockinStatus == "L")
                {
                    // validate lockincode
                    if (this._LockIn != null)
                    {
                        // The exact, case-sensitive CValueMember match decides validity, and a
                        // match copies both the code and its display name into the record.
                        if (!this._LockIn.Any(rec => rec.CValueMember == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = "Code Name not found";
                        }
                        else
                        {
                            // SingleOrDefault throws if two entries share the same CValueMember.
                            var LockInCode = this._LockIn.Where(rec => rec.CValueMember == Convert.ToString(e.Value)).SingleOrDefault();
                            this.RematData.CLockingCode = LockInCode.CValueMember;
                            this.RematData.CCodeName = LockInCode.DisplayMember;
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                    }
                    else
                    {
                        // The request carries no code and user state true; the existing note in
                        // Helpers_GetLockInDetailsCompleted describes how the reply is matched.
                        this._HelpersSrvClient.GetLockInDetailsAsync(this.slkDP.SelectedFirmNumber, true);
                        e.IsValid = true;
                        e.ErrorContent = null;
                    }
                }
            }

            // An empty code under lock-in status "L" clears the code name and fails, but only
            // while the code editor is enabled, so free status never reports it.
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                if (this.RematData != null)
                {
                    if (this.RematData.CLockinStatus == "L")
                    {
                        if (this.TxtLockinCode.IsEnabled)
                        {
                            this.RematData.CCodeName = null;
                            e.IsValid = false;
                            e.ErrorContent = "Please Provide Lockin Code";
                        }
                    }
                }
            }

            // During ValueChanging the result is always forced to valid, overriding the empty-code
            // failure above. Any error appears only on typed input or DoValidate.
            if (e.UpdateSource == UpdateEditorSource.ValueChanging)
            {
                e.IsValid = true;
                e.ErrorContent = null;
            }
        }

        /// <summary>
        /// Performs validate operation for txtQuantityNo.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void txtQuantityNo_Validate(object sender, ValidationEventArgs e)
        {
            // While adding, the certificate quantity total starts as a copy of NQuantity, so a
            // quantity of 250 gives a total of 250.
            if (e.UpdateSource == UpdateEditorSource.TextInput || e.UpdateSource == UpdateEditorSource.DoValidate)
            {
                if (this.wwcrud.CurrFormState == FormStates.AddingNew)
                {
                    this.RematData.NQtyCertificateNo = Convert.ToInt64(this.RematData.NQuantity);               
                }
            }
        }

        /// <summary>
        /// Performs validate operation for txtQtyCertificate.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void txtQtyCertificate_Validate_1(object sender, ValidationEventArgs e)
        {
            // The entered value works both ways. A positive total gives a certificate count of
            // total divided by quantity. A zero, negative or blank entry recomputes the total as
            // quantity times count instead.
            int value = 0;
            if (e.UpdateSource == UpdateEditorSource.TextInput || e.UpdateSource == UpdateEditorSource.DoValidate)
            {
                if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                {
                    // Convert.ToInt32 throws FormatException for non-numeric text and
                    // OverflowException above the Int32 range. The division path runs only when a
                    // certificate count already exists.
                    if (Convert.ToInt32(e.Value) > 0 && this.RematData.NCertificateNo != null)
                    {
                        long nvalue = Convert.ToInt64(e.Value);
                        var quantity = this.RematData.NQuantity;

                        if (quantity != 0)
                        {
                            // Example: a total of 500 with a quantity of 100 gives a certificate
                            // count of 5. With a quantity of 0 the count is left as it was.
                            value = Convert.ToInt32(nvalue / quantity);
                            this.RematData.NCertificateNo = value;
                        }

                        return;
                    }

                    // Example: a quantity of 100 and a certificate count of 5 put 500 back as the
                    // total.
                    if (this.RematData.NCertificateNo != null)
                    {
                       this.RematData.NQtyCertificateNo = Convert.ToInt64(this.RematData.NQuantity * Convert.ToInt64(this.RematData.NCertificateNo));
                    }
                }
                else
                {
                    // A blank entry restores the total from quantity and count in the same way.
                    if (this.RematData.NCertificateNo != null)
                    {
                        this.RematData.NQtyCertificateNo = Convert.ToInt64(this.RematData.NQuantity * Convert.ToInt64(this.RematData.NCertificateNo));
                    }
                }
            }
        }
        #endregion

        #region Search_Panel_Details

        /// <summary>
        /// Handles the Rrow on Search Pane Clicked.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // A click with no selected item does nothing. The identity string picks which record
            // fields the row fills.
            if (e.GridSelectedItem != null)
            {
                string SearchedCondition;
                SearchedCondition = (string)e.Identity;
                switch (SearchedCondition)
                {
                    case "ISINDetails":
                        // Only the ISIN code is taken from the chosen row.
                        ISINDetailsSC ISIN;
                        ISIN = (ISINDetailsSC)e.GridSelectedItem;
                        this.RematData.CISINCode = ISIN.CISIN;
                        break;

                    case "LockinDetails":
                        // Both the lock-in code and its display name are copied.
                        ComboBoxData LockIN;
                        LockIN = (ComboBoxData)e.GridSelectedItem;
                        this.RematData.CLockingCode = LockIN.CValueMember;
                        this.RematData.CCodeName = LockIN.DisplayMember;
                        break;

                    case "Rematsearch":
                        // The request number and firm are copied from the row, then the full
                        // record is fetched with the "Search" tag. The request's firm number comes
                        // from slkDP.SelectedFirmNumber through GetValueForRematParamSC.
                        RematFilterSC Remat = null;
                        Remat = (RematFilterSC)e.GridSelectedItem;
                        if (Remat != null)
                        {
                            this.RematData.CReqFormNo = Remat.CReqFormNo;
                            this.RematData.NFIRMNUMBER = Remat.Nfirmnumber;

                            if (!string.IsNullOrWhiteSpace(this.RematData.CReqFormNo))
                            {
                                this.IsLoading = true;
                                RematParamSC Params = this.GetValueForRematParamSC();

                                // GetRematDetailsCompleted replaces the bound record with the
                                // reply only while the action type is still "S".
                                this._TransactionsSrvClient.GetRematDetailsAsync(Params, "Search");
                            }
                        }

                        break;
                }
            }
        }
        #endregion

        #region BOEdit_Events

        /// <summary>
        /// Performs CustomEvent OnGetting CorrectBOID for txtBOID.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void txtBOID_CustomEventOnGettingCorrectBOID(object sender, CustomEventOnGettingCorrectBOIDArgs e)
        {
            // The BO status is compared without case. "ACTIVE" passes silently, "ACTIVE - IT ALSO
            // ALLOWED TO TRADE" passes after a message, and any other status shows a message and
            // clears the BOID, signature and client fields.
            if (e.ClientDetailsSC != null)
            {
                if (e.ClientDetailsSC.CDPSTATUSDESCRIPTION.ToUpper() != "ACTIVE")
                {
                    if (e.ClientDetailsSC.CDPSTATUSDESCRIPTION.ToUpper() != "ACTIVE - IT ALSO ALLOWED TO TRADE")
                    {
                        this.ShowInformation("BO-" + e.ClientDetailsSC.CDPSTATUSDESCRIPTION);

                        this.txtBOID.BOID = null;
                        this.signatures1.BOID = null;
                        this.RematData.CCLIENTBOID = null;
                        this.RematData.CCLIENTNAME = null;
                        this.RematData.CSHolderName = null;
                        this.RematData.CTHolderName = null;
                        this.RematData.CFEESCODE = null;
                        this.RematData.COPERATIONMODE = null;
                        return;
                    }
                    else
                    {
                        this.ShowInformation("BO-" + e.ClientDetailsSC.CDPSTATUSDESCRIPTION);
                    }
                }

                // The second and third holder names map to CSHolderName and CTHolderName.
                this.RematData.CCLIENTBOID = e.ClientDetailsSC.CCLIENTBOID;
                this.RematData.CCLIENTNAME = e.ClientDetailsSC.CCLIENTNAME;
                this.RematData.CSHolderName = e.ClientDetailsSC.CSECONDHOLDER;
                this.RematData.CTHolderName = e.ClientDetailsSC.CTHIRDHOLDER;
                this.RematData.CFEESCODE = e.ClientDetailsSC.CFEESCODE;
                this.RematData.COPERATIONMODE = e.ClientDetailsSC.COPERATIONMODE;
            }
            else
            {
                // A lookup with no client details clears the same client fields, leaving a blank
                // BOID that wwcrud_Validate refuses.
                this.RematData.CCLIENTBOID = null;
                this.RematData.CCLIENTNAME = null;
                this.RematData.CSHolderName = null;
                this.RematData.CTHolderName = null;
                this.RematData.CFEESCODE = null;
                this.RematData.COPERATIONMODE = null;
            }
        }
        #endregion

        #region  DataenEdit_Events

        /// <summary>
        /// Performs validate operation for dtReceiptDate.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void txtReceiptDate_Validate(object sender, ValidationEventArgs e)
        {
            // The handler is attached just before each request and detaches itself when the reply
            // comes. The request sends the DP firm, the record's entry date and the current user.
            if (e.UpdateSource == UpdateEditorSource.DoValidate)
            {
                this._HelpersSrvClient.GetValidDateCompleted += this._HelpersSrvClient_GetValidDateCompleted;
                this._HelpersSrvClient.GetValidDateAsync(this.slkDP.SelectedFirmNumber, this.RematData.DEntryDate, 7, string.Empty, User.Current);
            }
        }

        #endregion

        #region Completed_Events

        /// <summary>
        /// Handles the On Get Remat Details for TransactionsSrvClient.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void TransactionsSrvClient_GetRematDetailsCompleted(object sender, GetRematDetailsCompletedEventArgs e)
        {
            // IsLoading is cleared first so that both the error path and the normal path release
            // the form.
            this.IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // A record is applied when the action type is not "S", or when it is "S" and the reply
            // is tagged "Search". An untagged reply under "S", as sent by wwcrud_Search, is
            // treated as the search list.
            if (this._CurrentRematActionType != "S" ||
                (Convert.ToString(e.UserState) == "Search" && this._CurrentRematActionType == "S"))
            {
                // The first RematSC source in the container is taken, and it is null when the
                // server found no record.
                this._resultList = Decompressor.DeSerialize<ListContainer>(e.Result);
                RematSC Remat = this._resultList.GetSourceOfType<RematSC>(0);

                if (Remat != null)
                {
                    // A record opened from the search panel is shown with the DP and request
                    // number locked.
                    if (Convert.ToString(e.UserState) == "Search")
                    {
                        if (this._CurrentRematActionType == "S")
                        {
                            this.wwcrud.IsEnabled = true;
                            this.RematData = Remat;
                            this.slkDP.IsEnabled = false;
                            this.txtRequestFormNo.IsEnabled = false;
                        }
                    }
                }

                // While adding, a found record means the request number is already used: it is
                // cleared and reopened for entry. No record means the number is free and the
                // remaining editors are enabled.
                if (this.wwcrud.CurrFormState == FormStates.AddingNew)
                {
                    this.wwcrud.IsEnabled = true;
                    this.txtRequestFormNo.IsEnabled = false;
                    if (Remat != null)
                    {
                        this.ShowInformation(Resources.CommonMessages.RecordExists);
                        this.RematData.CReqFormNo = null;
                        this.txtRequestFormNo.IsEnabled = true;
                        this.slkDP.IsEnabled = Company.IsMultiDP;
                        return;
                    }
                    else
                    {
                        this.SetControlsEnableProperty(true);

                        // The jumbo reason is written again because radJumbo_Checked writes it
                        // only when the button changes to checked during adding.
                        if (this.radJumbo.IsChecked.GetValueOrDefault())
                        {
                          this.txtrejectreason.Text = "CERTIFICATES ARE JUMBO.";
                        }
                    }
                }

                // While editing, an empty record is bound when none was found, so the screen never
                // keeps stale data.
                if (this.wwcrud.CurrFormState == FormStates.UpdatingPrevious)
                {
                    this.wwcrud.IsEnabled = true;
                    this.RematData = Remat ?? new RematSC();
                    this.slkDP.IsEnabled = false;
                    this.txtRequestFormNo.IsEnabled = false;

                    // wwcrud_Cancel sets the action type to "P" because the bound record has no
                    // request number; it is then forced back to "E".
                    if (Remat == null)
                    {
                        this.ShowInformation(Resources.CommonMessages.NonExistingRecord);
                        this.wwcrud_Cancel();
                        this.slkDP.IsEnabled = false;
                        this._CurrentRematActionType = "E";
                    }
                    else if (Remat.CStatusFlag == "Z")
                    {
                        this.ShowInformation(Resources.CommonMessages.CannotEdit_Rejected);
                        this.wwcrud.CommitTransaction();
                    }
                    else if (this.RematData.CStatusFlag == "E")
                    {
                        this.ShowInformation(Resources.RematMessages.CannotTransfer_Pending);
                        this.wwcrud.CommitTransaction();
                    }
                    else if (Remat.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        this.ShowInformation(Resources.CommonMessages.CannotEdit_DifferentMaker);
                        this.wwcrud.CommitTransaction();
                    }
                    else
                    {
                        // These steps match the loaded-record branch of wwcrud_Edit.
                        this.wwcrud.AllowDeleting = true;
                        this.SetControlsEnableProperty(true);

                        this.txtRequestFormNo.IsEnabled = false;
                        this.slkDP.IsEnabled = false;

                        this.dtEntryDate.Focus();

                        this.RematData.BeginEdit();
                    }
                }

                return;
            }
            else
            {
                // The list is cached in CurrRematData so that later searches skip the server.
                this.IsLoading = false;
                this._resultList = Decompressor.DeSerialize<ListContainer>(e.Result);
                this.CurrRematData = this._resultList.GetSourceOfType<List<RematFilterSC>>(0);

                this.SetDataSource(this.CurrRematData, "Rematsearch");

                return;
            }
        }

        /// <summary>
        /// Handles the On Save Remat for TransactionsSrvClient.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data..</param>
        private void TransactionsSrvClient_SaveRematCompleted(object sender, SaveRematCompletedEventArgs e)
        {
            this.IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // Index 0 of the container holds the message string, and a list of CommonResultSC rows
            // when the server returned any.
            ListContainer resultList = Decompressor.DeSerialize<ListContainer>(e.Result);

            // Inside the callback, the DP selector is read-only while the modal result window is
            // open. The window gets the saved record from the user state and the result rows as
            // its grid source.
            this.ShowSavedSuccessfully(resultList.GetSourceOfType<string>(0), () => 
            {
                this.slkDP.IsReadOnly = true;

                List<CommonResultSC> commonresult = resultList.GetSourceOfType<List<CommonResultSC>>(0);
                if (commonresult != null)
                {
                    this._CommonResultWindow = new CommonResultWindow(CommonResultWindowType.Remat);
                    this._CommonResultWindow.DataContext = e.UserState as RematSC;
                    this._CommonResultWindow.DgvDetails.ItemsSource = commonresult;
                    this._CommonResultWindow.Focus();

                    this._CommonResultWindow.ShowDialog();
                }

                this.slkDP.IsReadOnly = false;
            });

            // The cached search list is updated only when a search has already filled it.
            if (this.CurrRematData != null)
            {
                if (this.wwcrud.CurrFormState == FormStates.Deleting || this._CurrentRematActionType == "D")
                {
                    // The row is matched on both request number and firm. If none matches,
                    // FirstOrDefault gives null and List.Remove leaves the list unchanged.
                    RematFilterSC RemoveRecord = this.CurrRematData.Where(rec => rec.CReqFormNo == this.RematData.CReqFormNo
                    && rec.Nfirmnumber == this.RematData.NFIRMNUMBER).ToList().FirstOrDefault();
                    this.CurrRematData.Remove(RemoveRecord);

                    this.RematData = new RematSC();
                    this.wwcrud.AllowDeleting = false;
                }

                if (this.wwcrud.CurrFormState == FormStates.AddingNew || this._CurrentRematActionType == "P")
                {
                    // A new record is appended as a summary row built from the bound record's
                    // request number, date, maker, firm and client.
                    RematFilterSC AddRecord = new RematFilterSC();
                    AddRecord.CReqFormNo = this.RematData.CReqFormNo;
                    AddRecord.DRematDate = this.RematData.DEntryDate;
                    AddRecord.CMAKER = this.RematData.CMAKER;
                    AddRecord.Nfirmnumber = this.RematData.NFIRMNUMBER;
                    AddRecord.cclientboid = this.RematData.CCLIENTBOID;
                    AddRecord.cclientname = this.RematData.CCLIENTNAME;

                    this.CurrRematData.Add(AddRecord);
                }
            }

            // After an add ("P") or an edit ("E") the saved values stay on screen. After a delete
            // ("D") or any other type, a fresh record with the default lot type and lock-in status
            // is bound.
            if (this._CurrentRematActionType != "P")
            {
                if (this._CurrentRematActionType != "E")
                {
                    this.RematData = new RematSC()
                    {
                        CLotType = "A",
                        CLockinStatus = "F",
                    };
                }
            }

            // Deleting is switched off and the editors are disabled after every successful save or
            // delete.
            this.wwcrud.AllowDeleting = false;
            this.SetControlsEnableProperty(false);
        }

        /// <summary>
        /// Handles the On Get ISIN Details for HelpersSrvClient.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void HelpersSrvClient_GetISINDetailsCompleted(object sender, GetISINDetailsCompletedEventArgs e)
        {
            // On error the loading state is cleared and the cache is left untouched.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                this.IsLoading = false;
                return;
            }

            // User state false marks a panel request. The full list is cached and shown; a null
            // reply leaves _ISIN null, so the next click asks the server again.
            if ((bool)e.UserState == false)
            {
                this._ISIN = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                if (this._ISIN == null)
                {
                    this.ShowInformation(Resources.RematMessages.NoRecordExists_ISIN);
                }
                else
                {
                    this.SearchPanel.Initialize(this._ISIN, "ISINDetails");
                    this.SearchPanel.ShowSearchPanel();
                }

                this.IsLoading = false;
            }
            else
            {
                // User state true marks a typed code. A null or empty reply runs
                // TxtISINCode.DoValidate again, and a reply with rows stores the first row's ISIN
                // in the record.
                List<ISINDetailsSC> _IsinValidate = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                if (_IsinValidate == null || !_IsinValidate.HasRows())
                {
                    this.TxtISINCode.DoValidate();
                }
                else
                {
                    this.RematData.CISINCode = _IsinValidate[0].CISIN;
                }

                this.IsLoading = false;
            }
        }

        /// <summary>
        /// Handles the On Lock in Details for HelpersSrvClient.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing event data.</param>
        private void Helpers_GetLockInDetailsCompleted(object sender, GetLockInDetailsCompletedEventArgs e)
        {
            // Same error handling as the ISIN handler.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                this.IsLoading = false;
                return;
            }

            // A panel request caches the list in _LockIn and shows it with named columns.
            if ((bool)e.UserState == false)
            {
                this._LockIn = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
              
                if (this._LockIn == null)
                {
                    this.ShowInformation(Resources.RematMessages.NoRecordExists_LockIn);
                }
                else
                {
                    this.SearchPanel.Initialize(this._LockIn, "LockinDetails");
                    this.SearchPanel.SetColumnNames("Lock-in Code", "Lock-In Details");
                    this.SearchPanel.SetColumnWidth(200, 100);
                    this.SearchPanel.ShowSearchPanel();
                }

                this.IsLoading = false;
            }
            else
            {
                // This request carries no code and returns the whole list, so the typed code is
                // looked up in it. The list is kept in _LockIn when the code is not found, so the
                // re-validation checks against it, and a null reply leaves the code as it is.
                ComboBoxSource _LockInValidate = Decompressor.DeSerialize<ComboBoxSource>(e.Result);
                if (_LockInValidate != null)
                {
                    if (!_LockInValidate.HasRows())
                    {
                        this._LockIn = _LockInValidate;
                        this.TxtLockinCode.DoValidate();
                    }
                    else if (_LockInValidate.Any(rec => rec.CValueMember == this.RematData.CLockingCode))
                    {
                        // Any has just confirmed a match, so FirstOrDefault returns a row here and
                        // only the code name is filled in.
                        this.RematData.CCodeName = _LockInValidate.Where(rec => rec.CValueMember == this.RematData.CLockingCode).FirstOrDefault().DisplayMember;
                    }
                    else
                    {
                        this._LockIn = _LockInValidate;
                        this.TxtLockinCode.DoValidate();
                    }
                }

                this.IsLoading = false;
            }
        }

        /// <summary>
        /// Handles the On Get Valid Date for HelpersSrvClient.
        /// </summary>
        /// <param name="sender">Instance containing the event data.</param>
        /// <param name="e">Instance containing the event data.</param>
        private void _HelpersSrvClient_GetValidDateCompleted(object sender, GetValidDateCompletedEventArgs e)
        {
            // The handler detaches first, so each reply is handled once and the next DoValidate
            // attaches it again.
            this._HelpersSrvClient.GetValidDateCompleted -= this._HelpersSrvClient_GetValidDateCompleted;

            // On error the previous value of _IsInValidDate is kept.
            if (e.Error != null)
            {
                MyMessageBox MsgBox = MyMessageHelper.ShowError(e.Error);
               return;
            }

            string Result = e.Result;

            // The 11 characters after the first colon are read as the server date. With no colon,
            // IndexOf returns -1 and reading starts at position 0. If fewer than 11 characters
            // remain, Substring throws.
            int index = Result.IndexOf(':');
            string DATE = Result.Substring(index + 1, 11);
            DateTime ServerDate = Convert.ToDateTime(DATE);

            // Only the date part of DDATEOFRECEIPT is compared. A date earlier than the server
            // date sets the flag and the message, and an equal or later date clears the flag.
            if (this.RematData.DDATEOFRECEIPT.Date < ServerDate)
            {
               MyMessageBox MsgBox = MyMessageHelper.ShowAlertMessage("Request Form Date can not be future date or back date", null);
               this._errorInfo = "Request Form Date can not be future date or back date";
               this._IsInValidDate = true;
                return;
            }

            this._IsInValidDate = false;
        }

        #endregion
        #endregion

        #region Other_Intellicode_Event

        /// <summary>
        /// Disposes this.
        /// </summary>
        public void Dispose()
        {
            // Each client is aborted, its Completed handlers are removed, and it is set to null;
            // the null checks let Dispose run twice.
            if (this._TransactionsSrvClient != null)
            {
            this._TransactionsSrvClient.Abort();

            this._TransactionsSrvClient.GetRematDetailsCompleted -= this.TransactionsSrvClient_GetRematDetailsCompleted;
            this._TransactionsSrvClient.SaveRematCompleted -= this.TransactionsSrvClient_SaveRematCompleted;

            this._TransactionsSrvClient = null;
            }

            if (this._HelpersSrvClient != null)
            {
            this._HelpersSrvClient.Abort();

            this._HelpersSrvClient.GetISINDetailsCompleted -= this.HelpersSrvClient_GetISINDetailsCompleted;
            this._HelpersSrvClient.GetLockInDetailsCompleted -= this.Helpers_GetLockInDetailsCompleted;

            this._HelpersSrvClient = null;
            }

            // The handlers on the form's own controls are removed so that nothing calls back into
            // the disposed control.
            this.txtRequestFormNo.Validate -= this.txtRequestFormNo_Validate;
            this.radFree.Checked -= this.radFree_Checked;
            this.radLockIn.Checked -= this.radLockIn_Checked;
            this.TxtISINCode.Validate -= this.TxtISINCode_Validate;
            this.TxtISINCode.SearchClicked -= this.TxtISINCode_SearchClicked;
            this.TxtLockinCode.Validate -= this.TxtLockinCode_Validate;
            this.TxtLockinCode.SearchClicked -= this.TxtLockinCode_SearchClicked;
            this.SearchPanel.RowSearchedClicked -= this.SearchPane_RowSearchedClicked;
            this.txtBOID.CustomEventOnGettingCorrectBOID -= this.txtBOID_CustomEventOnGettingCorrectBOID;
            this.txtQuantityNo.Validate -= this.txtQuantityNo_Validate;
            this.txtQtyCertificate.Validate -= this.txtQtyCertificate_Validate_1;

            this._resultList = null;
            this._ISIN = null;
            this._LockIn = null;
            this.wwcrud = null;
            this.CurrRematData = null;
            // RematData is cleared while layoutControl is still set, because the setter writes to
            // layoutControl.DataContext and would fail once that control is null.
            this.RematData = null;
            this.slkDP = null;
            this.lgBOID = null;
            this.lgClientDetails = null;
            this.lgOperations = null;
            this.lgLockinDetails = null;
            this.RadioButtonGridJumbo = null;
            this.ReceivedDetails = null;
            this.RadioButtonGridLockin = null;
            this.lgCertificateDetails = null;
            this.layoutControl = null;
            this.radFree = null;
            this.radJumbo = null;
            this.radLockIn = null;
            this.radeverydayNo = null;
            this.signatures1 = null;
            this.txtBOID = null;
            this.txtrejectreason = null;
            this.TxtLockinCode = null;
            this.txtLockinCodeName = null;
            this.txtFees = null;
            this.TxtLockinID = null;
            this.TxtISINCode = null;
            this.txtQtyCertificate = null;
            this.txtQuantityNo = null;
            this.dtReceiptDate = null;
            this.txtrefno = null;
            this.DTLockin = null;
            this.TxtLockinRemarks = null;
            this.dtEntryDate = null;
            this.txtRequestFormNo = null;
            this.txtSecondHolder = null;
            this.txtThirdHolder = null;
        }

        #region IBaseControl_Members

        /// <summary>
        /// Gets the title.
        /// </summary>
        /// <returns>A string value.</returns>
        public string GetTitle()
        {
            // The title shown for this screen.
            return "Remat";
        }

        /// <summary>
        /// Gets CRUD control.
        /// </summary>
        /// <returns>An AppControls.Operations value.</returns>
        public Operations GetCRUDControl()
        {
            // Returns the operations control that owns the CRUD state used throughout this class.
            return this.wwcrud;
        }

        /// <summary>
        /// Intializes CRUD.
        /// </summary>
        public void IntializeCRUD()
        {
            // Each callback above is handed to wwcrud; their bool results tell it whether the step
            // went ahead.
            this.wwcrud.AddFunc = this.wwcrud_Add;
            this.wwcrud.EditFunc = this.wwcrud_Edit;
            this.wwcrud.SaveFunc = this.wwcrud_Save;
            this.wwcrud.DeleteFunc = this.wwcrud_Delete;
            this.wwcrud.CancelFunc = this.wwcrud_Cancel;
            this.wwcrud.ValidateFunc = this.wwcrud_Validate;
            this.wwcrud.SearchFunc = this.wwcrud_Search;
            this.wwcrud.ClearFunc = this.wwcrud_Clear;
        }

        /// <summary>
        /// Gets the back stage control.
        /// </summary>
        /// <returns>A MyBackStage value.</returns>
        public MyBackStage GetBackStageControl()
        {
            // This screen has no back-stage control.
            return null;
        }

        /// <summary>
        /// Gets the default focusable control status.
        /// </summary>
        /// <value>The default focusable control.</value>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // The first focus matches wwcrud_Add: the DP selector when several DPs exist,
                // otherwise the request form number.
                return (Company.IsMultiDP) ? this.slkDP as System.Windows.Controls.Control : this.txtRequestFormNo as System.Windows.Controls.Control;
            }
        }

        /// <summary>
        /// Gets Excel parameters.
        /// </summary>
        /// <returns>A Excel parameters value.</returns>
        public object GetExcelParameters()
        {
            // The export options carry the firm number of the currently bound record.
            return new ExcelOptionSC(WindowType.Remat, this.RematData.NFIRMNUMBER);
        }

        #endregion
        #endregion

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class Resources
        {
            internal static class CommonMessages
            {
                internal const string CannotEdit_DifferentMaker = nameof(CannotEdit_DifferentMaker);
                internal const string CannotEdit_Rejected = nameof(CannotEdit_Rejected);
                internal const string NonExistingRecord = nameof(NonExistingRecord);
                internal const string RecordExists = nameof(RecordExists);
            }
            internal static class RematMessages
            {
                internal const string CannotSave_BlankBOID = nameof(CannotSave_BlankBOID);
                internal const string CannotTransfer_Pending = nameof(CannotTransfer_Pending);
                internal const string NoRecordExists_ISIN = nameof(NoRecordExists_ISIN);
                internal const string NoRecordExists_LockIn = nameof(NoRecordExists_LockIn);
            }
        }
    }
}
