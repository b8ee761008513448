/*
 * Loads accounts for a chosen firm and date range, shows them in a grid filtered by whether their
 * POA status and code fields agree, and sends the selected rows back as CSV text. Construction
 * requests the firm list. Its completion picks the first firm and issues a PoaAccountVerify call
 * with status "ALL" over the company's start and end dates, and that result fills the branch combo
 * rather than the grid. Refresh repeats the call with the chosen branch value and dates. Its
 * completion stores the accounts in mlistPoaAccountVerifySC and listContainer, which the show
 * filter later reads, and Dispose aborts both service clients and detaches their handlers.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.AdminRef;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Utilities;
using BelmeRa.UtilitiesRef;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;




namespace BelmeRa.Utilities
{
    /// <summary>
    /// Interaction logic for PoaAccountVerify.xaml
    /// </summary>
    public partial class PoaAccountVerify : BaseControl, IBaseControl
    {
        /// <summary>
        /// Firm number taken from cboFirmNumber just before each verify call is sent.
        /// </summary>
        int nFirmCode = 0;
        BelmeRa.UtilitiesRef.UtilitiesSrvClient _UtilitiesSrvClient;
        BelmeRa.AdminRef.AdminSrvClient _AdminSrvClient;
        CompanyParametersSC mCompanyParametersSC;

       /// <summary>
       /// Full account list from the last non-branch verify result; the show filter builds every
       /// grid view from this list.
       /// </summary>
       List<PoaAccountVerifySC> mlistPoaAccountVerifySC;
        /// <summary>
        /// Stays null until the first account result arrives, so cboShow_EditValueChanged does
        /// nothing before then.
        /// </summary>
        ListContainer listContainer;

        public CompanyParametersSC CurrParent
        {
            get { return mCompanyParametersSC; }
            set { mCompanyParametersSC = value; }
        }
        public BelmeRa.Model.Utilities.PoaAccountVerifySC InitData
        {
            // The filter values read at refresh (cFromDate, cToDate, cclientstatus) live on this
            // DataContext object, so replacing it drops them.
            get { return this.DataContext as BelmeRa.Model.Utilities.PoaAccountVerifySC; }
            set { this.DataContext = value; }
        }
        public PoaAccountVerify()
        {
            // The completion handlers are attached here before IndInitform runs, because
            // IndInitform already sends GetFirmListAsync and its reply must find a handler.
            InitializeComponent();
            _UtilitiesSrvClient = ServiceFactory.GetUtilitiesSrvClient();
            _AdminSrvClient = ServiceFactory.GetAdminSrvClient();
            _AdminSrvClient.GetFirmListCompleted += new EventHandler<GetFirmListCompletedEventArgs>(_AdminSrvClient_GetFirmListCompleted);
            _UtilitiesSrvClient.PoaAccountVerifyCompleted += new EventHandler<PoaAccountVerifyCompletedEventArgs>(ldPoaAccountVerify_PoaAccountVerifyCompleted);
            _UtilitiesSrvClient.UpdateLdPoaCodeCompleted += new EventHandler<UpdateLdPoaCodeCompletedEventArgs>(ldPoaAccountVerify_UpdateLdPoaCodeCompleted);
            IndInitform();
            cboFirmNumber.IsEnabled = Company.IsMultiDP;
            CboShowComboSourceCreation();
            FormState(true);
        }

      
        #region CRUD And Excel

        /// <summary>
        /// Maps the four toolbar actions to this screen's handlers; each handler returns a bool to
        /// the toolbar.
        /// </summary>
        public void IntializeCRUD()
        {
            crudOperation.RefreshFunc = LdPoaAccountVerifyToolBar_RefreshClick;
            crudOperation.SaveFunc = LdPoaAccountVerifySaveClick;
            crudOperation.ClearFunc = LdPoaAccountVerifyToolBar_ClearClick;
            crudOperation.ExcelFunc = LdPoaAccountVerifyToolBar_ExportToExcelClick;
        }
        // REFRESH
        private bool LdPoaAccountVerifyToolBar_RefreshClick()
        {
            // The grid is emptied and the busy flag set before validation, so each early return
            // below must clear the busy state again.
            gridLdPoaAccountVerify.ItemsSource = null;
            IsLoading = true;
            nFirmCode = cboFirmNumber.SelectedFirmNumber;
            FirmSC objFirm = cboFirm.SelectedItem as FirmSC;
            if (objFirm == null)
            {
                IsLoading = false;
                return false;
            }
            string sDPID = null;
            // DP id is "IN", then the company DP type, then the selected DPID zero-padded to six
            // characters; e.g. DPID 1234 gives "IN" + type + "001234".
            sDPID = "IN" + Company.Current.CDPTYPE + cboFirmNumber.SelectedDPID.ToString().Trim().PadLeft(6, '0');
            // DateTime.Compare is negative only when To is earlier than From; equal dates pass.
            if (DateTime.Compare(this.InitData.cToDate, this.InitData.cFromDate) < 0)
            {
                // ShowInformation also ends the loading state.
                ShowInformation("To date Should be Greater or equal to From date");
                return false;
            }
            if (string.IsNullOrWhiteSpace(cboBranch.Text))
            {
                ShowInformation("Branch Parameter should Have Value");
                return false;
            }
            IsLoading = true;
            // The branch value becomes the status argument; the completion handler treats the
            // reply as account rows only when this is not "ALL".
            InitData.cclientstatus=((ComboBoxData)cboBranch.SelectedItem).CValueMember;
            // No user-state argument is passed here, so the completion sees an empty UserState and
            // binds the whole list.
            _UtilitiesSrvClient.PoaAccountVerifyAsync(nFirmCode,objFirm.cuserfirmcode, sDPID, Company.Current.CFINANCIALYEAR, InitData.cFromDate, InitData.cToDate, InitData.cclientstatus);
            return true;
        }
        //SAVE
        private bool LdPoaAccountVerifySaveClick()
        {
            // Sends the checked rows as newline-separated CSV with the fixed code "POA". Unlike
            // refresh, this does not set the busy flag first.
            _UtilitiesSrvClient.UpdateLdPoaCodeAsync(cboFirmNumber.SelectedFirmNumber, "POA", "", GetCheckedCheckboxesText(), cboFirm.Text, Company.Current.CFINANCIALYEAR);
            return true;
        }
        //CLEAR
        private bool LdPoaAccountVerifyToolBar_ClearClick()
        {
            // Only re-enables the filter inputs and disables cboShow; the grid and the loaded list
            // are left as they are.
            this.FormState(true);
            return true;
        }

        //Excel
        private bool LdPoaAccountVerifyToolBar_ExportToExcelClick()
        {

            gridViewLdPoaAccountVerify.ExportToExcel(true);
            return true;
        }

        #endregion
        /// <summary>
        /// true enables the query inputs and disables cboShow; false does the reverse, as after a
        /// successful load.
        /// </summary>
        private void FormState(bool blnVisible)
        {
            cboFirmNumber.IsEnabled = blnVisible;
            cboFirm.IsEnabled = blnVisible;
            cboFromDate.IsEnabled = blnVisible;
            cboToDate.IsEnabled = blnVisible;
            cboShow.IsEnabled = !blnVisible;
            cboBranch.IsEnabled = blnVisible;
            
        }
        private void IndInitform()
        {
            IsLoading = true;
            // Saving stays off until a verify result has loaded, since the save reads checked grid
            // rows.
            crudOperation.AllowSaving = false;
            string strTitle = GetTitle();
            this.InitData = new PoaAccountVerifySC();
            _AdminSrvClient.GetFirmListAsync();
        }
        private void CboShowComboSourceCreation()
        {
            ComboBoxSource _goodsType = new ComboBoxSource();

            // Display and value text are identical, and cboShow_EditValueChanged compares against
            // these exact strings, so a change here must be made there too.
            _goodsType.Add(new ComboBoxData() { DisplayMember = "ALL", CValueMember = "ALL" });
         
            _goodsType.Add(new ComboBoxData() { DisplayMember = "ID CC/IR/CH-SU", CValueMember = "ID CC/IR/CH-SU" });

            _goodsType.Add(new ComboBoxData() { DisplayMember = "ID CC/IR/CH-SU [POA]/[POA-SU]", CValueMember = "ID CC/IR/CH-SU [POA]/[POA-SU]" });


            cboShow.ItemsSource = _goodsType;

            cboShow.IsEnabled = true;
            cboShow.SelectedIndex = 0;

           
        }

        #region Service Completed Events
        
        void _AdminSrvClient_GetFirmListCompleted(object sender, GetFirmListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                // The reply is a compressed, serialized ListContainer and must be unpacked before
                // the firm list can be read.
                ListContainer _listHelper = Decompressor.DeSerialize<ListContainer>(e.Result);
                this.cboFirm.ItemsSource = _listHelper.GetSourceOfType<List<FirmSC>>();
                // Selecting index 0 assumes the list is non-empty, because objFirm below is
                // dereferenced without a null check.
                this.cboFirm.SelectedIndex = 0;
                nFirmCode = cboFirmNumber.SelectedFirmNumber;
                FirmSC objFirm = cboFirm.SelectedItem as FirmSC;
                string sDPID = null;
                sDPID = "IN" + Company.Current.CDPTYPE + cboFirmNumber.SelectedDPID.ToString().Trim().PadLeft(6, '0');
                // Status "ALL" marks this call as the branch-list request; its completion fills
                // cboBranch instead of the grid.
                InitData.cclientstatus = "ALL";
                _UtilitiesSrvClient.PoaAccountVerifyAsync(nFirmCode, objFirm.cuserfirmcode, sDPID, Company.Current.CFINANCIALYEAR, Company.Current.DSTARTDATE, Company.Current.DENDDATE, InitData.cclientstatus, "Refresh");
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
        }

        void ldPoaAccountVerify_PoaAccountVerifyCompleted(object sender, PoaAccountVerifyCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
               

                FormState(true);
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {

                // Status "ALL" means the result holds branch choices, not accounts, so the method
                // stops here and skips enabling saving and FormState(false).
                if (InitData.cclientstatus == "ALL")
                {
                    ListContainer _listHelper = Decompressor.DeSerialize<ListContainer>(e.Result);
                    cboBranch.ItemsSource = _listHelper.GetSourceOfType<ComboBoxSource>();
                    cboShow.IsEnabled = true;
                    cboBranch.SelectedIndex = 0;
                    cboShow.SelectedIndex = 0;
                    return;
                }
                else
                {
                    listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                    mlistPoaAccountVerifySC = listContainer.GetSourceOfType<List<PoaAccountVerifySC>>();
                    cboShow.IsEnabled = true;
                    cboShow.SelectedIndex = 0;

                    // With the "Refresh" user state and a non-empty list, only rows where the POA
                    // pair or the code pair differ are shown; a null or empty list is bound as-is.
                    if (Convert.ToString(e.UserState).Equals("Refresh"))
                    {
                        if (mlistPoaAccountVerifySC != null)
                        {
                            if (mlistPoaAccountVerifySC.Count > 0)
                            {
                                // Example: cpoastatus "A" with cpowerofattorney "B" shows the row
                                // even when both code fields match.
                                this.gridLdPoaAccountVerify.ItemsSource = mlistPoaAccountVerifySC.Where(s => s.cpoastatus != s.cpowerofattorney || s.ccdslixrevancode != s.cixrevancode).ToList();
                                this.gridLdPoaAccountVerify.RefreshData();
                            }
                            else
                            {
                                this.gridLdPoaAccountVerify.ItemsSource = listContainer.GetSourceOfType<List<PoaAccountVerifySC>>();

                            }
                        }else
                        {
                            this.gridLdPoaAccountVerify.ItemsSource = listContainer.GetSourceOfType<List<PoaAccountVerifySC>>() ;
                        }

                    }
                    else
                    {
                        // Calls from the refresh button land here, because they send no user
                        // state.
                        this.gridLdPoaAccountVerify.ItemsSource = listContainer.GetSourceOfType<List<PoaAccountVerifySC>>();
                    }
  
                }

                crudOperation.AllowSaving = true;

                this.cboBranch.SelectedIndex = 0;

                FormState(false);
                cboShow.IsEnabled = true;
            }
        }

        void ldPoaAccountVerify_UpdateLdPoaCodeCompleted(object sender, UpdateLdPoaCodeCompletedEventArgs e)
        {
            // The busy flag is cleared on both the error and the success path.
            if (e.Error != null)
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            else
                ShowSavedSuccessfully(e.Result);
            IsLoading = false;
        }

        #endregion

        /// <summary>
        /// Re-filters the stored list without another service call; the two non-ALL options are
        /// exact complements, so together they cover every row.
        /// </summary>
        private void cboShow_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (listContainer != null)
                {
                    string strShow = Convert.ToString(e.NewValue);
                    if (strShow == "ALL")
                    {
                        this.gridLdPoaAccountVerify.ItemsSource = mlistPoaAccountVerifySC;
                        this.gridLdPoaAccountVerify.RefreshData();
                    }
                    else if (strShow == "ID CC/IR/CH-SU")
                    {
                        // Rows are kept only when both pairs match: cpoastatus with
                        // cpowerofattorney, and ccdslixrevancode with cixrevancode.
                        this.gridLdPoaAccountVerify.ItemsSource = mlistPoaAccountVerifySC.Where(s => s.cpoastatus == s.cpowerofattorney && s.ccdslixrevancode == s.cixrevancode).ToList();
                        this.gridLdPoaAccountVerify.RefreshData();
                    }
                    else if (strShow == "ID CC/IR/CH-SU [POA]/[POA-SU]")
                    {
                        // Keeps a row when either pair differs, the opposite of the branch above.
                        this.gridLdPoaAccountVerify.ItemsSource = mlistPoaAccountVerifySC.Where(s => s.cpoastatus != s.cpowerofattorney || s.ccdslixrevancode != s.cixrevancode).ToList();
                        this.gridLdPoaAccountVerify.RefreshData();
                    }
                }
            }
        }

        #region Dispose



        public void Dispose()
        {

            // Abort stops any pending call, and the handlers are removed before the reference is
            // dropped.
            if (_AdminSrvClient != null)
            {
                _AdminSrvClient.Abort();
                _AdminSrvClient.GetFirmListCompleted -= new EventHandler<GetFirmListCompletedEventArgs>(_AdminSrvClient_GetFirmListCompleted);
                _AdminSrvClient = null;
            }
            

            if (_UtilitiesSrvClient != null)
            {
                _UtilitiesSrvClient.Abort();
                _UtilitiesSrvClient.PoaAccountVerifyCompleted -= new EventHandler<PoaAccountVerifyCompletedEventArgs>(ldPoaAccountVerify_PoaAccountVerifyCompleted);
                _UtilitiesSrvClient.UpdateLdPoaCodeCompleted -= new EventHandler<UpdateLdPoaCodeCompletedEventArgs>(ldPoaAccountVerify_UpdateLdPoaCodeCompleted);
                _UtilitiesSrvClient = null;
            }
         
            cboShow.EditValueChanged -= new EditValueChangedEventHandler(cboShow_EditValueChanged);

            this.cboBranch = null;
            this.cboFirmNumber = null;
            this.cboFirm = null;
            this.cboShow = null;
            this.gridColFirmCode = null;
            this.gridColFirmName = null;
            this.gridColClientId = null;
            this.gridColAcNo = null;
            this.gridColClientName = null;
            this.gridColFreeze = null;
            this.gridColFreezeCode = null;
            this.gridColFreezeReason = null;
            this.gridLdPoaAccountVerify = null;
            this.gridViewLdPoaAccountVerify = null;
            InitData = null;
            layoutItem1 = null;
            layoutControl = null;
            mstrCompanyMode = null;
            _UtilitiesSrvClient = null;
            mlistPoaAccountVerifySC = null;
            listContainer = null;

            this.cboFromDate = null;
            this.cboToDate = null;
            this.crudOperation = null;
          
        }
        #endregion

        public string GetTitle()
        {
            return "LD/ POA Account Verify";
        }

        public Operations GetCRUDControl()
        {
            return crudOperation;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // With several DPs, focus starts on the toolbar; otherwise it starts on the firm
                // combo.
                if (Company.IsMultiDP)
                {
                    return crudOperation;
                }
                else
                {
                    return this.cboFirm;
                }
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }


        string mstrCompanyMode = string.Empty;

        private string GetCheckedCheckboxesText()
        {
            // Takes the grid row states for the true flag, drops rows with a blank cclientboid,
            // and keys the result by row object.
            var selectedClientsSCs = gridViewLdPoaAccountVerify.GetRowStates<PoaAccountVerifySC>(true)
                .Where(kvp => !string.IsNullOrWhiteSpace(kvp.Key.cclientboid))
                .ToDictionary(kvp => kvp.Key, kvp => kvp.Value);

            if (selectedClientsSCs.Count > 0)
            {
                // Each row becomes one CSV line of eight fields in this fixed order: client id,
                // name, POA status, CCDSLDDPIPOA, status text, firm number, code, code name.
                string[] selectedText = selectedClientsSCs.Select(kvp =>
                                    MyMethods.GetCSV(kvp.Key.cclientboid, kvp.Key.cclientname, kvp.Key.cpoastatus,
                                    kvp.Key.CCDSLDDPIPOA, kvp.Key.cpoastatusdesc, kvp.Key.cldFirmNumber, kvp.Key.cixrevancode, kvp.Key.cixrevanname)).ToArray();

                return string.Join(Environment.NewLine, selectedText);
            }
            else
            {
                // An empty string, not null, is what the save call sends when no row qualifies.
                return string.Empty;
            }



        }
    }
}
