/*
 * A WPF control that lets the user pick one transaction-history file against a company row,
 * uploads it through an upload bar, then asks the file service to compare it and shows the
 * returned rows in grdBO. Control flows: browse (OpenPath, SelectFile) stores _FileInfo, _FileName
 * and _CurrDPID; import (UploadFile) starts the upload; the upload-completed handler calls
 * GetTransHistoryCompareDP57Async; the completion handler fills grdBO. Those three fields are
 * shared between the steps, so import expects a file chosen through browse first. Reset rebuilds
 * the company rows and clears the results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using System.Collections;
using System.ServiceModel;
using System.Collections.ObjectModel;
using DevExpress.Xpf.Grid;
using Microsoft.Win32;

using BelmeRa.Model;
using BelmeRa.BLL;

using BelmeRa.FileRef;
using BelmeRa;
using DevExpress.Utils;
using BelmeRa.File;
using BelmeRa.Model.Import;
using AppControls;

namespace BelmeRa.File.Comparison
{
    public partial class TransactionHistoryDP57 : BaseControl, IBaseControl
    {
        /// <summary>
        /// Rows bound to grdDPWise, one per company. showEndDPWise replaces this collection, so a
        /// reference to the old one no longer reflects the grid.
        /// </summary>
        public ObservableCollection<BulkImportSC> CurrBulkImportSC;
        WindowType _CurrImportType;
        string _CompDPID;
        ImportHelper _TempHelp;
        bool _IsLaserProImportEnabled;
        /// <summary>
        /// Holds the chosen company's NFIRMNUMBER, not its DPID; this is the id sent to the compare
        /// service.
        /// </summary>
        int _CurrDPID;
        /// <summary>
        /// File name without directory, passed to the service once the upload completes.
        /// </summary>
        string _FileName;
        ItemInfo fileItem;
        FileInfo _FileInfo;
        FileSrvClient FileService;
        /// <summary>
        /// Only Importing turns the grid's loading panel on; every other state hides it.
        /// </summary>
        public enum GridStates
        {
            Ideal,          //Idea State
            Copying,        //Clicked on Import, copying file on Server
            FillResult,     //File was copied Succesfully
            Importing, 
        }
        
        #region Constructor
        public TransactionHistoryDP57()
        {
            InitializeComponent();
            FileService = ServiceFactory.GetFileSrvClient();
            // Subscribed once here and removed in Dispose, so the handler never runs twice per
            // call.
            FileService.GetTransHistoryCompareDP57Completed += new EventHandler<GetTransHistoryCompareDP57CompletedEventArgs>(_FileSrvClient_GetTransHistoryCompareDP57Completed);
            CurrImportType = WindowType.TransactionHistoryImport_DP57;
            _TempHelp = new ImportHelper();
            showEndDPWise();
            SetGridState(GridStates.Ideal);
        }
        #endregion

        #region Public Properties
        public WindowType CurrImportType
        {
            get { return _CurrImportType; }
            set { _CurrImportType = value; }
        }

        /// <summary>
        /// Write-only; the value also switches the import control's IsActive.
        /// </summary>
        public bool IsImportEnabled
        {
            set
            {
                _IsLaserProImportEnabled = value;
                ImpCtrlLaserProToWord0050.IsActive = _IsLaserProImportEnabled;
            }

        }
        #endregion

        private void showEndDPWise()
        { 
            List<CompanySC> companies = Data.Companies;

            // Each row gets only a DPID, ordered ascending. For example, companies with NDPID 12
            // and 5 give rows 5 then 12.
            List<BulkImportSC> lstCompany = companies.Select(comp => new BulkImportSC()
                                    {
                                        DPID = comp.NDPID
                                    }).OrderBy(o => o.DPID).ToList();
            CurrBulkImportSC = new ObservableCollection<BulkImportSC>(lstCompany);
            grdDPWise.ItemsSource = CurrBulkImportSC;
        }

        /// <summary>
        /// Show Grid Ideal, Copying, FillResult or Importing states
        /// </summary>
        /// <param name="vGridStates"></param>
        public void SetGridState(GridStates vGridStates)
        {
            switch (vGridStates)
            {
                case GridStates.Copying:
                    grdDPWise.ShowLoadingPanel = false;
                    break;
                case GridStates.FillResult:
                    grdDPWise.ShowLoadingPanel = false;
                    break;
                case GridStates.Importing:
                    grdDPWise.ShowLoadingPanel = true;
                    break;
                case GridStates.Ideal:
                    grdDPWise.ShowLoadingPanel = false;
                    break;
            }
        }

        private void SetLoadingState(bool IsLoading)
        {
            base.IsLoading = IsLoading;
        }

        
        /// <summary>
        /// Builds one "DPID, FileName" line per row that has a chosen file, joined by newlines;
        /// gives an empty string when no row has one.
        /// </summary>
        private string GetUploadInformation(ObservableCollection<BulkImportSC> CurrBulkImportSC)
        {
            IEnumerable<string> properties =
                                    CurrBulkImportSC.Where(x => x.FileStreamInfo != null)
                                                    .Select(prop => string.Format("{0}, {1}", prop.DPID, prop.FileName));
            return string.Join(Environment.NewLine, properties);
        }

        private void UploadFile()
        {
            try
            {
                 
                // Cleared first so the bar uploads only the single file picked last.
                BulkUploadBar.Items.Clear();
                fileItem = new ItemInfo(_FileInfo.Name, _FileInfo.FullName);
                BulkUploadBar.Items.Add(fileItem);

                SetLoadingState(true);

                BulkUploadBar.WebHandlerUri = ServiceFactory.GetWebHandlerUri(WebConstants.FILE_SAVE_HANDLER);
                BulkUploadBar.StartUpload(Constants.DP57);
            }
            catch (Exception error) { MessageBoxResult result = MessageBox.Show(error.Message); }
        }

        private void OpenPath(Button btnSender)
        {
            //Open Window for selecting file for this DP from user
            if (CurrBulkImportSC.Any(x => !string.IsNullOrWhiteSpace(x.FileName)))
            {
                ShowInformation(Constants.Imp_File_Saved_Information);
                return;
            }
            // The button's Tag must hold a DPID present in the rows; it is converted with
            // Convert.ToInt64 to match.
            BulkImportSC CurrComp = CurrBulkImportSC.Where(x => x.DPID == Convert.ToInt64(btnSender.Tag)).FirstOrDefault();
            // Maps DPID to firm number; if no company matches, FirstOrDefault gives 0.
            _CurrDPID = Data.Companies.Where(x => x.NDPID == CurrComp.DPID).Select(k => k.NFIRMNUMBER).FirstOrDefault();
            grdDPWise.CurrentItem = CurrComp;

            // A cancelled or invalid selection sets _FileInfo to null, so an earlier choice is
            // dropped.
            _FileInfo = SelectFile();
            if (_FileInfo != null)
            {
                _FileName = _FileInfo.Name;
                CurrComp.FileStreamInfo = _FileInfo;
            }
            else
            {
                CurrComp.Message = MessageStatus.None;
                CurrComp.FileDate = null;
            }

            // Import stays enabled while any row, not only the current one, still holds a file.
            if (CurrBulkImportSC.Any(x => x.FileStreamInfo != null))
            {
                IsImportEnabled = true;
            }
            else
            {
                IsImportEnabled = false;
            }
        }
        private FileInfo SelectFile()
        {
            try
            {
                // The default dialog file name is the import type's first enum description with
                // Constants.FILE_SELECT_PATH on both sides.
                string fileName = Constants.FILE_SELECT_PATH + MyMethods.GetFirstEnumDescription(CurrImportType) + Constants.FILE_SELECT_PATH;
                OpenFileDialog dialog = new OpenFileDialog() { Multiselect = false, FileName = fileName, Filter = MyMethods.GetSecondEnumDescription(CurrImportType) };
                if (dialog.ShowDialog() == true)
                {
                    // Validation sees only the name without path. A rejected file returns null,
                    // which OpenPath treats like a cancel.
                    if (!(_TempHelp.ValidFileSelected(dialog.SafeFileName, CurrImportType, null)))
                    {
                        ShowInformation(Constants.IMPORT_INVALID_FILE);
                        return null; 
                    }

                    return new FileInfo(dialog.FileName);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBoxResult result = MessageBox.Show(Convert.ToString(ex), "error");
                return null;
            }
        }


        /// <summary>
        /// Rebuilding the rows drops every chosen file. _FileInfo, _FileName and _CurrDPID keep
        /// their values.
        /// </summary>
        private void BtnReset_Click(object sender, MouseButtonEventArgs e)
        {
            showEndDPWise();
            grdBO.ItemsSource = null;
            SetGridState(GridStates.Ideal);
            IsImportEnabled = false;
        }
        /// <summary>
        /// Copying hides the loading panel. Progress is shown through IsLoading, set in UploadFile.
        /// </summary>
        private void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
            SetGridState(GridStates.Copying);
            UploadFile();
        }

        private void BtnBrowse_Click(object sender, RoutedEventArgs e)
        {
            OpenPath((Button)e.OriginalSource);
        }
        /// <summary>
        /// Returns the control to its idle state so the user can retry.
        /// </summary>
        private void BulkUploadBar_UploadError(object sender, Exception ex)
        {
            SetLoadingState(false);
            SetGridState(GridStates.Ideal);
            MessageBox.Show(ex.Message);
        }


        /// <summary>
        /// The service is given the firm number and file name captured at browse time, with no user
        /// state.
        /// </summary>
        private void UploadBar_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {

            base.IsLoading = true;
            FileService.GetTransHistoryCompareDP57Async(_CurrDPID, _FileName, null);
        }

        private void _FileSrvClient_GetTransHistoryCompareDP57Completed(object sender, GetTransHistoryCompareDP57CompletedEventArgs e)
        {
            // Both flags are cleared before checking for errors, so the control leaves loading
            // mode either way.
            base.IsLoading = false;
            SetLoadingState(false);
            grdDPWise.ShowLoadingPanel = false;
            if (e.Error != null)
            {
                ExceptionType? result = null;
                result = BelmeRa.MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                List<string> lstFilesSaved = new List<string>();                // filesaved details
                ListContainer MyList;
                // The result is a serialized ListContainer. Its first List<string> source must
                // have at least one element, because element 0 is read as the saved-file text and
                // shown only when non-empty.
                MyList = Decompressor.DeSerialize<ListContainer>(e.Result);
                lstFilesSaved = MyList.GetSourceOfType<List<string>>(0);
                if (!string.IsNullOrEmpty(lstFilesSaved[0]))
                {
                    ShowSavedSuccessfully(lstFilesSaved[0]);
                }
                // The first source of compare-row type becomes grdBO's data.
                grdBO.ItemsSource = MyList.GetSourceOfType<List<TempDp57CompareTransactionsSC>>(0);
                SetGridState(GridStates.FillResult);
            }
        }
        #region Common
        public string GetTitle()
        {
            return Constants.DP5Title;
        }
        /// <summary>
        /// This control has no CRUD, back-stage or Excel parameters, so these IBaseControl members
        /// return null or do nothing.
        /// </summary>
        public Operations GetCRUDControl() //Since this is not a databaded window else would have returned the approptiate value
        {
            return null;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        public void IntializeCRUD()
        {
        }

        public Control DefaultFocusableControl
        {
            // Initial focus goes to the import control.
            get { return ImpCtrlLaserProToWord0050; }
        }

        public object GetExcelParameters()
        {
            return (object)null;

        }
        #endregion
        #region IDisposable Members
        /// <summary>
        /// Aborts the service client, then detaches its completion handler. Removing with a new
        /// delegate works because delegates compare equal by target and method.
        /// </summary>
        public void Dispose()
        {
            if (FileService != null)
            {
                FileService.Abort();                    
                FileService.GetTransHistoryCompareDP57Completed -= new EventHandler<GetTransHistoryCompareDP57CompletedEventArgs>(_FileSrvClient_GetTransHistoryCompareDP57Completed);
                FileService = null;
            }
            // Detaches the click handlers and drops the import control and row references.
            ImpCtrlLaserProToWord0050.Click -= new MouseButtonEventHandler(BtnImport_Click);
            ImpCtrlLaserProToWord0050 = null;
            ImpCtrlForceUpdateFileImportSC.Click -= new MouseButtonEventHandler(BtnReset_Click);

            CurrBulkImportSC = null;
        }
        #endregion
    }


}
