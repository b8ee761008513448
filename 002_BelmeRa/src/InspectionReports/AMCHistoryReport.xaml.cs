/*
 * Requests AMC history rows for the current firm from the inspection reports service and shows
 * them in a grid. It also builds a printable header from the company's depository ID and the date
 * range, and toggles cRPBillNo from a grid total. The search criteria live in the DataContext.
 * IntializeCRUD hands Refresh and Clear to the toolbar. Refresh subscribes to the completion event
 * and then starts the asynchronous call, and the completion handler unsubscribes again. Dispose
 * aborts the client and drops references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using AppControls;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.InspectionReportsRef;
using BelmeRa;
using BelmeRa.Model.InspectionReports;

namespace BelmeRa.InspectionReports
{
    public partial class AMCHistoryReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// The criteria start out with the current firm number, which the completion handler later
        /// uses to find the company for the header. cRPBillNo stays hidden until a result has a
        /// positive total.
        /// </summary>
        public AMCHistoryReport()
        {
            InitializeComponent();
            this.mAMCHistoryReportSC = new AMCHistoryReportSC { NFIRMNUMBER = Company.CurrentFirmNumber };
            _vService = ServiceFactory.GetInspectionReportsSrvClient();
            cRPBillNo.Visible = false;
        }

        private InspectionReportsSrvClient _vService;

        #region Properties and Fields

        /// <summary>
        /// Keeping the criteria in the DataContext lets bound inputs edit them directly. The getter
        /// returns null if the DataContext holds another type.
        /// </summary>
        public AMCHistoryReportSC mAMCHistoryReportSC
        {
            get { return DataContext as AMCHistoryReportSC; }
            set { DataContext = value; }
        }

        #endregion

        #region Methods

        #region IBaseControl Members

        /// <summary>
        /// Empties the grid, disables Save and keeps Close enabled. It always reports success.
        /// </summary>
        private bool Clear()
        {
            gridControl1.ItemsSource = null;
            crudCtl.SetEnable(ButtonType.Save, false);
            crudCtl.SetEnable(ButtonType.Close, true);
            return true;
        }

        /// <summary>
        /// Returns true at once, before any rows arrive. IsLoading stays set until the completion
        /// handler runs.
        /// </summary>
        private bool Refresh()
        {
            IsLoading = true;
            _vService.GeneratedAMCReportCompleted += new EventHandler<GeneratedAMCReportCompletedEventArgs>(vService_GeneratedAMCReportCompleted);
            _vService.GeneratedAMCReportAsync(this.mAMCHistoryReportSC);
           
            return true;
        }

        /// <summary>
        /// Unsubscribing here keeps the next Refresh from adding a second handler, which would fire
        /// twice. On error the grid is left empty and the handler returns before the header is
        /// rebuilt.
        /// </summary>
        void vService_GeneratedAMCReportCompleted(object sender, GeneratedAMCReportCompletedEventArgs e)
        {
            IsLoading = false;
            gridControl1.ItemsSource = null;
            _vService.GeneratedAMCReportCompleted -= new EventHandler<GeneratedAMCReportCompletedEventArgs>(vService_GeneratedAMCReportCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The payload is a serialized ListContainer, and its first list (index 0) holds the
            // report rows.
            ListContainer ls = BelmeRa.Decompressor.DeSerialize<ListContainer>(e.Result);
            gridControl1.ItemsSource = ls.GetSourceOfType<List<AMCHistoryReportSC>>(0);

            StringBuilder sb = new StringBuilder();

            // Picks the company whose firm number matches the criteria, so the header shows that
            // company's depository ID.
            CompanySC companyInfo = Data.Companies.Where(c => c.NFIRMNUMBER == this.mAMCHistoryReportSC.NFIRMNUMBER).FirstOrDefault();

            sb.AppendLine("Depository ID : " + companyInfo.NDPID + Environment.NewLine);
            sb.AppendLine("From Date : " + this.mAMCHistoryReportSC.DFROMDATE);
            sb.AppendLine("To Date : " + this.mAMCHistoryReportSC.DTODATE);

            mTableView.CustomReportHeader = sb.ToString();

           

            // The value of the grid's third total summary decides visibility: above zero shows
            // cRPBillNo, and zero or less hides it.
            if (Convert.ToDouble(gridControl1.GetTotalSummaryValue(gridControl1.TotalSummary[2])) > 0)
            {
                cRPBillNo.Visible = true;
                return;
            }
            cRPBillNo.Visible = false;
        }
        #endregion


        public string GetTitle()
        {
            return "AMC History Configure";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return crudCtl;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Must run before the toolbar's Refresh and Clear buttons do anything for this screen.
        /// </summary>
        public void IntializeCRUD()
        {
            crudCtl.RefreshFunc = this.Refresh;
            crudCtl.ClearFunc = this.Clear;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Aborting the client and detaching the handler stops a late completion from reaching this
        /// control. Every field is then nulled, so the control is unusable afterwards.
        /// </summary>
        public void Dispose()
        {
            if (_vService != null)
            {
                _vService.Abort();
                _vService.GeneratedAMCReportCompleted -= new EventHandler<GeneratedAMCReportCompletedEventArgs>(vService_GeneratedAMCReportCompleted);
                _vService = null;
            }
            gridControl1.ItemsSource = null;
            luDpID = null;
            cRPBillNo = null;
            mTableView = null;
            gridControl1 = null;
            dfFromDate = tuToDate = null;
            mAMCHistoryReportSC = null;
            crudCtl = null;
        }

        #endregion
    }
}
