namespace BelmeRa.Masters
{
    using System.Collections.Generic;
    using System.Windows;

    using AppControls;

    using DevExpress.Xpf.Core;

    using BelmeRa.Model.Masters;

    /// <summary>
    /// Interaction logic for FeeChargesViewDetails.xaml
    /// </summary>
    public partial class FeeChargesViewDetails : DXWindow
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="FeeChargesViewDetails"/> class.
        /// </summary>
        /// <param name="mlistSpecificFeeData">The mlist specific fee data.</param>
        public FeeChargesViewDetails(List<SpecificFeeDetailsSC> mlistSpecificFeeData)
        {
            InitializeComponent();
            // The owner has to be set before the window is shown, because CenterOwner positions
            // the window against it.
            Owner = Application.Current.MainWindow;
            ShowInTaskbar = false;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            WindowStyle = WindowStyle.ToolWindow;
            // The grid is bound straight to the caller's list, and its columns are generated from
            // the item properties.
            this.gridFeeDetails.ItemsSource = mlistSpecificFeeData;
        }

        #endregion CONSTRUCTOR
    }
}
