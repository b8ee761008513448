/*
 * A WPF user control that binds a CdslAPIBOSettingsSC object to its layoutapi element through the
 * data context. It hands an enable flag to MyControlManager.IsEnabled under the key "LV1".
 */
using System;
using System.Collections.Generic;
using BelmeRa.AuthenticationRef;
using BelmeRa.Model.Authentication;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Helpers;
using System.Windows.Threading;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.LayoutControl;

using BelmeRa.Model.Admin;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Admin
{
    public partial class CdslAPIBOSettings : UserControl
    {

       
        AuthenticationSrvClient _authenticationServiceClient = null;
        bool IsFormLoaded;

        List<UserSC> UserList = null;

       
        public event EventHandler ClosedWindow;

        public ctrlAppSettings CurrParent { get; set; }
        
        public CdslAPIBOSettingsSC CdslAPIBODetails
        {
            // The as cast returns null when the data context is unset or holds another type, so
            // callers must null-check.
            get { return layoutapi.DataContext as CdslAPIBOSettingsSC; }
            set { layoutapi.DataContext = value; }
        }
        public CdslAPIBOSettings()
        {
            // Builds the XAML tree, including layoutapi, which both property accessors rely on.
            this.InitializeComponent();
        }

  
        public void IsActive(bool mValue)
        {
            MyControlManager.IsEnabled(this, "LV1", mValue);
        }
    }
}
