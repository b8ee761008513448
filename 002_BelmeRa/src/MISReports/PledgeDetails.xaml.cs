/*
 * A pledge report screen that collects filter values, fetches matching pledge rows from the report
 * service and shows them in a grid. The constructor puts default filter values in the DataContext,
 * adjusts the columns for the window type and subscribes to the service callback. IntializeCRUD
 * binds the Refresh, Clear and Excel buttons. Refresh sends ReportData asynchronously, and the
 * completion handler fills the grid. GetTitle sets _cFormName, which Refresh copies into the
 * request, so until GetTitle runs the request carries an empty form name.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Spreadsheet;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.MISReportRef;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.MISReports
{
    public partial class PledgeDetails : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor and used for every Refresh; Dispose aborts it and sets
        /// it to null.
        /// </summary>
        private MISReportSrvClient _srv = null;
        private WindowType _currWindowType = WindowType.None;
        /// <summary>
        /// Written only by GetTitle for the current window type and read by Refresh when it builds
        /// each request.
        /// </summary>
        string _cFormName = string.Empty;
        public PledgeDetails(WindowType vWindowType)
        {
            InitializeComponent();
            CurrWindowType = vWindowType;
            _srv = ServiceFactory.GetMISReportSrvClient();
            // Subscribed once here; Dispose removes the same handler so the aborted client no
            // longer calls back into this control.
            _srv.GetDataForPledgeCompleted += new EventHandler<GetDataForPledgeCompletedEventArgs>(MISReportSrvClient_GetDataForPledgeCompleted);
            // The ReportData setter assigns the DataContext, so the bound filter controls open
            // showing the current company's firm number and its start and end dates.
            ReportData = new ReportPledgeParamSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE,
                SHOWVALUATION = true
            };
            // In the Pledger view, the value and frequency columns are hidden and also removed
            // from the column chooser, so the user cannot show them again.
            if (CurrWindowType == WindowType.PledgerDetail)
            {
                dgvcNPledgeValue.Visible = false;
                dgvcNPledgeValue.ShowInColumnChooser = false;
                dgvcNPledgeFreqTimes.Visible = false;
                dgvcNPledgeFreqTimes.ShowInColumnChooser = false;
            }
            // SHOWVALUATION was just set to true, so this branch always runs here; it matches the
            // checked branch of chkValuation_EditValueChanged.
            if (ReportData.SHOWVALUATION)
            {
                dtDummyDate.IsEnabled = false;
                cboExchange.IsEnabled = false;
            }
            bfFilter.cDateLabel.Width = 400;
            bfFilter.panelClientRange.Orientation = System.Windows.Controls.Orientation.Horizontal;
            bfFilter.panelConvertType.Orientation = System.Windows.Controls.Orientation.Horizontal;
            SetCboValuation();
            // The screen opens in filter mode: filters are editable and the grid is disabled.
            SetFilterControlAvailability(true);
            if (Company.IsMultiDP)
            {
                dpcDPID.IsEnabled = true;
            }
            else
            {
                dpcDPID.IsEnabled = false;
            }
            // With false, Add is enabled and Clear and Refresh are disabled.
            SetNavigationButtons(false);
        }

        #region Properties
        public WindowType CurrWindowType
        {
            get { return _currWindowType; }
            set { _currWindowType = value; }
        }
        /// <summary>
        /// No backing field is used; the value lives in DataContext, and the "as" cast gives null
        /// if the DataContext holds any other type.
        /// </summary>
        public ReportPledgeParamSC ReportData
        {
            get { return this.DataContext as ReportPledgeParamSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Besides swapping the grid source, the setter shows the double-click hint only when there
        /// are rows; null or an empty collection clears the tooltip.
        /// </summary>
        public ObservableCollection<ReportPledgeParamSC> CurrReportPledgeParamSC
        {
            get { return dgvPledgeDetails.ItemsSource as ObservableCollection<ReportPledgeParamSC>; }
            set 
            { 
                dgvPledgeDetails.ItemsSource = value;
                if (value != null && value.Count > 0)
                {
                    ToolTipService.SetToolTip(dgvPledgeDetails, "Double Click to open Pledge Details");
                }
                else
                {
                    ToolTipService.SetToolTip(dgvPledgeDetails, string.Empty);
                }
            }
        }
        #endregion

        #region CRUD Methods
        /// <summary>
        /// Returns true as soon as the request is sent; rows arrive later in
        /// MISReportSrvClient_GetDataForPledgeCompleted. The screen switches to result mode before
        /// the reply: filters locked, grid enabled, Clear and Refresh on, Add off.
        /// </summary>
        private bool Refresh()
        {
            IsLoading = true;
            ReportData.CFORMNAME = _cFormName;
            _srv.GetDataForPledgeAsync(ReportData);
            SetFilterControlAvailability(false);
            SetNavigationButtons(true);
            return true;
        }

        /// <summary>
        /// Resets ReportData and empties the grid through RefreshData, then goes back to filter
        /// mode. The DP and valuation enabling is applied again because the new ReportData starts
        /// with SHOWVALUATION true.
        /// </summary>
        private bool Clear()
        {
            RefreshData();
            SetFilterControlAvailability(true);
            SetNavigationButtons(false);
            if (Company.IsMultiDP)
            {
                dpcDPID.IsEnabled = true;
            }
            else
            {
                dpcDPID.IsEnabled = false;
            }
            if (ReportData.SHOWVALUATION)
            {
                dtDummyDate.IsEnabled = false;
                cboExchange.IsEnabled = false;
            }
            // Focus goes to the same control that DefaultFocusableControl would return.
            if (Company.IsMultiDP)
                SetFocus(dpcDPID);
            else
                SetFocus(dtpFrom);
            return true;
        }

        /// <summary>
        /// The export header holds the report date range and the NDPID of the company whose
        /// NFIRMNUMBER matches the one in ReportData.
        /// </summary>
        private bool ExportToExcel()
        {
            StringBuilder stb = new StringBuilder();
            stb.Append("PLEDGE DETAIL  " + "From " + ReportData.DFROMDATE + " To " + ReportData.DTODATE + Environment.NewLine);
            stb.Append(string.Format("Depository Name : {0}", Data.Companies.Where(z => z.NFIRMNUMBER == ReportData.NFIRMNUMBER).FirstOrDefault().NDPID));
            dpvPledgeDetails.CustomReportHeader = stb.ToString();
            dpvPledgeDetails.ExportToExcel(true);
            return true;
        }

        #endregion

        #region Methods
        /// <summary>
        /// true means filter mode: controls tagged "NAVIGATE" and the date and convert panels are
        /// enabled, and the grid is disabled. false reverses both, so filters and grid are never
        /// enabled together.
        /// </summary>
        private void SetFilterControlAvailability(bool IsAvailable)
        {
            MyControlManager.IsEnabled(this, "NAVIGATE", IsAvailable);
            bfFilter.cDateLabel.IsEnabled = IsAvailable;
            bfFilter.panelDate.IsEnabled = IsAvailable;
            bfFilter.panelConvertType.IsEnabled = IsAvailable;
            dgvPledgeDetails.IsEnabled = !IsAvailable;
        }

        /// <summary>
        /// The blank first entry sits at index 0, and chkValuation_EditValueChanged selects it when
        /// valuation is turned off.
        /// </summary>
        private void SetCboValuation()
        {
            ComboBoxSource cboValuationList = new ComboBoxSource();
            cboValuationList.Add(new ComboBoxData() { CValueMember = "", DisplayMember = "" });
            cboValuationList.Add(new ComboBoxData() { CValueMember = "INR", DisplayMember = "INR" });
            cboValuationList.Add(new ComboBoxData() { CValueMember = "USD", DisplayMember = "USD" });
            cboExchange.ItemsSource = cboValuationList;
        }

        /// <summary>
        /// Replacing the whole DataContext object drops earlier filter edits and any copied row
        /// fields. The new empty collection also clears the grid tooltip through the
        /// CurrReportPledgeParamSC setter.
        /// </summary>
        private void RefreshData()
        {
            ReportData = new ReportPledgeParamSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                SHOWVALUATION = true,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE
            };

            CurrReportPledgeParamSC = new ObservableCollection<ReportPledgeParamSC>();
        }

        /// <summary>
        /// Copies the row fields onto the shared ReportData object and leaves the filter fields
        /// (firm, dates, valuation) untouched. The same object therefore carries both filter and
        /// row data when it is passed to PledgeDetailsZoom.
        /// </summary>
        private void SetGridRowData(ReportPledgeParamSC vClient)
        {
            ReportData.DDATEOFPLEDGE = vClient.DDATEOFPLEDGE;
            ReportData.NPLEDGESEQUENCENO = vClient.NPLEDGESEQUENCENO;
            ReportData.CPLEDGORBOID = vClient.CPLEDGORBOID;
            ReportData.CCLIENTNAME = vClient.CCLIENTNAME;
            ReportData.CISINCODE = vClient.CISINCODE;
            ReportData.CISINSHORTNAME = vClient.CISINSHORTNAME;
            ReportData.NQUANTITY = vClient.NQUANTITY;
            ReportData.NPLEDGEVALUE = vClient.NPLEDGEVALUE;
            ReportData.CPLEDGEEBOID = vClient.CPLEDGEEBOID;
            ReportData.DPLEDGEEXPDATE = vClient.DPLEDGEEXPDATE;
            ReportData.CPLEDGESUBTYPE = vClient.CPLEDGESUBTYPE;
            ReportData.CMAKER = vClient.CMAKER;
            ReportData.CCHECKER = vClient.CCHECKER;
        }

        /// <summary>
        /// Add always gets the opposite state from Clear and Refresh.
        /// </summary>
        private void SetNavigationButtons(bool vState)
        {
            ocButtons.SetEnable(ButtonType.Add, !vState);
            ocButtons.SetEnable(ButtonType.Clear, vState);
            ocButtons.SetEnable(ButtonType.Refresh, vState);
        }
        #endregion

        #region Events
        /// <summary>
        /// Unchecking valuation enables the date and exchange inputs and resets the exchange to the
        /// blank entry. Checking it disables them again but leaves CEXCHANGE as it was.
        /// </summary>
        private void chkValuation_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (((CheckEdit)sender).IsChecked == false)
            {
                ReportData.SHOWVALUATION = false;
                dtDummyDate.IsEnabled = true;
                cboExchange.IsEnabled = true;
                cboExchange.SelectedIndex = 0;
            }
            else
            {
                ReportData.SHOWVALUATION = true;
                dtDummyDate.IsEnabled = false;
                cboExchange.IsEnabled = false;
            }
        }

        /// <summary>
        /// A null or non-ComboBoxData selection leaves CEXCHANGE unchanged.
        /// </summary>
        private void cboExchange_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            ComboBoxData item = cboExchange.SelectedItem as ComboBoxData;
            if (item != null) ReportData.CEXCHANGE = item.DisplayMember;
        }

        /// <summary>
        /// Rows are copied only when the focused grid row holds a ReportPledgeParamSC and a new
        /// item exists.
        /// </summary>
        private void DgvPledgeDetails_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            if (dpvPledgeDetails.FocusedRowData.Row is ReportPledgeParamSC)
            {
                if (e.NewItem != null)
                {
                    SetGridRowData(e.NewItem as ReportPledgeParamSC);
                }
            }
        }

        /// <summary>
        /// The focused row is copied into ReportData first. The modal zoom opens only when that row
        /// has a non-null CPLEDGORBOID, and ShowDialog blocks until it is closed.
        /// </summary>
        private void DgvPledgeDetailsView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (dpvPledgeDetails.FocusedRowData.Row is ReportPledgeParamSC)
            {
                ReportPledgeParamSC vClient = dgvPledgeDetails.GetFocusedRow() as ReportPledgeParamSC;
                SetGridRowData(vClient);
                if (ReportData.CPLEDGORBOID != null)
                {
                    PledgeDetailsZoom viewer = new PledgeDetailsZoom(ReportData);
                   viewer.ShowDialog();
                }
            }
        }

        #endregion

        #region Interface Methods

        /// <summary>
        /// On error the service message is shown and the screen goes back to filter mode, although
        /// the request had already locked the filters. On success the filters stay locked and the
        /// grid gets the rows. In both cases IsLoading is cleared.
        /// </summary>
        private void MISReportSrvClient_GetDataForPledgeCompleted(object sender, GetDataForPledgeCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? ex = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                SetNavigationButtons(false);
                SetFilterControlAvailability(true);
            }
            else
            {
                // The result is decompressed into a ListContainer, and its first source (index 0)
                // holds the list of pledge rows.
                ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<ReportPledgeParamSC> Data = _ListContainer.GetSourceOfType<List<ReportPledgeParamSC>>(0);
                CurrReportPledgeParamSC = Data.ToObservableCollection();
                SetNavigationButtons(true);
            }
            IsLoading = false;
        }

        public void Dispose()
        {
            //Dispose All Service Call and all Observalble Collection and disposable objects here
            if (_srv != null)
            {
                // Abort is called before the handler is removed and the reference is cleared.
                _srv.Abort();
                _srv.GetDataForPledgeCompleted -= new EventHandler<GetDataForPledgeCompletedEventArgs>(MISReportSrvClient_GetDataForPledgeCompleted);
                _srv = null;
            }

            dgvPledgeDetails.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvPledgeDetails_CurrentItemChanged);
            dpvPledgeDetails.RowDoubleClick -= new RowDoubleClickEventHandler(DgvPledgeDetailsView_RowDoubleClick);
            cboExchange.SelectedIndexChanged -= new RoutedEventHandler(cboExchange_SelectedIndexChanged);
            CurrReportPledgeParamSC = null;
            //Dispose All Custom Controls here
            ReportData = null;
            dgvPledgeDetails = null;
            dpvPledgeDetails = null;
            dtDummyDate = null;
            dtpFrom = null;
            dtpTo = null;
            dgvcNPledgeFreqTimes = null;
            tl_grpMain = null;
            lcReportLayout = null;
            dgvcNPledgeValue = null;
            tl_grpData = null;
            txtCMaker = null;
            txtCChecker = null;
            tl_grpValuation = null;
        }

        /// <summary>
        /// Sets the form name, the returned title and the tab header for each window type. The
        /// Pledgor and Security Wise views send an empty form name, rename the value column to
        /// "Quantity" and blank the frequency column header. Any other type, including None, gets
        /// the default pledge detail settings.
        /// </summary>
        public string GetTitle()
        {
            string _cTitle = string.Empty;

            switch (CurrWindowType)
            {
                case WindowType.PledgerDetail:
                    _cFormName = "DEMATPLEDGEDET";
                    _cTitle = "Pledger Detail";
                    base.TabHeader = "Pledger Detail";
                    break;
                case WindowType.PledgorDetail:
                    _cFormName = "";
                    _cTitle = "Pledgor Detail not Applicable";
                    dgvcNPledgeValue.Header = "Quantity";
                    dgvcNPledgeFreqTimes.Header = "";
                    base.TabHeader = "Pledgor Detail";
                    break;
                case WindowType.SecurityWisePledger:
                    _cFormName = "";
                    _cTitle = "Security Wise Pledger Detail not Applicable";
                    dgvcNPledgeValue.Header = "Quantity";
                    dgvcNPledgeFreqTimes.Header = "";
                    base.TabHeader = "Security Wise Pledger Detail ";
                    break;
                default:
                    _cFormName = "PLEDGEDETAIL";
                    _cTitle = "Pledge Detail";
                    base.TabHeader = "PLEDGE DETAIL";
                    break;
            }
            return _cTitle;
        }

        public Operations GetCRUDControl()
        {
            return ocButtons;
        }

        /// <summary>
        /// Binds the three toolbar actions of ocButtons to this control's Refresh, Clear and
        /// ExportToExcel methods.
        /// </summary>
        public void IntializeCRUD()
        {
            ocButtons.RefreshFunc = new Func<bool>(Refresh);
            ocButtons.ClearFunc = new Func<bool>(Clear);
            ocButtons.ExcelFunc = new Func<bool>(ExportToExcel);
        }

        /// <summary>
        /// This screen has no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Gives the DP selector when it is enabled, which happens only for multi-DP companies, and
        /// otherwise the from-date picker.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (dpcDPID.IsEnabled)
                {
                    return dpcDPID;
                }
                else
                {
                    return dtpFrom;
                }
            }
        }

        /// <summary>
        /// This screen supplies no Excel parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
