/*
 * Lists and exports POA master data for the firm picked in CmbDPDetails. IntializeCRUD binds the
 * toolbar's Refresh to FetchGridDetails and Export to ExecuteExport, so it must run before those
 * buttons are used. A fetch returns one container with three lists: master rows, their detail
 * values and export details. Focusing a master row filters the detail values into the lower grid,
 * with no server call. A successful export downloads the produced file and resets all three lists
 * to empty. Dispose aborts the client, detaches the handlers and drops the grids and data.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Export;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Masters.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace BelmeRa.File.Export
{
    public partial class ExportPOAMaster : AppControls.BaseControl, IBaseControl
    {
        private WindowType _FormName = WindowType.Export_POA_Master;

        /// <summary>
        /// Both completion handlers are attached in the constructor for the control's lifetime and
        /// removed in Dispose.
        /// </summary>
        FileSrvClient File;
        /// <summary>
        /// Holds every value row from the last fetch; DgvPOADetailsView_FocusedRowChanged filters
        /// it per focused master row.
        /// </summary>
        List<POADetailsValuesSC>? POAValuesList { get; set; } = null;
        private string ExecuteMethodName = string.Empty;

        // Master POA Data
        public MasterPOASC? MasterPOAData
        {
            // The form binds to this object, so assigning it replaces all of its bindings.
            get { return DataContext as MasterPOASC; }
            set { this.DataContext = value; }
        }
        // Export Details
        public List<TempExportDetailsSC>? ExportDetails
        {
            get { return GrdExportDetails.ItemsSource as List<TempExportDetailsSC>; }
            set { GrdExportDetails.ItemsSource = value; }
        }
        // Big Grid
        public List<MasterPOASC>? POADetailsList
        {
            get { return GrdPOADetails.ItemsSource as List<MasterPOASC>; }
            set { GrdPOADetails.ItemsSource = value; }
        }

        public ExportPOAMaster()
        {
            this.InitializeComponent();
            File = ServiceFactory.GetFileSrvClient();
            File.GetExportBoRecordsCompleted += new EventHandler<GetExportBoRecordsCompletedEventArgs>(File_GetExportBoRecordsCompleted);
            File.ExportBoRecordsCompleted += new EventHandler<ExportBoRecordsCompletedEventArgs>(File_ExportBoRecordsCompleted);
            // Starts with an empty record so the bindings have a target before any fetch.
            MasterPOAData = new MasterPOASC();
        }

        //Fetch Data
        private bool FetchGridDetails()
        {
            // The loading flag is cleared in File_GetExportBoRecordsCompleted on both the success
            // and the error path.
            IsLoading = true;
            File.GetExportBoRecordsAsync(CmbDPDetails.SelectedFirmNumber, ExportType.EXPORT_POA_DETAILS_DISP, null);
            // The reply arrives asynchronously, so true only means the request was sent.
            return true;
        }

        //Export button

        private bool ExecuteExport()
        {
            // A successful export leaves an empty list, not null, so this check then passes and
            // another export can be requested.
            if (GrdPOADetails.ItemsSource == null)
            {
                ShowInformation("Export Details Not Available!");
                return false;
            }
            // The login name "admin" is refused, and the message shows that name.
            if (User.Current.LoginName == "admin")
            {
                ShowInformation("You Don't Have Right To export!" + User.Current.LoginName);
                return false;
            }

            IsLoading = true;
            var param = new TempExportParamSC()
            {
                FileExportType = ExportType.EXPORT_POA_DETAILS_DISP,
                Dpid = CmbDPDetails.SelectedDPID,
                FirmNumber = CmbDPDetails.SelectedFirmNumber,
                UserName = User.Current.LoginName
            };
            // The same object is sent as the request and as userState, and the completion handler
            // casts it back from UserState.
            File.ExportBoRecordsAsync(param, param);

            return true;
        }

        private void DgvPOADetailsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var Item = e.NewRow as MasterPOASC;
            if (Item == null)
            {
                // When no row is focused, the footer's BOID is cleared; otherwise the footer is
                // left unchanged here.
                this.FooterSignatures.BOID = null;
                return;
            }
            if (POAValuesList != null)
            {
                // For example, a focused row whose CPOAINTERNALREFID is "P1" shows only the values
                // whose CMASTERPOAID is "P1"; if no fetch has filled the list, the lower grid
                // keeps its previous content.
                List<POADetailsValuesSC> NewObj = POAValuesList.Where(x => x.CMASTERPOAID == Item.CPOAINTERNALREFID).ToList();
                GrdPOActualValues.ItemsSource = NewObj;
            }
        }

        #region "Service Methods "
        void File_ExportBoRecordsCompleted(object? sender, ExportBoRecordsCompletedEventArgs e)
        {
            var param = (TempExportParamSC)e.UserState;
            if (e.Error != null)
            {
                IsLoading = false;
                var error = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // Downloads the file named in the output parameter under "Export_POA_details".
            AppHelpers.DownLoadFolder(e.vOutTempExportParamSC.ExportFile, "Export_POA_details");

            IsLoading = false;

            // Empty lists clear all three grids until the next refresh.
            POAValuesList = new List<POADetailsValuesSC>();
            ExportDetails = new List<TempExportDetailsSC>();
            POADetailsList = new List<MasterPOASC>();
        }

        void File_GetExportBoRecordsCompleted(object? sender, GetExportBoRecordsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                var error = MyMessageHelperEx.ShowServiceError(this, e.Error);
                IsLoading = false;
                return;
            }
            // The container holds the lists as separate entries, and GetSourceOfType picks each
            // one out by its list type.
            var param = Decompressor.DeSerialize<ListContainer>(e.Result);
            POAValuesList = param.GetSourceOfType<List<POADetailsValuesSC>>();
            ExportDetails = param.GetSourceOfType<List<TempExportDetailsSC>>();
            POADetailsList = param.GetSourceOfType<List<MasterPOASC>>();

            // The count shown is the grid's visible row count.
            TxtPOACount.Text = Convert.ToString(GrdPOADetails.VisibleRowCount);
            // Null means the container had no master list.
            if (POADetailsList == null)
            {
                base.ShowInformation("Export Details Not available");
            }
            IsLoading = false;
        }
        #endregion

        #region IBaseControl

        public MyBackStage? GetBackStageControl()
        {
            return null;
        }
        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            if (File != null)
            {
                File.Abort();
            }
            File.ExportBoRecordsCompleted -= new EventHandler<ExportBoRecordsCompletedEventArgs>(File_ExportBoRecordsCompleted);
            File.GetExportBoRecordsCompleted -= new EventHandler<GetExportBoRecordsCompletedEventArgs>(File_GetExportBoRecordsCompleted);
            DgvPOADetailsView.FocusedRowChanged -= new FocusedRowChangedEventHandler(DgvPOADetailsView_FocusedRowChanged);

            DgvPOADetailsView = null;
            POADetailsList = null;
            GrdPOADetails = null;
            DgvExportDetailsView = null;
            ExportDetails = null;
            GrdExportDetails = null;
            POAValuesList = null;
            CRUDEnable = null;
            MasterPOAData = null;
            ExecuteMethodName = null;
        }
        public string GetTitle()
        {
            string _FormCode = string.Empty;
            string _ExportTitle = string.Empty;
            // GetFormName returns the window title and writes the export title to its out
            // parameter, which becomes TitleHint.
            var title = ExportHelper.GetFormName(_FormName, out _ExportTitle);
            TitleHint = _ExportTitle;
            return title;
        }

        public Operations? GetCRUDControl()
        {
            return CRUDEnable;
        }
        /// <summary>
        /// CRUDEnable is nulled in Dispose, so this must run before then.
        /// </summary>
        public void IntializeCRUD()
        {
            CRUDEnable.ExportFunc = new Func<bool>((ExecuteExport));
            CRUDEnable.RefreshFunc = new Func<bool>((FetchGridDetails));
        }
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return CmbDPDetails; }
        }

        #endregion IBaseControl

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Scan is called directly from the click handler.
            MyScannerService Scanner = new MyScannerService();
            ScannerSetting res = Scanner.Scan();
        }
    }
}
