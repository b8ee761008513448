/*
 * Handles the replies of asynchronous report-service calls for the global bill screen. Each
 * completion handler first checks e.Error and shows any service error; otherwise it deserializes
 * the compressed result into a ListContainer and reads its parts by position or by key. The bill
 * and combined-bill handlers copy market values into the shared GlobalBillSC. For a preview they
 * ask for confirmation; for other output types they configure the report and hand the data to the
 * report builders, asking for a save location first when the output is PDF or XLS. The digital
 * handler loads the client list and sets the range for the first batch, and the layout handler
 * turns a saved option string into GlobalBillSC flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using AppControls;
using Ionic.Zip;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Helper;
using BelmeRa.Report.ReportConfiguration;
using DevExpress.XtraPrinting;
using DevExpress.Xpf.Editors;
using Microsoft.Win32;
using System.IO;
using BelmeRa.MainReportRef;

namespace BelmeRa.Report.Type.GlobalBill
{
    public partial class GlobalBill : BaseControl, IBaseControl
    {
        /// <summary>
        /// Handles the global bill data. Preview asks for confirmation first. Save and other output
        /// types build the report configuration and then pass the template list, file name, bill
        /// number and client list to CreateReportModel.
        /// </summary>
        private void lcGlobBillPrint_GetGlobBillReportDataPrintCompleted(object sender, GetGlobBillReportDataPrintCompletedEventArgs e)
        {
            ListContainer objListContainerOTC = null;

            // On a failed call the error is shown and the loading state is cleared, and nothing
            // else on the screen changes.
            if (e.Error != null)
            {
                var objMsgType = this.ShowServiceError(e.Error);
                IsLoading = false;
            }
            else
            {
                IsLoading = false;
                tbStatus.Text = Message.MSG0007;
                // The service reply is a compressed, serialized ListContainer; every later read in
                // this method goes through this object.
                objListContainerOTC = Decompressor.DeSerialize<ListContainer>(e.Result);
                int reportCount = objListContainerOTC.GetSourceOfType<List<GlobalBillMainSC>>(0).Count;
                if (objListContainerOTC != null)
                {
                    GlobalBillSC objGlobalBillSC = objListContainerOTC.GetSourceOfType<GlobalBillSC>(0);
                    // Only the market date and the print-transaction-number flag come from the
                    // server copy, so the other options the user set on the screen's GlobalBillSC
                    // are kept.
                    GlobalBillSC.DMARKETDATE = objGlobalBillSC.DMARKETDATE;
                    GlobalBillSC.CPRINTTRNNOINBILL = objGlobalBillSC.CPRINTTRNNOINBILL;
                    if (GlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.PREVIEW)
                    {
                        if (GlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.PREVIEW)
                        {
                            // The handler removes itself as soon as the dialog closes, so one
                            // confirmation triggers it only once, even though it is attached again
                            // on each preview.
                            tap = (s1, e1) =>
                            {
                                MyMessageHelper.Closed -= tap;
                                if (MyMessageHelper.DialogResult == true)
                                {
                                    string strBillNO = objListContainerOTC.GetSourceOfKey<string>(ConstantFunctions.GlobalBillTrxPrintBillNo);
                                }
                            };
                            MyMessageHelper.Closed += tap;
                            MyMessageHelper.ShowConfirmation(Message.MSGM0011);
                        }
                    }
                    else
                    {
                        // The template rows, file name, bill number, client list string and client
                        // details are each looked up by their ConstantFunctions key in the same
                        // container.
                        List<GlobalBillMainSC> objtemplist = objListContainerOTC.GetSourceOfKey<List<GlobalBillMainSC>>(ConstantFunctions.DataSourceTemplate);
                        String cnsfileName = objListContainerOTC.GetSourceOfKey<String>(ConstantFunctions.ReportFileName);
                        String billNo = objListContainerOTC.GetSourceOfKey<String>(ConstantFunctions.ReportBillNo);
                        String cnsClientList = objListContainerOTC.GetSourceOfKey<String>(ConstantFunctions.ClientList);
                        List<ReportClientListSC> objclientSCList = objListContainerOTC.GetSourceOfKey<List<ReportClientListSC>>(ConstantFunctions.ClientDetails);
                        string savingPath = string.Empty;
                        tbStatus.Text = string.Format(Message.MSG0006, reportCount);
                        GlobalBillConfig objGlobalBillconfig = new GlobalBillConfig();
                        // The configuration step takes the template rows, client details and
                        // current settings, and its return value is stored in _ClientSelected for
                        // use elsewhere in the control.
                        _ClientSelected = objGlobalBillconfig.GlobalBillReportConfiguration(objtemplist, objclientSCList, GlobalBillSC);
                        if (GlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.SAVEPDF || GlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.SAVEXLS)
                        {
                            // The suggested name is the CFILENAME value, an underscore, then the
                            // current time in yyyyMMdd_HHmmss form, so each save gets a distinct
                            // name.
                            string filename = string.Format("{0}_{1:yyyyMMdd_HHmmss}", GlobalBillSC.CFILENAME, DateTime.Now);
                            SaveFileDialog sfd = new SaveFileDialog() { FileName = filename };
                            // If the user cancels the dialog, no report is built and the saving
                            // path box keeps its old text.
                            if (sfd.ShowDialog() == true)
                            {
                                // The chosen name is treated as a folder. If nothing exists there,
                                // a directory of that name is created and used. If an existing
                                // file was picked, its parent directory is used. If an existing
                                // directory was picked, that directory is used as is.
                                if (!Directory.Exists(sfd.FileName) && !System.IO.File.Exists(sfd.FileName))
                                {
                                    DirectoryInfo directory = Directory.CreateDirectory(sfd.FileName);
                                    savingPath = sfd.FileName;
                                }
                                else
                                {
                                    savingPath = System.IO.File.Exists(sfd.FileName) ? Path.GetDirectoryName(sfd.FileName) : sfd.FileName;
                                }
                                // The timestamped name and the resolved folder are passed
                                // together, so the builder writes into savingPath using filename.
                                CreateReportModel(objtemplist, GlobalBillSC, filename, savingPath, cnsfileName, billNo, cnsClientList);
                                txtSavingPath.Text = savingPath;
                            }
                        }
                        else
                        {
                            // Output types other than preview and the two save types need no file,
                            // so null is passed for both the name and the folder.
                            CreateReportModel(objtemplist, GlobalBillSC, null, null, cnsfileName, billNo, cnsClientList);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This is the combined-bill version of the same flow. It reads the file path under
        /// ReportfilePath and does not pass a bill number or client list to AssignReportDataSourcers.
        /// </summary>
        private void _MainReportSrvClient_GetCombiedBillReportDataPrintCompleted(object sender, GetCombiedBillReportDataPrintCompletedEventArgs e)
        {
            ListContainer objListContainerOTC = null;

            if (e.Error != null)
            {
                var objMsgType = this.ShowServiceError(e.Error);
                IsLoading = false;
            }
            else
            {
                IsLoading = false;
                objListContainerOTC = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (objListContainerOTC != null)
                {
                    BelmeRa.Model.Reports.GlobalBillSC objCombBillSC = objListContainerOTC.GetSourceOfType<BelmeRa.Model.Reports.GlobalBillSC>(0);
                    GlobalBillSC.DMARKETDATE = objCombBillSC.DMARKETDATE;
                    GlobalBillSC.CPRINTTRNNOINBILL = objCombBillSC.CPRINTTRNNOINBILL;
                    if (GlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.PREVIEW)
                    {
                        tap = (s1, e1) =>
                        {
                            MyMessageHelper.Closed -= tap;
                            if (MyMessageHelper.DialogResult == true)
                            {
                                string strBillNO = objListContainerOTC.GetSourceOfKey<string>(ConstantFunctions.ReportPrintBillNo);
                            }
                        };
                        MyMessageHelper.Closed += tap;
                        MyMessageHelper.ShowConfirmation(Message.MSGM0011);
                    }
                    else
                    {
                        // The combined bill uses its own row type and the ReportfilePath key, and
                        // the configuration goes through CombinedBillConfig rather than
                        // GlobalBillConfig.
                        List<ReportCombBillMainXTRAClientSC> objtemplist = objListContainerOTC.GetSourceOfKey<List<ReportCombBillMainXTRAClientSC>>(ConstantFunctions.DataSourceTemplate);
                        String cnsfileName = objListContainerOTC.GetSourceOfKey<String>(ConstantFunctions.ReportfilePath);
                        List<ReportClientListSC> objclientSCList = objListContainerOTC.GetSourceOfKey<List<ReportClientListSC>>(ConstantFunctions.ClientDetails);
                        string savingPath = string.Empty;
                        CombinedBillConfig objCombinedBillconfig = new CombinedBillConfig();
                        _ClientSelected = objCombinedBillconfig.CombinedBillConfiguration(objtemplist, objclientSCList, GlobalBillSC);
                        if (GlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.SAVEPDF || GlobalBillSC.REPORTOUTPUTTYPE == ReportOutputType.SAVEXLS)
                        {
                            string filename = string.Format("{0}_{1:yyyyMMdd_HHmmss}", GlobalBillSC.CFILENAME, DateTime.Now);
                            SaveFileDialog sfd = new SaveFileDialog() { FileName = filename };
                            if (sfd.ShowDialog() == true)
                            {
                                // This uses the same folder rule as the global bill: a new name
                                // becomes a created directory, an existing file gives its parent
                                // directory, and an existing directory is used as is.
                                if (!Directory.Exists(sfd.FileName) && !System.IO.File.Exists(sfd.FileName))
                                {
                                    DirectoryInfo directory = Directory.CreateDirectory(sfd.FileName);
                                    savingPath = sfd.FileName;
                                }
                                else
                                {
                                    savingPath = System.IO.File.Exists(sfd.FileName) ? Path.GetDirectoryName(sfd.FileName) : sfd.FileName;
                                }
                                AssignReportDataSourcers(objtemplist, GlobalBillSC, filename, savingPath, cnsfileName);
                            }
                        }
                        else
                        {
                            AssignReportDataSourcers(objtemplist, GlobalBillSC, null, null, cnsfileName);
                        }
                    }
                }
            }
        }

        private void _MainReportSrvClient_GetDigitalGlobalBillReportDataCompleted(object sender, GetDigitalGlobalBillReportDataCompletedEventArgs e)
        {
            // The handler detaches itself on entry, so each request that attaches it is answered
            // once.
            MainReport.GetDigitalGlobalBillReportDataCompleted -= _MainReportSrvClient_GetDigitalGlobalBillReportDataCompleted;
            if (e.Error != null)
            {
                // On error both batch lists are cleared, so no client range from an earlier run is
                // reused.
                _AllBatchClients = null;
                _PendingBatchClients = null;
                var objMsgType = this.ShowServiceError(e.Error);
                return;
            }
            // Position 0 of the container holds the full client list for the digital bill run.
            ListContainer objContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // _AllBatchClients supplies the total count set on GlobalBillSC, while
            // _PendingBatchClients is the list that is trimmed as batches are taken.
            _AllBatchClients = objContainer.GetSourceOfType<List<ReportClientListSC>>(0).Clone();
            _PendingBatchClients = objContainer.GetSourceOfType<List<ReportClientListSC>>(0).Clone();
            // The IsPendingCompleted entry is reset to false at the start of each new run.
            ca95c0a34badd6fb1c245391b77193bee[ConstantFunctions.IsPendingCompleted] = false;
            GlobalBillSC.Count = _AllBatchClients.Count;
            // When there are more clients than _BatchSize, only the first batch is taken. For
            // example, with a batch size of 100 and 250 clients, the range runs from the BOID at
            // index 0 to the BOID at index 99, _BatchCount goes up by one, and 150 clients are
            // left pending.
            if (_PendingBatchClients.Count > _BatchSize)
            {
                List<ReportClientListSC> ClientSCList = _PendingBatchClients.Take(_BatchSize).ToList();
                GlobalBillSC.CFROMCLIENTID = ClientSCList[0].BOID;
                GlobalBillSC.CTOCLIENTID = ClientSCList[_BatchSize - 1].BOID;
                _BatchCount++;
                _PendingBatchClients.RemoveRange(0, _BatchSize);
            }
            else
            {
                // When the clients fit in one batch, the range covers the first and last pending
                // BOID and the pending list is emptied, and _BatchCount does not change. At least
                // one client is expected, because index 0 is read.
                GlobalBillSC.CFROMCLIENTID = _PendingBatchClients[0].BOID;
                GlobalBillSC.CTOCLIENTID = _PendingBatchClients[_PendingBatchClients.Count - 1].BOID;
                _PendingBatchClients.RemoveRange(0, _PendingBatchClients.Count);
            }
        }

        private void _MainReportSrvClient_SaveLayoutDetailsCompleted(object sender, SaveLayoutDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                IsLoading = false;
                var objMsgType = this.ShowServiceError(e.Error);
            }
            else
            {
                // The service returns the message text itself, and it is shown to the user as it
                // is.
                this.ShowInformation(e.Result);
            }
        }

        private void _MainReportSrvClient_GetLayoutDetailsCompleted(object sender, GetLayoutDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                IsLoading = false;
                var objMsgType = this.ShowServiceError(e.Error);
            }
            else
            {
                ListContainer objListContainerOTC = Decompressor.DeSerialize<ListContainer>(e.Result);
                // Position 0 holds the saved layouts, and only the first one is used to restore
                // the options.
                _LayoutImages = objListContainerOTC.GetSourceOfType<List<LayoutImageSC>>(0);
                if (_LayoutImages != null && _LayoutImages.Count > 0)
                {
                    var layoutImageStr = _LayoutImages.FirstOrDefault();
                    // PBLOBSTRING is a comma-separated list of entries shaped like "<Key>V". The
                    // key runs from the second character up to the '>', and only the single
                    // character after the '>' is read as the value.
                    foreach (var propertyValue in layoutImageStr.PBLOBSTRING.Split(','))
                    {
                        // For example, "<PrintZeroBill>Y" has its '>' at index 14, so Substring(1,
                        // 13) gives "PrintZeroBill" and the value is "Y". An entry without a '>'
                        // makes IndexOf return -1, and Substring then throws.
                        var key = propertyValue.Substring(1, propertyValue.IndexOf('>') - 1);
                        var value = propertyValue.Substring(propertyValue.IndexOf('>') + 1, 1);

                        // Only "Y" sets a flag to true, and any other character sets it to false.
                        // Keys that match no case are ignored, so their flags keep their current
                        // values.
                        switch (key)
                        {
                            case "AccountInfo":
                                GlobalBillSC.AccountInfo = value == "Y" ? true : false;
                                break;
                            case "AccountAck":
                                GlobalBillSC.AccountAck = value == "Y" ? true : false;
                                break;
                            case "PrintZeroBill":
                                GlobalBillSC.PrintZeroBill = value == "Y" ? true : false;
                                break;
                            case "PrintAllAC":
                                GlobalBillSC.PrintAllAC = value == "Y" ? true : false;
                                break;
                            case "IsBillSummary":
                                GlobalBillSC.IsBillSummary = value == "Y" ? true : false;
                                break;
                            case "IsDebitBal":
                                GlobalBillSC.IsDebitBal = value == "Y" ? true : false;
                                break;
                            case "OnlyTrastCharged":
                                GlobalBillSC.OnlyTrastCharged = value == "Y" ? true : false;
                                break;
                            case "AllTranst":
                                GlobalBillSC.AllTranst = value == "Y" ? true : false;
                                break;
                            case "HoldingWithValue":
                                GlobalBillSC.HoldingWithValue = value == "Y" ? true : false;
                                break;
                            case "HoldingWithoutValue":
                                GlobalBillSC.HoldingWithoutValue = value == "Y" ? true : false;
                                break;
                            case "IsFinanceStatement":
                                GlobalBillSC.IsFinanceStatement = value == "Y" ? true : false;
                                break;
                            case "IsFinanceTranStatement":
                                GlobalBillSC.IsFinanceTranStatement = value == "Y" ? true : false;
                                break;
                            case "EasiestHolding":
                                GlobalBillSC.EasiestHolding = value == "Y" ? true : false;
                                break;
                            case "IsClientList":
                                GlobalBillSC.IsClientList = value == "Y" ? true : false;
                                break;
                            case "OmitClientAddress":
                                GlobalBillSC.OmitClientAddress = value == "Y" ? true : false;
                                break;
                            case "IncludeDigital":
                                GlobalBillSC.IncludeDigital = value == "Y" ? true : false;
                                break;
                            case "IsPermAddr":
                                GlobalBillSC.IsPermAddr = value == "Y" ? true : false;
                                break;
                            case "IsExcludeAmc":
                                GlobalBillSC.IsExcludeAmc = value == "Y" ? true : false;
                                break;
                        }
                    }
                }
            }
        }

        #region BackStage Region

        /// <summary>
        /// This screen has no backstage control, so null is returned.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        #endregion



        /// <summary>
        /// No Excel parameters are defined for this screen, so null is returned.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
    }
}
