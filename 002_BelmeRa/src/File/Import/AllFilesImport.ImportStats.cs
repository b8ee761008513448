/*
 * Copies per-file line counts from import statistics onto the rows of five grid collections, and
 * opens a modal window that lists import errors. UpdateImpFileStats matches each grid row to a
 * statistics record by file ID and file number, then sets the row's Total and Succeeded from that
 * record. ShowErrorFile binds a list of error records to the grid of a dialog and waits for the
 * dialog to close.
 */
using AppControls;
using DevExpress.Data.Filtering;
using DevExpress.Xpf.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Services;
using BelmeRa.BLL;
using BelmeRa.File.Import;
using BelmeRa.Model;
using BelmeRa.Model.Import;
using Microsoft.Win32;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Ionic.Zip;
using static BelmeRa.BLL.AppReportHelper;

namespace BelmeRa.File.Import
{
    public partial class AllFilesImport : BaseControl
    {
        void UpdateImpFileStats(List<ImportStatsSC> currBulkImportSC)
        {
            // A null or empty list leaves every row with the counts it already had. For each row,
            // the first record whose fileId equals the row's ID and whose fileNo equals its FileNo
            // supplies the counts; any later matching records are ignored.
            if (currBulkImportSC != null)
            {
                if (currBulkImportSC.Count > 0)
                {
                    // The rows here come from the CurrBulkImportSC member, while the lookups
                    // search the parameter list.
                    foreach (AllFilesImportSC2 item in CurrBulkImportSC)
                    {
                        // When no record matches, DefaultIfEmpty supplies a new ImportStatsSC, so
                        // the row takes that object's initial values rather than failing on a
                        // missing match. The same lookup runs again on the next line for
                        // Succeeded.
                        item.Total = (int)(currBulkImportSC.Where(x => x.fileId == item.ID && x.fileNo == item.FileNo).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault()).NTOTALNOOFLINES;
                        item.Succeeded = (int)(currBulkImportSC.Where(x => x.fileId == item.ID && x.fileNo == item.FileNo).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault()).NSUCESSFULNOOFLINES;
                    }
                    // The other four grids use the same matching, so a file that appears in
                    // several grids gets the same counts in each.
                    foreach (AllFilesImportSC2 item in CurrMultiDPGridSC)
                    {
                        item.Total = (int)(currBulkImportSC.Where(x => x.fileId == item.ID && x.fileNo == item.FileNo).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault()).NTOTALNOOFLINES;
                        item.Succeeded = (int)(currBulkImportSC.Where(x => x.fileId == item.ID && x.fileNo == item.FileNo).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault()).NSUCESSFULNOOFLINES;
                    }
                    foreach (AllFilesImportSC2 item in CurrMultiDPDPB9GridSC)
                    {
                        item.Total = (int)(currBulkImportSC.Where(x => x.fileId == item.ID && x.fileNo == item.FileNo).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault()).NTOTALNOOFLINES;
                        item.Succeeded = (int)(currBulkImportSC.Where(x => x.fileId == item.ID && x.fileNo == item.FileNo).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault()).NSUCESSFULNOOFLINES;
                    }
                    foreach (AllFilesImportSC2 item in CurrMultiDPDPK3GridSC)
                    {
                        item.Total = (int)(currBulkImportSC.Where(x => x.fileId == item.ID && x.fileNo == item.FileNo).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault()).NTOTALNOOFLINES;
                        item.Succeeded = (int)(currBulkImportSC.Where(x => x.fileId == item.ID && x.fileNo == item.FileNo).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault()).NSUCESSFULNOOFLINES;
                    }
                    foreach (AllFilesImportSC2 item in CurrMultiDPPOALGridSC)
                    {
                        item.Total = (int)(currBulkImportSC.Where(x => x.fileId == item.ID && x.fileNo == item.FileNo).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault()).NTOTALNOOFLINES;
                        item.Succeeded = (int)(currBulkImportSC.Where(x => x.fileId == item.ID && x.fileNo == item.FileNo).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault()).NSUCESSFULNOOFLINES;
                    }
                }
            }
        }
        /// <summary>
        /// T has no constraint, so a list of any error record type can be shown in the grid.
        /// </summary>
        void ShowErrorFile<T>(List<T> errors, string sPath)
        {
            AllFilesImportErrorZoom oZoomInWindow = new AllFilesImportErrorZoom(sPath);

            oZoomInWindow.gridControl.ItemsSource = errors;
            // ShowDialog is modal and returns only after the user closes the window.
            oZoomInWindow.ShowDialog();
        }
    }
}
