/*
 * A WPF screen where an administrator picks a user, loads that user's client rows into grdAccord,
 * ticks the ones to hide and saves the ticked set through the admin web service. The constructor
 * attaches the completion handlers and at once asks for the user list, which fills lstUsers for
 * the search panel and for txtUser validation. Choosing a user in the search panel, or pressing
 * Refresh, calls GetAccordGridData; its reply fills lstAccord and the grid and enables Save. Save
 * sends the ticked client ids in one of two ways, chosen by company id: inline, or as an uploaded
 * file followed by the insert call. A successful insert reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Resources;

using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Export;
using DevExpress.XtraPrinting;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.Grid;

using BelmeRa;
using BelmeRa.AdminRef;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Authentication;
using BelmeRa.AuthenticationRef;

using AppControls;

namespace BelmeRa.Admin
{
    public partial class AccountLevelSecurity : BaseControl, IBaseControl
    {
        #region Declaration & Objects.              
        /// <summary>
        /// Sent with every insert call and also used as the uploader's file name, so both save
        /// paths pass the same name.
        /// </summary>
        private const string AccountLevelFileName = "ACCOUNT_LEVEL_FILE_NAME";

        private AdminSrvClient _AdminSrvClient;
        private AuthenticationSrvClient _AuthenticationSrvClient;

        private MainMDI _MainMDI = null;

        string AScreenName = String.Empty;
        /// <summary>
        /// Stays null until the user-list reply arrives; until then txtUser_Validate does no
        /// checks.
        /// </summary>
        private List<MenuSC> lstUsers;

        private bool _blnData = false;

        string stgPreviousHeader = String.Empty;       
        /// <summary>
        /// Holds the upload file name so UploadControl_FileUploadCompleted can pass the same name
        /// to the insert call later.
        /// </summary>
        string file = String.Empty;
        /// <summary>
        /// Newline-joined client ids built by GetSelectedData; the upload path hands this text to
        /// the uploader.
        /// </summary>
        string uploadpath = String.Empty;

       
        public ObservableCollection<MenuSC> mobsMenuSC;
        /// <summary>
        /// Replaced by each GetHideClientList reply; GetSelectedData reads the ticked rows from it.
        /// </summary>
        public List<AccordLevelSecuritySC> lstAccord = new List<AccordLevelSecuritySC>(); 
        #endregion

        #region Constructor
        public AccountLevelSecurity(MainMDI vMainMDI)
        {
            InitializeComponent();               
                        

            // Search and Save start disabled; they are enabled once a valid user is picked and a
            // non-empty grid comes back.
            Operations1.SetEnable(ButtonType.Search, false);
            Operations1.SetEnable(ButtonType.Save, false);
            grdAccord.IsEnabled = false;
            
            // The setter makes a fresh model the DataContext of layoutControl1; later service
            // calls read NFIRMNUMBER and Username from it.
            AccordLevelSecuritySCP = new AccordLevelSecuritySC();

            _AdminSrvClient = ServiceFactory.GetAdminSrvClient();
            _AuthenticationSrvClient = ServiceFactory.GetAuthenticationSrvClient();             

            txtUser.IsEnabled = false;
            int lngFirmNumber = AccordLevelSecuritySCP.NFIRMNUMBER;
            txtUser.IsEnabled = true;
                    

            // Attached before GetDataBaseFinancialYearName sends the first request, so the first
            // user-list reply is handled.
            _AdminSrvClient.GetUserListCompleted += new EventHandler<GetUserListCompletedEventArgs>(_AdminSrvClient_GetUserListCompleted);
           
            this.GetDataBaseFinancialYearName();          
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            bckStage.SelectedTabChanged += new RibbonPropertyChangedEventHandler(bckStage_SelectedTabChanged);

        }
        #endregion

        #region Properties.
        public AccordLevelSecuritySC AccordLevelSecuritySCP
        {
            // Returns null whenever the DataContext is not an AccordLevelSecuritySC, as after
            // Dispose sets it to null.
            get { return layoutControl1.DataContext as AccordLevelSecuritySC; }
            set
            {
                // Setting null first makes WPF raise a DataContext change even when the same
                // instance is assigned again, so bindings refresh.
                layoutControl1.DataContext = null;
                layoutControl1.DataContext = value;
            }
        }
        #endregion

        #region Button Methods
        private Boolean Save()
        {
            // For these four company ids the ticked ids go through the uploader; every other
            // company sends them inline through SaveData.
            if (Company.Current.NDPID == 25100L || Company.Current.NDPID == 56600L || Company.Current.NDPID == 101500L || Company.Current.NDPID == 13300L)
            {

                IsLoading = true;
                
                uploader.WebHandlerUri = ServiceFactory.GetWebHandlerUri(InformationsSettingsResource.AccountLevel_UploadRoot);
                uploader.Visibility = System.Windows.Visibility.Visible;

                file = AccountLevelFileName;
              
                // Called here only to set uploadpath; the bytes it returns are not used on this
                // path.
                GetSelectedData();
                
                // The insert request is sent later, from UploadControl_FileUploadCompleted, so
                // IsLoading stays true until that insert reply arrives.
                this.uploader.AddItem(uploadpath, file, true);
            }
            else
            {                 
                 SaveData();
            }

            // Returns true on both paths, because the outcome of the save arrives later in the
            // completion handler.
            return true;
        }
        private Boolean Refresh()
        {
            grdAccord.IsEnabled = true;
            
           // Reloads rows for whatever user name is now in txtUser.
           GetAccordGridData();
            
            return true;
        }
        private Boolean Cancel()
        {
            return true;
        }
        #endregion      
               
        #region Database Method
        /*-------------------------- To Get Account Level Grid --------------------------------*/
        public void GetAccordGridData()
        {
            IsLoading = true;
            // Removing the handler before adding it keeps exactly one subscription, however often
            // the grid is reloaded, so each reply is handled once.
            _AdminSrvClient.GetHideClientListCompleted -= new EventHandler<GetHideClientListCompletedEventArgs>(_AdminSrvClient_GetHideClientListCompleted);
            _AdminSrvClient.GetHideClientListCompleted += new EventHandler<GetHideClientListCompletedEventArgs>(_AdminSrvClient_GetHideClientListCompleted);
            // The user filter is the text in txtUser, not the model's Username, although the
            // search panel keeps the two equal.
            _AdminSrvClient.GetHideClientListAsync(AccordLevelSecuritySCP.NFIRMNUMBER, txtUser.Text);        
        }

        private void GetDataBaseFinancialYearName()
        {
            IsLoading = true;
            // The reply goes to _AdminSrvClient_GetUserListCompleted; the method runs again
            // whenever cboDP changes.
            _AdminSrvClient.GetUserListAsync(AccordLevelSecuritySCP.NFIRMNUMBER, AccordLevelSecuritySCP.Username);
        }
        
        private void SaveData()
        {
            IsLoading = true;
            _AdminSrvClient.InsertAccountLevelSecurityCompleted -= new EventHandler<InsertAccountLevelSecurityCompletedEventArgs>(_AdminSrvClient_InsertAccountLevelSecurityCompleted);
            _AdminSrvClient.InsertAccountLevelSecurityCompleted += new EventHandler<InsertAccountLevelSecurityCompletedEventArgs>(_AdminSrvClient_InsertAccountLevelSecurityCompleted);
            // The ticked ids go inline as serialized bytes, together with the file name constant
            // and the bound model.
            _AdminSrvClient.InsertAccountLevelSecurityAsync(GetSelectedData(), AccountLevelFileName, AccordLevelSecuritySCP);
        }
        #endregion
        
        #region BackStage Methods.
        #region BackStage
        /// <summary>
        /// Expects the selected tab's Tag to be a List&lt;MenuSC&gt;; the grid then shows those
        /// entries whose ID is not blank.
        /// </summary>
        private void bckStage_SelectedTabChanged(object sender, RibbonPropertyChangedEventArgs e)
        {
            IsLoading = true;
            string PreValue = null; List<string> lstDuplicate = new List<string>(); 
            var ClaimFilter = (bckStage.SelectedTab).Tag as List<MenuSC>;
            var DuplicateClaim = new List<IGrouping<string, MenuSC>>(ClaimFilter
              .GroupBy(r => r.ID)
              .Where(c => c.Count() > 1)
              .Select(c => c));

            var ClaimFilter1 = (bckStage.SelectedTab).Tag as List<MenuSC>;
            var DuplicateClaimValue = new List<IGrouping<string, MenuSC>>(ClaimFilter1
              .GroupBy(r => r.ParentID)
              .Where(c => c.Count() > 1)
              .Select(c => c));

            var ClaimFilter2 = (bckStage.SelectedTab).Tag as List<MenuSC>;
            lstDuplicate = new List<string>(ClaimFilter2.Select(r => r.ID).ToList());


 var ListValue = (bckStage.SelectedTab).Tag as List<MenuSC>;


            // Each item whose ID equals the one before it is added again to lstDuplicate. For IDs
            // A, A, B the list starts as A, A, B and ends as A, A, B, A.
            foreach (var item in (bckStage.SelectedTab).Tag as List<MenuSC>)
            {
                if (PreValue == item.ID)
                    lstDuplicate.Add(PreValue);
                PreValue = item.ID;
     
            }
            

           // Rows whose ID is null, empty or whitespace are left out. For IDs "X", "" and " ",
           // only "X" is shown.
           grdAccord.ItemsSource = new List<MenuSC>
                (ListValue.Where(r => (string.IsNullOrWhiteSpace(r.ID) ? false : true)));

            // The chained assignment stores the previous tab's header text both in
            // stgPreviousHeader and in the model. Convert.ToString turns null content into an
            // empty string.
            AccordLevelSecuritySCP.IsHeaderTitle=(stgPreviousHeader) = Convert.ToString(((BackstageItemBase)bckStage.PreviousTab).Content);
            IsLoading = false;
        }
        #endregion
        #endregion

        #region Search Panels

        #region SearchButton Search Panel : User
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            Operations1.SetEnable(ButtonType.Search, true);
            _blnData = true;
            // Only the txtUser identity loads data; for any other identity the handler just
            // enables Search.
            if (e.Identity.ToString() == "txtUser")
            {
                MenuSC objMenuSCInstance = (MenuSC)e.GridSelectedItem;
                // The picked user's name goes into both the model and txtUser, so
                // GetAccordGridData, which reads txtUser.Text, asks for that user.
                AccordLevelSecuritySCP.Username = objMenuSCInstance.Username;
                txtUser.Text = AccordLevelSecuritySCP.Username;

                AScreenName = e.Identity.ToString();
                BaseControl.SetFocus(txtUser);
                grdAccord.IsEnabled = true;

                GetAccordGridData();

            }


        }

        /* Button Event */
        private void txtUser_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            // The sender's control name becomes the panel identity that
            // SearchPanel_RowSearchedClicked later compares with "txtUser".
            string TextBoxName = (sender as MySimpleSearchEdit).Name;
            CommonSearchControlMethod(TextBoxName);
        }

        private void CommonSearchControlMethod(string SearchPanelName)
        {
            // Lists lstUsers in a 300-wide grid that shows only the Username and usernumber
            // columns.
            SearchPanel.Initialize(lstUsers, SearchPanelName);
            SearchPanel.grid.Width = 300;
            SearchPanel.SetColumnVisiblity(new[] { "Username", "usernumber" });
            SearchPanel.ShowSearchPanel();
        }
        #endregion      
        
       

        #region Txt Validate Events
        private void txtUser_Validate(object sender, ValidationEventArgs e)
        {
            String text = Convert.ToString(e.Value);
            if (lstUsers != null)
            {
                Boolean Result = lstUsers.Any(c => c.Username == text);

                // Blank input is accepted and leaves the grid and buttons as they were.
                if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
                    return;
                else if (Result == false)
                {
                    // For an unknown name the grid is cleared and both Search and Save are
                    // disabled, so no stale rows can be saved.
                    e.IsValid = false;
                    e.ErrorContent = String.Format("No Commission Heads Available Under User");
                    grdAccord.ItemsSource = null;
                    Operations1.SetEnable(ButtonType.Search, false);
                    Operations1.SetEnable(ButtonType.Save, false);
                }
                else
                {
                    e.IsValid = true;

                    var newvlaueddt = lstUsers.Where(c => c.Username == text).FirstOrDefault();
                    Operations1.SetEnable(ButtonType.Search, true);

                }
            }


        }

        #endregion
        #endregion

        private void _AdminSrvClient_GetHideClientListCompleted(object sender, GetHideClientListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The reply bytes are deserialized into a ListContainer whose first entry should be
            // the list of client rows.
            ListContainer lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            lstAccord = lstContainer[0] as List<AccordLevelSecuritySC>;

            // Save is enabled only for a non-empty list. A null or empty list shows a message and
            // disables Save, but the grid keeps its earlier rows.
            if (lstAccord != null)
            {
                if (lstAccord.Count > 0)
                {
                    grdAccord.ItemsSource = lstAccord;
                    Operations1.SetEnable(ButtonType.Save, true);
                    return;
                }
            }

            ShowInformation("No Users Found For this Criteria");
            Operations1.SetEnable(ButtonType.Save, false);
            
        }

        private void _AdminSrvClient_GetUserListCompleted(object sender, GetUserListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var rslt = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            // The first container entry becomes the user list used by the search panel and by
            // validation.
            lstUsers = lstContainer.GetSourceOfType<List<MenuSC>>(0);

            lstContainer.GetSourceOfType<ComboBoxSource>(0);
        }

        private void _AdminSrvClient_InsertAccountLevelSecurityCompleted(object sender, InsertAccountLevelSecurityCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                var rslt = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // e.Result is passed to ShowSavedSuccessfully, and the grid is then reloaded so it
            // shows the saved state from the server.
            ShowSavedSuccessfully(e.Result);

            GetAccordGridData();
           
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

       /* -------------------------------- To Get Excel Parameters ------------------------------*/
        public object GetExcelParameters()
        {
            return null;
        }
        #region Dispose
        /// <summary>
        /// Handlers are detached while the controls still exist; only after that are the control
        /// and model references set to null.
        /// </summary>
        public void Dispose()
        {
            _AdminSrvClient.InsertAccountLevelSecurityCompleted -= new EventHandler<InsertAccountLevelSecurityCompletedEventArgs>(_AdminSrvClient_InsertAccountLevelSecurityCompleted);
            _AdminSrvClient.GetHideClientListCompleted -= new EventHandler<GetHideClientListCompletedEventArgs>(_AdminSrvClient_GetHideClientListCompleted);
            cboDP.SelectedIndexChanged -= cboDP_SelectedIndexChanged;
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            this.bckStage.SelectedTabChanged -= new RibbonPropertyChangedEventHandler(bckStage_SelectedTabChanged);
            bckStage = null;
            txtUser = null;
            cboDP.ItemsSource = null;
            cboDP = null;

            grdAccord.ItemsSource = null;
           grdAccord = null;
            _MainMDI = null;
            AccordLevelSecuritySCP = null;
        }

        #endregion
        #region IBaseControl members

        public string GetTitle()
        {
            return InformationsSettingsResource.AccountLevel_HeaderName;
        }

        public Operations GetCRUDControl()
        {
            return Operations1;
        }

        public void IntializeCRUD()
        {
            this.Operations1.SaveFunc = this.Save;
            this.Operations1.RefreshFunc = this.Refresh;
            this.Operations1.CancelFunc = this.Cancel;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Focus goes to cboDP while it is enabled, otherwise to txtUser.
                if (cboDP.IsEnabled)
                    return cboDP;
                else
                    return txtUser;
            }
        }

        #endregion

        #region ProtectedMethod
        string Line = string.Empty;

        private string GenerateGUID()
        {
           // Builds the current local time, a space, a new GUID and " Assert_Group", and also
           // stores the result in Line.
           Line = string.Format("{0} {1}", DateTime.Now, Guid.NewGuid().ToString() + " Assert_Group");           
            return Line;
        }

        /*--------------------To get the selected job data alone which is checked --------------------*/

        private byte[] GetSelectedData()
        {

            string result = System.Environment.NewLine;
            List<AccordLevelSecuritySC> lstSc = lstAccord;

            // Only rows with ChkHide set count. With C1 and C3 ticked, uploadpath becomes "C1", a
            // newline, then "C3"; with none ticked it is an empty string.
            var filter = lstAccord.Where(p => p.ChkHide == true).ToList();

            uploadpath = string.Join(result, filter.Select(p => p.cclientboid));

           
            // The same id text that is kept in uploadpath is returned serialized, for the inline
            // insert.
            return Decompressor.Serialize(uploadpath);

        }

        #endregion

        #region Methods

        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            // A new cboDP selection clears the user, the grid and Save, then fetches the user list
            // again.
            txtUser.Clear();
            grdAccord.ItemsSource = null;
            Operations1.SetEnable(ButtonType.Save, false);


            
            GetDataBaseFinancialYearName();
        }
        
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {

            _AdminSrvClient.InsertAccountLevelSecurityCompleted -= new EventHandler<InsertAccountLevelSecurityCompletedEventArgs>(_AdminSrvClient_InsertAccountLevelSecurityCompleted);
            _AdminSrvClient.InsertAccountLevelSecurityCompleted += new EventHandler<InsertAccountLevelSecurityCompletedEventArgs>(_AdminSrvClient_InsertAccountLevelSecurityCompleted);
            // The upload path sends null bytes and only the file name, because the ids already
            // went up in the uploaded file. The uploader is hidden once it has finished.
            _AdminSrvClient.InsertAccountLevelSecurityAsync(null, file, AccordLevelSecuritySCP);
            uploader.Visibility = Visibility.Collapsed;
        }

        #endregion

    }
}
