/*
 * Lets the user list, add, edit and delete account sub groups, backed by an asynchronous masters
 * service client. The constructor asks the service for the list, which fills the grid when it
 * arrives. The grid's focused row becomes the DataContext of the detail panel, and that decides
 * whether edit and delete are allowed. The CRUD control calls the Add, Edit, Save, Cancel, Delete
 * and Validate methods once IntializeCRUD has wired them. Each save or delete is sent
 * asynchronously, and the completion callback updates the grid list to match the returned form
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelmeRa.MastersRef;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using AppControls;
using DevExpress.Data.Utils;
using DevExpress.Xpf.Editors.Validation;
using System.Windows.Media.Media3D;
using DevExpress.Xpf.Editors;
using BelmeRa.BLL;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for AccountSubGroup.xaml
    /// </summary>
    public partial class AccountSubGroup : BaseControl, IBaseControl
    {
        #region Data
        private MastersSrvClient svMasters;
        #endregion Data

        #region Constructor
        public AccountSubGroup()
        {
            this.InitializeComponent();
            // The client must exist before GetAcSubGroup, which subscribes to it and starts the
            // load.
            svMasters = ServiceFactory.GetMastersSrvClient();
            // A blank object gives the panel bindings a DataContext until a grid row gets focus.
            this.SubGroupSC = new Model.Masters.SubGroupSC();
            GetAcSubGroup();
            SetControlState(false);
            dgvAcSubGroup.CurrentItemChanged += new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(dgvAcSubGroup_CurrentItemChanged);
            txtSubGroupCode.Validate += new ValidateEventHandler(txtSubGroupCode_Validate);
        }

        #endregion Constructor

        #region Properties
        private List<SubGroupSC> _SubGroupSC { get; set; }
       
        public SubGroupSC SubGroupSC
        {
            // The panel's DataContext is the single record being viewed or edited. A null panel
            // gives null instead of throwing.
            get { return this.pnlSubGroup != null ? (SubGroupSC)this.pnlSubGroup.DataContext : null; }
            set
            {
                this.pnlSubGroup.DataContext = value;
            }
        }

        ObservableCollection<SubGroupSC> AcSubGroup
        {
            // Gives null if the grid has no source yet, or if its source is some other collection
            // type.
            get { return dgvAcSubGroup.ItemsSource as ObservableCollection<SubGroupSC>; }
            set { dgvAcSubGroup.ItemsSource = value; }
        }
        #endregion Properties

        #region Commands
        private bool SubGroup_Add()
        {
            this.dgvAcSubGroup.IsEnabled = false;
            // The new object is only placed in the panel here. It joins the grid list only after a
            // successful save.
            this.SubGroupSC = new SubGroupSC();
            SetControlState(true);

            return true;
        }

        private bool SubGroup_Edit()
        {
            // BeginEdit keeps the current values, so that SubGroup_Cancel can restore them.
            this.SubGroupSC.BeginEdit();
            this.dgvAcSubGroup.IsEnabled = false;
            SetControlState(true);
            // The code stays fixed while editing. The duplicate check in txtSubGroupCode_Validate
            // runs only when adding.
            this.txtSubGroupCode.IsEnabled = false ;
            this.txtSubGroupName.Focus();
            return true;
        }

        private bool SubGroup_Save()
        {
            string stamp = string.Empty;

            // The form state is passed twice. The callback reads it back from e.UserState to
            // decide whether to add the record to the grid list or remove it.
            stamp = this.crudAcSubGroup.GetCurrentFormState();
            this.IsLoading = true;
            // The handler is added for each call and removed in the callback, so one save fires
            // one callback. Removing with a new delegate works because delegates to the same
            // method and target are equal.
            svMasters.SaveAccountSubGroupCompleted += new EventHandler<SaveAccountSubGroupCompletedEventArgs>(Master_SaveAccountSubGroupCompleted);
            svMasters.SaveAccountSubGroupAsync(this.SubGroupSC, stamp, stamp);

            return true;
        }

        private bool SubGroup_Cancel()
        {
            // Restores the values kept by BeginEdit. After an Add, the blank object is replaced in
            // the next step anyway.
            this.SubGroupSC.CancelEdit();
            this.dgvAcSubGroup.IsEnabled = true;
            SetControlState(false);
            // Reloads the panel from the focused grid row, which drops any unsaved new object.
            ResetCurrentCursor();
            return true;
        }

        private bool SubGroup_Delete()
        {
            // Delete sends the focused row itself, so the callback can remove that same instance
            // from the grid list.
            this.SubGroupSC = this.tvwAcSubGroup.FocusedRowData.Row as SubGroupSC;
           
            this.IsLoading = true;
            svMasters.SaveAccountSubGroupCompleted += new EventHandler<SaveAccountSubGroupCompletedEventArgs>(Master_SaveAccountSubGroupCompleted);
            svMasters.SaveAccountSubGroupAsync(this.SubGroupSC, this.crudAcSubGroup.GetCurrentFormState(), this.crudAcSubGroup.GetCurrentFormState());

            return true;

        }

        private bool SubGroup_Validate()
        {
            // Validation covers every input inside the detail panel.
            return MyValidationHelper.IsValid(this.pnlSubGroup);
        }
        #endregion Commands

        #region Methods
        private void GetAcSubGroup()
        {
            this.IsLoading = true;
            svMasters.GetAccountSubGroupCompleted += new EventHandler<GetAccountSubGroupCompletedEventArgs>(Master_GetAccountSubGroupCompleted);
            svMasters.GetAccountSubGroupAsync(null);
        }


        private void SetControlState(bool state)
        {
            // Enables or disables the child controls together, as the constant passed here
            // decides. The grid is enabled and disabled separately by the callers.
            MyControlManager.IsEnabled(this, Constants.ActivateWhenAnyOfTheChildStateChanges, state);
        }

        private void ResetCurrentCursor()
        {
            this.SubGroupSC = this.tvwAcSubGroup.FocusedRowData.Row as SubGroupSC;
            SetButtonState();
        }

        private void SetButtonState()
        {
            // Edit and delete are only offered when the list has loaded and a record is focused.
            if (AcSubGroup == null || this.SubGroupSC == null)
            {
                this.crudAcSubGroup.AllowDeleting = false;
                this.crudAcSubGroup.AllowEditing = false;
            }
            else
            {
                this.crudAcSubGroup.AllowDeleting = true;
                this.crudAcSubGroup.AllowEditing = true;
            }
        }
        #endregion Methods

        #region Events
        void dgvAcSubGroup_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            ResetCurrentCursor();
        }

        private void SearchPane_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Only the code is copied from the searched row, so the other fields of the current
            // record stay as they are.
            this.SubGroupSC.CSUBGROUPCODE = (((SubGroupSC)(e.GridSelectedItem)).CreateCopy()).CSUBGROUPCODE;
        }
        
        private void txtSubGroupCode_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Blank input is not checked here.
            if (string.IsNullOrWhiteSpace((string)e.Value))
                return;

            if (this.crudAcSubGroup.CurrFormState == FormStates.AddingNew)
            {
                // When adding, a code already in the loaded list is rejected. For example, if
                // "SG01" is listed, typing "SG01" fails and focus returns to the code box.
                if (AcSubGroup.Any(x => x.CSUBGROUPCODE == Convert.ToString(e.Value)))
                {
                    e.IsValid = false;
                    txtSubGroupCode.Focus();
                }
            }
        }
        #endregion Events

        #region Callbacks
        private void Master_SaveAccountSubGroupCompleted(object sender, SaveAccountSubGroupCompletedEventArgs e)
        {
            this.IsLoading = false;
            svMasters.SaveAccountSubGroupCompleted -= new EventHandler<SaveAccountSubGroupCompletedEventArgs>(Master_SaveAccountSubGroupCompleted);
            this.IsLoading = false;
            // Holds the form state sent as the user state by SubGroup_Save or SubGroup_Delete.
            string state = (string)e.UserState;

            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                this.SubGroupSC.EndEdit();

                // After a delete, the removed record is dropped from the list and the first
                // remaining row is focused. If no rows are left, nothing is focused.
                if (state == FormState.DELETE)
                {
                    bool removed = AcSubGroup.Remove(this.SubGroupSC);

                    if (AcSubGroup != null)
                    {
                        if (AcSubGroup.Count > 0)
                        {
                            this.SubGroupSC = AcSubGroup[0];
                            this.tvwAcSubGroup.FocusedRowHandle = 0;
                        }
                    } 
                }
                else if(state == FormState.Add)
                {
                    // A first record added before any list arrived gets a new collection to hold
                    // it.
                    if (this.AcSubGroup == null)
                        this.AcSubGroup = new ObservableCollection<SubGroupSC>();
                    this.AcSubGroup.Add(this.SubGroupSC);
                }
                // These run only on success. On error the form stays in edit mode, so the user can
                // correct the record and save again.
                this.SetControlState(false);
                this.dgvAcSubGroup.IsEnabled = true;
            }
            else
            {
                ExceptionType? exceptionType = this.ShowServiceError(e.Error);
            }
        }
      
        private void Master_GetAccountSubGroupCompleted(object sender, GetAccountSubGroupCompletedEventArgs e)
        {
            this.IsLoading = false;
            svMasters.GetAccountSubGroupCompleted -= new EventHandler<GetAccountSubGroupCompletedEventArgs>(Master_GetAccountSubGroupCompleted);

            if (e.Error == null)
            {
                this._SubGroupSC = new List<SubGroupSC>();
                // The result is a serialized container, and its first source holds the sub group
                // list.
                ListContainer lc = Decompressor.DeSerialize<ListContainer>(e.Result);
                AcSubGroup = lc.GetSourceOfType<List<SubGroupSC>>(0).ToObservableCollection();
                this._SubGroupSC = lc.GetSourceOfType<List<SubGroupSC>>(0);
            }
            else
            {
                this.ShowServiceError(e.Error);
            }
        }
        #endregion Callbacks

        #region IBaseControl Members

        public void IntializeCRUD()
        {
            // Until these are assigned, the CRUD control's buttons have no operations to call.
            this.crudAcSubGroup.AddFunc = this.SubGroup_Add;
            this.crudAcSubGroup.SaveFunc = this.SubGroup_Save;
            this.crudAcSubGroup.EditFunc = SubGroup_Edit;
            this.crudAcSubGroup.CancelFunc = this.SubGroup_Cancel;
            this.crudAcSubGroup.DeleteFunc = this.SubGroup_Delete;
            this.crudAcSubGroup.ValidateFunc = this.SubGroup_Validate;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters() 
        {
            // Excel export uses default options for this screen.
            return new ExcelOptionSC();
        }


        public void Dispose()
        {
            if (svMasters != null)
            {
                // Aborting the client stops pending calls, so their callbacks don't run against a
                // disposed control.
                svMasters.Abort();
            }

            this.txtSubGroupCode.Validate -= new ValidateEventHandler(txtSubGroupCode_Validate);
            this.dgvAcSubGroup.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(dgvAcSubGroup_CurrentItemChanged);
            // Clearing the source and fields frees the grid's list and the controls for
            // collection.
            this.dgvAcSubGroup.ItemsSource = null;

            this.tvwAcSubGroup = null;
            this.dgvAcSubGroup = null;
            this.txtSubGroupCode = null;
            this.txtSubGroupName = null;
        }

        public string GetTitle()
        {
            return BLL.Constants.Groups.AUT_FRM_DESC_ACCOUNT_SUBGROUP;
        }

        public AppControls.Operations GetCRUDControl()
        {
            return this.crudAcSubGroup;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Focus goes to the first enabled input: the code when adding, the name when
                // editing, and otherwise the grid.
                if (this.txtSubGroupCode.IsEnabled) return this.txtSubGroupCode;
                if (this.txtSubGroupName.IsEnabled) return this.txtSubGroupName;
                return this.dgvAcSubGroup;
            }
        }
        #endregion IBaseControl Members

    }
}
