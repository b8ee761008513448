/*
 * A reconciliation screen that asks a file service for transaction-versus-holding comparison rows
 * on a chosen date, for one depository firm or for all of them, and shows the result in two linked
 * grids. The constructor attaches the service completion handlers, binds a fresh parameter object,
 * sets the firm id and requests the last compared date. Refresh is handed to the CRUD toolbar by
 * IntializeCRUD; it clears both grids and starts the fetch. The completion handler caches the
 * detail rows, binds the statistics and focuses the first row that has differences; statistics
 * focus changes then filter the cached details by ndpid.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Import;
using BelmeRa.Report.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.ServiceModel;
using System.Windows;

namespace BelmeRa.File.Comparison
{
    /// <summary>
    /// Interaction logic for RecoTranHoldingDP57.xaml
    /// </summary>
    public partial class RecoTranHoldingDP57 : BaseControl, IBaseControl
    {
        #region Fields

        /// <summary>
        /// Sent with each service call: 0 when a multi-DP company has "all" checked, otherwise a
        /// firm number.
        /// </summary>
        int localDPId;
        FileSrvClient client;
        /// <summary>
        /// Detail rows from the last successful fetch, null before then; the statistics focus
        /// handler filters them by ndpid.
        /// </summary>
        List<RecoTranHoldingDP57SC> ReconsiledData;

        #endregion

        #region Properties

        /// <summary>
        /// Backed by DataContext so the XAML bindings (comparison date, last compared text) read
        /// and write this object; the getter yields null if DataContext holds another type.
        /// </summary>
        public ALLImportParamSC RecoData
        {
            get
            {
                return this.DataContext as ALLImportParamSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        #endregion

        #region Constructors

        public RecoTranHoldingDP57()
        {
            InitializeComponent();
            client = ServiceFactory.GetFileSrvClient();
            // Handlers are attached before any async call is made so that no completion is missed.
            client.GetRecoTranHoldingDp57Completed += new EventHandler<GetRecoTranHoldingDp57CompletedEventArgs>(File_GetRecoTranHoldingDp57Completed);
            client.GetLastComparedDateCompleted += new EventHandler<GetLastComparedDateCompletedEventArgs>(File_GetLastComparedDateCompleted);
            RecoData = new ALLImportParamSC();
            InitControls();
            // Must follow InitControls, which sets the localDPId this request sends.
            SetLastComparedDate();
        }

        #endregion

        #region Private Membeers

        bool Refresh()
        {
            // Only an empty text blocks the fetch; it then shows a message, refocuses the date
            // picker and returns false.
            if (dtpCompDate.Text == "")
            {
                ShowInformation("Please Select Comparison Date.", () =>
                {
                    bool isFocused = dtpCompDate.Focus();
                });
                return false;
            }
            grdReconcileStatistics.ItemsSource = null;
            grdReconcileDetails.ItemsSource = null;
            IsLoading = true;
            // Example: in a multi-DP company with "all" unchecked and firm 12 picked, localDPId
            // becomes 12; a single-DP company always sends its own firm number.
            localDPId = Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER;
            if (Company.IsMultiDP)
                localDPId = (chkAllDP.IsChecked == true) ? 0 : dpFirm.SelectedFirmNumber;
            // The date goes over as text in day, abbreviated month and four-digit year form; the
            // method returns true as soon as the request is sent, before any data arrives.
            client.GetRecoTranHoldingDp57Async(localDPId, RecoData.COMPAREDATE.Value.ToString("dd-MMM-yyyy"));
            return true;
        }

        /// <summary>
        /// The firm picker and the "all" checkbox are enabled only for multi-DP companies.
        /// </summary>
        void InitControls()
        {
            
            chkAllDP.IsEnabled = false;
            dpFirm.IsEnabled = false;
            if (Company.IsMultiDP)
            {
                chkAllDP.IsEnabled = true;
                dpFirm.IsEnabled = true;
            }
            localDPId = Company.IsMultiDP ? 0 : Company.Current.NFIRMNUMBER;
            IsLoading = false;
        }

        void SetLastComparedDate()
        {
            // The reply is handled in File_GetLastComparedDateCompleted.
            client.GetLastComparedDateAsync(localDPId, "");
        }

        #endregion

        #region Events

        #region Form Events

        /// <summary>
        /// Reads the focused row of the details view and does nothing if that row is not a detail
        /// record.
        /// </summary>
        private void DgvReconcileDetailsView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            RecoTranHoldingDP57SC selectedRow = dgvReconcileDetailsView.FocusedRowData.Row as RecoTranHoldingDP57SC;
            string date = dtpCompDate.Text;
          

            if (selectedRow == null)
                return;

            Window transZoomWindow = new TransationZooming(RecoData.NFIRMNUMBER,selectedRow.cisincode, selectedRow.cisinshortname, selectedRow.cclientboid, selectedRow.cclientname, RecoData.COMPAREDATE.Value)
            {
                Title = "Transaction Zooming"
            };
            // ShowDialog blocks this screen until the zoom window is closed.
            bool? result = transZoomWindow.ShowDialog();
        }

        private void DgvReconcileStatisticsView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Reads the ndpid cell of the newly focused statistics row and shows only the cached
            // detail rows with that id.
            int ndpId = Convert.ToInt32(grdReconcileStatistics.GetCellValue(e.Source.FocusedRowHandle, grdReconcileStatistics.Columns["ndpid"]));
            grdReconcileDetails.ItemsSource = ReconsiledData.Where(x => x.ndpid == ndpId).ToList();
            // For any company whose NDPID differs from 37600, rows with the short name 'CDBL
            // Expense' are hidden from the details grid.
            if (Company.Current.NDPID != 37600)
            {
                grdReconcileDetails.FilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse("cisinShortName != 'CDBL Expense'", false);
            }
        }

        private void chkAllDP_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The null check covers the handler firing after Dispose has set dpFirm to null; a
            // null new value leaves the picker unchanged.
            if (dpFirm != null)
            {
                if (e.NewValue != null)
                {
                    if ((bool)e.NewValue)
                        dpFirm.IsEnabled = false;
                    else
                        dpFirm.IsEnabled = true;
                }
            }
        }

        #endregion

        #region ClientEvent

        private void File_GetRecoTranHoldingDp57Completed(object sender, GetRecoTranHoldingDp57CompletedEventArgs e)
        {
            // Cleared first so the loading indicator stops on failure as well as on success.
            IsLoading = false;
            if (e.Error == null)
            {
                ListContainer result = Decompressor.DeSerialize<ListContainer>(e.Result);
                // A null first entry in the deserialized container means the service found no
                // rows, so nothing is bound.
                if (result[0] == null)
                {
                    ShowInformation("No Transaction data found for the selected condition.");
                    return;
                }

                ReconsiledData = result.GetSourceOfType<List<RecoTranHoldingDP57SC>>(0);
                grdReconcileStatistics.ItemsSource = result.GetSourceOfType<List<RecoTranHoldingStatistics>>(0);


                // Walks the rows in visible order and turns each visible index into a row handle
                // before reading cells.
                for (int i = 0; i < grdReconcileStatistics.VisibleRowCount; i++)
                {
                    int ndpId = grdReconcileStatistics.GetRowHandleByVisibleIndex(i);
                    int pNdpid = Convert.ToInt32(grdReconcileStatistics.GetCellValue(ndpId, grdReconcileStatistics.Columns["ndpid"]));
                   
                    // The cell is unboxed as long, so ndiffcount must arrive as a long value or
                    // this cast throws.
                    if ((long)grdReconcileStatistics.GetCellValue(ndpId, grdReconcileStatistics.Columns["ndiffcount"]) != 0)
                    {
                        // Moving focus fires FocusedRowChanged, which fills the details grid for
                        // that firm; the method stops at the first firm with differences.
                        dgvReconcileStatisticsView.MoveFocusedRow(ndpId);
                        return;
                    }
                }
                // Reached when every visible statistics row has a zero difference count.
                ShowInformation("No transactions were found", () =>
                {
                    bool isFocused = dtpCompDate.Focus();
                });
                
            }
            else
            {
                var handled = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
        }

        private void File_GetLastComparedDateCompleted(object sender, GetLastComparedDateCompletedEventArgs e)
        {
			if (e.Error != null)
            {
                var handled = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            string result = e.Result;
            // DBNullPlacer marks that no earlier comparison exists; any other value is parsed as a
            // date and prefixed with a label.
            if (result != ConstantSC.DBNullPlacer)
                RecoData.LASTCOMPDATE = "Last Compared Date: " + Convert.ToDateTime(result);
            else
				RecoData.LASTCOMPDATE = "N/A";
            // The text box is also set directly, not only through the bound object.
            txtLastCompDate.Text = RecoData.LASTCOMPDATE;
        }

        #endregion

        #endregion

        #region IBaseControl Members

        public string GetTitle()
        {
            return "Transaction Comparison (DP57) ";
        }

        public Operations GetCRUDControl()
        {
            return ucCRUD;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // The toolbar's refresh action works only after this has been called.
            ucCRUD.RefreshFunc = Refresh;
        }

        public void Dispose()
        {
            // Abort drops the service channel without waiting; the handlers are then detached and
            // references released so this screen can be collected.
            if (client != null)
            {
                client.Abort();                
            }
            client.GetRecoTranHoldingDp57Completed -= new EventHandler<GetRecoTranHoldingDp57CompletedEventArgs>(File_GetRecoTranHoldingDp57Completed);
		    dgvReconcileStatisticsView.RowDoubleClick -=  new RowDoubleClickEventHandler(DgvReconcileDetailsView_RowDoubleClick);
		    dgvReconcileStatisticsView.FocusedRowChanged -=  new FocusedRowChangedEventHandler(DgvReconcileStatisticsView_FocusedRowChanged);
		    client.GetLastComparedDateCompleted -=  new EventHandler<GetLastComparedDateCompletedEventArgs>(File_GetLastComparedDateCompleted);
            chkAllDP.EditValueChanged -= new EditValueChangedEventHandler(chkAllDP_EditValueChanged);
            ReconsiledData = null;
            RecoData = null;
            dtpCompDate = null;
            dpFirm = null;
            ucCRUD = null;
        }

        #endregion

        #region IUiControl Members

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // Focus goes to the "all" checkbox when it is enabled, then to the firm picker for
            // multi-DP companies, then to the date picker, and last to the details grid.
            get
            {
                if (chkAllDP.IsEnabled)
                    return chkAllDP;
                if (Company.IsMultiDP)
                    return dpFirm;
                if (dtpCompDate.IsEnabled)
                    return dtpCompDate;
                return grdReconcileDetails;
            }
        }

        #endregion

        #region ISuportExcelOption Members

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
