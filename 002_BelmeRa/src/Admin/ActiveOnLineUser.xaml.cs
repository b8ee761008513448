/*
 * Shows the users currently online in a grid inside a docked admin panel. The constructor creates
 * the admin service proxy, starts the first load and rewrites the grid's context menu so that the
 * item named "bbSave" is removed and an "Update" button that reloads the data is added. LoadData
 * raises IsLoading and starts an asynchronous service call. The completion handler binds the
 * returned rows and clears the flag. Dispose aborts the proxy and detaches the grid's data.
 */
using AppControls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using BelmeRa.AdminRef;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace BelmeRa.Admin
{
    /// <summary>
    /// Interaction logic for ActiveOnLineUser.xaml
    /// </summary>
    public partial class ActiveOnLineUser : BaseControl, IBaseControl
    {
        AdminSrvClient ServiceProxy;
        public ActiveOnLineUser()
        {
            InitializeComponent();
            // The proxy has to exist before LoadData runs, because LoadData subscribes to its
            // completion event.
            ServiceProxy = ServiceFactory.GetAdminSrvClient();
            LoadData();
            // The handler runs each time the grid menu opens, so a new Update button is built for
            // each opening.
            DgvActiveOlUser.View.ShowGridMenu += (Src, e) =>
            {
                BarManagerActionCollection customizationCollection = e.Customizations;
                var c = new RemoveBarItemAndLinkAction();
                c.ItemName = "bbSave";
                customizationCollection.Add(c);
                BarButtonItem Btn = new BarButtonItem();
                Btn.Name = "bbSave33";
                Btn.Content = "Update";
                Btn.Glyph = new BitmapImage(new Uri("/Images/update.png", UriKind.Relative));
                Btn.GlyphSize = GlyphSize.Small;
                Btn.ItemClick += ((Src1, a) => { LoadData(); });
                e.Customizations.Add(Btn);
            };
        }

        private void LoadData()
        {
            IsLoading = true;
            // Removing the handler before adding it keeps a single subscription across repeated
            // refreshes, so one completion binds the grid once.
            ServiceProxy.GetActiveOnlineUsersCompleted -= Admin_GetActiveOnlineUsersCompleted;
            ServiceProxy.GetActiveOnlineUsersCompleted += Admin_GetActiveOnlineUsersCompleted;
            ServiceProxy.GetActiveOnlineUsersAsync();
        }

        private void Admin_GetActiveOnlineUsersCompleted(object sender, GetActiveOnlineUsersCompletedEventArgs e)
        {
            // On error or cancellation the grid keeps its previous rows and only the loading flag
            // is reset.
            if (e.Error != null || e.Cancelled) { IsLoading = false; return; }
            // The rows are taken from the first element of the deserialized list; if that element
            // is not a List<ActiveOlineUserSC>, `as` gives null and the grid shows no rows.
            var GetData = Decompressor.DeSerialize<List<object>>(e.Result)[0] as List<ActiveOlineUserSC>;
            DgvActiveOlUser.ItemsSource = GetData;
            IsLoading = false;
        }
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
            if (ServiceProxy != null) { ServiceProxy.Abort(); }
            DgvActiveOlUserView = null;
            DgvActiveOlUser.ItemsSource = null;
            DgvActiveOlUserView = null;
            ServiceProxy.GetActiveOnlineUsersCompleted -= Admin_GetActiveOnlineUsersCompleted;
        }

        public string GetTitle()
        {
            return "Active Online Users";
        }


        public Operations GetCRUDControl()
        {
            return null;
        }
        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// The grid is the control that receives default focus.
        /// </summary>
        public Control DefaultFocusableControl { get { return DgvActiveOlUser; } }
    }

    public class RowDetailContainerControl : ContentControl
    {
        public RowDetailContainerControl()
        {
            this.DefaultStyleKey = typeof(RowDetailContainerControl);
        }
    }
}
