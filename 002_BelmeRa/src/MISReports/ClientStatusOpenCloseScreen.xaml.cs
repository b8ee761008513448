/*
 * Shows a client open/close report in a grid for one of several window types, and fetches the rows
 * from the MIS report service asynchronously. Both constructors attach the two completion
 * handlers, store the parameter object as DataContext and give the grid an empty typed list for
 * the window type. IntializeCRUD wires Refresh, Excel and Clear to the Operations control. Refresh
 * checks the date range and calls either the daily or the CL service method, and the matching
 * completion handler deserializes list 0 of a ListContainer into the grid. Assigning the list
 * property sets the Excel button and the tooltip, and Dispose clears that list before it nulls the
 * controls the setter uses.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.ColorPickers;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.MISReportRef;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for ClientStatusOpenCloseScreen.xaml
    /// </summary>
    public partial class ClientStatusOpenCloseScreen : BaseControl, IBaseControl
    {
        /// <summary>
        /// Chooses the service call, the column set, the title and the Excel header. It is assigned
        /// only in the constructors.
        /// </summary>
        WindowType CurrWindowType;
        /// <summary>
        /// Proxy shared by Refresh and both completion handlers. Dispose aborts it, detaches the
        /// handlers and drops it.
        /// </summary>
        MISReportSrvClient serviceClient = null;

        #region Constructor
        /// <summary>
        /// Defaults to the current firm, covering the company start date up to now.
        /// </summary>
        public ClientStatusOpenCloseScreen(WindowType vCurrWindowType)
        {
            InitializeComponent();
            CurrWindowType = vCurrWindowType;

            // Handlers are attached here, before IntializeCRUD can make Refresh start a call.
            serviceClient = ServiceFactory.GetMISReportSrvClient();
            serviceClient.GetClientOpenCloseCompleted += new EventHandler<GetClientOpenCloseCompletedEventArgs>(_MISReportSrvClient_GetClientOpenCloseCompleted);
            serviceClient.GetCLOpenCloseCompleted += new EventHandler<GetCLOpenCloseCompletedEventArgs>(_MISReportSrvClient_GetCLOpenCloseCompleted);

            // Excel stays disabled until a non-empty result is assigned.
            opsRefreshClose.SetEnable(ButtonType.Refresh, true);
            opsRefreshClose.SetEnable(ButtonType.Excel, false);

            // The property setter stores this object as DataContext, and every later read of the
            // parameter goes back through DataContext. DTODATE carries the current time of day.
            _ClientStatusOpenCloseParam = new ClientStatusOpenCloseParam()
                 {
                     NFIRMNUMBER = Company.CurrentFirmNumber,
                     DFROMDATE = Company.Current.DSTARTDATE,
                     DTODATE = System.DateTime.Now,
                 };

            // Runs last so the grid holds an empty list of this window's row type before any data
            // arrives.
            GetGridColumns(CurrWindowType);
        }

        /// <summary>
        /// The caller's object itself becomes DataContext, so edits made on this screen show up in
        /// the caller's instance.
        /// </summary>
        public ClientStatusOpenCloseScreen(ClientStatusOpenCloseParam vClientStatusOpenCloseParam, WindowType vWindowType)
        {
            InitializeComponent();

            serviceClient = ServiceFactory.GetMISReportSrvClient();
            serviceClient.GetClientOpenCloseCompleted += new EventHandler<GetClientOpenCloseCompletedEventArgs>(_MISReportSrvClient_GetClientOpenCloseCompleted);
            serviceClient.GetCLOpenCloseCompleted += new EventHandler<GetCLOpenCloseCompletedEventArgs>(_MISReportSrvClient_GetCLOpenCloseCompleted);
            CurrWindowType = vWindowType;

            _ClientStatusOpenCloseParam = vClientStatusOpenCloseParam;
            opsRefreshClose.SetEnable(ButtonType.Refresh, true);
            opsRefreshClose.SetEnable(ButtonType.Excel, false);

            GetGridColumns(CurrWindowType);
        }
        #endregion Constructor

        #region Properties

        /// <summary>
        /// The grid's ItemsSource is the list store. Excel is enabled only for a non-empty list.
        /// Null and empty both disable it and clear the tooltip; Refresh stays enabled.
        /// </summary>
        public System.Collections.IList _ClientStatusOpenCloseDatalist
        {
            get
            {
                // Returns null whenever ItemsSource is not an IList, not only when nothing has
                // been assigned.
                return dgvClientStatusOpenCloseScreen.ItemsSource as System.Collections.IList;
            }
            set
            {

                // The grid gets the new rows before BestFitColumns runs, so that method works on
                // the columns for this list.
                dgvClientStatusOpenCloseScreen.ItemsSource = value;

                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        opsRefreshClose.SetEnable(ButtonType.Refresh, true);
                        opsRefreshClose.SetEnable(ButtonType.Excel, true);
                        ToolTipService.SetToolTip(dgvClientStatusOpenCloseScreen, BelmeRa.Resources.Messages.HOVER_OVER_GRID_FOR_OPEN_CLOSE);
                        // Column hiding is reapplied on each non-empty result, because the
                        // completion handlers clear the columns before they assign the list.
                        BestFitColumns();
                    }
                    else
                    {
                        ToolTipService.SetToolTip(dgvClientStatusOpenCloseScreen, string.Empty);
                        opsRefreshClose.SetEnable(ButtonType.Refresh, true);
                        opsRefreshClose.SetEnable(ButtonType.Excel, false);
                    }
                }
                else
                {
                    ToolTipService.SetToolTip(dgvClientStatusOpenCloseScreen, string.Empty);
                    opsRefreshClose.SetEnable(ButtonType.Refresh, true);
                    opsRefreshClose.SetEnable(ButtonType.Excel, false);
                }
            }
        }

        public ClientStatusOpenCloseParam _ClientStatusOpenCloseParam
        {
            // DataContext is the only store for the parameter. If DataContext holds another type,
            // this returns null.
            get { return DataContext as ClientStatusOpenCloseParam; }
            set
            {
                DataContext = value;
            }
        }

        #endregion Properties

        #region Events
        /// <summary>
        /// Returns false without calling the service when DTODATE is earlier than DFROMDATE, and
        /// equal dates are accepted. For example, a to-date one day before the from-date gives a
        /// negative Compare, so WRONG_DATE_RANGE is shown.
        /// </summary>
        private bool opsRefreshClose_ButtonClick()
        {
            if (DateTime.Compare(_ClientStatusOpenCloseParam.DTODATE, _ClientStatusOpenCloseParam.DFROMDATE) < 0)
            {
                this.ShowInformation(BelmeRa.Resources.Messages.WRONG_DATE_RANGE);
                return false;
            }

            // Each completion handler clears this as its first step, on the error path too.
            IsLoading = true;

            // Only the daily window uses GetClientOpenCloseAsync. Every other type goes to
            // GetCLOpenCloseAsync with the window type passed along, and its result arrives in the
            // CL handler.
            if (CurrWindowType == WindowType.CLIENT_OPEN_CLOSE_DAILY)
                serviceClient.GetClientOpenCloseAsync(_ClientStatusOpenCloseParam);
            else
                serviceClient.GetCLOpenCloseAsync(_ClientStatusOpenCloseParam, CurrWindowType);

            // The test is on IsEnabled, not on whether valuation is ticked. Clear re-enables these
            // four controls.
            if (chkValuation.IsEnabled == true)
            {
                dpEdDpId.IsEnabled = false;
                lgFilters.IsEnabled = false;
                dtClientStatusSummaryDate.IsEnabled = false;
                dtGrpDate.IsEnabled = false;
            }


            return true;
        }

        private bool opsRefreshClose_ExcelClick()
        {
            #region Header
            string Header = string.Empty;

            // The same three-way choice as GetTitle: daily, client modification, and everything
            // else.
            switch (CurrWindowType)
            {
                case WindowType.CLIENT_OPEN_CLOSE_DAILY:
                    {
                        Header = BelmeRa.Resources.Messages.CLIENT_OPEN_CLOSE_DAILY;
                        break;
                    }
                case WindowType.CLIENT_MODIFICATION_OPEN_CLOSE:
                    {
                        Header = BelmeRa.Resources.Messages.CLIENT_MODIFICATION_OPEN_CLOSE;
                        break;
                    }
                default:
                    {
                        Header = BelmeRa.Resources.Messages.BRANCHT_MODIFICATION;
                        break;
                    }
            }

            StringBuilder sbHeader = new StringBuilder();
            // First header line: the report name, then "From-" and "To-" dates in
            // Display_DateMask, then a line break.
            sbHeader.Append(string.Format("{0} From-{1} To-{2}{3}", Header, _ClientStatusOpenCloseParam.DFROMDATE.ToString(BelmeRa.Resources.Messages.Display_DateMask), _ClientStatusOpenCloseParam.DTODATE.ToString(BelmeRa.Resources.Messages.Display_DateMask), Environment.NewLine));
            // The second line fills APP_VERSION_WITH_DCode with NDPID from the first company in
            // Data.Companies whose NFIRMNUMBER matches the parameter's.
            sbHeader.Append(string.Format(BelmeRa.Resources.Messages.APP_VERSION_WITH_DCode, Data.Companies.Where(c => c.NFIRMNUMBER == _ClientStatusOpenCloseParam.NFIRMNUMBER).FirstOrDefault().NDPID));

            myTableView.CustomReportHeader = sbHeader.ToString();

            #endregion Header

            myTableView.ExportToExcel(true);

            return true;
        }

        /// <summary>
        /// Setting the list to null runs the setter, which clears the tooltip and disables Excel.
        /// GetGridColumns then restores the empty typed list and its hidden columns, and the
        /// controls locked by Refresh are enabled again.
        /// </summary>
        private bool opsRefreshClose_ClearSearchClick()
        {
            _ClientStatusOpenCloseDatalist = null;
            GetGridColumns(CurrWindowType);
            opsRefreshClose.SetEnable(ButtonType.Refresh, true);
            opsRefreshClose.SetEnable(ButtonType.Excel, false);
            // Focus follows the same rule as DefaultFocusableControl.
            if (Company.IsMultiDP)
            {
                BaseControl.SetFocus(dpcmbDpId);
            }
            else
            {
                BaseControl.SetFocus(dtClientStatusSummaryDate);
            }

            dpEdDpId.IsEnabled = true;
            dtClientStatusSummaryDate.IsEnabled = true;
            lgFilters.IsEnabled = true;
            dtGrpDate.IsEnabled = true;
            return true;
        }

        /// <summary>
        /// Changes only column visibility. CLIENT_MODIFICATION_OPEN_CLOSE hides four instrument and
        /// value columns, CLIENT_OPEN_CLOSE_TYPEWISE hides only NIFCHANGE, and other windows keep
        /// every column.
        /// </summary>
        public void BestFitColumns()
        {
            foreach (var column in dgvClientStatusOpenCloseScreen.Columns)
            {
                if (CurrWindowType == WindowType.CLIENT_MODIFICATION_OPEN_CLOSE)
                {
                    if (column.FieldName == "CINSTRUMENTNAME" || column.FieldName == "NIFVALUE" || column.FieldName == "NIFCHANGE" || column.FieldName == "NCLOSERATE")
                    {
                        column.Visible = false;
                    }
                }
                else if (CurrWindowType == WindowType.CLIENT_OPEN_CLOSE_TYPEWISE)
                {
                    if (column.FieldName == "NIFCHANGE")
                    {
                        column.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// The parameter shadows the field of the same name. Each branch sets ItemsSource to an
        /// empty list of a row type, and the named Columns lookups that follow expect columns of
        /// that type to be present.
        /// </summary>
        public void GetGridColumns(WindowType CurrWindowType)
        {
            if (CurrWindowType == WindowType.CLIENT_OPEN_CLOSE_DAILY)
            {
                List<ClientStatusOpenCloseSC> listClientStatusOpenCloseSC = new List<ClientStatusOpenCloseSC>();
                dgvClientStatusOpenCloseScreen.ItemsSource = listClientStatusOpenCloseSC;

                // The daily window hides only CFIELD1 here.
                dgvClientStatusOpenCloseScreen.Columns["CFIELD1"].Visible = false;
            }

            // This hides the same set of columns that the CL completion handler hides again after
            // it rebuilds the columns.
            if (CurrWindowType == WindowType.CLIENT_OPEN_CLOSE_TYPEWISE)
            {
                List<ClientOpenCloseSC> listClientStatusOpenCloseSC = new List<ClientOpenCloseSC>();
                dgvClientStatusOpenCloseScreen.ItemsSource = listClientStatusOpenCloseSC;


                dgvClientStatusOpenCloseScreen.Columns["ORGCLIENTNAME"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["ORGCLIENTNAME"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CINSTRUMENTNAME"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["NIFVALUE"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["NIFCHANGE"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["NCLOSERATE"].Visible = false;

                dgvClientStatusOpenCloseScreen.Columns["CFIELD1"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD2"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD3"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD4"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD5"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD6"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD7"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD8"].Visible = false;

                dgvClientStatusOpenCloseScreen.Columns["DSTARTDATE"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["DENDDATE"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["NPREVIOUSVALUE"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["NPAN_AUTHORIZATION"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CIN_NUMBER"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CREG_NUMBER"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CSEBI_REG_NO"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CREMARKS"].Visible = false;


            }
            else
            {
                // Runs for every window type other than TYPEWISE.
                List<ClientOpenCloseSC> listClientStatusOpenCloseSC = new List<ClientOpenCloseSC>();
                dgvClientStatusOpenCloseScreen.ItemsSource = listClientStatusOpenCloseSC;
            }
        }
        #endregion Events

        #region UI Events
        /// <summary>
        /// Acts only in the daily window, and only for a row with an opening or a closing value. It
        /// opens ClientStatusZoom modally with the shared parameter, whose branch fields
        /// CurrentItemChanged set for this row. The dialog result is not read.
        /// </summary>
        private void dgvClientStatusOpenCloseScreenView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if(CurrWindowType == WindowType.CLIENT_OPEN_CLOSE_DAILY)
            {
                ClientStatusOpenCloseSC currItem = dgvClientStatusOpenCloseScreen.CurrentItem as ClientStatusOpenCloseSC;

                if (currItem != null && (currItem.NOPENING.HasValue || currItem.NCLOSING.HasValue))
                {
                    ClientStatusZoom clientStatusZoom = new ClientStatusZoom(_ClientStatusOpenCloseParam);
                    bool? showDialog = clientStatusZoom.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Keeps CBRANCHNAME and CBRANCHCODE on the parameter in step with the focused daily row.
        /// That is how the zoom dialog receives the branch.
        /// </summary>
        private void dgvClientStatusOpenCloseScreen_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            if (CurrWindowType == WindowType.CLIENT_OPEN_CLOSE_DAILY)
            {
                if (e.NewItem != null)
                {
                    ClientStatusOpenCloseSC clientStatusOpenCloseSC = e.NewItem as ClientStatusOpenCloseSC;
                    _ClientStatusOpenCloseParam.CBRANCHNAME = clientStatusOpenCloseSC.CBRANCHNAME;
                    _ClientStatusOpenCloseParam.CBRANCHCODE = clientStatusOpenCloseSC.CBRANCHCODE;
                }
            }
        }

        private void dgvClientStatusOpenCloseScreen_AutoGeneratingColumn(object sender, AutoGeneratingColumnEventArgs e)
        {
            GridColumn col = e.Column as GridColumn;
            // Pins CFIELD2, NBENEFITID and CBENEFIT to the left edge so they stay visible while
            // the grid scrolls sideways.
            if (col != null && (col.FieldName == "CFIELD2" || col.FieldName == "NBENEFITID") || col.FieldName == "CBENEFIT")
            {
                col.Fixed = FixedStyle.Left;
            }

            if (col != null)
            {
                if (col.FieldName == "NAUTHORISEDSTATUS")
                {
                    // The custom mask displays the stored values 0, 1, 2 and 3 as N, Y, R and a
                    // blank.
                    TextEditSettings autho_status = new TextEditSettings()
                    {
                        Mask = "[0=N,1=Y,2=R,3= ]",
                        MaskType = MaskType.Custom,
                        MaskUseAsDisplayFormat = true
                    };
                    col.EditSettings = autho_status;
                }
            }
        }
        #endregion UI Events

        #region Validation Methods

        /// <summary>
        /// A null value changes nothing. True enables dpEdDpId, sets SHOWVALUATION and shows
        /// NIFVALUE, and false reverses all three. The daily completion handler sets NIFVALUE again
        /// from IsChecked after it rebuilds the columns.
        /// </summary>
        private void chkValuation_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                if (Convert.ToBoolean(e.NewValue) == true)
                {

                    dpEdDpId.IsEnabled = Convert.ToBoolean(e.NewValue);
                    (_ClientStatusOpenCloseParam).SHOWVALUATION = Convert.ToBoolean(e.NewValue);
                    dgvClientStatusOpenCloseScreen.Columns["NIFVALUE"].Visible = true;
                    dpEdDpId.IsEnabled = true;
                    return;
                }
            }

            if (e.NewValue != null)
            {
                if (Convert.ToBoolean(e.NewValue) == false)
                {
                    dpEdDpId.IsEnabled = Convert.ToBoolean(e.NewValue);
                    (_ClientStatusOpenCloseParam).SHOWVALUATION = Convert.ToBoolean(e.NewValue);
                    dgvClientStatusOpenCloseScreen.Columns["NIFVALUE"].Visible = false;

                    dpEdDpId.IsEnabled = false;
                }
            }
        }

        #endregion Validation Methods

        #region Service Methods

        /// <summary>
        /// On a service error, the message is shown and the grid is emptied, which disables Excel.
        /// </summary>
        private void _MISReportSrvClient_GetClientOpenCloseCompleted(object sender, GetClientOpenCloseCompletedEventArgs e)
        {
            // Cleared before anything else, so the loading state ends on every path.
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                _ClientStatusOpenCloseDatalist = null;
                return;
            }
            // Clearing the columns lets the grid rebuild them for the incoming rows, and any
            // earlier visibility changes are lost. That is why NIFVALUE is set again below.
            dgvClientStatusOpenCloseScreen.Columns.Clear();
            // The result is a serialized ListContainer, and its list at index 0 holds the rows.
            ListContainer _rtnBMTurnoverContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            // A missing or empty first list shows a message, and the grid is cleared only after
            // the message is dismissed. That clearing also disables Excel.
            if (_rtnBMTurnoverContainer.GetSourceOfType<List<ClientStatusOpenCloseSC>>(0) == null || _rtnBMTurnoverContainer.GetSourceOfType<List<ClientStatusOpenCloseSC>>(0).Count == 0)
            {
                this.ShowInformation(BelmeRa.Resources.Messages.NO_RECORD_FOUND, () =>
                {
                    _ClientStatusOpenCloseDatalist = null;
                });
            }
            else
            {
                // This assignment runs the setter, which enables Excel, sets the tooltip and hides
                // the window's columns.
                _ClientStatusOpenCloseDatalist = _rtnBMTurnoverContainer.GetSourceOfType<List<ClientStatusOpenCloseSC>>(0);
            }


            // Runs straight after the list is assigned. In the no-record case the setter runs only
            // later, from the message callback.
            if (chkValuation.IsChecked == true)
            {
                dgvClientStatusOpenCloseScreen.Columns["NIFVALUE"].Visible = true;
            }
            else
            {
                dgvClientStatusOpenCloseScreen.Columns["NIFVALUE"].Visible = false;
            }
        }

        private void _MISReportSrvClient_GetCLOpenCloseCompleted(object sender, GetCLOpenCloseCompletedEventArgs e)
        {
            // Cleared first, so the loading state ends even when the call failed.
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                _ClientStatusOpenCloseDatalist = null;
                return;
            }
            // As in the daily handler, clearing here drops all visibility settings before the new
            // list is assigned.
            dgvClientStatusOpenCloseScreen.Columns.Clear();
            ListContainer _listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            // There is no "no record" message on this path. A null or empty list goes straight to
            // the setter, which disables Excel.
            _ClientStatusOpenCloseDatalist = _listContainer.GetSourceOfType<List<ClientOpenCloseSC>>(0);

            // Hides again the TYPEWISE columns that GetGridColumns hid, because clearing the
            // columns above undid that.
            if (CurrWindowType == WindowType.CLIENT_OPEN_CLOSE_TYPEWISE)
            {
                dgvClientStatusOpenCloseScreen.Columns["ORGCLIENTNAME"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["ORGCLIENTNAME"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CINSTRUMENTNAME"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["NIFVALUE"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["NIFCHANGE"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["NCLOSERATE"].Visible = false;

                dgvClientStatusOpenCloseScreen.Columns["CFIELD1"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD2"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD3"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD4"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD5"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD6"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD7"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CFIELD8"].Visible = false;

                dgvClientStatusOpenCloseScreen.Columns["DSTARTDATE"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["DENDDATE"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["NPREVIOUSVALUE"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["NPAN_AUTHORIZATION"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CIN_NUMBER"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CREG_NUMBER"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CSEBI_REG_NO"].Visible = false;
                dgvClientStatusOpenCloseScreen.Columns["CREMARKS"].Visible = false;
            }
        }
        #endregion Service Methods

        #region IBaseControl
        /// <summary>
        /// Order matters. The proxy is stopped and detached first, and the list is set to null
        /// while the grid and Operations control still exist.
        /// </summary>
        public void Dispose()
        {
            if (serviceClient != null)
            {
                serviceClient.Abort();
                // Removing with a new delegate works because delegates compare equal by target and
                // method.
                serviceClient.GetClientOpenCloseCompleted -= new EventHandler<GetClientOpenCloseCompletedEventArgs>(_MISReportSrvClient_GetClientOpenCloseCompleted);
                serviceClient.GetCLOpenCloseCompleted -= new EventHandler<GetCLOpenCloseCompletedEventArgs>(_MISReportSrvClient_GetCLOpenCloseCompleted);
                serviceClient = null;
            }

            // Detaches the grid and view handlers, using the same delegate equality.
            dgvClientStatusOpenCloseScreen.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(dgvClientStatusOpenCloseScreen_CurrentItemChanged);
            dgvClientStatusOpenCloseScreen.AutoGeneratingColumn -= new DevExpress.Xpf.Grid.AutoGeneratingColumnEventHandler(dgvClientStatusOpenCloseScreen_AutoGeneratingColumn);
            myTableView.RowDoubleClick -= new DevExpress.Xpf.Grid.RowDoubleClickEventHandler(dgvClientStatusOpenCloseScreenView_RowDoubleClick);
            // Sets DataContext to null.
            _ClientStatusOpenCloseParam = null;
            // Runs the list setter, which uses the grid, the tooltip and opsRefreshClose, so it
            // must come before those fields are nulled below.
            _ClientStatusOpenCloseDatalist = null;
            dpcmbDpId = null;
            chkValuation = null;
            opsRefreshClose = null;
            dpEdDpId = null;
            dgvClientStatusOpenCloseScreen = null;
            myTableView = null;
            dtClientStatusSummaryDate = null;
            dtGrpDate = null;
            lgFilters = null;
        }

        /// <summary>
        /// Besides returning the title, it sets TabHeader. For every window except the daily one it
        /// also collapses the lgFilters group.
        /// </summary>
        public string GetTitle()
        {
            if (CurrWindowType == WindowType.CLIENT_OPEN_CLOSE_DAILY)
            {
                TabHeader = BelmeRa.Resources.Messages.CLIENT_OPEN_CLOSE_DAILY;
                return BelmeRa.Resources.Messages.CLIENT_OPEN_CLOSE_DAILY;
            }
            else if (CurrWindowType == WindowType.CLIENT_MODIFICATION_OPEN_CLOSE)
            {
                TabHeader = BelmeRa.Resources.Messages.CLIENT_MODIFICATION_OPEN_CLOSE;
                lgFilters.Visibility = Visibility.Collapsed;

                return BelmeRa.Resources.Messages.CLIENT_MODIFICATION_OPEN_CLOSE;
            }
            else
            {
                TabHeader = BelmeRa.Resources.Messages.BRANCHT_MODIFICATION;
                lgFilters.Visibility = Visibility.Collapsed;

                return BelmeRa.Resources.Messages.BRANCHT_MODIFICATION;
            }
        }
        public Operations GetCRUDControl()
        {
            return opsRefreshClose;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        /// <summary>
        /// Until this runs, the Operations control has no Refresh, Excel or Clear delegates. Each
        /// delegate's bool result comes from the methods above.
        /// </summary>
        public void IntializeCRUD()
        {
            opsRefreshClose.RefreshFunc = opsRefreshClose_ButtonClick;
            opsRefreshClose.ExcelFunc = opsRefreshClose_ExcelClick;
            opsRefreshClose.ClearFunc = opsRefreshClose_ClearSearchClick;
        }

        /// <summary>
        /// Multi-DP companies start at the DP combo and others at the summary date. Clear makes the
        /// same choice.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return dpcmbDpId;
                }
                else
                {
                    return dtClientStatusSummaryDate;
                }
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion IBaseControl
    }

}
