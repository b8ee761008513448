/*
 * Lets the user save the letters for the rows marked print-ready as one zip file. The click
 * handler collects those rows, then attaches a one-shot handler to MyMessageHelper.Closed. When
 * that message closes with a true result, the handler asks for a zip path, opens it as a stream
 * and adds a PrintLoader tab that tracks progress. It then passes the rows, the stream and the
 * parameter object to PrintingLetters, whose progress and completion events update the tab.
 */
using AppControls;
using DevExpress.Xpf.Charts;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.PrintFile;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Windows;

namespace BelmeRa.Report.Type.Letters
{
    /// <summary> 
    /// RptDormantCommonDebitDISCloseNoteLetter.xaml এর interaction logic
    /// </summary>
    public partial class RptDormantCommonDebitDISCloseNoteLetter : BaseControl
    {
        private void btnReport_Click(object sender, RoutedEventArgs e)
        {
            List<RptDormantCommonDebitDISCloseNoteLetterSC> lstRptDormantCommonDebitDISCloseNoteLetterSC = new List<RptDormantCommonDebitDISCloseNoteLetterSC>();
            // Only rows whose _IsPrintReady flag is true are kept, so unmarked rows never reach
            // the printing code.
            foreach (RptDormantCommonDebitDISCloseNoteLetterSC rowData in _ItemSource)
            {
                if (rowData._IsPrintReady == true)
                {
                    lstRptDormantCommonDebitDISCloseNoteLetterSC.Add(rowData);
                }
            }

            // With no ready rows the click does nothing: no handler is attached and no dialog
            // appears.
            if (lstRptDormantCommonDebitDISCloseNoteLetterSC.Count > 0)
            {
                Stream outPutstream = null;
                PrintingLetters objPrinting = new PrintingLetters();

                _MessageClosedHandler = (sender1, e1) =>
                {
                    // The handler detaches itself and clears the field first, so a later Closed
                    // event cannot run the save a second time.
                    MyMessageHelper.Closed -= _MessageClosedHandler;
                    _MessageClosedHandler = null;

                    if (MyMessageHelper.DialogResult == true)
                    {

                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.FileName = _RptDormantCommonDebitDISCloseNoteLetterParamSC.CFILENAME;
                        saveFileDialog.Filter = @"Compressed (zipped) Folder (*.zip)|*.zip";
                        bool? result = saveFileDialog.ShowDialog();

                        if (result == true)
                        {

                            saveFileDialog.DefaultExt = ".zip";
                            outPutstream = saveFileDialog.OpenFile();

                            // ProgressMaximum is the number of selected rows; for example, 5 ready
                            // rows give a maximum of 5.
                            BelmeRa.Report.Controls.PrintLoader _PrintLoader = new BelmeRa.Report.Controls.PrintLoader
                            {
                                ProgressMaximum = lstRptDormantCommonDebitDISCloseNoteLetterSC.Count
                            };

                            DevExpress.Xpf.Core.DXTabItem tabItem = AddTabItem(_PrintLoader, _PrintLoader.ReportTabHeader);

                            // Progress reports from the printer update the loader tab, and worker
                            // completion hides its progress display.
                            objPrinting.WritingProgress += (sender2, e2) => { _PrintLoader.ProgressValue = e2.ProgressPercentage; };
                            objPrinting.backgroundworker.RunWorkerCompleted += (sender2, e2) => { _PrintLoader.ProgressVisibility = false; };
                            _PrintLoader.PrintCompleted += (sender3, e3) =>
                            {
                            };
                            // When _LocalWindowType is 392, the tab is still added but no letters
                            // are written to the stream.
                            if ((int)_LocalWindowType != 392)
                            {
                                string strMSGPrint = objPrinting.ShowDebitInfClientLettersSaveBox(lstRptDormantCommonDebitDISCloseNoteLetterSC, outPutstream, _RptDormantCommonDebitDISCloseNoteLetterParamSC.CFILENAME, _RptDormantCommonDebitDISCloseNoteLetterParamSC, _LocalWindowType.ToString());
                            }
                        }
                        else
                        {
                            // Cancelling the save dialog clears the stream and turns IsLoading
                            // off.
                            outPutstream = null;
                            IsLoading = false;
                        }
                    }
                };
                MyMessageHelper.Closed += _MessageClosedHandler;
            }
        }
    }
}
