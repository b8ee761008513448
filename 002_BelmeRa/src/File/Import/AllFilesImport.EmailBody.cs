/*
 * Builds a plain-text summary of imported files, one line per file, joined with
 * Environment.NewLine. Each line holds pipe-separated fields: an ID, the file code, the file name,
 * the current time in two formats and a last field. The method walks the rows of fFiles and checks
 * each row against a series of file codes. For most codes, a row with stream info adds one line
 * built from Company.Current.NDPID and the row's own name. For the EOD, DVP, RSR and DIS codes,
 * the row instead adds one line per entry of the matching secondary collection, using that entry's
 * DPID and DPFileName. The AllTransaction and HoldingData lines end with the dates held in
 * mAllTransactionDate and mHoldingDate.
 */
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Printing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO.Compression;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using System.IO;
using Ionic.Zip;
using AppControls;
using Color = System.Drawing.Color;
using System.Drawing;

namespace BelmeRa.File.Import
{
    /// <summary>
    /// Interaction logic for AllFilesImport.xaml
    /// </summary>
    public partial class AllFilesImport : AppControls.BaseControl
    {
        /// <summary>
        /// Returns an empty string when no row qualifies, including when fFiles is empty. A row
        /// whose code matches none of the checks adds nothing. The secondary collections are read
        /// only through fFiles rows, so they are listed once for each matching row; two EOD rows
        /// would list cFiles twice. Rows keep the order of fFiles, and nested entries keep their
        /// collection's order.
        /// </summary>
        private string GetEmailBody(ObservableCollection<AllFilesImportSC2> fFiles, ObservableCollection<AllFilesImportSC2> cFiles
            , ObservableCollection<AllFilesImportSC2> dvpFiles, ObservableCollection<AllFilesImportSC2> regeFiles, ObservableCollection<AllFilesImportSC2> blkFiles)
        {
            // Body starts empty, and the IsNullOrWhiteSpace checks below rely on that to tell the
            // first line from the rest.
            string Body = string.Empty;
            // The checks inside are separate if statements, not else-if, so every row is tested
            // against every code. Codes are compared as strings: the enum value is cast to int and
            // then rendered, so FileCode must hold the decimal number, not the enum name.
            foreach (AllFilesImportSC2 row in fFiles)
            {
                // A row with a matching code but null FileStreamInfo is skipped silently.
                if (row.FileCode == ((int)FileCode.FDT).ToString())
                {
                    if (row.FileStreamInfo != null)
                    {
                        // The trailing empty string adds a last separator, so the line ends in " |
                        // " for an empty sixth field. For example, ID "N1", code "7" and name
                        // "a.txt" give "N1 | 7 | a.txt | <time> | <date> | ". The second format
                        // uses abbreviated day and month names from the current culture, since no
                        // culture is passed.
                        string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                        // The first line is set alone so the body does not begin with a newline;
                        // string.Join with one value returns that value unchanged.
                        if (string.IsNullOrWhiteSpace(Body))
                            Body = string.Join(Environment.NewLine, Msg);
                        else
                            Body = string.Join(Environment.NewLine, Body, Msg);
                    }
                }
                // Same single-line pattern as the block above, for DDPI rows.
                if (row.FileCode == ((int)FileCode.DDPI).ToString())
                {
                    if (row.FileStreamInfo != null)
                    {
                        string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                        if (string.IsNullOrWhiteSpace(Body))
                            Body = string.Join(Environment.NewLine, Msg);
                        else
                            Body = string.Join(Environment.NewLine, Body, Msg);
                    }
                }
                // Same pattern for SME rows.
                if (row.FileCode == ((int)FileCode.SME).ToString())
                {
                    if (row.FileStreamInfo != null)
                    {
                        string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                        if (string.IsNullOrWhiteSpace(Body))
                            Body = string.Join(Environment.NewLine, Msg);
                        else
                            Body = string.Join(Environment.NewLine, Body, Msg);
                    }
                }
                // Same pattern for DRC rows.
                if (row.FileCode == ((int)FileCode.DRC).ToString())
                {
                    if (row.FileStreamInfo != null)
                    {
                        string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                        if (string.IsNullOrWhiteSpace(Body))
                            Body = string.Join(Environment.NewLine, Msg);
                        else
                            Body = string.Join(Environment.NewLine, Body, Msg);
                    }
                }
                // Same pattern for DDT rows.
                if (row.FileCode == ((int)FileCode.DDT).ToString())
                {
                    if (row.FileStreamInfo != null)
                    {
                        string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                        if (string.IsNullOrWhiteSpace(Body))
                            Body = string.Join(Environment.NewLine, Msg);
                        else
                            Body = string.Join(Environment.NewLine, Body, Msg);
                    }
                }
                // Same pattern for CDDT rows.
                if (row.FileCode == ((int)FileCode.CDDT).ToString())
                {
                    if (row.FileStreamInfo != null)
                    {
                        string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                        if (string.IsNullOrWhiteSpace(Body))
                            Body = string.Join(Environment.NewLine, Msg);
                        else
                            Body = string.Join(Environment.NewLine, Body, Msg);
                    }
                }
                // Same pattern for DPD rows.
                if (row.FileCode == ((int)FileCode.DPD).ToString())
                {
                    if (row.FileStreamInfo != null)
                    {
                        string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                        if (string.IsNullOrWhiteSpace(Body))
                            Body = string.Join(Environment.NewLine, Msg);
                        else
                            Body = string.Join(Environment.NewLine, Body, Msg);
                    }
                }
                // Same pattern for CDPD rows.
                if (row.FileCode == ((int)FileCode.CDPD).ToString())
                {
                    if (row.FileStreamInfo != null)
                    {
                        string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                        if (string.IsNullOrWhiteSpace(Body))
                            Body = string.Join(Environment.NewLine, Msg);
                        else
                            Body = string.Join(Environment.NewLine, Body, Msg);
                    }
                }
                // Same pattern for STT rows.
                if (row.FileCode == ((int)FileCode.STT).ToString())
                {
                    if (row.FileStreamInfo != null)
                    {
                        string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                        if (string.IsNullOrWhiteSpace(Body))
                            Body = string.Join(Environment.NewLine, Msg);
                        else
                            Body = string.Join(Environment.NewLine, Body, Msg);
                    }
                }
                // UCC and UCCC share one block, and the stream check is folded into the same
                // condition. This gives the same result as the nested ifs used elsewhere.
                if ((row.FileCode == ((int)FileCode.UCC).ToString() || row.FileCode == ((int)FileCode.UCCC).ToString()) && row.FileStreamInfo != null)
                {
                    string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                    if (string.IsNullOrWhiteSpace(Body))
                        Body = string.Join(Environment.NewLine, Msg);
                    else
                        Body = string.Join(Environment.NewLine, Body, Msg);
                }
                // Same pattern for SWITCHINFO rows.
                if (row.FileCode == ((int)FileCode.SWITCHINFO).ToString())
                {
                    if (row.FileStreamInfo != null)
                    {
                        string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                        if (string.IsNullOrWhiteSpace(Body))
                            Body = string.Join(Environment.NewLine, Msg);
                        else
                            Body = string.Join(Environment.NewLine, Body, Msg);
                    }
                }
                // An EOD upload or download row adds no line of its own. It only gates the listing
                // of cFiles, and only when the row itself has FileStreamInfo.
                if ((row.FileCode == ((int)FileCode.EOD_UPLOAD).ToString() || row.FileCode == ((int)FileCode.EOD_DOWNLOAD).ToString()) && row.FileStreamInfo != null)
                {
                    foreach (AllFilesImportSC2 dpFiles in cFiles)
                    {
                        // Entries are tested on DPFileStreamInfo, not FileStreamInfo, so an entry
                        // lacking DP stream info is left out even when the parent row qualifies.
                        if (dpFiles.DPFileStreamInfo != null)
                        {
                            // The line starts with the entry's DPID instead of the company NDPID,
                            // and uses DPFileName for the name field.
                            string Msg = string.Join(" | ", dpFiles.DPID, dpFiles.FileCode, dpFiles.DPFileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                            if (string.IsNullOrWhiteSpace(Body))
                                Body = string.Join(Environment.NewLine, Msg);
                            else
                                Body = string.Join(Environment.NewLine, Body, Msg);
                        }
                    }
                }
                // A DVP row with stream info lists the entries of dvpFiles, in the same way the
                // EOD rows list cFiles.
                if (row.FileCode == ((int)FileCode.DVP).ToString() && row.FileStreamInfo != null)
                {
                    foreach (AllFilesImportSC2 dpFiles in dvpFiles)
                    {
                        if (dpFiles.DPFileStreamInfo != null)
                        {
                            string Msg = string.Join(" | ", dpFiles.DPID, dpFiles.FileCode, dpFiles.DPFileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                            if (string.IsNullOrWhiteSpace(Body))
                                Body = string.Join(Environment.NewLine, Msg);
                            else
                                Body = string.Join(Environment.NewLine, Body, Msg);
                        }
                    }
                }
                // An RSR row with stream info lists regeFiles entries that carry DP stream info.
                if (row.FileCode == ((int)FileCode.RSR).ToString() && row.FileStreamInfo != null)
                {
                    foreach (AllFilesImportSC2 dpFiles in regeFiles)
                    {
                        if (dpFiles.DPFileStreamInfo != null)
                        {
                            string Msg = string.Join(" | ", dpFiles.DPID, dpFiles.FileCode, dpFiles.DPFileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                            if (string.IsNullOrWhiteSpace(Body))
                                Body = string.Join(Environment.NewLine, Msg);
                            else
                                Body = string.Join(Environment.NewLine, Body, Msg);
                        }
                    }
                }
                // A DIS row with stream info lists blkFiles entries that carry DP stream info.
                if (row.FileCode == ((int)FileCode.DIS).ToString() && row.FileStreamInfo != null)
                {
                    foreach (AllFilesImportSC2 dpFiles in blkFiles)
                    {
                        if (dpFiles.DPFileStreamInfo != null)
                        {
                            string Msg = string.Join(" | ", dpFiles.DPID, dpFiles.FileCode, dpFiles.DPFileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                            if (string.IsNullOrWhiteSpace(Body))
                                Body = string.Join(Environment.NewLine, Msg);
                            else
                                Body = string.Join(Environment.NewLine, Body, Msg);
                        }
                    }
                }
                // Same single-line pattern for AST rows.
                if (row.FileCode == ((int)FileCode.AST).ToString())
                {
                    if (row.FileStreamInfo != null)
                    {
                        string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName,
                            DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), "");
                        if (string.IsNullOrWhiteSpace(Body))
                            Body = string.Join(Environment.NewLine, Msg);
                        else
                            Body = string.Join(Environment.NewLine, Body, Msg);
                    }
                }
                if (row.FileCode == ((int)FileCode.AllTransaction).ToString())
                {
                    if (row.FileStreamInfo != null)
                    {
                        // Unlike the other lines, the sixth field is filled with
                        // mAllTransactionDate in the "yyyy MM dd HH:mm" format. That date must
                        // therefore hold a value whenever a qualifying AllTransaction row is
                        // present.
                        string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName
                            , DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), mAllTransactionDate.Value.ToString("yyyy MM dd HH:mm"));
                        if (string.IsNullOrWhiteSpace(Body))
                            Body = string.Join(Environment.NewLine, Msg);
                        else
                            Body = string.Join(Environment.NewLine, Body, Msg);
                    }
                }
                if (row.FileCode == ((int)FileCode.HoldingData).ToString())
                {
                    if (row.FileStreamInfo != null)
                    {
                        // The sixth field carries mHoldingDate, which must likewise hold a value
                        // whenever a qualifying HoldingData row is present.
                        string Msg = string.Join(" | ", Company.Current.NDPID, row.FileCode, row.FileName
                            , DateTime.Now.ToString("yyyy MM dd HH:mm"), DateTime.Now.ToString("ddd, MMM dd, yyyy"), mHoldingDate.Value.ToString("yyyy MM dd HH:mm"));
                        if (string.IsNullOrWhiteSpace(Body))
                            Body = string.Join(Environment.NewLine, Msg);
                        else
                            Body = string.Join(Environment.NewLine, Body, Msg);
                    }
                }
            }
            // Each line reads DateTime.Now on its own, so lines built across a minute boundary can
            // show different times.
            return Body;
        }
    }
}
