/*
 * Runs a master screen for external pledgee records. It loads the list from the masters service
 * into a grid, shows the focused row in an edit layout, and sends adds, edits and deletes through
 * one save call. The layout's DataContext is the current record and the grid's ItemsSource is the
 * list, so both are shared state. The CRUD control calls the delegates wired in IntializeCRUD.
 * Validating txtBoID starts a DP name lookup, and that lookup's completion either fills the DP
 * name or validates again to mark the value invalid. IsLoading is set before each service call and
 * cleared in its completion.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using AppControls;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for ExternalPledgeeMaster.xaml
    /// </summary>
    public partial class ExternalPledgeeMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// One client serves every call. The DP name handler stays attached for the control's
        /// lifetime, while the load and save handlers are attached before each call and removed in
        /// their completions.
        /// </summary>
        private MastersSrvClient Master;
        #region Constructors
        public ExternalPledgeeMaster()
        {
            this.InitializeComponent();
            this.Master = ServiceFactory.GetMastersSrvClient();
            this.Master.GetDPNameListCompleted += new EventHandler<GetDPNameListCompletedEventArgs>(Master_GetDPNameListCompleted);
            // This comes after InitializeComponent because the setter writes into LayoutControl1,
            // which must already exist.
            this._ExternalPledgeeMasterSC = new ExternalPledgeeMasterSC();
            this.MyGridControlSetting(false);
            this.FillCollections();
            this.DgvExternalPledgee.CurrentItemChanged += new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvExternalPledgee_CurrentItemChanged);
            this.txtBoID.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.txtBoID_Validate);
        }
        /// <summary>
        /// The current record is not kept in a field: it is whatever the layout's DataContext
        /// holds. The getter returns null once LayoutControl1 is null, but the setter has no such
        /// check.
        /// </summary>
        private ExternalPledgeeMasterSC _ExternalPledgeeMasterSC
        {
            get
            {
                if (this.LayoutControl1 != null)
                {
                    return (ExternalPledgeeMasterSC)this.LayoutControl1.DataContext;
                }
                return null;
            }
            set
            {
                this.LayoutControl1.DataContext = value;
            }
        }
        /// <summary>
        /// Reading gives null before the load completes, or if ItemsSource holds some other
        /// collection type.
        /// </summary>
        private ObservableCollection<ExternalPledgeeMasterSC> _ExternalPledgeeMasterSCList
        {
            get
            {
                return this.DgvExternalPledgee.ItemsSource as ObservableCollection<ExternalPledgeeMasterSC>;
            }
            set
            {
                this.DgvExternalPledgee.ItemsSource = value;
            }
        }
        private void FillCollections()
        {
            this.IsLoading = true;
            this.cmbCPLEDSTATE.ItemsSource = Data.States;
            // The handler is attached before the async call so the completion cannot be missed,
            // and it detaches itself when it runs.
            this.Master.GetExternalPledgeeMasterCompleted += new EventHandler<GetExternalPledgeeMasterCompletedEventArgs>(Master_GetExternalPledgeeMasterCompleted);
            this.Master.GetExternalPledgeeMasterAsync();
        }
        #endregion
        #region MyEventHandlers
        private void DgvExternalPledgee_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            this.DgvExternalPledgee_CurrentItemChanged();
        }
        private void DgvExternalPledgee_CurrentItemChanged()
        {
            // The cast uses as, so a row that is not an ExternalPledgeeMasterSC leaves no current
            // record, and ChangeCRUDStatus then turns editing and deleting off.
            this._ExternalPledgeeMasterSC = this.TableView1.FocusedRowData.Row as ExternalPledgeeMasterSC;
            this.ChangeCRUDStatus();
        }
        private void MyGridControlSetting(bool IsEditing)
        {
            // Passing false makes the layout read-only for browsing, and passing true opens it for
            // add or edit.
            MyControlManager.IsEnabled(this, myConstants.LayoutControl1, IsEditing);
        }
        private void BizAction(string ID)
        {
            // The result arrives in Master_GetDPNameListCompleted, which clears IsLoading, so
            // callers set IsLoading first.
            this.Master.GetDPNameListAsync(ID);
        }
        private void ChangeCRUDStatus()
        {
            // Edit and delete need both a loaded list and a focused record.
            if (_ExternalPledgeeMasterSCList == null || this._ExternalPledgeeMasterSC == null)
            {
                this.ucCRUDControl.AllowDeleting = false;
                this.ucCRUDControl.AllowEditing = false;
            }
            else
            {
                this.ucCRUDControl.AllowDeleting = true;
                this.ucCRUDControl.AllowEditing = true;
            }
        }
        #endregion
        #region txt Event
        private void txtBoID_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                string ID = Convert.ToString(e.Value);
                // Only 16-character values are checked here, and any other length gets no verdict
                // from this handler. For example, "ABC12345XXXXXXXX" gives Substring(3, 5) =
                // "12345", which becomes the lookup ID.
                if (ID.Length == 16)
                {
                    ID = ID.Substring(3, 5);
                    e.IsValid = true;
                    e.ErrorContent = null;
                    if (ucCRUDControl.CurrFormState == FormStates.AddingNew)
                    {
                        // In add mode the lookup runs only for typed or changing values, so the
                        // DoValidate pass raised by an empty lookup result does not start another
                        // lookup.
                        if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging || e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.TextInput)
                        {
                            this.IsLoading = true;
                            BizAction(ID);
                        }
                    }
                    // The DoValidate call made when the DP name lookup finds nothing reports the
                    // value invalid, and focus passes through DP name back to BO ID. The Edit
                    // lookup below is skipped.
                    if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.DoValidate)
                    {
                        e.IsValid = false;
                        SetFocus(txtCPLEDGEEDPNAME);
                        SetFocus(txtBoID);
                        return;
                    }
                    // In update mode the lookup also runs for update sources other than the two
                    // checked above, but not for DoValidate, which returned earlier.
                    if (ucCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                    {
                        this.IsLoading = true;
                        BizAction(ID);
                    }
                }
            }
        }
        #endregion
        #region service_Completion
        private void Master_GetExternalPledgeeMasterCompleted(object sender, GetExternalPledgeeMasterCompletedEventArgs e)
        {
            // Detaching here stops a later load from running this handler twice.
            Master.GetExternalPledgeeMasterCompleted -= new EventHandler<GetExternalPledgeeMasterCompletedEventArgs>(Master_GetExternalPledgeeMasterCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The payload is a serialized ListContainer whose first source is the record list.
                // Assigning it replaces the grid's ItemsSource.
                ListContainer result = Decompressor.DeSerialize<ListContainer>(e.Result);
                _ExternalPledgeeMasterSCList = ((List<ExternalPledgeeMasterSC>)result.GetSourceOfType<List<ExternalPledgeeMasterSC>>(0)).ToObservableCollection<ExternalPledgeeMasterSC>();
            }
            IsLoading = false;
        }
        private void Master_SaveExternalPledgeeMasterCompleted(object sender, SaveExternalPledgeeMasterCompletedEventArgs e)
        {
            IsLoading = false;
            Master.SaveExternalPledgeeMasterCompleted -= new EventHandler<SaveExternalPledgeeMasterCompletedEventArgs>(Master_SaveExternalPledgeeMasterCompleted);
            // An empty list is created so that a successful add still has a collection to append
            // to if the first load failed.
            if (_ExternalPledgeeMasterSCList == null)
            {
                _ExternalPledgeeMasterSCList = new ObservableCollection<ExternalPledgeeMasterSC>();
            }
            // UserState is the status passed as the third argument to
            // SaveExternalPledgeeMasterAsync. "A" appends the record and "D" removes it. For any
            // other status the grid already shows the bound record, which was changed in place.
            string saveStatus = (string)e.UserState;
            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                _ExternalPledgeeMasterSC.EndEdit();
                #region AddCase
                if (saveStatus == "A")
                {
                    _ExternalPledgeeMasterSCList.Add(_ExternalPledgeeMasterSC);
                }
                #endregion
                #region Delete
                if (saveStatus == "D")
                {
                    // After a removal the first row gets focus. If no rows remain, the deleted
                    // record stays as the DataContext.
                    bool x = _ExternalPledgeeMasterSCList.Remove(_ExternalPledgeeMasterSC);
                    if (_ExternalPledgeeMasterSCList != null)
                    {
                        if (_ExternalPledgeeMasterSCList.Count > 0)
                        {
                            this._ExternalPledgeeMasterSC = _ExternalPledgeeMasterSCList[0];
                            this.TableView1.FocusedRowHandle = 0;
                        }
                    }
                }
                #endregion
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            // This runs on success and on error alike, returning the screen to browse mode with
            // the grid usable.
            MyGridControlSetting(false);
            this.DgvExternalPledgee.IsEnabled = true;
        }
        private void Master_GetDPNameListCompleted(object sender, GetDPNameListCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // In add mode an empty result runs DoValidate on txtBoID, which marks it invalid
                // and moves focus. In other modes the result is written even when it is empty.
                if (this.ucCRUDControl.CurrFormState == FormStates.AddingNew)
                {
                    if (string.IsNullOrEmpty(e.Result))
                    {
                        var x = txtBoID.DoValidate();
                    }
                    else
                        _ExternalPledgeeMasterSC.CPLEDGEEDPNAME = Convert.ToString(e.Result);
                }
                else
                    _ExternalPledgeeMasterSC.CPLEDGEEDPNAME = Convert.ToString(e.Result);
            }
            IsLoading = false;
        }
        #endregion
        #region CRUDControl Functions

        public MyBackStage GetBackStageControl()
        {
            // This screen has no backstage control.
            return null;
        }
        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // The client is aborted before its handlers are detached.
            if (this.Master != null)
            {
                this.Master.Abort();
                this.Master.GetDPNameListCompleted -= new EventHandler<GetDPNameListCompletedEventArgs>(Master_GetDPNameListCompleted);
                this.Master.SaveExternalPledgeeMasterCompleted -= new EventHandler<SaveExternalPledgeeMasterCompletedEventArgs>(Master_SaveExternalPledgeeMasterCompleted);
                this.Master = null;
            }
            this.txtBoID.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(this.txtBoID_Validate);
            this.DgvExternalPledgee.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvExternalPledgee_CurrentItemChanged);
            // This must come before LayoutControl1 is set to null, because the setter writes into
            // LayoutControl1.
            this._ExternalPledgeeMasterSC = null;
            this._ExternalPledgeeMasterSCList = null;
            this.txtBoID = null;
            this.txtCPLEDGEEDPNAME = null;
            this.txtBENEFICIARYID = null;
            this.txtCPLEDGEEACCOUNTID = null;
            this.txtIDNUMBER = null;
            this.txtIDNUMBERTYPE = null;
            this.txtOtherInfo = null;
            this.cmbCPLEDSTATE = null;
            this.txtCPLEDGEERELTYPE = null;
            this.txtRemarks = null;
            this.txtRemarks = null;
            this.ucCRUDControl = null;
            this.DgvExternalPledgee=null;
            this.TableView1 = null;
            this.textColumn = null;
            this.LayoutControl1 = null;
            this.txtIDNSD = null;
        }
        public string GetTitle()
        {
            return myConstants.frmExternalPledgee;
        }
        public Operations GetCRUDControl()
        {
            return this.ucCRUDControl;
        }
        public void IntializeCRUD()
        {
            // Each delegate returns true to the CRUD control. Add, edit and cancel do their work
            // at once, while save and delete finish later in
            // Master_SaveExternalPledgeeMasterCompleted.
            this.ucCRUDControl.EditFunc = new Func<bool>(ucCRUDControl_EditClick);
            this.ucCRUDControl.DeleteFunc = new Func<bool>(ucCRUDControl_DeleteClick);
            this.ucCRUDControl.AddFunc = new Func<bool>(ucCRUDControl_AddClick);
            this.ucCRUDControl.SaveFunc = new Func<bool>(ucCRUDControl_SaveClick);
            this.ucCRUDControl.CancelFunc = new Func<bool>(ucCRUDControl_CancelClick);
            this.ucCRUDControl.ValidateFunc = new Func<bool>(ucCRUDControl_ValidateAllClick);
        }
        public Control DefaultFocusableControl
        {
            get
            {
                return this.txtBoID;
            }
        }

        private bool ucCRUDControl_AddClick()
        {
            MyGridControlSetting(true);
            this.DgvExternalPledgee.IsEnabled = false;
            // The new record is shown in the layout but is not in the grid list until a save with
            // status "A" completes.
            this._ExternalPledgeeMasterSC = new ExternalPledgeeMasterSC();
            SetFocus(this.txtBoID);
            return true;
        }
        private bool ucCRUDControl_CancelClick()
        {
            // CancelEdit restores the values taken by BeginEdit when Edit was clicked. The focused
            // grid row is then loaded into the layout again, which also drops an unsaved new
            // record.
            this._ExternalPledgeeMasterSC.CancelEdit();
            this.MyGridControlSetting(false);
            this.DgvExternalPledgee.IsEnabled = true;
            this.DgvExternalPledgee_CurrentItemChanged();
            return true;
        }
        private bool ucCRUDControl_ValidateAllClick()
        {
            // Checks every editor inside LayoutControl1, including the txtBoID result set by the
            // lookup flow.
            return MyValidationHelper.IsValid(this.LayoutControl1);
        }
        private bool ucCRUDControl_SaveClick()
        {
            string status = string.Empty;
            // The form state string is sent both as the operation and as UserState, so the
            // completion handler knows whether to add or remove.
            status = Extensions.GetCurrentFormState(ucCRUDControl);
            this.IsLoading = true;
            this.Master.SaveExternalPledgeeMasterCompleted += new EventHandler<SaveExternalPledgeeMasterCompletedEventArgs>(Master_SaveExternalPledgeeMasterCompleted);
            this.Master.SaveExternalPledgeeMasterAsync(status, _ExternalPledgeeMasterSC, status);
            return true;
        }

        private bool ucCRUDControl_EditClick()
        {
            // BeginEdit lets cancel undo the change. txtBoID is disabled so the record's ID cannot
            // change during an edit.
            this._ExternalPledgeeMasterSC.BeginEdit();
            this.MyGridControlSetting(true);
            this.txtBoID.IsEnabled = false;
            this.DgvExternalPledgee.IsEnabled = false;
            SetFocus(txtBENEFICIARYID);
            return true;
        }
        private bool ucCRUDControl_DeleteClick()
        {
            string status = string.Empty;
            // Deletion uses the same save call as saving. The completion handler removes the row
            // only when this status is "D".
            status = Extensions.GetCurrentFormState(ucCRUDControl);
            this.IsLoading = true;
            this.Master.SaveExternalPledgeeMasterCompleted += new EventHandler<SaveExternalPledgeeMasterCompletedEventArgs>(Master_SaveExternalPledgeeMasterCompleted);
            this.Master.SaveExternalPledgeeMasterAsync(status, _ExternalPledgeeMasterSC, status);
            return true;
        }
        #endregion

        private bool ucCRUDControl_ExportToExcelClick()
        {
            // Exports the grid's current view to Excel through TableView1.
            TableView1.ExportToExcel(true);
            return true;
        }
        
    }

}
