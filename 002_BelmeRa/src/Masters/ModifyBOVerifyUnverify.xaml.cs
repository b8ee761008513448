/*
 * Builds a screen for verifying or unverifying client BO records against the masters service, for
 * the window type passed to the constructor. A refresh asks the service for the chosen firm's
 * clients and fills the main grid, while each newly current row asks again for that client's
 * changed values, DP account details and POA holders. The grid stops the record's maker from
 * editing other columns and resets any verified tick the maker sets. A save sends the selected BO
 * ids either inline or as an uploaded CSV file, depending on the company's NDPID. The shared
 * service client, CurrWindowType, sessionGuid and the running TotalClient link the request methods
 * to their completion handlers.
 */
using System;
using System.Collections.Generic;
using BelmeRa.Model;
using AppControls;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model.Masters.ClientModify;
using System.Windows;
using DevExpress.Xpf.Grid;
using BelmeRa.Masters.Client;
using System.Linq;
using BelmeRa.Model.Masters;
using System.IO;

namespace BelmeRa.Masters
{
    public partial class ModifyBoVerifyUnverify : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service client shared by all requests; its Completed events deliver results to the
        /// handlers below until Dispose detaches them and sets it to null.
        /// </summary>
        BelmeRa.MastersRef.MastersSrvClient Master;

        private WindowType CurrWindowType { get; set; }

        /// <summary>
        /// Client list from the last completed load; it stays null until a load completes, which
        /// OnValidate uses to block saving.
        /// </summary>
        private List<ClientDetailsSC> _Clients;

        /// <summary>
        /// Both this and Data wrap the same DataContext, so assigning one replaces the other, and
        /// each getter returns null while the context holds the other type.
        /// </summary>
        public ClientDetailsSC _ClientData
        {
            get { return DataContext as ClientDetailsSC; }
            set { DataContext = value; }
        }
        public BOSignatureSC Data
        {
           get { return DataContext as BOSignatureSC; }
            set { DataContext = value; } }

        /// <summary>
        /// The three detail lists are replaced on every load completion and bound to the lower
        /// grids.
        /// </summary>
        List<BODetailsValuesSC> boChangedValues;
        List<BODetailsValuesSC> vDpAccountDetails;
        List<BOPOAHolderSC> DpPOAHoldersDetails;

        /// <summary>
        /// Running count of clients sent across all saves in this screen's lifetime; it is not
        /// reset, so the uploaded tile shows a cumulative total.
        /// </summary>
        int TotalClient = 0;

        private string fileName = string.Empty;
        /// <summary>
        /// Name of the CSV file sent to the upload handler; it is kept so the upload-completed
        /// handler can pass the same name to the save call.
        /// </summary>
        private string sessionGuid = string.Empty;

        public ModifyBoVerifyUnverify(WindowType vClientType)
        {
            InitializeComponent();

            Master = ServiceFactory.GetMastersSrvClient();
            // Subscribed once for the screen's life, because both refreshes and row changes reuse
            // this completion event.
            Master.GetBoVerifyUnverifyCompleted += new EventHandler<BelmeRa.MastersRef.GetBoVerifyUnverifyCompletedEventArgs>(Master_GetBoVerifyUnverifyCompleted);

            CurrWindowType = vClientType;

            _ClientData = new ClientDetailsSC();

            dgvVerifyDetailsView.CellValueChanged += new CellValueChangedEventHandler(DgvVerifyDetailsView_CellValueChanged);
            dgvVerifyDetailsView.RowDoubleClick += new RowDoubleClickEventHandler(DgvVerifyDetailsView_RowDoubleClick);
            dgvBOChangedValuesView.RowDoubleClick += new RowDoubleClickEventHandler(DgvBOChangedValuesView_RowDoubleClick);
            dgvVerifyDetailsView.ShowingEditor += new ShowingEditorEventHandler(DgvVerifyDetailsView_ShowingEditor);
        }

        // On Refresh
        private bool OnRefresh()
        {
            // Clears both tiles first, so stale counts are not shown while the new load runs.
            tileClientCount.Content = 0;
            tileClientUploaded.Content = 0;

            IsLoading = true;

            // An empty BO id and no user state make this a full-list load, so the completion
            // handler rebinds the main grid and updates the count tile.
            Master.GetBoVerifyUnverifyAsync(dpcomboCustId.SelectedFirmNumber, string.Empty, CurrWindowType);
            return true;
        }

        // On Save
        private bool OnSave()
        {
            // For these four NDPID values the selection goes as a file upload and the save is
            // started later in UploadControl_FileUploadCompleted; for any other value the CSV text
            // goes straight to the save call.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                // Logging errors from a missing folder or denied access are swallowed so a failed
                // log line never stops the upload.
                try
                {
                    LogWrite("ModifyBoVerifyUnverify", "Logs", "Uploading verification file");
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                Uploader.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandler.ashx");
                Uploader.Visibility = System.Windows.Visibility.Visible;

                sessionGuid = string.Empty;
                // The generated file name doubles as the upload session key and is read back when
                // the upload completes.
                sessionGuid = GetGuidSession();
                Uploader.AddItem(GetBytesFromCsv(), sessionGuid, true);
            }
            else
            {
                // Subscribed on each save and removed again in the handler, so exactly one handler
                // runs per save.
                Master.SaveBoVerifyUnverifyCompleted += new EventHandler<BelmeRa.MastersRef.SaveBoVerifyUnverifyCompletedEventArgs>(Master_SaveBoVerifyUnverifyCompleted);
                Master.SaveBoVerifyUnverifyAsync(dpcomboCustId.SelectedFirmNumber, CurrWindowType, GetBytesFromCsv());
            }

            return true;
        }

        // On Save Validation
        private bool OnValidate()
        {
            // Null means no load has completed yet, which differs from an empty list that loaded
            // with no records.
            if (_Clients == null)
            {
               ShowInformation("There is no Client details for verification flag updation");
                return false;
            }

            if (dgvVerifyDetailsView.GetSelectedRows<ClientDetailsSC>().Count == 0)
            {
                ShowInformation("There is no selected client BO to verification flag updation");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Appends one timestamped line to a per-day file named dd-MM-yy.log under the given folder
        /// in the application base directory, opened with shared read-write access so other writers
        /// are not locked out.
        /// </summary>
        private void LogWrite(string FormName, string Path, string Msg)
        {
            string logLine = FormName + " : " + DateTime.Today.ToString("dd-MM-yy") + " " + DateTime.Now.ToString("h:mm:ss tt") + " =>" + Msg;

            using (StreamWriter log = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + "/" + Path + "/" + DateTime.Today.ToString("dd-MM-yy") + ".log", FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                log.WriteLine(logLine);
                log.Close();
            }
        }

        /// <summary>
        /// Produces a name such as BOVerification followed by the day, month and two-digit year
        /// joined by underscores, an underscore, a new GUID, the DP_BOIMG_CLS_CLIENTS suffix and
        /// .csv; the GUID makes each save's file name distinct.
        /// </summary>
        private string GetGuidSession()
        {
            fileName = string.Format("BOVerification{0:dd_MM_yy}_{1}.csv", DateTime.Now, Guid.NewGuid().ToString() + "DP_BOIMG_CLS_CLIENTS");
            return fileName;
        }

        // Get Bytes From Edited Clients
        private string GetBytesFromCsv()
        {
            string strCSVText = string.Empty;
            var vToUpdateClient = dgvVerifyDetailsView.GetSelectedRows<ClientDetailsSC>();

            strCSVText = vToUpdateClient.CSV(r => MyMethods.GetCSV(r.CCLIENTBOID, "1"));
            // The count is added when the payload is built, before the service confirms the save.
            TotalClient += vToUpdateClient.Count;
            return strCSVText;
        }

        /// <summary>
        /// Event to reset the Verified flag when Maker and Checker are the same user
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvVerifyDetailsView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var cClient = e.Row as ClientDetailsSC;

            if (e.Column.FieldName == "LVERIFIED")
            {
                if (cClient.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    if (Convert.ToBoolean(dgvVerifyDetails.GetCellValue(e.RowHandle, "LVERIFIED")))
                    {
                        dgvVerifyDetails.SetCellValue(e.RowHandle, "LVERIFIED", false);
                        // Refresh makes the grid show the reset value straight away.
                        dgvVerifyDetails.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Client BO Data Grid - Current Item Changed
        /// </summary>
        /// <param name="sender">Event Initiator</param>
        /// <param name="e">Current Item Changed Event Params</param>
        private void DgvVerifyDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                _ClientData = e.NewItem as ClientDetailsSC;
                IsLoading = true;
                Master.GetBoVerifyUnverifyAsync(_ClientData.NFIRMNUMBER, _ClientData.CCLIENTBOID, CurrWindowType, "GRIDDOUBLECLICK");
            }
        }

        /// <summary>
        /// Event to Enable/Disable Editor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DgvVerifyDetailsView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            if (e.Column.FieldName != "LVERIFIED")
            {
                e.Cancel = Convert.ToString(dgvVerifyDetails.GetCellValue(e.RowHandle, "CMAKER")).ToUpper() == User.Current.LoginName.ToUpper();
            }
        }

        /// <summary>
        /// Client Verify Data Grid - Row Double Clicked
        /// </summary>
        /// <param name="sender">Event Initiator</param>
        /// <param name="e">Data Grid Double Clicking Event Params</param>
        private void DgvVerifyDetailsView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            var cCurrClientData = dgvVerifyDetails.CurrentItem as ClientDetailsSC;
            if (cCurrClientData != null)
            {
                var cclientOpen = new BelmeRa.Masters.Client.ClientBase(cCurrClientData.CCLIENTBOID, dpcomboCustId.SelectedFirmNumber, WindowType.MODIFY);
                ((MainMDI)MDI).MenuViewModel.GenerateForm(cclientOpen, "");
            }
        }

        /// <summary>
        /// Client BO Changed Data Grid - Row Double Clicked
        /// </summary>
        /// <param name="sender">Event Initiator</param>
        /// <param name="e">Data Grid Double Clicking Event Params</param>
        private void DgvBOChangedValuesView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            var cCurrClientData = dgvBOChangedValues.CurrentItem as BODetailsValuesSC;
            if (cCurrClientData != null)
            {
                if (!string.IsNullOrWhiteSpace(cCurrClientData.CCAPTION))
                {
                    if (cCurrClientData.CCAPTION.Contains("RSIGNATURE"))
                    {
                        if (!string.IsNullOrWhiteSpace(cCurrClientData.CCOLUMNVALUE))
                        {
                            Master.GetCDSLSignCompleted += new EventHandler<BelmeRa.MastersRef.GetCDSLSignCompletedEventArgs>(MastersSrvClient_GetCDSLSignCompleted);
                            Master.GetCDSLSignAsync(dpcomboCustId.SelectedFirmNumber, cCurrClientData.CCLIENTBOID, cCurrClientData.CCOLUMNVALUE);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Client BO Changed Data Grid - Current Item Changed (Bind Signature Number)
        /// </summary>
        /// <param name="sender">Event Initiator</param>
        /// <param name="e">Current Item Changed Event Params</param>
        private void DgvBOChangedValues_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                if ((dgvBOChangedValues.CurrentItem as BODetailsValuesSC).CCAPTION.Contains("RSIGNATURE"))
                {
                    var SignRow = e.NewItem as BODetailsValuesSC;

                    if (SignRow.CCOLUMNVALUE.Length > 18)
                    {
                        var CCCombiNo = SignRow.CCOLUMNVALUE.Split('.')[0];
                        if (CCCombiNo.Length <= 16)
                        {
                            // A part of exactly 16 characters becomes that part followed by .9999.
                            CCCombiNo = CCCombiNo.Substring(0, 16) + ".9999";
                        }
                        else
                        {
                            CCCombiNo = CCCombiNo.Substring(1, 16) + ".9" + CCCombiNo.Substring(17);
                        }
                        Data = new BOSignatureSC { BOIDWITHSIGNNO = CCCombiNo, CCLIENTBOID = CCCombiNo.Substring(0, 16) };
                    }
                }
            }
        }

        /// <summary>
        /// Event To Handle Load Complete Event info From Service Client
        /// </summary>
        /// <param name="sender">Method Initiator</param>
        /// <param name="e">Service Method Event Param</param>
        private void Master_GetBoVerifyUnverifyCompleted(object sender, BelmeRa.MastersRef.GetBoVerifyUnverifyCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                IsLoading = false;
                return;
            }

            var vMasters = Decompressor.DeSerialize<ListContainer>(e.Result);
            _Clients = vMasters.GetSourceOfType<List<ClientDetailsSC>>(0);
            boChangedValues = vMasters.GetSourceOfType<List<BODetailsValuesSC>>(1);
            vDpAccountDetails = vMasters.GetSourceOfType<List<BODetailsValuesSC>>(0);
            DpPOAHoldersDetails = vMasters.GetSourceOfType<List<BOPOAHolderSC>>(5);

            dgvBOChangedValues.ItemsSource = boChangedValues;
            dgvBODpAccountDetails.ItemsSource = vDpAccountDetails;
            dgvPOADetails.ItemsSource = DpPOAHoldersDetails;

            // Only a full refresh replaces the main grid's source; a detail load started by a row
            // change keeps the grid and its selection as they are.
            if (!Convert.ToString(e.UserState).Equals("GRIDDOUBLECLICK"))
            {
                dgvVerifyDetails.ItemsSource = _Clients;
            }

            if (_Clients == null || _Clients.Count == 0)
            {
                ShowInformation("No Records Found");
            }
            else
            {
                // For window types other than VERIFY and UNVERIFY, every load updates the count.
                if (CurrWindowType != WindowType.VERIFY && CurrWindowType != WindowType.UNVERIFY)
                {
                    tileClientCount.Content = Convert.ToString(_Clients.Count);
                }

                if (CurrWindowType == WindowType.VERIFY || CurrWindowType == WindowType.UNVERIFY)
                {
                    // For VERIFY and UNVERIFY, only the full refresh, which passes no user state,
                    // updates the count, so a detail load cannot overwrite it.
                    if (e.UserState == null)
                    {
                        tileClientCount.Content = Convert.ToString(_Clients.Count);
                    }
                }
            }

            IsLoading = false;
        }

        /// <summary>
        /// Event To Handle Save Complete Event info From Service Client
        /// </summary>
        /// <param name="sender">Method Initiator</param>
        /// <param name="e">Service Method Event Param</param>
        private void Master_SaveBoVerifyUnverifyCompleted(object sender, BelmeRa.MastersRef.SaveBoVerifyUnverifyCompletedEventArgs e)
        {
            // Removes the handler that OnSave or the upload handler added, so the next save
            // subscribes it afresh without doubling.
            Master.SaveBoVerifyUnverifyCompleted -= new EventHandler<BelmeRa.MastersRef.SaveBoVerifyUnverifyCompletedEventArgs>(Master_SaveBoVerifyUnverifyCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ShowSavedSuccessfully(e.Result);

            // Saved rows are dropped from the grid so they cannot be sent again, and the uploaded
            // tile shows the running total.
            dgvVerifyDetailsView.RemoveSelectedRows<ClientDetailsSC>();
            dgvVerifyDetails.RefreshData();
            tileClientUploaded.Content = TotalClient;
        }

        /// <summary>
        /// Event To Handle Signature Load Complete Event info From Service Client
        /// </summary>
        /// <param name="sender">Method Initiator</param>
        /// <param name="e">Service Method Event Param</param>
        private void MastersSrvClient_GetCDSLSignCompleted(object sender, BelmeRa.MastersRef.GetCDSLSignCompletedEventArgs e)
        {
            Master.GetCDSLSignCompleted -= new EventHandler<BelmeRa.MastersRef.GetCDSLSignCompletedEventArgs>(MastersSrvClient_GetCDSLSignCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The container's first entry is read as a single BODetailsValuesSC holding the image.
            var vM = Decompressor.DeSerialize<ListContainer>(e.Result);
            var vMasters = vM.GetSourceOfType<BODetailsValuesSC>(0);

            if (CurrWindowType == WindowType.VERIFY)
            {
                var pw = new ModifyBOVerifyUnverifySign("Verified", vMasters.PSIGNATUREIMAGE);
                var Result = pw.ShowDialog();
            }
            else if (CurrWindowType == WindowType.UNVERIFY)
            {
                var pw = new ModifyBOVerifyUnverifySign("Unverified", vMasters.PSIGNATUREIMAGE);
                var Result = pw.ShowDialog();
            }
        }

        /// <summary>
        /// Event to Fetch Title for Current Window/Control
        /// </summary>
        /// <returns>Method Statement Return</returns>
        public string GetTitle()
        {
            if (CurrWindowType == WindowType.VERIFY)
            {
                return "Verification/Unverification - Verify Client";
            }
            else
            {
                return "Verification/Unverification - Unverify Client";
            }
        }

        /// <summary>
        /// Event to Handle CRUD Button Clicking
        /// </summary>
        /// <returns>Method Statement Return</returns>
        public Operations GetCRUDControl()
        {
            return Operations;
        }

        /// <summary>
        /// Event to Initialize CRUD Functions
        /// </summary>
        public void IntializeCRUD()
        {
            Operations.RefreshFunc = OnRefresh;
            Operations.SaveFunc = OnSave;
            Operations.ValidateFunc = OnValidate;
        }

        /// <summary>
        /// Event to set Focus to Control at Start
        /// </summary>
        /// <returns>Method Statement Return</returns>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return dpcomboCustId; }
        }

        /// <summary>
        /// Event to Get & Fetch Backstage Control
        /// </summary>
        /// <returns>Method Null Return (For this case - default)</returns>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Event to Fetch Excel Parameters for Client
        /// </summary>
        /// <returns>Method Null Return (For this case - default)</returns>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Event to Dispose Control and Application Data
        /// </summary>
        public void Dispose()
        {
            if (Master != null)
            {
                Master.Abort();
                Master.GetBoVerifyUnverifyCompleted -= new EventHandler<BelmeRa.MastersRef.GetBoVerifyUnverifyCompletedEventArgs>(Master_GetBoVerifyUnverifyCompleted);
                Master.GetCDSLSignCompleted -= new EventHandler<BelmeRa.MastersRef.GetCDSLSignCompletedEventArgs>(MastersSrvClient_GetCDSLSignCompleted);
                Master.SaveBoVerifyUnverifyCompleted -= new EventHandler<BelmeRa.MastersRef.SaveBoVerifyUnverifyCompletedEventArgs>(Master_SaveBoVerifyUnverifyCompleted);
                Master = null;
            }

            dgvVerifyDetailsView.CellValueChanged -= new CellValueChangedEventHandler(DgvVerifyDetailsView_CellValueChanged);
            dgvVerifyDetailsView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvVerifyDetailsView_RowDoubleClick);
            dgvBOChangedValuesView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvBOChangedValuesView_RowDoubleClick);
            dgvVerifyDetailsView.ShowingEditor -= new ShowingEditorEventHandler(DgvVerifyDetailsView_ShowingEditor);

            // Resets the window type to New and drops the loaded client list and data context.
            CurrWindowType = WindowType.New;
            _Clients = null;
            _ClientData = null;

            dpcomboCustId.ItemsSource = null;
            dpcomboCustId = null;
            cSignDematedSecuritiesAcc = null;
            dgvBOChangedValues.ItemsSource = null;
            dgvBOChangedValuesView = null;

            dgvBOChangedValues = null;

            dgvBODpAccountDetails.ItemsSource = null;
            dgvBODpAccountDetailsView = null;
            dgvBODpAccountDetails = null;
            dgvVerifyDetails.ItemsSource = null;
            dgvVerifyDetailsView = null;
            dgvVerifyDetails = null;

            Operations = null;
        }

        /// <summary>
        /// Runs after the CSV file reaches the upload handler; the save call passes the session
        /// file name instead of CSV text, and the uploader is hidden again.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            Master.SaveBoVerifyUnverifyCompleted += new EventHandler<BelmeRa.MastersRef.SaveBoVerifyUnverifyCompletedEventArgs>(Master_SaveBoVerifyUnverifyCompleted);
            Master.SaveBoVerifyUnverifyAsync(dpcomboCustId.SelectedFirmNumber, CurrWindowType, sessionGuid);
            Uploader.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
