/*
 * Runs import, reconciliation, e-invoice, export and SFTP requests off the calling thread and
 * reports each outcome through a completed event raised on the WPF dispatcher. Every method hands
 * a lambda to onInvokeBackgroundWorker.Task. Inside it, branch logins and cloud databases call the
 * client's synchronous service operations, other sessions call a business-logic class built for
 * CurrentUser, and the SFTP methods use the service channel in every case. Failures are caught and
 * carried in the event args instead of being thrown, so callers must subscribe to the matching
 * event before calling and check its error.
 */
namespace BelmeRa.FileRef {
    using System;
    using BelmeRa.Model;

    public partial class FileSrvClient : System.ServiceModel.ClientBase<BelmeRa.FileRef.FileSrv>, BelmeRa.FileRef.FileSrv {
        
        /// <summary>
        /// The result comes from the remote operation when ModuleHelper reports a branch login or
        /// cloud database, and otherwise from RecoTranHoldingDP57BLL running in-process. Either way
        /// it reaches ongetrecotranholdingdp57completed, since the method itself returns void.
        /// </summary>
        public void GetRecoTranHoldingDp57Async(int vFirmMumber, string vImportFileName, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                // Both locals are captured by the dispatcher lambda below and are assigned before
                // BeginInvoke is queued, so the UI thread sees their final values. If the call
                // throws, lvSR stays null and readException holds the error; on success
                // readException stays null.
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    // The flags are read on the worker thread when the lambda runs, not when the
                    // caller invokes this method.
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = this.GetRecoTranHoldingDp57(vFirmMumber, vImportFileName);
                    }
                    else {
                        lvSR = new BLL.RecoTranHoldingDP57BLL(CurrentUser).getRecoTranHoldingDp57(vFirmMumber, vImportFileName);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                // BeginInvoke queues the raise on the application's dispatcher and returns without
                // waiting, so handlers run on the UI thread and may touch WPF controls.
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    // The event is checked when the queued action runs on the UI thread; with no
                    // subscriber at that moment, the result and any error are dropped without
                    // notice.
                    if ((ongetrecotranholdingdp57completed != null)) {
                        // The result is packed as a one-element object array, and the cancelled
                        // flag is passed as false in every case.
                        ongetrecotranholdingdp57completed(this, new GetRecoTranHoldingDp57CompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    // This clears only the captured local after the handlers have returned; the
                    // event args already hold their own reference to the exception.
                    readException = null;
                }));
            });
        }
        
        /// <summary>
        /// Same two routes as GetRecoTranHoldingDp57Async. The local route passes the whole
        /// parameter object to ImportBLL.ImportFiles, and the outcome arrives through
        /// onImportDataCompleted.
        /// </summary>
        public void ImportDataAsync(BelmeRa.Model.Import.ImportParamSC vParam, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = this.ImportData(vParam);
                    }
                    else {
                        lvSR = new BLL.File.ImportBLL(CurrentUser).ImportFiles(vParam);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((onImportDataCompleted != null)) {
                        onImportDataCompleted(this, new ImportDataCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// Routes the instructions import either to the service operation or to
        /// ImportBLL.ImportInstructionsData, and reports the outcome through
        /// onImportInstructionsDataCompleted.
        /// </summary>
        public void ImportInstructionsDataAsync(BelmeRa.Model.Import.InstructionsParamSC vInstructionsParamSC, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = this.ImportInstructionsData(vInstructionsParamSC);
                    }
                    else {
                        lvSR = new BLL.File.ImportBLL(CurrentUser).ImportInstructionsData(vInstructionsParamSC);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((onImportInstructionsDataCompleted != null)) {
                        onImportInstructionsDataCompleted(this, new ImportInstructionsDataCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// vImportType is typed as System.Enum, so any enum value can be passed and is boxed. The
        /// local route calls ImportBLL.RecentImports closed over ServiceResponse, so both routes
        /// yield the same response type.
        /// </summary>
        public void RecentImportsAsync(System.Enum vImportType, string vFtype, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = this.RecentImports(vImportType, vFtype);
                    }
                    else {
                        lvSR = new BLL.File.ImportBLL(CurrentUser).RecentImports<ServiceResponse>(vImportType, vFtype);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((onRecentImportsCompleted != null)) {
                        onRecentImportsCompleted(this, new RecentImportsCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// The result here is a plain string rather than a ServiceResponse. The same list instance
        /// and file name go to whichever route runs.
        /// </summary>
        public void UpdateEInvoiceDetAsync(System.Collections.Generic.List<BelmeRa.Model.Import.modeInvoiceDetailsSC> vInvoiceDetails, string vFileName, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                string lcResult = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lcResult = this.UpdateEInvoiceDet(vInvoiceDetails, vFileName);
                    }
                    else {
                        lcResult = new BLL.File.eInvoiceResponseBLL(CurrentUser).UpdateEInvoiceDet(vInvoiceDetails, vFileName);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((updateEInvoiceDetCompleted != null)) {
                        updateEInvoiceDetCompleted(this, new UpdateEInvoiceDetCompletedEventArgs(new object[] {
                                        lcResult}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }

        /// <summary>
        /// Both routes return a string, from the service or from
        /// RecoTranHoldingDP57BLL.GetLastComparedDate. The local is named lvSR but holds that
        /// string.
        /// </summary>
        public void GetLastComparedDateAsync(int vFirmNumber, string vFileName, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                string lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = this.GetLastComparedDate(vFirmNumber, vFileName);
                    }
                    else {
                        lvSR = new BLL.RecoTranHoldingDP57BLL(CurrentUser).GetLastComparedDate(vFirmNumber, vFileName);
                    }
                } catch (Exception ex) {
                    readException = ex;
                }
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                    if ((ongetlastcompareddatecompleted != null)) {
                        ongetlastcompareddatecompleted(this, new GetLastComparedDateCompletedEventArgs(new object[] {
                                        lvSR}, readException, false, userState));
                    }
                    readException = null;
                }));
            });
        }
        
        /// <summary>
        /// Starts the ExportRightsLTCG request (local BLL or the service's ExportRightsLTCG), which
        /// raises ExportRightsLTCGCompleted on the UI thread.
        /// </summary>
        public void ExportRightsLTCGAsync(BelmeRa.Model.Export.ExportAldeRiaSC vExportAldeRiaSC, object userState = null) {
            // The request object is built and initialised inside the worker lambda, so Client,
            // ExportAldeRia and UserState are all set before Execute runs on the worker.
            this.onInvokeBackgroundWorker.Task(() => new ExportRightsLTCGRequest { Client = this, ExportAldeRia = vExportAldeRiaSC, UserState = userState }.Execute());
        }

        /// <summary>
        /// The remote route calls base.Channel.GetDataFileTOExport directly rather than a method on
        /// this client. The local route passes the same file name and firm number to
        /// ExportBLL.GetDataToExport.
        /// </summary>
        public void GetDataFileTOExportAsync(string FileName, int vFirmNumber, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                ServiceResponse lvSR = null;
                Exception readException = null;
                try {
                    if (ModuleHelper.IsBranchLogin || ModuleHelper.IsCloudDatabase) {
                        lvSR = base.Channel.GetDataFileTOExport(FileName,vFirmNumber);
                    }
                    else {
                        lvSR = new BLL.File.ExportBLL(CurrentUser).GetDataToExport(FileName,vFirmNumber);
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
        /// This method always goes through the service channel and has no local business-logic
        /// branch, whatever the branch or cloud mode. Host, port, credentials and paths pass
        /// through unchanged, and the result is a byte array.
        /// </summary>
        public void SFTPDownloadFilesForGalvetroAsync(string gcSftpHostName, int gnSftpPort, string gcSftpUserId, string gcSftpPassword, string Returnfilesnew, string lcSourceFile, string lcTargetFile, string RemoteDirectory, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                byte[] lvSR = null;
                Exception readException = null;
                try {
                    lvSR = base.Channel.SFTPDownloadFilesForGalvetro(gcSftpHostName, gnSftpPort, gcSftpUserId, gcSftpPassword, Returnfilesnew, lcSourceFile, lcTargetFile, RemoteDirectory);
                } catch (Exception ex) {
                    // Connection or transfer failures on the channel are caught here like the
                    // other calls and reach SFTPDownloadFilesForGalvetroCompleted as the event's
                    // error.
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
        /// Follows the same channel-only pattern as SFTPDownloadFilesForGalvetroAsync. It takes
        /// RemoteDirectory but no Returnfilesnew argument, and it also yields a byte array.
        /// </summary>
        public void SFTPFORCOmmonExportGalvetroAsync(string gcSftpHostName, int gnSftpPort, string gcSftpUserId, string gcSftpPassword, string lcSourceFile, string lcTargetFile, string RemoteDirectory, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                byte[] lvSR = null;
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
        /// Takes neither RemoteDirectory nor Returnfilesnew. The channel returns a string, which
        /// reaches SFTPFORCOmmonExportCompleted as the single element of the result array.
        /// </summary>
        public void SFTPFORCOmmonExportAsync(string gcSftpHostName, int gnSftpPort, string gcSftpUserId, string gcSftpPassword, string lcSourceFile, string lcTargetFile, object userState = null) {
            this.onInvokeBackgroundWorker.Task(() => {
                string lvSR = null;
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
