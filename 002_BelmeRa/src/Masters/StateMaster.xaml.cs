/*
 * A WPF screen for state records that pairs a DevExpress grid with an edit form bound to
 * layoutGrid's DataContext. On load it creates the service client and requests all state records
 * asynchronously. It keeps the full reply in DetailOfStateMasterList and shows only the rows whose
 * firm number matches the firm picked in cboDP or is zero. The crudbtn toolbar calls Add, Edit,
 * Save, ValidateEntries and Cancel through delegates assigned in IntializeCRUD. Add and Edit
 * disable the grid so the focused row cannot rebind the form mid-edit, and the save reply replaces
 * the cached list, the grid rows and the shared Data.States source.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using AppControls;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for StateMaster.xaml
    /// </summary>
    public partial class StateMaster : BaseControl, IBaseControl, IComponentConnector
    {
        #region Constructors
        public StateMaster()
        {
            InitializeComponent();
            // The service client and the first fetch are created in the Loaded handler, so
            // _MastersSrvClient stays null until the control has loaded.
            Loaded += new System.Windows.RoutedEventHandler(StateMaster_Loaded);
        }
        #endregion Constructors

        #region Properties
        public StateMasterSC mStateMasterSC
        {
            // The getter returns null while layoutGrid does not exist yet; the setter has no such
            // guard.
            get { return layoutGrid != null ? layoutGrid.DataContext as StateMasterSC : null; }
            set { layoutGrid.DataContext = value; }
        }

        public ObservableCollection<StateMasterSC> mStateMasterDetails
        {
            // The cast expects ItemsSource to have been set through this setter; a source of
            // another type would throw here.
            get { return (ObservableCollection<StateMasterSC>)DgCStateMasterDetails.ItemsSource; }
            set { DgCStateMasterDetails.ItemsSource = value; }
        }

        #endregion

        #region private navigation methods

        #region CRUD methods

        private MastersSrvClient _MastersSrvClient;

        /// <summary>
        /// The unfiltered list from the last service reply; the grid shows a firm-filtered copy of
        /// it.
        /// </summary>
        private List<StateMasterSC> DetailOfStateMasterList;

        /// <summary>
        /// These values are captured in Edit and written back in Cancel.
        /// </summary>
        private bool isServiceTaxApplicable = false;
        private bool isdefault_state = false;
        private bool Add()
        {
            ApplyPermissionsToFormButtons(true);
            // The grid is disabled so a CurrentItemChanged event cannot replace the new record
            // with the focused row.
            DgCStateMasterDetails.IsEnabled = false;
            mStateMasterSC = new StateMasterSC() { NFIRMNUMBER = Company.CurrentFirmNumber};
            return true;
        }
        string icstatename = string.Empty;
        private bool Edit()
        {
            // The firm selector is locked while editing because a firm change reassigns the grid
            // items; the save reply and Cancel unlock it again.
            cboDP.IsEnabled = false;
            ApplyPermissionsToFormButtons(true);
            mStateMasterSC.BeginEdit();
            // The form is bound to the grid row object itself, so these snapshots are what Cancel
            // uses to undo changes made in place on that row.
            icstatename = mStateMasterSC.CSTATENAME;


            isServiceTaxApplicable = mStateMasterSC.CAPPLYSERVICETAX;
            isdefault_state = mStateMasterSC.CDEFAULTSTATE;
            DgCStateMasterDetails.IsEnabled = false;

            mStateMasterSC.BeginEdit();
            return true;
        }
        private bool Save()
        {
            // IsLoading stays set until the save completion handler clears it.
            IsLoading = true;
            // CDEFAULTSTATE is settled before the record is sent.
            Chechdefaultvalue();

            // The handler is added for each save and removed in its completion handler, so only
            // one subscription exists per save.
            _MastersSrvClient.SaveStateMasterDetailsCompleted += new EventHandler<SaveStateMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveStateMasterDetailsCompleted);
            _MastersSrvClient.SaveStateMasterDetailsAsync(mStateMasterSC, Extensions.GetCurrentFormState(this.crudbtn), Extensions.GetCurrentFormState(this.crudbtn));

            return true;
        }

        private bool ValidateEntries()
        {
            return MyValidationHelper.IsValid(layoutGrid);
        }

        private bool Cancel()
        {
            // The three restored fields come from the last Edit call.
            // SettingDataContextIfDataExists then rebinds the form to the focused row unless the
            // form state is Add.
            mStateMasterSC.CancelEdit();

            DgCStateMasterDetails.IsEnabled = true;

            ApplyPermissionsToFormButtons(false);
            mStateMasterSC.CSTATENAME = icstatename;

            mStateMasterSC.CAPPLYSERVICETAX = isServiceTaxApplicable;
            mStateMasterSC.CDEFAULTSTATE = isdefault_state;
            SettingDataContextIfDataExists();
            cboDP.IsEnabled = true;
            return true;
        }
        #endregion

        #region Activate and Deactivate Entry Screen methods

        private void ApplyPermissionsToFormButtons(bool enable)
        {
            MyControlManager.IsEnabled(this, MyConstants.CONST_FORM_BUTTON_PANEL_ID, enable);
        }

        #endregion

        private void SettingDataContextIfDataExists()
        {
            // In Add state the form holds the unsaved new record, and rebinding to the focused row
            // would discard it.
            if (Extensions.GetCurrentFormState(crudbtn) == MyConstants.CONST_FORMOPERATION_ADD)
                return;

            this.mStateMasterSC = this.viewStateMasterDetails.FocusedRowData.Row as StateMasterSC;

        }

        private void Chechdefaultvalue()
        {
            // Only a record being set as default is checked; clearing the flag needs no
            // confirmation.
            if (mStateMasterSC.CDEFAULTSTATE == true)
            {
                int icheck = this.mStateMasterSC.NSTATECODE;
                // The count covers only the filtered grid list, so defaults under other firms are
                // ignored. In Edit the record counts itself because the form edits the grid row
                // object.
                int curval = this.mStateMasterDetails.Where(x => x.CDEFAULTSTATE == true).Count();
                // For example, with three flagged rows curval is 3 and res is 2, so the user is
                // prompted; answering Yes keeps the flag and No clears it.
                if (curval > 1)
                {
                    int res = curval - 1;
                    if (res > 0)
                    {
                        if (MessageBox.Show("Selected State default cannot be enabled", "Transpoterz", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            mStateMasterSC.CDEFAULTSTATE = true;
                        }
                        else
                            mStateMasterSC.CDEFAULTSTATE = false;

                    }
                    else if (res == 0)
                    {
                        this.mStateMasterSC.CDEFAULTSTATE = true;
                    }
                }
                else if (curval == 1)
                {
                    // A new record has NSTATECODE 0 and is not in the list yet, so the one default
                    // counted belongs to another row and the user is prompted. A nonzero code
                    // means the one default is this record, so the flag stays.
                    if (icheck == 0)
                    {
                        if (MessageBox.Show("Selected State default cannot be enabled", "Transpoterz", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            mStateMasterSC.CDEFAULTSTATE = true;
                        }
                        else
                            mStateMasterSC.CDEFAULTSTATE = false;
                    }
                    else if (icheck != 0)
                    {
                        mStateMasterSC.CDEFAULTSTATE = true;
                    }
                }
                else if (curval == 0)
                {
                    // With no default in the list the record simply becomes the default.
                    this.mStateMasterSC.CDEFAULTSTATE = true;
                }
            }
        }

        void StateMaster_Loaded(object sender, RoutedEventArgs e)
        {
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            mStateMasterSC = new StateMasterSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
            // The grid stays empty until the fetch completes.
            mStateMasterDetails = new ObservableCollection<StateMasterSC>();
            ApplyPermissionsToFormButtons(false);

            _MastersSrvClient.GetStateMasterDetailsCompleted += new EventHandler<GetStateMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetStateMasterDetailsCompleted);
            DgCStateMasterDetails.CurrentItemChanged += new CurrentItemChangedEventHandler(DgCStateMasterDetails_CurrentItemChanged);

            IsLoading = true;
            // The reply is handled by _MastersSrvClient_GetStateMasterDetailsCompleted, which
            // clears IsLoading.
            _MastersSrvClient.GetStateMasterDetailsAsync(null);
        }

        void DgCStateMasterDetails_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            SettingDataContextIfDataExists();
        }

        void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (DetailOfStateMasterList != null)
            {
                if (DetailOfStateMasterList.Count > 0)
                {
                    // The grid keeps the selected firm's rows plus rows with firm number 0. With
                    // firm 2 selected and rows for firms 0, 1 and 2, rows 0 and 2 are shown. A
                    // null or empty list leaves the grid as it was.
                    mStateMasterDetails = DetailOfStateMasterList.Where(x => x.NFIRMNUMBER == cboDP.SelectedFirmNumber || x.NFIRMNUMBER == 0).ToList().ToObservableCollection();
                }
            }
        }

        void _MastersSrvClient_GetStateMasterDetailsCompleted(object sender, GetStateMasterDetailsCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // Slot 0 of the deserialized ListContainer holds the List<StateMasterSC> records.
            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            DetailOfStateMasterList = _ListContainer.GetSourceOfType<List<StateMasterSC>>(0);

            if (DetailOfStateMasterList != null)
            {
                if (DetailOfStateMasterList.Count > 0)
                {
                    mStateMasterDetails = DetailOfStateMasterList.Where(x => x.NFIRMNUMBER == cboDP.SelectedFirmNumber || x.NFIRMNUMBER == 0).ToList().ToObservableCollection();
                }
            }
        }

        void _MastersSrvClient_SaveStateMasterDetailsCompleted(object sender, SaveStateMasterDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            // The handler unsubscribes first so the next save adds exactly one subscription. On
            // error the grid stays disabled and the form buttons stay enabled.
            _MastersSrvClient.SaveStateMasterDetailsCompleted -= new EventHandler<SaveStateMasterDetailsCompletedEventArgs>(_MastersSrvClient_SaveStateMasterDetailsCompleted);
            if (e.Error != null)
            {
                var exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            DgCStateMasterDetails.IsEnabled = true;

            string userState = (string)e.UserState;
            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<string> OutputMessageStackDetails = new List<string>();
            DetailOfStateMasterList = _ListContainer.GetSourceOfType<List<StateMasterSC>>(0);

            if (DetailOfStateMasterList != null)
            {
                if (DetailOfStateMasterList.Count > 0)
                {
                    // The reply carries the refreshed record list, which replaces both the cache
                    // and the visible rows.
                    mStateMasterDetails = DetailOfStateMasterList.Where(x => x.NFIRMNUMBER == cboDP.SelectedFirmNumber || x.NFIRMNUMBER == 0).ToList().ToObservableCollection();
                }
            }


            if (DetailOfStateMasterList != null)
            {
                if (DetailOfStateMasterList.Count > 0)
                {
                    // Data.States is rebuilt from the unfiltered list across all firms, using the
                    // state name as both value and display text. It is left untouched when the
                    // list is empty.
                    Data.States = new ComboBoxSource();
                    foreach (StateMasterSC obj in DetailOfStateMasterList)
                    {
                        Data.States.Add(new ComboBoxData { CValueMember = obj.CSTATENAME, DisplayMember = obj.CSTATENAME });
                    }
                }
            }

            // The first string list in the container carries the service messages, and its first
            // entry is shown to the user.
            OutputMessageStackDetails = _ListContainer.GetSourceOfType<List<string>>(0);
            ShowSavedSuccessfully(OutputMessageStackDetails[0]);
            ApplyPermissionsToFormButtons(false);
            // This re-enables the firm selector that Edit locked.
            cboDP.IsEnabled = true;
        }

        #endregion

        #region IBaseControl

        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
            }
            // The handlers subscribed in Loaded, and cboDP's handler, are detached here.
            cboDP.SelectedIndexChanged -= new System.Windows.RoutedEventHandler(cboDP_SelectedIndexChanged);
            DgCStateMasterDetails.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgCStateMasterDetails_CurrentItemChanged);
            _MastersSrvClient.GetStateMasterDetailsCompleted -= new EventHandler<GetStateMasterDetailsCompletedEventArgs>(_MastersSrvClient_GetStateMasterDetailsCompleted);
        }

        public string GetTitle()
        {
            return "State Master";
        }


        public Operations GetCRUDControl()
        {
            return this.crudbtn;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // These delegates connect the toolbar actions to this screen's methods.
            this.crudbtn.AddFunc = Add;
            this.crudbtn.EditFunc = Edit;
            this.crudbtn.SaveFunc = Save;
            this.crudbtn.ValidateFunc = ValidateEntries;
            this.crudbtn.CancelFunc = Cancel;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // In multi-firm mode focus goes to cboDP while it is enabled; during Edit it is
                // disabled, so focus falls to the name box.
                if (Company.IsMultiDP)
                {
                    if (this.cboDP.IsEnabled)
                        return this.cboDP;
                }

                return this.TxtName;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
