/*
 * Fetches settlement detail rows from the add-on utility service and displays them in a modal grid
 * window. Construction requests the data asynchronously. The completion handler decompresses the
 * result into a list container and binds the settlement list to the grid. It then opens the
 * window, so a failed fetch leaves the window unshown.
 */
using BelmeRa.AddOnUtilityRef;

namespace BelmeRa.AddOnUtility
{
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Grid;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;


    /// <summary>
    /// Interaction logic for SettlementDetails.xaml
    /// </summary>
    public partial class SettlementDetails : DXWindow
    {
        #region Variables

        private AddOnUtilitySrvClient vAddOnUtilitySrvClient;

        #endregion

        #region Constructor

        public SettlementDetails()
        {
            InitializeComponent();
            vAddOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();
            LoadData();
        }

        /// <summary>
        /// Load All Settlement Details
        /// </summary>
        private void LoadData()
        {
            // Subscribing before the async call starts ensures that the completion is caught.
            vAddOnUtilitySrvClient.GetSettlementDetailsCompleted += vAddOnUtilitySrvClient_GetSettlementDetailsCompleted;
            vAddOnUtilitySrvClient.GetSettlementDetailsAsync();
        }

        #endregion

        void vAddOnUtilitySrvClient_GetSettlementDetailsCompleted(object sender, GetSettlementDetailsCompletedEventArgs e)
        {
            // Unsubscribing at entry keeps this handler from firing again for any later call on
            // the same client.
            vAddOnUtilitySrvClient.GetSettlementDetailsCompleted -= vAddOnUtilitySrvClient_GetSettlementDetailsCompleted;
            if (e.Error != null)
            {
                // Returning here skips the binding and ShowDialog, so the window stays hidden.
                MessageBox.Show("Error Occured While Retriving");
                return;
            }

            Model.ListContainer lcContainer = BelmeRa.Decompressor.DeSerialize<Model.ListContainer>(e.Result);
            // Takes the list of settlement rows out of the container and uses it as the grid's
            // data source.
            gridControlTAX.ItemsSource = lcContainer.GetSourceOfType<List<Model.AddOnUtility.SettlementDetailsSC>>();
            // Blocks until the user closes the modal window.
            ShowDialog();
        }
    }
}
