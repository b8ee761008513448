/*
 * Fetches AMC detail rows from the add-on utility service and shows them in a modal grid. The
 * constructor starts an asynchronous fetch, and the completion handler binds the unpacked list to
 * the grid and then opens the window itself. The window therefore appears only after the data has
 * arrived.
 */
using BelmeRa.AddOnUtilityRef;
namespace BelmeRa.AddOnUtility.AddOnOptions
{
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Grid;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AMCDetails.xaml
    /// </summary>
    public partial class AMCDetails : DXWindow
    {

        #region Variables

        private AddOnUtilitySrvClient vAddOnUtilitySrvClient;

        #endregion

        #region Constructor

        public AMCDetails()
        {
            InitializeComponent();
            vAddOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();
            LoadData();
        }

        /// <summary>
        /// Load All AMC Details
        /// </summary>
        private void LoadData()
        {
            // The handler is attached before the call starts, so the completion event cannot be
            // missed.
            vAddOnUtilitySrvClient.GetAMCDetailsCompleted += vAddOnUtilitySrvClient_GetAMCDetailsCompleted;
            vAddOnUtilitySrvClient.GetAMCDetailsAsync();
        }

        #endregion


        void vAddOnUtilitySrvClient_GetAMCDetailsCompleted(object sender, GetAMCDetailsCompletedEventArgs e)
        {
            // Detaching first makes the handler run once per fetch, including when the fetch
            // fails.
            vAddOnUtilitySrvClient.GetAMCDetailsCompleted -= vAddOnUtilitySrvClient_GetAMCDetailsCompleted;
            if (e.Error != null)
            {
                // On failure the window is never opened; only the message box appears.
                MessageBox.Show("Error Occured While Retriving");
                return;
            }

            Model.ListContainer lcContainer = BelmeRa.Decompressor.DeSerialize<Model.ListContainer>(e.Result);
            gridControlAMC.ItemsSource = lcContainer.GetSourceOfType<List<Model.AddOnUtility.AMCDetailsSC>>();
            // Opens the window modally and blocks here until the user closes it.
            ShowDialog();
        }

    }
}
