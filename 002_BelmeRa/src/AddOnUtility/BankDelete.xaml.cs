/*
 * A WPF screen that lists bank rows for a firm, bank and date range and asks a remote service to
 * delete them. The constructor attaches three async completion handlers, makes a BankDeleteSC the
 * DataContext, requests the bank list and unlocks the filters. The Operations control runs
 * bRefresh, bClear and bDelete once IntializeCRUD has assigned them. Each of these only starts a
 * request or resets fields, and the matching Completed handler later switches the Refresh, Clear
 * and Delete buttons and the filters' editability, so a typical cycle is Refresh, then Delete,
 * then Clear.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using AppControls;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.AddOnUtility;

namespace BelmeRa.AddOnUtility
{
    public partial class BankDelete : BaseControl, IBaseControl
    {
        #region Private Variables
        /// <summary>
        /// Service client shared by every request on this screen; its three Completed events are
        /// attached in the constructor and detached in Dispose.
        /// </summary>
        AddOnUtilityRef.AddOnUtilitySrvClient userControl;
        /// <summary>
        /// Recomputed from the radio buttons on each refresh and passed to GetDataAsync.
        /// </summary>
        Boolean isIgnored = false;
        #endregion

        #region Constructor

        /// <summary>
        /// ***** CONSTRUCTOR *****
        /// </summary>
        public BankDelete()
        {
            InitializeComponent();            
            
            // Handlers are attached before pInitializeDataControls issues GetCBListAsync, so its
            // completion is caught.
            userControl = ServiceFactory.GetAddOnUtilitySrvClient();
            userControl.GetCBListCompleted += new EventHandler<AddOnUtilityRef.GetCBListCompletedEventArgs>(vAddOnUtilitySrvClient_GetCBListCompleted);
            userControl.GetDataCompleted += new EventHandler<AddOnUtilityRef.GetDataCompletedEventArgs>(vAddOnUtilitySrvClient_GetDataCompleted);
            userControl.DeleteDataCompleted += new EventHandler<AddOnUtilityRef.DeleteDataCompletedEventArgs>(vAddOnUtilitySrvClient_DeleteDataCompleted);
            // Assigning mBankStatement replaces the DataContext, so the bindings read the firm
            // number and dates from this object.
            mBankStatement = new BankDeleteSC() { NFIRMNUMBER = Company.CurrentFirmNumber };

            pInitializeDataControls();
            pSetFormState(true);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Reads back as null if the DataContext holds anything other than a BankDeleteSC.
        /// </summary>
        public BankDeleteSC mBankStatement
        {
            get
            {
                return DataContext as BankDeleteSC;
            }
            set
            {
                DataContext = value;
            }
        }
        #endregion

        #region User Defined Functions

        /// <summary>
        /// ***** SETTING EDITABILITY OF CONTROL AS PER FORMSTATE *****
        /// </summary>
        /// <param name="pForm"></param>
        private void pSetFormState(bool pForm)
        {
            // Called with true on construction and Clear and with false after a data load, so the
            // filters can change again only through Clear.
            dceFirmNumber.IsEnabled = pForm;
            edtBankName.IsEnabled = pForm;
            radioBtnBankIncluded.IsEnabled = pForm;
            radioBtnBankPending.IsEnabled = pForm;
            dteFromDate.IsEnabled = pForm;
            dteToDate.IsEnabled = pForm;
        }

        /// <summary>
        /// ***** INITIALIZE UI CONTROLS ******
        /// </summary>
        private void pInitializeDataControls()
        {
            // Cleared again in the GetCBListCompleted handler, whether or not the call failed.
            IsLoading = true;            
            opsBankCohsIssue.SetEnable(ButtonType.Refresh, true);
            opsBankCohsIssue.SetEnable(ButtonType.Clear, false);
            opsBankCohsIssue.SetEnable(ButtonType.Delete, false);
            radioBtnBankIncluded.IsChecked = true;         
            userControl.GetCBListAsync(dceFirmNumber.SelectedFirmNumber);
        }

        /// <summary>
        /// ***** RETRIEVE DATA *****
        /// </summary>
        /// <returns></returns>
        bool bRefresh()
        {
            IsLoading = true;
            // Included checked gives false; any other state gives true.
            if (radioBtnBankIncluded.IsChecked.Value)
            {
                isIgnored = false;
            }
            else
            {
                isIgnored = true;
            }
            // Checked before any request is made: with From on the 10th and To on the 1st, the
            // user sees a message, loading stops and false is returned with no service call.
            if (mBankStatement.DTODATE < mBankStatement.DFROMDATE)
            {
                base.ShowInformation(ModuleOption.To_Date_Cannot_be_Earlier_Than_From_Date);
                IsLoading = false;
                return false;
            }
            // Returns true once the request is sent; the rows arrive later in the GetDataCompleted
            // handler.
            userControl.GetDataAsync(
                                        dceFirmNumber.SelectedFirmNumber,
                                        mBankStatement.DFROMDATE,
                                        mBankStatement.DTODATE,
                                        mBankStatement.CBANKCODE,
                                        isIgnored,
                                        null
            );
            return true;
        }

        /// <summary>
        /// ***** DELETE *****
        /// </summary>
        /// <returns></returns>
        bool bDelete()
        {
            // Included checked sends "ExcludeClosing"; any other state sends "IncludeClosing".
            string bankClosing = (radioBtnBankIncluded.IsChecked == true) ? "ExcludeClosing" : "IncludeClosing";
            // Dates go as yyyyMMdd text, so the 7th of month 3 ends in "0307".
            userControl.DeleteDataAsync(dceFirmNumber.SelectedFirmNumber,
                                        opsBankCohsIssue.GetCurrentFormState(),
                                        mBankStatement.CBANKCODE,
                                        bankClosing,
                                        mBankStatement.DFROMDATE.ToString("yyyyMMdd"),
                                        mBankStatement.DTODATE.ToString("yyyyMMdd")
            );
            return true;
        }

        /// <summary>
        /// ***** CLEAR *****
        /// </summary>
        /// <returns></returns>
        bool bClear()
        {
            // Leaves the Clear button's state unchanged; it is re-enabled after each data load.
            opsBankCohsIssue.SetEnable(ButtonType.Refresh, true);
            opsBankCohsIssue.SetEnable(ButtonType.Delete, false);
            dgdBankStatement.ItemsSource = null;
            pSetFormState(true);
            // Resets the firm from Company.Current.NDPID, whereas the constructor used
            // Company.CurrentFirmNumber.
            dceFirmNumber.EditValue = Company.Current.NDPID;
            // Index 0 picks the first bank in the list loaded by GetCBListCompleted.
            edtBankName.SelectedIndex = 0;
            dteFromDate.EditValue = DefaultValue.StartDate;
            dteToDate.EditValue = DefaultValue.EndDate;
            radioBtnBankIncluded.IsChecked = true;
            return true;
        }
        #endregion

        #region AxWebServices Events (added manually)
        void vAddOnUtilitySrvClient_GetCBListCompleted(object sender, AddOnUtilityRef.GetCBListCompletedEventArgs e)
        {
            IsLoading = false;
            // On failure the bank combo keeps no items.
            if (e.Error != null)
            {
                base.ShowInformation(ModuleOption.Unable_to_Load_Please_Contact_LAN);
            }
            else
            {
                // The result is unpacked into a ListContainer whose slot 0 holds the combo
                // entries.
                ListContainer myDataSet = BelmeRa.Decompressor.DeSerialize<ListContainer>(e.Result);
                edtBankName.ItemsSource = myDataSet.GetSourceOfType<ComboBoxSource>(0);
            }           
            return;
        }
        void vAddOnUtilitySrvClient_GetDataCompleted(object sender, AddOnUtilityRef.GetDataCompletedEventArgs e)
        {
            // The button and filter changes after this branch run on success and on failure alike,
            // so after a failed load Refresh stays disabled until Clear.
            IsLoading = false;
            if (e.Error != null)
            {
                base.ShowInformation(ModuleOption.Unable_to_Load_Please_Contact_LAN);
                opsBankCohsIssue.SetEnable(ButtonType.Delete, false);
            }
            else
            {
                var TrialBal = BelmeRa.Decompressor.DeSerialize<ListContainer>(e.Result);
                // Slot 0 of the unpacked container holds the rows shown in the grid.
                dgdBankStatement.ItemsSource = TrialBal.GetSourceOfType<System.Collections.Generic.List<BankDeleteDetailsSC>>(0);
                opsBankCohsIssue.SetEnable(ButtonType.Delete, true);
            }
            opsBankCohsIssue.SetEnable(ButtonType.Refresh, false);
            opsBankCohsIssue.SetEnable(ButtonType.Clear, true);
            pSetFormState(false);

        }
        void vAddOnUtilitySrvClient_DeleteDataCompleted(object sender, AddOnUtilityRef.DeleteDataCompletedEventArgs e)
        {          
            // IsLoading is not changed here, since bDelete never set it.
            if (e.Error != null)
            {
                var result = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {                
                // The service result is shown as the success message and the grid is emptied.
                // Refresh is enabled again in both branches, while the filters stay locked until
                // Clear.
                base.ShowSavedSuccessfully(e.Result);
                dgdBankStatement.ItemsSource = null;
            }
            opsBankCohsIssue.SetEnable(ButtonType.Refresh, true);
        }       
        #endregion
      
        #region IBaseControl Members

        public MyBackStage GetBackStageControl()
        {
            // This screen supplies no backstage control.
            return null;
        }

        /// <summary>
        /// No export parameters are supplied.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // Aborting the client ends any call still in progress before the handlers are removed.
            if (userControl != null)
            {
                userControl.Abort();
            }
            // Removing with new delegate instances works because delegates compare equal by target
            // and method.
            userControl.GetDataCompleted -= new EventHandler<AddOnUtilityRef.GetDataCompletedEventArgs>(vAddOnUtilitySrvClient_GetDataCompleted);
            userControl.GetCBListCompleted -= new EventHandler<AddOnUtilityRef.GetCBListCompletedEventArgs>(vAddOnUtilitySrvClient_GetCBListCompleted);
            userControl.DeleteDataCompleted -= new EventHandler<AddOnUtilityRef.DeleteDataCompletedEventArgs>(vAddOnUtilitySrvClient_DeleteDataCompleted);

            // Drops references to the data object and the named controls so this screen holds onto
            // none of them.
            mBankStatement = null;
            lcExportBankStatementFilter = null;
            opsBankCohsIssue = null;
            dceFirmNumber = null;
            edtBankName.ItemsSource = null;
            radioBtnBankIncluded = null;
            radioBtnBankPending = null;
            dteFromDate = null;
            dteToDate = null;
            dgdBankStatement.ItemsSource = null;
            tvBankStatement = null;
        }

        public string GetTitle()
        {
            return ModuleOption.Bank_Cash_Ledger_Delete;
        }

        public Operations GetCRUDControl()
        {
            return opsBankCohsIssue;
        }
        /// <summary>
        /// Links the Operations buttons to this screen. bRefresh returns false when the dates are
        /// invalid, and true once a request is sent.
        /// </summary>
        public void IntializeCRUD()
        {
            opsBankCohsIssue.RefreshFunc = bRefresh;
            opsBankCohsIssue.ClearFunc = bClear;
            opsBankCohsIssue.DeleteFunc = bDelete;
        }

        /// <summary>
        /// Focuses the firm editor while the filters are unlocked, and the bank combo otherwise.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (dceFirmNumber.IsEnabled)
                    return dceFirmNumber;
                return edtBankName;
            }
        }
        #endregion      
    }
}
