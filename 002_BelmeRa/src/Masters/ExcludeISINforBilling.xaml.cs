using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using AppControls;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.Editors.Validation.Native;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Masters
{
    public partial class ExcludeISINforBilling : BaseControl, IBaseControl
    {
        #region Variable

        /// <summary>
        /// The master_ service client proxy
        /// </summary>
        private MastersRef.MastersSrvClient Master_ServiceClientProxy;
        private HelpersRef.HelpersSrvClient Helpers_ServiceClientProxy;

        private List<ISINDetailsSC> lstISIN;

        private bool _isinLookupNotFound;

        private string _Amount2complode = string.Empty;

        #endregion 

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ExcludeISINforBilling"/> class.
        /// </summary>
        public ExcludeISINforBilling()
        {
            // This must run first, because the code below uses LayoutRoot, the grid and the
            // editors.
            this.InitializeComponent();
            //Initialize
            this.Master_ServiceClientProxy = ServiceFactory.GetMastersSrvClient();
            this.Helpers_ServiceClientProxy = ServiceFactory.GetHelpersSrvClient();
            // This handler stays attached for the life of the screen and serves both the search
            // and validation lookups. It is removed only in Dispose.
            this.Helpers_ServiceClientProxy.GetISINDetailsCompleted += new EventHandler<HelpersRef.GetISINDetailsCompletedEventArgs>(Helpers_GetISINDetailsCompleted);
            //Default Object Creation, assign to Layout
            this._ExcludeISINforBillingSC = new ExcludeISINforBillingSC();

            //Operation Enable Disable
            this.ResetOperations(false);
            //Load Master Details
            this.Master_LoadExcludeISINforBillingMaster(Company.CurrentFirmNumber);
            //Event registartion
            this.dgvExcludeISIN.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvExcludeISIN_CurrentItemChanged);
            
            //Bind SearchPanel and present results
            this.SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            //validation for ISIN Code
            this.txtISIN.Validate += new ValidateEventHandler(txtISIN_Validate);
            //Populate Search results on clicking "Magnifying" Icon
            this.txtISIN.SearchClicked += new EventHandler<SimpleSearchEditArgs>(txtISIN_SearchClicked);
        }

        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the ExcludeISINforBilling.
        /// </summary>
        private ExcludeISINforBillingSC _ExcludeISINforBillingSC
        {
            // Assigning this property rebinds every form field. The getter checks for null because
            // Dispose sets LayoutRoot to null.
            get { return this.LayoutRoot != null ? this.LayoutRoot.DataContext as ExcludeISINforBillingSC : null; }
            set { this.LayoutRoot.DataContext = value; }
        }

        /// <summary>
        /// Gets or sets the _ exclude isin for billing sclist.
        /// </summary>
        /// <value>The _ exclude isin for billing sclist.</value>
        public ObservableCollection<ExcludeISINforBillingSC> _ExcludeISINforBillingSCList
        {
            // The grid's ItemsSource is the only place this list is stored. Any other collection
            // type set there reads back as null.
            get { return this.dgvExcludeISIN.ItemsSource as ObservableCollection<ExcludeISINforBillingSC>; }
            set { this.dgvExcludeISIN.ItemsSource = value; }
        }

        public List<ISINDetailsSC> _ISINDetailsSC { get { return lstISIN; } set { lstISIN = value; } }

        #endregion Properties

        #region EventHandler

        /// <summary>
        /// Handles the CurrentItemChanged event of the DgvExcludeISIN
        /// control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="CurrentItemChangedEventArgs"/>
        /// instance containing the event data.
        /// </param>
        void DgvExcludeISIN_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Every change of the focused row rebinds the form and refreshes the edit and delete
            // buttons.
            this.Master_LoadExcludeISINforBillingDetails();
        }

        /// <summary>
        /// Handles the Validate event of the txtISIN
        /// control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="ValidationEventArgs"/>
        /// instance containing the event data.
        /// </param>
        private void txtISIN_Validate(object sender, ValidationEventArgs e)
        {
            // An empty value is not checked at all, so it passes here.
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {
                // A code that the helper service lookup did not find is rejected.
                if (this._isinLookupNotFound)
                {
                    e.IsValid = false;
                    e.ErrorContent = CommonMessages.Invalid;
                    this.SetISINData(null);
                    return;
                }

                // Validation runs only when focus leaves the field, not while the user types.
                if (e.UpdateSource == UpdateEditorSource.LostFocus)
                {
                    // Once the search panel has loaded the ISIN list, the typed code is checked
                    // against that cached list and no service call is made.
                    if (this._ISINDetailsSC != null)
                    {
                        if (!this._ISINDetailsSC.Any(c => c.CISIN == Convert.ToString(e.Value)))
                        {
                            e.IsValid = false;
                            e.ErrorContent = CommonMessages.Invalid;
                            // A code that is not in the list clears the form's code and name only
                            // in NEW mode (see SetISINData), so in edit mode the saved values
                            // stay.
                            this.SetISINData(null);
                            SetFocus(this.txtISIN as System.Windows.Controls.Control);
                        }
                        else
                        {
                            // The cached list must hold each code only once, because
                            // SingleOrDefault throws if a code appears twice.
                            ISINDetailsSC objisin = this._ISINDetailsSC.Where(c => c.CISIN == Convert.ToString(e.Value)).SingleOrDefault();

                            this.SetISINData(objisin);
                            e.IsValid = true;
                            e.ErrorContent = null;
                        }
                        return;
                    }

                    // With no cached ISIN list, the check is handed to the helper service with
                    // UserState true, and the value is marked valid for now.
                    // Helpers_GetISINDetailsCompleted later fills the name or runs validation
                    // again.
                    this.Helpers_ServiceClientProxy.GetISINDetailsAsync(this._ExcludeISINforBillingSC.NFIRMNUMBER, Convert.ToString(e.Value), true);
                    e.IsValid = true;
                    e.ErrorContent = null;
                }
            }
        }

        private void txtISIN_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            this.LoadSearchPanel();
        }

        /// <summary>
        /// Handles the RowSearchedClicked event of the SearchPanel
        /// control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="RowSearchedArgs"/>
        /// instance containing the event data.
        /// </param>
        void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // The search panel is only ever filled with ISINDetailsSC rows, which is what this
            // cast relies on.
            this._ExcludeISINforBillingSC.CISINCODE = ((ISINDetailsSC)e.GridSelectedItem).CISIN;
            this._ExcludeISINforBillingSC.CISINSHORTNAME = ((ISINDetailsSC)e.GridSelectedItem).CISINNAME;
        }

        #endregion

        #region Events

        #region Load
        /// <summary>
        /// Masters the load exclude isin for billing master.
        /// </summary>
        /// <param name="FirmNo">The firm no.</param>
        private void Master_LoadExcludeISINforBillingMaster(int FirmNo)
        {
            //show the wait cursor
            this.IsLoading = true;

            //Load the biiling ISIN exclusion details
            this.Master_ServiceClientProxy.GetExcludeISINBillingCompleted += new EventHandler<MastersRef.GetExcludeISINBillingCompletedEventArgs>(Master_GetExcludeISINBillingCompleted);
            // The completion handler is attached just before this call and removed when it
            // finishes, so repeated loads do not run it more than once.
            this.Master_ServiceClientProxy.GetExcludeISINBillingAsync(FirmNo, null);
        }


        /// <summary>
        /// Masters the load exclude isin for billing details.
        /// </summary>
        private void Master_LoadExcludeISINforBillingDetails()
        {
            // The form binds to the focused grid row object itself, not a copy, so edits go
            // straight into that row. When no row is focused, the cast gives null and
            // ToggleOperation turns off edit and delete.
            this._ExcludeISINforBillingSC = this.dgvView.FocusedRowData.Row as ExcludeISINforBillingSC;

            this.ToggleOperation();
        }
        #endregion

        #region operation

        /// <summary>
        /// Resets the operations.
        /// </summary>
        /// <param name="isEnable">if set to <c>true</c> [is enable].</param>
        private void ResetOperations(bool isEnable)
        {
            // This turns the input fields under LayoutRoot on or off together.
            MyControlManager.IsEnabled(this, ControlNames.LayoutRoot, isEnable);
        }

        /// <summary>
        /// Sets the isin data.
        /// </summary>
        /// <param name="objisin">The objisin.</param>
        private void SetISINData(ISINDetailsSC objisin)
        {
            if (objisin != null)
            {
                this._ExcludeISINforBillingSC.CISINCODE = objisin.CISIN;
                this._ExcludeISINforBillingSC.CISINSHORTNAME = objisin.CISINNAME;
            }
            else
            {
                if (this._ExcludeISINforBillingSC != null)
                {
                    // The code and name are cleared only for a new record. An existing record
                    // keeps its values.
                    if (this.frmCRUD.GetCurrentFormState() == FormState.NEW)
                    {
                        this._ExcludeISINforBillingSC.CISINCODE = null;
                        this._ExcludeISINforBillingSC.CISINSHORTNAME = null;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the search panel.
        /// </summary>
        private void LoadSearchPanel()
        {
            this.IsLoading = true;
            // Multi-DP companies search with firm number 0 instead of the current firm.
            int FirmNo = Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER;
            if (this._ISINDetailsSC == null)
            {
                // The first search fetches the list with UserState false. The completion handler
                // caches it, opens the panel and clears the busy flag.
                this.Helpers_ServiceClientProxy.GetISINDetailsAsync(FirmNo, null, false);
            }
            else
            {
                this.SetSearchPanelColumnSource(this._ISINDetailsSC, CommonMessages.AccountSearch);
                // On the cached path the panel opens right away, so the busy flag is cleared here.
                this.IsLoading = false;
            }

        }

        /// <summary>
        /// Sets the search panel column source.
        /// </summary>
        /// <param name="SourceData">The data_ source.</param>
        /// <param name="LayoutDestroy">The layout_ destroy.</param>
        private void SetSearchPanelColumnSource(System.Collections.IList SourceData, string LayoutDestroy)
        {
            SearchPanel.Initialize(SourceData, LayoutDestroy);
            SearchPanel.SetColumnWidth(200, 100);
            SearchPanel.SetColumnNames(CommonMessages.ISINCode, CommonMessages.ISINName);
            SearchPanel.ShowSearchPanel();
        }


        /// <summary>
        /// Toggles the operation.
        /// </summary>
        private void ToggleOperation()
        {
            // Edit and delete are allowed only when the grid has a list and a record is bound to
            // the form.
            if ((this._ExcludeISINforBillingSCList == null) || (this._ExcludeISINforBillingSC == null))
            {
                this.frmCRUD.AllowDeleting = false;
                this.frmCRUD.AllowEditing = false;
            }
            else
            {
                this.frmCRUD.AllowDeleting = true;
                this.frmCRUD.AllowEditing = true;
            }
        }
        #endregion

        #region Completed
        /// <summary>
        /// Masters the get exclude isin for billing completed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="MastersRef.GetExcludeISINBillingCompletedEventArgs"/>
        /// instance containing the event data.
        /// </param>
        private void Master_GetExcludeISINBillingCompleted(object sender, MastersRef.GetExcludeISINBillingCompletedEventArgs e)
        {
            //Unsubscribe
            this.Master_ServiceClientProxy.GetExcludeISINBillingCompleted -= new EventHandler<MastersRef.GetExcludeISINBillingCompletedEventArgs>(Master_GetExcludeISINBillingCompleted);
            if (e.Error != null)
            {
                var ErrorType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                this.IsLoading = false;
                return;
            }

            ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Exclusion rows are read from the first source in the container.
            this._ExcludeISINforBillingSCList = listContainer.GetSourceOfType<List<ExcludeISINforBillingSC>>(0).ToObservableCollection();
            this.IsLoading = false;
        }


        /// <summary>
        /// Masters the save exclude isin for billing completed.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The
        /// <see cref="MastersRef.SaveExcludeISINBillingCompletedEventArgs"/>
        /// instance containing the event data.
        /// </param>
        private void Master_SaveExcludeISINBillingCompleted(object sender, MastersRef.SaveExcludeISINBillingCompletedEventArgs e)
        {
            this.IsLoading = false;

            //Unregister event after execution
            this.Master_ServiceClientProxy.SaveExcludeISINBillingCompleted -= new EventHandler<MastersRef.SaveExcludeISINBillingCompletedEventArgs>(Master_SaveExcludeISINBillingCompleted);

            // The grid list is created here if it does not exist yet, so an add after an empty or
            // failed load still has a list to add to.
            if (this._ExcludeISINforBillingSCList == null)
            {
                this._ExcludeISINforBillingSCList = new ObservableCollection<ExcludeISINforBillingSC>();
            }

            string CurrentFormState = (string)e.UserState;

            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                this._ExcludeISINforBillingSC.EndEdit();

                // A new record is added to the grid as the same instance the form is bound to, so
                // the row and the form share one object.
                if (CurrentFormState == FormState.NEW)
                    this._ExcludeISINforBillingSCList.Add(this._ExcludeISINforBillingSC);

                if (CurrentFormState == FormState.DELETE)
                {
                    // The record is removed by reference. This relies on the form still holding
                    // the object that came from the grid.
                    bool succ = this._ExcludeISINforBillingSCList.Remove(this._ExcludeISINforBillingSC);
                    if (this._ExcludeISINforBillingSCList != null)
                    {
                        if (this._ExcludeISINforBillingSCList.Count > 0)
                        {
                            // After a delete, the form and grid focus move to the first remaining
                            // row.
                            this._ExcludeISINforBillingSC = this._ExcludeISINforBillingSCList[0];
                            this.dgvView.FocusedRowHandle = 0;
                        }
                    }
                }
            }
            else
            {
                var ErrorType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }

            // Whether the save worked or not, the fields are locked again and the grid is turned
            // back on.
            this.ResetOperations(false);
            this.dgvExcludeISIN.IsEnabled = true;
            this.dgvView.Focus();
        }

        /// <summary>
        /// Handles the GetISINDetailsCompleted event of the Helpers control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">
        /// The <see cref="HelpersRef.GetISINDetailsCompletedEventArgs"/>
        /// instance containing the event data.
        /// </param>
        void Helpers_GetISINDetailsCompleted(object sender, HelpersRef.GetISINDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var ErrorType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else if ((bool)e.UserState == false)
            {
                // UserState false means the call came from LoadSearchPanel. True means it came
                // from txtISIN_Validate.
                List<ISINDetailsSC> lstISIN = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);

                // The not-found message appears only when the clone is null.
                this._ISINDetailsSC = lstISIN.Clone();
                if (this._ISINDetailsSC == null)
                {
                    base.ShowInformation(CommonMessages.ISINNotFound);
                }
                else
                {
                    // Only the code and name are kept. This cached list then serves both the
                    // search panel and the lost-focus check in txtISIN_Validate.
                    this._ISINDetailsSC = this._ISINDetailsSC.Select(c => new ISINDetailsSC
                                                    {
                                                        CISIN = c.CISIN,
                                                        CISINNAME = c.CISINNAME,
                                                    }).ToList();

                    // The first time the panel opens, it uses its default column setup. Later
                    // opens from the cache go through SetSearchPanelColumnSource, which sets
                    // widths and headers.
                    SearchPanel.Initialize(this._ISINDetailsSC, CommonMessages.AccountSearch);
                    SearchPanel.ShowSearchPanel();
                }
            }
            else
            {
                List<ISINDetailsSC> lstISIN = Decompressor.DeSerialize<List<ISINDetailsSC>>(e.Result);
                if (lstISIN == null || !lstISIN.HasRows())
                {
                    // When the lookup finds no match, the editor's validation runs again.
                    this._isinLookupNotFound = true;
                    this.txtISIN.DoValidate();
                    this._isinLookupNotFound = false;
                }
                else
                {
                    lstISIN = lstISIN.Select(c => new ISINDetailsSC
                    {
                        CISIN = c.CISIN,
                        CISINNAME = c.CISINNAME,
                    }).ToList();

                    // With several matches, the first one is used.
                    this.SetISINData(lstISIN[0]);
                }
            }

            // The busy indicator is reset on every path, including the validation lookup, which
            // never set it.
            this.IsLoading = false;
        }
        #endregion

        #endregion

        #region Methods

        #region CRUD operation

        /// <summary>
        /// Adds this instance.
        /// </summary>
        /// <returns>Boolean value</returns>
        private bool Add()
        {
            //Reset Operation
            this.ResetOperations(true);

            //Enable account Grid
            this.dgvExcludeISIN.IsEnabled = true;
            // Edit locks the ISIN code and firm; a new record needs both again.
            this.txtISIN.IsEnabled = true;
            this.ucCompanySearch.IsEnabled = true;

            //Default Object Creation, assign to Layout
            this._ExcludeISINforBillingSC = new ExcludeISINforBillingSC();
            //Assign firm only for Non-MultiDP company
            if (!Company.IsMultiDP)
            {
                // For multi-DP companies the firm is left empty for the user to choose.
                _ExcludeISINforBillingSC.NFIRMNUMBER = Company.CurrentFirmNumber;
            }

            //return true To Enable For New Mode
            return true;
        }

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        /// <returns>Boolean value</returns>
        private bool Cancel()
        {
            //Reject All Edits
            this._ExcludeISINforBillingSC.CancelEdit();

            //Reset Controls
            this.ResetOperations(false);
            //Enable account Grid
            this.dgvExcludeISIN.IsEnabled = true;

            //LoadDetails
            this.Master_LoadExcludeISINforBillingDetails();

            return true;

        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns>Boolean value</returns>
        private bool Validate()
        {
            return MyValidationHelper.IsValid(this.LayoutRoot);
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        /// <returns>Boolean value</returns>
        private bool Save()
        {
            var FormState = string.Empty;
            FormState = this.frmCRUD.GetCurrentFormState();

            //show wait cursor
            this.IsLoading = true;

            //Subscribe & Execute
            this.Master_ServiceClientProxy.SaveExcludeISINBillingCompleted += new EventHandler<MastersRef.SaveExcludeISINBillingCompletedEventArgs>(Master_SaveExcludeISINBillingCompleted);
            // The handler is attached on each save and removed in
            // Master_SaveExcludeISINBillingCompleted, so it runs once per request. The form state
            // is sent both as the operation and as the user state, so the handler branches on the
            // state captured when the request was sent.
            this.Master_ServiceClientProxy.SaveExcludeISINBillingAsync(FormState, this._ExcludeISINforBillingSC, FormState);

            return true;
        }

        /// <summary>
        /// Excels this instance.
        /// </summary>
        /// <returns>Boolean value</returns>
        private bool Excel()
        {
            this.dgvView.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// Edits this instance.
        /// </summary>
        /// <returns>Boolean value</returns>
        private bool Edit()
        {
            //Begin Edit
            this._ExcludeISINforBillingSC.BeginEdit();

            //Reset Controls
            this.ResetOperations(true);
            // In edit mode the ISIN code and firm are locked, so only the dates can change.
            this.txtISIN.IsEnabled = false;
            //Enable account Grid
            this.dgvExcludeISIN.IsEnabled = false;
            // The grid is turned off so the user cannot move to another row, which would rebind
            // the form in the middle of an edit.
            this.ucCompanySearch.IsEnabled = false;
            //Select first control
            SetFocus(this.dtFromDate);
            return true;
        }

        /// <summary>
        /// Excludes the isin for billing delete request.
        /// </summary>
        /// <returns>Boolean value</returns>
        private bool ExcludeISINforBilling_DeleteRequest()
        {
            var FormState = string.Empty;
            FormState = this.frmCRUD.GetCurrentFormState();

            //show wait cursor
            this.IsLoading = true;

            //Subscribe & Execute
            this.Master_ServiceClientProxy.SaveExcludeISINBillingCompleted += new EventHandler<MastersRef.SaveExcludeISINBillingCompletedEventArgs>(Master_SaveExcludeISINBillingCompleted);
            // Delete uses the same save call and completion handler as Save. The form state taken
            // from frmCRUD tells the service and the handler that this is a delete.
            this.Master_ServiceClientProxy.SaveExcludeISINBillingAsync(FormState, this._ExcludeISINforBillingSC, FormState);

            return true;
        }

        #endregion

        /// <summary>
        /// Returns BackStage control for current screen.
        /// </summary>
        /// <returns></returns>
        public MyBackStage GetBackStageControl()
        { return null; }

        /// <summary>
        /// Gets the excel parameters.
        /// </summary>
        /// <returns>Excel Option Object</returns>
        public object GetExcelParameters()
        {
            return new ExcelOptionSC(WindowType.Form);
        }

        /// <summary>
        /// Disposes the window.
        /// </summary>
        public void Dispose()
        {
            // Each proxy is aborted and its handlers are removed, so no late reply can reach a
            // screen that has been taken apart.
            if (Master_ServiceClientProxy != null)
            {
                Master_ServiceClientProxy.Abort();
                this.Master_ServiceClientProxy.GetExcludeISINBillingCompleted -= new EventHandler<MastersRef.GetExcludeISINBillingCompletedEventArgs>(Master_GetExcludeISINBillingCompleted);
                this.Master_ServiceClientProxy.SaveExcludeISINBillingCompleted -= new EventHandler<MastersRef.SaveExcludeISINBillingCompletedEventArgs>(Master_SaveExcludeISINBillingCompleted);
                Master_ServiceClientProxy = null;
            }

            if (Helpers_ServiceClientProxy != null)
            {
                Helpers_ServiceClientProxy.Abort();
                this.Helpers_ServiceClientProxy.GetISINDetailsCompleted -= new EventHandler<HelpersRef.GetISINDetailsCompletedEventArgs>(Helpers_GetISINDetailsCompleted);
                Helpers_ServiceClientProxy = null;

            }

            //Unbind EventHandler
            this.dgvExcludeISIN.CurrentItemChanged -= new CurrentItemChangedEventHandler(this.DgvExcludeISIN_CurrentItemChanged);
            this.txtISIN.Validate -= new ValidateEventHandler(this.txtISIN_Validate);
            this.SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(this.SearchPanel_RowSearchedClicked);
            this.txtISIN.Validate -= new ValidateEventHandler(this.txtISIN_Validate);
            this.txtISIN.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(this.txtISIN_SearchClicked);

            //Unbind the object
            this._ExcludeISINforBillingSC = null;
            this._ExcludeISINforBillingSCList = null;
            this._ISINDetailsSC = null;

            //Dispose UI controls
            this.txtISIN = null;

            dtFromDate = null;
            dtToDate = null;
            dgvExcludeISIN.ItemsSource = null;
            this.dgvView = null;
            this.dgvExcludeISIN = null;
            this.frmCRUD = null;
            this.ucCompanySearch = null;
            this._Amount2complode = null;

            colISINCode = null;


            this.LayoutRoot = null;
        }

        public string GetTitle()
        {
            return CommonMessages.ExculdeISINForBilling;
        }
        public Operations GetCRUDControl()
        {
            return this.frmCRUD;
        }
        public void IntializeCRUD()
        {
            // These delegates connect the toolbar's actions to this screen's methods.
            this.frmCRUD.EditFunc = this.Edit;
            this.frmCRUD.DeleteFunc = this.ExcludeISINforBilling_DeleteRequest;
            this.frmCRUD.AddFunc = this.Add;
            this.frmCRUD.SaveFunc = this.Save;
            this.frmCRUD.ExcelFunc = this.Excel;
            this.frmCRUD.CancelFunc = this.Cancel;
            this.frmCRUD.ValidateFunc = this.Validate;

        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // Multi-DP companies start at the firm picker. Others start at the ISIN field, because
            // their firm is filled in by Add.
            get { return Company.IsMultiDP ? this.ucCompanySearch : this.txtISIN as System.Windows.Controls.Control; }

        }

        #endregion Methods
    }
}
