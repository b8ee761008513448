/*
 * WPF screen that loads and saves JV invoice details for the current firm, a date range and a
 * selected state, all through one asynchronous transactions service proxy. The constructor fills
 * the search criteria (Data, which is the DataContext) from the current company and asks the
 * service for the state list. The state reply fills the combo box and decides which of two
 * checkboxes to show. Those checkboxes write a credit/debit pair of module codes into Data, and
 * refresh queries only when the two codes differ. The Operations bar triggers refresh, clear and
 * save, and each completion handler re-enables buttons and locks or unlocks the filter fields.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Transactions.ReceiptPaymentJV
{
    public partial class JVInvoiceNoCreation : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor; the details handler stays subscribed for the control's
        /// lifetime, while the state and save handlers are added per call and removed when their
        /// reply arrives.
        /// </summary>
        TransactionsSrvClient proxy;
        List<BelmeRa.Model.Transactions.JVInvoiceStateSC> listJVSC;
        List<BelmeRa.Model.Transactions.JVInvoiceNoCreationSC> listJVInv;
        public JVInvoiceNoCreation()
        {
            InitializeComponent();
            proxy = ServiceFactory.GetTransactionsSrvClient();
            // Removed only in Dispose, so every refresh reuses this one subscription.
            proxy.GetJVInvoiceCreationDetailsCompleted += new EventHandler<GetJVInvoiceCreationDetailsCompletedEventArgs>(_TransactionsSrvClient_GetJVInvoiceCreationDetailsCompleted);
            //SC setting
            this.Data = new BelmeRa.Model.Transactions.JVInvoiceNoCreationSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE,
                CFINANCIALYEAR = Company.Current.CFINANCIALYEAR,
                cdebitinv = Modules.ACCOUNTS,
                ccreditinv = Modules.FINANCIALSTOCK
            };

            // Both checkboxes stay hidden until the state reply decides which ones to show.
            chkcrInvallow.Visibility = Visibility.Collapsed;
            chkdrInvallow.Visibility = Visibility.Collapsed;
            chkcrInvallow.Validate += ChkcrInvallow_Validate;
            chkdrInvallow.Validate += ChkdrInvallow_Validate;

            // Save stays disabled until a details reply arrives.
            this.cOperations.SetEnable(ButtonType.Save, false);
            // Sends this.Data, so Data must already be assigned above.
            GetStateDetails();

        }

        public BelmeRa.Model.Transactions.JVInvoiceNoCreationSC Data
        {
            // The as-cast yields null when the DataContext holds any other type.
            get { return base.DataContext as BelmeRa.Model.Transactions.JVInvoiceNoCreationSC; }
            set { base.DataContext = value; }
        }

        void GetStateDetails()
        {
            base.IsLoading = true;
            // Added per call and removed in the completion handler, so handlers don't accumulate
            // as long as each call completes.
            this.proxy.GetStateDetailsCompleted += new EventHandler<GetStateDetailsCompletedEventArgs>(_TransactionSrvClient_GetStateDetailsCompleted);
            this.proxy.GetStateDetailsAsync(this.Data);
        }
        private void EnableDisableFields(bool editable)
        {
            MyControlManager.IsEnabled(this, Roles.EDIT_LABEL_COLUMN, editable);
        }
        //Refresh button
        bool OnRefresh()
        {
            base.IsLoading = true;
            // An empty combo gets placeholder text before it can be copied into STATE.
            if (string.IsNullOrWhiteSpace(cmbState.Text))
            {
                cmbState.Text = "Select One";
            }

            // STATE is filled only when empty, so a value set earlier is kept even if the combo
            // text changes later.
            if (string.IsNullOrWhiteSpace(this.Data.STATE))
            { 
                this.Data.STATE = cmbState.Text;
            }
            // && binds tighter than ||, so this rejects equal pairs. With no box ticked both codes
            // are FINANCIALSTOCK and the query is refused; only the mixed pairs set by ticking one
            // checkbox reach the service.
            if (this.Data.ccreditinv == Modules.ACCOUNTS && this.Data.cdebitinv == Modules.ACCOUNTS ||
                this.Data.ccreditinv == Modules.FINANCIALSTOCK && this.Data.cdebitinv == Modules.FINANCIALSTOCK)
            {
                base.IsLoading = false;
                ShowInformation("Please select state.");
                return false;
            }
            // Returns before data arrives; the completed handler clears IsLoading and fills the
            // grid.
            proxy.GetJVInvoiceCreationDetailsAsync(this.Data);
            return true;
        }

        //save Button
        bool OnSave()
        {
            base.IsLoading = true;
            // Same add-per-call, remove-on-completion pattern as the state request.
            this.proxy.SaveInvoiceCompleted += new EventHandler<SaveInvoiceCompletedEventArgs>(_TransactionsSrvClient_SaveInvoiceCompleted);
            this.proxy.SaveInvoiceAsync(this.Data);
            return true;
        }
        // Clear Button
        bool OnClear()
        {
            // Empties the grid and reopens the filter inputs; Save stays off until the next
            // refresh fills the grid again.
            this.gridEx.ItemsSource = null;
            this.cOperations.SetEnable(AppControls.ButtonType.Refresh, true);
            this.cOperations.SetEnable(AppControls.ButtonType.Save, false);
            this.edtFirmLabel.IsEnabled = true;
            this.edtFromDate.IsEnabled = true;
            this.edtToDate.IsEnabled = true;
            this.cmbState.IsEnabled = true;
            return true;
        }
        /// <summary>
        /// Ticking gives credit FINANCIALSTOCK and debit ACCOUNTS and unticks the other box.
        /// Unticking resets both codes to FINANCIALSTOCK, which refresh rejects. A null value
        /// changes nothing.
        /// </summary>
        private void ChkdrInvallow_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value == null) return;
            if ((bool)e.Value)//selected
            {
                chkcrInvallow.IsChecked = false;
                this.Data.ccreditinv = Modules.FINANCIALSTOCK;
                this.Data.cdebitinv = Modules.ACCOUNTS;
            }
            if (!(bool)e.Value)//unselected
            {
                chkcrInvallow.IsChecked = false;
                chkdrInvallow.IsChecked = false;
                this.Data.ccreditinv = Modules.FINANCIALSTOCK;
                this.Data.cdebitinv = Modules.FINANCIALSTOCK;
            }
        }
        /// <summary>
        /// Mirror of the other handler: ticking gives credit ACCOUNTS and debit FINANCIALSTOCK;
        /// unticking resets both to FINANCIALSTOCK.
        /// </summary>
        private void ChkcrInvallow_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value == null) return;
            if ((bool)e.Value)//selected
            {
                chkdrInvallow.IsChecked = false;
                this.Data.ccreditinv = Modules.ACCOUNTS;
                this.Data.cdebitinv = Modules.FINANCIALSTOCK;

            }
            if (!(bool)e.Value)//unselected
            {
                chkdrInvallow.IsChecked = false;
                chkcrInvallow.IsChecked = false;
                this.Data.ccreditinv = Modules.FINANCIALSTOCK;
                this.Data.cdebitinv = Modules.FINANCIALSTOCK;
            }
        }
        #region Events
        //Get data
        private void _TransactionsSrvClient_GetJVInvoiceCreationDetailsCompleted(object sender, GetJVInvoiceCreationDetailsCompletedEventArgs e)
        {
            // Cleared first so the busy state ends on both success and error.
            base.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                base.ShowInformation("Getting data failed");

            }
            else
            {
                // The grid shows the first list in the returned container, read as
                // JVInvoiceNoCreationSC rows.
                var lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                gridEx.ItemsSource = lstContainer.GetSourceOfType<List<BelmeRa.Model.Transactions.JVInvoiceNoCreationSC>>(0);

            }
            // Runs whatever the outcome: Refresh and Save on, Clear off.
            this.cOperations.SetEnable(AppControls.ButtonType.Refresh, true);
            this.cOperations.SetEnable(AppControls.ButtonType.Clear, false);
            this.cOperations.SetEnable(AppControls.ButtonType.Save, true);
            // Passes false for the EDIT_LABEL_COLUMN role through MyControlManager.
            EnableDisableFields(false);
        }
        //save
        private void _TransactionsSrvClient_SaveInvoiceCompleted(object sender, SaveInvoiceCompletedEventArgs e)
        {
            // Removing with a new delegate works because delegates compare equal by target and
            // method.
            proxy.SaveInvoiceCompleted -= new EventHandler<SaveInvoiceCompletedEventArgs>(_TransactionsSrvClient_SaveInvoiceCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);

            }
            else
            {
                // After a successful save the firm and date editors are locked, and Clear is the
                // way to reopen them.
                base.ShowSavedSuccessfully(e.Result);
                EnableDisableFields(false);
                this.cOperations.SetEnable(AppControls.ButtonType.Clear, true);
                edtFirmLabel.IsEnabled = false;
                edtFromDate.IsEnabled = false;
                edtToDate.IsEnabled = false;
            }
            // Reset after both branches, so an error also ends the busy state.
            base.IsLoading = false;
        }
        //stateDetails
        private void _TransactionSrvClient_GetStateDetailsCompleted(object sender, GetStateDetailsCompletedEventArgs e)
        {
            base.IsLoading = false;
            proxy.GetStateDetailsCompleted -= new EventHandler<GetStateDetailsCompletedEventArgs>(_TransactionSrvClient_GetStateDetailsCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                var lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                cmbState.ItemsSource = lstContainer.GetSourceOfType<ComboBoxSource>(0);
                // The first state is preselected.
                cmbState.SelectedIndex = 0;
            }
            // Runs even when the request failed. If ccreditinvoicesting has text, both checkboxes
            // show; otherwise only the debit-side one does. Both branches set both codes to
            // FINANCIALSTOCK, so refresh is refused until a box is ticked.
            if (!string.IsNullOrEmpty(this.Data.ccreditinvoicesting))
            {
                chkdrInvallow.Visibility = Visibility.Visible;
                chkcrInvallow.Visibility = Visibility.Visible;
                this.Data.cdebitinv = Modules.FINANCIALSTOCK;
                this.Data.ccreditinv = Modules.FINANCIALSTOCK;

            }
            else
            {
                chkdrInvallow.Visibility = Visibility.Visible;
                chkcrInvallow.Visibility = Visibility.Collapsed;
                this.Data.cdebitinv = Modules.FINANCIALSTOCK;
                this.Data.ccreditinv = Modules.FINANCIALSTOCK;

            }
        }
        //destroy
        public void Dispose()
        {
            if (proxy != null)
            {
                // Aborts the proxy before detaching the lifetime details handler and dropping the
                // reference.
                proxy.Abort();
                proxy.GetJVInvoiceCreationDetailsCompleted -= new EventHandler<GetJVInvoiceCreationDetailsCompletedEventArgs>(_TransactionsSrvClient_GetJVInvoiceCreationDetailsCompleted);
                proxy = null;
            }
            if (gridEx != null)
            {
                gridEx.ItemsSource = null;
            }
            edtFirmLabel = null;
            cmbState = null;
            cOperations = null;
            // Assigning null also clears the DataContext through the Data setter.
            this.Data = null;
            gridEx = null;
            tvClientgridcontrol = null;
            edtFromDate = null;
            edtToDate = null;
            lgEdittingOption = null;
        }
        #endregion
        #region IBaseControl

        string IBaseControl.GetTitle()
        {
            return "Invoice Re-Number";
        }

        public Operations GetCRUDControl()
        {
            return cOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // These bindings exist only after IntializeCRUD is called; the constructor does not
            // call it, so the bar's buttons do nothing until then.
            this.cOperations.RefreshFunc = OnRefresh;
            cOperations.ClearFunc = OnClear;
            cOperations.SaveFunc = OnSave;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // The firm editor receives initial focus.
            get { return edtFirmLabel; }

        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion IBaseControl


        private void chkdrInvallow_EditValueChanged_1(object sender, EditValueChangedEventArgs e)
        {

        }

        // The table behind these names is not in the source: each constant is its own name as a key.
        internal static class Modules
        {
            internal const string ACCOUNTS = nameof(ACCOUNTS);
            internal const string FINANCIALSTOCK = nameof(FINANCIALSTOCK);
        }
        internal static class Roles
        {
            /// <summary>
            /// Passed to MyControlManager to pick which controls EnableDisableFields toggles.
            /// </summary>
            internal const string EDIT_LABEL_COLUMN = nameof(EDIT_LABEL_COLUMN);
        }
    }
}
