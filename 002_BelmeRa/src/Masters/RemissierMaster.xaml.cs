/*
 * A WPF screen for keeping remissier records. It loads remissiers and branches from the masters
 * service asynchronously and shows the remissiers in a grid, and the focused row becomes the
 * DataContext of an edit panel. Add, edit, save, delete, cancel and Excel export run through the
 * shared Operations control once IntializeCRUD has wired them. Save and delete both send the
 * current record through SaveRemissiersAsync with the form state, and the completion handler uses
 * that state to update the local list. Each service completion handler is attached just before its
 * call and detached when it fires, and Dispose aborts the client and releases the controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Xpf.Grid;
using System.Collections.ObjectModel;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.DataControls;
using BelmeRa.MastersRef;
using DevExpress.Xpf.Editors;
using System.Windows.Controls;

namespace BelmeRa.Masters
{
    public partial class RemissierMaster : BaseControl, IBaseControl
    {
        MastersSrvClient Master;
        List<BranchMasterSC> _Branches;

        public RemissierMaster()
        {
            InitializeComponent();
            Master = ServiceFactory.GetMastersSrvClient();
            // A blank record is set before getGridColumn runs because getGridColumn reads
            // Icremissiercode from the current record, which would be null otherwise.
            RemissierMasterSC = new RemissierMasterSC();
            SetControlsState(false);
            getGridColumn();
            dgvRemisser.CurrentItemChanged += DgvRemisser_CurrentItemChanged;
            SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
        }

        #region property
        public ObservableCollection<RemissierMasterSC> mList
        {
            get { return dgvRemisser.ItemsSource as ObservableCollection<RemissierMasterSC>; }
            set { dgvRemisser.ItemsSource = value; }
        }
        public List<BranchMasterSC> Branches //branch list
        {
            get { return _Branches; }
            set { _Branches = value; }
        }
        /// <summary>
        /// The current record is the edit panel's DataContext, so the bound editors show and change
        /// it directly; the getter gives null once the panel reference has been cleared.
        /// </summary>
        RemissierMasterSC RemissierMasterSC
        {
            get
            {
                if (DgvRemisserGrid != null)
                    return (RemissierMasterSC)DgvRemisserGrid.DataContext;
                return null;
            }
            set { DgvRemisserGrid.DataContext = value; }
        }

        #endregion

        #region method
        void SetControlsState(bool IsEnabled)
        {
            MyControlManager.IsEnabled(this, "DgvRemisserGrid", IsEnabled);
        }
        void getCurrentItem()
        {
            // The cast gives null when the focused row is not a RemissierMasterSC, and
            // ListValidate then turns off editing and deleting.
            RemissierMasterSC = gridView.FocusedRowData.Row as RemissierMasterSC;
            ListValidate();
        }
        bool ValidateAll()
        {
            return MyValidationHelper.IsValid(DgvRemisserGrid);
        }
        public void getGridColumn()
        {
            // Passes 0 when Company.IsMultiDP is true, otherwise the current company's
            // NFIRMNUMBER.
            int CompanyID = (Company.IsMultiDP == true ? 0 : Company.Current.NFIRMNUMBER);

            IsLoading = true;
            // The handler removes itself on completion, so it runs once for this request.
            Master.GetRemissiersCompleted += Master_GetRemissiersCompleted;
            Master.GetRemissiersAsync(CompanyID, RemissierMasterSC.Icremissiercode);
        }
        void UpdateMySource()
        {
            MyControlManager.UpdateMySource(this, "DgvRemisserGrid");
        }
        private void SearchCode(object sender)
        {
            // Branches is only filled after the load completes, so the search does nothing before
            // then.
            if (Branches == null) return;
            // Only branches of the current record's company are offered, the same filter the
            // branch code validation uses.
            var bmList = Branches.Where(x => x.NFIRMNUMBER == RemissierMasterSC.NFIRMNUMBER).ToList();
            SearchPanel.Initialize(bmList, ((MySimpleSearchEdit)sender).Name, RemissierMasterSC.Icbranchcode);
            SearchPanel.ShowSearchPanel();
        }
        private void ListValidate()
        {

            // Edit and delete stay enabled only while a list is loaded and a record is current.
            if (mList == null || RemissierMasterSC == null)
            {
                ctlOperations.AllowDeleting = false;
                ctlOperations.AllowEditing = false;
                return;
            }
            ctlOperations.AllowDeleting = true;
            ctlOperations.AllowEditing = true;
        }
        #endregion

        #region events
        private void Master_GetRemissiersCompleted(object sender, GetRemissiersCompletedEventArgs e)
        {
            Master.GetRemissiersCompleted -= Master_GetRemissiersCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // GetSourceOfType with index 0 takes the first source of each requested type from
                // the deserialized container.
                ListContainer ListCont = Decompressor.DeSerialize<ListContainer>(e.Result); //convert byte array obj to listcontainer
                mList = ListCont.GetSourceOfType<List<RemissierMasterSC>>(0).ToObservableCollection();
                Branches = ListCont.GetSourceOfType<List<BranchMasterSC>>(0);
            }
            IsLoading = false;
        }
        private void DgvRemisser_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            getCurrentItem();
        }

        private void Master_SaveRemissiersCompleted(object sender, SaveRemissiersCompletedEventArgs e)
        {
            Master.SaveRemissiersCompleted -= Master_SaveRemissiersCompleted;
            // UserState is the form state passed as the third argument of SaveRemissiersAsync, and
            // it decides how the local list changes.
            string actionType = e.UserState as string;

            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                RemissierMasterSC.EndEdit();
                // A new record only joins the local list after the service confirms the save; the
                // list is created first if the load gave none.
                if (actionType == Globals.ADD_OPERATION)
                {
                    if (mList == null)
                        mList = new ObservableCollection<RemissierMasterSC>();
                    mList.Add(RemissierMasterSC);
                }
                // After a delete, the first remaining row, if any, becomes the current record and
                // the focused row.
                if (actionType == Globals.DELETE_OPERATION)
                {
                    mList.Remove(RemissierMasterSC);
                    if (mList != null)
                        if (mList.Count > 0)
                        {
                            RemissierMasterSC = mList[0];
                            gridView.FocusedRowHandle = 0;
                        }
                }
                // The grid was disabled by AddData or EditData and is enabled again here, with the
                // edit panel locked.
                dgvRemisser.RefreshData();
                SetControlsState(false);
                dgvRemisser.IsEnabled = true;
            }
            else
                MyMessageHelperEx.ShowServiceError(this, e.Error);

            IsLoading = false;
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Copies both the code and the name of the chosen branch, so the two fields always
            // come from the same branch.
            RemissierMasterSC.Icbranchcode = ((BranchMasterSC)e.GridSelectedItem).CBRANCHCODE;
            RemissierMasterSC.Icbranchname = ((BranchMasterSC)e.GridSelectedItem).CBRANCHNAME;
        }

        private void txtBranch_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            SearchCode(sender);
        }

        /// <summary>
        /// Dispatches on the editor's Name. A branch code must exist among branches of the record's
        /// company: for NFIRMNUMBER 5, only branches with NFIRMNUMBER 5 count. A remissier code is
        /// checked for duplicates only while adding, within the same company.
        /// </summary>
        private void txtcode_Validate(object sender, ValidationEventArgs e)
        {
            if (((TextEdit)sender).Name == "txtBranchCode")
            {
                // Without a loaded branch list the value is left unvalidated.
                if (Branches == null) return;
                var bmList = Branches.Where(x => x.NFIRMNUMBER == RemissierMasterSC.NFIRMNUMBER).ToList();
                if (!bmList.Any(c => c.CBRANCHCODE == Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format("This is not a valid code");
                    // On a bad code both code and name are cleared, so no stale branch name stays
                    // on the record.
                    RemissierMasterSC.Icbranchcode = string.Empty;
                    RemissierMasterSC.Icbranchname = string.Empty;
                }
                else
                {
                    e.IsValid = true;
                    e.ErrorContent = null;
                    // SingleOrDefault throws if two branches of the company share the code.
                    RemissierMasterSC.Icbranchname = bmList.Where(c => c.CBRANCHCODE == Convert.ToString(e.Value)).Select(c => c.CBRANCHNAME).SingleOrDefault();
                }
            }
            if (((TextEdit)sender).Name == "txtRCode")
            {
                // In edit mode the code editor is disabled, so the duplicate check matters only
                // for new records.
                if (ctlOperations.CurrFormState == FormStates.AddingNew)
                {
                    if (mList != null && mList.Where(c => c.NFIRMNUMBER == RemissierMasterSC.NFIRMNUMBER).Any(c => c.Icremissiercode == Convert.ToString(e.Value)))
                    {
                        e.ErrorContent = string.Format("Remissier Code {0} already exists for Company {1}.", Convert.ToString(e.Value), cmbDP.SelectedDPID);
                        e.IsValid = false;
                        txtRCode.Focus();
                    }
                }
            }
        }
        #endregion
        #region core implements
        bool SaveData()
        {
            // The form state is sent as the action and again as the user state, which the
            // completion handler reads.
            string formState = Extensions.GetCurrentFormState(ctlOperations);

            // NDPID comes from the company matching the record's NFIRMNUMBER; with no match
            // SingleOrDefault leaves the type's default.
            RemissierMasterSC.NDPID = Data.Companies.Where(x => x.NFIRMNUMBER == RemissierMasterSC.NFIRMNUMBER).Select(x => x.NDPID).SingleOrDefault();
            IsLoading = true;
            Master.SaveRemissiersCompleted += new EventHandler<SaveRemissiersCompletedEventArgs>(Master_SaveRemissiersCompleted);
            Master.SaveRemissiersAsync(formState, RemissierMasterSC, formState);
            // Returns true at once; success or error is reported later by
            // Master_SaveRemissiersCompleted.
            return true;
        }
        bool AddData()
        {
            // The grid is disabled so the focused row cannot replace the new record while it is
            // being filled.
            dgvRemisser.IsEnabled = false;
            RemissierMasterSC = new RemissierMasterSC();

            SetControlsState(true);
            cmbDP.Focus();

            return true;
        }

        bool DeleteData()
        {
            // Same call as SaveData; only the form state tells the service and the completion
            // handler that this is a delete.
            string formState = Extensions.GetCurrentFormState(ctlOperations);

            RemissierMasterSC.NDPID = Data.Companies.Where(x => x.NFIRMNUMBER == RemissierMasterSC.NFIRMNUMBER).Select(x => x.NDPID).SingleOrDefault();
            IsLoading = true;
            Master.SaveRemissiersCompleted += new EventHandler<SaveRemissiersCompletedEventArgs>(Master_SaveRemissiersCompleted);
            Master.SaveRemissiersAsync(formState, RemissierMasterSC, formState);
            return true;
        }

        bool EditData()
        {
            // BeginEdit takes a snapshot that CancelData restores through CancelEdit.
            RemissierMasterSC.BeginEdit();
            dgvRemisser.IsEnabled = false;
            SetControlsState(true);
            // Company and remissier code are locked during an edit, so an existing record keeps
            // its company and code.
            cmbDP.IsEnabled = false;
            txtRCode.IsEnabled = false;
            txtRName.Focus();

            return true;
        }
        bool ExcelData()
        {
            gridView.ExportToExcel(true);
            return true;
        }
        bool CancelData()
        {
            // After CancelEdit, getCurrentItem reloads the focused row, which also drops an
            // unsaved new record from the panel.
            RemissierMasterSC.CancelEdit();
            dgvRemisser.IsEnabled = true;
            getCurrentItem();

            SetControlsState(false);
            return true;
        }
        #endregion

        #region IBaseControl Members

        public string GetTitle() { return "Remissier Master"; }

        public Operations GetCRUDControl() { return ctlOperations; }

        public MyBackStage GetBackStageControl() { return null; }

        /// <summary>
        /// The Operations buttons do nothing on this screen until this method has assigned their
        /// functions.
        /// </summary>
        public void IntializeCRUD()
        {
            ctlOperations.SaveFunc = () => SaveData();
            ctlOperations.AddFunc = () => AddData();
            ctlOperations.EditFunc = () => EditData();
            ctlOperations.ExcelFunc = () => ExcelData();
            ctlOperations.DeleteFunc = () => DeleteData();
            ctlOperations.CancelFunc = () => CancelData();
            ctlOperations.ValidateFunc = () => ValidateAll();
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Multi-company setups start on the company picker; otherwise the remissier code
                // editor takes focus.
                if (Company.IsMultiDP)
                    return cmbDP;
                else
                    return txtRCode;
            }
        }

        public object GetExcelParameters() { return null; }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // The client is aborted and its handlers are removed before the reference is dropped,
            // so a late reply does not reach this disposed screen.
            if (Master != null)
            {
                Master.Abort();
                Master.GetRemissiersCompleted -= Master_GetRemissiersCompleted;
                Master.SaveRemissiersCompleted -= Master_SaveRemissiersCompleted;
                Master = null;
            }

            // UI event handlers are detached before the control references are set to null.
            dgvRemisser.CurrentItemChanged -= DgvRemisser_CurrentItemChanged;
            SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            ctlPolicyMarketedIn.SearchClicked -= txtBranch_SearchClicked;
            txtRCode.Validate -= txtcode_Validate;
            RemissierMasterSC = null;
            txtRCode = null;
            txtRName = null;
            ctlPolicyMarketedIn = null;
            txtRPAN = null;
            txtRTIN = null;
            txtRInfo = null;
            ctlOperations = null;
            dgvRemisser = null;
            DgvRemisserGrid = null;
            cmbDP = null;
            dgvRemisserNFIRMNUMBER = null;
            layoutItem = null;
            Branches = null;
            dgvRemisser = null;
            gridView = null;
        }

        #endregion

    }
}
