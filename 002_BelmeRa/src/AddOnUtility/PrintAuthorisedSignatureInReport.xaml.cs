/*
 * Loads a firm's report list and authorised-signature image from the add-on utility service, lets
 * the user browse for or scan a JPG signature and tick which reports print it, then saves that
 * choice. The constructor starts the load, and its completion handler fills the grid, binds the
 * signature record as DataContext and sets the toolbar buttons. Save and delete send every grid
 * row as CSV plus the image, either straight to SaveAuthorisedSignatureAsync or, for certain NDPID
 * values, through uploadControl first. The save-completion handler then keeps or removes a local
 * JPG copy. The toolbar reaches these steps through the delegates wired in IntializeCRUD.
 */
using AppControls;
using Ionic.Zip;
using BelmeRa.AddOnUtilityRef;
using BelmeRa.Model;
using BelmeRa.Model.AddOnUtility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelmeRa.AddOnUtility
{
    /// <summary>
    /// Interaction logic for PrintAuthorisedSignatureInReport.xaml
    /// </summary>
    public partial class PrintAuthorisedSignatureInReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service proxy; its two completion handlers are attached in the constructor and detached
        /// in Dispose after Abort.
        /// </summary>
        AddOnUtilitySrvClient _mAddOnUtilitySrvClient;

        List<ScanAuthorisedSignatureSC> _mobjlstServ;

        /// <summary>
        /// Maps an upload file name to its bytes, or null when there is no non-empty image; _Save
        /// declares a local of the same name and leaves this field untouched.
        /// </summary>
        Dictionary<string, byte[]> dicfile;

        /// <summary>
        /// Last name produced by _FilePath.
        /// </summary>
        string _scanTempPath = string.Empty;
        /// <summary>
        /// Name of the CSV upload; _UploadControl_TotalUploadCompleted reads it, so it must be set
        /// before StartUpload runs.
        /// </summary>
        string _filepath = string.Empty;

        public PrintAuthorisedSignatureInReport()
        {
            InitializeComponent();
            // A starter record gives the firm number to the initial request below before the
            // server's record replaces it.
            mScanAuthorisedSignatureSC = new ScanAuthorisedSignatureSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
            _mobjlstServ = new List<ScanAuthorisedSignatureSC>();

            _mAddOnUtilitySrvClient = ServiceFactory.GetAddOnUtilitySrvClient();
            // Inputs stay disabled until Add or Edit enables them.
            ApplyControlEnabled(false);

            // Handlers are attached before the async call so its completion is caught.
            _mAddOnUtilitySrvClient.GetReportInfoForAuthorisedSignCompleted += new EventHandler<GetReportInfoForAuthorisedSignCompletedEventArgs>(mAddOnUtilitySrvClient_GetReportInfoForAuthorisedSignCompleted);
            _mAddOnUtilitySrvClient.SaveAuthorisedSignatureCompleted += new EventHandler<SaveAuthorisedSignatureCompletedEventArgs>(mAddOnUtilitySrvClient_SaveAuthorisedSignatureCompleted);

            // Cleared in mAddOnUtilitySrvClient_GetReportInfoForAuthorisedSignCompleted.
            IsLoading = true;
            _mAddOnUtilitySrvClient.GetReportInfoForAuthorisedSignAsync(mScanAuthorisedSignatureSC.NFIRMNUMBER);
        }

        /// <summary>
        /// Backed by DataContext, so assigning it rebinds the XAML; it reads as null when
        /// DataContext holds another type.
        /// </summary>
        public ScanAuthorisedSignatureSC mScanAuthorisedSignatureSC
        {
            get { return DataContext as ScanAuthorisedSignatureSC; }
            set { DataContext = value; }
        }

        public ObservableCollection<PrintAuthorisedSignatureInReportSC> ObserColReportInfo
        {
            get { return (ObservableCollection<PrintAuthorisedSignatureInReportSC>)dgViewReportOption.ItemsSource; }
            set { dgViewReportOption.ItemsSource = value; }
        }

        bool _PrePareAdd()
        {
            ApplyControlEnabled(true);
            return true;
        }

        /// <summary>
        /// Beyond ApplyControlEnabled, Edit also enables the name box.
        /// </summary>
        bool _PrePareEdit()
        {
            ApplyControlEnabled(true);
            txtAuthorisedName.IsEnabled = true;
            dgViewReportOption.IsEnabled = true;
            return true;
        }

        /// <summary>
        /// Sends the current rows and image with the current form state, so the server sees a
        /// delete request; it returns true at once and the outcome arrives in the save-completion
        /// handler.
        /// </summary>
        bool _PrePareDelete()
        {
            ApplyControlEnabled(true);

            dicfile = new Dictionary<string, byte[]>();

            // Only a non-empty image is attached; otherwise null is passed for the files.
            if (mScanAuthorisedSignatureSC != null && mScanAuthorisedSignatureSC.ScanImageByte != null && mScanAuthorisedSignatureSC.ScanImageByte.Length != 0)
            {
                dicfile.Add("SignatureImage.jpg", mScanAuthorisedSignatureSC.ScanImageByte);
            }
            else
                dicfile = null;

            var datalist = viewReportOption.GetSelectedRows<PrintAuthorisedSignatureInReportSC>().ToList();
            // Every row in ObserColReportInfo becomes CSV from its report number, name and Y/N
            // print flag, not only the selected rows.
            var data = ObserColReportInfo.CSV(n => MyMethods.GetCSV(n.NREPORTNUMBER, n.CREPORTNAME, n.CPRINTSIGNATURE));

            IsLoading = true;
            // For these NDPID values the data goes through the web upload handler rather than the
            // direct service call.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                CreateUploadFolder("Logs", "Upload", "AuthorisedSignatureData");
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandler.ashx");
                uploadControl.Visibility = Visibility.Visible;
                _filepath = string.Empty;
                // Each call yields a fresh timestamp-plus-GUID name.
                _filepath = _FilePath();
                uploadControl.AddItem(data, _filepath, true);
            }
            else
            {
                // The direct path passes the CSV text itself as the data argument.
                _mAddOnUtilitySrvClient.SaveAuthorisedSignatureAsync(mScanAuthorisedSignatureSC.NFIRMNUMBER, operations.GetCurrentFormState().ToString(), mScanAuthorisedSignatureSC.CAUTHORISEDNAME, data, dicfile);
            }

            return true;
        }

        /// <summary>
        /// Saving is blocked with a message when the user's signature-image upload path is blank or
        /// whitespace.
        /// </summary>
        bool _Validate()
        {
            if (string.IsNullOrWhiteSpace(User.Current.CUploadPathAuthSignImg))
            {
                ShowInformation("Upload Path not defined.");
                return false;
            }
            return true;
        }

        bool _Save()
        {
            var dicfile = new Dictionary<string, byte[]>();

            // Unlike the delete and upload-complete paths, this check does not reject a
            // zero-length array, so an empty image is still attached.
            if (mScanAuthorisedSignatureSC != null && mScanAuthorisedSignatureSC.ScanImageByte != null)
                dicfile.Add("SignatureImage.jpg", mScanAuthorisedSignatureSC.ScanImageByte);
            else
                dicfile = null;

            var datalist = viewReportOption.GetSelectedRows<PrintAuthorisedSignatureInReportSC>().ToList();
            var data = ObserColReportInfo.CSV(n => MyMethods.GetCSV(n.NREPORTNUMBER, n.CREPORTNAME, n.CPRINTSIGNATURE));


            IsLoading = true;
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
                CreateUploadFolder("Logs", "Upload", "AuthorisedSignatureData");
                uploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandler.ashx");
                uploadControl.Visibility = Visibility.Visible;

                if (dicfile != null)
                {
                    if (dicfile.Count > 0)
                    {
                        // Each image is queued as an in-memory stream under its key, here
                        // "SignatureImage.jpg".
                        foreach (KeyValuePair<string, byte[]> _item in dicfile)
                        {
                            var stream = new MemoryStream(_item.Value);
                            uploadControl.AddFile(_item.Key, stream);
                        }
                    }
                }
                _filepath = string.Empty;
                _filepath = _FilePath();
                {
                    // The CSV is queued under the .zip-suffixed name and the upload starts;
                    // _UploadControl_TotalUploadCompleted makes the service call once every file
                    // is sent.
                    var dataStream = data.ConvertToStream();
                    uploadControl.AddFile(_filepath, dataStream);
                    uploadControl.StartUpload("Start upload");
                }
            }
            else
            {
                _mAddOnUtilitySrvClient.SaveAuthorisedSignatureAsync(mScanAuthorisedSignatureSC.NFIRMNUMBER, operations.GetCurrentFormState().ToString(), mScanAuthorisedSignatureSC.CAUTHORISEDNAME, data, dicfile);
            }

            return true;
        }

        /// <summary>
        /// After cancelling, the toolbar reflects whether a record is bound: with none, only Add is
        /// enabled; otherwise Save and Cancel are.
        /// </summary>
        bool _PrePareCancel()
        {
            ApplyControlEnabled(false);
            if (mScanAuthorisedSignatureSC == null)
            {
                operations.SetEnable(ButtonType.Add, true);
                operations.SetEnable(ButtonType.Save, false);
                operations.SetEnable(ButtonType.Cancel, false);
            }
            else
            {
                operations.SetEnable(ButtonType.Add, false);
                operations.SetEnable(ButtonType.Save, true);
                operations.SetEnable(ButtonType.Cancel, true);
            }
            return true;
        }

        /// <summary>
        /// Appends one line to a daily text file and creates no directory. With ("Logs", "Upload",
        /// "AuthorisedSignatureData") the file is BaseDirectory\Upload&lt;ddMMyyyy&gt;.txt and the
        /// line is Logs\&lt;ddMMyyyy&gt;\&lt;ddMMyyyy_HHmmss_ffff&gt;\AuthorisedSignatureData.
        /// </summary>
        private void CreateUploadFolder(string cFolder1, string cFolder2, string cFolder3)
        {
            string _streach = string.Concat(cFolder1, "\\", Convert.ToDateTime(DateTime.Today.ToString()).ToString("ddMMyyyy"), "\\", Convert.ToDateTime(DateTime.Now.ToString()).ToString("ddMMyyyy_HHmmss_ffff"), "\\", cFolder3);
            string _strPath = string.Concat(AppDomain.CurrentDomain.BaseDirectory, "\\", cFolder2, Convert.ToDateTime(DateTime.Today.ToString()).ToString("ddMMyyyy"), ".txt");

            // FileMode.Append creates the file when it is missing, and FileShare.ReadWrite lets
            // other handles keep it open at the same time.
            using (StreamWriter log = new StreamWriter(System.IO.File.Open(_strPath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                log.WriteLine(_streach);
                log.Close();
            }
        }

        /// <summary>
        /// Builds "&lt;ddMMyyyy_HHmmss_ffff&gt;&lt;GUID&gt;_01.zip" with no separator between
        /// timestamp and GUID; the GUID keeps names distinct even within the same ten-thousandth of
        /// a second.
        /// </summary>
        private string _FilePath()
        {
            _scanTempPath = string.Format("{0:ddMMyyyy_HHmmss_ffff}{1}", DateTime.Now, Guid.NewGuid().ToString() + "_01.zip");
            return _scanTempPath;
        }

        /// <summary>
        /// Turns the report group box, grid, Browse and Scan buttons on or off together.
        /// </summary>
        void ApplyControlEnabled(bool value)
        {
            MyControlManager.IsEnabled(this, "groupboxReportInfo", value);
            dgViewReportOption.IsEnabled = value;
            buttonBrowse.IsEnabled = value;
            scanButton.IsEnabled = value;
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // Kept true between files; the save-completion handler clears it.
            IsLoading = true;
        }

        /// <summary>
        /// Runs after every queued file has uploaded. It calls the same save service, but passes
        /// the uploaded file name where the direct path passes the CSV text.
        /// </summary>
        private void _UploadControl_TotalUploadCompleted(object sender, EventArgs e)
        {
            dicfile = new Dictionary<string, byte[]>();

            if (mScanAuthorisedSignatureSC != null && mScanAuthorisedSignatureSC.ScanImageByte != null && mScanAuthorisedSignatureSC.ScanImageByte.Length != 0)
                dicfile.Add("SignatureImage.jpg", mScanAuthorisedSignatureSC.ScanImageByte);
            else
                dicfile = null;

            _mAddOnUtilitySrvClient.SaveAuthorisedSignatureAsync(mScanAuthorisedSignatureSC.NFIRMNUMBER, operations.GetCurrentFormState().ToString(), mScanAuthorisedSignatureSC.CAUTHORISEDNAME, _filepath, dicfile);

            // The upload control is shown only while an upload is in progress.
            uploadControl.Visibility = Visibility.Collapsed;
        }



        /// <summary>
        /// Reads the chosen JPG fully into memory. Stream.Read may return fewer bytes than asked,
        /// so the loop advances nCount until Read returns 0. The int cast limits files to under 2
        /// GB.
        /// </summary>
        void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog
            {
                Multiselect = false,
                InitialDirectory = @"C:\",
                Filter = "Image Files(*.jpg)|*.jpg;"
            };
            if (openFileDialog.ShowDialog() == true)
            {
                Stream stream = openFileDialog.OpenFile();

                int length = (int)stream.Length;
                byte[] buffer = new byte[length];
                int nNoofBytes;
                int nCount = 0;
                while ((nNoofBytes = stream.Read(buffer, nCount, length - nCount)) > 0)
                    nCount = nCount + nNoofBytes;
                // Only the bound record and preview change here; nothing reaches the server until
                // Save.
                mScanAuthorisedSignatureSC.ScanImageByte = buffer;

                signatures.CurrentImgSource.ImageSource = buffer.ConvertByteToImageSource();

                stream.Close();
            }
        }

        /// <summary>
        /// The scan runs in a dispatcher callback. A null result leaves the image unchanged;
        /// otherwise the bytes go to the record and the preview.
        /// </summary>
        void BtnScan_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MyScannerService scanner = new MyScannerService();
                ScannerSetting result = null;

                this.Dispatcher.BeginInvoke(() =>
                {
                    result = scanner.Scan();
                    if (result != null)
                    {
                        mScanAuthorisedSignatureSC.ScanImageByte = result.ImageByte;
                        signatures.CurrentImgSource.ImageSource = result.ImageByte.ConvertByteToImageSource();
                        IsLoading = false;
                    }
                });
            }
            catch (Exception ex)
            {
                // The error dialog is shown and the busy indicator cleared.
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, ex);
                IsLoading = false;
            }
        }

        /// <summary>
        /// The grid's tick box edits Metadata; this copies it into CPRINTSIGNATURE, for example
        /// ticked gives "Y" and unticked gives "N", which is the flag the CSV sends.
        /// </summary>
        private void DgViewReportOption_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        {
            PrintAuthorisedSignatureInReportSC _entry = e.Row as PrintAuthorisedSignatureInReportSC;
            if (_entry != null)
            {
                if (e.Column.FieldName == "Metadata")
                {
                    if ((bool)e.Value)
                    {
                        _entry.CPRINTSIGNATURE = "Y";
                    }
                    else
                    {
                        _entry.CPRINTSIGNATURE = "N";
                    }
                }
            }
        }


        /// <summary>
        /// Deserializes the ListContainer result into the report rows and the signature record. A
        /// stored image, or a stored name without an image, enables Save and Cancel. If there is
        /// neither, a fresh record for the current firm is bound and only Add is enabled.
        /// </summary>
        void mAddOnUtilitySrvClient_GetReportInfoForAuthorisedSignCompleted(object sender, GetReportInfoForAuthorisedSignCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var _mObjListCon = Decompressor.DeSerialize<ListContainer>(e.Result);



            ObserColReportInfo = _mObjListCon.GetSourceOfType<List<PrintAuthorisedSignatureInReportSC>>().ToObservableCollection();
            mScanAuthorisedSignatureSC = _mObjListCon.GetSourceOfType<ScanAuthorisedSignatureSC>();

            if (mScanAuthorisedSignatureSC != null && mScanAuthorisedSignatureSC.ScanImageByte != null && mScanAuthorisedSignatureSC.ScanImageByte.Length != 0)
            {
                signatures.CurrentImgSource.ImageSource = mScanAuthorisedSignatureSC.ScanImageByte.ConvertByteToImageSource();
                operations.SetEnable(ButtonType.Add, false);
                operations.SetEnable(ButtonType.Save, true);
                operations.SetEnable(ButtonType.Cancel, true);
            }
            else
            {
                if (mScanAuthorisedSignatureSC == null || string.IsNullOrWhiteSpace(mScanAuthorisedSignatureSC.CAUTHORISEDNAME))
                {
                    mScanAuthorisedSignatureSC = new ScanAuthorisedSignatureSC();
                    mScanAuthorisedSignatureSC.NFIRMNUMBER = Company.CurrentFirmNumber;
                    operations.SetEnable(ButtonType.Add, true);
                    operations.SetEnable(ButtonType.Save, false);
                    operations.SetEnable(ButtonType.Cancel, false);
                }
                else
                {
                    operations.SetEnable(ButtonType.Add, false);
                    operations.SetEnable(ButtonType.Save, true);
                    operations.SetEnable(ButtonType.Cancel, true);
                }
            }

            // Rebuilds the tick boxes from the stored flag; any value other than "Y" shows as
            // unticked.
            if (ObserColReportInfo != null)
            {
                foreach (PrintAuthorisedSignatureInReportSC entry in ObserColReportInfo)
                {
                    entry.Metadata = entry.CPRINTSIGNATURE == "Y" ? true : false;
                }
            }
        }

        /// <summary>
        /// On error, the inputs are re-enabled so the user can retry. On success, the inputs are
        /// locked and a local copy at
        /// BaseDirectory\ScanAuthorisedSignature\AuthorisedSignatureImage.jpg is removed or
        /// rewritten to match the new state.
        /// </summary>
        void mAddOnUtilitySrvClient_SaveAuthorisedSignatureCompleted(object sender, SaveAuthorisedSignatureCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ApplyControlEnabled(true);
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ApplyControlEnabled(false);
            var path = string.Format(@"{0}ScanAuthorisedSignature", AppDomain.CurrentDomain.BaseDirectory);
            if (!Directory.Exists(path))
            {
                DirectoryInfo di = Directory.CreateDirectory(path);
            }
            string strPath = string.Format(@"{0}\AuthorisedSignatureImage.jpg", path);

            // The form state is compared with the FormState.DELETE code.
            if (operations.GetCurrentFormState().ToString() == FormState.DELETE)
            {
                // Deleting clears the local copy, binds a fresh record for the current firm,
                // empties the preview and unticks every row; CPRINTSIGNATURE on the rows is left
                // as it was.
                System.IO.File.Delete(strPath);
                mScanAuthorisedSignatureSC = new ScanAuthorisedSignatureSC();
                signatures.CurrentImgSource.ImageSource = null;
                mScanAuthorisedSignatureSC.NFIRMNUMBER = Company.CurrentFirmNumber;

                foreach (PrintAuthorisedSignatureInReportSC entry in ObserColReportInfo)
                {
                    entry.Metadata = false;
                }

                ShowSavedSuccessfully(e.Result, () =>
                {
                    operations.SetEnable(ButtonType.Add, true);
                    operations.SetEnable(ButtonType.Save, false);
                    operations.SetEnable(ButtonType.Cancel, false);
                });
            }
            else
            {              
                // For other states the old copy is removed and, when image bytes exist, written
                // again from the current record.
                System.IO.File.Delete(strPath);

                if (mScanAuthorisedSignatureSC != null && mScanAuthorisedSignatureSC.ScanImageByte != null)
                {
                    var bufferImage = mScanAuthorisedSignatureSC.ScanImageByte;
                    using (var fileStream = new FileStream(strPath, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        fileStream.Write(bufferImage, 0, bufferImage.Length);
                    }
                }
                // The callback runs after the success message and leaves the record editable
                // through Save and Cancel.
                ShowSavedSuccessfully(e.Result, () =>
                {
                    operations.SetEnable(ButtonType.Add, false);
                    operations.SetEnable(ButtonType.Save, true);
                    operations.SetEnable(ButtonType.Cancel, true);
                });
            }
        }

        #region IBaseControl Members

        public string GetTitle()
        {
            return "Set Authorised Signature in Report";
        }

        public Operations GetCRUDControl()
        {
            return operations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Hands the add, edit, delete, save, validate and cancel steps to the operations toolbar
        /// as delegates.
        /// </summary>
        public void IntializeCRUD()
        {
            operations.AddFunc = _PrePareAdd;
            operations.EditFunc = _PrePareEdit;
            operations.DeleteFunc = _PrePareDelete;
            operations.SaveFunc = _Save;
            operations.ValidateFunc = _Validate;
            operations.CancelFunc = _PrePareCancel;

        }

        public Control DefaultFocusableControl
        {
            // Multi-DP companies focus the name box first; others focus the firm combo.
            get { return Company.IsMultiDP ? (Control)txtAuthorisedName : cmbFirm; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Aborts the proxy and detaches its handlers so no completion reaches this control, then
        /// unhooks the button clicks and drops references to the bound record and named elements.
        /// </summary>
        public void Dispose()
        {
            if (_mAddOnUtilitySrvClient != null)
            {
                _mAddOnUtilitySrvClient.Abort();
                _mAddOnUtilitySrvClient.GetReportInfoForAuthorisedSignCompleted -= new EventHandler<GetReportInfoForAuthorisedSignCompletedEventArgs>(mAddOnUtilitySrvClient_GetReportInfoForAuthorisedSignCompleted);
                _mAddOnUtilitySrvClient.SaveAuthorisedSignatureCompleted -= new EventHandler<SaveAuthorisedSignatureCompletedEventArgs>(mAddOnUtilitySrvClient_SaveAuthorisedSignatureCompleted);
                _mAddOnUtilitySrvClient = null;
            }

            buttonBrowse.Click -= new RoutedEventHandler(BtnBrowse_Click);
            scanButton.Click -= new RoutedEventHandler(BtnScan_Click);

            _mobjlstServ = null;
            mScanAuthorisedSignatureSC = null;
            cmbFirm = null;
            txtAuthorisedName = null;
            dgViewReportOption = null;
            viewReportOption = null;
            operations = null;
            layoutRoot = null;
        }

        #endregion


    }
}
