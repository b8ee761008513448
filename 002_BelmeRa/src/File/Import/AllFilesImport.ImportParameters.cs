/*
 * Sets up the per-company rows of the import grids, builds the import parameter object, and
 * handles a file-choice button in the import screen. SetPeriodContent fills four collections from
 * Data.Companies, and each collection stamps its rows with its own FileCode.
 * GetCurrentImportParamSC reads two of those collections to choose DPS89, then copies the current
 * company, the CSV file name and the closing date into an ImportParamSC. OpenDownloadWindow either
 * switches which import grid is shown or lets the user attach or detach a file on the upload
 * control. It then sets IsImportEnabled and IsResetEnabled from whether any row in
 * CurrBulkImportSC has an upload item.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Collections.ObjectModel;
using BelmeRa.BLL;
using AppControls;
using DevExpress.Xpf.Grid;
using System.Windows.Controls;
using Ionic.Zip;
using System.Collections.Concurrent;
using System.IO;
using BelmeRa.Model.Import;
using DevExpress.Xpf.Data;
using BelmeRa.Model;

namespace BelmeRa.File.Import
{
    public partial class AllFilesImport : BaseControl
    {
        #region Private Propreties

        /// <summary>
        /// Rebuilds all four collections from scratch with one row per company, so any file name,
        /// upload item or stream held by earlier rows is dropped. If Data.Companies is empty, every
        /// collection ends up empty. GetCurrentImportParamSC needs this to have run first, because
        /// calling Any on a null collection throws.
        /// </summary>
        private void SetPeriodContent()
        {
            var grid1 = from c in Data.Companies
                        select new AllFilesImportSC2()
                        {
                            ImportName = c.CDESCRIPTION,
                            CurvesListID = Data.Companies.IndexOf(c),
                            FileName = string.Empty,
                            FileCode = A.Z("399143"),
                            MyUploadItem = null,
                            FileStreamInfo = null
                        };
            // The query is deferred and only runs here, when ToList materialises it into the bound
            // collection.
            CurrMultiDPGridSC = new ObservableCollection<AllFilesImportSC2>(grid1.OrderBy(x => x.ID).ToList());

            var grid2 = from c in Data.Companies
                        select new AllFilesImportSC2()
                        {
                            ImportName = c.CDESCRIPTION,
                            CurvesListID = Data.Companies.IndexOf(c),
                            FileName = string.Empty,
                            FileCode = A.Z("399205"),
                            MyUploadItem = null,
                            FileStreamInfo = null
                        };
            // Same shape as the first collection, but every row carries the A.Z("399205") code
            // checked by the second test in GetCurrentImportParamSC.
            CurrMultiDPDPB9GridSC = new ObservableCollection<AllFilesImportSC2>(grid2.OrderBy(x => x.ID).ToList());

            var grid3 = from c in Data.Companies
                        select new AllFilesImportSC2()
                        {
                            ImportName = c.CDESCRIPTION,
                            CurvesListID = Data.Companies.IndexOf(c),
                            FileName = string.Empty,
                            FileCode = A.Z("399259"),
                            MyUploadItem = null,
                            FileStreamInfo = null
                        };
            // Rows here carry the A.Z("399259") code; no other method in this file reads this
            // collection.
            CurrMultiDPDPK3GridSC = new ObservableCollection<AllFilesImportSC2>(grid3.OrderBy(x => x.ID).ToList());

            var grid4 = from c in Data.Companies
                        select new AllFilesImportSC2()
                        {
                            ImportName = c.CDESCRIPTION,
                            CurvesListID = Data.Companies.IndexOf(c),
                            FileName = string.Empty,
                            FileCode = A.Z("399317"),
                            MyUploadItem = null,
                            FileStreamInfo = null
                        };
            // Rows here carry the A.Z("399317") code and back the gridImportPOAL grid that
            // OpenDownloadWindow can show.
            CurrMultiDPPOALGridSC = new ObservableCollection<AllFilesImportSC2>(grid4.OrderBy(x => x.ID).ToList());
        }

        /// <summary>
        /// Builds the parameters for an import run; the two returned objects differ only in
        /// DCLOSINGRATEDATE.
        /// </summary>
        private BelmeRa.Model.Import.ImportParamSC GetCurrentImportParamSC()
        {
            string dps89 = string.Empty;

            // Rows get this FileCode in SetPeriodContent, so this branch is taken only if
            // something later changed a row's code. The final else assigns the same value as this
            // branch, so only the middle test can change the outcome.
            if (CurrMultiDPGridSC.Any(x => x.FileCode != A.Z("399143")))
            {
                dps89 = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548087);
            }
            else if (CurrMultiDPDPB9GridSC.Any(x => x.FileCode != A.Z("399205")))
            {
                dps89 = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548143);
            }
            else
            {
                dps89 = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548087);
            }

            // mClosingDate is nullable; when it has no value, DCLOSINGRATEDATE is left null rather
            // than set to a default date.
            if (mClosingDate == null)
            {
                return new ImportParamSC
                {
                    infirmnumber = Company.Current.NFIRMNUMBER,
                    icCurFinYear = Company.Current.CFINANCIALYEAR,
                    icimportfilename = CsvFileName,
                    ImportType = this.CurrImportType,
                    DCLOSINGRATEDATE = null,
                    icusingCCM = Company.Parameters.CUsingCcmSoftware,
                    DPS89 = dps89
                };
            }
            else
            {
                return new ImportParamSC
                {
                    infirmnumber = Company.Current.NFIRMNUMBER,
                    icCurFinYear = Company.Current.CFINANCIALYEAR,
                    icimportfilename = CsvFileName,
                    ImportType = this.CurrImportType,
                    DCLOSINGRATEDATE = mClosingDate.Value,
                    icusingCCM = Company.Parameters.CUsingCcmSoftware,
                    DPS89 = dps89
                };
            }

        }

        /// <summary>
        /// MyButton.Tag must be non-null because ToString is called on it. Five Tag values select
        /// an import grid, and any other value is treated as a FileCode in CurrBulkImportSC for
        /// attaching a file.
        /// </summary>
        private void OpenDownloadWindow(Button MyButton)
        {
            string MyChoice = MyButton.Tag.ToString();

            if (MyChoice == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548087)
                || MyChoice == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548143)
                || MyChoice == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548197)
                || MyChoice == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548271)
                || MyChoice == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548305))
            {
                // Runs for every recognised Tag, including the case that ends in the information
                // message.
                CheckUploadedFiles(MyChoice);

                // The first choice is accepted only when DPS8 is 0 or 1 and DPS9 is 0. For
                // example, DPS8 = 1 and DPS9 = 0 enters this branch, while DPS8 = 2 skips both
                // this and the next branch and ends at the information message.
                if (MyChoice == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548087)
                    && (DPS8 == 0 || DPS8 == 1)
                    && DPS9 == 0)
                {
                    // FirstOrDefault gives null when no row has this FileCode, and the cast then
                    // leaves MultiBulkImpormSC null.
                    gridBulk.CurrentItem = CurrBulkImportSC.Where(x => x.FileCode == MyChoice).FirstOrDefault();
                    MultiBulkImpormSC = (AllFilesImportSC2)gridBulk.CurrentItem;

                    cdsl_dp_cm_MTM_folio = MyChoice;

                    // Each branch makes exactly one of the four import grids visible and collapses
                    // the other three.
                    gridImport.Visibility = Visibility.Visible;
                    this.gridImportDPB9.Visibility = Visibility.Collapsed;
                    this.gridImportDPK3.Visibility = Visibility.Collapsed;
                    this.gridImportPOAL.Visibility = Visibility.Collapsed;
                    // This branch and the next both show gridImport and differ only in the window
                    // type they record.
                    CurrMultiImportType = WindowType.NONE;
                }
                else if (MyChoice == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548143)
                    && DPS8 == 0
                    && (DPS9 == 0 || DPS9 == 1))
                {
                    gridBulk.CurrentItem = CurrBulkImportSC.Where(x => x.FileCode == MyChoice).FirstOrDefault();
                    MultiBulkImpormSC = (AllFilesImportSC2)gridBulk.CurrentItem;

                    cdsl_dp_cm_MTM_folio = MyChoice;

                    gridImport.Visibility = Visibility.Visible;
                    this.gridImportDPB9.Visibility = Visibility.Collapsed;
                    this.gridImportDPK3.Visibility = Visibility.Collapsed;
                    this.gridImportPOAL.Visibility = Visibility.Collapsed;
                    CurrMultiImportType = WindowType.UPDATE_PAY;
                }
                else if (MyChoice == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548197))
                {
                    gridBulk.CurrentItem = CurrBulkImportSC.Where(x => x.FileCode == MyChoice).FirstOrDefault();
                    MultiBulkImpormSC = (AllFilesImportSC2)gridBulk.CurrentItem;

                    cdsl_dp_cm_MTM_folio = MyChoice;

                    gridImport.Visibility = Visibility.Collapsed;
                    this.gridImportDPB9.Visibility = Visibility.Visible;
                    this.gridImportDPK3.Visibility = Visibility.Collapsed;
                    this.gridImportPOAL.Visibility = Visibility.Collapsed;
                    CurrMultiImportType = WindowType.BULK_IMPORT;
                }
                else if (MyChoice == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548271))
                {
                    gridBulk.CurrentItem = CurrBulkImportSC.Where(x => x.FileCode == MyChoice).FirstOrDefault();
                    MultiBulkImpormSC = (AllFilesImportSC2)gridBulk.CurrentItem;

                    cdsl_dp_cm_MTM_folio = MyChoice;

                    gridImport.Visibility = Visibility.Collapsed;
                    this.gridImportDPB9.Visibility = Visibility.Collapsed;
                    this.gridImportDPK3.Visibility = Visibility.Visible;
                    this.gridImportPOAL.Visibility = Visibility.Collapsed;
                    // This and the last branch record the same window type but show different
                    // grids.
                    CurrMultiImportType = WindowType.DPERSON_EXT;
                }
                else if (MyChoice == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548305))
                {
                    gridBulk.CurrentItem = CurrBulkImportSC.Where(x => x.FileCode == MyChoice).FirstOrDefault();
                    MultiBulkImpormSC = (AllFilesImportSC2)gridBulk.CurrentItem;

                    cdsl_dp_cm_MTM_folio = MyChoice;

                    gridImport.Visibility = Visibility.Collapsed;
                    this.gridImportDPB9.Visibility = Visibility.Collapsed;
                    this.gridImportDPK3.Visibility = Visibility.Collapsed;
                    this.gridImportPOAL.Visibility = Visibility.Visible;
                    CurrMultiImportType = WindowType.DPERSON_EXT;
                }
                else
                {
                    ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548387));
                }
            }
            else
            {
                // Tag must match a row's FileCode here, since currentImport is dereferenced right
                // after the lookup.
                gridImport.Visibility = Visibility.Collapsed;
                CurrentSelectedBulkImport = CurrBulkImportSC.Where(x => x.FileCode == MyChoice).FirstOrDefault();
                gridBulk.CurrentItem = CurrentSelectedBulkImport;
                AllFilesImportSC2 currentImport = (AllFilesImportSC2)gridBulk.CurrentItem;
                FileInfo selectedFile = SelectFile(currentImport.FileCode, null);

                // A null result from SelectFile takes the removal path below.
                if (selectedFile != null)
                {
                    // Before adding the new file, the upload item named after the row's earlier
                    // file is removed; if several items share that name, the last one found is
                    // removed.
                    if (currentImport.FileStreamInfo != null)
                    {
                        Stream oldStream = currentImport.FileStreamInfo.OpenRead();
                        new ItemInfo(currentImport.FileName, oldStream, null);
                        ItemInfo oldItem = null;
                        foreach (ItemInfo item in uploadControl.Items)
                        {
                            if (item.Name == currentImport.FileName)
                            {
                                oldItem = item;
                            }
                        }
                        uploadControl.Items.Remove(oldItem);
                    }

                    // The file name is written on the focused row of viewBulk, in the column named
                    // by the 548514 value.
                    gridBulk.SetCellValue(viewBulk.FocusedRowHandle, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548514), selectedFile.Name);
                    // The stream opened here is handed to the new ItemInfo, and the row keeps both
                    // the item and the FileInfo.
                    ItemInfo newItem = new ItemInfo(selectedFile.Name, selectedFile.OpenRead(), null);
                    uploadControl.Items.Add(newItem);
                    currentImport.MyUploadItem = newItem;
                    currentImport.FileStreamInfo = selectedFile;
                }
                else
                {
                    int number;
                    ItemInfo itemToRemove = null;
                    foreach (ItemInfo item in uploadControl.Items)
                    {
                        // For the row whose code is the 548013 value, an item matches when the
                        // part of its name before the first dot parses as an int. For example,
                        // "12345.csv" matches, while "abc.csv" and "12345" without a dot do not.
                        // Other rows match items whose name contains their FileCode.
                        if (currentImport.FileCode == A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548013))
                        {
                            if (item.Name.IndexOf('.') >= 0 && int.TryParse(item.Name.Substring(0, item.Name.IndexOf('.')), out number))
                            {
                                itemToRemove = item;
                            }
                        }
                        else if (item.Name.Contains(currentImport.FileCode))
                        {
                            itemToRemove = item;
                        }
                    }
                    // At most one item is removed per call: the last match found in the loop.
                    uploadControl.Items.Remove(itemToRemove);
                    gridBulk.SetCellValue(viewBulk.FocusedRowHandle, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(548514), null);
                    currentImport.MyUploadItem = null;
                    // selectedFile is null on this path, so FileStreamInfo is cleared along with
                    // the cell and the upload item.
                    currentImport.FileStreamInfo = selectedFile;
                }
            }

            // Recomputed after every branch, including the grid-switch branches, so the buttons
            // follow whether any row still has a file attached.
            if (CurrBulkImportSC.Any(x => x.MyUploadItem != null))
            {
                IsImportEnabled = true;
                IsResetEnabled = true;
                return;
            }
            IsImportEnabled = false;
            IsResetEnabled = false;
        }
        #endregion Private Propreties

    }
}
