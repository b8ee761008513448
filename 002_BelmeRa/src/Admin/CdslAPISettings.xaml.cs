/*
 * A WPF user control that exposes its layoutapi element's data context as a CdslAPISettingsSC.
 * IsActive passes an enable flag to MyControlManager.IsEnabled under the key "LV1".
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


namespace BelmeRa.Admin
{
    public partial class CdslAPISettings : UserControl
    {
        AuthenticationSrvClient _authenticationServiceClient = null;
        bool IsFormLoaded;

        List<UserSC> UserList = null;

       
        public event EventHandler ClosedWindow;

        public ctrlAppSettings CurrParent { get; set; }
    
        public CdslAPISettingsSC CdslAPIDetails
        {
            // Yields null rather than throwing if the data context is missing or of a different
            // type.
            get { return layoutapi.DataContext as CdslAPISettingsSC; }
            set { layoutapi.DataContext = value; }
        }
        public CdslAPISettings()
        {
            // Must run first, since it creates layoutapi, which CdslAPIDetails reads and writes.
            this.InitializeComponent();
        }

   
        public void IsActive(bool mValue)
        {
            MyControlManager.IsEnabled(this, "LV1", mValue);
        }
    }
}
