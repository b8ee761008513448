/*
 * Builds the menu control and then hides or shows individual bar buttons based on the current
 * company's NDPID and its company parameters. Visibility is set only once, in the constructor, so
 * later changes to Company.Current or Company.Parameters do not update the menu.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;

using BelmeRa.Model;
using DevExpress.XtraReports.UI;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Ribbon;
using BelmeRa.BLL;
using BelmeRa.BLL.Enums;
using DevExpress.Xpf.Editors.Settings;
using System.IO.Packaging;
using DevExpress.Xpf.Bars;

namespace BelmeRa.Menu
{
    /// <summary>
    /// Interaction logic for MenuMaster.xaml
    /// </summary>
    public partial class MenuMaster : UserControl
    {
        # region Constructors..
        /// <summary>
        /// InitializeComponent has to run first because it creates the button fields; reading them
        /// before it runs would throw a NullReferenceException.
        /// </summary>
        public MenuMaster()
        {
            // Required to initialize variables
            this.InitializeComponent();

            if (Company.Current.NDPID != 11300) this.btnOSKnockaut.IsVisible = false;

            // jika biaya umum tidak menggunakan biaya code maka button hari ini akan di disable dan semoga user tidak tahu
            if (Company.Parameters.CAPPCHGFORMULTIPLEFEESCODE != ((int)CApplicationCharge.TRUE).ToString()) ((MyBarButtonItem)this.btnDayReminders).IsVisible = false;
            // This uses the same test as the line above. The stored parameter text is compared
            // with the TRUE enum value cast to int and written as a string, so any other text
            // hides the button.
            if (Company.Parameters.CAPPCHGFORMULTIPLEFEESCODE != ((int)CApplicationCharge.TRUE).ToString()) ((MyBarButtonItem)this.btnSharedPaymentList).IsVisible = false;

            // This button stays visible only when NDPID is 19800 or 16000.
            if (Company.Current.NDPID != 19800 && Company.Current.NDPID != 16000)
            {
                btnOutStandingCustDoc.IsVisible = false;
            }
            if (Company.Current.NDPID != 33300)
            {
                // Rawat gudang
                this.btnStorageChargeAndWhNotes.IsVisible = false;
                this.btnComparisonAttendance.IsVisible = false;
            }

            // The button is hidden by default and shown again only for NDPID 25100 or 56600.
            btnTruckWeightTransfer.IsVisible = false;
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600)
            {
                btnTruckWeightTransfer.IsVisible = true;
            }

            // When this parameter matches TRUE, the six CCM buttons below are hidden; otherwise
            // they keep their XAML visibility.
            if (Company.Parameters.CUsingCcmSoftware == ((int)CApplicationCharge.TRUE).ToString())
            {
                this.btnTransferOutDocCCM.IsVisible = false;
                this.btnCCMReceivingCovering.IsVisible = false;
                this.btnManifestCCM.IsVisible = false;
                this.btnTallySheetVRFForCCM.IsVisible = false;
                this.btnTallySheetVRFCCM.IsVisible = false;
                this.btnOutGateCCM.IsVisible = false;
            }

        }
        #endregion Constructor
    }
}
