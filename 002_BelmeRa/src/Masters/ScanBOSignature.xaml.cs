/*
 * Loads a firm's beneficial-owner rows from the masters service, lets the user attach a signature
 * image to each row by scanning or by choosing a JPEG file, and saves the rows the grid reports as
 * selected. Refresh and SaveClientSetting each attach a completion handler and start an async
 * call. Each handler detaches itself when it runs, so one request triggers one handler run. The
 * load handler fills the grid, and the save handler counts and then removes the saved rows. The
 * window type given to the constructor switches between HUF and corporate mode, which changes
 * labels, the service query key and the title.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.BLL;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using BelmeRa.MastersRef;
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using Microsoft.Win32;
using System.ServiceModel;
using System.Collections.ObjectModel;

namespace BelmeRa.Masters
{
    public partial class ScanBOSignature : BaseControl, IBaseControl
    {
        #region Properties

        /// <summary>
        /// Fixed at construction; read by the constructor, Refresh and GetTitle.
        /// </summary>
        private WindowType OWindowType;
        /// <summary>
        /// One client shared by refresh and save; completion handlers are attached per call rather
        /// than once.
        /// </summary>
        MastersSrvClient _MastersSrvClient;

        public ObservableCollection<ScanBOSC> ClientList
        {
            // Returns null until a refresh has put an ObservableCollection in the grid, which is
            // why Validate checks for null.
            get => DgvScan.ItemsSource as ObservableCollection<ScanBOSC>;
            set
            {
                DgvScan.ItemsSource = value;
            }
        }

        public ScanBOCorporateHUFSignatureSC _ScanBOCorporateHUFSignatureSC
        {
            // Kept as the DataContext so XAML bindings resolve against it; the constructor gives
            // it a fresh instance.
            get { return DataContext as ScanBOCorporateHUFSignatureSC; }
            set
            {
                DataContext = value;
            }
        }

        #endregion

        public ScanBOSignature(WindowType vWindowType)
        {
            InitializeComponent();
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            _ScanBOCorporateHUFSignatureSC = new ScanBOCorporateHUFSignatureSC();
            OWindowType = vWindowType;
            // HUF mode hides the second/third-signature checkbox because Refresh ignores it and
            // always sends the HUF key.
            if (OWindowType == WindowType.ScanHUFSignature)
            {
                LgBORelative.Header = "HUF";
                ItmPrimaryHolder.Visibility = Visibility.Collapsed;
                CeIncludeSecondThirdSignature.Visibility = Visibility.Collapsed;
            }
        }

        #region Operations

        private bool Refresh()
        {
            // An invalid form stops here before IsLoading is raised or any handler is attached.
            if (MyValidationHelper.IsValid(this) == false)
            {
                ShowValidationError();
                return false;
            }
            IsLoading = true;
            _MastersSrvClient.GetScanDetailsCompleted += _MastersSrvClient_GetScanDetailsCompleted;
            if (OWindowType == WindowType.ScanHUFSignature)
            {
                _MastersSrvClient.GetScanDetailsAsync(DlkFirm.SelectedFirmNumber, "SCAN_SIGNATURE_HUF");
            }
            else
            {
                // An unchecked or null checkbox selects the plain corporate key; checked selects
                // the _EX key.
                _MastersSrvClient.GetScanDetailsAsync(DlkFirm.SelectedFirmNumber, CeIncludeSecondThirdSignature.IsChecked.GetValueOrDefault() ? "SCAN_SIGNATURE_CORPORATE_EX" : "SCAN_SIGNATURE_CORPORATE");
            }
            return true;
        }

        private bool Save()
        {
            // Returns true as soon as the async save starts; success or failure is reported later
            // by the completion handler.
            SaveClientSetting();
            return true;
        }

        private bool Validate()
        {
            // A null list and an empty list both fall through to the final message. Otherwise this
            // passes only if at least one row is selected and every selected row has image bytes.
            if (ClientList is not null)
            {
                if (ClientList.Count > 0)
                {
                    if (DgvScanView.GetSelectedRows<ScanBOSC>().Count == 0)
                    {
                        this.ShowInformation("Please check/tick at least one row to save");
                        return false;
                    }
                    foreach (ScanBOSC OClientSetting in DgvScanView.GetSelectedRows<ScanBOSC>().ToList())
                    {
                        if (OClientSetting.ScanImageByte == null)
                        {
                            this.ShowInformation("Signature not scanned yet for " + OClientSetting.CCLIENTBOID);
                            return false;
                        }
                    }
                    return true;
                }
            }
            this.ShowInformation("No client setting available to save, refresh and check.");
            return false;
        }

        private void SaveClientSetting()
        {
            IsLoading = true;
            string AllowedScanFormat = "Scan/Print Signatures for Corporates";
            // Keyed by image file name; Add throws if two selected rows share a name. Scans get a
            // fresh GUID name each time, while browsed files keep their own name.
            Dictionary<string, byte[]> Dictionary = new Dictionary<string, byte[]>();
            List<ScanBOSC> _LstScanBOSC;
            _LstScanBOSC = DgvScanView.GetSelectedRows<ScanBOSC>().ToList();
            foreach (ScanBOSC OClientSetting in _LstScanBOSC)
            {
                // Rows without a file name send no image bytes but still get a CSV record below.
                if (!(string.IsNullOrWhiteSpace(OClientSetting.CIMAGEFILENAME)))
                {
                    Dictionary.Add(OClientSetting.CIMAGEFILENAME, OClientSetting.ScanImageByte);
                }
            }
            // One CSV record per selected row: BO id, the constant 1, file name and internal
            // reference number, in that order.
            string OClientSettingxml = _LstScanBOSC.CSV(o =>
            {
                return MyMethods.GetCSV(new object[] { o.CCLIENTBOID, 1, o.CIMAGEFILENAME, o.CDPINTERNALREFERENCENO });
            });
            _MastersSrvClient.SaveBOScanDetailsCompleted += _MastersSrvClient_SaveBOScanDetailsCompleted;
            _MastersSrvClient.SaveBOScanDetailsAsync(DlkFirm.SelectedFirmNumber, OClientSettingxml, Dictionary, AllowedScanFormat);
        }

        private void DgvScanView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Row is not null)
            {
                if (e.Column.FieldName == nameof(ScanBOSC.Signature))
                {
                    ScanBOSC _ScanBOSC = e.Row as ScanBOSC;

                    // Unticking Signature drops the row's image and file name; ticking again keeps
                    // any image already attached.
                    if (!Convert.ToBoolean(e.Value))
                    {
                        _ScanBOSC.CIMAGEFILENAME = null;
                        _ScanBOSC.ScanImageByte = null;
                    }
                    // The preview is cleared only when no selected rows remain, so it can still
                    // show an unticked row's old image otherwise.
                    if (DgvScanView.GetSelectedRows<ScanBOSC>().Count == 0)
                    {
                        ImgScan.BOPicture.ImageSource = null;
                    }
                }
            }
        }

        #endregion

        #region Methods

        private void DgvScan_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A null new item leaves the preview as it was.
            if (e.NewItem is not null)
            {
                ScanBOSC vScannedBOSC = e.NewItem as ScanBOSC;
                if (vScannedBOSC != null)
                {
                    ImgScan.BOPicture.ImageSource = MyMethods.ConvertByteToImageSource(vScannedBOSC.ScanImageByte);
                }
                else
                {
                    ImgScan.BOPicture.ImageSource = null;
                }
            }
        }

        private void BtnScan_Click(object sender, RoutedEventArgs e)
        {
            // Uses OriginalSource, while browse uses sender; either way the button's Tag
            // identifies the row.
            Button vBtn = e.OriginalSource as Button;
            ScanImage(vBtn);
        }

        private void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            BrowseImage(sender as Button);
        }

        private void ScanImage(Button vBtn)
        {
            try
            {
                // Matches the button's Tag to CCLIENTBOID; FirstOrDefault yields null when no row
                // matches.
                ScanBOSC SelectedItem = (from items in ClientList where items.CCLIENTBOID == Convert.ToString(vBtn.Tag) select items).FirstOrDefault();
                DgvScan.CurrentItem = SelectedItem;
                MyScannerService vMyScannerService = new MyScannerService();
                ScannerSetting _ScannerSetting = null;
                // The scan and the row update run inside a delegate passed to the dispatcher
                // helper. When Scan returns null, the row is left unchanged.
                MyExtendedMethods.BeginInvoke(Dispatcher, () =>
                 {
                    _ScannerSetting = vMyScannerService.Scan();
                    if (_ScannerSetting is not null)
                    {
                         // A new GUID name is created on each scan, so rescanning replaces both
                         // the name and the bytes.
                         SelectedItem.CIMAGEFILENAME = Guid.NewGuid().ToString() + ".jpeg";
                         SelectedItem.ScanImageByte = _ScannerSetting.ImageByte;
                         this.ImgScan.BOPicture.ImageSource = MyMethods.ConvertByteToImageSource(_ScannerSetting.ImageByte);
                         // IsLoading is never raised in this method; it is only lowered here or in
                         // the catch.
                         IsLoading = false;
                     }
                 });
            }
            catch (Exception exc)
            {
                MyMessageHelperEx.ShowServiceError(this, exc);
                IsLoading = false;
            }
        }

        private void BrowseImage(Button btn)
        {
            ScanBOSC SelectedItem = (from items in ClientList where items.CCLIENTBOID == Convert.ToString(btn.Tag) select items).FirstOrDefault();
            DgvScan.CurrentItem = SelectedItem;

            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = false;
            openFileDialog.InitialDirectory = Environment.SpecialFolder.MyDocuments.ToString();
            openFileDialog.Filter = "JPEG|*.jpg;*.jpeg;*.jpe;*.jfif";
            if (openFileDialog.ShowDialog() == true)
            {
                Stream Stream = openFileDialog.OpenFile();
                Int32 FileLength = (int)Stream.Length;
                byte[] ImageByte = new byte[FileLength];
                int bytesRead;
                int result = 0;
                // Reads until the buffer is full or Read returns 0. A 10000-byte file read in
                // chunks of 4096, 4096 and 1808 ends with result 10000, then a zero-length request
                // returns 0.
                while ((bytesRead = Stream.Read(ImageByte, result, FileLength - result)) > 0)
                {
                    result += bytesRead;
                }
                // SafeFileName has no folder part and becomes the key for this row's bytes in
                // SaveClientSetting.
                SelectedItem.CIMAGEFILENAME = openFileDialog.SafeFileName;
                SelectedItem.ScanImageByte = ImageByte;
                ImgScan.BOPicture.ImageSource = MyMethods.ConvertByteToImageSource(ImageByte);
                Stream.Close();
            }
        }

        private void _MastersSrvClient_GetScanDetailsCompleted(object sender, GetScanDetailsCompletedEventArgs e)
        {
            // Reset and detach happen before the error check, so a failed load still leaves the
            // client ready for the next refresh.
            IsLoading = false;
            _MastersSrvClient.GetScanDetailsCompleted -= _MastersSrvClient_GetScanDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // Only the first source, at index 0, is read. Replacing ItemsSource discards any
            // images attached but not yet saved.
            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            ClientList = _ListContainer.GetSourceOfType<List<ScanBOSC>>(0).ToObservableCollection();

            if (ClientList is not null)
            {
                // Shows how many rows this refresh loaded.
                CeRefreshedRowCount.Content = ClientList.Count();
            }

        }

        private void _MastersSrvClient_SaveBOScanDetailsCompleted(object sender, SaveBOScanDetailsCompletedEventArgs e)
        {
            IsLoading = false;
            _MastersSrvClient.SaveBOScanDetailsCompleted -= _MastersSrvClient_SaveBOScanDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            this.ShowSavedSuccessfully(e.Result);
            // The saved count accumulates across saves: 3 rows then 2 rows shows 5. The first save
            // starts from null and takes the selection count directly.
            if (CeSavedRowCount.Content is not null)
            {
                CeSavedRowCount.Content = Convert.ToInt32(CeSavedRowCount.Content) + DgvScanView.GetSelectedRows<ScanBOSC>().Count();
            }
            else
            {
                CeSavedRowCount.Content = DgvScanView.GetSelectedRows<ScanBOSC>().Count();
            }
            // Removal must follow the counting above, or the count would read an empty selection.
            DgvScanView.RemoveSelectedRows<ScanBOSC>();
            ImgScan.BOPicture.ImageSource = null;
        }

        #endregion

        #region Interface Imnplementation

        /// <summary>
        /// Sets TitleHint as a side effect. In corporate mode the hint matches the format string
        /// sent with the save, which differs from the returned title.
        /// </summary>
        public string GetTitle()
        {
            if (OWindowType == WindowType.ScanHUFSignature)
            {
                base.TitleHint = "Print/Scan HUF Signatures";
                return "Print/Scan HUF Signatures";
            }
            base.TitleHint = "Scan/Print Signatures for Corporates";
            return "Print/Scan Signatures for Corporates";
        }

        public Operations GetCRUDControl()
        {
            return OperationsT;
        }

        public void Dispose()
        {

        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // These callbacks must be wired before the toolbar is used; the toolbar reaches
            // Refresh, Save and Validate only through them.
            OperationsT.RefreshFunc = Refresh;
            OperationsT.SaveFunc = Save;
            OperationsT.ValidateFunc = Validate;
        }


        #endregion

        /// <summary>
        /// Focus starts on the firm lookup, whose selected firm number both the load and the save
        /// send.
        /// </summary>
        public Control DefaultFocusableControl => DlkFirm;

        public object GetExcelParameters() { return null; }
    }
}
