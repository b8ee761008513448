using AppControls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Ionic.Zip;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.File.Import
{
    // Members that AllFilesImport's pieces use and no first-commit file declares under any name,
    // written from their callers.
    public partial class AllFilesImport
    {
        /// <summary>Name under which the zipped import files are uploaded and then imported (StartZipping, GetCurrentImportParamSC).</summary>
        private string CsvFileName;

        /// <summary>The bulk row whose file a single-file pick replaces (OpenDownloadWindow; cleared by reset).</summary>
        private AllFilesImportSC2 CurrentSelectedBulkImport;

        /// <summary>The bulk row whose multi-DP files are being picked (set by OpenDownloadWindow, filled by BrowseMultiDPFile).</summary>
        private AllFilesImportSC2 MultiBulkImpormSC;

        /// <summary>The multi-DP row being picked, found again in its own collection (BrowseMultiDPFile).</summary>
        private AllFilesImportSC2 ItemSrc;

        /// <summary>The multi-DP file type chosen in OpenDownloadWindow and handed to BrowseMultiDPFile.</summary>
        private string cdsl_dp_cm_MTM_folio = string.Empty;
        private string cdsl_dp_cm_sh_MTM = string.Empty;

        /// <summary>The picked file names of each multi-DP grid, as "a.csv, b.csv" (BrowseMultiDPFile).</summary>
        private string DPFilesNameValue;
        private string DPDPB9FilesNameValue;
        private string DPDPK3FilesNameValue;
        private string POALFilesNameValue;

        // Cleared by reset; nothing else reads them.
        private string DPFileName = string.Empty;
        private string HoldingFileName = string.Empty;
        private string TransactionFileName = string.Empty;
        private AllFilesImportSC2 MyDP;

        // Set to null by Dispose; the view holds no such parts.
        private ContentControl currentContent;
        private Panel panels;
        private TabItem tbTransactions;
        private TabItem tbTransactionType;
        private TabItem tbPPDPB9;
        private TabItem tbDividends;
        private TabItem tbIncomePayouts;
        private TabItem tbDailyPrices;
        private TabItem tbAdjacentDaysPerf;
        private TabItem tbBenchmarkDailyPrices;
        private TabItem tbMonthlyReturns;
        private TabItem tbImportInfo;
        private Grid grSettings;

        // Summary grids that reset empties; no view lays them out, so they are plain grids not shown.
        private DevExpress.Xpf.Grid.GridControl grdConsolidatedPANSummary = new DevExpress.Xpf.Grid.GridControl();
        private DevExpress.Xpf.Grid.GridControl grdSummary = new DevExpress.Xpf.Grid.GridControl();
        private DevExpress.Xpf.Grid.GridControl grdDPSummary = new DevExpress.Xpf.Grid.GridControl();
        private DevExpress.Xpf.Grid.GridControl grdDPSummaryDPB9 = new DevExpress.Xpf.Grid.GridControl();
        private DevExpress.Xpf.Grid.GridControl grdDPSummaryDPK3 = new DevExpress.Xpf.Grid.GridControl();

        /// <summary>The bulk grid's rows, which the multi-DP picks write into.</summary>
        private ObservableCollection<AllFilesImportSC2> MultiBulkGridSC
        {
            get { return CurrBulkImportSC; }
        }

        /// <summary>Rebinds the bulk grid's data context after a multi-DP pick or clear.</summary>
        private void SetMultiBulkGridDataContext(ObservableCollection<AllFilesImportSC2> vRows)
        {
            gridBulk.DataContext = null;
            gridBulk.DataContext = vRows;
        }

        /// <summary>
        /// Packs the files picked in all the given grids (single and multi-DP) into one zip archive
        /// and returns it as Base64 text, which StartZipping uploads under CsvFileName.
        /// </summary>
        private string GetZipFileStream(params ObservableCollection<AllFilesImportSC2>[] vGrids)
        {
            using (ZipFile zip = new ZipFile())
            using (MemoryStream zipStream = new MemoryStream())
            {
                foreach (ObservableCollection<AllFilesImportSC2> grid in vGrids)
                {
                    if (grid == null)
                        continue;
                    foreach (AllFilesImportSC2 row in grid)
                    {
                        if (row.FileStreamInfo != null && !zip.ContainsEntry(row.FileStreamInfo.Name))
                            zip.AddFile(row.FileStreamInfo.FullName, "");
                        if (row.DPFileStreamInfo != null && !zip.ContainsEntry(row.DPFileStreamInfo.Name))
                            zip.AddFile(row.DPFileStreamInfo.FullName, "");
                    }
                }
                zip.Save(zipStream);
                return Convert.ToBase64String(zipStream.ToArray());
            }
        }

        /// <summary>Locks (true) or unlocks (false) the import and reset buttons while an import runs.</summary>
        private void ToggleButtons(bool vLock)
        {
            btnImport.IsEnabled = !vLock;
            btnReset.IsEnabled = !vLock;
        }

        /// <summary>Refills the details grid for the current import type; vShowRecent also fetches the recent imports.</summary>
        private void FillImportDetails(bool vShowRecent)
        {
            importDetails.ShowRecent = vShowRecent;
            importDetails.SetDataSourceToImportGrid();
        }

        /// <summary>An upload failure is shown and the screen returns to idle, as in the other import screens.</summary>
        private void UploadBar_UploadError(object sender, Exception ex)
        {
            MyMessageBox errorBox = MyMessageHelper.ShowError("Upload Error", ex.Message, null);
            ToggleButtons(false);
            SetGridState(GridStates.Ideal);
        }

        /// <summary>File types whose uploaded state CheckUploadedFiles records.</summary>
        private static class FileUploadTypes
        {
            public const string DPFileType = nameof(DPFileType);
            public const string DPSingleFileType = nameof(DPSingleFileType);
            public const string DPFileDPB9Type = nameof(DPFileDPB9Type);
            public const string DPFileDPK3Type = nameof(DPFileDPK3Type);
            public const string DPFilePOALType = nameof(DPFilePOALType);
        }

        /// <summary>Numeric file codes that GetEmailBody lists.</summary>
        private enum FileCode
        {
            FDT, DDPI, SME, DRC, DDT, CDDT, DPD, CDPD, STT, UCC, UCCC, SWITCHINFO,
            EOD_UPLOAD, EOD_DOWNLOAD, DVP, RSR, DIS, AST, AllTransaction, HoldingData
        }
    }

    /// <summary>The file-type tags that the import's error rows carry (ErrorTag).</summary>
    public static class SysFileExtn
    {
        public const string DPS = nameof(DPS);
        public const string BOB = nameof(BOB);
        public const string DPB = nameof(DPB);
        public const string RTA = nameof(RTA);
        public const string ISS = nameof(ISS);
        public const string SEC = nameof(SEC);
        public const string SEC1 = nameof(SEC1);
        public const string COL = nameof(COL);
        public const string CM1 = nameof(CM1);
        public const string HLP = nameof(HLP);
        public const string CLS = nameof(CLS);
        public const string POS = nameof(POS);
        public const string SHM = nameof(SHM);
        public const string STR = nameof(STR);
        public const string EMS = nameof(EMS);
        public const string EMS1 = nameof(EMS1);
        public const string EMS2 = nameof(EMS2);
        public const string EMS3 = nameof(EMS3);
        public const string EMS4 = nameof(EMS4);
        public const string EMS5 = nameof(EMS5);
    }

    /// <summary>Grid field names of the import's error and warning columns (RowCellTemplateSelector).</summary>
    public static class AppValue
    {
        public static class All
        {
            public const string CaptionDataError = nameof(CaptionDataError);
            public const string CaptionDataWarning = nameof(CaptionDataWarning);
        }
    }
}
