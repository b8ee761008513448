/*
 * Runs the bulk import screen's upload-and-import flow and its reset. The import click first
 * checks each picked date against its stored date. It then zips the chosen files from the five row
 * collections into one stream, queues it on uploadControl and starts the upload. Either
 * upload-completed handler then calls ImportRecords, which sets the Importing grid state and calls
 * the file service asynchronously. A failure from that call comes back through
 * fileClient_ImportDataFailed. Reset clears every row, collection, file name, date and flag and
 * returns the grid to the Ideal state.
 */
using AppControls;
using DevExpress.Compression;
using DevExpress.Office.Utils;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Editors.Validation;
using Ionic.Zip;
using BelmeRa.BLL;
using BelmeRa.FileRef;
using BelmeRa.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace BelmeRa.File.Import
{
    /// <summary>
    /// Interaction logic for AllFilesImport.xaml
    /// </summary>
    public partial class AllFilesImport : BaseControl, IBaseControl
    {
        private void StartZipping()
        {
            try
            {
                // The file name is taken from DefaultValue.NewFileName before anything else and is
                // used as the name of the queued upload item.
                CsvFileName = DefaultValue.NewFileName;
                System.IO.Stream dpZipStream = null;

                // The zip is built only when at least one bulk-import row has a file name.
                // Otherwise the method returns before the handler URI is set or any upload starts,
                // and the grid state set by btnImport_Click stays as it is.
                if (CurrBulkImportSC.Any(x => !string.IsNullOrEmpty(x.MyFileName)))
                {
                    // All five collections go to GetZipFileStream, so one zip carries both the
                    // bulk-import files and the DP grid files, and the result is turned into a
                    // Stream for the upload control.
                    dpZipStream = MyMethods.ConvertToStream(GetZipFileStream(CurrBulkImportSC, CurrMultiDPGridSC, CurrMultiDPDPB9GridSC, CurrMultiDPDPK3GridSC, CurrMultiDPPOALGridSC));
                    uploadControl.AddFile(CsvFileName, dpZipStream);
                }
                else return;

              
                // The handler URI is set after the file is queued but before StartUpload, and its
                // query string tags the upload as import data.
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("cdsldpmgmt/cdsldpmgmt.ashx?handler=UploadHandler&fileType=ImportData");
                if (Convert.ToBoolean(ApplicationSettings.AppSettings["IsFTPEnabled"]))
                {
                    uploadControl.StartUpload("FTP");

                }
                else
                {
                    uploadControl.StartUpload("FTP");
                }
            }
            catch (Exception ex)
            {
                // Any exception from zipping, queuing or starting the upload ends here, and only
                // its message is shown.
                var result = MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Calls Import service
        /// </summary>
        private void ImportRecords()
        {
            SetGridState(GridStates.Importing);
            // The call returns at once, and its outcome arrives later through the client's events,
            // such as the failure handler below.
            mFileSrvClient.ImportDataAsync(GetCurrentImportParamSC(), null);
        }
        /// <summary>
        /// Sets one flag per file type to 1 or 0, based on the first non-null MyDPFileName in
        /// CurrBulkImportSC. For example, names [null, "a.txt"] give 1, [null, ""] gives 0, and all
        /// null gives 0 because FirstOrDefault returns null. An unmatched type leaves every flag
        /// unchanged.
        /// </summary>
        private void CheckUploadedFiles(string FileType)
        {
            switch (FileType)
            {
                case FileUploadTypes.DPFileType:
                    DPS8 = CurrBulkImportSC.Where(x => x.MyDPFileName != null).Select(x => x.MyDPFileName).FirstOrDefault() == "" ? 0 : CurrBulkImportSC.Where(x => x.MyDPFileName != null).Select(x => x.MyDPFileName).FirstOrDefault() == null ? 0 : 1;
                    break;
                case FileUploadTypes.DPSingleFileType:
                    DPS9 = CurrBulkImportSC.Where(x => x.MyDPFileName != null).Select(x => x.MyDPFileName).FirstOrDefault() == "" ? 0 : CurrBulkImportSC.Where(x => x.MyDPFileName != null).Select(x => x.MyDPFileName).FirstOrDefault() == null ? 0 : 1;
                    break;
                case FileUploadTypes.DPFileDPB9Type:
                    DPB9 = CurrBulkImportSC.Where(x => x.MyDPFileName != null).Select(x => x.MyDPFileName).FirstOrDefault() == "" ? 0 : CurrBulkImportSC.Where(x => x.MyDPFileName != null).Select(x => x.MyDPFileName).FirstOrDefault() == null ? 0 : 1;
                    break;
                case FileUploadTypes.DPFileDPK3Type:
                    DPK3 = CurrBulkImportSC.Where(x => x.MyDPFileName != null).Select(x => x.MyDPFileName).FirstOrDefault() == "" ? 0 : CurrBulkImportSC.Where(x => x.MyDPFileName != null).Select(x => x.MyDPFileName).FirstOrDefault() == null ? 0 : 1;
                    break;
                case FileUploadTypes.DPFilePOALType:
                    POAL = CurrBulkImportSC.Where(x => x.MyDPFileName != null).Select(x => x.MyDPFileName).FirstOrDefault() == "" ? 0 : CurrBulkImportSC.Where(x => x.MyDPFileName != null).Select(x => x.MyDPFileName).FirstOrDefault() == null ? 0 : 1;
                    break;

                default:
                    break;
            }
        }
        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            Button button = (Button)e.OriginalSource;
            OpenDownloadWindow(button);
        }
        private void btnDPBrowse_Click(object sender, RoutedEventArgs e)
        {
            Button button = (Button)e.OriginalSource;
            // The folio field is passed by ref, so BrowseMultiDPFile can write the chosen value
            // straight back into cdsl_dp_cm_MTM_folio.
            BrowseMultiDPFile(button, ref cdsl_dp_cm_MTM_folio);
        }

        /// <summary>
        /// Each of the three date checks runs only when its stored date has a value, and it needs
        /// an exact DateTime match. The first mismatch shows a hint and returns before any button
        /// or grid state changes.
        /// </summary>
        private void btnImport_Click(object sender, MouseButtonEventArgs e)
        {
            if (mClosingDate.HasValue)
            {
                if (dateClosing.DateTime != mClosingDate.Value)
                {
                    ShowInformation("Selected date is not appropriate. Hint : You need to select Services date");
                    return;
                }
            }
            if (mAllTransactionDate.HasValue)
            {
                if (dateAllTransaction.DateTime != mAllTransactionDate.Value)
                {
                    ShowInformation("Selected date is not appropriate. Hint : You need to select Trade date");
                    return;
                }
            }
            if (mHoldingDate.HasValue)
            {
                if (dateHolding.DateTime != mHoldingDate.Value)
                {
                    ShowInformation("Selected date is not appropriate. Hint : You need to select holding date");
                    return;
                }
            }


            // The buttons are toggled and the state set to Copying before zipping starts, so the
            // UI shows the copy phase while the upload is prepared.
            ToggleButtons(true);
            SetGridState(GridStates.Copying);
            StartZipping();
        }





        private void btnReset_Click(object sender, MouseButtonEventArgs e)
        {
            #region

            // Each row's file, stream info and counters are blanked while the collections are
            // still reachable. The collections themselves are set to null afterwards.
            foreach (var item in CurrBulkImportSC)
            {
                item.MyFileName = null;
                item.FileStreamInfo = null;

                item.Total = 0;
                item.Succeeded = 0;
                item.Failed = 0;

            }
            foreach (var item in CurrMultiDPGridSC)
            {
                item.MyDPFileName = null;
                item.DPFileStreamInfo = null;

                item.Total = 0;
                item.Succeeded = 0;
                item.Failed = 0;

            }
            foreach (var item in CurrMultiDPDPB9GridSC)
            {
                item.MyDPFileName = null;
                item.DPFileStreamInfo = null;

                item.Total = 0;
                item.Succeeded = 0;
                item.Failed = 0;

            }
            foreach (var item in CurrMultiDPDPK3GridSC)
            {
                item.MyDPFileName = null;
                item.DPFileStreamInfo = null;

                item.Total = 0;
                item.Succeeded = 0;
                item.Failed = 0;

            }
            foreach (var item in CurrMultiDPPOALGridSC)
            {
                item.MyDPFileName = null;
                item.DPFileStreamInfo = null;

                item.Total = 0;
                item.Succeeded = 0;
                item.Failed = 0;

            }
            // Removing the queued upload items stops a later upload from carrying files queued
            // before the reset.
            uploadControl.Items.Clear();

            
            CurrBulkImportSC = null;
            CurrMultiDPGridSC = null;
            CurrMultiDPDPB9GridSC = null;
            CurrMultiDPDPK3GridSC = null;
            CurrMultiDPPOALGridSC = null;
            CurrentSelectedBulkImport = null;
            grdConsolidatedPANSummary.ItemsSource = null;
            grdSummary.ItemsSource = null;
            grdDPSummary.ItemsSource = null;
            grdDPSummaryDPB9.ItemsSource = null;
            grdDPSummaryDPK3.ItemsSource = null;


            mClosingDate = null;
            mAllTransactionDate = null;
            mHoldingDate = null;
            mListContainer = null;
            cdsl_dp_cm_MTM_folio = string.Empty;
            cdsl_dp_cm_sh_MTM = string.Empty;
            DPFileName = string.Empty;
            HoldingFileName = string.Empty;
            TransactionFileName = string.Empty;
            MyDP = null;
            dateClosing.DateTime = DateTime.Today;
            DPS8 = 0;
            DPS9 = 0;
            DPB9 = 0;
            DPK3 = 0;
            POAL = 0;

            // The period content and grid list are rebuilt only after every field above has been
            // cleared, so they start from the blank state.
            SetPeriodContent();
            GridControlList();

            SetGridState(GridStates.Ideal);


            IsImportEnabled = false;
            IsResetEnabled = false;

            // A new empty list is assigned instead of null, so code reading mLstItemInfo after a
            // reset gets an empty list.
            mLstItemInfo = new List<ItemInfo>();

            #endregion
        }

        /// <summary>
        /// This handler and mImportHelper_TotalUploadCompleted come from different event sources,
        /// but both start the same import once every upload has finished.
        /// </summary>
        private void UploadBar_TotalUploadCompleted(object sender, EventArgs e)
        {
            ImportRecords();
        }

        private void mImportHelper_TotalUploadCompleted(object sender, UploadEventArgs e)
        {
            ImportRecords();
        }

        /// <summary>
        /// A cancelled upload drops its queued items and returns the grid to Ideal without calling
        /// the import service.
        /// </summary>
        private void UploadBar_UploadCancelled(object sender, EventArgs e)
        {
            uploadControl.Items.Clear();
            SetGridState(GridStates.Ideal);
        }


        private void fileClient_ImportDataFailed(object sender, Exception ex)
        {
            // The buttons are toggled back before the error dialog is shown, and the dialog's
            // result is not used.
            ToggleButtons(false);
            var result = AppControls.MyMessageHelper.ShowError("Problem in Import Operation", ex.Message, null);
        }
    }
}
