/*
 * A settings panel that shows a UserSC record by making it the control's data context and lets its
 * content area be turned on or off as a whole. The owning ctrlAppSettings is stored through
 * CurrParent. Dispose clears the record and the references to the named input elements.
 */
using AppControls;
using BelmeRa.AuthenticationRef;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using System;
using System.Windows.Controls;
using System.Windows;

namespace BelmeRa.Admin
{
    public partial class OtherSettings : UserControl
    {

        #region Events
        public event EventHandler ClosedWindow;
        #endregion

        #region Private Variables
        private AuthenticationSrvClient mAuthenticationClient;
        private ctrlAppSettings mParent;
        #endregion

        #region Public Variables
        public ctrlAppSettings CurrParent
        {
            get { return mParent; }
            set { mParent = value; }
        }

        /// <summary>
        /// Works through the whole control's DataContext, so bindings inside the panel inherit the
        /// record. The getter returns null when the context holds anything other than a UserSC.
        /// </summary>
        public UserSC mUserSC
        {
            get
            {
                return this.DataContext as UserSC;
            }
            set { this.DataContext = value; }
        }
        #endregion

        #region Constructor
        public OtherSettings()
        {
            InitializeComponent();
        }

        #endregion

        #region CRUD Implementation
        /// <summary>
        /// Passes the element name "ContentPanel" to MyControlManager. True makes the inputs
        /// editable and false locks them.
        /// </summary>
        public void IsActive(bool mValue)
        {
            MyControlManager.IsEnabled(this, "ContentPanel", mValue);
        }

        #endregion

        #region Interface Implementation

        public void Dispose()
        {
            // Setting null here goes through the property setter, so it clears the control's
            // DataContext and the bindings lose their source.
            mUserSC = null;
            txtSetting1 = null;
            txtSetting2 = null;
            pwdSetting = null;
            txtSetting3 = null;
            txtSetting4 = null;
            txtSetting6 = null;
            txtSetting5 = null;
            txtSetting7 = null;
            txtSetting8 = null;
            cmbSetting = null;
            ContentPanel = null;
        }

        public string GetTitle()
        {
            return "OtherSettings";
        }
        #endregion

    }
}
