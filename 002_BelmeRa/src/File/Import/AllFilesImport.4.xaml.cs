using AppControls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using Ionic.Zip;
using BelmeRa.BLL;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows;

namespace BelmeRa.File.Import
{
    /// <summary>
    /// Interaction logic for AllFilesImport.xaml
    /// </summary>
    public partial class AllFilesImport : BaseControl
    {
        /// <summary>
        /// Moves the screen between its four states, setting enablement, loading panels and
        /// result-column visibility on the specification grid and all four multi-DP grids together.
        /// </summary>
        public void SetGridState(GridStates vGridStates)
        {
            // There is no default branch, so any other GridStates value leaves every control as it
            // was.
            switch (vGridStates)
            {
                // No results exist while copying, so the status and count columns are hidden and
                // every multi-DP grid is collapsed.
                case GridStates.Copying:
                    BasicInformationGroup.IsEnabled = false;

                    gridControlSpecification.ShowLoadingPanel = true;
                    gridControlSpecification.IsEnabled = false;
                    columnStatusSpecification.Visible = false;
                    columnEventCountSpecification.Visible = false;
                    columnErrorCountSpecification.Visible = false;
                    columnWarningCountSpecification.Visible = false;

                    gridControlMultiDP.Visibility = Visibility.Collapsed;
                    gridControlMultiDPDPB9.Visibility = Visibility.Collapsed;
                    gridControlMultiDPDPK3.Visibility = Visibility.Collapsed;
                    gridControlMultiDPPOAL.Visibility = Visibility.Collapsed;

                    gridControlMultiDP.ShowLoadingPanel = true;
                    gridControlMultiDP.IsEnabled = false;
                    columnStatusMultiDP.Visible = false;
                    columnEventCountMultiDP.Visible = false;
                    columnErrorCountMultiDP.Visible = false;
                    columnWarningCountMultiDP.Visible = false;

                    gridControlMultiDPDPB9.ShowLoadingPanel = true;
                    gridControlMultiDPDPB9.IsEnabled = false;
                    columnStatusMultiDPDPB9.Visible = false;
                    columnEventCountMultiDPDPB9.Visible = false;
                    columnErrorCountMultiDPDPB9.Visible = false;
                    columnWarningCountMultiDPDPB9.Visible = false;

                    gridControlMultiDPDPK3.ShowLoadingPanel = true;
                    gridControlMultiDPDPK3.IsEnabled = false;
                    columnStatusMultiDPDPK3.Visible = false;
                    columnEventCountMultiDPDPK3.Visible = false;
                    columnErrorCountMultiDPDPK3.Visible = false;
                    columnWarningCountMultiDPDPK3.Visible = false;

                    gridControlMultiDPPOAL.ShowLoadingPanel = true;
                    gridControlMultiDPPOAL.IsEnabled = false;
                    columnStatusMultiDPPOAL.Visible = false;
                    columnEventCountMultiDPPOAL.Visible = false;
                    columnErrorCountMultiDPPOAL.Visible = false;
                    columnWarningCountMultiDPPOAL.Visible = false;

                    // A height of 80 shows the uploader while files are copied. FillResult and
                    // Ideal set it back to 0, and Importing leaves it at 80.
                    baseFileUploader.Height = 80;
                    break;
                case GridStates.FillResult:
                    BasicInformationGroup.IsEnabled = true;

                    gridControlSpecification.ShowLoadingPanel = false;
                    gridControlSpecification.IsEnabled = true;
                    // VisibleIndex fixes where each result column appears. Here they take
                    // positions 5 to 8 after the specification grid's own columns.
                    columnStatusSpecification.VisibleIndex = 5;
                    columnStatusSpecification.Visible = true;
                    columnEventCountSpecification.VisibleIndex = 6;
                    columnEventCountSpecification.Visible = true;
                    columnErrorCountSpecification.VisibleIndex = 7;
                    columnErrorCountSpecification.Visible = true;
                    columnWarningCountSpecification.VisibleIndex = 8;
                    columnWarningCountSpecification.Visible = true;

                    gridControlMultiDP.ShowLoadingPanel = false;
                    gridControlMultiDP.IsEnabled = true;

                    // Only one multi-DP grid is shown. The first collection holding a row with
                    // IsMultiMicroservice true wins, checked in the order MultiDP, DPB9, DPK3,
                    // POAL. If none match, all four keep their current visibility, which after
                    // Copying is collapsed. Enumerable.Any throws on a null source, so all four
                    // collections must be non-null here.
                    if (CurrMultiDPGridSC.Any(p => p.IsMultiMicroservice == true))
                    {
                        gridControlMultiDP.Visibility = Visibility.Visible;
                        gridControlMultiDPDPB9.Visibility = Visibility.Collapsed;
                        gridControlMultiDPDPK3.Visibility = Visibility.Collapsed;
                        gridControlMultiDPPOAL.Visibility = Visibility.Collapsed;
                    }
                    else if (CurrMultiDPDPB9GridSC.Any(p => p.IsMultiMicroservice == true))
                    {
                        gridControlMultiDP.Visibility = Visibility.Collapsed;
                        gridControlMultiDPDPB9.Visibility = Visibility.Visible;
                        gridControlMultiDPDPK3.Visibility = Visibility.Collapsed;
                        gridControlMultiDPPOAL.Visibility = Visibility.Collapsed;
                    }
                    else if (CurrMultiDPDPK3GridSC.Any(p => p.IsMultiMicroservice == true))
                    {
                        gridControlMultiDP.Visibility = Visibility.Collapsed;
                        gridControlMultiDPDPB9.Visibility = Visibility.Collapsed;
                        gridControlMultiDPDPK3.Visibility = Visibility.Visible;
                        gridControlMultiDPPOAL.Visibility = Visibility.Collapsed;
                    }
                    else if (CurrMultiDPPOALGridSC.Any(p => p.IsMultiMicroservice == true))
                    {
                        gridControlMultiDP.Visibility = Visibility.Collapsed;
                        gridControlMultiDPDPB9.Visibility = Visibility.Collapsed;
                        gridControlMultiDPDPK3.Visibility = Visibility.Collapsed;
                        gridControlMultiDPPOAL.Visibility = Visibility.Visible;
                    }

                    // The result columns are placed at 3 to 6 and shown on every multi-DP grid,
                    // collapsed ones included, so whichever grid is visible has them.
                    columnStatusMultiDP.VisibleIndex = 3;
                    columnStatusMultiDP.Visible = true;
                    columnEventCountMultiDP.VisibleIndex = 4;
                    columnEventCountMultiDP.Visible = true;
                    columnErrorCountMultiDP.VisibleIndex = 5;
                    columnErrorCountMultiDP.Visible = true;
                    columnWarningCountMultiDP.VisibleIndex = 6;
                    columnWarningCountMultiDP.Visible = true;

                    gridControlMultiDPDPB9.ShowLoadingPanel = false;
                    gridControlMultiDPDPB9.IsEnabled = true;
                    columnStatusMultiDPDPB9.VisibleIndex = 3;
                    columnStatusMultiDPDPB9.Visible = true;
                    columnEventCountMultiDPDPB9.VisibleIndex = 4;
                    columnEventCountMultiDPDPB9.Visible = true;
                    columnErrorCountMultiDPDPB9.VisibleIndex = 5;
                    columnErrorCountMultiDPDPB9.Visible = true;
                    columnWarningCountMultiDPDPB9.VisibleIndex = 6;
                    columnWarningCountMultiDPDPB9.Visible = true;

                    gridControlMultiDPDPK3.ShowLoadingPanel = false;
                    gridControlMultiDPDPK3.IsEnabled = true;
                    columnStatusMultiDPDPK3.VisibleIndex = 3;
                    columnStatusMultiDPDPK3.Visible = true;
                    columnEventCountMultiDPDPK3.VisibleIndex = 4;
                    columnEventCountMultiDPDPK3.Visible = true;
                    columnErrorCountMultiDPDPK3.VisibleIndex = 5;
                    columnErrorCountMultiDPDPK3.Visible = true;
                    columnWarningCountMultiDPDPK3.VisibleIndex = 6;
                    columnWarningCountMultiDPDPK3.Visible = true;

                    gridControlMultiDPPOAL.ShowLoadingPanel = false;
                    gridControlMultiDPPOAL.IsEnabled = true;
                    columnStatusMultiDPPOAL.VisibleIndex = 3;
                    columnStatusMultiDPPOAL.Visible = true;
                    columnEventCountMultiDPPOAL.VisibleIndex = 4;
                    columnEventCountMultiDPPOAL.Visible = true;
                    columnErrorCountMultiDPPOAL.VisibleIndex = 5;
                    columnErrorCountMultiDPPOAL.Visible = true;
                    columnWarningCountMultiDPPOAL.VisibleIndex = 6;
                    columnWarningCountMultiDPPOAL.Visible = true;

                    baseFileUploader.Height = 0;
                    break;
                // Importing only disables the grids and shows their loading panels. Column
                // visibility, grid visibility and uploader height stay as the previous state left
                // them.
                case GridStates.Importing:
                    BasicInformationGroup.IsEnabled = false;

                    gridControlSpecification.ShowLoadingPanel = true;
                    gridControlSpecification.IsEnabled = false;

                    gridControlMultiDP.ShowLoadingPanel = true;
                    gridControlMultiDP.IsEnabled = false;

                    gridControlMultiDPDPB9.ShowLoadingPanel = true;
                    gridControlMultiDPDPB9.IsEnabled = false;

                    gridControlMultiDPDPK3.ShowLoadingPanel = true;
                    gridControlMultiDPDPK3.IsEnabled = false;

                    gridControlMultiDPPOAL.ShowLoadingPanel = true;
                    gridControlMultiDPPOAL.IsEnabled = false;
                    break;

                // Ideal is the resting state. It enables everything, hides all result columns,
                // collapses the multi-DP grids and hides the uploader, undoing both Copying and
                // FillResult.
                case GridStates.Ideal:
                    BasicInformationGroup.IsEnabled = true;

                    gridControlSpecification.ShowLoadingPanel = false;
                    gridControlSpecification.IsEnabled = true;
                    columnStatusSpecification.Visible = false;
                    columnEventCountSpecification.Visible = false;
                    columnErrorCountSpecification.Visible = false;
                    columnWarningCountSpecification.Visible = false;

                    gridControlMultiDP.Visibility = Visibility.Collapsed;
                    gridControlMultiDPDPB9.Visibility = Visibility.Collapsed;
                    gridControlMultiDPDPK3.Visibility = Visibility.Collapsed;
                    gridControlMultiDPPOAL.Visibility = Visibility.Collapsed;

                    gridControlMultiDP.ShowLoadingPanel = false;
                    gridControlMultiDP.IsEnabled = true;
                    columnStatusMultiDP.Visible = false;
                    columnEventCountMultiDP.Visible = false;
                    columnErrorCountMultiDP.Visible = false;
                    columnWarningCountMultiDP.Visible = false;

                    gridControlMultiDPDPB9.ShowLoadingPanel = false;
                    gridControlMultiDPDPB9.IsEnabled = true;
                    columnStatusMultiDPDPB9.Visible = false;
                    columnEventCountMultiDPDPB9.Visible = false;
                    columnErrorCountMultiDPDPB9.Visible = false;
                    columnWarningCountMultiDPDPB9.Visible = false;

                    gridControlMultiDPDPK3.ShowLoadingPanel = false;
                    gridControlMultiDPDPK3.IsEnabled = true;
                    columnStatusMultiDPDPK3.Visible = false;
                    columnEventCountMultiDPDPK3.Visible = false;
                    columnErrorCountMultiDPDPK3.Visible = false;
                    columnWarningCountMultiDPDPK3.Visible = false;

                    gridControlMultiDPPOAL.ShowLoadingPanel = false;
                    gridControlMultiDPPOAL.IsEnabled = true;
                    columnStatusMultiDPPOAL.Visible = false;
                    columnEventCountMultiDPPOAL.Visible = false;
                    columnErrorCountMultiDPPOAL.Visible = false;
                    columnWarningCountMultiDPPOAL.Visible = false;

                    baseFileUploader.Height = 0;
                    break;
            }
        }
    }
}
