/*
 * Lets a user capture signature images for corporate or HUF client records, with the window type
 * chosen at construction deciding the query code and the title. A refresh asks the masters service
 * asynchronously for client rows and their authorised signatories; each completion handler is
 * subscribed just before its call and removes itself when it runs. Ticking a client's Metadata
 * cell adds a signature row to the lower grid, and each row gets its image from the scanner or
 * from a file, with Add and Delete buttons keeping 1-based SpecialIndex values per client. Rows
 * are found by matching their ButtonTag to the clicked button's Tag. Save sends CSV text for every
 * row that has an image plus a file-name-to-bytes dictionary, then removes the selected client
 * rows and raises the saved counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using BelmeRa.Model.Masters.Client;
using BelmeRa.Model;
using System.ServiceModel;
using AppControls;
using DevExpress.Xpf.Grid;
using System.Collections.ObjectModel;
using System.Windows;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;
using Ionic.Zip;
using System.Drawing;
using System.Windows.Media;
using System.IO;
using Printing = System.Drawing.Printing;

namespace BelmeRa.Masters
{
    public partial class ScanCorporateAndHUFSignature : BaseControl, IBaseControl
    {
        /// <summary>
        /// Chooses between the two literal query codes in GetRecords and between the two titles,
        /// and is sent by name as the last save argument.
        /// </summary>
        WindowType vWindowType;
        MastersSrvClient _MastersSrvClient;
        /// <summary>
        /// Full signatory list from the last refresh; SetAuthorisedSignatoryList filters it to the
        /// current client.
        /// </summary>
        List<BOAutorisedSignatorySC> _authorizedSignatoryList;
        public ScanCorporateAndHUFSignature(WindowType vWindowType)
        {
            InitializeComponent();
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            // The property is a wrapper over DataContext, so this sets the binding context for the
            // XAML.
            _ScanBOCorporateHUFSignatureSC = new ScanBOCorporateHUFSignatureSC();

            this.vWindowType = vWindowType;
        }

        /// <summary>
        /// Each grid-backed property reads ItemsSource through "as", so it gives null when the grid
        /// has no source or one of another type.
        /// </summary>
        public ObservableCollection<ScanBOSC> ClientList
        {
            get { return dgvScan.ItemsSource as ObservableCollection<ScanBOSC>; }
            set { dgvScan.ItemsSource = value; }
        }

        public ScanBOCorporateHUFSignatureSC _ScanBOCorporateHUFSignatureSC
        {
            get { return DataContext as ScanBOCorporateHUFSignatureSC; }
            set { DataContext = value; }
        }

        public ObservableCollection<BOAutorisedSignatorySC> AuthorizedSignaturesList
        {
            get { return dgvAuthorizedSignatureList.ItemsSource as ObservableCollection<BOAutorisedSignatorySC>; }
            set { dgvAuthorizedSignatureList.ItemsSource = value; }
        }

        /// <summary>
        /// Signature rows being captured; null until the first refresh completes, then replaced by
        /// a new empty collection on each successful refresh, which drops unsaved rows.
        /// </summary>
        ObservableCollection<BOScannedSignData> _BOScannedSignData
        {
            get { return dgvScannedBoSignList.ItemsSource as ObservableCollection<BOScannedSignData>; }
            set { dgvScannedBoSignList.ItemsSource = value; }
        }

        #region Methods

        /// <summary>
        /// Always returns true, because the result only arrives later in
        /// _MastersSrvClient_GetScanDetailsCompleted.
        /// </summary>
        private bool GetRecords()
        {
            IsLoading = true;
            _MastersSrvClient.GetScanDetailsCompleted += new EventHandler<GetScanDetailsCompletedEventArgs>(_MastersSrvClient_GetScanDetailsCompleted);

            // Example: CorporateScanning with Show All unchecked sends "4 and
            // isnull(CIMAGEFILENAME,'')=''"; with it checked the condition is null and
            // concatenation leaves just "4".
            string _findWindowType = vWindowType == WindowType.CorporateScanning ? "4" : "84";
            var _onlyNonScannedFindCondition = !chkShowAll.IsChecked.GetValueOrDefault() ? " and isnull(CIMAGEFILENAME,'')=''" : null;

            _MastersSrvClient.GetScanDetailsAsync(dpFirmNumber.SelectedFirmNumber, _findWindowType + _onlyNonScannedFindCondition);
            return true;
        }

        /// <summary>
        /// Returns true as soon as the save call is started, before the service replies.
        /// </summary>
        private bool SaveRecord()
        {
            SaveData();
            return true;
        }

        /// <summary>
        /// Checks run in order: a null or empty client list gives "No record found", no selected
        /// client rows gives the not-completed message, otherwise the validation helper decides
        /// over the scanned-signature grid view.
        /// </summary>
        private bool IsAllValid()
        {
            if (ClientList != null)
            {
                if (ClientList.Count > 0)
                {
                    if (dgvScanView.GetSelectedRows<ScanBOSC>().Count() == 0)
                    {
                        ShowInformation("Selected BO is not Completed");
                        return false;
                    }

                    return MyValidationHelper.IsValid(dgvScannedBoSignListView, this);
                }
            }
            ShowInformation("No record found to save!");
            return false;
        }

        /// <summary>
        /// Makes the row matching the button current first, so the preview and grid focus follow
        /// the row being scanned.
        /// </summary>
        private void Scan(Button sender)
        {
            try
            {
                BOScannedSignData _dgvCurrentRowData = _BOScannedSignData.Where(y => y.ButtonTag == Convert.ToString(sender.Tag)).FirstOrDefault();
                dgvScannedBoSignList.CurrentItem = _dgvCurrentRowData;

                MyScannerService _MyScannerService = new MyScannerService();
                ScannerSetting _scannerSettings = null;

                // The scan runs as a queued dispatcher callback after this method has returned; a
                // null result leaves the row untouched.
                Dispatcher.BeginInvoke(() =>
                {
                    _scannerSettings = _MyScannerService.Scan();
                    if (_scannerSettings != null)
                    {
                        // Stores the bytes on the row, previews them and recounts, so the signed
                        // counter includes the new image.
                        _dgvCurrentRowData.POAImageByte = _scannerSettings.ImageByte;
                        this.signAuthorizeSignature.ImageSource = _scannerSettings.ImageByte.ConvertByteToImageSource();
                        SetCountOfSignedAndvisible();
                    }
                    IsLoading = false;
                });
            }
            catch (Exception exp)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, exp, null);
                IsLoading = false;
            }
        }

        /// <summary>
        /// GetCClientBOIds fills both payloads; the handler is subscribed before the async call so
        /// the reply cannot be missed.
        /// </summary>
        private void SaveData()
        {
            IsLoading = true;

            Dictionary<string, byte[]> scannedBOsData;
            string _cClientBOIds = GetCClientBOIds(out scannedBOsData);
            _MastersSrvClient.SaveBOScanDetailsCompleted += _MastersSrvClient_SaveBOScanDetailsCompleted;
            _MastersSrvClient.SaveBOScanDetailsAsync(dpFirmNumber.SelectedFirmNumber, _cClientBOIds, scannedBOsData, vWindowType.ToString());
        }

        /// <summary>
        /// Only rows holding image bytes are sent. Any such row without a file name gets a GUID
        /// plus ".jpg", written back onto the row so a later save reuses the same name.
        /// </summary>
        private string GetCClientBOIds(out Dictionary<string, byte[]> csvData)
        {
            csvData = new Dictionary<string, byte[]>();
            var dgv = _BOScannedSignData;
            List<BOScannedSignData> dgvFilteredData = dgv.Where(c => c.POAImageByte != null).ToList();

            dgvFilteredData.ForEach(data =>
            {
                if (string.IsNullOrEmpty(data.CIMAGEFILENAME))
                {
                    data.CIMAGEFILENAME = Guid.NewGuid() + ".jpg";
                }
            });

            // Example: a row with CCLIENTBOID "X" and ButtonTag "a|b" gives fields X, b, file
            // name, X passed to GetCSV; rows are joined with Environment.NewLine.
            string textData = string.Join(Environment.NewLine, dgvFilteredData.Select(num => MyMethods.GetCSV(new object[] { num.CCLIENTBOID, num.ButtonTag.Split('|').ElementAt(1), num.CIMAGEFILENAME, num.CCLIENTBOID })).ToArray());

            // Keyed by file name, so two rows with the same CIMAGEFILENAME (e.g. the same uploaded
            // file) make ToDictionary throw ArgumentException.
            csvData = dgvFilteredData.ToDictionary(data => data.CIMAGEFILENAME, data => data.POAImageByte);
            return textData;
        }

        /// <summary>
        /// Shows only signatories whose CCLIENTBOID equals the current client row's; clears the
        /// grid when no list is loaded or no row is current.
        /// </summary>
        private void SetAuthorisedSignatoryList()
        {
            if (_authorizedSignatoryList != null)
            {
                var _dgvCurrentRowData = dgvScan.CurrentItem as ScanBOSC;

                if (_dgvCurrentRowData != null)
                {
                    AuthorizedSignaturesList = _authorizedSignatoryList.Where(x => x.CCLIENTBOID == _dgvCurrentRowData.CCLIENTBOID).ToList().ToObservableCollection();
                }
                else
                {
                    AuthorizedSignaturesList = null;
                }
            }
            else
            {
                AuthorizedSignaturesList = null;
            }
        }

        /// <summary>
        /// Single-file dialog starting at C:\ with a bmp/jpg filter and an all-files option;
        /// cancelling changes nothing.
        /// </summary>
        private void Upload(Button sender)
        {
            var _dgvCurrentRowData = _BOScannedSignData.Where(z => z.ButtonTag == Convert.ToString(sender.Tag)).FirstOrDefault();
            dgvScannedBoSignList.CurrentItem = _dgvCurrentRowData;

            var fdlg = new Microsoft.Win32.OpenFileDialog();
            fdlg.Multiselect = false;
            fdlg.InitialDirectory = @"C:\";
            fdlg.Filter = "Image files (*.bmp, *.jpg)|*.bmp;*.jpg|" + "All files (*.*)|*.*";

            bool? result = fdlg.ShowDialog();

            // Open document 
            if (result == true)
            {
                Stream fs = fdlg.OpenFile();
                // The length is cast to int, so the whole file is read into one array.
                int imageLength = (int)fs.Length;
                byte[] imageBytes = new byte[imageLength];

                int offset, read = 0;

                // Stream.Read may return fewer bytes than asked, so it loops until it returns 0,
                // advancing the offset each time.
                while ((offset = fs.Read(imageBytes, read, imageLength - read)) > 0)
                {
                    read += offset;
                }

                // SafeFileName has no directory part; since the name is set, the GUID naming on
                // save is skipped for uploaded images.
                _dgvCurrentRowData.CIMAGEFILENAME = fdlg.SafeFileName;
                _dgvCurrentRowData.POAImageByte = imageBytes;
                signAuthorizeSignature.ImageSource = imageBytes.ConvertByteToImageSource();

                fs.Close();

                SetCountOfSignedAndvisible();
            }
        }

        /// <summary>
        /// Next serial for a client is its current row count plus one: two existing rows give 3,
        /// none give 1.
        /// </summary>
        private int GetSerialID(ObservableCollection<BOScannedSignData> bOScannedSigns, string clientBOId)
        {
            if (bOScannedSigns.Any(x => x.CCLIENTBOID == clientBOId))
            {
                return bOScannedSigns.Where(x => x.CCLIENTBOID == clientBOId).ToList().Count() + 1;
            }
            return 1;
        }

        /// <summary>
        /// Counts signature rows that have an image, not clients.
        /// </summary>
        private void SetCountOfSignedAndvisible()
        {
            tileViewSignedCount.Content = _BOScannedSignData.Where(c => c.POAImageByte != null).Count();
        }

        #endregion Methods

        #region Events

        private void BtnScan_Click(object sender, RoutedEventArgs e)
        {
            Scan(e.OriginalSource as Button);
        }

        /// <summary>
        /// Only a non-null new item refreshes the signatories, so losing the current row leaves the
        /// previous list shown.
        /// </summary>
        private void DgvScan_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (e.NewItem != null)
            {
                SetAuthorisedSignatoryList();
            }
        }

        private void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            Upload(sender as Button);
        }

        /// <summary>
        /// Adds another signature row for the same client as the clicked row, numbered after that
        /// client's existing rows.
        /// </summary>
        private void BtnAdd_Click(object sender, RoutedEventArgs e)
        {
            var btnName = e.OriginalSource as Button;
            var _dgvCurrentRowConfigData = _BOScannedSignData.Where(x => x.ButtonTag == Convert.ToString(btnName.Tag)).FirstOrDefault();
            dgvScannedBoSignList.CurrentItem = _dgvCurrentRowConfigData;
            _BOScannedSignData.Add(new BOScannedSignData { CCLIENTBOID = _dgvCurrentRowConfigData.CCLIENTBOID, SpecialIndex = GetSerialID(_BOScannedSignData, _dgvCurrentRowConfigData.CCLIENTBOID) });
        }

        /// <summary>
        /// Removes the clicked row, then renumbers that client's remaining rows 1..n in collection
        /// order: deleting 2 of 1,2,3 leaves 1,2.
        /// </summary>
        private void BtnDelete_Click(object sender, RoutedEventArgs e)
        {
            var btnName = e.OriginalSource as Button;
            var _dgvCurrentRowData = _BOScannedSignData.Where(x => x.ButtonTag == Convert.ToString(btnName.Tag)).FirstOrDefault();
            _BOScannedSignData.Remove(_dgvCurrentRowData);

            var _dgvOtherRowData = _BOScannedSignData.Where(z => z.CCLIENTBOID == _dgvCurrentRowData.CCLIENTBOID).ToList();

            if (_dgvOtherRowData != null && _dgvOtherRowData.Count() > 0)
            {
                int specialIndex = 1;
                foreach (var item in _dgvOtherRowData)
                {
                    item.SpecialIndex = specialIndex;
                    specialIndex++;
                }
            }
            else
            {
                // When the client has no rows left its Metadata flag is cleared, so the tick in
                // the client grid matches the signature rows.
                ClientList.Where(c => c.CCLIENTBOID == _dgvCurrentRowData.CCLIENTBOID).ToList().FirstOrDefault().Metadata = false;
            }
            SetCountOfSignedAndvisible();
        }

        /// <summary>
        /// Handles the value while the Metadata cell is being edited: ticking adds one row with
        /// SpecialIndex 1, unticking removes all that client's rows.
        /// </summary>
        private void DgvScanView_CellValueChanging(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == "Metadata")
            {
                var _dgvCurrentRowData = e.Row as ScanBOSC;

                if (_dgvCurrentRowData != null)
                {
                    if (Convert.ToBoolean(e.Value))
                    {
                        _BOScannedSignData.Add(new BOScannedSignData { CCLIENTBOID = _dgvCurrentRowData.CCLIENTBOID, SpecialIndex = 1 });
                    }
                    else if (_BOScannedSignData.Any(z => z.CCLIENTBOID == _dgvCurrentRowData.CCLIENTBOID))
                    {
                        // ToList copies the matches first so removing items does not change the
                        // sequence being enumerated.
                        foreach (var item in _BOScannedSignData.Where(z => z.CCLIENTBOID == _dgvCurrentRowData.CCLIENTBOID).ToList())
                        {
                            var ButtonTag = _BOScannedSignData.Remove(item);
                        }
                    }

                    SetCountOfSignedAndvisible();
                }
            }
        }

        /// <summary>
        /// The preview follows the current signature row and is cleared when no row is current.
        /// </summary>
        private void DgvScannedBoSignList_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            BOScannedSignData data = e.NewItem as BOScannedSignData;
            if (data != null)
            {
                this.signAuthorizeSignature.ImageSource = data.POAImageByte.ConvertByteToImageSource();
            }
            else
            {
                this.signAuthorizeSignature.ImageSource = null;
            }
        }

        #endregion Events

        /// <summary>
        /// Unsubscribes straight away so the next refresh, which subscribes again, does not run
        /// this handler twice.
        /// </summary>
        private void _MastersSrvClient_GetScanDetailsCompleted(object sender, GetScanDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _MastersSrvClient.GetScanDetailsCompleted -= new EventHandler<GetScanDetailsCompletedEventArgs>(_MastersSrvClient_GetScanDetailsCompleted);
            if (e.Error == null)
            {
                ListContainer objListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                ClientList = objListContainer.GetSourceOfType<List<ScanBOSC>>(0).ToObservableCollection();

                if (ClientList != null)
                {
                    tileViewCount.Content = ClientList.Count();
                }

                // Both lists come from the same container through GetSourceOfType with index 0,
                // asked for different list types.
                _authorizedSignatoryList = objListContainer.GetSourceOfType<List<BOAutorisedSignatorySC>>(0);

                SetAuthorisedSignatoryList();

                _BOScannedSignData = new ObservableCollection<BOScannedSignData>();
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
        }

        /// <summary>
        /// Self-unsubscribes like the refresh handler; on error only the service error is shown and
        /// nothing is cleared.
        /// </summary>
        private void _MastersSrvClient_SaveBOScanDetailsCompleted(object sender, SaveBOScanDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _MastersSrvClient.SaveBOScanDetailsCompleted -= _MastersSrvClient_SaveBOScanDetailsCompleted;
            if (e.Error == null)
            {
                ShowSavedSuccessfully(e.Result);

                if (tileViewSavedCount.Content != null)
                {
                    // The selected client rows are counted before RemoveSelectedRows, so the saved
                    // total grows by exactly the rows just sent.
                    tileViewSavedCount.Content = Convert.ToInt32(tileViewSavedCount.Content) + dgvScanView.GetSelectedRows<ScanBOSC>().Count();
                }
                else
                {
                    tileViewSavedCount.Content = dgvScanView.GetSelectedRows<ScanBOSC>().Count();
                }
                // Removing the saved client rows and clearing the preview, then refiltering
                // signatories for whatever row is now current.
                dgvScanView.RemoveSelectedRows<ScanBOSC>();
                this.signAuthorizeSignature.ImageSource = null;
                SetAuthorisedSignatoryList();
            }
            else
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
        }
        #region IBaseControl Members

        public string GetTitle()
        {
            return vWindowType == WindowType.CorporateScanning ? "Corporate Signature Scanning" : "HUF Signature Scanning";
        }

        public Operations GetCRUDControl()
        {
            return cbOperations;
        }

        /// <summary>
        /// Aborts the service client, detaches the grid handlers and drops data and control
        /// references.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
                _MastersSrvClient.Abort();

            dgvScan.CurrentItemChanged -= DgvScan_CurrentItemChanged;
            dgvScanView.CellValueChanging -= DgvScanView_CellValueChanging;
            dgvScannedBoSignList.CurrentItemChanged -= DgvScannedBoSignList_CurrentItemChanged;

            _BOScannedSignData = null;
            AuthorizedSignaturesList = null;
            ClientList = null;
            _ScanBOCorporateHUFSignatureSC = null;
            _authorizedSignatoryList = null;

            cbOperations = null;
            dpFirmNumber.ItemsSource = null;
            dpFirmNumber = null;
            signAuthorizeSignature = null;
            tileViewCount = null;
            tileViewSavedCount = null;
            dgvAuthorizedSignatureList = null;
            dgvScannedBoSignList = null;
            dgvScan = null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Hands refresh, save and validate to the CRUD control, which calls these delegates for
        /// its operations.
        /// </summary>
        public void IntializeCRUD()
        {
            cbOperations.RefreshFunc = () => GetRecords();
            cbOperations.SaveFunc = () => SaveRecord();
            cbOperations.ValidateFunc = () => IsAllValid();
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return dpFirmNumber; }
        }

        #endregion IBaseControl Members

        public object GetExcelParameters()
        {
            return null;
        }
    }
}
