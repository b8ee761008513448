/*
 * A WPF control that loads bill-import rows from a file service and lets the user attach one local
 * file to each row. The constructor requests the rows asynchronously, and the completion handler
 * fills the grid. Each Browse click attaches a FileInfo to its row, reads the file's first line as
 * the row's date, and enables Import when any row has a file. Import drops the rows without files
 * and queues a summary text, then every selected file, on an uploader bound to a web handler.
 * Upload events then update row messages or report errors.
 */
using AppControls;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Import;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelmeRa.File.Import
{
    /// <summary>
    /// Interaction logic for ImportBillFile.xaml
    /// </summary>
    public partial class ImportBillFile : BaseControl, IBaseControl
    {
        #region Def
        /// <summary>
        /// Created in the constructor; Dispose aborts it and detaches its completion handler.
        /// </summary>
        FileSrvClient _ProxyInstance;
        /// <summary>
        /// Holds the value last set through IsImportEnabled, which also drives the import button's
        /// active state.
        /// </summary>
        bool _IsImportLock = false;
        /// <summary>
        /// Name of the summary text that goes first in the upload; it is reset from
        /// DefaultValue.NewFileName on every import.
        /// </summary>
        string _NewFileName;
        #endregion

        #region Ctors
        /// <summary>
        /// The handler is attached before the async call so the reply is not missed, and IsLoading
        /// stays true until that handler runs, on success or failure.
        /// </summary>
        public ImportBillFile()
        {
            InitializeComponent();
            IsLoading = true;
            _ProxyInstance = ServiceFactory.GetFileSrvClient();
            _ProxyInstance.GetImportBillFilecodeDataCompleted += new EventHandler<GetImportBillFilecodeDataCompletedEventArgs>(_FileSrvClient_GetImportBillFilecodeDataCompleted);
            _ProxyInstance.GetImportBillFilecodeDataAsync();
        }
        #endregion

        #region Props
        /// <summary>
        /// Write-only; setting it switches the import button's active state.
        /// </summary>
        public bool IsImportEnabled
        {
            set
            {
                _IsImportLock = value;
                BtnImport.IsActive = _IsImportLock;
            }
        }
        /// <summary>
        /// Returns null while ItemsSource is not an ObservableCollection of rows, for example
        /// before the service reply has arrived.
        /// </summary>
        public ObservableCollection<ImportBillFileParamSC> ImportBillFileGridList
        {
            get { return gridMain.ItemsSource as ObservableCollection<ImportBillFileParamSC>; }
            set { gridMain.ItemsSource = value; }
        }
        #endregion

        #region MethodsInternal
        /// <summary>
        /// Finds the row whose BrowseButtonTag equals the clicked button's Tag as a string, focuses
        /// it, and asks for a file; cancelling the dialog clears that row's file and date.
        /// </summary>
        void BrowseFiles(Button pBrowseButton)
        {
            ImportBillFileParamSC vRow = ImportBillFileGridList.Where(v => v.BrowseButtonTag == Convert.ToString(pBrowseButton.Tag)).FirstOrDefault();
            this.gridMain.CurrentItem = vRow;
            FileInfo vNewFileInfo = GetSelectedFile();
            vRow.FileStreamInfo = vNewFileInfo;

            if (vNewFileInfo != null)
            {
                vRow.Message = BillMessageStatus.ReadyForImport;
                vRow.FileDate = ReadFirstRowOfTextFile(vNewFileInfo);
                gridMain.RefreshRow(tableMain.FocusedRowHandle);
            }
            else
            {
                vRow.Message = BillMessageStatus.NotSelected;
                vRow.FileDate = null;
            }

            // Import is re-evaluated over all rows, so with row A holding a file and row B just
            // cancelled, Any is still true and Import stays enabled.
            if (this.ImportBillFileGridList.Any(v => v.FileStreamInfo != null))
            {
                this.IsImportEnabled = true;
            }
            else
            {
                this.IsImportEnabled = false;
            }
        }
        /// <summary>
        /// Returns null when ShowDialog yields false or null, i.e. the dialog was cancelled or
        /// closed.
        /// </summary>
        FileInfo GetSelectedFile()
        {
            OpenFileDialog dlg = new OpenFileDialog() { Multiselect = false };
            if (dlg.ShowDialog().GetValueOrDefault())
            {
                return new FileInfo(dlg.FileName);
            }
            return null;
        }
        /// <summary>
        /// Only the first line is read and converted through ModelConverters.DateTime; disposing
        /// the reader closes the file before the upload reopens it.
        /// </summary>
        DateTime ReadFirstRowOfTextFile(FileInfo pFileInfo)
        {
            using (StreamReader reader = new StreamReader(pFileInfo.OpenRead()))
                return ModelConverters.DateTime(reader.ReadLine());
        }
        /// <summary>
        /// Presets for column and uploader visibility used by SetGridMode.
        /// </summary>
        enum GridMode
        {
            ReadOnly,
            Default,
            ShowAll,
            UploadMode,
        }
        /// <summary>
        /// Default shows only the status column and the uploader; ShowAll shows the detail columns
        /// and hides the uploader; UploadMode only turns on the loading panel and hides the
        /// uploader, leaving columns unchanged; ReadOnly hides all listed columns.
        /// </summary>
        void SetGridMode(GridMode pMode)
        {
            switch (pMode)
            {
                case GridMode.Default:
                    gridMain.ShowLoadingPanel = false;
                    gridColDpid.Visible = false;
                    gridColPartyName.Visible = false;
                    gridColRowStatusDisplayText.Visible = false;
                    gridColMessageDisplayText.Visible = false;
                    gridColFileDateDisplayText.Visible = false;
                    gridColFileName.Visible = false;
                    gridColBrowseButton.Visible = false;
                    gridColStatus.Visible = true;
                    cUploader.Visibility = Visibility.Visible;
                    break;
                case GridMode.ShowAll:
                    gridMain.ShowLoadingPanel = false;
                    gridColRowStatusDisplayText.Visible = true;
                    gridColBrowseButton.Visible = true;
                    gridColFileName.Visible = true;
                    gridColStatus.Visible = false;
                    gridColMessageDisplayText.Visible = true;
                    gridColDpid.Visible = true;
                    gridColPartyName.Visible = true;
                    gridColFileDateDisplayText.Visible = true;
                    cUploader.Visibility = Visibility.Collapsed;
                    break;
                case GridMode.UploadMode:
                    gridMain.ShowLoadingPanel = true;
                    cUploader.Visibility = Visibility.Collapsed;
                    break;
                case GridMode.ReadOnly:
                    gridMain.ShowLoadingPanel = false;
                    gridColDpid.Visible = false;
                    gridColPartyName.Visible = false;
                    gridColRowStatusDisplayText.Visible = false;
                    gridColMessageDisplayText.Visible = false;
                    gridColFileDateDisplayText.Visible = false;
                    gridColFileName.Visible = false;
                    gridColBrowseButton.Visible = false;
                    gridColStatus.Visible = false;
                    cUploader.Visibility = Visibility.Collapsed;
                    break;
            }
        }
        void GetOriginalFileNamesAndStartUpload()
        {
            try
            {
                _NewFileName = DefaultValue.NewFileName;
                EnableLoadingPanel(true);
                // Rows without a file are removed from the bound collection itself, so the grid
                // then lists only rows being uploaded.
                RemoveBlankRows();
                gridColStatus.Visible = true;

                Stream vFileStream = null;
                cUploader.Items.Clear();
                if (ImportBillFileGridList.Any(v => v.FileStreamInfo != null))
                {
                    // The summary lists one line per selected row, e.g. two selected rows give two
                    // "Dp Id = ... and File Name = ..." lines, and it is added ahead of the files.
                    vFileStream = MyMethods.ConvertToStream(GetErrorMessageText(ImportBillFileGridList));
                    cUploader.AddFile(_NewFileName, vFileStream);
                }
                else
                {
                    // With no selected file nothing is queued or started.
                    return;
                }
                foreach (ImportBillFileParamSC vRow in ImportBillFileGridList)
                {
                    if (vRow.FileStreamInfo != null)
                    {
                        // Each stream opened here is handed to the uploader and is not closed in
                        // this method.
                        vFileStream = vRow.FileStreamInfo.OpenRead();
                        cUploader.AddFile(vRow.FileName, vFileStream);
                    }
                }
                // The handler address comes from ServiceFactory; StartUpload is called with an
                // empty string.
                cUploader.WebHandlerUri = ServiceFactory.GetWebHandlerUri("BillZipFile.ashx");
                cUploader.StartUpload("");
            }
            catch (Exception ex)
            {
                // Any exception during preparation is shown as a plain message box.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Applies the loading flag to both the detail control and this control; only turning it
        /// off also collapses the uploader.
        /// </summary>
        void EnableLoadingPanel(bool pIsEnable)
        {
            detailBill.IsLoading = pIsEnable;
            this.IsLoading = pIsEnable;
            if (!pIsEnable)
            {
                cUploader.Visibility = Visibility.Collapsed;
            }
        }
        void RemoveBlankRows()
        {
            // Walks backwards so RemoveAt does not shift rows not yet visited; removing index 2 of
            // 4 leaves indexes 0 and 1 in place.
            for (int vCounter = ImportBillFileGridList.Count - 1; vCounter >= 0; vCounter--)
            {
                if (ImportBillFileGridList[vCounter].FileStreamInfo == null)
                {
                    ImportBillFileGridList.RemoveAt(vCounter);
                }
            }
        }
        string GetErrorMessageText(ObservableCollection<ImportBillFileParamSC> pGridViewData)
        {
            IEnumerable<string> vErrorNotes = pGridViewData.Where(v => v.FileStreamInfo != null)
                .Select(v => string.Format("Dp Id = {0} and File Name = {1}", v.nDpid, v.FileName));
            return string.Join(Environment.NewLine, vErrorNotes);
        }
        void IntiRefreshSettings()
        {
        }
        #endregion

        #region MethodsEvents
        void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            // OriginalSource is cast to Button, so the click must originate on the Button itself.
            BrowseFiles((Button)e.OriginalSource);
        }
        void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
            SetGridMode(GridMode.Default);
            // The grid switches to Default before the upload starts, showing the status column
            // while files are sent.
            GetOriginalFileNamesAndStartUpload();
        }

        private void BtnReset_Click(object sender, MouseButtonEventArgs e)
        {

        }

        /// <summary>
        /// Sets PartyCodeIsMissing on the first row whose FileName equals the uploaded item's name
        /// and stops; the summary item matches a row only if a row shares its name.
        /// </summary>
        void UploadBar_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            foreach (ImportBillFileParamSC vRow in ImportBillFileGridList)
            {
                if (vRow.FileName == e.ItemInfo.Name)
                {
                    vRow.Message = BillMessageStatus.PartyCodeIsMissing;
                    return;
                }
            }
        }
        void UploadBar_TotalUploadCompleted(object sender, EventArgs e)
        {
            // Runs once after every queued item has finished.
            IntiRefreshSettings();
        }

        /// <summary>
        /// Shows the upload error and turns the loading state off, which also collapses the
        /// uploader.
        /// </summary>
        private void UploadFiles_UploadError(object pSender, Exception pException)
        {
            MyMessageBox vMessage = MyMessageHelper.ShowError("Error In Uploading Files", pException.Message);
            EnableLoadingPanel(false);
        }
        /// <summary>
        /// On a service error the error is shown and the grid source stays as it was; on success
        /// the result is deserialized and source 0 of the container becomes the row list.
        /// </summary>
        void _FileSrvClient_GetImportBillFilecodeDataCompleted(object sender, GetImportBillFilecodeDataCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? vException = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ListContainer vContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                ImportBillFileGridList = vContainer.GetSourceOfType<List<ImportBillFileParamSC>>(0).ToObservableCollection();
            }
            // Cleared on both paths so the control never stays stuck in loading.
            IsLoading = false;
        }
        #endregion

        #region IBaseControl Members
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Aborts the service client, detaches handlers, closes the detail control's client and
        /// drops references to the grid and buttons.
        /// </summary>
        public void Dispose()
        {
            if (_ProxyInstance != null)
                _ProxyInstance.Abort();
            _ProxyInstance.GetImportBillFilecodeDataCompleted -= new EventHandler<GetImportBillFilecodeDataCompletedEventArgs>(_FileSrvClient_GetImportBillFilecodeDataCompleted);
            if (detailBill != null)
            {
                detailBill.CloseSvcClient();
            }
            detailBill = null;
            tableMain = null;
            gridMain = null;
            BtnImport.Click -= BtnImport_Click;
            BtnImport = null;
            BtnReset.Click -= BtnReset_Click;
        }
        public string GetTitle()
        {
            // Title text shown for this control.
            return "Import Bill File In SOA Format";
        }
        public Operations GetCRUDControl()
        {
            return null;
        }
        public void IntializeCRUD()
        {
        }
        #endregion

        /// <summary>
        /// The import button takes default focus.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return BtnImport; }
        }
    }
}
