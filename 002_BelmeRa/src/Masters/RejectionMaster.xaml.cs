/*
 * A master-data screen that lists rejection entries in a grid and edits one entry at a time in a
 * bound layout. The constructor starts an asynchronous load from the masters service, and
 * selecting a grid row rebinds the layout to that row's own object. Add, Edit, Save, Delete,
 * Cancel and Validate are handed to the shared Operations control, which calls them. Save and
 * Delete send the current entry with the form state, and the completion handler reads that state
 * back to add or remove the entry in the grid's list before locking the form again.
 */
using AppControls;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using BelmeRa.MastersRef;
using System.Windows.Controls;

namespace BelmeRa.Masters
{
    /// <summary>
    /// This control that provides the ability of maintaining Rejection Master methods.
    /// </summary>
    public partial class RejectionMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor and aborted in Dispose; each call attaches its
        /// completion handler, which detaches itself when it runs.
        /// </summary>
        MastersSrvClient _MastersService;

        public RejectionMaster()
        {
            this.InitializeComponent();
            _MastersService = ServiceFactory.GetMastersSrvClient();
            _RejectionMasterSC = new RejectionMasterSC();
            // The form starts read-only; only Add or Edit enables the fields.
            SetIsEnabled(false);
            // The load is asynchronous, so the grid stays empty until
            // Master_GetRejectionMasterCompleted fills it.
            GetRejectionMaster();
            DgvRejectionMaster.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvRejectionMaster_CurrentItemChanged);
        }


        /// <summary>
        /// The entry lives in the layout's DataContext rather than a field, so assigning it rebinds
        /// every editor at once.
        /// </summary>
        private RejectionMasterSC _RejectionMasterSC
        {
            set { LayoutRejectionMaster.DataContext = value; }
            get { return LayoutRejectionMaster == null ? null : (RejectionMasterSC)LayoutRejectionMaster.DataContext; }
        }

        /// <summary>
        /// The grid's ItemsSource is the only store of the list; the getter yields null if the
        /// source is not an ObservableCollection.
        /// </summary>
        private ObservableCollection<RejectionMasterSC> _RejectionMasterSCList
        {
            set { DgvRejectionMaster.ItemsSource = value; }
            get { return DgvRejectionMaster.ItemsSource as ObservableCollection<RejectionMasterSC>; }
        }

        #region IBasecontrol

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Bindings are cleared before the named controls are nulled, because both properties read
        /// those controls.
        /// </summary>
        public void Dispose()
        {
            if (_MastersService != null)
                _MastersService.Abort();

            DgvRejectionMaster.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvRejectionMaster_CurrentItemChanged);
            _RejectionMasterSC = null;
            _RejectionMasterSCList = null;

            txtSetCode = null;
            txtSetName = null;
            DgvRejectionMaster = null;
            TvRejectionMaster = null;
            Operations = null;
        }

        public string GetTitle()
        {
            return Captions.RejectionMaster;
        }

        public Operations GetCRUDControl()
        {
            return Operations;
        }

        /// <summary>
        /// Must run before the Operations buttons are used, since they call these delegates.
        /// </summary>
        public void IntializeCRUD()
        {
            Operations.EditFunc = this.Edit;
            Operations.DeleteFunc = this.Delete;
            Operations.AddFunc = this.Add;
            Operations.SaveFunc = new Func<bool>(this.Save);
            Operations.CancelFunc = this.Cancel;
            Operations.ValidateFunc = this.Validate;
        }

        #endregion

        #region IBaseControl

        public Control DefaultFocusableControl
        {
            get { return txtSetCode; }
        }
        #endregion
        private bool Add()
        {
            SetIsEnabled(true);
            // The grid is locked so a row change cannot run RefreshEntity and replace the unsaved
            // new entry.
            DgvRejectionMaster.IsEnabled = false;
            _RejectionMasterSC = new RejectionMasterSC();
            SetFocus(txtSetCode);
            return true;

        }

        private bool Cancel()
        {
            _RejectionMasterSC.CancelEdit();
            SetIsEnabled(false);
            DgvRejectionMaster.IsEnabled = true;
            // Rebinds the layout to the focused row, which drops a blank entry left by Add.
            DgvRejectionMaster_CurrentItemChanged(null, null);
            return true;
        }

        private bool Validate()
        {
            return MyValidationHelper.IsValid(LayoutRejectionMaster);
        }

        private bool Save()
        {
            string ActionType = string.Empty;
            // The form state is sent twice: once as the action and once as the async user state,
            // so the completion handler knows which action finished.
            ActionType = Operations.GetCurrentFormState();

            IsLoading = true;
            _MastersService.SaveRejectionMasterCompleted += new EventHandler<SaveRejectionMasterCompletedEventArgs>(Master_SaveRejectionMasterCompleted);
            _MastersService.SaveRejectionMasterAsync(_RejectionMasterSC, ActionType, ActionType);
            return true;
        }

        private bool Edit()
        {
            _RejectionMasterSC.BeginEdit();
            SetIsEnabled(true);
            // The code stays fixed while editing, so only the name can change.
            txtSetCode.IsEnabled = false;
            DgvRejectionMaster.IsEnabled = false;

            SetFocus(txtSetName);
            return true;
        }

        /// <summary>
        /// Uses the same service call as Save; the form state tells the service and the completion
        /// handler it is a delete.
        /// </summary>
        private bool Delete()
        {
            string ActionType = string.Empty;
            ActionType = Operations.GetCurrentFormState();

            IsLoading = true;
            _MastersService.SaveRejectionMasterCompleted += new EventHandler<SaveRejectionMasterCompletedEventArgs>(Master_SaveRejectionMasterCompleted);
            _MastersService.SaveRejectionMasterAsync(_RejectionMasterSC, ActionType, ActionType);
            return true;
        }

        /// <summary>
        /// This method that return data from the service.
        /// </summary>
        private void GetRejectionMaster()
        {
            IsLoading = true;
            _MastersService.GetRejectionMasterCompleted += new EventHandler<GetRejectionMasterCompletedEventArgs>(Master_GetRejectionMasterCompleted);
            _MastersService.GetRejectionMasterAsync(null);
        }

        #region Helper Methods
        private void RefreshEntity()
        {
            // The layout gets the grid row object itself, not a copy, so edits change the listed
            // entry directly.
            _RejectionMasterSC = TvRejectionMaster.FocusedRowData.Row as RejectionMasterSC;
        }

        private void SetIsEnabled(bool isEnabled)
        {
            MyControlManager.IsEnabled(this, ControlNames.RejectionMaster, isEnabled);
        }

        private void UpdateDataSources()
        {
            MyControlManager.UpdateMySource(this, ControlNames.RejectionMaster);
        }
        #endregion Helper Methods

        #region Events
        private void DgvRejectionMaster_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            RefreshEntity();
        }

        #region Service Event Completed

        private void Master_GetRejectionMasterCompleted(object sender, GetRejectionMasterCompletedEventArgs e)
        {
            _MastersService.GetRejectionMasterCompleted -= new EventHandler<GetRejectionMasterCompletedEventArgs>(Master_GetRejectionMasterCompleted);

            if (e.Error != null)
            {
                // On error the list is left as it was; IsLoading is cleared either way.
                ExceptionType? Exception = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ListContainer getCont = new ListContainer();
                // The result is decompressed into a container whose first source, index 0, holds
                // the entries; they become an ObservableCollection so later Add and Remove show in
                // the grid.
                getCont = Decompressor.DeSerialize<ListContainer>(e.Result);
                _RejectionMasterSCList = ((List<RejectionMasterSC>)(getCont.GetSourceOfType<List<RejectionMasterSC>>(0))).ToObservableCollection();
            }
            IsLoading = false;
        }

        private void Master_SaveRejectionMasterCompleted(object sender, SaveRejectionMasterCompletedEventArgs e)
        {
            _MastersService.SaveRejectionMasterCompleted -= new EventHandler<SaveRejectionMasterCompletedEventArgs>(Master_SaveRejectionMasterCompleted);

            // This is the form state passed as the last argument in Save or Delete.
            string ExecutedAction = (string)e.UserState;

            // Creates an empty list if the load failed or has not finished, so the Add branch
            // below has a list to use.
            if (_RejectionMasterSCList == null)
                _RejectionMasterSCList = new ObservableCollection<RejectionMasterSC>();

            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                _RejectionMasterSC.EndEdit();

                // Updating the list
                if (ExecutedAction == FormState.Add)
                {
                    // Only Add inserts; an Edit already changed the object held in the list
                    // through binding, so it needs no list step.
                    _RejectionMasterSCList.Add(_RejectionMasterSC);
                    
                }

                if (ExecutedAction == FormState.Delete)
                {
                    _RejectionMasterSCList.Remove(_RejectionMasterSC);
                    
                    if (_RejectionMasterSCList != null)
                        if (_RejectionMasterSCList.Count > 0)
                        {
                            // Focus moves to the first remaining row; if the deleted entry was the
                            // last one, the count is 0 and the layout keeps the deleted object.
                            _RejectionMasterSC = _RejectionMasterSCList[0];
                            TvRejectionMaster.FocusedRowHandle = 0;
                        }
                }
            }
            else
            {
                ExceptionType? Exception = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }

            // Redraws the grid so edited values show; this runs after errors too.
            DgvRejectionMaster.RefreshData();

            // The form is locked again and the grid released whatever the outcome.
            SetIsEnabled(false);
            DgvRejectionMaster.IsEnabled = true;
            IsLoading = false;
        }

        #endregion

        #endregion
    }
}
