/*
 * A settings panel that binds a ProxySettingsSC record to its content area and keeps a reference
 * to the owning ctrlAppSettings. IsActive enables or locks that area.
 */
using AppControls;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Authentication;
using System.Windows.Controls;

namespace BelmeRa.Admin
{
    public partial class ProxySettings : UserControl
    {

        #region Private Variables
        private ctrlAppSettings mParent;
        #endregion

        #region Public Variables
        /// <summary>
        /// Uses ContentPanel's DataContext rather than the control's own. The getter returns null
        /// if that context holds anything other than a ProxySettingsSC.
        /// </summary>
        public ProxySettingsSC ProxySettingsDetails
        {
            get
            {
                return ContentPanel.DataContext as ProxySettingsSC;
            }
            set { ContentPanel.DataContext = value; }
        }

        public ctrlAppSettings CurrParent
        {
            get { return mParent; }
            set { mParent = value; }
        }

        #endregion

        #region Constructor
        public ProxySettings()
        {
            InitializeComponent();
        }

        #endregion

        #region CRUD Implementation
        /// <summary>
        /// Toggles the inputs by element name through MyControlManager.
        /// </summary>
        public void IsActive(bool mValue)
        {
            MyControlManager.IsEnabled(this, "ContentPanel", mValue);
        }

        #endregion

    }
}
