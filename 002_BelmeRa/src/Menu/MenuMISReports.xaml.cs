/*
 * Builds the MIS reports menu, then hides entries by the current company's NDPID: four reports
 * appear for one NDPID only.
 */
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;

namespace BelmeRa.Menu {
    public partial class MenuMISReports : UserControl {
        public MenuMISReports() {
            // Must run first, since the named report controls exist only after this call.
            InitializeComponent();

            if (Company.Current.NDPID != 20000)
                MyQueryAndRate.IsVisible = false;

            if (Company.Current.NDPID != 37600)
                MyWorkOrderMrnReport.IsVisible = false;

            // This check is inverted: the rate report shows for every NDPID except 48800.
            if (Company.Current.NDPID == 48800)
                MyRateReport.IsVisible = false;

            if (Company.Current.NDPID != 33300)
                MyAllSupInfo.IsVisible = false;

            if (Company.Current.NDPID != 13300)
                MyAmendmentReport.IsVisible = false;
        }
    }
}
