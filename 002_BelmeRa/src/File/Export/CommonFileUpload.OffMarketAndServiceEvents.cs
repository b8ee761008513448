/*
 * Handles selection changes on the off-market exchange, settlement and CM lookups, the export-all
 * checkbox, and the completion callbacks of two asynchronous file-service calls. The selection
 * handlers narrow the settlement and CM lookups to the chosen exchange, then write the chosen
 * values into the shared _CommonFileUploadSC object. Each handler picks the OM or EP field of that
 * object by reading the binding path of its editor. The records callback either fills the lookup
 * sources (when coptionlist is "All") or fills the grid, record count and export list. The export
 * callback shows the server message, then either sends an FTP auto-response request or downloads
 * the exported file and clears the list state.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Ribbon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Export;
using BelmeRa.FileRef;
using System.Text;

namespace BelmeRa.File.Export
{
    public partial class CommonFileUpload : BaseControl
    {
        /// <summary>
        /// Unchecking only re-enables the two ID editors and leaves the stored ranges as they were;
        /// a null value changes nothing.
        /// </summary>
        private void ChkExportAll_Validate(object sender, ValidationEventArgs e)
        {
            if (e.Value != null)
            {
                trxcExportID.IsEnabled = !Convert.ToBoolean(e.Value);
                trxcSttlmntID.IsEnabled = !Convert.ToBoolean(e.Value);

                if (Convert.ToBoolean(e.Value))
                {
                    // One checkbox serves two modes, and its IsChecked binding path decides which
                    // slip-number range is zeroed; any other path zeroes neither.
                    if (chkExportAll.GetBindingExpression(CheckEdit.IsCheckedProperty).ParentBinding.Path.Path.ToString() == ("rExportAll"))
                    {
                        _CommonFileUploadSC.OFMnslipnofrom = 0;
                        _CommonFileUploadSC.OFMnslipnoto = 0;

                    }
                    else if (chkExportAll.GetBindingExpression(CheckEdit.IsCheckedProperty).ParentBinding.Path.Path.ToString() == ("rIDExportAll"))
                    {
                        _CommonFileUploadSC.IDnslipnofrom = 0;
                        _CommonFileUploadSC.IDnslipnoto = 0;
                    }
                }

            }
        }
        /// <summary>
        /// A selection that is not ComboBoxData, such as null, leaves both dependent lookups
        /// unchanged. Filtering keeps only rows whose NEXCHANGEID equals the chosen CValueMember,
        /// so choosing value X shows only settlement and CM rows tagged X.
        /// </summary>
        private void cbooffmarketExchangeID_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var selectItem = ((LookUpEditBase)cbooffmarketExchangeID).SelectedItem;

            if (selectItem is ComboBoxData)
            {
                var data = selectItem as ComboBoxData;
                ((LookUpEditBase)cbooffmarketSettlementID).ItemsSource = CboSettlementData.Where(s => s.NEXCHANGEID == data.CValueMember).ToList();
                ((LookUpEditBase)cbooffmarketCMID).ItemsSource = CboCmIDData.Where(s => s.NEXCHANGEID == data.CValueMember).ToList();

                // The binding path "EOMcexchangeid" routes the value to the OM field; every other
                // path routes it to the EP field.
                if (((LookUpEditBase)cbooffmarketExchangeID).GetBindingExpression(DevExpress.Xpf.Editors.BaseEdit.EditValueProperty).ParentBinding.Path.Path == ("EOMcexchangeid"))
                {
                    _CommonFileUploadSC.OMcexchangeid = data.CValueMember;
                }
                else
                {
                    _CommonFileUploadSC.EPcexchangeid = data.CValueMember;
                }
            }
        }

        /// <summary>
        /// Stores the row's CSETTLEMENTTYPE, not a separate id, into the OM or EP field chosen by
        /// binding path; a null or wrongly typed selection is ignored.
        /// </summary>
        private void cbooffmarketSettlementID_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var data = ((LookUpEditBase)cbooffmarketSettlementID).SelectedItem as CommonExportSettlementSC;
            if (data != null)
            {
                if (((LookUpEditBase)cbooffmarketSettlementID).GetBindingExpression(DevExpress.Xpf.Editors.BaseEdit.EditValueProperty).ParentBinding.Path.Path == ("EOMcsettlementid"))
                {
                    _CommonFileUploadSC.OMcsettlementid = data.CSETTLEMENTTYPE;
                }
                else
                {
                    _CommonFileUploadSC.EPcsettlementid = data.CSETTLEMENTTYPE;
                }
            }
        }

        /// <summary>
        /// Same routing as the settlement handler, storing CCMID; "EOMccmid" selects the OM field.
        /// </summary>
        private void cbooffmarketCMID_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var data = ((LookUpEditBase)cbooffmarketCMID).SelectedItem as CommonExportCMIDSC;
            if (data != null)
            {
                if (((LookUpEditBase)cbooffmarketCMID).GetBindingExpression(DevExpress.Xpf.Editors.BaseEdit.EditValueProperty).ParentBinding.Path.Path == ("EOMccmid"))
                {
                    _CommonFileUploadSC.OMccmid = data.CCMID;
                }
                else
                {
                    _CommonFileUploadSC.EPccmid = data.CCMID;
                }
            }
        }

        /// <summary>
        /// Fills the same settlement and CM editors as the other exchange handler, so whichever
        /// exchange editor changed last decides their item lists.
        /// </summary>
        private void cbooffmarketExchangeIDOM_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            var selectItem = ((LookUpEditBase)cbooffmarketExchangeIDOM).SelectedItem;

            if (selectItem is ComboBoxData)
            {
                var data = selectItem as ComboBoxData;
                ((LookUpEditBase)cbooffmarketSettlementID).ItemsSource = CboSettlementData.Where(s => s.NEXCHANGEID == data.CValueMember).ToList();
                ((LookUpEditBase)cbooffmarketCMID).ItemsSource = CboCmIDData.Where(s => s.NEXCHANGEID == data.CValueMember).ToList();

                if (((LookUpEditBase)cbooffmarketExchangeIDOM).GetBindingExpression(DevExpress.Xpf.Editors.BaseEdit.EditValueProperty).ParentBinding.Path.Path == ("EOMcexchangeid"))
                {
                    _CommonFileUploadSC.OMcexchangeid = data.CValueMember;
                }
                else
                {
                    _CommonFileUploadSC.EPcexchangeid = data.CValueMember;
                }
            }
        }
        void File_GetExportCommonFileUploadRecordsCompleted(object sender, FileRef.GetExportCommonFileUploadRecordsCompletedEventArgs e)
        {
            // On error the message is shown and nothing is loaded; IsLoading is still cleared at
            // the end.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer objLC = Decompressor.DeSerialize<ListContainer>(e.Result);
                // The "All" request returns lookup data: ComboBoxSource slots 0, 1 and 2 feed the
                // three exchange editors in that order. The settlement and CM lists are kept whole
                // so the selection handlers can filter them later.
                if (_CommonFileUploadSC.coptionlist == "All")
                {
                    ((LookUpEditBase)cbooffmarketExchangeIDOM).ItemsSource = objLC.GetSourceOfType<ComboBoxSource>(0);
                    CboSettlementData = objLC.GetSourceOfType<List<CommonExportSettlementSC>>(0);
                    CboCmIDData = objLC.GetSourceOfType<List<CommonExportCMIDSC>>(0);
                    ((LookUpEditBase)cbooffmarketExchangeID).ItemsSource = objLC.GetSourceOfType<ComboBoxSource>(1);
                    ERCboSettlementData = objLC.GetSourceOfType<List<ERCommonExportSettlementSC>>(0);
                    ERCboCmIDData = objLC.GetSourceOfType<List<ERCommonExportCMIDSC>>(0);
                    ((LookUpEditBase)cboExchangeIDER).ItemsSource = objLC.GetSourceOfType<ComboBoxSource>(2);
                    ((LookUpEditBase)cboExchangeIDER).SelectedIndex = 2;
                    checkExportType("cml");
                }
                else
                {
                    // Slot 0 becomes null when it is not a List<CommonFileUploadSC> or is empty,
                    // which makes the count show 0.
                    _CommonFileUploadSCList = objLC[0] as List<CommonFileUploadSC> != null && (objLC[0] as List<CommonFileUploadSC>).Count > 0 ? (objLC[0] as List<CommonFileUploadSC>).ToObservableCollection() : null;
                    ((TextEdit)tetCount).Text = Convert.ToString(_CommonFileUploadSCList == null ? 0 : _CommonFileUploadSCList.Count());
                    ((GridControl)dgvExportRecords).ItemsSource = objLC[8];
                    if (_CommonFileUploadSCList != null)
                    {
                        // The filtered list is built only when some row has both LDFRC and LDFRCS
                        // at 0. Example: rows (0,0),(1,0) keep only (1,0). If no row has both at
                        // 0, e.g. (1,0),(0,2), the result is null. When the list itself is null,
                        // DgvExportListData keeps its previous value.
                        if (_CommonFileUploadSCList.Any(a => (a.LDFRC == 0 && a.LDFRCS == 0)))
                            DgvExportListData = _CommonFileUploadSCList.Where(a => !(a.LDFRC == 0 && a.LDFRCS == 0)).ToList().ToObservableCollection();
                        else
                            DgvExportListData = null;
                    }

                }
            }
            IsLoading = false;
        }
        void File_ExportCommonFileRecordsCompleted(object sender, FileRef.ExportCommonFileRecordsCompletedEventArgs e)
        {
            ListContainer objLC = new ListContainer();
            if (e.Error != null)
            {
                IsLoading = false;
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                objLC = Decompressor.DeSerialize<ListContainer>(e.Result);
                // Slot 0 holds the server message; text after the first '~' is treated as a file
                // name.
                string returnMessage = objLC[0].ToString();

                if (rdVirtualAutoupload.IsChecked ?? false)
                {
                    // Keeps only the text before the first '~', e.g. "Done~ABC.txt" shows "Done".
                    // This path updates the recent list and clears the state without downloading
                    // anything.
                    returnMessage = returnMessage.Split('~')[0].ToString(); 
                    MyMessageBox msg = MyMessageHelper.ShowMessage(returnMessage, LdMessageType.IsInformation);
                    RecentExportList = objLC.GetSourceOfType<List<CommonFileRecentExportSC>>(0);
                    DgvExportListData = null;
                    _CommonFileUploadSCList = null;
                    ((TextEdit)tetCount).Text = "";
                    IsLoading = false;
                    return;
                }
                else
                {
                    ShowSavedSuccessfully(returnMessage);
                    // Deserializes the same result again, so objLC is a fresh copy of the same
                    // data.
                    objLC = Decompressor.DeSerialize<ListContainer>(e.Result);
                    // Reloads the current company's FTP path from Data.Companies by NCMPID; no
                    // match gives null and skips the FTP branch.
                    Company.Current.CFTPEXPINSTPATH = Data.Companies.Where(a=>a.NCMPID==Company.Current.NCMPID).Select(a=>a.CFTPEXPINSTPATH).FirstOrDefault();
                    if (!string.IsNullOrWhiteSpace(Company.Current.CFTPEXPINSTPATH))
                    {
                        // When the parameter is anything but "Y", control falls through to the
                        // NDPID-based download below.
                        if (Company.Parameters.CEncryptInstFiles == "Y")
                        {
                            string filepath = Company.Current.CFTPEXPINSTPATH;
                            if (filepath != null)
                            {
                                // A message without '~' carries no file name, so the method
                                // returns after clearing IsLoading, with no upload and no state
                                // reset.
                                if (returnMessage.IndexOf('~') == -1)
                                {
                                    IsLoading = false;
                                    return;
                                }
                                // Example: "Done~ABC.txt" gives clenfilenm "ABC.txt" and clnfl
                                // "ABC"; the part after '~' must contain a '.' for the second
                                // Substring to succeed.
                                string clenfilenm = returnMessage.Substring(returnMessage.IndexOf('~') + 1);
                                string clnfl = clenfilenm.Substring(0, clenfilenm.IndexOf("."));
                                string strenfilenm = AppHelpers.DownloadFileforAutoFtpFileUpload(clnfl, filepath, false);

                                // Missing FTPIP or FTPPort settings become empty strings in the
                                // request.
                                var strFTPIPAdr = ApplicationSettings.AppSettings.ContainsKey("FTPIP") ? Convert.ToString(ApplicationSettings.AppSettings["FTPIP"]) : string.Empty;
                                var strFTPPort = ApplicationSettings.AppSettings.ContainsKey("FTPPort") ? Convert.ToString(ApplicationSettings.AppSettings["FTPPort"]) : string.Empty;
                                // Example with filepath "C:/root/SUB/Output/": filename is
                                // "root/SUB/Output/", fileName1 is "root/SUB", and name is "root".
                                // After "/Output/" is removed, a '/' must remain or the name
                                // Substring fails.
                                string filename = filepath.Substring(filepath.IndexOf('/') + 1);
                                string fileName1 = filename.Replace("/Output/", "");
                                string name = fileName1.Substring(0, fileName1.IndexOf("/"));
                                string fileNameEN = clnfl;
                                // With no ':' after the first '/', LastIndexOf returns -1 and the
                                // whole of filename is kept, e.g. "root/SUB".
                                string filename1 = filename.Substring(filename.LastIndexOf(':') + 1).Replace("/Output/", "");
                                // Takes the extension after the last '.', e.g. "txt" from
                                // "ABC.txt".
                                string fileFormat = clenfilenm.Substring(clenfilenm.LastIndexOf('.') + 1);
                                string ipAdr = "203.0.113.10";
                                string subscriber = name;
                                // Builds the request as a '~'-separated header followed by tagged
                                // fields; the first segment (name) is sent as FTPISDN.
                                StringBuilder sb = new StringBuilder();
                                Guid.NewGuid().ToString();

                                sb.AppendFormat("<DX>~<I/F>~<SERVER_LOC>~<CLIENT_LOC>~<CMID></CMID>~<TERMINALID></TERMINALID>~<RCVR_EMAILID></RCVR_EMAILID>~<SNDR_EMAILID></SNDR_EMAILID>~<EMAIL></EMAIL>");
                                // DateTime.Now is formatted with the current culture's default
                                // format.
                                sb.AppendFormat("<DT>{0}</DT>", DateTime.Now);
                                sb.AppendFormat("<RMKS></RMKS>");
                                sb.AppendFormat("<USERIP></USERIP>");
                                sb.AppendFormat("<REJCTIONRESN>C</REJCTIONRESN>", User.Current.NFirmNumber);
                                sb.AppendFormat("<FTPISDN>{0}</FTPISDN>", subscriber);
                                sb.AppendFormat("<FTPPATH>{0}</FTPPATH>", filename1);
                                sb.AppendFormat("<FTPIP>{0}</FTPIP>", strFTPIPAdr);
                                sb.AppendFormat("<FTPPORT>{0}</FTPPORT>", strFTPPort);
                                sb.AppendFormat("<LOCAL_PATH>{0}</LOCAL_PATH>", strenfilenm);
                                sb.AppendFormat("<RMSSERVER>{0}</RMSSERVER>", ipAdr);
                                sb.AppendFormat("<FILEFORMAT>{0}</FILEFORMAT>", fileFormat);
                                sb.AppendFormat("<FILENAME>{0}</FILENAME>", fileNameEN);
                                sb.AppendFormat("<CLO/>");
                                sb.AppendFormat("<RMSPORT></RMSPORT>");
                                sb.AppendFormat("<RMSUSER></RMSUSER>");
                                sb.AppendFormat("<RMSPASSWORD></RMSPASSWORD>");
                                sb.AppendFormat("<RPT_FLAG>N</RPT_FLAG>");
                                sb.AppendFormat("<DATE></DATE>");
                                sb.AppendFormat("<FILETYPE>ACK</FILETYPE>");
                                sb.AppendFormat("");
                                string strMailBody = sb.ToString();
                                // The request is sent asynchronously and its result is handled
                                // elsewhere; this path returns at once, so no download and no list
                                // reset happen here.
                                _fileSrvClient.GetFtpAutoResponseAsync(strMailBody, User.Current.NFirmNumber, fileFormat, null);
                                return;
                            }
                            AppHelpers.DownloadFileforCommonFileUpload(objLC.GetSourceOfType<string>(1), Convert.ToBoolean(rdVirtual.IsChecked), strFilterValue);
                            RecentExportList = objLC.GetSourceOfType<List<CommonFileRecentExportSC>>(0);
                            DgvExportListData = null;
                            _CommonFileUploadSCList = null;
                            ((TextEdit)tetCount).Text = "";
                            IsLoading = false;
                            return;
                        }
                    }
                    // These NDPID values use the instance download helper; every other value uses
                    // the static one. Both branches then reset the same list state.
                    if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                    {
                        AppHelpers dcsd = new AppHelpers();
                        dcsd.DownloadFileforCommonFileUploadGalvetro(objLC.GetSourceOfType<string>(1), Convert.ToBoolean(rdVirtual.IsChecked), strFilterValue);
                        RecentExportList = objLC.GetSourceOfType<List<CommonFileRecentExportSC>>(0);
                        DgvExportListData = null;
                        _CommonFileUploadSCList = null;
                        ((TextEdit)tetCount).Text = "";
                        IsLoading = false;
                    }
                    else
                    {
                        // Slot 1 holds the file reference passed to the download, with rdVirtual
                        // and strFilterValue; slot 0 of the recent-export type refreshes
                        // RecentExportList.
                        AppHelpers.DownloadFileforCommonFileUpload(objLC.GetSourceOfType<string>(1), Convert.ToBoolean(rdVirtual.IsChecked), strFilterValue);
                        RecentExportList = objLC.GetSourceOfType<List<CommonFileRecentExportSC>>(0);
                        DgvExportListData = null;
                        _CommonFileUploadSCList = null;
                        ((TextEdit)tetCount).Text = "";
                        IsLoading = false;
                    }
                }
            }
        }
    }
}
