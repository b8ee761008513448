/*
 * An admin screen that loads and saves the current company's profile settings through an
 * asynchronous admin service client. The constructor subscribes to the client's completion events
 * and binds a placeholder record carrying the upper-cased login name. It then locks the form and
 * asks for the stored settings. Once the host calls IntializeCRUD, the Operations control's Save,
 * Edit and Cancel actions reach SaveProfile, EditProfile and CancelEdit. Edit and Cancel only
 * toggle whether the panel is enabled. Results come back in the completed handlers, which either
 * rebind the form or report errors and save results.
 */
using AppControls;
using BelmeRa.AdminRef;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Authentication;
using System;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.Admin
{
    public partial class ProfileSettings : BaseControl, IBaseControl
    {

        #region Private Variables

        private AdminSrvClient mClient;
        #endregion

        #region Constructor
        public ProfileSettings()
        {
            InitializeComponent();          

            mClient = ServiceFactory.GetAdminSrvClient();
            mClient.GetProfileSettingsCompleted += new EventHandler<GetProfileSettingsCompletedEventArgs>(mClient_GetProfileSettingsCompleted);
            mClient.SaveProfileSettingsCompleted += new EventHandler<SaveProfileSettingsCompletedEventArgs>(Admin_SaveProfileSettingsCompleted);
            // This first context is replaced two lines later by the seeded record.
            ContentPanel.DataContext = new ProfileSettingsSC();
            
            // The seeded record stays bound if the load returns no rows. For example, login "jdoe"
            // shows "JDOE" as the user id.
            ProfileSettingsSC lIdt = new ProfileSettingsSC();
            lIdt.CUSERID = User.Current.LoginName.ToUpper();
            ContentPanel.DataContext = lIdt;

            // The form starts read-only, and only EditProfile unlocks it.
            SetEditable(false);
            LoadProfileSettings();
        }

       

        #endregion

        #region CRUD Implementation
        /// <summary>
        /// Sends the currently bound record, the company number and the form state taken from the
        /// Operations control. The call is asynchronous, so returning true only means the request
        /// was sent. Success or failure is reported later by Admin_SaveProfileSettingsCompleted.
        /// </summary>
        private bool SaveProfile()
        {
            string formState = string.Empty;
            formState = Extensions.GetCurrentFormState(ctrlOperations);

            var mdata = this.ContentPanel.DataContext as BelmeRa.Model.Admin.ProfileSettingsSC;
            int company = Company.Current.NFIRMNUMBER;

            this.mClient.SaveProfileSettingsAsync(mdata, company, formState);
            return true;
        }

        private bool EditProfile()
        {
            SetEditable(true);
            return true;
        }

        private bool CancelEdit()
        {
            SetEditable(false);
            return true;
        }

        private void SetEditable(bool isEnabled)
        {
            MyControlManager.IsEnabled(this, "ContentPanel", isEnabled);
        }

        #endregion

        #region Own Functions
        private void LoadProfileSettings()
        {
            mClient.GetProfileSettingsAsync(Company.Current.NFIRMNUMBER);
        }
        #endregion

        #region Service Events
        /// <summary>
        /// On error nothing is rebound and the form keeps its current record. When rows come back,
        /// only the first one is shown and it replaces the whole bound object. A null or empty
        /// result leaves the seeded record in place.
        /// </summary>
        private void mClient_GetProfileSettingsCompleted(object sender, GetProfileSettingsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                return;
            }

            if (e.Result != null)
            {
                if (e.Result.Count > 0)
                {
                    BelmeRa.Model.Admin.ProfileSettingsSC lItem = e.Result[0];
                    ContentPanel.DataContext = lItem;
                }
            }
        }
        private void Admin_SaveProfileSettingsCompleted(object sender, BelmeRa.AdminRef.SaveProfileSettingsCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                this.ShowSavedSuccessfully(e.Result);
            }
            else
            {
                // The returned exception type is stored but not used afterwards.
                ExceptionType? lExceptionR = this.ShowServiceError(e.Error);
            }
        }
        #endregion

        #region BaseControl
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborts the service client and then removes both completion handlers, so late replies no
        /// longer reach this control.
        /// </summary>
        public void Dispose()
        {
            if (mClient != null)
            {
                mClient.Abort();
            }
            mClient.GetProfileSettingsCompleted -= new EventHandler<GetProfileSettingsCompletedEventArgs>(mClient_GetProfileSettingsCompleted);
            mClient.SaveProfileSettingsCompleted -= new EventHandler<SaveProfileSettingsCompletedEventArgs>(Admin_SaveProfileSettingsCompleted);
        }

        public string GetTitle()
        {
            return "ProfileSettings";
        }

        public Operations GetCRUDControl()
        {
            return ctrlOperations;
        }

        /// <summary>
        /// Must be called before the Operations control can save, edit or cancel on this screen.
        /// Each delegate returns true.
        /// </summary>
        public void IntializeCRUD()
        {
            this.ctrlOperations.SaveFunc = new Func<bool>(SaveProfile);
            this.ctrlOperations.EditFunc = new Func<bool>(EditProfile);
            this.ctrlOperations.CancelFunc = new Func<bool>(CancelEdit);
        }

        /// <summary>
        /// Points the initial focus at the user id field.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return txtUserId; }
        }
        #endregion
    }
}
