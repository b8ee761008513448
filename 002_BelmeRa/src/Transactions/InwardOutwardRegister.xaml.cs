/*
 * Records inward and outward register entries. Existing entries show in a grid, and the selected
 * one is edited through a form bound to the control's DataContext. Loading seeds a default record,
 * wires the service completion handlers and fills the INWARD/OUTWARD combo. IntializeCRUD hands
 * the add, edit, delete, save and cancel functions to the CRUD control. Delete and save send the
 * bound record and an operation name to the service asynchronously. The save-completed handler
 * then patches the grid's list in place according to the CRUD control's form state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.Collections.Generic;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;


namespace BelmeRa.Transactions
{
    /// <summary>
    /// Interaction logic for InwardOutwardRegister.xaml
    /// </summary>
    public partial class InwardOutwardRegister : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created on load; both completion handlers are attached there and detached in Dispose, so
        /// it stays null until the control has loaded.
        /// </summary>
        TransactionsSrvClient _TransactionsSrvClient;
        public InwardOutwardRegister()
        {
            InitializeComponent();
            // The Loaded handler removes its own subscription, so its setup runs once even if the
            // control is loaded again.
            this.Loaded += new RoutedEventHandler(InwardOutwardRegister_Loaded);
        }

        private void InwardOutwardRegister_Loaded(object sender, RoutedEventArgs e)
        {
            // Starts in browse mode, with the editors locked and the grid usable.
            this.EnableEdit(false);
            this.Loaded -= new RoutedEventHandler(InwardOutwardRegister_Loaded);
            this.txtBOID.BaseParent = this;

            // The first DataContext is a record dated today for the current firm, bound before any
            // grid row is selected.
            InwardOutwardRegisterSC = new InwardOutwardRegisterSC() { DDATE = DateTime.Today, NFIRMNUMBER = Company.CurrentFirmNumber };

            _TransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();
            
            _TransactionsSrvClient.GetDataForInwardOutwardCompleted += new EventHandler<GetDataForInwardOutwardCompletedEventArgs>(_TransactionsSrvClient_GetDataForInwardOutwardCompleted);
            _TransactionsSrvClient.SaveInwardOutwardRegisterCompleted += new EventHandler<SaveInwardOutwardRegisterCompletedEventArgs>(_TransactionsSrvClient_SaveInwardOutwardRegisterCompleted);
            
            this.grdInOutRegister.CurrentItemChanged += new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(grdInOutRegister_CurrentItemChanged);
            // The grid starts with an empty List, which the save-completed handler later casts
            // ItemsSource back to when adding or removing rows.
            List<InwardOutwardRegisterSC> listOfInwardOutwardRegister = new List<InwardOutwardRegisterSC>();
            grdInOutRegister.ItemsSource = listOfInwardOutwardRegister;

            // Combo items are records carrying only CINOUTCBO. Index 0 selects INWARD, and the
            // layout handler switches on the combo's text.
            List<InwardOutwardRegisterSC> lstCBO= new List<InwardOutwardRegisterSC>();
            lstCBO.Add(new InwardOutwardRegisterSC { CINOUTCBO = "INWARD" });
            lstCBO.Add(new InwardOutwardRegisterSC { CINOUTCBO = "OUTWARD" });
            cboInOut.ItemsSource = lstCBO;
            this.cboInOut.SelectedIndex = 0;

            this.txtDate.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtDate_Validate);

            this.txtDate.IsEnabled = true;
            this.txtDate.Focus();
        }

        /// <summary>
        /// The bound record is the DataContext itself, so assigning it rebinds every form field.
        /// Reading returns null when the DataContext holds anything else.
        /// </summary>
        private InwardOutwardRegisterSC InwardOutwardRegisterSC
        {
            set
            {
                this.DataContext = value;
            }
            get
            {
                return this.DataContext as InwardOutwardRegisterSC;
            }
        }
        /// <summary>
        /// Operation name sent with save and delete. Each Exe function overwrites it, and cancel
        /// sets it to "Cancel".
        /// </summary>
        string _ServiceMethodNM;

        /// <summary>
        /// Edit and browse modes exclude each other. True unlocks the editors and the BOID box and
        /// disables the grid, so the selected row cannot change mid-edit; false reverses this.
        /// </summary>
        private void EnableEdit(bool bolValue)
        {
            MyControlManager.IsEnabled(this, "22448", bolValue);
            this.txtBOID.IsEnabled = bolValue;
            this.grdInOutRegister.IsEnabled = !bolValue;
        }

        #region UI Operations

        /// <summary>
        /// Swaps in a fresh record without touching the grid's current item, so cancel can restore
        /// the previous selection from the grid.
        /// </summary>
        private bool ExeFuncAdd()
        {
            _ServiceMethodNM = "AddNewInwardOutwardRegister";
            InwardOutwardRegisterSC = new InwardOutwardRegisterSC { DDATE = DateTime.Today, CINOUTCBO = "INWARD", DRTODATE = DateTime.Today, NFIRMNUMBER = Company.CurrentFirmNumber };
            this.EnableEdit(true);
            return true;
        }

        private bool ExeFuncEdit()
        {
            _ServiceMethodNM = "EditInwardOutwardRegister";
            this.EnableEdit(true);
            // The form edits the same instance the grid shows, so BeginEdit is what lets cancel
            // roll back the changes through CancelEdit.
            this.InwardOutwardRegisterSC.BeginEdit();
            return true;
        }

        private bool ExeFuncDelete()
        {
            _ServiceMethodNM = "DeleteInwardOutwardRegister";
            // ACTION carries the CRUD control's current form state with the record. The call
            // returns at once, and IsLoading stays true until the completion handler clears it.
            InwardOutwardRegisterSC.ACTION = cudInwardOutwardRegister.GetCurrentFormState();
            _TransactionsSrvClient.SaveInwardOutwardRegisterAsync(InwardOutwardRegisterSC, _ServiceMethodNM);
            IsLoading = true;
            return true;
        }

        private bool ExeFuncSave()
        {
            _ServiceMethodNM = "SaveInwardOutwardRegister";
            // The completion handler reads CurrFormState when the reply arrives to decide whether
            // the grid gets a new row. It relies on the state still being AddingNew or
            // UpdatingPrevious at that point.
            InwardOutwardRegisterSC.ACTION = cudInwardOutwardRegister.GetCurrentFormState();
            _TransactionsSrvClient.SaveInwardOutwardRegisterAsync(InwardOutwardRegisterSC, _ServiceMethodNM);
            IsLoading = true;
            return true;
        }

        private bool ExeFuncCancel()
        {
            _ServiceMethodNM = "Cancel";

            // The null check covers the state after a delete, where the completion handler clears
            // the bound record.
            if (InwardOutwardRegisterSC != null)
            {
                InwardOutwardRegisterSC.CancelEdit();
            }

            this.EnableEdit(false);
            // Rebinding to the grid's current item discards an unsaved new record. The result is
            // null when the grid has no current item.
            InwardOutwardRegisterSC = this.grdInOutRegister.CurrentItem as InwardOutwardRegisterSC;
            SetFocus(grdInOutRegister);

            return true;
        }

        #endregion

        private void cboInOut_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // Switches on the displayed text, not the index, so any text other than "INWARD"
            // selects the outward layout.
            if (cboInOut.Text == "INWARD")
            {
                this.MainLayoutGroup.Header = "Inward Register";
                layoutInWardLocSrc.Visibility = Visibility.Visible;
                layoutInWardLocDest.Visibility = Visibility.Visible;
                layoutItmRemovalReason.Visibility = Visibility.Visible;
                layoutgrpRepDetails.Visibility = Visibility.Visible;
                layoutItemreasonForCertNo.Visibility = Visibility.Visible;
                layoutOutInvesName.Visibility = Visibility.Collapsed;
                layoutgrpDocumentDetais.Visibility = Visibility.Collapsed;
                txtInvesName.Visibility = Visibility.Visible;
                tedNoOfItemNo.Visibility = Visibility.Visible;
                tedMovedFrom.Visibility = Visibility.Visible;
                layoutItmOutwardFor.Visibility = Visibility.Collapsed;
                layoutItmInvesName.Visibility = Visibility.Visible;
                layoutItmMovedFrom.Visibility = Visibility.Visible;
                layoutItmNoOfItem.Visibility = Visibility.Visible;
                layoutItmTransMode.Visibility = Visibility.Visible;

            }
            else
            {
                this.MainLayoutGroup.Header = "OutWard Register";
                layoutOutInvesName.Visibility = Visibility.Visible;
                layoutgrpDocumentDetais.Visibility = Visibility.Visible;
                layoutOrderdate.Visibility = Visibility.Visible;
                layoutItmOutwardForRemovalReason.Visibility = Visibility.Visible;
                layoutItmOutwardFor.Visibility = Visibility.Visible;
                layoutOutInvesName.Visibility = Visibility.Visible;
                tedMovedFrom.Visibility = Visibility.Collapsed;
                layoutInWardLocSrc.Visibility = Visibility.Collapsed;
                layoutInWardLocDest.Visibility = Visibility.Collapsed;
                layoutItmRemovalReason.Visibility = Visibility.Collapsed;
                layoutItmInvesName.Visibility = Visibility.Collapsed;
                layoutItmMovedFrom.Visibility = Visibility.Collapsed;
                layoutItmNoOfItem.Visibility = Visibility.Collapsed;
                layoutItmTransMode.Visibility = Visibility.Collapsed;
                layoutgrpRepDetails.Visibility = Visibility.Collapsed;
                layoutItemreasonForCertNo.Visibility = Visibility.Collapsed;
                tedTransMode.Visibility = Visibility.Collapsed;

            }
        }

        #region Grid Events

        private void grdInOutRegister_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Detaches itself while rebinding and reattaches afterwards, so the handler is not
            // re-entered if rebinding moves the current item. A null NewItem keeps the previous
            // record but still refreshes the CRUD buttons.
            this.grdInOutRegister.CurrentItemChanged -= new CurrentItemChangedEventHandler(grdInOutRegister_CurrentItemChanged);
            if (e.NewItem != null)
            {
                InwardOutwardRegisterSC = e.NewItem as InwardOutwardRegisterSC;
            }
            CurdEnableDisable();
            this.grdInOutRegister.CurrentItemChanged += new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(grdInOutRegister_CurrentItemChanged);

        }
        /// <summary>
        /// Rebinds from the grid's current item when the view's focused row moves. The record
        /// becomes null if the grid has no current item.
        /// </summary>
        private void grvInOutReg_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (grvInOutReg != null)
            {
                InwardOutwardRegisterSC = grdInOutRegister.CurrentItem as InwardOutwardRegisterSC;
            }
            CurdEnableDisable();
        }
        #endregion

        /// <summary>
        /// Only when a record is bound and the value itself changed does it detach and reattach its
        /// own subscription, leaving exactly one handler attached.
        /// </summary>
        private void txtDate_Validate(object sender, ValidationEventArgs e)
        {
            if (InwardOutwardRegisterSC != null)
            {
                if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanged)
                {
                    this.txtDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtDate_Validate);
                    this.txtDate.Validate += new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtDate_Validate);
                }
            }
        }

        /// <summary>
        /// Copies the looked-up client's BOID and trading code into the bound record. A lookup with
        /// no client details changes nothing.
        /// </summary>
        private void txtBOID_CustomEventOnGettingCorrectBOID(object sender, CustomEventOnGettingCorrectBOIDArgs e)
        {
            if (e.ClientDetailsSC != null)
            {
                InwardOutwardRegisterSC.ClientCode = e.ClientDetailsSC.CCLIENTBOID;
                InwardOutwardRegisterSC.CTRADINGCODE = e.ClientDetailsSC.CIXREVANCODE;
            }
        }

        #region Custom Methods

        /// <summary>
        /// Edit and delete are enabled exactly when a record is bound; the add button is not
        /// touched here.
        /// </summary>
        private void CurdEnableDisable()
        {
            if (InwardOutwardRegisterSC == null)
            {
                cudInwardOutwardRegister.AllowDeleting = false;
                cudInwardOutwardRegister.AllowEditing = false;
                return;
            }
            cudInwardOutwardRegister.AllowDeleting = true;
            cudInwardOutwardRegister.AllowEditing = true;
        }

        #endregion

        private void _TransactionsSrvClient_GetDataForInwardOutwardCompleted(object sender, GetDataForInwardOutwardCompletedEventArgs e)
        {
            // Read before the error check, so the fallback record on failure keeps the date the
            // user entered rather than today.
            DateTime strDate = txtDate.DateTime;
            if (e.Error == null)
            {
                // The payload is deserialized into a ListContainer, and its first list becomes the
                // grid source. Focusing row 0 then selects the first record, whose selection
                // handlers bind it to the form.
                ListContainer data = Decompressor.DeSerialize<ListContainer>(e.Result);
                grdInOutRegister.ItemsSource = data.GetSourceOfType<InwardOutwardRegisterSC>(0);
                if (grdInOutRegister.ItemsSource != null)
                {
                    grvInOutReg.FocusedRowHandle = 0;
                }
            }
            else
            {
                // On failure the grid is emptied and a blank INWARD record dated as entered is
                // bound, so the form still has a record.
                grdInOutRegister.ItemsSource = new List<InwardOutwardRegisterSC>();
                InwardOutwardRegisterSC = new InwardOutwardRegisterSC { CINOUTCBO = "INWARD", DDATE = strDate };
            }
        }

        private void _TransactionsSrvClient_SaveInwardOutwardRegisterCompleted(object sender, SaveInwardOutwardRegisterCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, grdInOutRegister);
            }
            else
            {
                this.EnableEdit(false);
                // Example: after an add, the record is appended to the List, the grid refreshed
                // and row 0 focused. After a delete, the record is removed by reference and
                // unbound. After an update, the row was already changed in place, so a refresh is
                // enough.
                if (cudInwardOutwardRegister.CurrFormState == FormStates.AddingNew)
                {
                    (grdInOutRegister.ItemsSource as List<InwardOutwardRegisterSC>).Add(InwardOutwardRegisterSC);
                    grdInOutRegister.RefreshData();
                    grvInOutReg.FocusedRowHandle = 0;
                }
                else if (cudInwardOutwardRegister.CurrFormState == FormStates.Deleting)
                {
                    // With no visible rows the delete leaves the list and the bound record
                    // untouched.
                    if (grdInOutRegister.VisibleRowCount > 0)
                    {
                        bool bolValue = (grdInOutRegister.ItemsSource as List<InwardOutwardRegisterSC>).Remove(InwardOutwardRegisterSC);

                        grdInOutRegister.RefreshData();
                        InwardOutwardRegisterSC = null;
                        grvInOutReg.FocusedRowHandle = 0;
                    }
                }
                else if (cudInwardOutwardRegister.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (grdInOutRegister.VisibleRowCount > 0)
                    {
                        grdInOutRegister.RefreshData();
                        grvInOutReg.FocusedRowHandle = 0;
                    }
                    else
                    {
                        InwardOutwardRegisterSC = null;
                    }
                }
                // The success message and the refocus on the grid run only on the success path.
                ShowSavedSuccessfully("22450", () => { SetFocus(grdInOutRegister); });
            }
            // Runs after success and failure alike, so the busy flag always clears and the buttons
            // match the bound record. After a failure the form stays in edit mode.
            IsLoading = false;
            CurdEnableDisable();
        }

        /// <summary>
        /// Abort ends the channel immediately rather than waiting for pending calls. The handlers
        /// are detached afterwards, and then the named editors are released.
        /// </summary>
        public void Dispose()
        {
            if (_TransactionsSrvClient != null)
            {
                _TransactionsSrvClient.Abort();

                _TransactionsSrvClient.GetDataForInwardOutwardCompleted -= new EventHandler<GetDataForInwardOutwardCompletedEventArgs>(_TransactionsSrvClient_GetDataForInwardOutwardCompleted);
                _TransactionsSrvClient.SaveInwardOutwardRegisterCompleted -= new EventHandler<SaveInwardOutwardRegisterCompletedEventArgs>(_TransactionsSrvClient_SaveInwardOutwardRegisterCompleted);
            }
            this.cboInOut.SelectedIndexChanged -= new RoutedEventHandler(cboInOut_SelectedIndexChanged);
            this.grdInOutRegister.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(grdInOutRegister_CurrentItemChanged);
            this.txtBOID.CustomEventOnGettingCorrectBOID -= new EventHandler<CustomEventOnGettingCorrectBOIDArgs>(txtBOID_CustomEventOnGettingCorrectBOID);
            this.Loaded -= new RoutedEventHandler(InwardOutwardRegister_Loaded);
            this.txtDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtDate_Validate);

            // Clearing the DataContext unbinds the form before its editors are set to null.
            InwardOutwardRegisterSC = null;
            txtDate = null;
            tedRemovalReason = null;
            cudInwardOutwardRegister = null;
            tedSecTransferFrmAccNo = null;
            tedMovedFrom = null;
            tedDocumentNo = null;
            tedOutInvesName = null;
            tedNSRNUMBER = null;
            tedInWardLocDest = null;
            tedInWardLocDest = null;
            tedNSRRequestNO = null;
            tedNFolioNo = null;
            tedOutwardFor = null;
            tedTransMode = null;

        }

        /// <summary>
        /// Fixed caption, independent of the INWARD/OUTWARD selection.
        /// </summary>
        public string GetTitle()
        {
            return "Inward/Outward Register";
        }

        /// <summary>
        /// The same CRUD control whose form state drives ACTION and the save-completed branching.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return cudInwardOutwardRegister;
        }

        /// <summary>
        /// No backstage control for this screen.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Until this runs, none of the CRUD buttons reach this screen's add, edit, delete, save or
        /// cancel logic. Each of those functions returns true.
        /// </summary>
        public void IntializeCRUD()
        {
            cudInwardOutwardRegister.AddFunc = ExeFuncAdd;
            cudInwardOutwardRegister.EditFunc = ExeFuncEdit;
            cudInwardOutwardRegister.DeleteFunc = ExeFuncDelete;
            cudInwardOutwardRegister.SaveFunc = ExeFuncSave;
            cudInwardOutwardRegister.CancelFunc = ExeFuncCancel;
        }

        /// <summary>
        /// The combo is reported as the default focus target, although the Loaded handler focuses
        /// the date box.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return cboInOut; }
        }

        /// <summary>
        /// No Excel export parameters are supplied for this screen.
        /// </summary>
        object IBaseControl.GetExcelParameters()
        {
            return null;
        }
    }
}
