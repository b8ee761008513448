/*
 * Handles the toolbar actions and option handlers of the common file upload/export screen.
 * IntializeCRUD hands GenarateFiles, Export_Click and Clear_Click to the shared operations object,
 * which calls them later. Each action reads the CheckEdit children of backStage and writes into
 * the shared _CommonFileUploadSC criteria object. GenarateFiles passes that object to
 * CommonFileUpload_DataReceived, while Export_Click sends it to the file service asynchronously
 * and the result comes back through completion handlers. Dispose detaches every handler and then
 * drops the control references; the option checkboxes set the CEASYEXPORT and CCALLAPI flags on
 * the same criteria object.
 */
using System;
using System.Linq;
using System.Net;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Helpers;
using DevExpress.Xpf.Editors.Settings;
using AppControls;
using BelmeRa.BLL;
using BelmeRa.DataControls;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Export;
using DevExpress.Xpf.Grid;

namespace BelmeRa.File.Export
{
    /// <summary>
    /// CommonFileUpload.xaml 的互動邏輯
    /// </summary>
    public partial class CommonFileUpload : BaseControl, IBaseControl
    {
        #region Contracts

        #region Import

        /// <summary>
        /// Completion handler for the FTP auto-response call. On a service error it shows the error
        /// and stops; otherwise the result must hold at least one string, and only the first one is
        /// shown.
        /// </summary>
        private void _FileSrvClient_GetFtpAutoResponseCompleted(object sender, GetFtpAutoResponseCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            List<string> BackInfo = Decompressor.DeSerialize<List<string>>(e.Result);

            ShowInformation(BackInfo[0].ToString());
        }

        #endregion

        #endregion

        #region Genarate Files

        private bool GenarateFiles()
        {
            // The first CheckEdit found under backStage is removed, so it never counts as a
            // selected option and never appears in the option list.
            List<CheckEdit> ChkList = backStage.FindAllChildren<CheckEdit>().ToList();
            ChkList.RemoveAt(0);
            // IsChecked is a nullable bool, so both unchecked (false) and indeterminate (null)
            // boxes count as not selected.
            if (!ChkList.Any(u => u.IsChecked == true))
            {
                ShowInformation($"{ApplicationMessage.Script_05197}");
                return false;
            }

            List<string> CheckedOptions = new List<string>();
            string FileRemoteNameAll = string.Empty;
            string FileCreateNameAll = string.Empty;

            ChkList.ForEach(s =>
            {
                if (s.IsChecked == true)
                {
                    CheckedOptions.Add(s.Name);
                }
            });
            // The control names of the checked boxes are joined with commas. For example, boxes
            // named chkA and chkB give "chkA,chkB".
            _CommonFileUploadSC.coptionlist = string.Join($",", CheckedOptions.ToArray());
            _CommonFileUploadSC.NFIRMNUMBER = cmbFirmNo.SelectedFirmNumber;
            _CommonFileUploadSC.CMAKER = $"aa0abc0007";

            // The completed criteria go straight to CommonFileUpload_DataReceived. Returning true
            // tells operations that the refresh ran; the false return above means nothing was
            // selected.
            CommonFileUpload_DataReceived(_CommonFileUploadSC);
            return true;
        }

        #endregion

        #region Eventto

        /// <summary>
        /// Copies the selected DPID and firm number into the criteria. It starts the async export
        /// only when the previously loaded list exists and is non-empty; the result arrives in
        /// File_ExportCommonFileRecordsCompleted. It returns true on every path.
        /// </summary>
        private bool Export_Click()
        {
            List<CheckEdit> ChkList = backStage.FindAllChildren<CheckEdit>().ToList();
            ChkList.RemoveAt(0);
            string FileCreateNameAll = string.Empty;
            ChkList.ForEach(s =>
            {
                if (s.IsChecked == true)
                {
                    FileCreateNameAll += s.Name;
                }
            });

            _CommonFileUploadSC.NDPID = cmbFirmNo.SelectedDPID;
            _CommonFileUploadSC.NFIRMNUMBER = cmbFirmNo.SelectedFirmNumber;

            // A null list and an empty list lead to the same message, so Export does nothing until
            // records have been loaded.
            if (_CommonFileUploadSCList != null)
            {
                if (_CommonFileUploadSCList.Count > 0)
                {
                    // IsLoading is set before the async call so the busy state shows while the
                    // service works.
                    IsLoading = true;
                    _fileSrvClient.ExportCommonFileRecordsAsync(_CommonFileUploadSC, null);
                }
                else
                {
                    ShowInformation($"{ApplicationMessage.Script_05197}");
                }
            }
            else
            {
                ShowInformation($"{ApplicationMessage.Script_05197}");
            }

            return true;
        }

        /// <summary>
        /// Setting the list to null makes a later Export show the no-selection message until data
        /// is loaded again.
        /// </summary>
        private bool Clear_Click()
        {
            _CommonFileUploadSCList = null;

            c39ebfa0831be870a91a148985e6df516.Text = "";

            dgvExportPendingList.ItemsSource = null;
            DgvExportListData = new List<CommonFileUploadSC>();

            List<CheckEdit> ChkList = backStage.FindAllChildren<CheckEdit>().ToList();
            ChkList.ForEach(s =>
            {
                // Every CheckEdit, including the first one skipped by the other actions, is set to
                // null, the indeterminate state, rather than false.
                s.IsChecked = null;
            });

            return true;
        }

        #endregion

        #region Implement Interface

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Teardown order matters: event handlers are detached while the client, grids and
        /// backStage are still reachable, and only then are the references nulled. Reversing the
        /// order would leave no way to reach the objects to unsubscribe them.
        /// </summary>
        public void Dispose()
        {
            if (_fileSrvClient != null)
            {
                _fileSrvClient.Abort();
            }

            _fileSrvClient.GetExportCommonFileUploadRecordsCompleted -= File_GetExportCommonFileUploadRecordsCompleted;
            _fileSrvClient.ExportCommonFileRecordsCompleted -= File_ExportCommonFileRecordsCompleted;
            _fileSrvClient.GetFtpAutoResponseCompleted -= _FileSrvClient_GetFtpAutoResponseCompleted;

            _INSTRUCTIONTYPE = null;
            _CommonFileUploadSCList = null;
            _CommonFileUploadSC = null;
            DgvExportListData = null;

            dgvExportList.ColumnsPopulated -= DgvExportList_ColumnsPopulated;
            dgvExportList.ItemsSourceChanged -= DgvExportList_ItemsSourceChanged;
            dgvExportListView.InvalidRowException -= DgvExportListView_InvalidRowException;

            dgvExportPendingList.ColumnsPopulated -= DgvExportPendingList_ColumnsPopulated;
            dgvExportPendingList.ItemsSourceChanged -= DgvExportPendingList_ItemsSourceChanged;
            dgvExportPendingListView.InvalidRowException -= DgvExportPendingListView_InvalidRowException;

            dgvRecentExportList.ColumnsPopulated -= DgvRecentExportList_ColumnsPopulated;
            dgvRecentExportList.ItemsSourceChanged -= DgvRecentExportList_ItemsSourceChanged;
            dgvRecentExportListView.InvalidRowException -= DgvRecentExportListView_InvalidRowException;

            chkExportAll.Validate -= ChkExportAll_Validate;
            // backStage is walked here again, so this must run before backStage is set to null
            // below.
            List<CheckEdit> ChkList = backStage.FindAllChildren<CheckEdit>().ToList();
            ChkList.ForEach(s =>
            {
                s.EditValueChanged -= OnChildEditValueChanged;
            });

            List<TextBlock> TxtList = backStage.FindAllChildren<TextBlock>().ToList();
            TxtList.ForEach(s =>
            {
                s.MouseLeftButtonDown -= TextBlock_MouseLeftButtonDown;
            });

            //tabitem
            backStage.Tabs.ForEach(s =>
            {
                s.IsVisibleChanged -= TabItem_IsVisibleChanged;
            });
            backStage.SelectedTabChanged -= ParameterTab_SelectedTabChanged;

            backStage = null;

            cmbFirmNo = null;

            cbooffmarketExchangeIDOM = null;
            cbooffmarketSettlementID = null;
            cboExportFileName = null;

            cbooffmarketCMID = null;
            ccd909d16492865970780c71807c40fdc = null;

            chkExportAll = null;
            c0022855642872ca3fdc776d075f5f384 = null;
            cf633fa6d21f0a5989e5a14c923ddbfc5 = null;

            c4f5a1280517f9f0b40c0038e71902f1c = null;

            dgvExportList = null;
            dgvExportListView = null;

            dgvExportPendingList = null;
            dgvExportPendingListView = null;

            dgvRecentExportList = null;
            dgvRecentExportListView = null;
        }

        public string GetTitle()
        {
            // The import caption is used only for WindowType.CommonFileUpload; any other window
            // type gets the export caption.
            if (CurrImportType == WindowType.CommonFileUpload)
            {
                return AppModelMessage.BT_ImportCSV_FileName;
            }
            else
            {
                return AppModelMessage.BT_ExportCSV_FileName;
            }
        }

        public Operations GetCRUDControl()
        {
            return operations;
        }
        #endregion

        #region CRUD

        /// <summary>
        /// Maps Refresh to GenarateFiles, Export to Export_Click and Clear to Clear_Click. This
        /// must run before operations invokes any of them.
        /// </summary>
        public void IntializeCRUD()
        {
            operations.RefreshFunc = GenarateFiles;
            operations.ExportFunc = Export_Click;
            operations.ClearFunc = Clear_Click;
        }

        #endregion

        public Control DefaultFocusableControl {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Checking shows the lcEasiestExport panel and disables txtExportFileName. Unchecking
        /// clears CEASYEXPORT and collapses the panel. A null (indeterminate) value changes
        /// nothing.
        /// </summary>
        private void ChkEasiestExport_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    this.lcEasiestExport.Visibility = Visibility.Visible;
                    this.txtExportFileName.IsEnabled = false;
                    return;
                }
            }

            if (e.NewValue != null)
            {
                if (!(bool)e.NewValue)
                {
                    _CommonFileUploadSC.CEASYEXPORT = null;
                    this.lcEasiestExport.Visibility = Visibility.Collapsed;
                }
            }
        }

        private void cboExportFileName_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (this.cboExportFileName.SelectedItem is ComboBoxData)
            {
                this.txtExportFileName.Text = (this.cboExportFileName.SelectedItem as ComboBoxData).DisplayMember;
                this.cboExportFileName.SelectionStart = 0;
                // Display members of 17 or more characters keep only the text from index 17 on. A
                // 20-character member leaves its last 3 characters, and exactly 17 leaves an empty
                // string; shorter members stay whole.
                if ((this.cboExportFileName.SelectedItem as ComboBoxData).DisplayMember.Length >= 17)
                {
                    this.txtExportFileName.Text = (this.cboExportFileName.SelectedItem as ComboBoxData).DisplayMember.Substring(17);
                }
            }
        }

        private void btnAPI_Click(object sender, RoutedEventArgs e)
        {
        }

        private string GetInquiryResponse(string requestUrl, string apiToken)
        {
            return InvokeAPI(requestUrl, apiToken);
        }

        /// <summary>
        /// Sends a synchronous HTTP GET and returns the whole response body read as UTF-8. Any
        /// failure propagates to the caller.
        /// </summary>
        private string InvokeAPI(string requestUrl, string apiToken)
        {
            try
            {
                // The OR adds TLS to the process-wide ServicePointManager setting without removing
                // protocols already enabled, and the change affects every later request in the
                // process.
                System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls;

                HttpWebRequest wReq = (HttpWebRequest)WebRequest.Create(requestUrl);

                wReq.ContentType = "application/json; charset=utf-8";
                // The api_token header is added only when the token is not null, empty or
                // whitespace.
                if (!string.IsNullOrWhiteSpace(apiToken))
                {
                    wReq.Headers.Add("api_token", apiToken);
                }
                wReq.Method = WebRequestMethods.Http.Get;

                var response = (HttpWebResponse)wReq.GetResponse();
                var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8);
                string returnstr = reader.ReadToEnd();

                return returnstr.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Checking sets CCALLAPI to "1", and unchecking sets it to null; both clear CEASYEXPORT. A
        /// null (indeterminate) value leaves both flags as they are.
        /// </summary>
        private void ChkAPIExport_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {
                    _CommonFileUploadSC.CEASYEXPORT = null;
                    _CommonFileUploadSC.CCALLAPI = "1";
                    return;
                }
            }

            if (e.NewValue != null)
            {
                if (!(bool)e.NewValue)
                {
                    _CommonFileUploadSC.CEASYEXPORT = null;
                    _CommonFileUploadSC.CCALLAPI = null;
                }
            }
        }
    }
}
