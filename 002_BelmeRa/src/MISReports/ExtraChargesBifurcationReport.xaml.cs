/*
 * Runs a report screen for extra charges split per bill. The user sets filters on a parameter
 * object that is bound as the DataContext. The toolbar's Refresh button calls GetData, which sends
 * those filters to the MIS report service asynchronously. The completion handler unpacks the rows,
 * fills the grid, builds the export header and totals, and locks the filters. Clear calls Refresh,
 * which empties the grid and unlocks the filters for a new query. Column visibility and formatting
 * are decided in AutoGeneratingColumn from the flags held on the parameter object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.MISReportRef;
using BelmeRa.Masters.Client;

namespace BelmeRa.MISReports
{
    public partial class ExtraChargesBifurcationReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// The constructor subscribes to this client's completion event and Dispose unsubscribes
        /// from it.
        /// </summary>
        MISReportSrvClient mMISReportSrvClient;
        public ExtraChargesBifurcationReport()
        {
            InitializeComponent();
            mMISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // The handler is attached before any request can be sent, so no completion is missed.
            mMISReportSrvClient.GetDataForExtrachgCompleted += new EventHandler<GetDataForExtrachgCompletedEventArgs>(_MISReportSrvClient_GetDataForExtrachgCompleted);
            // Assigning this sets DataContext. The defaults are the current firm and the
            // bill-number flag on, so the bill and series columns start visible.
            _ReportData = new ExtraChargesBifurcationReportParamSC
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                CHKBLLNUMBER = true
            };
            // Export and print stay off until a non-empty result arrives.
            CRUD.SetEnable(ButtonType.Excel, false);
            CRUD.SetEnable(ButtonType.Print, false);
            // Binds an empty typed list so the grid generates its columns before any data exists.
            GetGridColumns();
        }

        /// <summary>
        /// Reads DataContext, which ReportBase also uses; the getter returns null when DataContext
        /// holds an object of another type.
        /// </summary>
        public ExtraChargesBifurcationReportParamSC _ReportData
        {
            get { return DataContext as ExtraChargesBifurcationReportParamSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// The setter also drives the toolbar. A non-empty list enables Excel and Print and
        /// disables Refresh, so another fetch needs Clear first. A null or empty list reverses all
        /// three. The row tooltip is changed only while chkDbResult is checked.
        /// </summary>
        public List<ExtraChargesBifurcationReportSC> _ExtraChargesBifurcationReportDataList
        {
            get { return DgvExtraChargesBifurcation.ItemsSource as List<ExtraChargesBifurcationReportSC>; }
            set
            {
                DgvExtraChargesBifurcation.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        if (chkDbResult.IsChecked == true)
                        {
                            ToolTipService.SetToolTip(DgvExtraChargesBifurcation, "Double Click on any row to open Bill Zoom Report");
                        }
                        CRUD.SetEnable(ButtonType.Excel, true);
                        CRUD.SetEnable(ButtonType.Print, true);
                        CRUD.SetEnable(ButtonType.Refresh, false);
                        return;
                    }
                }
                if (chkDbResult.IsChecked == true)
                {
                    ToolTipService.SetToolTip(DgvExtraChargesBifurcation, string.Empty);
                }
                CRUD.SetEnable(ButtonType.Excel, false);
                CRUD.SetEnable(ButtonType.Print, false);
                CRUD.SetEnable(ButtonType.Refresh, true);
            }
        }

        /// <summary>
        /// Reads the same DataContext as _ReportData and returns null when it is not a
        /// ReportBaseSC.
        /// </summary>
        public ReportBaseSC ReportBase
        {
            get { return DataContext as ReportBaseSC; }
            set { DataContext = value; }
        }

        #region CRUD Related


        #region Refresh Method
        bool Refresh()
        {
            CRUD.SetEnable(ButtonType.Excel, false);
            CRUD.SetEnable(ButtonType.Print, false);
            // Going through the property, rather than ItemsSource, also re-enables the Refresh
            // button.
            _ExtraChargesBifurcationReportDataList = null;
            tlTotalValue.Content = null;
            tlTotalItems.Content = null;
            // Columns are removed and then regenerated from an empty list, so AutoGeneratingColumn
            // runs again with the current flags.
            DgvExtraChargesBifurcation.Columns.Clear();

            GetGridColumns();

            // Undoes the lock applied after a successful fetch.
            EnableDisableControls(true);

            // Focus goes to the first filter: the DP picker when there are several DPs, otherwise
            // the from date.
            if (Company.IsMultiDP)
            {
                SetFocus(dpgID);
            }
            else
            {
                SetFocus(deFromDate);
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Rejects only a To Date earlier than the From Date; Compare returns a negative value for
        /// a from date of the 10th and a to date of the 5th. Equal dates pass. Returning true means
        /// only that the request was sent, and the data arrives in the completion handler.
        /// </summary>
        bool GetData()
        {
            if (DateTime.Compare(_ReportData.DTODATE, _ReportData.DFROMDATE) < 0)
            {
                this.ShowInformation("To Date must be greater than or equal to From Date");
                return false;
            }
            // The completion handler clears this busy flag on both the error and the success path.
            IsLoading = true;
            mMISReportSrvClient.GetDataForExtrachgAsync(_ReportData, null);
            return true;
        }

        bool Excel()
        {
            DgvExtraChargesBifurcationView.ExportToExcel(true);
            return true;
        }

        #endregion

        /// <summary>
        /// Runs once for each generated column and reads CHKBLLNUMBER and CHKHOLDVALUE at that
        /// moment. A changed flag takes effect only when columns are regenerated, either by Clear
        /// or by the next fetch.
        /// </summary>
        private void DgvExtraChargesBifurcation_AutoGeneratingColumn(object sender, DevExpress.Xpf.Grid.AutoGeneratingColumnEventArgs e)
        {
            if (!_ReportData.CHKBLLNUMBER)
            {
                if (e.Column.FieldName == "CBILLNO" || e.Column.FieldName == "CSERIESNO")
                {
                    e.Column.Visible = false;
                }
            }

            if (!_ReportData.CHKHOLDVALUE)
            {
                if (e.Column.FieldName == "CDELVHOLDVALUE")
                {
                    e.Column.Visible = false;
                }
            }

            GridColumn column = e.Column;
            if (column != null)
            {
                // The listed amount fields get a numeric mask, "0.00", that also serves as the
                // display format, so 1234.5 shows as 1234.50. Their total summaries take the
                // ColorRightAlign style from the resources.
                if (column.FieldName == "NQTY" ||
                    column.FieldName == "NBILLAMOUNT" ||
                    column.FieldName == "NPLEDGECHARGE" ||
                    column.FieldName == "NPLEDGEINVK" ||
                    column.FieldName == "NCOMPLIANCE_CHRG" ||
                    column.FieldName == "NMARGIN" ||
                    column.FieldName == "NSTT" ||
                    column.FieldName == "NBILLVAL" ||
                    column.FieldName == "NCOMPLIANCETAX" ||
                    column.FieldName == "NHOLDVAL" ||
                    column.FieldName == "NBILLVALUE" ||
                    column.FieldName == "NPOACHARGES" ||
                    column.FieldName == "NAUCBLOCK" ||
                    column.FieldName == "NVALPLEGDEUNPLEDGE" ||
                    column.FieldName == "NVALPLEGDEMARGIN" ||
                    column.FieldName == "NSTAMP" ||
                    column.FieldName == "NSERVICECHRG" ||
                    column.FieldName == "NOTHERCHRG")
                {
                    var maskEditSettings = new TextEditSettings
                    {
                        Mask = "0.00",
                        MaskType = DevExpress.Xpf.Editors.MaskType.Numeric,
                        MaskUseAsDisplayFormat = true
                    };

                    column.EditSettings = new TextEditSettings();
                    column.EditSettings = maskEditSettings;
                    column.TotalSummaryContentStyle = Resources["ColorRightAlign"] as Style;
                }
            }

            // Client code and contract date are pinned to the left so they stay visible while the
            // grid scrolls horizontally.
            if (column.FieldName == "CCLIENTCODE" || column.FieldName == "DDLVCTRACTDATE")
            {
                column.Fixed = DevExpress.Xpf.Grid.FixedStyle.Left;
            }
        }

        /// <summary>
        /// Works only while chkDbResult is checked. It opens a modal BillZoom for the focused row,
        /// passing the numeric bill number as a string together with the report's date range.
        /// </summary>
        private void DgvExtraChargesBifurcationView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (chkDbResult.IsChecked == true)
            {
                if (DgvExtraChargesBifurcation.GetFocusedRow() is ExtraChargesBifurcationReportSC row)
                {
                    var window = new BillZoom(new BillZoomSC
                    {
                        CBILLNO = Convert.ToString(row.NBILLNUMBER),
                        DBILLDATE = row.DBILLDATE,
                        CCLIENTBOID = row.CCLIENTBOID,
                        DFROMDATE = _ReportData.DFROMDATE,
                        DTODATE = _ReportData.DTODATE,
                        CCLIENTNAME = row.CCLIENTNAME
                    });
                    window.ShowDialog();
                }

            }
        }

        private void EnableDisableControls(bool pEnable)
        {
            // The helper switches the named controls; the lines below also set some of them
            // directly, and dpgID is set only here.
            MyControlManager.IsEnabled(this, "deFromDate,deToDate,chkBillNo,chkDbResult,tlBranchFamily,tlClientID", pEnable);

            dpgID.IsEnabled = pEnable;
            deFromDate.IsEnabled = pEnable;
            deToDate.IsEnabled = pEnable;
            chkDbResult.IsEnabled = pEnable;

            // Passes the same enable state to the client-details button.
            btnNewClientDetails.DisableFromClient(pEnable);
        }

        public void GetGridColumns()
        {
            // An empty list of the row type lets the grid build its columns without showing rows.
            var lResult = new List<ExtraChargesBifurcationReportSC>();
            DgvExtraChargesBifurcation.ItemsSource = lResult;
        }

        #region Call back
        private void _MISReportSrvClient_GetDataForExtrachgCompleted(object sender, GetDataForExtrachgCompletedEventArgs e)
        {
            IsLoading = false;
            // On failure the grid, totals and toolbar are reset and the filters unlocked so the
            // user can change them and retry.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                _ExtraChargesBifurcationReportDataList = null;
                tlTotalValue.Content = string.Empty;
                tlTotalItems.Content = string.Empty;


                CRUD.SetEnable(ButtonType.Excel, false);
                CRUD.SetEnable(ButtonType.Print, false);
                CRUD.SetEnable(ButtonType.Refresh, true);

                EnableDisableControls(true);
                return;
            }
            // Clearing the columns before binding the rows makes the grid regenerate them under
            // the current flags.
            DgvExtraChargesBifurcation.Columns.Clear();
            // The service returns a compressed serialized ListContainer, and its first source
            // (index 0) holds the report rows.
            var lResult = Decompressor.DeSerialize<ListContainer>(e.Result);
            _ExtraChargesBifurcationReportDataList = lResult.GetSourceOfType<List<ExtraChargesBifurcationReportSC>>(0);

            StringBuilder pStrCustomReportHeader = new StringBuilder();

            // Builds the header used on export. The DP ID is looked up from the company list entry
            // whose firm number matches the filter.
            pStrCustomReportHeader.Append("D.P. ID :" + Data.Companies.Where(x => x.NFIRMNUMBER == _ReportData.NFIRMNUMBER).FirstOrDefault().NDPID + Environment.NewLine);
            pStrCustomReportHeader.AppendLine("From Date :" + _ReportData.DFROMDATE);
            pStrCustomReportHeader.AppendLine("To Date :" + _ReportData.DTODATE);
            if (_ReportData.CBRANCHCODE != null)
            {
                pStrCustomReportHeader.AppendLine("Branch Code :" + _ReportData.CBRANCHCODE + "  " + ReportBase.CBRANCHNAME);
            }
            if (_ReportData.CBRANCHCODE != null)
            {
                pStrCustomReportHeader.AppendLine("Family Code :" + _ReportData.CBRANCHCODE + "  " + _ReportData.CBRANCHNAME);
            }
            DgvExtraChargesBifurcationView.CustomReportHeader = pStrCustomReportHeader.ToString();

            // Brokerage sums NBILLAMOUNT. Additional charges add the sums of NAMCCHG and NDOCCHG,
            // so rows with 10 and 5 and with 20 and 0 total 35.
            tlTotalItems.Content = "Total Brokerage Amount : " + _ExtraChargesBifurcationReportDataList.Sum(x => x.NBILLAMOUNT);
            tlTotalValue.Content = "Total Additional Charges : " + (_ExtraChargesBifurcationReportDataList.Sum(x => x.NAMCCHG) + _ExtraChargesBifurcationReportDataList.Sum(x => x.NDOCCHG));
            // The filters are locked so the values on screen keep matching the displayed data
            // until Clear.
            EnableDisableControls(false);
        }
        #endregion

        #region IBaseControl Members
        /// <summary>
        /// Aborts any pending call, detaches the event handlers and drops the references to the
        /// controls.
        /// </summary>
        public void Dispose()
        {
            if (mMISReportSrvClient != null)
            {
                mMISReportSrvClient.Abort();
                // A new delegate instance removes the handler because delegates compare equal by
                // target and method.
                mMISReportSrvClient.GetDataForExtrachgCompleted -= new EventHandler<GetDataForExtrachgCompletedEventArgs>(_MISReportSrvClient_GetDataForExtrachgCompleted);
                mMISReportSrvClient = null;
            }
            DgvExtraChargesBifurcation.AutoGeneratingColumn -= new AutoGeneratingColumnEventHandler(DgvExtraChargesBifurcation_AutoGeneratingColumn);
            DgvExtraChargesBifurcationView.RowDoubleClick -= new RowDoubleClickEventHandler(DgvExtraChargesBifurcationView_RowDoubleClick);
            CRUD = null;
            _ReportData = null;
            tlBranchFamily = null;
            dpgID = null;
            chkDbResult = null;
            btnNewClientDetails = null;
            DgvExtraChargesBifurcation = null;
            DgvExtraChargesBifurcationView = null;
            deFromDate = null;
            deToDate = null;
            tlTotalValue = null;
            tlTotalItems = null;
        }

        public string GetTitle()
        {
            return "Extra Charges Bifurcation Report";
        }

        public Operations GetCRUDControl()
        {
            return CRUD;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Maps the toolbar: Refresh fetches data, Excel exports the grid view, and Clear
            // resets the screen.
            CRUD.RefreshFunc = new Func<bool>(GetData);
            CRUD.ExcelFunc = new Func<bool>(Excel);
            CRUD.ClearFunc = new Func<bool>(Refresh);
        }

        /// <summary>
        /// Follows the same rule as the focus step in Refresh.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return dpgID;
                }
                return deFromDate;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
