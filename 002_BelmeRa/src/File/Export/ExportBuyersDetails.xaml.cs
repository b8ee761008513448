/*
 * Lists the buyer detail rows waiting to be exported for the firm chosen in Comborequesttypecode.
 * It then has the file service write them to a file, downloads that file and shows what was last
 * exported. Refresh and Export are wired to the toolbar. Each attaches its completed handler just
 * before its asynchronous call, and each handler detaches itself first. Both flows end in the same
 * data handler, which uses _IsFromServerSett and _IsExport to tell a refresh reply from the reload
 * that follows an export. The Export button stays disabled until a refresh returns at least one
 * row.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using AppControls;
using DevExpress.Xpf.Core;
using BelmeRa.Model;
using BelmeRa.FileRef;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;
using BelmeRa.Model.Resources;
using System.Net.Sockets;
using BelmeRa.Model.Helpers;
using System.Windows.Threading;

namespace BelmeRa.File.Export
{
    public partial class ExportBuyersDetails : BaseControl, IBaseControl
    {
        #region Members
        FileSrvClient _FileSrvClient;
        WindowType _WindowType;
        /// <summary>
        /// Set from the file-name part of the last export reply and passed to the download helper.
        /// </summary>
        public string FileName = string.Empty;
        string _Path = string.Empty;
        /// <summary>
        /// True only between a Refresh call and its reply; it makes the data handler fill both
        /// grids.
        /// </summary>
        bool _IsFromServerSett = false;
        /// <summary>
        /// Set by every Export call and never reset in this class. After the first export, any
        /// reply without the refresh flag takes the data handler's second branch.
        /// </summary>
        bool _IsExport = false;
        #endregion

        #region ExportBuyersDetails
        public List<ExportBuyersDetailsSC> lstExportBuyersDetails = new List<ExportBuyersDetailsSC>();

        public List<LastExportedBuyerDetailsSC> lstLastExportedBuyerDetails = new List<LastExportedBuyerDetailsSC>();

        public ExportBuyersDetails()
        {
            InitializeComponent();
            _FileSrvClient = ServiceFactory.GetFileSrvClient();
            ExportBuyersDetailsSCP = new ExportBuyersDetailsSC() { NFIRMNUMBER = BelmeRa.Company.CurrentFirmNumber };
            // Nothing can be exported until a refresh has loaded rows.
            GetCRUDControl().SetEnable(ButtonType.Export, false);
        }

        public ExportBuyersDetailsSC ExportBuyersDetailsSCP
        {
            // The model is bound to MainGrid rather than to the control itself.
            get { return this.MainGrid.DataContext as ExportBuyersDetailsSC; }
            set
            {
                // Clearing first makes the grid see a context change even when the same instance
                // is assigned again.
                this.MainGrid.DataContext = null;
                this.MainGrid.DataContext = value;
            }
        }
        #endregion

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // Pending calls are aborted and both handlers detached before the client is dropped,
            // so no reply reaches the disposed control.
            if (_FileSrvClient != null)
            {
                _FileSrvClient.Abort();
                _FileSrvClient.GetDataExportBuyersDetailsCompleted -= _FileSrvClient_GetDataExportBuyersDetailsCompleted;
                _FileSrvClient.ExportBuyersFileCompleted -= _FileSrvClient_ExportBuyersFileCompleted;
                _FileSrvClient = null;
            }

            gcBuyersDetailsView = null;
            lstExportBuyersDetails = null;
            dgvBuyersDetailsView = null;
            gcLastExportedBuyersDetailsView = null;
            dgvLastExportedBuyersDetailsView = null;
            CommandToolBar = null;
            FileName = null;
        }

        public string GetTitle()
        {
            return "Bulk Demat - BO - CREST - Export";
        }


        public Operations GetCRUDControl()
        {
            return CommandToolBar;
        }

        #region IBaseControl
        public void IntializeCRUD()
        {
            GetCRUDControl().ExportFunc = Export;
            GetCRUDControl().RefreshFunc = Refresh;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return this.Comborequesttypecode; }
        }
        #endregion

        #region Methods

        private bool Refresh()
        {
            this.IsLoading = true;
            _IsFromServerSett = true;
            // Subscribing per request is balanced by the handler removing itself, so each reply
            // runs the handler once.
            _FileSrvClient.GetDataExportBuyersDetailsCompleted += _FileSrvClient_GetDataExportBuyersDetailsCompleted;
            _FileSrvClient.GetDataExportBuyersDetailsAsync(Comborequesttypecode.SelectedFirmNumber, null);
            return true;
        }

        private bool Export()
        {
            // The flag is set before the checks below, so it stays true even when this call
            // returns false.
            _IsExport = true;

            // The service is sent an empty file name; the handler takes the name to download from
            // the reply.
            string strFileName = string.Empty; ;

            if (dgvBuyersDetailsView.ItemsSource == null)
            {
                ShowInformation("Can Not Export file, No data for Export");
                return false;
            }

            // The login named administrator may not start this export.
            if (User.Current.LoginName == "administrator")
            {
                ShowInformation("Can not run demon for export broker details file  for " + User.Current.LoginName);
                return false;
            }

            _FileSrvClient.ExportBuyersFileCompleted += _FileSrvClient_ExportBuyersFileCompleted;
            _FileSrvClient.ExportBuyersFileAsync(Comborequesttypecode.SelectedFirmNumber, strFileName);

            return true;
        }

        void _FileSrvClient_GetDataExportBuyersDetailsCompleted(object sender, GetDataExportBuyersDetailsCompletedEventArgs e)
        {
            _FileSrvClient.GetDataExportBuyersDetailsCompleted -= _FileSrvClient_GetDataExportBuyersDetailsCompleted;

            if (e.Error != null) { MyMessageHelperEx.ShowServiceError(this, e.Error); }
            else
            { 
                // Both lists come from the same deserialized container, each requested by its own
                // element type at position 0.
                ListContainer lst = Decompressor.DeSerialize<ListContainer>(e.Result);
                lstExportBuyersDetails = lst.GetSourceOfType<List<ExportBuyersDetailsSC>>(0);
                lstLastExportedBuyerDetails = lst.GetSourceOfType<List<LastExportedBuyerDetailsSC>>(0);
                // Refresh reply: fill the pending grid and enable Export when it has rows,
                // otherwise tell the user.
                if (_IsFromServerSett)
                {
                    if (lstExportBuyersDetails != null)
                    {
                        if (lstExportBuyersDetails.Count > 0)
                        {
                            this.dgvBuyersDetailsView.ItemsSource = lstExportBuyersDetails;
                            GetCRUDControl().SetEnable(ButtonType.Export, true);
                        }
                        else
                        {
                            ShowInformation("No data available...");
                        }
                    }
                    else
                    {
                        // A null list is replaced by an empty one, so the grid shows no rows and
                        // Export is disabled. An empty non-null list only shows the message and
                        // leaves the grid and button as they were.
                        ShowInformation("No data available...");
                        GetCRUDControl().SetEnable(ButtonType.Export, false);
                        lstExportBuyersDetails = new List<ExportBuyersDetailsSC>();
                        this.dgvBuyersDetailsView.ItemsSource = lstExportBuyersDetails;
                    }

                    if (lstLastExportedBuyerDetails != null)
                    {
                        if (lstLastExportedBuyerDetails.Count > 0)
                        {
                            this.dgvLastExportedBuyersDetailsView.ItemsSource = lstLastExportedBuyerDetails;
                        }
                    }
                    // Cleared so the next reply, such as the reload after an export, takes the
                    // other branch.
                    _IsFromServerSett = false;
                }
                else if (_IsExport && lstLastExportedBuyerDetails != null)
                {
                    // Post-export reload: when the service reports exported rows, show them, empty
                    // the pending grid and disable Export until the next refresh.
                    if (lstLastExportedBuyerDetails.Count > 0)
                    {
                        this.dgvLastExportedBuyersDetailsView.ItemsSource = lstLastExportedBuyerDetails;
                        lstExportBuyersDetails = new List<ExportBuyersDetailsSC>();
                        this.dgvBuyersDetailsView.ItemsSource = lstExportBuyersDetails;
                        GetCRUDControl().SetEnable(ButtonType.Export, false);
                    }
                }
            }
            // Runs after errors and after both branches alike.
            this.IsLoading = false;
        }

        void _FileSrvClient_ExportBuyersFileCompleted(object sender, ExportBuyersFileCompletedEventArgs e)
        {
            _FileSrvClient.ExportBuyersFileCompleted -= _FileSrvClient_ExportBuyersFileCompleted;
            // The loading flag is cleared before the result is checked, so it is also down on the
            // error path.
            this.IsLoading = false;
            string sPath = string.Empty;
            if (e.Error != null) { MyMessageHelperEx.ShowServiceError(this, e.Error); return; }
            // The reply is split at its last comma into a path and a file name. For
            // "D:\out,BO01.txt" the path shown is "D:\out" and FileName becomes "BO01.txt".
            sPath = e.Result.Substring(0, e.Result.LastIndexOf(','));
            ShowSavedSuccessfully(sPath);
            FileName = e.Result.Substring(e.Result.LastIndexOf(',') + 1);
            // These two NDPID values use the instance download helper; every other company uses
            // the static one.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600)
            {
                AppHelpers appHelpers = new AppHelpers();
                appHelpers.DownloadFileForGalvetro(FileName, null, null, false);
            }
            else
            {
                AppHelpers.DownloadFile(FileName, null, null, false);
            }

            // The lists are reloaded without setting _IsFromServerSett, so the data handler takes
            // its post-export branch and shows the new last-exported rows.
            _FileSrvClient.GetDataExportBuyersDetailsCompleted += _FileSrvClient_GetDataExportBuyersDetailsCompleted;
            _FileSrvClient.GetDataExportBuyersDetailsAsync(Comborequesttypecode.SelectedFirmNumber, null);
        }
        #endregion

        private void DgvBuyersDetailsView_FocusedRowChanged(object sender, DevExpress.Xpf.Grid.FocusedRowChangedEventArgs e)
        {

        }
    }
}
