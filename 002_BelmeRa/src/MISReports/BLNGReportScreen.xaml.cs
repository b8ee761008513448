/*
 * Fetches BLNG report rows from the MIS report service for a chosen firm and date range, and shows
 * them in a grid with Excel export. IntializeCRUD wires the toolbar's Refresh, Excel and Clear
 * buttons to this screen's actions. Refresh starts an asynchronous call, and its completion
 * handler fills the grid through _ReportBLNGtDataList. That setter turns Excel save and Print on
 * only when rows exist. The DataContext holds a parameter object seeded with the current firm
 * number, and Dispose aborts the client and detaches the completion handler.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using BelmeRa.Model.MISReports;
using System.Windows.Controls;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.DataControls;
using AppControls;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for BLNGReportScreen.xaml
    /// </summary>
    public partial class BLNGReportScreen : BaseControl, IBaseControl
    {
        #region Service Member

        MISReportSrvClient MISReportService;
        #endregion

        #region PROPERTIES

        /// <summary>
        /// The DataContext doubles as the parameter object, so the getter returns null if something
        /// else has been set as DataContext.
        /// </summary>
        public BLNGReportParam mBLNGReportParam
        {
            get { return this.DataContext as BLNGReportParam; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// The setter keeps the export and print buttons in step with the grid: null or an empty
        /// list disables both, and a list of 3 rows enables both.
        /// </summary>
        public IList _ReportBLNGtDataList
        {
            get { return this.grdReportView.ItemsSource as IList; }
            set
            {
                this.grdReportView.ItemsSource = value;
                if (value != null  && value.Count>0)
                {
                    tlsOperation.SetEnable(ButtonType.ExcelSave, true);
                    tlsOperation.SetEnable(ButtonType.Print, true);
                }
                else
                {
                    tlsOperation.SetEnable(ButtonType.ExcelSave, false);
                    tlsOperation.SetEnable(ButtonType.Print, false);
                }
            }
        }

        #endregion

        #region CONSTRUCTOR
        public BLNGReportScreen()
        {
            InitializeComponent();
            MISReportService = ServiceFactory.GetMISReportSrvClient();
            // The handler is subscribed once here, so the result of every later
            // GetDataBLNGReportAsync call arrives through the same method.
            MISReportService.GetDataBLNGReportCompleted += new EventHandler<GetDataBLNGReportCompletedEventArgs>(_MISReportSrvClient_GetDataBLNGReportCompleted);

            // Seeding with the current firm number makes the bound controls start on the user's
            // own firm.
            mBLNGReportParam = new BLNGReportParam() { NFIRMNUMBER = Company.CurrentFirmNumber };
            // Export and print start disabled because the grid has no rows yet.
            tlsOperation.SetEnable(ButtonType.ExcelSave, false);
            tlsOperation.SetEnable(ButtonType.Print, false);
        }
        #endregion

        #region EVENTS

        /// <summary>
        /// Both dates are sent as strings in StringResources.DateFormatString. IsLoading stays true
        /// until the completion handler clears it, and the true return tells the toolbar the action
        /// ran.
        /// </summary>
        private bool RefreshAction()
        {
            IsLoading = true;
            MISReportService.GetDataBLNGReportAsync(cmbDP.SelectedFirmNumber, txtFromDate.DateTime.ToString(StringResources.DateFormatString), txtToDate.DateTime.ToString(StringResources.DateFormatString));
            return true;
        }

        private bool ExcelAction()
        {
            StringBuilder mCustomReportHeaderDetails = new StringBuilder();
            // The export header has two lines: the date range as typed in the date boxes, then the
            // DP Id.
            mCustomReportHeaderDetails.Append(string.Format("FROM {0} TO {1}{2}",
                                                                    txtFromDate.Text,
                                                                    txtToDate.Text,
                                                                    Environment.NewLine));
            // The DP Id comes from the first entry in Data.Companies whose firm number matches the
            // one selected in cmbDP.
            mCustomReportHeaderDetails.Append(string.Format("DP Id: {0}",
                                                Data.Companies.Where(m => m.NFIRMNUMBER == cmbDP.SelectedFirmNumber).FirstOrDefault().NDPID));

            tblReportView.CustomReportHeader = mCustomReportHeaderDetails.ToString();
            tblReportView.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// Assigning null through the setter also disables both buttons, and it empties the grid.
        /// </summary>
        private bool ClearAction()
        {
            tlsOperation.SetEnable(ButtonType.ExcelSave, false);
            tlsOperation.SetEnable(ButtonType.Print, false);

            _ReportBLNGtDataList = null;
            return true;
        }

        private void _MISReportSrvClient_GetDataBLNGReportCompleted(object sender, GetDataBLNGReportCompletedEventArgs e)
        {
            // Loading ends first, so the busy state clears on both the error and the success path.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                // On a service error the grid is emptied, so rows from an earlier run are not left
                // on screen and export stays off.
                _ReportBLNGtDataList = null;
                return;
            }

            // The result is deserialized into a ListContainer, and its first source (index 0) is
            // read as the list of BLNGReportSC rows.
            ListContainer mDataList = Decompressor.DeSerialize<ListContainer>(e.Result);
            _ReportBLNGtDataList = mDataList.GetSourceOfType<List<BLNGReportSC>>(0);

        }

        #endregion

        #region METHODS

        #region COMMON METHODS

        public void Dispose()
        {
            if (MISReportService != null)
            {
                MISReportService.Abort();
            }
            // Detaching removes the client's reference to this screen through the event.
            this.MISReportService.GetDataBLNGReportCompleted -= new EventHandler<GetDataBLNGReportCompletedEventArgs>(_MISReportSrvClient_GetDataBLNGReportCompleted);

            tlsOperation = null;
        }

        #endregion

        #region IBaseControl IMember
        public string GetTitle()
        {
            return "Reports";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return tlsOperation;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Until this runs, the toolbar holds none of this screen's callbacks for Refresh, Excel or
        /// Clear.
        /// </summary>
        public void IntializeCRUD()
        {
            tlsOperation.RefreshFunc = RefreshAction;
            tlsOperation.ExcelFunc = ExcelAction;
            tlsOperation.ClearFunc=ClearAction;
        }
        #endregion

        #region IDisposablePanel Members

        /// <summary>
        /// Multi-DP companies get focus on the DP selector first, and all others start on the
        /// from-date box.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cmbDP;
                else
                    return txtFromDate;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion


        #endregion
    }
}
