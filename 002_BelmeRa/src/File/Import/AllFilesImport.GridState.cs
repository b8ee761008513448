/*
 * Puts the import screen into one of four display states, using only the selected GridStates value
 * and, for the result state, the four CurrMulti…GridSC collections that the rest of the class
 * fills. The bulk grid and the four import grids are switched together, so one call always leaves
 * them consistent with each other. Copying and Ideal hide the result columns and all import grids.
 * FillResult brings the columns back at fixed positions and shows at most one import grid.
 * Importing only locks the grids, leaving which grid and which columns are visible exactly as the
 * previous call set them.
 */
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
        /// Sets enabled state, loading panels, column visibility, grid visibility and upload
        /// control height for the given state; nothing is returned and no data is loaded here.
        /// </summary>
        public void SetGridState(GridStates vGridStates)
        {
            // The switch has no default branch, so any value not listed below leaves every control
            // untouched.
            switch (vGridStates)
            {
                // Copying locks the main layout group and all grids behind loading panels while
                // files are being copied in, so the user cannot edit rows that are still changing.
                case GridStates.Copying:
                    layoutGroupMain.IsEnabled = false;

                    gridBulk.ShowLoadingPanel = true;
                    gridBulk.IsEnabled = false;
                    // Hiding these four bulk columns here and in Ideal means result columns are
                    // only shown after FillResult has run.
                    gridBulkColumn6.Visible = false;
                    gridBulkColumn7.Visible = false;
                    gridBulkColumn8.Visible = false;
                    gridBulkColumn9.Visible = false;

                    // All four import grids are collapsed together, so no stale result grid from
                    // an earlier run stays on screen during copying.
                    gridImport.Visibility = Visibility.Collapsed;
                    gridImportDPB9.Visibility = Visibility.Collapsed;
                    gridImportDPK3.Visibility = Visibility.Collapsed;
                    gridImportPOAL.Visibility = Visibility.Collapsed;

                    gridImport.ShowLoadingPanel = true;
                    gridImport.IsEnabled = false;
                    gridImportColumn4.Visible = false;
                    gridImportColumn5.Visible = false;
                    gridImportColumn6.Visible = false;
                    gridImportColumn7.Visible = false;

                    gridImportDPB9.ShowLoadingPanel = true;
                    gridImportDPB9.IsEnabled = false;
                    gridImportDPB9Column4.Visible = false;
                    gridImportDPB9Column5.Visible = false;
                    gridImportDPB9Column6.Visible = false;
                    gridImportDPB9Column7.Visible = false;

                    gridImportDPK3.ShowLoadingPanel = true;
                    gridImportDPK3.IsEnabled = false;
                    gridImportDPK3Column4.Visible = false;
                    gridImportDPK3Column5.Visible = false;
                    gridImportDPK3Column6.Visible = false;
                    gridImportDPK3Column7.Visible = false;

                    gridImportPOAL.ShowLoadingPanel = true;
                    gridImportPOAL.IsEnabled = false;
                    gridImportPOALColumn4.Visible = false;
                    gridImportPOALColumn5.Visible = false;
                    gridImportPOALColumn6.Visible = false;
                    gridImportPOALColumn7.Visible = false;

                    // Copying is the only state that gives the upload control a height (80);
                    // FillResult and Ideal set it back to 0, and Importing leaves it unchanged.
                    uploadControl.Height = 80;
                    break;
                // FillResult unlocks everything and restores the result columns once the
                // collections have been filled, so it must run after those collections are
                // populated.
                case GridStates.FillResult:
                    layoutGroupMain.IsEnabled = true;

                    gridBulk.ShowLoadingPanel = false;
                    gridBulk.IsEnabled = true;
                    // VisibleIndex is zero-based, so index 5 puts this column in the sixth visible
                    // slot; setting a fixed index before making each column visible gives the same
                    // column order on every run, e.g. bulk columns at slots 5, 6, 7, 8.
                    gridBulkColumn6.VisibleIndex = 5;
                    gridBulkColumn6.Visible = true;
                    gridBulkColumn7.VisibleIndex = 6;
                    gridBulkColumn7.Visible = true;
                    gridBulkColumn8.VisibleIndex = 7;
                    gridBulkColumn8.Visible = true;
                    gridBulkColumn9.VisibleIndex = 8;
                    gridBulkColumn9.Visible = true;

                    gridImport.ShowLoadingPanel = false;
                    gridImport.IsEnabled = true;

                    // The four checks run in order and the first collection holding any item with
                    // IsMultiMicroservice equal to true decides which single import grid is shown;
                    // if two collections match, the earlier one wins. If none matches, no
                    // Visibility is set, so the grids keep whatever visibility they had, which is
                    // all collapsed when Copying ran before.
                    if (CurrMultiDPGridSC.Any(p => p.IsMultiMicroservice == true))
                    {
                        gridImport.Visibility = Visibility.Visible;
                        gridImportDPB9.Visibility = Visibility.Collapsed;
                        gridImportDPK3.Visibility = Visibility.Collapsed;
                        gridImportPOAL.Visibility = Visibility.Collapsed;
                    }
                    else if (CurrMultiDPDPB9GridSC.Any(p => p.IsMultiMicroservice == true))
                    {
                        // Each branch shows exactly one grid and collapses the other three, so at
                        // most one import grid is visible after FillResult.
                        gridImport.Visibility = Visibility.Collapsed;
                        gridImportDPB9.Visibility = Visibility.Visible;
                        gridImportDPK3.Visibility = Visibility.Collapsed;
                        gridImportPOAL.Visibility = Visibility.Collapsed;
                    }
                    else if (CurrMultiDPDPK3GridSC.Any(p => p.IsMultiMicroservice == true))
                    {
                        gridImport.Visibility = Visibility.Collapsed;
                        gridImportDPB9.Visibility = Visibility.Collapsed;
                        gridImportDPK3.Visibility = Visibility.Visible;
                        gridImportPOAL.Visibility = Visibility.Collapsed;
                    }
                    else if (CurrMultiDPPOALGridSC.Any(p => p.IsMultiMicroservice == true))
                    {
                        gridImport.Visibility = Visibility.Collapsed;
                        gridImportDPB9.Visibility = Visibility.Collapsed;
                        gridImportDPK3.Visibility = Visibility.Collapsed;
                        gridImportPOAL.Visibility = Visibility.Visible;
                    }

                    // Columns are restored on all four import grids, including the collapsed ones,
                    // so switching which grid is visible later needs no further column work; each
                    // uses slots 3 to 6.
                    gridImportColumn4.VisibleIndex = 3;
                    gridImportColumn4.Visible = true;
                    gridImportColumn5.VisibleIndex = 4;
                    gridImportColumn5.Visible = true;
                    gridImportColumn6.VisibleIndex = 5;
                    gridImportColumn6.Visible = true;
                    gridImportColumn7.VisibleIndex = 6;
                    gridImportColumn7.Visible = true;

                    // Loading panels and enabled state are reset on every import grid regardless
                    // of visibility, so a hidden grid is never left locked for a later state.
                    gridImportDPB9.ShowLoadingPanel = false;
                    gridImportDPB9.IsEnabled = true;
                    gridImportDPB9Column4.VisibleIndex = 3;
                    gridImportDPB9Column4.Visible = true;
                    gridImportDPB9Column5.VisibleIndex = 4;
                    gridImportDPB9Column5.Visible = true;
                    gridImportDPB9Column6.VisibleIndex = 5;
                    gridImportDPB9Column6.Visible = true;
                    gridImportDPB9Column7.VisibleIndex = 6;
                    gridImportDPB9Column7.Visible = true;

                    gridImportDPK3.ShowLoadingPanel = false;
                    gridImportDPK3.IsEnabled = true;
                    gridImportDPK3Column4.VisibleIndex = 3;
                    gridImportDPK3Column4.Visible = true;
                    gridImportDPK3Column5.VisibleIndex = 4;
                    gridImportDPK3Column5.Visible = true;
                    gridImportDPK3Column6.VisibleIndex = 5;
                    gridImportDPK3Column6.Visible = true;
                    gridImportDPK3Column7.VisibleIndex = 6;
                    gridImportDPK3Column7.Visible = true;

                    gridImportPOAL.ShowLoadingPanel = false;
                    gridImportPOAL.IsEnabled = true;
                    gridImportPOALColumn4.VisibleIndex = 3;
                    gridImportPOALColumn4.Visible = true;
                    gridImportPOALColumn5.VisibleIndex = 4;
                    gridImportPOALColumn5.Visible = true;
                    gridImportPOALColumn6.VisibleIndex = 5;
                    gridImportPOALColumn6.Visible = true;
                    gridImportPOALColumn7.VisibleIndex = 6;
                    gridImportPOALColumn7.Visible = true;

                    // Collapsing the upload control after results arrive gives the result grids
                    // the space it used during copying.
                    uploadControl.Height = 0;
                    break;
                // Importing changes only ShowLoadingPanel and IsEnabled; column visibility, grid
                // visibility and the upload control height stay as the previous state left them,
                // so the grid chosen by FillResult remains shown under its loading panel.
                case GridStates.Importing:
                    layoutGroupMain.IsEnabled = false;

                    gridBulk.ShowLoadingPanel = true;
                    gridBulk.IsEnabled = false;

                    gridImport.ShowLoadingPanel = true;
                    gridImport.IsEnabled = false;

                    gridImportDPB9.ShowLoadingPanel = true;
                    gridImportDPB9.IsEnabled = false;

                    gridImportDPK3.ShowLoadingPanel = true;
                    gridImportDPK3.IsEnabled = false;

                    gridImportPOAL.ShowLoadingPanel = true;
                    gridImportPOAL.IsEnabled = false;
                    break;

                // Ideal is the resting state: everything is enabled, result columns on every grid
                // are hidden and all import grids are collapsed, matching Copying except that
                // nothing is locked.
                case GridStates.Ideal:
                    layoutGroupMain.IsEnabled = true;

                    gridBulk.ShowLoadingPanel = false;
                    gridBulk.IsEnabled = true;
                    gridBulkColumn6.Visible = false;
                    gridBulkColumn7.Visible = false;
                    gridBulkColumn8.Visible = false;
                    gridBulkColumn9.Visible = false;

                    // Collapsing every import grid here means the next FillResult must choose
                    // again from the collections rather than reuse an earlier grid choice.
                    gridImport.Visibility = Visibility.Collapsed;
                    gridImportDPB9.Visibility = Visibility.Collapsed;
                    gridImportDPK3.Visibility = Visibility.Collapsed;
                    gridImportPOAL.Visibility = Visibility.Collapsed;

                    gridImport.ShowLoadingPanel = false;
                    gridImport.IsEnabled = true;
                    gridImportColumn4.Visible = false;
                    gridImportColumn5.Visible = false;
                    gridImportColumn6.Visible = false;
                    gridImportColumn7.Visible = false;

                    gridImportDPB9.ShowLoadingPanel = false;
                    gridImportDPB9.IsEnabled = true;
                    gridImportDPB9Column4.Visible = false;
                    gridImportDPB9Column5.Visible = false;
                    gridImportDPB9Column6.Visible = false;
                    gridImportDPB9Column7.Visible = false;

                    gridImportDPK3.ShowLoadingPanel = false;
                    gridImportDPK3.IsEnabled = true;
                    gridImportDPK3Column4.Visible = false;
                    gridImportDPK3Column5.Visible = false;
                    gridImportDPK3Column6.Visible = false;
                    gridImportDPK3Column7.Visible = false;

                    gridImportPOAL.ShowLoadingPanel = false;
                    gridImportPOAL.IsEnabled = true;
                    gridImportPOALColumn4.Visible = false;
                    gridImportPOALColumn5.Visible = false;
                    gridImportPOALColumn6.Visible = false;
                    gridImportPOALColumn7.Visible = false;

                    // Height 0 keeps the upload control out of the layout in the resting state;
                    // only Copying makes it visible again.
                    uploadControl.Height = 0;
                    break;
            }
        }
    }
}
