/*
 * Attaches or clears a DP file on the focused row of one of several import grids, chosen by the
 * type code. It keeps three other places in step with that row: the items of uploadControl, a
 * comma-separated list of chosen file names kept per grid, and the MultiDPFileName cell of the
 * focused row in gridBulk. Each branch first finds the focused row's record in its backing
 * collection by CurvesListID, then asks SelectFile for a file. A returned file replaces the row's
 * previous one, while a null result clears the row if it named a file. After either path the bulk
 * grid's data context is set again and the Import and Reset flags are recomputed from
 * CurrBulkImportSC.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Ribbon;
using BelmeRa.BLL;
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.TextFormatting;
using System.Windows.Threading;

namespace BelmeRa.File.Import
{
    /// <summary>
    /// Interaction logic for AllFilesImport.xaml
    /// </summary>
    public partial class AllFilesImport : BaseControl, IBaseControl
    {
        /// <summary>
        /// The type string is compared against five literal codes, and any other value leaves all
        /// state untouched. button.Tag is turned into a string with ToString and passed to
        /// SelectFile with the type, so the button needs a non-null Tag. Although type is passed by
        /// reference, the shown code only reads it.
        /// </summary>
        private void BrowseMultiDPFile(Button button, ref string type)
        {
            // S2LF works on gridImport and viewImport, backed by CurrMultiDPGridSC, and records
            // chosen names in DPFilesNameValue.
            if (type == "S2LF")
            {
                // The focused row's record is looked up in CurrMultiDPGridSC by CurvesListID,
                // taking the first match. A match is a precondition: with none, ItemSrc and Item
                // are null when their properties are read.
                ItemSrc = CurrMultiDPGridSC.Where(i => i.CurvesListID == ((AllFilesImportSC2)viewImport.FocusedRow).CurvesListID).FirstOrDefault();

                // The found record is made the grid's current item, and Item is then read back
                // from CurrentItem.
                gridImport.CurrentItem = ItemSrc;

                AllFilesImportSC2 Item = (AllFilesImportSC2)gridImport.CurrentItem;

                // SelectFile gets the type code and the button's Tag. A non-null FileInfo starts
                // the replace path; null leads to the clearing path.
                FileInfo LoadsFile = SelectFile(type, button.Tag.ToString());
                if (LoadsFile != null)
                {
                    Stream DPStr = null;

                    // When the row already holds a file, the upload entry named like the row's
                    // DPFileName is taken out before the new entry is added.
                    if (Item.DPFileStreamInfo != null)
                    {
                        DPStr = Item.DPFileStreamInfo.OpenRead();

                        ItemInfo itemInfoExst = new ItemInfo(Item.DPFileName, DPStr);



                        ItemInfo DPForRemove = null;

                        // The loop compares names exactly and keeps the last match, because each
                        // hit overwrites DPForRemove. If nothing matches, DPForRemove is still
                        // null when Remove is called.
                        foreach (ItemInfo itemInfo in uploadControl.Items)
                        {
                            if (itemInfo.Name == Item.DPFileName)
                            {
                                DPForRemove = itemInfo;
                            }
                        }

                        bool DPExistremove = uploadControl.Items.Remove(DPForRemove);
                    }

                    // The focused row's DPFileName cell gets the bare file name, not the full
                    // path.
                    gridImport.SetCellValue(viewImport.FocusedRowHandle, nameof(AllFilesImportSC2.DPFileName), LoadsFile.Name);

                    // The new upload entry pairs the file name with a fresh read stream on the
                    // chosen file. That stream is held by the ItemInfo and is not closed here.
                    ItemInfo itemInfoDP = new ItemInfo(LoadsFile.Name, LoadsFile.OpenRead());
                    uploadControl.Items.Add(itemInfoDP);

                    // The row keeps both the upload entry and the FileInfo. MyDPUploadItem.Name is
                    // what the clearing path later searches for, and DPFileStreamInfo is the
                    // property the file-exists check at the end reads.
                    Item.MyDPUploadItem = itemInfoDP;
                    Item.DPFileStreamInfo = LoadsFile;

                    // mItemInfo and the two MultiBulkImpormSC properties are overwritten on every
                    // pick, so they describe only the most recently chosen file across all rows
                    // and codes.
                    mItemInfo = itemInfoDP;

                    // Names build up as "a.dat, b.dat": the first name sets the string, and later
                    // ones are appended after a comma and a space. That exact separator matters,
                    // because the clearing path removes a name by searching for "name, " or ",
                    // name".
                    if (string.IsNullOrWhiteSpace(DPFilesNameValue))
                    {
                        DPFilesNameValue = LoadsFile.Name;
                    }
                    else
                    {
                        DPFilesNameValue = DPFilesNameValue + ", " + LoadsFile.Name;
                    }

                    // The whole accumulated list is written into the focused gridBulk row's
                    // MultiDPFileName cell, not just the new name.
                    gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), DPFilesNameValue);
                    MultiBulkImpormSC.MyUploadItem = itemInfoDP;
                    MultiBulkImpormSC.FileStreamInfo = LoadsFile;


                }
                else if (Item.MyDPFileName != null)
                {
                    // Reached when SelectFile returned null and MyDPFileName is non-null, so this
                    // path undoes an earlier pick. Matching uses Contains on MyDPUploadItem.Name,
                    // so an entry whose name merely includes that name also matches, and the last
                    // match wins.
                    ItemInfo DPForRemove = null;

                    foreach (ItemInfo itemInfo in uploadControl.Items)
                    {
                        if (itemInfo.Name.Contains(Item.MyDPUploadItem.Name))
                        {
                            DPForRemove = itemInfo;
                        }
                    }

                    bool DPExistremove = uploadControl.Items.Remove(DPForRemove);

                        // The row's DPFileName cell is emptied before the name list is edited.
                        gridImport.SetCellValue(viewImport.FocusedRowHandle, nameof(AllFilesImportSC2.DPFileName), null);

                        // valueToSearch is chosen so that removing it takes out the name together
                        // with exactly one separator.
                        string valueToSearch = null;

                        // When the name starts the list, its trailing ", " goes with it if more
                        // names follow; otherwise the name is the whole list. Anywhere else, the
                        // preceding ", " is removed instead. For "a.dat, b.dat": removing a.dat
                        // gives "a.dat, " and leaves "b.dat"; removing b.dat finds it at 7, uses
                        // ", b.dat" and leaves "a.dat". For "a.dat" alone there is no comma, and
                        // the result is empty.
                        if (DPFilesNameValue.IndexOf(Item.MyDPUploadItem.Name) == 0)
                        {
                            // This tests for a comma anywhere after the first character, which is
                            // how a list with more than one name is recognised.
                            if (DPFilesNameValue.IndexOf(',') > 0)
                            {
                                valueToSearch = Item.MyDPUploadItem.Name + ", ";
                            }
                            else
                            {
                                valueToSearch = Item.MyDPUploadItem.Name;
                            }
                        }
                        else
                        {
                        valueToSearch = ", " + Item.MyDPUploadItem.Name;
                        }

                    // Remove cuts valueToSearch out at the index of its first occurrence, using
                    // its length.
                    DPFilesNameValue = DPFilesNameValue.Remove(DPFilesNameValue.IndexOf(valueToSearch), valueToSearch.Length);

                        // An empty remainder is written as null, so the bulk cell holds no value
                        // rather than an empty string.
                        if (string.IsNullOrWhiteSpace(DPFilesNameValue))
                        {
                        gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), null);
                        }
                        else
                        {
                        gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), DPFilesNameValue);
                        }


                    // Setting DPFileStreamInfo to LoadsFile stores null on this path. After this,
                    // the row refers to neither an upload entry nor a file.
                    Item.MyDPUploadItem = null;

                    Item.DPFileStreamInfo = LoadsFile;
                }

                // The bulk grid is bound to MultiBulkGridSC again on both paths, after the cell
                // values have been written.
                SetMultiBulkGridDataContext(MultiBulkGridSC);


                // Import and Reset are turned on together when at least one CurrBulkImportSC
                // record's DPFileStreamInfo points to a file that exists on disk, and turned off
                // together otherwise. Each record is read through DPFileStreamInfo.FullName, so
                // every record needs that property set. The same collection is checked for every
                // type code.
                if (CurrBulkImportSC.Any(i => System.IO.File.Exists(i.DPFileStreamInfo.FullName)))
                {
                    IsImportEnabled = true;
                    IsResetEnabled = true;
                }
                else
                {
                    IsImportEnabled = false;
                    IsResetEnabled = false;
                }
            }
            else if (type == "DPDPB3")
            {
                // DPDPB3 uses the same grid, view and backing collection as S2LF, and the same
                // lookup by CurvesListID.
                ItemSrc = CurrMultiDPGridSC.Where(i => i.CurvesListID == ((AllFilesImportSC2)viewImport.FocusedRow).CurvesListID).FirstOrDefault();

                // FileCode is set on the found record before any file is chosen, so the record is
                // marked DPDPB3 even when SelectFile returns null. Apart from this line the branch
                // matches S2LF.
                ItemSrc.FileCode = "DPDPB3";

                gridImport.CurrentItem = ItemSrc;

                AllFilesImportSC2 Item = (AllFilesImportSC2)gridImport.CurrentItem;

                // SelectFile is called with "DPDPB3" as the type.
                FileInfo LoadsFile = SelectFile(type, button.Tag.ToString());
                if (LoadsFile != null)
                {
                    Stream DPStr = null;

                    // As for S2LF, the upload entry that exactly matches the row's old DPFileName
                    // is removed before the new one is added.
                    if (Item.DPFileStreamInfo != null)
                    {
                        DPStr = Item.DPFileStreamInfo.OpenRead();

                        ItemInfo itemInfoExst = new ItemInfo(Item.DPFileName, DPStr);



                        ItemInfo DPForRemove = null;

                        foreach (ItemInfo itemInfo in uploadControl.Items)
                        {
                            if (itemInfo.Name == Item.DPFileName)
                            {
                                DPForRemove = itemInfo;
                            }
                        }

                        bool DPExistremove = uploadControl.Items.Remove(DPForRemove);
                    }

                    // The new name goes into gridImport's focused row, the same grid S2LF writes
                    // to.
                    gridImport.SetCellValue(viewImport.FocusedRowHandle, nameof(AllFilesImportSC2.DPFileName), LoadsFile.Name);

                    // A new upload entry with an open read stream is added, and the row, mItemInfo
                    // and MultiBulkImpormSC all point to it.
                    ItemInfo itemInfoDP = new ItemInfo(LoadsFile.Name, LoadsFile.OpenRead());
                    uploadControl.Items.Add(itemInfoDP);

                    Item.MyDPUploadItem = itemInfoDP;
                    Item.DPFileStreamInfo = LoadsFile;

                    mItemInfo = itemInfoDP;

                    // DPFilesNameValue is shared with S2LF, so picks under both codes pile up in
                    // one string, for example "s.dat, b3.dat".
                    if (string.IsNullOrWhiteSpace(DPFilesNameValue))
                    {
                        DPFilesNameValue = LoadsFile.Name;
                    }
                    else
                    {
                        DPFilesNameValue = DPFilesNameValue + ", " + LoadsFile.Name;
                    }

                    // The shared list, including names chosen under S2LF, is written to the bulk
                    // row.
                    gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), DPFilesNameValue);
                    MultiBulkImpormSC.MyUploadItem = itemInfoDP;
                    MultiBulkImpormSC.FileStreamInfo = LoadsFile;


                }
                else if (Item.MyDPFileName != null)
                {
                    // The clearing path matches upload entries by Contains on the stored upload
                    // name and removes the last match.
                    ItemInfo DPForRemove = null;

                    foreach (ItemInfo itemInfo in uploadControl.Items)
                    {
                        if (itemInfo.Name.Contains(Item.MyDPUploadItem.Name))
                        {
                            DPForRemove = itemInfo;
                        }
                    }

                    bool DPExistremove = uploadControl.Items.Remove(DPForRemove);

                        gridImport.SetCellValue(viewImport.FocusedRowHandle, nameof(AllFilesImportSC2.DPFileName), null);

                        string valueToSearch = null;

                        // The same separator rule as for S2LF applies. Because the list is shared,
                        // the neighbouring names may come from either code.
                        if (DPFilesNameValue.IndexOf(Item.MyDPUploadItem.Name) == 0)
                        {
                            if (DPFilesNameValue.IndexOf(',') > 0)
                            {
                                valueToSearch = Item.MyDPUploadItem.Name + ", ";
                            }
                            else
                            {
                                valueToSearch = Item.MyDPUploadItem.Name;
                            }
                        }
                        else
                        {
                        valueToSearch = ", " + Item.MyDPUploadItem.Name;
                        }

                    // Only the first occurrence of valueToSearch is cut from the shared list.
                    DPFilesNameValue = DPFilesNameValue.Remove(DPFilesNameValue.IndexOf(valueToSearch), valueToSearch.Length);

                        if (string.IsNullOrWhiteSpace(DPFilesNameValue))
                        {
                        gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), null);
                        }
                        else
                        {
                        gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), DPFilesNameValue);
                        }


                    Item.MyDPUploadItem = null;

                    // LoadsFile is null here, so the row's FileInfo is cleared.
                    Item.DPFileStreamInfo = LoadsFile;
                }

                // The bulk grid is rebound after the list and cells are updated.
                SetMultiBulkGridDataContext(MultiBulkGridSC);


                // The flags are recomputed from CurrBulkImportSC, not from the DPDPB3 records.
                if (CurrBulkImportSC.Any(i => System.IO.File.Exists(i.DPFileStreamInfo.FullName)))
                {
                    IsImportEnabled = true;
                    IsResetEnabled = true;
                }
                else
                {
                    IsImportEnabled = false;
                    IsResetEnabled = false;
                }
            }
            else if (type == "DPDPB9")
            {
                // DPDPB9 works on gridImportDPB9 and viewImportDPB9, backed by
                // CurrMultiDPDPB9GridSC. No FileCode is set here.
                ItemSrc = CurrMultiDPDPB9GridSC.Where(i => i.CurvesListID == ((AllFilesImportSC2)viewImportDPB9.FocusedRow).CurvesListID).FirstOrDefault();

                gridImportDPB9.CurrentItem = ItemSrc;

                AllFilesImportSC2 Item = (AllFilesImportSC2)gridImportDPB9.CurrentItem;

                // SelectFile gets "DPDPB9" and the button's Tag.
                FileInfo LoadsFile = SelectFile(type, button.Tag.ToString());
                if (LoadsFile != null)
                {
                    Stream DPStr = null;

                    // The earlier upload entry for this row, matched exactly by DPFileName, is
                    // dropped first.
                    if (Item.DPFileStreamInfo != null)
                    {
                        DPStr = Item.DPFileStreamInfo.OpenRead();

                        ItemInfo itemInfoExst = new ItemInfo(Item.DPFileName, DPStr);



                        ItemInfo DPForRemove = null;

                        foreach (ItemInfo itemInfo in uploadControl.Items)
                        {
                            if (itemInfo.Name == Item.DPFileName)
                            {
                                DPForRemove = itemInfo;
                            }
                        }

                        bool DPExistremove = uploadControl.Items.Remove(DPForRemove);
                    }

                    // The file name is written to the focused row of gridImportDPB9.
                    gridImportDPB9.SetCellValue(viewImportDPB9.FocusedRowHandle, nameof(AllFilesImportSC2.DPFileName), LoadsFile.Name);

                    ItemInfo itemInfoDP = new ItemInfo(LoadsFile.Name, LoadsFile.OpenRead());
                    uploadControl.Items.Add(itemInfoDP);

                    // The row keeps the new upload entry and FileInfo, and the shared mItemInfo is
                    // replaced with the newest entry.
                    Item.MyDPUploadItem = itemInfoDP;
                    Item.DPFileStreamInfo = LoadsFile;

                    mItemInfo = itemInfoDP;

                    // DPDPB9 keeps its own list, DPDPB9FilesNameValue, built with the same ", "
                    // separator.
                    if (string.IsNullOrWhiteSpace(DPDPB9FilesNameValue))
                    {
                        DPDPB9FilesNameValue = LoadsFile.Name;
                    }
                    else
                    {
                        DPDPB9FilesNameValue = DPDPB9FilesNameValue + ", " + LoadsFile.Name;
                    }

                    // Every code writes its own list into the same MultiDPFileName cell of
                    // gridBulk's focused row. The cell therefore shows whichever list was changed
                    // last.
                    gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), DPDPB9FilesNameValue);
                    MultiBulkImpormSC.MyUploadItem = itemInfoDP;
                    MultiBulkImpormSC.FileStreamInfo = LoadsFile;


                }
                else if (Item.MyDPFileName != null)
                {
                    ItemInfo DPForRemove = null;

                    foreach (ItemInfo itemInfo in uploadControl.Items)
                    {
                        // Entries are matched by Contains on the stored upload name, and the last
                        // hit is removed.
                        if (itemInfo.Name.Contains(Item.MyDPUploadItem.Name))
                        {
                            DPForRemove = itemInfo;
                        }
                    }

                    bool DPExistremove = uploadControl.Items.Remove(DPForRemove);

                        gridImportDPB9.SetCellValue(viewImportDPB9.FocusedRowHandle, nameof(AllFilesImportSC2.DPFileName), null);

                        string valueToSearch = null;

                        // Same separator choice as the other codes, applied to
                        // DPDPB9FilesNameValue.
                        if (DPDPB9FilesNameValue.IndexOf(Item.MyDPUploadItem.Name) == 0)
                        {
                            if (DPDPB9FilesNameValue.IndexOf(',') > 0)
                            {
                                valueToSearch = Item.MyDPUploadItem.Name + ", ";
                            }
                            else
                            {
                                valueToSearch = Item.MyDPUploadItem.Name;
                            }
                        }
                        else
                        {
                        valueToSearch = ", " + Item.MyDPUploadItem.Name;
                        }

                    // The name and one separator are cut out of the DPDPB9 list.
                    DPDPB9FilesNameValue = DPDPB9FilesNameValue.Remove(DPDPB9FilesNameValue.IndexOf(valueToSearch), valueToSearch.Length);

                        // An empty list clears the bulk cell to null, and a non-empty list
                        // replaces it.
                        if (string.IsNullOrWhiteSpace(DPDPB9FilesNameValue))
                        {
                        gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), null);
                        }
                        else
                        {
                        gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), DPDPB9FilesNameValue);
                        }


                    Item.MyDPUploadItem = null;

                    // With LoadsFile null on this path, the row's FileInfo is cleared.
                    Item.DPFileStreamInfo = LoadsFile;
                }

                // The bulk grid is rebound after either path.
                SetMultiBulkGridDataContext(MultiBulkGridSC);


                // The Import and Reset flags are recomputed from CurrBulkImportSC, as for every
                // code.
                if (CurrBulkImportSC.Any(i => System.IO.File.Exists(i.DPFileStreamInfo.FullName)))
                {
                    IsImportEnabled = true;
                    IsResetEnabled = true;
                }
                else
                {
                    IsImportEnabled = false;
                    IsResetEnabled = false;
                }
            }
            else if (type == "DPDPK3")
            {

                // DPDPK3 works on gridImportDPK3 and viewImportDPK3, backed by
                // CurrMultiDPDPK3GridSC.
                ItemSrc = CurrMultiDPDPK3GridSC.Where(i => i.CurvesListID == ((AllFilesImportSC2)viewImportDPK3.FocusedRow).CurvesListID).FirstOrDefault();

                gridImportDPK3.CurrentItem = ItemSrc;

                AllFilesImportSC2 Item = (AllFilesImportSC2)gridImportDPK3.CurrentItem;

                // SelectFile gets "DPDPK3" and the button's Tag.
                FileInfo LoadsFile = SelectFile(type, button.Tag.ToString());
                if (LoadsFile != null)
                {
                    Stream DPStr = null;

                    // Any previous file's upload entry for this row is removed by exact name
                    // before the new one is added.
                    if (Item.DPFileStreamInfo != null)
                    {
                        DPStr = Item.DPFileStreamInfo.OpenRead();

                        ItemInfo itemInfoExst = new ItemInfo(Item.DPFileName, DPStr);



                        ItemInfo DPForRemove = null;

                        foreach (ItemInfo itemInfo in uploadControl.Items)
                        {
                            if (itemInfo.Name == Item.DPFileName)
                            {
                                DPForRemove = itemInfo;
                            }
                        }

                        bool DPExistremove = uploadControl.Items.Remove(DPForRemove);
                    }

                    // The chosen name is written to the focused row of gridImportDPK3.
                    gridImportDPK3.SetCellValue(viewImportDPK3.FocusedRowHandle, nameof(AllFilesImportSC2.DPFileName), LoadsFile.Name);

                    // The new entry opens its own read stream on the chosen file.
                    ItemInfo itemInfoDP = new ItemInfo(LoadsFile.Name, LoadsFile.OpenRead());
                    uploadControl.Items.Add(itemInfoDP);

                    Item.MyDPUploadItem = itemInfoDP;
                    Item.DPFileStreamInfo = LoadsFile;

                    mItemInfo = itemInfoDP;

                    // Names chosen under DPDPK3 collect in DPDPK3FilesNameValue.
                    if (string.IsNullOrWhiteSpace(DPDPK3FilesNameValue))
                    {
                        DPDPK3FilesNameValue = LoadsFile.Name;
                    }
                    else
                    {
                        DPDPK3FilesNameValue = DPDPK3FilesNameValue + ", " + LoadsFile.Name;
                    }

                    // This list replaces whatever another code last wrote to the shared bulk cell.
                    gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), DPDPK3FilesNameValue);
                    MultiBulkImpormSC.MyUploadItem = itemInfoDP;
                    MultiBulkImpormSC.FileStreamInfo = LoadsFile;


                }
                else if (Item.MyDPFileName != null)
                {
                    ItemInfo DPForRemove = null;

                    foreach (ItemInfo itemInfo in uploadControl.Items)
                    {
                        // The clearing path matches upload entries with Contains and removes the
                        // last match.
                        if (itemInfo.Name.Contains(Item.MyDPUploadItem.Name))
                        {
                            DPForRemove = itemInfo;
                        }
                    }

                    bool DPExistremove = uploadControl.Items.Remove(DPForRemove);

                        gridImportDPK3.SetCellValue(viewImportDPK3.FocusedRowHandle, nameof(AllFilesImportSC2.DPFileName), null);

                        string valueToSearch = null;

                        // If the name starts DPDPK3FilesNameValue, it is removed with its trailing
                        // ", " when more names follow; otherwise the preceding ", " goes with it.
                        if (DPDPK3FilesNameValue.IndexOf(Item.MyDPUploadItem.Name) == 0)
                        {
                            if (DPDPK3FilesNameValue.IndexOf(',') > 0)
                            {
                                valueToSearch = Item.MyDPUploadItem.Name + ", ";
                            }
                            else
                            {
                                valueToSearch = Item.MyDPUploadItem.Name;
                            }
                        }
                        else
                        {
                        valueToSearch = ", " + Item.MyDPUploadItem.Name;
                        }

                    // The computed piece is cut at its first occurrence in the list.
                    DPDPK3FilesNameValue = DPDPK3FilesNameValue.Remove(DPDPK3FilesNameValue.IndexOf(valueToSearch), valueToSearch.Length);

                        if (string.IsNullOrWhiteSpace(DPDPK3FilesNameValue))
                        {
                        gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), null);
                        }
                        else
                        {
                        gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), DPDPK3FilesNameValue);
                        }


                    // Both of the row's file references end up null.
                    Item.MyDPUploadItem = null;

                    Item.DPFileStreamInfo = LoadsFile;
                }

                // The bulk grid is rebound on both paths.
                SetMultiBulkGridDataContext(MultiBulkGridSC);


                // At least one existing file among the CurrBulkImportSC records is needed to keep
                // Import and Reset on.
                if (CurrBulkImportSC.Any(i => System.IO.File.Exists(i.DPFileStreamInfo.FullName)))
                {
                    IsImportEnabled = true;
                    IsResetEnabled = true;
                }
                else
                {
                    IsImportEnabled = false;
                    IsResetEnabled = false;
                }
            }
            else if (type == "S2POAL")
            {
                // S2POAL works on gridImportPOAL and viewImportPOAL, backed by
                // CurrMultiDPPOALGridSC.
                ItemSrc = CurrMultiDPPOALGridSC.Where(i => i.CurvesListID == ((AllFilesImportSC2)viewImportPOAL.FocusedRow).CurvesListID).FirstOrDefault();

                gridImportPOAL.CurrentItem = ItemSrc;

                AllFilesImportSC2 Item = (AllFilesImportSC2)gridImportPOAL.CurrentItem;

                // SelectFile gets "S2POAL" and the button's Tag.
                FileInfo LoadsFile = SelectFile(type, button.Tag.ToString());
                if (LoadsFile != null)
                {
                    Stream DPStr = null;

                    // The row's earlier upload entry, matched exactly by DPFileName, is removed
                    // first.
                    if (Item.DPFileStreamInfo != null)
                    {
                        DPStr = Item.DPFileStreamInfo.OpenRead();

                        ItemInfo itemInfoExst = new ItemInfo(Item.DPFileName, DPStr);



                        ItemInfo DPForRemove = null;

                        foreach (ItemInfo itemInfo in uploadControl.Items)
                        {
                            if (itemInfo.Name == Item.DPFileName)
                            {
                                DPForRemove = itemInfo;
                            }
                        }

                        bool DPExistremove = uploadControl.Items.Remove(DPForRemove);
                    }

                    // The name goes into the focused row of gridImportPOAL.
                    gridImportPOAL.SetCellValue(viewImportPOAL.FocusedRowHandle, nameof(AllFilesImportSC2.DPFileName), LoadsFile.Name);

                    ItemInfo itemInfoDP = new ItemInfo(LoadsFile.Name, LoadsFile.OpenRead());
                    uploadControl.Items.Add(itemInfoDP);

                    // The row and the shared fields all point to the newest entry and file.
                    Item.MyDPUploadItem = itemInfoDP;
                    Item.DPFileStreamInfo = LoadsFile;

                    mItemInfo = itemInfoDP;

                    // S2POAL names collect in POALFilesNameValue with the same ", " separator.
                    if (string.IsNullOrWhiteSpace(POALFilesNameValue))
                    {
                        POALFilesNameValue = LoadsFile.Name;
                    }
                    else
                    {
                        POALFilesNameValue = POALFilesNameValue + ", " + LoadsFile.Name;
                    }

                    // The POAL list overwrites the shared MultiDPFileName cell of the focused bulk
                    // row.
                    gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), POALFilesNameValue);
                    MultiBulkImpormSC.MyUploadItem = itemInfoDP;
                    MultiBulkImpormSC.FileStreamInfo = LoadsFile;


                }
                else if (Item.MyDPFileName != null)
                {
                    ItemInfo DPForRemove = null;

                    foreach (ItemInfo itemInfo in uploadControl.Items)
                    {
                        // Upload entries whose names contain the stored upload name match, and the
                        // last one is removed.
                        if (itemInfo.Name.Contains(Item.MyDPUploadItem.Name))
                        {
                            DPForRemove = itemInfo;
                        }
                    }

                    bool DPExistremove = uploadControl.Items.Remove(DPForRemove);

                        gridImportPOAL.SetCellValue(viewImportPOAL.FocusedRowHandle, nameof(AllFilesImportSC2.DPFileName), null);

                        string valueToSearch = null;

                        // For a list "p1.dat, p2.dat", removing p2.dat finds it at 8, uses ",
                        // p2.dat" and leaves "p1.dat".
                        if (POALFilesNameValue.IndexOf(Item.MyDPUploadItem.Name) == 0)
                        {
                            if (POALFilesNameValue.IndexOf(',') > 0)
                            {
                                valueToSearch = Item.MyDPUploadItem.Name + ", ";
                            }
                            else
                            {
                                valueToSearch = Item.MyDPUploadItem.Name;
                            }
                        }
                        else
                        {
                        valueToSearch = ", " + Item.MyDPUploadItem.Name;
                        }

                    // The name and one separator are cut out of POALFilesNameValue.
                    POALFilesNameValue = POALFilesNameValue.Remove(POALFilesNameValue.IndexOf(valueToSearch), valueToSearch.Length);

                        // An emptied list clears the bulk cell to null.
                        if (string.IsNullOrWhiteSpace(POALFilesNameValue))
                        {
                        gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), null);
                        }
                        else
                        {
                        gridBulk.SetCellValue(viewBulk.FocusedRowHandle, nameof(AllFilesImportSC2.MultiDPFileName), POALFilesNameValue);
                        }


                    Item.MyDPUploadItem = null;

                    // LoadsFile is null here, so the row no longer holds a FileInfo.
                    Item.DPFileStreamInfo = LoadsFile;
                }

                // The bulk grid is rebound after the S2POAL changes.
                SetMultiBulkGridDataContext(MultiBulkGridSC);


                // The Import and Reset flags follow whether any CurrBulkImportSC record's file
                // exists on disk.
                if (CurrBulkImportSC.Any(i => System.IO.File.Exists(i.DPFileStreamInfo.FullName)))
                {
                    IsImportEnabled = true;
                    IsResetEnabled = true;
                }
                else
                {
                    IsImportEnabled = false;
                    IsResetEnabled = false;
                }
            }
        }
    }
}
