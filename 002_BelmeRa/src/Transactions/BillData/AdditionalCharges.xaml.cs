/*
 * Keeps a DP's additional charges in an entry form and a grid, both filled from an asynchronous
 * transactions service. The control's DataContext is the record being worked on: a load sends it,
 * or a fresh request, to the service. The compressed ListContainer reply fills the charge-code
 * combo, the client list used for BO id search and validation, and the grid. Picking a grid row
 * makes that row object the DataContext. The add, edit, delete, save and cancel callbacks wired to
 * crudOper in IntializeCRUD switch the fields between browse and entry and send the record back
 * with the form state as its action code.
 */
namespace BelmeRa.Transactions.BillData
{ 
#region Using

using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel.DataAnnotations;
using System.Windows.Threading;
using System.Data;
using System.Windows.Media.Effects;
using System.Windows.Documents;

using AppControls;

using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;

using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using BelmeRa.Transactions.BillData;
using System.Data.OleDb;
using System.Data.Common;
using BelmeRa.Model;
using BelmeRa.DataControls;
using BelmeRa.Model.Reports;
#endregion

 public partial class AdditionalCharges : IBaseControl
    { 
        /// <summary>
        /// Shared by loading and saving. The Get-completed handler is attached once in the
        /// constructor, while the Save-completed handler is attached on each save and detaches
        /// itself.
        /// </summary>
        TransactionsSrvClient mService;

        /// <summary>
        /// Rows shown in the grid, replaced wholesale by every successful load or save reply. It is
        /// still null during the constructor's first load call, which is why loadDatafromService
        /// checks it for null.
        /// </summary>
        ObservableCollection<AdditionalChgParamSC> mAdditionalChargesCol;

        /// <summary>
        /// Clients from the last load reply; feeds the BO id search panel and txtBOID_Validate, and
        /// stays null until the first reply arrives.
        /// </summary>
        public List<SelectedClientSC> listActualClients ;
        int prevDPID;
        /// <summary>
        /// Last client picked in the search panel; only written there.
        /// </summary>
        object mSelectedClient;
        /// <summary>
        /// Set on Unloaded so a DP combo change raised during teardown starts no service call.
        /// </summary>
        bool isClosed = false;


        #region Constructor

        public AdditionalCharges()
        {
            InitializeComponent();
            
            mService = ServiceFactory.GetTransactionsSrvClient();
            mService.GetdataforadditionalchargesCompleted += new EventHandler<GetdataforadditionalchargesCompletedEventArgs>(vTransactionsSrvClient_GetdataforadditionalchargesCompleted);

            // Assigning the property also sets the DataContext; this first record carries the
            // company's current firm and full period.
            mAdditionalChargesSC = new AdditionalChgParamSC();
            mAdditionalChargesSC.NFIRMNUMBER = Company.CurrentFirmNumber;
            mAdditionalChargesSC.DFROMDATE = Company.Current.DSTARTDATE;
            mAdditionalChargesSC.DTODATE = Company.Current.DENDDATE;
            mAdditionalChargesSC.dTrandate = Company.Current.DSTARTDATE;
            // The first load is requested here: the DP combo's change is its only other start, and the combo
            // is disabled for a single-DP company.
            loadDatafromService();

            // Created after the first load call, so that call finds it null and sends the record
            // above as is; the load reply later replaces this empty collection.
            mAdditionalChargesCol = new ObservableCollection<AdditionalChgParamSC>();

                      

            // Search picks for every field arrive through this one handler, which filters on the
            // field name passed to SearchPanel.Initialize.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);

            this.Unloaded += new RoutedEventHandler(AdditionalCharges_Unloaded);

        }

        #endregion


        /// <summary>
        /// The form's record is the control's DataContext itself, so assigning here rebinds the
        /// whole form; the getter reads null when the DataContext is anything else, including after
        /// Dispose.
        /// </summary>
        public AdditionalChgParamSC mAdditionalChargesSC
        {
            get { return this.DataContext as AdditionalChgParamSC ; }
            set { this.DataContext = value; }
        }

        #region Methods


        /// <summary>
        /// Sets enability of control's enabled for user interface
        /// </summary>
        /// <param name="closePopup">whether to close popup control or not</param>

        void setControlsEnabledState(bool closePopup)
        {
            // In the Save state the five key fields take the opposite of closePopup, so true
            // leaves them locked while description, name and amount open; in any other state all
            // eight controls follow closePopup.
            if (this.crudOper.CurrFormState == FormStates.Save)
            {
                this.cboDPID.IsEnabled = !closePopup;
                this.txtBOID.IsEnabled = !closePopup;
                this.txtReferenceBill.IsEnabled = !closePopup;
                this.dteDate.IsEnabled = !closePopup;
                this.cboChargesCode.IsEnabled = !closePopup;
            }
            else
            {
                this.cboDPID.IsEnabled = closePopup;
                this.txtBOID.IsEnabled = closePopup;
                this.txtReferenceBill.IsEnabled = closePopup;
                this.dteDate.IsEnabled = closePopup;
                this.cboChargesCode.IsEnabled = closePopup;
            }
            this.txtFeesDescr.IsEnabled = closePopup;
            this.txtName.IsEnabled = closePopup;
            this.txtDebitAmount.IsEnabled = closePopup;
            

            
        }

        /// <summary>
        /// A blank request for the selected DP over the current period.
        /// </summary>
        AdditionalChgParamSC newChargesRequest()
        {
            var vRequest = new AdditionalChgParamSC();
            // Takes the DP chosen in the combo, not the company's current firm as the constructor
            // does; dTrandate is left unset because loadDatafromService stamps it.
            vRequest.NFIRMNUMBER = cboDPID.SelectedFirmNumber;
            vRequest.DFROMDATE = Company.Current.DSTARTDATE;
            vRequest.DTODATE = Company.Current.DENDDATE;
            return vRequest;
        }

        /// <summary>
        /// Just methods which are the entering point of every form.
        /// Called the service and gets initialized data
        /// </summary>

        void loadDatafromService()
        {
           
            // Entry fields stay locked until the reply; the completion handler reopens them unless
            // the form is idle.
            setControlsEnabledState(false);
            // A grid row bound to the form is neither stamped nor sent; a fresh request is.
            var vRequest = mAdditionalChargesSC;
            // Example: after addFunc appends a new row and makes it the DataContext, a DP change
            // reaches here with that row in the collection, so a fresh request goes out and the
            // unsaved row keeps its own date.
            if (mAdditionalChargesCol != null && mAdditionalChargesCol.Contains(vRequest))
                vRequest = newChargesRequest();
            vRequest.dTrandate = DateTime.Now;
            // Cleared at the start of the completion handler, on failure as well as success.
            IsLoading = true;
            mService.GetdataforadditionalchargesAsync(vRequest);

        }

        /// <summary>
        /// To update mAdditionalChargesSC on its selected row value of grid
        /// </summary>
        void UpdateAdditionalChargesSCFromgrid()
        {
            // A direct cast: a current item of another type throws, while no current item gives
            // null and leaves the form unchanged, as does a row whose cFeesDesc is null.
            var vSelClient = (AdditionalChgParamSC)this.dgcAdditionalCharges.CurrentItem;
            if (vSelClient != null && vSelClient.cFeesDesc != null)
            {
                // The grid row object itself becomes the DataContext, so form edits change that
                // row in the collection until a reply replaces it.
                mAdditionalChargesSC = vSelClient;
                this.cboChargesCode.Text = mAdditionalChargesSC.cFeesDesc;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Called from cboDPID_SelectedIndexChanged event
        /// Gets data if any change occured in combo box value
        /// </summary>

        #region Form Events
        void cboDPID_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (isClosed)
                return;
           
            prevDPID = cboDPID.SelectedFirmNumber;
            // loadDatafromService reads the combo's DP only when it builds a fresh request;
            // otherwise the current record is sent with whatever NFIRMNUMBER it holds.
            loadDatafromService();
            
        }


        void DgcAdditionalCharges_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            UpdateAdditionalChargesSCFromgrid();
        }

        void AdditionalCharges_Unloaded(object sender, RoutedEventArgs e)
        {
            isClosed = true;
        }
        #endregion

        #region Control Events
        void cboChargesCode_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Writes into whichever record is the DataContext at that moment, which after a grid
            // pick is that grid row.
            mAdditionalChargesSC.cFeesDesc = cboChargesCode.Text;

        }

        void dteDate_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                DateTime? vDate = e.Value as DateTime?;
                if (vDate != null)
                {
                    // The value is converted by way of its string form and only the date part is
                    // compared. Both period ends are allowed, so DENDDATE passes and the day after
                    // it fails. Null or non-date values pass unchecked.
                    DateTime vDtstart = Convert.ToDateTime(vDate.ToString());
                    if (vDtstart.Date < Company.Current.DSTARTDATE.Date || 
                        vDtstart.Date > Company.Current.DENDDATE.Date)
                    {
                        e.IsValid = false;
                        e.ErrorContent = string.Format("Should be between {0} and {1}.",
                           Company.Current.DSTARTDATE.ToString("dd-MMM-yyyy"),
                           Company.Current.DENDDATE.ToString("dd-MMM-yyyy"));
                    }
                }
            }
           
        }
        void txtBOID_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The sender's name becomes the panel's identity, which SearchPanel_RowSearchedClicked
            // later matches against "txtBOID".
            SearchPanel.Initialize(listActualClients, (((MySimpleSearchEdit)sender).Name));
            string[] vSetColumns = new string[] { "cClientBoId", "cClientName" };
            SearchPanel.SetColumnVisiblity(vSetColumns);
            SearchPanel.ShowSearchPanel();

        }
        void txtBOID_Validate(object sender, ValidationEventArgs e)
        {
            // Until the first load reply sets the client list, any BO id passes without a check.
            if (listActualClients != null)
            {
                // Input is normalized by ConvertToBOID before the exact match against cClientBoId.
                string inputClientBoid = AppHelpers.ConvertToBOID(Convert.ToString(e.Value));
                if (!listActualClients.Any(z => z.cClientBoId == inputClientBoid))
                {
                    e.IsValid = false;
                    e.ErrorContent = string.Format("Invalid Data. Please try again.");
                    return;
                }

                // Cannot be null here because Any found a match; if ids repeat, the first match
                // wins.
                SelectedClientSC vResult = listActualClients.Where(z => z.cClientBoId == inputClientBoid).FirstOrDefault();
                mAdditionalChargesSC.cClientboid = vResult.cClientBoId;
                mAdditionalChargesSC.cClientname = vResult.cClientName;
                e.IsValid = true;
            }

        }
        #endregion

        #region clientsearch
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Only picks made for the BO id field are handled.
            if (e.Identity.ToString() == "txtBOID")
            {
               
                // The cast throws if the picked row is not a SelectedClientSC; id and name are
                // then read from the stored object.
                mSelectedClient = (SelectedClientSC)e.GridSelectedItem;

                mAdditionalChargesSC.cClientboid = ((dynamic)mSelectedClient).cClientBoId;
                mAdditionalChargesSC.cClientname = ((dynamic)mSelectedClient).cClientName;

            }
        }
        #endregion

        #endregion


        #region AddEditDeleteFunctions

        bool addFunc()
        {   
           
            // The grid is locked so moving its current row cannot swap the DataContext away from
            // the new record during entry.
            dgcAdditionalCharges.IsEnabled = false;
            // Replaced before the date and charge code are set below, so the DataContext already
            // holds the new record when they change.
            mAdditionalChargesSC = new AdditionalChgParamSC();
            mAdditionalChargesSC.NFIRMNUMBER = cboDPID.SelectedFirmNumber;

           
           
            setControlsEnabledState(true);

            // Set  first control's focus so that user can start typing right away
            if (cboDPID.IsEnabled)
                cboDPID.Focus();
            else
                txtBOID.Focus();

            dteDate.EditValue = DateTime.Now;
            cboChargesCode.SelectedIndex = 0;
            mAdditionalChargesSC.cFeesDesc = cboChargesCode.Text;

           
            // The unsaved record joins the grid collection at once; cancelFunc or any load reply
            // replaces the collection, dropping it if it was never saved.
            mAdditionalChargesCol.Add(mAdditionalChargesSC);
            dgcAdditionalCharges.RefreshData();

            return true;
        }


        bool editFunc()
        {
            // Edits the current record in place, which after a grid pick is the grid row itself;
            // the locked grid keeps it from changing during entry.
            dgcAdditionalCharges.IsEnabled = false;
            setControlsEnabledState(true);
            mAdditionalChargesSC.NFIRMNUMBER = cboDPID.SelectedFirmNumber;
            mAdditionalChargesSC.cFeesDesc = cboChargesCode.Text;            

            dgcAdditionalCharges.RefreshData();
            return true;
        }

        

        bool saveFunc()
        {
             // The form state goes out as the action code, so one service call serves add and
             // edit, and delete through saveDeleteFunc.
             mAdditionalChargesSC.cUact = crudOper.GetCurrentFormState();
            mAdditionalChargesSC.DFROMDATE = Company.Current.DSTARTDATE;
            mAdditionalChargesSC.DTODATE = Company.Current.DENDDATE;
            // One subscription per save; the completion handler removes it first, so a finished
            // save leaves none behind.
            mService.SavedataforadditionalchargesCompleted += new EventHandler<SavedataforadditionalchargesCompletedEventArgs>(vTransactionsSrvClient_SavedataforadditionalchargesCompleted);
            mService.SavedataforadditionalchargesAsync(mAdditionalChargesSC);
            return true;
        }

        bool saveDeleteFunc()
        {

            // Unlike saveFunc, the firm is refreshed from the DP combo before sending.
            mAdditionalChargesSC.NFIRMNUMBER = cboDPID.SelectedFirmNumber;
            mAdditionalChargesSC.cUact = crudOper.GetCurrentFormState();
            mAdditionalChargesSC.DFROMDATE = Company.Current.DSTARTDATE;
            mAdditionalChargesSC.DTODATE = Company.Current.DENDDATE;
            mService.SavedataforadditionalchargesCompleted += new EventHandler<SavedataforadditionalchargesCompletedEventArgs>(vTransactionsSrvClient_SavedataforadditionalchargesCompleted);
            mService.SavedataforadditionalchargesAsync(mAdditionalChargesSC);
            return true;
        }

        bool validateFunc()
        {
            // Check is Valid on allerrors
            if (MyValidationHelper.IsValid(maincontainer))
            {
                return true;
            }
            return false;
        }

        bool cancelFunc()
        {
            this.setControlsEnabledState(false);
            // Replacing the record first makes loadDatafromService send this fresh request, and
            // the reply's collection drops any row added but not saved.
            mAdditionalChargesSC = newChargesRequest();
            loadDatafromService();

            return true;
        }


        #endregion

        private void vTransactionsSrvClient_GetdataforadditionalchargesCompleted(object sender, GetdataforadditionalchargesCompletedEventArgs e)
        {
            
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // Each part of the reply is taken by type at position 0: charge-code items, the
            // clients, and the charge rows.
            ListContainer vFormDataCollection = Decompressor.DeSerialize<ListContainer>(e.Result);

            this.cboChargesCode.ItemsSource = vFormDataCollection.GetSourceOfType<ComboBoxSource>(0);
            this.cboChargesCode.SelectedIndex = 0;

            listActualClients = vFormDataCollection.GetSourceOfType<List<SelectedClientSC>>(0);

            mAdditionalChargesCol = vFormDataCollection.GetSourceOfType<List<AdditionalChgParamSC>>(0).ToObservableCollection();
            dgcAdditionalCharges.ItemsSource = mAdditionalChargesCol;
            
            dgcAdditionalCharges.IsEnabled = true;
            // In any state other than IsIdeal, such as a DP change during add or edit, the fields
            // locked by loadDatafromService reopen.
            if (this.crudOper.CurrFormState != FormStates.IsIdeal)
            {
                setControlsEnabledState(true);
            }

        }

        void vTransactionsSrvClient_SavedataforadditionalchargesCompleted(object sender, SavedataforadditionalchargesCompletedEventArgs e)
        {
            // Detached first so this handler runs once per save call.
            mService.SavedataforadditionalchargesCompleted -= new EventHandler<SavedataforadditionalchargesCompletedEventArgs>(vTransactionsSrvClient_SavedataforadditionalchargesCompleted);

            if (e.Error != null)
            {
                // Nothing is reset on failure: the grid stays locked and the fields keep their
                // state.
                ExceptionType? vResult = MyMessageHelperEx.ShowServiceError(this, e.Error, null);

                return;
            }
            ListContainer vFormDataCollection = Decompressor.DeSerialize<ListContainer>(e.Result);
            mAdditionalChargesCol = vFormDataCollection.GetSourceOfType<List<AdditionalChgParamSC>>(0).ToObservableCollection();
            // A message string comes back with the refreshed rows and is shown once the form is
            // updated.
            string Msg = vFormDataCollection.GetSourceOfType<string>(0);

            dgcAdditionalCharges.ItemsSource = mAdditionalChargesCol;
           
            setControlsEnabledState(false);
            dgcAdditionalCharges.IsEnabled = true;
            dgcAdditionalCharges.RefreshData();

            // With no rows left, for instance after deleting the last one, the DataContext gets a
            // fresh record for the combo's DP; otherwise the sent record stays the DataContext,
            // outside the new collection.
            if (mAdditionalChargesCol.Count == 0)
            {
                mAdditionalChargesSC = new AdditionalChgParamSC();
                mAdditionalChargesSC.NFIRMNUMBER = cboDPID.SelectedFirmNumber;
            }
            
           
            ShowSavedSuccessfully(Msg);
        }

        #region IBaseControl Members


        /// <summary>
        /// No back-stage control and no Excel parameters are supplied; both members return null.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {

            if (mService != null)
            {
                // Abort ends the client, and detaching both handlers keeps it from calling back
                // into this form.
                mService.Abort();
                mService.GetdataforadditionalchargesCompleted -= new EventHandler<GetdataforadditionalchargesCompletedEventArgs>(vTransactionsSrvClient_GetdataforadditionalchargesCompleted);
                mService.SavedataforadditionalchargesCompleted -= new EventHandler<SavedataforadditionalchargesCompletedEventArgs>(vTransactionsSrvClient_SavedataforadditionalchargesCompleted);
                mService = null;

            }

            // Events to Remove
            this.dteDate.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(dteDate_Validate);
            

            this.Unloaded -= new RoutedEventHandler(AdditionalCharges_Unloaded);
            this.cboDPID.SelectedIndexChanged -= new RoutedEventHandler(cboDPID_SelectedIndexChanged);
            this.dgcAdditionalCharges.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgcAdditionalCharges_CurrentItemChanged);
            this.cboChargesCode.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(cboChargesCode_EditValueChanged);
            this.txtBOID.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtBOID_SearchClicked);
            this.txtBOID.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtBOID_Validate);
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            this.Unloaded -= new RoutedEventHandler(AdditionalCharges_Unloaded);

            // Assigning null here clears the DataContext.
            mAdditionalChargesSC = null;
            mAdditionalChargesCol = null;
            txtReferenceBill = null;
            txtBOID = null;
            // ItemsSource is cleared before the field itself is nulled further down; in the other
            // order this line would throw.
            cboChargesCode.ItemsSource = null;
            dteDate = null;
            txtName = null;
            txtDebitAmount = null;
            // Same ordering as the combo: the grid's ItemsSource is cleared before
            // dgcAdditionalCharges is nulled.
            dgcAdditionalCharges.ItemsSource = null;
            tableView1 = null;
            crudOper = null;
            grdcolTranDate = null;
            grdcolFeesCode = null;
            cboChargesCode = null;
            
            grdcolClientName = null;
            grdcolFeesDesc = null;
            grdcolRemarks = null;
            grdcolBillNo = null;
            grdcolDPID = null;
            dgcAdditionalCharges = null;
            listActualClients = null;
            grdcolDebitAmt = null; 
            grdcolChargeNo = null;
            grdColBOId = null;
            grdColRefBillNo = null;
            txtFeesDescr = null;
            maincontainer = null;
            cboDPID= null;
        }

        public string GetTitle()
        {
            return "Transaction Additional Charges";
        }

        public Operations GetCRUDControl()
        {
            return crudOper;
        }

        public void IntializeCRUD()
        {
            // Set add,edit, delete, validate, save and cancel functions
            crudOper.AddFunc = addFunc;
            crudOper.EditFunc = editFunc;
            crudOper.SaveFunc = saveFunc;
            // Delete goes through saveDeleteFunc, which sends the current record through the same
            // save call with the form state as its action code.
            crudOper.DeleteFunc = saveDeleteFunc;
            crudOper.CancelFunc = cancelFunc;
            crudOper.ValidateFunc = validateFunc;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // Same choice as the focus in addFunc: the DP combo when it is enabled, otherwise
                // the BO id field.
                if (cboDPID.IsEnabled)
                    return cboDPID;
                else
                    return txtBOID;
            }
        }

        #endregion

       
    }
 }
