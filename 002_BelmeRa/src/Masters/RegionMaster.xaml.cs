/*
 * Region master screen: loads regions and zones from the masters service, lists the regions in a
 * grid and binds the detail editors to the focused region through the details panel's DataContext.
 * The Data operations object calls the add, edit, save, cancel, delete, export and validate
 * methods once IntializeCRUD has handed them over. Loads, saves and deletes run asynchronously on
 * one shared service proxy; each call attaches its completed handler just before the call, and the
 * handler detaches itself when it runs. Save and delete pass the form state as user state, and the
 * completed handler uses it to decide how to update the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;

using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors.Validation;

namespace BelmeRa.Masters
{
    public partial class RegionMaster : BaseControl, IBaseControl
    {

        #region--"Declarations"--  -----------------------------------------

        /// <summary>
        /// Service proxy shared by load, save and delete; Dispose aborts it and sets it to null.
        /// </summary>
        MastersSrvClient objSrvMaster;
        /// <summary>
        /// Zones from the last load, filtered by the selected company's DPID for the zone search
        /// and for zone-code validation.
        /// </summary>
        List<ZoneMasterSC> _Zones;
        #endregion

        #region-- Constructor --------------------------------------------

        /// <summary>
        /// Starts the async load at once and disables the detail editors until Add or Edit; the
        /// zone column shows only in multi-DP mode.
        /// </summary>
        public RegionMaster()
        {
            InitializeComponent();
            objSrvMaster = ServiceFactory.GetMastersSrvClient();
            // Binds an empty record so the details panel has a DataContext before the load
            // returns.
            this.RegionMasterSC = new RegionMasterSC();
            this.GetDetails();
            SetOpeningState(false);
            dgvZoneCode.Visible = Company.IsMultiDP;

            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            dgvRegionDetails.CurrentItemChanged += DgvRegionDetails_CurrentItemChanged;
        }

        #endregion

        #region -- Properties ---------------------------------------------

        /// <summary>
        /// The current record is whatever the details panel is bound to, so setting it rebinds
        /// every detail editor; the getter returns null once Dispose has cleared detailsControl.
        /// </summary>
        public RegionMasterSC RegionMasterSC
        {
            get { return this.detailsControl != null ? (RegionMasterSC)this.detailsControl.DataContext : null; }
            set { this.detailsControl.DataContext = value; }
        }

        /// <summary>
        /// The regions live in the grid's ItemsSource, so assigning this replaces the grid rows;
        /// the getter returns null if the source is not an ObservableCollection.
        /// </summary>
        ObservableCollection<RegionMasterSC> Regions
        {
            get { return dgvRegionDetails.ItemsSource as ObservableCollection<RegionMasterSC>; }
            set { dgvRegionDetails.ItemsSource = value; }
        }

        List<ZoneMasterSC> Zones
        {
            get { return this._Zones; }
            set { this._Zones = value; }
        }

        #endregion
        #region-- CRUD Functions ------------------------------------------

        private bool DoValidate()
        {
            return MyValidationHelper.IsValid(this.detailsControl);
        }

        /// <summary>
        /// A new record defaults to the current company, and the grid is disabled so a focus change
        /// cannot rebind the panel mid-entry.
        /// </summary>
        private bool AddFunc()
        {
            SetOpeningState(true);
            RegionMasterSC = new RegionMasterSC();
            RegionMasterSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;
            dgvRegionDetails.IsEnabled = false;
            return true;
        }

        /// <summary>
        /// Company and region code are locked while editing, so only the other fields can change on
        /// an existing record.
        /// </summary>
        private bool EditFunc()
        {
            SetOpeningState(true);
            dgvRegionDetails.IsEnabled = false;
            cboCompany.IsEnabled = false;
            txtRegionCode.IsEnabled = false;
            txtRegionName.Focus();
            return true;
        }

        private bool ExportFunc()
        {
            tableView.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// CancelEdit reverts pending changes on the bound record; rebinding to the focused row
        /// then restores the panel and the edit and delete permissions.
        /// </summary>
        private bool CancelFunc()
        {
            RegionMasterSC.CancelEdit();
            ShowFocusedRegion();
            SetOpeningState(false);
            dgvRegionDetails.IsEnabled = true;
            return true;
        }

        /// <summary>
        /// Deletion goes through the same save call as add and edit, with the delete form state
        /// telling the operation apart.
        /// </summary>
        private bool DeleteFunc()
        {
            RegionMasterSC = this.tableView.FocusedRowData.Row as RegionMasterSC;
            this.IsLoading = true;
            objSrvMaster.SaveRegionDetailsCompleted += new EventHandler<SaveRegionDetailsCompletedEventArgs>(Master_SaveRegionDetailsCompleted);
            // The form state passed as user state comes back in the completed handler. That
            // handler compares it with the delete state to decide to drop the row locally.
            objSrvMaster.SaveRegionDetailsAsync(RegionMasterSC, Data.GetCurrentFormState(), Data.GetCurrentFormState());
            return true;
        }

        private bool SaveFunc()
        {
            string currState = string.Empty;

            currState = this.Data.GetCurrentFormState();
            // NDPID comes from the company with the record's firm number; SingleOrDefault yields 0
            // when none matches and throws when more than one does.
            RegionMasterSC.NDPID = BelmeRa.Data.Companies.Where(c => c.NFIRMNUMBER == RegionMasterSC.NFIRMNUMBER).Select(c => c.NDPID).SingleOrDefault();

            this.IsLoading = true;
            objSrvMaster.SaveRegionDetailsCompleted += new EventHandler<SaveRegionDetailsCompletedEventArgs>(Master_SaveRegionDetailsCompleted);
            // The same form-state string is the user state. The add state makes the
            // completed handler add the record to the grid; any other value only refreshes the
            // grid.
            objSrvMaster.SaveRegionDetailsAsync(RegionMasterSC, currState, currState);
            return true;
        }

        #endregion

        #region-- OpeningState ------------------------------------------------

        /// <summary>
        /// Turns every control in the RegionDetails group on or off together.
        /// </summary>
        private void SetOpeningState(bool state)
        {
            MyControlManager.IsEnabled(this, "RegionDetails", state);
        }

        private void UpdateSource()
        {
            MyControlManager.UpdateMySource(this, "RegionDetails");
        }

        /// <summary>
        /// Matches on region code alone, across every firm's rows in the grid.
        /// </summary>
        private bool RecordExists()
        {
            return Regions.Any(item => item.CREGIONCODE == RegionMasterSC.CREGIONCODE);
        }

        #endregion

        #region-- General functions and service procedure calls

        /// <summary>
        /// Multi-DP mode sends firm number 0, otherwise the current firm's number; the result
        /// arrives in Master_GetRegionDetailsCompleted.
        /// </summary>
        public void GetDetails()
        {
            int nfirmNumber = Company.IsMultiDP == true ? 0 : Company.Current.NFIRMNUMBER;

            this.IsLoading = true;
            objSrvMaster.GetRegionDetailsCompleted += new EventHandler<GetRegionDetailsCompletedEventArgs>(Master_GetRegionDetailsCompleted);
            objSrvMaster.GetRegionDetailsAsync(nfirmNumber, null);
        }

        #endregion

        private void InitializeDefaultData()
        {
            RegionMasterSC regionMasterSC = new RegionMasterSC();
            regionMasterSC.NFIRMNUMBER = Company.Current.NFIRMNUMBER;

            this.detailsControl.DataContext = regionMasterSC;
        }

        /// <summary>
        /// The search list holds only zones of the company currently selected in cboCompany.
        /// </summary>
        private void ShowZones(object sender)
        {
            List<ZoneMasterSC> zonemastersc = Zones.Where(q => q.NDPID == cboCompany.SelectedDPID).ToList();
            SearchPanel.Initialize(zonemastersc, ((MySimpleSearchEdit)sender).Name);
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// Runs on grid focus change and on cancel, rebinding the details to the focused row before
        /// recomputing permissions.
        /// </summary>
        private void ShowFocusedRegion()
        {
            RegionMasterSC = this.tableView.FocusedRowData.Row as RegionMasterSC;
            dgvZoneCode_CurrentItemChanged();
        }

        /// <summary>
        /// Only toggles edit and delete: both are off when no rows are loaded or the focused row
        /// gave no record, and on otherwise.
        /// </summary>
        private void dgvZoneCode_CurrentItemChanged()
        {
            if (Regions == null || RegionMasterSC == null)
            {
                this.Data.AllowDeleting = false;
                this.Data.AllowEditing = false;
            }
            else
            {
                this.Data.AllowDeleting = true;
                this.Data.AllowEditing = true;
            }
        }

        /// <summary>
        /// Detaching first means a later GetDetails call gets exactly one callback. The result is a
        /// compressed serialized container; the regions are wrapped in an ObservableCollection so
        /// the grid sees later adds and removes. On error the existing rows stay, and IsLoading is
        /// cleared either way.
        /// </summary>
        private void Master_GetRegionDetailsCompleted(object sender, GetRegionDetailsCompletedEventArgs e)
        {
            objSrvMaster.GetRegionDetailsCompleted -= new EventHandler<GetRegionDetailsCompletedEventArgs>(Master_GetRegionDetailsCompleted);

            if (e.Error == null)
            {
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                Regions = listContainer.GetSourceOfType<List<RegionMasterSC>>(0).ToObservableCollection();
                Zones = listContainer.GetSourceOfType<List<ZoneMasterSC>>(0);
            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);

            this.IsLoading = false;
        }

        /// <summary>
        /// On success the user state picks the grid update. After a delete, focus moves to the
        /// first remaining row: deleting one of three rows leaves two and focuses row 0. After an
        /// add, the bound record is appended, creating the collection on the first add. An edit
        /// changed the bound record in place, so a refresh is enough. Editing ends and the grid is
        /// re-enabled only on success; on error the form stays in edit mode.
        /// </summary>
        private void Master_SaveRegionDetailsCompleted(object sender, SaveRegionDetailsCompletedEventArgs e)
        {
            this.objSrvMaster.SaveRegionDetailsCompleted -= new EventHandler<SaveRegionDetailsCompletedEventArgs>(Master_SaveRegionDetailsCompleted);
            string state = (string)e.UserState;
            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                if (state == FormState.Delete)
                {
                    bool result = Regions.Remove(RegionMasterSC);
                    if (Regions != null)
                    {
                        if (Regions.Count > 0)
                        {
                            RegionMasterSC = Regions[0];
                            this.tableView.FocusedRowHandle = 0;
                        }
                    }
                }
                else if (state == FormState.Add)
                {
                    if (Regions == null)
                        Regions = new ObservableCollection<RegionMasterSC>();
                    Regions.Add(RegionMasterSC);
                }

                dgvRegionDetails.RefreshData();
                SetOpeningState(false);
                dgvRegionDetails.IsEnabled = true;
            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);

            this.IsLoading = false;
        }

        private void DgvRegionDetails_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            ShowFocusedRegion();
        }

        /// <summary>
        /// Both txtRegionCode and txtZone use this handler. The zone branch runs only for txtZone,
        /// and the duplicate-code check below only for txtRegionCode.
        /// </summary>
        private void txtCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Zone branch: an unknown code for the selected company fails and clears the record's
            // zone code and name; a known code fills in the zone name.
            if (((DevExpress.Xpf.Editors.TextEdit)sender).Name == "txtZone")
            {
                if (Zones == null || RegionMasterSC == null)
                    return;

                List<ZoneMasterSC> lstZoneMasterSC = Zones.Where(item => item.NDPID == cboCompany.SelectedDPID).ToList();
                if (!lstZoneMasterSC.Any(item => item.CZONECODE == Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format("Please give valid Zone Code.");
                    RegionMasterSC.CZONECODE = string.Empty;
                    RegionMasterSC.CZONENAME = string.Empty;
                }
                else
                {
                    e.IsValid = true;
                    RegionMasterSC.CZONENAME = lstZoneMasterSC.Where(item => item.CZONECODE == Convert.ToString(e.Value)).Select(item => item.CZONENAME).SingleOrDefault();
                }
            }
            // The duplicate check runs only while adding and compares codes within the record's
            // own firm, so the same code may exist under another firm.
            if (this.Data != null && this.Data.CurrFormState == FormStates.AddingNew && ((DevExpress.Xpf.Editors.TextEdit)sender).Name == "txtRegionCode")
            {
                if (Regions != null && Regions.Where(item => item.NFIRMNUMBER == RegionMasterSC.NFIRMNUMBER).Any(item => item.CREGIONCODE == Convert.ToString(e.Value)))
                {
                    e.ErrorContent = "Region Code- " + Convert.ToString(e.Value) + " Already Exits in the Company-" + cboCompany.SelectedDPID;
                    e.IsValid = false;
                    txtRegionCode.Focus();
                }
            }
        }

        /// <summary>
        /// Picking a zone in the search panel copies its code and name onto the bound record.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            RegionMasterSC.CZONECODE = ((ZoneMasterSC)e.GridSelectedItem).CZONECODE;
            RegionMasterSC.CZONENAME = ((ZoneMasterSC)e.GridSelectedItem).CZONENAME;
        }

        private void txtZone_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            this.ShowZones(sender);
        }

        #region-- IBaseControl implementations --

        /// <summary>
        /// No backstage control and no Excel parameters are supplied for this screen.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the proxy and detaches its handlers before releasing it, so pending calls raise
        /// no completed events here; then unhooks the control events and drops references to data
        /// and controls.
        /// </summary>
        public void Dispose()
        {
            if (objSrvMaster != null)
            {
                objSrvMaster.Abort();
                objSrvMaster.GetRegionDetailsCompleted -= new EventHandler<GetRegionDetailsCompletedEventArgs>(Master_GetRegionDetailsCompleted);
                objSrvMaster.SaveRegionDetailsCompleted -= new EventHandler<SaveRegionDetailsCompletedEventArgs>(Master_SaveRegionDetailsCompleted);
                objSrvMaster = null;
            }

            dgvRegionDetails.CurrentItemChanged -= DgvRegionDetails_CurrentItemChanged;
            txtRegionCode.Validate -= txtCode_Validate;
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            txtZone.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtZone_SearchClicked);
            RegionMasterSC = null;
            Regions = null;
            Zones = null;
            Data = null;
            cboCompany = null;
            txtRegionCode = null;
            txtRegionName = null;
            txtZone = null;
            txtZoneName = null;
            txtEName = null;
            txtUDFCode = null;
            tableView = null;
            dgvRegionDetails = null;
            dgvZoneCode = null;
            detailsControl = null;
        }

        public string GetTitle()
        {
            return "Region";
        }

        public Operations GetCRUDControl()
        {
            return this.Data;
        }

        /// <summary>
        /// Must run before the Data operations object can act, since it calls only these delegates.
        /// </summary>
        public void IntializeCRUD()
        {
            this.Data.AddFunc = this.AddFunc;
            this.Data.SaveFunc = this.SaveFunc;
            this.Data.EditFunc = this.EditFunc;
            this.Data.CancelFunc = this.CancelFunc;
            this.Data.ExcelFunc = this.ExportFunc;
            this.Data.DeleteFunc = this.DeleteFunc;
            this.Data.ValidateFunc = this.DoValidate;
        }
        /// <summary>
        /// Multi-DP mode focuses the company picker first; otherwise the first enabled editor,
        /// falling back to the grid when the detail editors are disabled.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cboCompany;
                if (txtRegionCode.IsEnabled == true)
                    return txtRegionCode;
                else if (txtRegionName.IsEnabled == true)
                    return txtRegionName;
                else
                    return dgvRegionDetails;
            }
        }

        #endregion
    }
}
