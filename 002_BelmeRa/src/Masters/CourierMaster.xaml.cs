/*
 * Lists couriers in a grid and edits the selected one in a form panel, driven by a shared CRUD
 * toolbar (masterCrud) whose callbacks are bound in IntializeCRUD. The constructor starts an
 * asynchronous load of all couriers, and the grid's current item decides which record the form is
 * bound to. Save and delete both call SaveCourierDetailsAsync with the toolbar's form state; the
 * completion handler reads that state back to either append the record to the list or remove it.
 * Each service call attaches its completion handler just before the call, and the handler detaches
 * itself when it runs.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using DevExpress.Xpf.Grid;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using System.Windows;
using Ionic.Zlib;
using Ionic.Zip;
using System.Windows.Controls;
using DevExpress.Xpf.LayoutControl;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Courier master.
    /// </summary>
    public partial class CourierMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxy created in the constructor and shared by the load, save and delete calls;
        /// Dispose aborts it and sets it to null.
        /// </summary>
        private MastersSrvClient _client = null;

        #region Constructor(s)
        // Properties If reqd. for Self Page 
        public CourierMaster()
        {
            this.InitializeComponent();

            // InitializeComponent has to run first, because the CourierMasterSC setter writes to
            // lcMaster.DataContext and would fail on a null panel.
            this._client = ServiceFactory.GetMastersSrvClient();

            // Binds an empty record so the form has a DataContext before the courier list arrives.
            this.CourierMasterSC = new CourierMasterSC();

            // Only starts the load; CourierMasterList stays null until
            // Master_GetCourierMasterDetailsCompleted runs.
            this.GetDetails();
            this.setVisibility(false);

            // Every change of grid row rebinds the form through SetGridValue.
            this.dgvCourierDetails.CurrentItemChanged += new CurrentItemChangedEventHandler(this.DgvCourierDetails_CurrentItemChanged);
            this.txtCode.Validate += new ValidateEventHandler(this.txtCode_Validate);

        }
        #endregion

        // Properties If required  for Self Page 
        #region "Properties"
        /// <summary>
        /// Gets or sets CourierMasterSC.
        /// </summary>
        public CourierMasterSC CourierMasterSC
        {
            // Returns null once lcMaster is gone, or if the DataContext is not a CourierMasterSC;
            // the setter has no such check and needs lcMaster to exist.
            get
            {
                if (this.lcMaster != null)
                {
                    return this.lcMaster.DataContext as CourierMasterSC;
                }
                return null;
            }
            set
            {
                this.lcMaster.DataContext = value;
            }
        }
        /// <summary>
        /// Gets or sets CourierMasterList.
        /// </summary>
        public ObservableCollection<CourierMasterSC> CourierMasterList
        {
            get
            {
                // Null until the load completes, or whenever ItemsSource is not an
                // ObservableCollection.
                return this.dgvCourierDetails.ItemsSource as ObservableCollection<CourierMasterSC>;
            }
            set
            {
                this.dgvCourierDetails.ItemsSource = value;
            }
        }
        #endregion

        //Methods If required for Self Page 
        #region Methods

        #region Add, Edit, Save, Cancel, Delete, Validate

        #region Add
        private bool CallAdd()
        {
            // Records the action with the firm number, this control's UID converted to Int16 (a
            // UID outside the Int16 range throws), the title, the toolbar's button state, and 1
            // for a branch login of "Y", otherwise 0.
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, this.masterCrud.CurrButtonState.ToString(), ((User.Current.IsBranchLogin == "Y") ? 1 : 0));
            // The new record is bound only to the form and is not in the grid list until a
            // successful save adds it.
            this.CourierMasterSC = new CourierMasterSC();
            this.setVisibility(true);
            // The grid is disabled so that a row change cannot rebind the form while the user is
            // adding.
            this.dgvCourierDetails.IsEnabled = false;
            return true;
        }

        #endregion

        #region Edit
        private bool CallEdit()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, this.masterCrud.CurrButtonState.ToString(), ((User.Current.IsBranchLogin == "Y") ? 1 : 0));
            // Takes a snapshot so that CancelEdit in CallCancel can restore the values if the edit
            // is abandoned.
            this.CourierMasterSC.BeginEdit();
            this.dgvCourierDetails.IsEnabled = false;

            this.setVisibility(true);
            // The code is locked during an edit, and the duplicate-code check in txtCode_Validate
            // only runs when adding.
            this.txtCode.IsEnabled = false;

            return true;
        }
        #endregion

        #region Validate

        /// <summary>
        /// Validate Section wise
        /// </summary>
        /// <returns></returns>
        private bool CallValidate()
        {
            // Checks every editor inside the lcMaster panel.
            return MyValidationHelper.IsValid(this.lcMaster);
        }

        #endregion

        #region Save
        private bool CallSave()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, this.masterCrud.CurrButtonState.ToString(), ((User.Current.IsBranchLogin == "Y") ? 1 : 0));
            string currFormState = string.Empty;
            currFormState = this.masterCrud.GetCurrentFormState();
            this.IsLoading = true;
            // The handler is attached before each call and removed in
            // Master_SaveCourierDetailsCompleted, so each save is handled once.
            this._client.SaveCourierDetailsCompleted += new EventHandler<SaveCourierDetailsCompletedEventArgs>(this.Master_SaveCourierDetailsCompleted);
            // The form state is passed twice; the completion handler reads it back from
            // e.UserState to choose between the add and the delete branch.
            this._client.SaveCourierDetailsAsync(this.CourierMasterSC, currFormState, currFormState);

            return true;
        }

        #endregion

        #region Cancel
        private bool CallCancel()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, this.masterCrud.CurrButtonState.ToString(), ((User.Current.IsBranchLogin == "Y") ? 1 : 0));
            // Restores the snapshot from BeginEdit; SetGridValue then rebinds the form to the
            // focused grid row, which also drops a new record that was never saved.
            this.CourierMasterSC.CancelEdit();
            this.SetGridValue();
            this.dgvCourierDetails.IsEnabled = true;
            this.setVisibility(false);

            return true;
        }
        #endregion

        #region Delete
        /// <summary>
        /// This function is used to call the save function.
        /// </summary>
        /// <returns>true or false</returns>
        private bool CallDelete()
        {
            AppHelpers.InsertCrud(Company.Current.NFIRMNUMBER, Convert.ToInt16(this.UID), this.Title, this.masterCrud.CurrButtonState.ToString(), ((User.Current.IsBranchLogin == "Y") ? 1 : 0));
            // With no bound record there is nothing to delete, and no call is made.
            if (this.CourierMasterSC != null)
            {
                this.IsLoading = true;
                this._client.SaveCourierDetailsCompleted += new EventHandler<SaveCourierDetailsCompletedEventArgs>(this.Master_SaveCourierDetailsCompleted);
                this._client.SaveCourierDetailsAsync(this.CourierMasterSC, this.masterCrud.GetCurrentFormState(), this.masterCrud.GetCurrentFormState());
            }
            return true;
        }
        #endregion

        #endregion Add, Edit, Save, Cancel, Delete, Validate

        #region Other Methods
        /// <summary>
        /// Sets visibility based on current add/edit state
        /// </summary>
        /// <param name="isSet"></param>
        private void setVisibility(bool isSet)
        {
            AppControls.MyControlManager.IsEnabled(this, "lcMaster", isSet);
        }

        /// <summary>Used to get all details.</summary>
        public void GetDetails()
        {
            this.IsLoading = true;
            this.IsLoading = true;
            this._client.GetCourierMasterDetailsCompleted += new EventHandler<GetCourierMasterDetailsCompletedEventArgs>(this.Master_GetCourierMasterDetailsCompleted);
            // Requests every courier; the result arrives serialized and is decoded in the
            // completion handler.
            this._client.GetCourierMasterDetailsAsync(null);
        }

        private void SetGridValue()
        {
            // FocusedRowData.Row is null when no row is focused, for example in an empty grid, and
            // the form then binds to null.
            this.CourierMasterSC = (this.dgvCourierDetails.View as TableView).FocusedRowData.Row as CourierMasterSC;
            this.SetActionVisibility();
        }

        private void SetActionVisibility()
        {
            // Edit and delete are disabled until the list is loaded and a record is bound.
            if (this.CourierMasterList == null || this.CourierMasterSC == null)
            {
                this.masterCrud.AllowDeleting = false;
                this.masterCrud.AllowEditing = false;
                return;
            }
            this.masterCrud.AllowDeleting = true;
            this.masterCrud.AllowEditing = true;
        }
        #endregion Other Methods

        #endregion

        #region Events
        #region Grid
        private void DgvCourierDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.SetGridValue();
        }


        #endregion

        #region Text Change
        /// <summary>
        /// Txts the code validate.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DevExpress.Xpf.Editors.ValidationEventArgs"/> instance containing the event data.</param>
        private void txtCode_Validate(object sender, ValidationEventArgs e)
        {
            // Blank codes are left to the panel's other validation rules.
            if (string.IsNullOrWhiteSpace((string)e.Value))
            {
                return;
            }
            // When editing, the code box is disabled, so the duplicate check applies only to new
            // records.
            if (this.masterCrud.CurrFormState == FormStates.AddingNew)
            {
                // An exact, case-sensitive match against the codes already in the loaded list.
                if (this.CourierMasterList.Any(x => x.CCOURIERCODE == Convert.ToString(e.Value)) == true)
                {
                    e.ErrorContent = string.Format(Languages.EP0194, Convert.ToString(e.Value));
                    e.IsValid = false;
                    // Keeps focus on the code box so the user can correct the duplicate.
                    this.txtCode.Focus();
                }
            }
        }
        #endregion

        #region Service
        private void Master_GetCourierMasterDetailsCompleted(object sender, GetCourierMasterDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            // Detached first, so a later GetDetails call does not trigger this handler twice.
            this._client.GetCourierMasterDetailsCompleted -= this.Master_GetCourierMasterDetailsCompleted;
            if (e.Error == null)
            {
                // Decompresses the result into a List and wraps it in an ObservableCollection, the
                // type that the CourierMasterList getter expects.
                this.CourierMasterList = Decompressor.DeSerialize<System.Collections.Generic.List<CourierMasterSC>>(e.Result).ToObservableCollection();
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Handles the result of saving courier details.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="SaveCourierDetailsCompletedEventArgs"/> instance containing the event data.</param>
        private void Master_SaveCourierDetailsCompleted(object sender, SaveCourierDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            // Removing a new delegate with the same target and method detaches the one added in
            // CallSave or CallDelete.
            this._client.SaveCourierDetailsCompleted -= new EventHandler<SaveCourierDetailsCompletedEventArgs>(this.Master_SaveCourierDetailsCompleted);
            string userState = (string)e.UserState;

            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
                // The saved values are kept, so a later edit's cancel does not bring back older ones.
                this.CourierMasterSC.EndEdit();
                // Add branch: append the saved record and make it the grid's current item.
                if (userState == LanguageStrings.Values[833])
                {
                    if (this.CourierMasterList == null)
                        this.CourierMasterList = new ObservableCollection<CourierMasterSC>();
                    this.CourierMasterList.Add(this.CourierMasterSC);
                    this.dgvCourierDetails.CurrentItem = this.CourierMasterSC;
                }
                else if (userState == LanguageStrings.Values[834])
                {
                    // Delete branch: after removal the first remaining row is selected; with none
                    // left, the focus is not changed.
                    bool isDeleted = this.CourierMasterList.Remove(this.CourierMasterSC);

                    if (this.CourierMasterList != null)
                    {
                        if (this.CourierMasterList.Count > 0)
                        {
                            this.CourierMasterSC = this.CourierMasterList[0];

                            (this.dgvCourierDetails.View as TableView).FocusedRowHandle = 0;
                        }
                    }

                }
                // Rebinds the form to the focused row and refreshes the edit and delete
                // permissions.
                this.SetGridValue();
                this.setVisibility(false);
                // The grid is enabled again; it was disabled by CallAdd or CallEdit.
                this.dgvCourierDetails.IsEnabled = true;
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }
        #endregion

        #endregion Events

        #region IBaseControl

        /// <summary>
        /// This control has no back-stage panel.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            // Export options tagged with the courier master window type.
            return new ExcelOptionSC(WindowType.COURIERMASTER);
        }

        #region Dispose
        /// <summary>
        /// To dispose this User Control.
        /// </summary>
        public void Dispose()
        {
            if (this._client != null)
            {
                // The proxy is aborted before its handlers are detached, so calls still in
                // progress are dropped.
                this._client.Abort();
                this._client.GetCourierMasterDetailsCompleted -= this.Master_GetCourierMasterDetailsCompleted;
                this._client.SaveCourierDetailsCompleted -= this.Master_SaveCourierDetailsCompleted;

                this._client = null;
            }

            // Remove Events
            this.txtCode.Validate -= this.txtCode_Validate;
            this.dgvCourierDetails.CurrentItemChanged -= this.DgvCourierDetails_CurrentItemChanged;


            // Null value for properties
            this.CourierMasterSC = null;
            this.CourierMasterList = null;

            this.txtCode = null;
            this.txtName = null;
            this.txtAddress = null;
            this.txtMobileNumber = null;
            this.txtPhone1 = null;
            this.txtPhone2 = null;
            this.txtSectionCode = null;
            this.txtEmailID = null;
            this.txtCity = null;
            this.txtContactPerson = null;
            this.txtState = null;
            this.txtCountry = null;
            this.txtPincode = null;
            this.spnPoint = null;
            this.txtAccountCode = null;

            this.dgvTableView = null;
            this.dgvCourierDetails = null;

            // Null All controls and styles
            this.masterCrud = null;
            // lcMaster is cleared after CourierMasterSC is set to null, because that setter writes
            // to lcMaster; from here on the getter returns null.
            this.lcMaster = null;
        }
        #endregion

        public string GetTitle()
        {
            return Languages.EP0239;
        }

        public AppControls.Operations GetCRUDControl()
        {
            return this.masterCrud;
        }

        public void IntializeCRUD()
        {
            // All six toolbar callbacks have to be bound here before the toolbar is used; each one
            // returns true.
            this.masterCrud.AddFunc = this.CallAdd;
            this.masterCrud.CancelFunc = this.CallCancel;
            this.masterCrud.EditFunc = this.CallEdit;
            this.masterCrud.SaveFunc = this.CallSave;
            this.masterCrud.ValidateFunc = this.CallValidate;
            this.masterCrud.DeleteFunc = this.CallDelete;
        }

        /// <summary>
        /// Gets the default focusable control.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                // Adding enables the code box, editing leaves only the name box enabled, and
                // otherwise the grid takes focus.
                if (this.txtCode.IsEnabled == true)
                {
                    return this.txtCode;
                }
                else if (this.txtName.IsEnabled == true)
                {
                    return this.txtName;
                }
                return this.dgvCourierDetails;
            }
        }
        #endregion
    }

}
