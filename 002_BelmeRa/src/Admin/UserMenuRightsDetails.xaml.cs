/*
 * Shows a chosen user's menu rights in a grid, loaded asynchronously from the admin service, and
 * on construction also exports the application's menu tree as comma-separated lines. The
 * constructor wires the service and search-panel events, exports the menu tree, then requests
 * rights. The completion handler keeps the first response's user list for the search panel and
 * binds each response's rights rows to the grid. Picking a user in the search panel replaces
 * DataContext, and the CRUD refresh asks again for that user's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.ServiceModel;
using System.ServiceModel.Channels;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Authentication;
using System.Text;
using System.IO;

namespace BelmeRa.Admin
{
    /// <summary>
    /// Interaction logic for UserMenuRightsDetails.xaml
    /// </summary>
    public partial class UserMenuRightsDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// On error the service error is shown and the grid keeps its rows. Otherwise the result is
        /// deserialized into a ListContainer whose slot 0 holds MenuSC entries and slot 1 holds the
        /// rights rows.
        /// </summary>
        void _AdminSrvClient_GetUserMenuRightsCompleted(object sender, AdminRef.GetUserMenuRightsCompletedEventArgs e)
        {
            IsLoading = false;

            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer mListContainer = new ListContainer();
            mListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            // Only the first successful response fills the search list; later responses never
            // replace it.
            if (lstusermenu == null)
            {
                lstusermenu = mListContainer[0] as List<Model.Authentication.MenuSC>;
            }

            // If slot 1 is not a List<UserMenuRightsSC>, the as-cast yields null and the grid
            // shows no rows.
            List<UserMenuRightsSC> mList = mListContainer[1] as List<UserMenuRightsSC>;

            grid.ItemsSource = mList;
        }
        AdminRef.AdminSrvClient _AdminSrvClient;
        byte[] _FileBytes;
        List<UserMenuRightsSC> lstRightsSC = new List<UserMenuRightsSC>();
        /// <summary>
        /// Set to the identity of the last search selection accepted by
        /// SearchPanel_RowSearchedClicked.
        /// </summary>
        string _SearchPanelIdentityMenuSC = string.Empty;
        string _SearchPanelIdentityBin = (590010).GetLString();
        string _SearchPanelIdentityUser = string.Empty;

        /// <summary>
        /// This property and mMenuSC both read and write DataContext, so setting one replaces the
        /// object the other sees.
        /// </summary>
        public UserMenuRightsSC mUserMenuRightsSC
        {
            get { return this.DataContext as UserMenuRightsSC; }
            set
            {

                this.DataContext = value;
            }
        }

        public Model.Authentication.MenuSC mMenuSC
        {
            get { return this.DataContext as BelmeRa.Model.Authentication.MenuSC; }
            set
            {
                this.DataContext = value;
            }
        }

        List<MenuSC> lstusermenu;
        MainMDI _MainMDI;

        /// <summary>
        /// mMenuSC must be assigned before FillMenuRightsCurrentUser, which reads its NFIRMNUMBER
        /// and Username.
        /// </summary>
        public UserMenuRightsDetails(MainMDI vMainMDI)
        {
            this.InitializeComponent();
            _AdminSrvClient = ServiceFactory.GetAdminSrvClient();
            _AdminSrvClient.GetUserMenuRightsCompleted += new EventHandler<AdminRef.GetUserMenuRightsCompletedEventArgs>(_AdminSrvClient_GetUserMenuRightsCompleted);
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            _MainMDI = vMainMDI;
            GetParentMenu();

            mMenuSC = new MenuSC();
            mMenuSC.Username = DefaultValue.CurrentUser;

            FillMenuRightsCurrentUser();
        }


        /// <summary>
        /// While lstusermenu is still null, the request passes a fixed localized string instead of
        /// mMenuSC.Username.
        /// </summary>
        private void FillMenuRightsCurrentUser()
        {
            IsLoading = true;
            if (lstusermenu == null)
                _AdminSrvClient.GetUserMenuRightsAsync(mMenuSC.NFIRMNUMBER, (85932).GetLString());
            else
                _AdminSrvClient.GetUserMenuRightsAsync(mMenuSC.NFIRMNUMBER, mMenuSC.Username);

        }


        /// <summary>
        /// Flattens the menu tree into lines "key,ID,MenuCaption,ParentID,Node,^MenuName", skipping
        /// entries with a blank ID; key "P1" with ID "M5", caption "Orders", parent "P1", node "2"
        /// and name "mnuOrders" gives "P1,M5,Orders,P1,2,^mnuOrders".
        /// </summary>
        private void GetParentMenu()
        {
            string parentid = string.Empty;
            string MenuName = string.Empty;

            try
            {
                Dictionary<string, List<Model.Authentication.MenuSC>> Parent = MenuViewModel.GetMenuTree(_MainMDI);

                StringBuilder sb = new StringBuilder();

                // For these four NDPID values the lines are collected in memory and handed to the
                // upload control; for any other value they are appended to a file.
                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                {
                    var result = Parent;
                    foreach (KeyValuePair<string, List<MenuSC>> data in result)
                    {
                        parentid = data.Key;

                        List<IGrouping<string, MenuSC>> dupl = data.Value.GroupBy(x => x.ParentID).Where(x => x.Count() > 1).Select(x => x).ToList();

                        List<string> nodes = data.Value.Select(x => x.ID).ToList();
                        var list = (from ml in data.Value where !string.IsNullOrWhiteSpace(ml.ID) select ml).ToList();

                        foreach (MenuSC mk in list)
                        {
                            MenuName = parentid + "," + mk.ID + "," + mk.MenuCaption + "," + mk.ParentID + "," + mk.Node + ",^" + mk.MenuName;

                            sb.AppendLine(MenuName);
                        }
                    }

                    WriteLogInfoBIn((3611).GetLString(), (3618).GetLString(), (589734).GetLString());

                    // The upload control stays visible until UploadControl_FileUploadCompleted
                    // collapses it.
                    uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri((35693).GetLString());
                    uploadControl.Visibility = Visibility.Visible;
                    uploadControl.AddItem(sb.ToString(), "activityhistory", true);
                }
                else
                {
                    string ReportPath = (6250).GetLString();
                    string writefilename = (589834).GetLString();
                    // Removes any Userrecords.csv left under ReportPath before the export.
                    if (System.IO.File.Exists(Path.Combine(ReportPath, "Userrecords.csv")))
                    {
                        System.IO.File.Delete(Path.Combine(ReportPath, "Userrecords.csv"));
                    }

                    foreach (KeyValuePair<string, List<MenuSC>> data in Parent)
                    {
                        parentid = data.Key;

                        var list = data.Value.GroupBy(x => x.ParentID).Where(x => x.Count() > 1).Select(x => x).ToList();

                        List<string> nodes = data.Value.Select(x => x.ID).ToList();

                        var lis = (from ml in data.Value where !string.IsNullOrWhiteSpace(ml.ID) select ml).ToList();

                        foreach (MenuSC MenuSC in lis)
                        {
                            MenuName = parentid + "," + MenuSC.ID + "," + MenuSC.MenuCaption + "," + MenuSC.ParentID + "," + MenuSC.Node + ",^" + MenuSC.MenuName;

                            // The file is reopened in append mode for every line, so each line is
                            // added after whatever the file already holds.
                            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(writefilename, System.IO.FileMode.Append, System.IO.FileAccess.Write, FileShare.Write)))
                            {
                                writer.WriteLine(MenuName);

                                writer.Close();
                            }
                        }
                    }

                    // The whole file is read back and passed to GenerateCSVFile with the same
                    // "activityhistory" tag used for the upload path.
                    string RecordhistoryData = BLL.UploadFileBLL.GenerateCSVFile(System.IO.File.ReadAllText(writefilename), "activityhistory");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Appends one line to log\&lt;AppName&gt;&lt;yyyy-MM-dd&gt;.csv under the application base
        /// directory. ReportPath becomes the first field of the line, not part of the file path.
        /// </summary>
        private void WriteLogInfoBIn(string ReportPath, string AppName, string ActionText)
        {
            string CurrentDate = DateTime.Today.Date.ToString("yyyy-MM-dd");
            // The hh format is 12-hour, so 14:05:09 is logged as 02:05:09.
            string TimeStamp = DateTime.Now.ToString(@"hh\:mm\:ss");

            // The double comma leaves the third field empty, e.g. "A,2024-01-31,,02:05:09,B".
            string logLine = ReportPath + "," + CurrentDate + "," + ","
                + TimeStamp + "," + ActionText;

            // FileShare.ReadWrite lets other open handles read or write the same daily log file
            // while this line is added.
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(System.AppDomain.CurrentDomain.BaseDirectory + @"\log\" + AppName + DateTime.Today.Date.ToString("yyyy-MM-dd") + ".csv", FileMode.Append, System.IO.FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(logLine);
                writer.Close();
            }
        }

        private void txtUser_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            // Clearing the grid while the value is still changing stops rows of the previous user
            // from being shown next to a new name.
            if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.ValueChanging)
            {
                grid.ItemsSource = null;
            }
        }


        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Only selections tagged with the user edit's name replace mMenuSC; selections with any other
            // identity are ignored.
            if (e.Identity.ToString() == txtproductname.Name)
            {
                // The selected row is taken as the new DataContext, and DoRefresh later uses its
                // Username.
                mMenuSC = (MenuSC)e.GridSelectedItem;
                _SearchPanelIdentityMenuSC = e.Identity.ToString();

                BaseControl.SetFocus(txtproductname);
            }
        }

        private void txtUser_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            var item = sender as MySimpleSearchEdit;
            // The editor's Name becomes the search identity, which SearchPanel_RowSearchedClicked
            // compares with txtproductname.Name.
            string name = item.Name;
            txtUser_SearchClicked(name);
        }

        void txtUser_SearchClicked(string identity)
        {
            // The panel lists lstusermenu, which stays null until the first service response
            // arrives.
            SearchPanel.Initialize(lstusermenu, identity);
            SearchPanel.grid.Width = 300;

            // Only the Username and Name columns are shown in the search grid.
            SearchPanel.SetColumnVisiblity("Username", "Name");
            SearchPanel.ShowSearchPanel();

        }

        bool DoRefresh()
        {
            IsLoading = true;
            // Removing before adding keeps exactly one subscription, because delegates to the same
            // method on the same instance compare equal.
            _AdminSrvClient.GetUserMenuRightsCompleted -= new EventHandler<AdminRef.GetUserMenuRightsCompletedEventArgs>(_AdminSrvClient_GetUserMenuRightsCompleted);
            _AdminSrvClient.GetUserMenuRightsCompleted += new EventHandler<AdminRef.GetUserMenuRightsCompletedEventArgs>(_AdminSrvClient_GetUserMenuRightsCompleted);

            // The firm number comes from Company.Current, not from mMenuSC.
            _AdminSrvClient.GetUserMenuRightsAsync(Company.Current.NFIRMNUMBER, mMenuSC.Username);


            // Returns as soon as the request is sent; the grid updates later in the completion
            // handler.
            return true;
        }


        public void Dispose()
        {
            if (_AdminSrvClient != null)
            {
                // The client is aborted before its handler is removed and the field cleared, so
                // later calls see a null client.
                _AdminSrvClient.Abort();
                _AdminSrvClient.GetUserMenuRightsCompleted -= new EventHandler<AdminRef.GetUserMenuRightsCompletedEventArgs>(_AdminSrvClient_GetUserMenuRightsCompleted);

                _AdminSrvClient = null;
            }

            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            txtproductname.Validate -= new DevExpress.Xpf.Editors.Validation.ValidateEventHandler(txtUser_Validate);
            txtproductname.SearchClicked -= new EventHandler<SimpleSearchEditArgs>(txtUser_SearchClicked);
            // Both properties write DataContext, so this leaves the DataContext null.
            mUserMenuRightsSC = null;
            mMenuSC = null;
        }



        public string GetTitle()
        {
            return (589868).GetLString();
        }

        public Operations GetCRUDControl()
        {
            return crudctrl;
        }


        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // The CRUD control's refresh action calls DoRefresh, which reloads rights for the
            // current mMenuSC.Username.
            crudctrl.RefreshFunc = DoRefresh;

        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        public object GetExcelParameters()
        {
            return null;
        }


        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            this.uploadControl.Visibility = System.Windows.Visibility.Collapsed;
        }



    }


}
