namespace BelmeRa.FileRef {
    using System;
    using BelmeRa.Model;

    public partial class FileSrvClient : System.ServiceModel.ClientBase<BelmeRa.FileRef.FileSrv>, BelmeRa.FileRef.FileSrv {
        
        /// <summary>
        /// Compares imported holdings for a firm against a file. The comparison runs either
        /// remotely or locally, and the outcome is always reported through
        /// GetRecoTranHoldingDp57Completed.
        /// </summary>
        public void GetRecoTranHoldingDp57Async(int vFirmMumber, string vImportFileName, object userState = null) {
            // The work is handed over as a delegate, so nothing below runs until the Task member
            // invokes it. The lambda captures the arguments by reference, so a caller that changes
            // a passed object before then changes what is sent.
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                // The error holder is local to each call, so concurrent calls never see each
                // other's failures.
                Exception readException = null;
                try {
                    // Either flag sends the call to the remote service. Only when both are false
                    // is the request handled in process by the business layer. Both paths yield
                    // the same ServiceResponse, so handlers need not know which one ran.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = this.GetRecoTranHoldingDp57(vFirmMumber, vImportFileName);
                    }
                    else {
                        // A new business-layer object is created for each call with the client's
                        // disableCompression setting. No state is kept between calls here.
                        lvSR = new BLL.RecoTranHoldingDP57BLL(disableCompression).getRecoTranHoldingDp57(vFirmMumber, vImportFileName);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                // BeginInvoke queues the callback on the application's dispatcher without waiting
                // for it. Handlers therefore run on the UI thread and may touch WPF controls, and
                // this work returns before they run.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // Subscribers are read when the queued delegate runs, not when the call was
                    // made, so a handler attached after the call but before dispatch still gets
                    // the result. With no subscriber at that moment, the result and any exception
                    // are dropped without trace.
                    if ((GetRecoTranHoldingDp57Completed != null)) {
                        // The single result is wrapped in a one-element array. The cancelled flag
                        // is always false here. userState is passed back unchanged, so callers
                        // with several calls in flight on the same event can tell the replies
                        // apart.
                        GetRecoTranHoldingDp57Completed(this, new GetRecoTranHoldingDp57CompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }
        
        /// <summary>
        /// Import parameters reach ImportBLL.ImportFiles on the local path and ImportData on the
        /// remote one.
        /// </summary>
        public void ImportDataAsync(BelmeRa.Model.Import.ImportParamSC vParam, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = this.ImportData(vParam);
                    }
                    else {
                        lvSR = new BLL.File.ImportBLL(disableCompression).ImportFiles(vParam);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((ImportDataCompleted != null)) {
                        ImportDataCompleted(this, new ImportDataCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// The local path shares ImportBLL with ImportDataAsync but calls ImportInstructionsData.
        /// </summary>
        public void ImportInstructionsDataAsync(BelmeRa.Model.Import.InstructionsParamSC vInstructionsParamSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = this.ImportInstructionsData(vInstructionsParamSC);
                    }
                    else {
                        lvSR = new BLL.File.ImportBLL(disableCompression).ImportInstructionsData(vInstructionsParamSC);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((ImportInstructionsDataCompleted != null)) {
                        ImportInstructionsDataCompleted(this, new ImportInstructionsDataCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// vImportType is typed as System.Enum, so a value of any enum type is accepted and passed
        /// on as is.
        /// </summary>
        public void RecentImportsAsync(System.Enum vImportType, string vFtype, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = this.RecentImports(vImportType, vFtype);
                    }
                    else {
                        // The type argument fixes the shape of the returned value to
                        // ServiceResponse.
                        lvSR = new BLL.File.ImportBLL(disableCompression).RecentImports<ServiceResponse>(vImportType, vFtype);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((RecentImportsCompleted != null)) {
                        RecentImportsCompleted(this, new RecentImportsCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// Unlike the other calls, this result is a plain string, and the handler receives it
        /// instead of a ServiceResponse. The list is passed on as given; this code makes no copy of
        /// it.
        /// </summary>
        public void UpdateEInvoiceDetAsync(System.Collections.Generic.List<BelmeRa.Model.Import.modeInvoiceDetailsSC> vInvoiceDetails, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                string lcResult = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lcResult = this.UpdateEInvoiceDet(vInvoiceDetails, vFileName);
                    }
                    else {
                        lcResult = new BLL.File.eInvoiceResponseBLL(disableCompression).UpdateEInvoiceDet(vInvoiceDetails, vFileName);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((UpdateEInvoiceDetCompleted != null)) {
                        UpdateEInvoiceDetCompleted(this, new UpdateEInvoiceDetCompletedEventArgs(new object[] {
                                        lcResult}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// Shares RecoTranHoldingDP57BLL with GetRecoTranHoldingDp57Async for the local path.
        /// </summary>
        public void GetLastComparedDateAsync(int vFirmNumber, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = this.GetLastComparedDate(vFirmNumber, vFileName);
                    }
                    else {
                        lvSR = new BLL.RecoTranHoldingDP57BLL(disableCompression).GetLastComparedDate(vFirmNumber, vFileName);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((GetLastComparedDateCompleted != null)) {
                        GetLastComparedDateCompleted(this, new GetLastComparedDateCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }
        
        /// <summary>
        /// The method name and the service operation differ. Both paths run ExportDataLTCG, and the
        /// remote path goes straight to base.Channel.
        /// </summary>
        public void ExportRightsLTCGAsync(BelmeRa.Model.Export.ExportAldeRiaSC vExportAldeRiaSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = base.Channel.ExportDataLTCG(vExportAldeRiaSC);
                    }
                    else {
                        lvSR = new BLL.File.ExportBLL(disableCompression).ExportDataLTCG(vExportAldeRiaSC);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (ExportRightsLTCGCompleted != null) {
                        ExportRightsLTCGCompleted(this, new ExportRightsLTCGCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// The local path calls ExportBLL.GetDataToExport. Note the argument order: file name
        /// first, then firm number.
        /// </summary>
        public void GetDataFileTOExportAsync(string FileName, int vFirmNumber, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = base.Channel.GetDataFileTOExport(FileName,vFirmNumber);
                    }
                    else {
                        lvSR = new BLL.File.ExportBLL(disableCompression).GetDataToExport(FileName,vFirmNumber);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (GetDataFileTOExportCompleted != null) {
                        GetDataFileTOExportCompleted(this, new GetDataFileTOExportCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// The arguments follow the same order, file name then firm number, on both paths.
        /// </summary>
        public void GetMultibsdaDetailsAsync(string FileName, int vFirmNumber, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = base.Channel.GetMultibsdaDetails(FileName,vFirmNumber);
                    }
                    else {
                        lvSR = new BLL.MultiBsdaBLL(disableCompression).GetMultibsdaDetails(FileName, vFirmNumber);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (GetMultibsdaDetailsCompleted != null) {
                        GetMultibsdaDetailsCompleted(this, new GetMultibsdaDetailsCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// No local path: the file bytes always go to the remote service, whatever the login or
        /// database flags say.
        /// </summary>
        public void InsertMultibsdaDetailsAsync(byte[] lcFileContent, int vFirmNumber, string FileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    lvSR = base.Channel.InsertMultibsdaDetails(lcFileContent, vFirmNumber, FileName);
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((InsertMultibsdaDetailsCompleted != null)) {
                        InsertMultibsdaDetailsCompleted(this, new InsertMultibsdaDetailsCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// Always remote, like InsertMultibsdaDetailsAsync. The file content, narration and option
        /// are passed through untouched.
        /// </summary>
        public void SaveClCASModeChargesAsync(byte[] lcFileContent, int vFirmNumber, string vNarration, string vOption, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    lvSR = base.Channel.SaveClCASModeCharges(lcFileContent, vFirmNumber, vNarration, vOption);
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((SaveClCASModeChargesCompleted != null)) {
                        SaveClCASModeChargesCompleted(this, new SaveClCASModeChargesCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// The local path uses TranHoldingsDP57BLL.getTranHoldingDp57. GetRecoTranHoldingDp57Async
        /// uses RecoTranHoldingDP57BLL instead, so the two calls are not interchangeable.
        /// </summary>
        public void GetTransHistoryCompareDP57Async(int vFirmNumber, string vImportFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = base.Channel.GetTransHistoryCompareDP57(vFirmNumber,vImportFileName);
                    }
                    else {
                        lvSR = new BLL.TranHoldingsDP57BLL(disableCompression).getTranHoldingDp57(vFirmNumber, vImportFileName);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((GetTransHistoryCompareDP57Completed != null)) {
                        GetTransHistoryCompareDP57Completed(this, new GetTransHistoryCompareDP57CompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }
        
        /// <summary>
        /// vFilterBy is passed unchanged to both paths; this code does no check on it.
        /// </summary>
        public void GetBillAssociatedRecentDataAsync(string vFilterBy, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = base.Channel.GetBillAssociatedRecentData(vFilterBy);
                    }
                    else {
                        lvSR = new BLL.BillBLL(disableCompression).GetBillAssociatedRecentData(vFilterBy);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (GetBillAssociatedRecentDataCompleted != null) {
                        GetBillAssociatedRecentDataCompleted(this, new GetBillAssociatedRecentDataCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }
        
        /// <summary>
        /// Bill import details are keyed by firm number and file name.
        /// </summary>
        public void GetBillImportDetailsAsync(int vFirmNumber, string vFileName, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = base.Channel.GetBillImportDetails(vFirmNumber, vFileName);
                    }
                    else {
                        lvSR = new BLL.BillBLL(disableCompression).GetBillImportDetails(vFirmNumber, vFileName);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (GetBillImportDetailsCompleted != null) {
                        GetBillImportDetailsCompleted(this, new GetBillImportDetailsCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// All comparison inputs travel in one parameter object, which is passed on unchanged.
        /// </summary>
        public void GetCompareBillDataAsync(BelmeRa.Model.Import.CompareBillParamSC vCompareBillParamSC, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = base.Channel.GetCompareBillData(vCompareBillParamSC);
                    }
                    else {
                        lvSR = new BLL.BillBLL(disableCompression).GetCompareBillData(vCompareBillParamSC);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((GetCompareBillDataCompleted != null)) {
                        GetCompareBillDataCompleted(this, new GetCompareBillDataCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// The local path reads buyer details through ExportBLL.GetBuyerDetails.
        /// </summary>
        public void GetDataExportBuyersDetailsAsync(int vFirmNumber, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = base.Channel.GetDataExportBuyersDetails(vFirmNumber);
                    }
                    else {
                        lvSR = new BLL.File.ExportBLL(disableCompression).GetBuyerDetails(vFirmNumber);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (GetDataExportBuyersDetailsCompleted != null) {
                        GetDataExportBuyersDetailsCompleted(this, new GetDataExportBuyersDetailsCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// Builds the buyers file. The local path uses the same ExportBLL as the buyer details
        /// lookup.
        /// </summary>
        public void ExportBuyersFileAsync(int vFirmNumber, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = base.Channel.ExportBuyersFile(vFirmNumber);
                    }
                    else {
                        lvSR = new BLL.File.ExportBLL(disableCompression).ExportBuyersFile(vFirmNumber);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if (ExportBuyersFileCompleted != null) {
                        ExportBuyersFileCompleted(this, new ExportBuyersFileCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// Always remote. The host, port, user and password travel to the service as plain call
        /// arguments; this client opens no SFTP connection itself.
        /// </summary>
        public void SFTPDownloadFilesForGalvetroAsync(string gcSftpHostName, int gnSftpPort, string gcSftpUserId, string gcSftpPassword, string Returnfilesnew, string lcSourceFile, string lcTargetFile, string RemoteDirectory, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    lvSR = base.Channel.SFTPDownloadFilesForGalvetro(gcSftpHostName, gnSftpPort, gcSftpUserId, gcSftpPassword, Returnfilesnew, lcSourceFile, lcTargetFile, RemoteDirectory);
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((SFTPDownloadFilesForGalvetroCompleted != null)) {
                        SFTPDownloadFilesForGalvetroCompleted(this, new SFTPDownloadFilesForGalvetroCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// Same as SFTPFORCOmmonExportAsync, with a remote directory added. Always remote.
        /// </summary>
        public void SFTPFORCOmmonExportGalvetroAsync(string gcSftpHostName, int gnSftpPort, string gcSftpUserId, string gcSftpPassword, string lcSourceFile, string lcTargetFile, string RemoteDirectory, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    lvSR = base.Channel.SFTPFORCOmmonExportGalvetro(gcSftpHostName, gnSftpPort, gcSftpUserId, gcSftpPassword, lcSourceFile, lcTargetFile, RemoteDirectory);
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((SFTPFORCOmmonExportGalvetroCompleted != null)) {
                        SFTPFORCOmmonExportGalvetroCompleted(this, new SFTPFORCOmmonExportGalvetroCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// Always remote. There is no remote directory argument, so the target path must carry any
        /// location the service needs.
        /// </summary>
        public void SFTPFORCOmmonExportAsync(string gcSftpHostName, int gnSftpPort, string gcSftpUserId, string gcSftpPassword, string lcSourceFile, string lcTargetFile, object userState = null) {
            this.c1cef1906bd87539de0d4324aeca6a874.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    lvSR = base.Channel.SFTPFORCOmmonExport(gcSftpHostName, gnSftpPort, gcSftpUserId, gcSftpPassword, lcSourceFile, lcTargetFile);
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((SFTPFORCOmmonExportCompleted != null)) {
                        SFTPFORCOmmonExportCompleted(this, new SFTPFORCOmmonExportCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }
    }
}
