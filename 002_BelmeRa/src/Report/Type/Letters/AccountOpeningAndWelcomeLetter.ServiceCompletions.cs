/*
 * Handles the replies of two asynchronous report-service calls for the account opening and welcome
 * letter control. The status reply fills the status combo box and stores the letter message texts.
 * For the II window types it also copies selected texts into the shared parameter object,
 * RptAccountOpeningAndWelComeLetterParamSC. The report-data reply reads the signatory data and
 * letter rows, then routes them by REPORTOUTPUTTYPE: print and mail after a confirmation, email,
 * or a generated report saved to a chosen folder. Both handlers share IsLoading and the parameter
 * object with the rest of the partial class.
 */
using AppControls;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.ReportConfiguration.Letters;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace BelmeRa.Report.Type.Letters
{
    public partial class AccountOpeningAndWelcomeLetter : BaseControl
    {
        /// <summary>
        /// On success it deserializes the container, binds the status list, takes the first item's
        /// ORIGINALCODE as the default CDPSTATUS and keeps the message list. For the II window
        /// types it then fills the parameter message fields from that list.
        /// </summary>
        private void MainReport_GetClientstatusDataCompleted(object sender, GetClientstatusDataCompletedEventArgs e)
        {
            // The handler unsubscribes itself, so the caller must subscribe again before each
            // GetClientstatusData request for the reply to be handled.
            _MainReportSrv.GetClientstatusDataCompleted -= new EventHandler<GetClientstatusDataCompletedEventArgs>(MainReport_GetClientstatusDataCompleted);
            if (e.Error != null)
            {
                // On error letterMessages keeps whatever it already held, so the II block below
                // can still run with earlier messages.
                IsLoading = false;
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
                var lstData = container.GetSourceOfType<ComboBoxSource>(0);
                cmbCDPStatus.ItemsSource = lstData;
                if (lstData != null && lstData.Count > 0)
                {
                    // Example: if the first item's ORIGINALCODE is "A", CDPSTATUS becomes "A" and
                    // the block below uses the start id "1" set.
                    RptAccountOpeningAndWelComeLetterParamSC.CDPSTATUS = lstData.Select(x => x.ORIGINALCODE).FirstOrDefault();
                }
                cmbCDPStatus.SelectedIndex = 0;
                // The same container holds one source per type, so index 0 is read again for the
                // message list type.
                letterMessages = container.GetSourceOfType<List<LetterReportMessageSC>>(0);
            }
            if ((WindowType == WindowType.AccountOpeningLetterII || WindowType == WindowType.WelComeLetterII) && letterMessages != null)
            {
                LetterReportMessageSC LetterMessage = null;
                // "A" or "I" takes the start id "1" set and fills seven fields. Any other value, a
                // null status included, takes the start id "3" set and fills only four, leaving
                // cSecialMsg, cCoverSubject and CCoverMsgII unchanged.
                switch (RptAccountOpeningAndWelComeLetterParamSC.CDPSTATUS)
                {
                    case "A":
                    case "I":
                        // Each lookup matches start id, end id and stage "0" as strings and takes
                        // CCODEDATA from the first matching message.
                        LetterMessage = letterMessages.Where(x => x.CSTARTID == "1" && x.CENDID == "18" && x.CSTAGEID == "0").FirstOrDefault();
                        RptAccountOpeningAndWelComeLetterParamSC.CAnnextureMsg = LetterMessage.CCODEDATA;
                        LetterMessage = letterMessages.Where(x => x.CSTARTID == "1" && x.CENDID == "2" && x.CSTAGEID == "0").FirstOrDefault();
                        RptAccountOpeningAndWelComeLetterParamSC.CCoverMsg = LetterMessage.CCODEDATA;
                        LetterMessage = letterMessages.Where(x => x.CSTARTID == "1" && x.CENDID == "22" && x.CSTAGEID == "0").FirstOrDefault();
                        RptAccountOpeningAndWelComeLetterParamSC.CAnnexSubject = LetterMessage.CCODEDATA;
                        LetterMessage = letterMessages.Where(x => x.CSTARTID == "1" && x.CENDID == "16" && x.CSTAGEID == "0").FirstOrDefault();
                        RptAccountOpeningAndWelComeLetterParamSC.cConSecialMsg = LetterMessage.CCODEDATA;
                        LetterMessage = letterMessages.Where(x => x.CSTARTID == "1" && x.CENDID == "9" && x.CSTAGEID == "0").FirstOrDefault();
                        RptAccountOpeningAndWelComeLetterParamSC.cSecialMsg = LetterMessage.CCODEDATA;
                        LetterMessage = letterMessages.Where(x => x.CSTARTID == "1" && x.CENDID == "23" && x.CSTAGEID == "0").FirstOrDefault();
                        RptAccountOpeningAndWelComeLetterParamSC.cCoverSubject = LetterMessage.CCODEDATA;
                        LetterMessage = letterMessages.Where(x => x.CSTARTID == "1" && x.CENDID == "1" && x.CSTAGEID == "0").FirstOrDefault();
                        RptAccountOpeningAndWelComeLetterParamSC.CCoverMsgII = LetterMessage.CCODEDATA;
                        break;
                    case "B":
                    case "S":
                    case "N":
                    case "D":
                    default:
                        LetterMessage = letterMessages.Where(x => x.CSTARTID == "3" && x.CENDID == "18" && x.CSTAGEID == "0").FirstOrDefault();
                        RptAccountOpeningAndWelComeLetterParamSC.CAnnextureMsg = LetterMessage.CCODEDATA;
                        LetterMessage = letterMessages.Where(x => x.CSTARTID == "3" && x.CENDID == "2" && x.CSTAGEID == "0").FirstOrDefault();
                        RptAccountOpeningAndWelComeLetterParamSC.CCoverMsg = LetterMessage.CCODEDATA;
                        LetterMessage = letterMessages.Where(x => x.CSTARTID == "3" && x.CENDID == "22" && x.CSTAGEID == "0").FirstOrDefault();
                        RptAccountOpeningAndWelComeLetterParamSC.CAnnexSubject = LetterMessage.CCODEDATA;
                        LetterMessage = letterMessages.Where(x => x.CSTARTID == "3" && x.CENDID == "16" && x.CSTAGEID == "0").FirstOrDefault();
                        RptAccountOpeningAndWelComeLetterParamSC.cConSecialMsg = LetterMessage.CCODEDATA;
                        break;
                }
            }
            // This runs on both the success and error paths, so the loading state always ends
            // here.
            IsLoading = false;

            // Index 0 is selected again after the message fields are set; the success path already
            // selected it once.
            cmbCDPStatus.SelectedIndex = 0;
        }

        /// <summary>
        /// IsLoading is cleared first, so the busy state ends whichever branch follows.
        /// </summary>
        private void _MainReportSrvClient_GetReportDataForAccountOpeningAndWelcomeLetterCompleted(object sender, GetReportDataForAccountOpeningAndWelcomeLetterCompletedEventArgs e)
        {
            IsLoading = false;

            if (e.Error != null)
            {
                ExceptionType? type = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer lst = Decompressor.DeSerialize<ListContainer>(e.Result);
                // With the null-conditional reads, a null container leaves both values null, and
                // the output block below is skipped.
                PrintAuthoriseSignNameSC = lst?.GetSourceOfType<PrintAuthoriseSignNameSC>(0);
                List<RptAccountOpeningAndWelComeLetterSC> lstFile = lst?.GetSourceOfType<List<RptAccountOpeningAndWelComeLetterSC>>(0);

                if (lst != null)
                {
                    BelmeRa.Report.PrintFile.PrintingLetters objPrintingLetters = new BelmeRa.Report.PrintFile.PrintingLetters();
                    if (WindowType == WindowType.AccountOpeningLetterII || WindowType == WindowType.WelComeLetterII)
                    {
                        lstFile = lst.GetSourceOfType<List<RptAccountOpeningAndWelComeLetterSC>>(0);
                    }
                    else
                    {
                        lstFile = lst.GetSourceOfType<List<RptAccountOpeningAndWelComeLetterSC>>(0);
                    }
                    // For print-and-mail output, the work waits until the user closes the
                    // confirmation message.
                    if (RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PdfToPrinterMailLetter)
                    {
                        // The handler is kept in a field so the lambda can remove itself from
                        // Closed. This makes it run once per confirmation.
                        reportLoadedHandler = new EventHandler((s, args) =>
                        {
                            MyMessageHelper.Closed -= reportLoadedHandler;
                            // Only rows with a non-empty CEMAIL get PDFs for mailing; the print
                            // call below still receives every row.
                            var lstEmailReport = lstFile.Where(x => !string.IsNullOrEmpty(x.CEMAIL)).ToList<RptAccountOpeningAndWelComeLetterSC>();
                            Dictionary<string, Tuple<string, string>> dctCdslTransactionHistoryMail = GetLetterPDFForSelectedEmail(lstEmailReport,
                                ReportOutputType.Pdf, RptAccountOpeningAndWelComeLetterParamSC.CLETTERLIST);
                            SingleReportLetterPrint_DefaultClick(lstFile);
                            // The dictionary returned by the PDF step is passed on to create the
                            // email log entries.
                            LogReportEmailCommunicationProvider.CreateLogForReportEmail(dctCdslTransactionHistoryMail);
                        });
                        MyMessageHelper.Closed += reportLoadedHandler;
                        MyMessageBox _MessageBox = MyMessageHelper.ShowConfirmation("Click 'OK' to Continue 'Annexure' to Printer.");
                    }
                    else if (RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Email)
                    {
                        MakeMailLetter(lstFile);
                    }
                    else
                    {
                        // The configuration result is stored in the reportResponses field before
                        // GenerateReport is called.
                        BelmeRa.Report.ReportConfiguration.Letters.AccountOpeningAndWelcomLetterConfig obj = new AccountOpeningAndWelcomLetterConfig();
                        reportResponses = obj.AccountOpeningAndWelcomLetterConfiguration(lstFile, RptAccountOpeningAndWelComeLetterParamSC);
                        string strPath = string.Empty;
                        // Only Pdf and FolderWise output asks for a save location; every other
                        // output type calls GenerateReport with a null path.
                        if (RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.Pdf || RptAccountOpeningAndWelComeLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.FolderWise)
                        {
                            // The name joins the fixed title, CFILENAME and DateTime.Now written
                            // as yyyyMMddHHmmss.
                            string FileName = string.Format("Account Opening & Welcome Letter{0}{1:yyyyMMddHHmmss}", RptAccountOpeningAndWelComeLetterParamSC.CFILENAME, DateTime.Now);
                            SaveFileDialog dlg = new SaveFileDialog() { FileName = FileName };
                            // If the dialog is cancelled, no report is generated.
                            if (dlg.ShowDialog() == true)
                            {
                                // The chosen name is treated as a folder. Example: C:\Out\Letters
                                // that does not exist is created and used. An existing file
                                // C:\Out\a.pdf gives its folder C:\Out. An existing directory is
                                // used as it stands.
                                if (!Directory.Exists(dlg.FileName) && !System.IO.File.Exists(dlg.FileName))
                                {
                                    DirectoryInfo dir = Directory.CreateDirectory(dlg.FileName);
                                    strPath = dlg.FileName;
                                }
                                else
                                {
                                    strPath = System.IO.File.Exists(dlg.FileName) ? Path.GetDirectoryName(dlg.FileName) : dlg.FileName;
                                }
                                GenerateReport(strPath);
                            }
                        }
                        else
                        {
                            GenerateReport(null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns null, so this control supplies no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so this control supplies no Excel export parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
    }
}
