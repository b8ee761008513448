/*
 * Sends "show error" requests from the import screen's grids to an error export of the matching
 * record type, and handles the end of the import service call. The button click handler reads an
 * error tag from the button's Tag. It checks that tag against the bulk import list first and then
 * the multi-DP list, and passes a typed list taken from mListContainer, plus a name, to
 * ShowErrorFile. The five key handlers make F on a focused row do the same: each copies the row's
 * ErrorTag into its grid's button Tag and calls the click handler directly.
 * File_ImportDataCompleted replaces mListContainer with the deserialized service result, which the
 * error exports then read.
 */
using BelmeRa.FileRef;
using BelmeRa.Model;
using System.Xml.Serialization;
using System.IO;
using DevExpress.Xpf.Grid;
using System.ServiceModel;
using System.Linq;
using BelmeRa.Model.Import;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows;
using AppControls;
using MessageBox = System.Windows.Forms.MessageBox;

namespace BelmeRa.File.Import
{
    public partial class AllFilesImport
    {
        /// <summary>
        /// Only the sender's Tag is used, never the event args, which is why the key handlers can
        /// call this with null. errTag is the part of the Tag that StringEditClass.TextBetweenChar
        /// picks out using '|' and '*'. It is matched against the ErrorTag values of the current
        /// bulk and multi-DP lists.
        /// </summary>
        private void btnShowError_Click(object sender, RoutedEventArgs e)
        {
            var Btn = (Button)sender;
            string eTag = Btn.Tag.ToString();
            var errTag = StringEditClass.TextBetweenChar(eTag, '|', '*');

            // The bulk list is checked first, so a tag present in both lists always takes the bulk
            // branch. A tag found in neither list, or one with no matching case, does nothing.
            if (CurrBulkImportSC.Any(a => a.ErrorTag == errTag))
            {
                switch (errTag)
                {
                    case SysFileExtn.DPS:
                        // GetSourceOfType with index 0 takes the first list of that element type
                        // in the container. The string argument is the name ShowErrorFile receives
                        // for this export.
                        ShowErrorFile<TempDpDetailsSC>(mListContainer.GetSourceOfType<List<TempDpDetailsSC>>(0), "DpDetailsError");
                        break;
                    case SysFileExtn.BOB:
                        ShowErrorFile<TempBankSC>(mListContainer.GetSourceOfType<List<TempBankSC>>(0), "BankError");
                        break;
                    case SysFileExtn.DPB:
                        ShowErrorFile<TempNsdlDpSC>(mListContainer.GetSourceOfType<List<TempNsdlDpSC>>(0), "NsdlDPError");
                        break;
                    case SysFileExtn.RTA:
                        ShowErrorFile<TempRTASC>(mListContainer.GetSourceOfType<List<TempRTASC>>(0), "RTAError");
                        break;
                    case SysFileExtn.ISS:
                        ShowErrorFile<TempIssuerSC>(mListContainer.GetSourceOfType<List<TempIssuerSC>>(0), "IssuerError");
                        break;
                    case SysFileExtn.SEC:
                        ShowErrorFile<TempISINSC>(mListContainer.GetSourceOfType<List<TempISINSC>>(0), "ISINError");
                        break;
                    case SysFileExtn.SEC1:
                        ShowErrorFile<TempExchangeSC>(mListContainer.GetSourceOfType<List<TempExchangeSC>>(0), "ExchangeError");
                        break;
                    case SysFileExtn.COL:
                        ShowErrorFile<TempSettlementSC>(mListContainer.GetSourceOfType<List<TempSettlementSC>>(0), "SettlementError");
                        break;
                    case SysFileExtn.CM1:
                        ShowErrorFile<TempCMIDSC>(mListContainer.GetSourceOfType<List<TempCMIDSC>>(0), "CMIDError");
                        break;
                    // HLP exports a different record type from CM1 but under the same "CMIDError"
                    // name.
                    case SysFileExtn.HLP:
                        ShowErrorFile<TempCMIDdpa7SC>(mListContainer.GetSourceOfType<List<TempCMIDdpa7SC>>(0), "CMIDError");
                        break;
                    case SysFileExtn.CLS:
                        ShowErrorFile<TempClosingRatesSC>(mListContainer.GetSourceOfType<List<TempClosingRatesSC>>(0), "ClosingRateError");
                        break;
                    case SysFileExtn.POS:
                        ShowErrorFile<TempPinCodesSC>(mListContainer.GetSourceOfType<List<TempPinCodesSC>>(0), "PinCodeError");
                        break;
                    // The EMS-family cases here export nothing. They only set which of the four
                    // import grids is visible, so exactly one of gridImport, gridImportPOAL,
                    // gridImportDPB9 and gridImportDPK3 shows. EMS and EMS1 share gridImport.
                    case SysFileExtn.EMS:
                        gridImport.Visibility = Visibility.Visible;
                        gridImportPOAL.Visibility = Visibility.Collapsed;
                        gridImportDPB9.Visibility = Visibility.Collapsed;
                        gridImportDPK3.Visibility = Visibility.Collapsed;
                        ShowInformation("Data Exported at current location with name 'Data'.");
                        break;
                    case SysFileExtn.EMS1:
                        gridImport.Visibility = Visibility.Visible;
                        gridImportPOAL.Visibility = Visibility.Collapsed;
                        gridImportDPB9.Visibility = Visibility.Collapsed;
                        gridImportDPK3.Visibility = Visibility.Collapsed;
                        ShowInformation("Data Exported at current location with name 'Data'.");
                        break;
                    case SysFileExtn.EMS2:
                        gridImport.Visibility = Visibility.Collapsed;
                        gridImportPOAL.Visibility = Visibility.Collapsed;
                        gridImportDPB9.Visibility = Visibility.Visible;
                        gridImportDPK3.Visibility = Visibility.Collapsed;
                        ShowInformation("Data Exported at current location with name 'Data'.");
                        break;
                    case SysFileExtn.EMS4:
                        gridImport.Visibility = Visibility.Collapsed;
                        gridImportPOAL.Visibility = Visibility.Collapsed;
                        gridImportDPB9.Visibility = Visibility.Collapsed;
                        gridImportDPK3.Visibility = Visibility.Visible;
                        ShowInformation("Data Exported at current location with name 'Data'.");
                        break;
                    case SysFileExtn.EMS3:
                        gridImport.Visibility = Visibility.Collapsed;
                        gridImportPOAL.Visibility = Visibility.Visible;
                        gridImportDPB9.Visibility = Visibility.Collapsed;
                        gridImportDPK3.Visibility = Visibility.Collapsed;
                        ShowInformation("Data Exported at current location with name 'Data'.");
                        break;
                    case SysFileExtn.EMS5:
                        ShowErrorFile<TempSMSAlertSC>(mListContainer.GetSourceOfType<List<TempSMSAlertSC>>(0), "SMSAlertError");
                        break;
                    case SysFileExtn.STR:
                        ShowErrorFile<TempTransactionsSC>(mListContainer.GetSourceOfType<List<TempTransactionsSC>>(0), "TransactionError");
                        break;
                    case SysFileExtn.SHM:
                        ShowErrorFile<TempHoldingsSC>(mListContainer.GetSourceOfType<List<TempHoldingsSC>>(0), "HoldingError");
                        break;
                }
            }
            else if (CurrMultiDPGridSC.Any(f => f.ErrorTag == errTag))
            {
                // In the multi-DP branch the case is chosen by the text after '#' in the full Tag,
                // not by errTag. errTag is instead appended to the export name, so each row's
                // export gets its own name.
                var vararray = StringEditClass.TextAfterChar(eTag, '#');

                switch (vararray)
                {
                    case SysFileExtn.EMS:
                        // EMS, EMS1 and EMS2 all hold TempAcctOpeningSC lists, so a type lookup
                        // could not tell them apart. They are fetched from the container by key,
                        // while the EMS4 and EMS3 cases use the first list of their type.
                        ShowErrorFile<TempAcctOpeningSC>(mListContainer.GetSourceOfKey<List<TempAcctOpeningSC>>(SysFileExtn.EMS), $@"AcctOpeningError{SysFileExtn.EMS}{errTag}");
                        break;
                    case SysFileExtn.EMS1:
                        ShowErrorFile<TempAcctOpeningSC>(mListContainer.GetSourceOfKey<List<TempAcctOpeningSC>>(SysFileExtn.EMS1), $@"AcctOpeningError{SysFileExtn.EMS1}{errTag}");
                        break;
                    case SysFileExtn.EMS2:
                        ShowErrorFile<TempAcctOpeningSC>(mListContainer.GetSourceOfKey<List<TempAcctOpeningSC>>(SysFileExtn.EMS2), $@"AcctOpeningError{SysFileExtn.EMS2}{errTag}");
                        break;
                    case SysFileExtn.EMS4:
                        ShowErrorFile<TempBsdaSC>(mListContainer.GetSourceOfType<List<TempBsdaSC>>(0), $@"BSDAError{errTag}");
                        break;
                    case SysFileExtn.EMS3:
                        ShowErrorFile<TempPOALinkSC>(mListContainer.GetSourceOfType<List<TempPOALinkSC>>(0), $@"POALinkError{errTag}");
                        break;
                }

            }
        }

        /// <summary>
        /// F on the bulk grid runs the same path as the row's error button. A negative
        /// FocusedRowHandle means no data row is focused, and the early return keeps GetCellValue
        /// from being asked for a non-row.
        /// </summary>
        private void DgvVwMain_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (viewBulk.FocusedRowHandle < 0)
            {
                return;
            }

            if (e.KeyEventArgs.Key == Key.F)
            {
                // The button's Tag is overwritten with the focused row's ErrorTag, because
                // btnShowError_Click reads the tag only from its sender.
                var btn = viewBulk.FindControlByType<System.Windows.Controls.Button>("btnErrMain");
                btn.Tag = gridBulk.GetCellValue(viewBulk.FocusedRowHandle, "ErrorTag").ToString();
                btnShowError_Click(btn, null);
            }
        }

        /// <summary>
        /// Same F-key path as the bulk grid, for gridImport. The row's ErrorTag is written into the
        /// "btnShowError" button found in viewImport.
        /// </summary>
        private void DgvVwMultiDP_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (viewImport.FocusedRowHandle < 0)
            {
                return;
            }

            if (e.KeyEventArgs.Key == Key.F)
            {
                var btn = viewImport.FindControlByType<System.Windows.Controls.Button>("btnShowError");
                btn.Tag = gridImport.GetCellValue(viewImport.FocusedRowHandle, "ErrorTag").ToString();
                btnShowError_Click(btn, null);
            }
        }

        /// <summary>
        /// Same F-key path for the DPB9 import grid. It reads the focused row of gridImportDPB9
        /// through viewImportDPB9.
        /// </summary>
        private void DgvVwMultiDPDPB9_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (viewImportDPB9.FocusedRowHandle < 0)
            {
                return;
            }

            if (e.KeyEventArgs.Key == Key.F)
            {
                var btn = viewImportDPB9.FindControlByType<System.Windows.Controls.Button>("btnShowError");
                btn.Tag = gridImportDPB9.GetCellValue(viewImportDPB9.FocusedRowHandle, "ErrorTag").ToString();
                btnShowError_Click(btn, null);
            }
        }

        /// <summary>
        /// Same F-key path for the DPK3 import grid, using gridImportDPK3 and viewImportDPK3.
        /// </summary>
        private void DgvVwMultiDPDPK3_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (viewImportDPK3.FocusedRowHandle < 0)
            {
                return;
            }

            if (e.KeyEventArgs.Key == Key.F)
            {
                var btn = viewImportDPK3.FindControlByType<System.Windows.Controls.Button>("btnShowError");
                btn.Tag = gridImportDPK3.GetCellValue(viewImportDPK3.FocusedRowHandle, "ErrorTag").ToString();
                btnShowError_Click(btn, null);
            }
        }

        /// <summary>
        /// Same F-key path for the POAL import grid, using gridImportPOAL and viewImportPOAL.
        /// </summary>
        private void DgvVwMultiDPPOAL_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (viewImportPOAL.FocusedRowHandle < 0)
            {
                return;
            }

            if (e.KeyEventArgs.Key == Key.F)
            {
                var btn = viewImportPOAL.FindControlByType<System.Windows.Controls.Button>("btnShowError");
                btn.Tag = gridImportPOAL.GetCellValue(viewImportPOAL.FocusedRowHandle, "ErrorTag").ToString();
                btnShowError_Click(btn, null);
            }
        }

        /// <summary>
        /// Runs when the import service call finishes. On error, mListContainer is left as it was,
        /// so later error exports still read the previous result.
        /// </summary>
        private void File_ImportDataCompleted(object sender, ImportDataCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                // The import details are refilled and the grid state is set to Ideal before the
                // service error is shown.
                FillImportDetails(false);
                SetGridState(GridStates.Ideal);
                var reverse = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // A call that ends without an error and with a null Result changes nothing: the
                // grid state, the upload items and IsImportEnabled stay as they were.
                if (e.Result != null)
                {
                    // mListContainer is replaced here, and every later error export reads from it. It
                    // must therefore be set before the stats and the recent-import grid are filled
                    // from it.
                    mListContainer = Decompressor.DeSerialize(e.Result);
                    UpdateImpFileStats(mListContainer.GetSourceOfType<List<ImportStatsSC>>(0));
                    importDetails.dgvRecentImportFiles.ItemsSource = mListContainer.GetSourceOfType<List<RecentImportSC>>(0);
                    // The chosen CSV name and the upload control's items are cleared and
                    // IsImportEnabled is set to false, so nothing from this import stays queued
                    // for the next one.
                    CsvFileName = string.Empty;
                    SetGridState(GridStates.FillResult);
                    uploadControl.Items.Clear();
                    FillImportDetails(false);
                    ShowInformation("Import completed successfully.");
                    IsImportEnabled = false;
                }
            }
        }
    }
}
