/*
 * Hosts a maker-checker MIS report screen. Choosing a report line enables the selection criteria
 * and the toolbar. Refresh then sends the parameter object bound as DataContext to the report
 * service asynchronously. The completion handler deserializes the result into either summary rows
 * or detail rows and binds them to the grid, which regenerates its columns and relabels the
 * quantity columns by file type. Double-clicking a summary cell opens a modal zoom window for one
 * date and one instruction type, then sets the file type back to summary. IntializeCRUD must run
 * before Refresh, Clear and Excel do anything, because it attaches those handlers to the shared
 * Operations toolbar.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.Report.Controls;
using DevExpress.Xpf.Grid;
using AppControls;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Masters;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors;
using System.Text;

namespace BelmeRa.MISReports
{
	/// <summary>
	/// Interaction logic for MakerCheckerReport.xaml
	/// </summary>
	public partial class MakerCheckerReport : BaseControl, IBaseControl
	{
		#region ===========================================================Variables===========================================================
        /// <summary>
        /// Instruction parsed from the Tag of the last report line the user checked;
        /// GetRadioButtonDetails converts it into the file type sent to the service.
        /// </summary>
        private Instructions selectedInstruction;
		/// <summary>
		/// Service proxy created once per screen; its completion event is handled in
		/// _MISReportSrvClient_GetDataMakercheckerCompleted and detached again in Dispose.
		/// </summary>
		private MISReportSrvClient _MISReportSrvClient;		
		#endregion

		#region==========================================================Ctor================================================================

		public MakerCheckerReport()
		{
			InitializeComponent();

			// The parameter object is the DataContext, so the criteria controls bound in XAML edit
			// it directly; it must exist before the later steps read _ReportData.
			_ReportData = new ReportMakerCheckerParamSC()
			{
                NFIRMNUMBER = Company.CurrentFirmNumber,
                NCMBEXCHANGE = 11
			};

			// The completion handler is subscribed before any request can be sent, so no result is
			// missed.
			_MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
			_MISReportSrvClient.GetDataMakercheckerCompleted += new EventHandler<BelmeRa.MISReportRef.GetDataMakercheckerCompletedEventArgs>(_MISReportSrvClient_GetDataMakercheckerCompleted);

			// Fills the sort-by combo before the criteria are disabled below.
			FillComboboxes();
            _ReportData.DMARKETDATE = DefaultValue.Date;
            Operations.SetEnable(ButtonType.Excel, false);
            Operations.SetEnable(ButtonType.Export, false);
            Operations.AllowSaving = false;
            

            // The toolbar stays disabled until rdb_CheckChanged enables it, so Refresh cannot run
            // before a report line is chosen.
            Operations.IsEnabled = false;

            // DP and from-date inputs stay locked until a report line is checked; GetReportClear
            // locks them again.
            this.ucReportSelectionCriteria.dpComboEdit.IsEnabled = false;
            this.ucReportSelectionCriteria.dateFrom.IsEnabled = false;
            // Starts with the criteria disabled; GetGridColumns binds an empty summary list so the
            // grid has columns to show before the first request.
            SetComponentsEnability(false);
            GetGridColumns();

        }

		#endregion

		#region===============================================================Properties============================================================

		/// <summary>
		/// Typed view over DataContext; it returns null if the DataContext holds any other type,
		/// and Dispose sets it to null.
		/// </summary>
		public ReportMakerCheckerParamSC _ReportData
		{
			get { return DataContext as ReportMakerCheckerParamSC; }
			set { DataContext = value; }
		}

		/// <summary>
		/// Current grid rows; the setter also toggles the criteria and the export buttons according
		/// to whether there is anything to export.
		/// </summary>
		public IList _MakerCheckerReportDataList
		{
            get { return dgvMakerCheckerReport.ItemsSource as IList; }
            set
            {
                dgvMakerCheckerReport.ItemsSource = value;
                // With rows present the criteria are locked and Excel/Export are enabled; with
                // null or an empty list the criteria are unlocked and the exports are disabled.
                if (value != null && value.Count > 0)
                {
                    SetComponentsEnability(false);
                    ToolTipService.SetToolTip(dgvMakerCheckerReport, MessageResource.TooltipCorporateActionReport);

                    Operations.SetEnable(ButtonType.Excel, true);
                    Operations.SetEnable(ButtonType.Export, true);

                }
                else
                {
                    SetComponentsEnability(true);
                    ToolTipService.SetToolTip(dgvMakerCheckerReport, string.Empty);

                    Operations.SetEnable(ButtonType.Excel, false);
                    Operations.SetEnable(ButtonType.Export, false);
                }
            }
		}

		#endregion

		#region ===========================================================Functions==============================================================
		/// <summary>
		/// Refresh handler: returns false without calling the service when the dates are invalid,
		/// and true once the asynchronous request has been sent.
		/// </summary>
		private bool GetRadioButtonDetails()
		{
            // The file type is derived from the checked instruction; a value of 0 is later read as
            // the summary report by the completion handler and the double-click handler.
            _ReportData.NFiletype = (long)InstructionTypeSC.GetInstructionCode(selectedInstruction);

            // Only a to-date earlier than the from-date is rejected; equal dates are allowed, so a
            // single-day report passes.
            if (DateTime.Compare(_ReportData.DTODATE, _ReportData.DFROMDATE) < 0)
            {
                ShowInformation(MessageResource.ToDateMustBeGreaterThanFromDate);
                return false;
            }
            
			// IsLoading is cleared in the completion handler on both the error path and the
			// success path.
			IsLoading = true;
			_MISReportSrvClient.GetDataMakercheckerAsync(_ReportData, null);

			return true;
		}
        /// <summary>
        /// Excel handler: builds a report header from the date range and the report kind, then
        /// exports the grid view.
        /// </summary>
        private bool ExportToExcel()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format(MessageResource.ExcelHeaderStartFromTo, _ReportData.DFROMDATE.ToString("dd/MMM/yyyy"), _ReportData.DTODATE.ToString("dd/MMM/yyyy"), Environment.NewLine));
            // The header is taken from the first report line that is still enabled. Because
            // rdb_CheckChanged disables every line except the chosen one, this is the chosen
            // report.
            if(this.rdbSummary.IsEnabled)
                sb.Append(MessageResource.ExcelHeaderMakerCheckerReportAllExchangeSummary);
            else if(this.rdbHolding.IsEnabled)
                sb.Append(MessageResource.ExcelHeaderMakerCheckerReportExchangeWiseHolding);
            else if(this.rdbTransfers.IsEnabled)
                sb.Append(MessageResource.ExcelHeaderMakerCheckerReportExchangeWiseTransfers);
            else if(this.rdbSales.IsEnabled)
                sb.Append(MessageResource.ExcelHeaderMakerCheckerReportExchangeWiseSales);
            else if(this.rdbRematerialisation.IsEnabled)
                sb.Append(MessageResource.ExcelHeaderMakerCheckerReportExchangeWiseRematerialisation);

            tableView.CustomReportHeader = sb.ToString();
            // The header must be assigned to CustomReportHeader before ExportToExcel so that it
            // appears in the exported sheet.
            tableView.ExportToExcel(true);

            return true;
        }
        /// <summary>
        /// Clear handler: empties the grid, disables the output buttons and sets every report line
        /// back to unselected, selectable and enabled. It then locks the DP and date inputs and
        /// moves focus to the first line.
        /// </summary>
        private bool GetReportClear()
        {
            // Assigning null through the property also re-enables the criteria and disables
            // Excel/Export in its setter.
            _MakerCheckerReportDataList = null;
            dgvMakerCheckerReport.Columns.Clear();

            Operations.SetEnable(ButtonType.Excel, false);
            Operations.SetEnable(ButtonType.Export, false);
            Operations.SetEnable(ButtonType.SaveAs, false);

            this.rdbSummary.IsSelected = false;
            this.rdbHolding.IsSelected = false;
            this.rdbSales.IsSelected = false;
            this.rdbTransfers.IsSelected = false;
            this.rdbRematerialisation.IsSelected = false;

            // AllowSelection and IsEnabled are both restored, so any line can be picked again
            // after a previous choice disabled the others.
            this.rdbSummary.AllowSelection = true;
            this.rdbTransfers.AllowSelection = true;
            this.rdbSales.AllowSelection = true;
            this.rdbRematerialisation.AllowSelection = true;
            this.rdbHolding.AllowSelection = true;

            this.rdbSummary.IsEnabled = true;
            this.rdbSales.IsEnabled = true;
            this.rdbTransfers.IsEnabled = true;
            this.rdbRematerialisation.IsEnabled = true;
            this.rdbHolding.IsEnabled = true;

            // Locks these inputs again until a new report line is checked.
            this.ucReportSelectionCriteria.dpComboEdit.IsEnabled = false;
            this.ucReportSelectionCriteria.dateFrom.IsEnabled = false;
            AppControls.BaseControl.SetFocus(this.rdbRematerialisation.FocusableControl);

            return true;
        }
        public void BestFitColumns()
        {
            foreach (GridColumn col in dgvMakerCheckerReport.Columns)
            {
            }
        }

		#endregion

		#region==========================================================Events=================================================================
		/// <summary>
		/// Raised when a report line is checked. It enables the toolbar and criteria, records the
		/// instruction, and disables every other line so only one report kind stays active.
		/// </summary>
		private void rdb_CheckChanged(AppControls.MyLine sender, bool isChecked)
		{
            Operations.IsEnabled = true;
            SetComponentsEnability(true);
            // The line's Tag must match an Instructions member name, ignoring case, otherwise
            // Enum.Parse throws.
            selectedInstruction = (Instructions)Enum.Parse(typeof(Instructions), sender.Tag.ToString(), true);
            // Single-DP firms get focus on the DP combo; multi-DP firms get focus on the modified
            // DP text box.
            if (!Company.IsMultiDP)
                AppControls.BaseControl.SetFocus(this.ucReportSelectionCriteria.dpComboEdit);
            else
                AppControls.BaseControl.SetFocus(this.ucReportSelectionCriteria.txtDPModified);
            // Matched on the visible header text; a header matching no case leaves the other lines
            // and the group header as they were.
            switch (sender.HeaderText)
			{
                 case "Summary":
					this.rdbHolding.IsEnabled = false;
					this.rdbSales.IsEnabled = false;
					this.rdbTransfers.IsEnabled = false;
                    this.rdbRematerialisation.IsEnabled = false;
                    Operations.SetEnable(ButtonType.Excel, false);
                    Operations.SetEnable(ButtonType.Export, false);
                    Operations.SetEnable(ButtonType.SaveAs, true);
                    this.ucReportSelectionCriteria.dpComboEdit.IsEnabled = true;
                    this.ucReportSelectionCriteria.dateFrom.IsEnabled = true;
                    DetailsGroup.Visibility = Visibility.Visible;
					DetailReportGroup.Header = MessageResource.MakerCheckerSummaryReport;
                    break;
				case "Holding":
					this.rdbSummary.IsEnabled = false;
					this.rdbSales.IsEnabled = false;
					this.rdbTransfers.IsEnabled = false;
                    this.rdbRematerialisation.IsEnabled = false;
                     Operations.SetEnable(ButtonType.Excel, false);
                    Operations.SetEnable(ButtonType.Export, false);
                    Operations.SetEnable(ButtonType.SaveAs, true);
                    this.ucReportSelectionCriteria.dpComboEdit.IsEnabled = true;
                    this.ucReportSelectionCriteria.dateFrom.IsEnabled = true;
                    DetailsGroup.Visibility = Visibility.Visible;
					DetailReportGroup.Header = MessageResource.MakerCheckerHoldingReport;
					break;
				case "Sales":
					this.rdbSummary.IsEnabled = false;
					this.rdbHolding.IsEnabled = false;
					this.rdbTransfers.IsEnabled = false;
					this.rdbRematerialisation.IsEnabled = false;
                    Operations.SetEnable(ButtonType.Excel, false);
                    Operations.SetEnable(ButtonType.Export, false);
                    Operations.SetEnable(ButtonType.SaveAs, true);
                    this.ucReportSelectionCriteria.dpComboEdit.IsEnabled = true;
                    this.ucReportSelectionCriteria.dateFrom.IsEnabled = true;
                    DetailsGroup.Visibility = Visibility.Visible;
					DetailReportGroup.Header = MessageResource.MakerCheckerSalesReport;
					break;
				case "Transfers":
					this.rdbSummary.IsEnabled = false;
					this.rdbSales.IsEnabled = false;
					this.rdbHolding.IsEnabled = false;
					this.rdbRematerialisation.IsEnabled = false;
                    Operations.SetEnable(ButtonType.Excel, false);
                    Operations.SetEnable(ButtonType.Export, false);
                     Operations.SetEnable(ButtonType.SaveAs, true);
                    this.ucReportSelectionCriteria.dpComboEdit.IsEnabled = true;
                    this.ucReportSelectionCriteria.dateFrom.IsEnabled = true;
                    DetailsGroup.Visibility = Visibility.Visible;
					DetailReportGroup.Header = MessageResource.MakerCheckerTransferReport;
					break;
				case "Rematerialisation":
					this.rdbSummary.IsEnabled = false;
					this.rdbSales.IsEnabled = false;
					this.rdbHolding.IsEnabled = false;
					this.rdbTransfers.IsEnabled = false;
                    Operations.SetEnable(ButtonType.Excel, false);
                    Operations.SetEnable(ButtonType.Export, false);
                    Operations.SetEnable(ButtonType.SaveAs, true);
                    this.ucReportSelectionCriteria.dpComboEdit.IsEnabled = true;
                    this.ucReportSelectionCriteria.dateFrom.IsEnabled = true;
                    // Only the Rematerialisation report hides the per-row details panel; every
                    // other report shows it.
                    DetailsGroup.Visibility = Visibility.Collapsed;
                    DetailReportGroup.Header = MessageResource.MakerCheckerRematerialisationReport;
                    break;
			}
		}
        void dgvMakerCheckerReport_AutoGeneratingColumn(object sender, DevExpress.Xpf.Grid.AutoGeneratingColumnEventArgs e)
        {
            GridColumn column = (GridColumn)e.Column;
            if (column == null) return;
            // Only these quantity fields get numeric formatting; all other columns keep their
            // default editors.
            if (column.FieldName == "NQUANTITYOFSHARES" || column.FieldName == "NQUANTITYOFSHARESAFTERGRADING" || 
                column.FieldName == "NQUANTITYPLEDGED" || column.FieldName == "QUANTITYOFSHARESAFTERGRADING" || 
                column.FieldName == "NQUANTITYOFSHARESAFTERGRADING")
            {
                // The N0 mask shows whole numbers with group separators and is also used as the
                // display format, so values read formatted even when not being edited.
                TextEditSettings numberEditSetting = new TextEditSettings()
                {
                    Mask = "N0",
                    MaskType = MaskType.Numeric,
                    MaskUseAsDisplayFormat = true,
                };
                column.EditSettings = new TextEditSettings();
                column.EditSettings = numberEditSetting;
                // Right alignment comes from the control's own resources; if the key is missing
                // the cast gives null and the default style applies.
                column.TotalSummaryContentStyle = Resources["RightAlignment"] as Style;

                // Example: for Transfers the after-grading quantity is titled "Transfers" and the
                // raw quantity is hidden. Convert Securities instead keeps both columns, as
                // "Released" and "Beginning Balance".
                if (_ReportData.NFiletype == (long)Instructions.Transfers)
                {
                    if (column.FieldName == "NQUANTITYOFSHARESAFTERGRADING")
                    {
                        column.Header = "Transfers";
                    }
                    else if (column.FieldName == "NQUANTITYOFSHARES")
                    {
                        column.Visible = false;
                    }
                }
                else if (_ReportData.NFiletype == (long)Instructions.Sales)
                {
                    if (column.FieldName == "NQUANTITYOFSHARESAFTERGRADING")
                    {
                        column.Header = "Sold";
                    }
                    else if (column.FieldName == "NQUANTITYOFSHARES")
                    {
                        column.Visible = false;
                    }
                }
                else if (_ReportData.NFiletype == (long)Instructions.ConvertSecurities)
                {
                    if (column.FieldName == "NQUANTITYOFSHARESAFTERGRADING")
                    {
                        column.Header = "Released";
                    }
                    else if (column.FieldName == "NQUANTITYOFSHARES")
                    {
                        column.Header = "Beginning Balance";
                    }
                }
                else if (_ReportData.NFiletype == (long)Instructions.Rematerialisation)
                {
                    if (column.FieldName == "NQUANTITYOFSHARESAFTERGRADING")
                    {
                        column.Header = "Rematerialised";
                    }
                    else if (column.FieldName == "NQUANTITYOFSHARES")
                    {
                        column.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the details panel on the focused row; summary rows are not
        /// ReportDetailMakerCheckerSC, so the cast gives null and the panel has no data.
        /// </summary>
        void dgvMakerCheckerReport_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            DetailsGroup.DataContext = e.NewItem as ReportDetailMakerCheckerSC;
        }

		/// <summary>
		/// Completion of the asynchronous report request; it runs after GetRadioButtonDetails or
		/// after the zoom window triggers a request.
		/// </summary>
		private void _MISReportSrvClient_GetDataMakercheckerCompleted(object sender, BelmeRa.MISReportRef.GetDataMakercheckerCompletedEventArgs e)
		{
			IsLoading = false;

            // On a service error the report lines are reset the same way GetReportClear resets
            // them, but the grid's current rows are left in place.
            if (e.Error != null)
			{
				MyMessageHelperEx.ShowServiceError(this, e.Error);

                this.rdbSummary.IsSelected = false;
                this.rdbHolding.IsSelected = false;
                this.rdbSales.IsSelected = false;
                this.rdbTransfers.IsSelected = false;
                this.rdbRematerialisation.IsSelected = false;

                this.rdbSummary.AllowSelection = true;
                this.rdbTransfers.AllowSelection = true;
                this.rdbSales.AllowSelection = true;
                this.rdbRematerialisation.AllowSelection = true;
                this.rdbHolding.AllowSelection = true;

                this.rdbSummary.IsEnabled = true;
                this.rdbSales.IsEnabled = true;
                this.rdbTransfers.IsEnabled = true;
                this.rdbRematerialisation.IsEnabled = true;
                this.rdbHolding.IsEnabled = true;
                Operations.SetEnable(ButtonType.SaveAs, false);

                Operations.SetEnable(ButtonType.Excel, false);
                Operations.SetEnable(ButtonType.Export, false);
                AppControls.BaseControl.SetFocus(this.rdbRematerialisation.FocusableControl);
                return;
            }

			// Columns are cleared before the new list is bound so the grid regenerates them for
			// the new row type and AutoGeneratingColumn runs again.
			dgvMakerCheckerReport.Columns.Clear();
			// The result arrives compressed and serialized; the first list in the container holds
			// the rows.
			ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

            // File type 0 means the summary report, which returns summary rows; every other type
            // returns detail rows.
            if (_ReportData.NFiletype == 0)
            {
                _MakerCheckerReportDataList = listContainer.GetSourceOfType<List<ReportSummaryMakerCheckerSC>>(0);
                Operations.SetEnable(ButtonType.SaveAs, false);
            }
            else
            {
                _MakerCheckerReportDataList = listContainer.GetSourceOfType<List<ReportDetailMakerCheckerSC>>(0);
                Operations.SetEnable(ButtonType.SaveAs, false);
            }	
		}

		#endregion

		#region==========================================================UI=====================================================================
		/// <summary>
		/// Enables or disables the whole selection-criteria control together with the sort-by combo
		/// and the deal date.
		/// </summary>
		private void SetComponentsEnability(bool status)
		{
			MyControlManager.IsEnabled(this, UCReportSelectionCriteriaConstants.EntireBaseControl, status);
			this.cboSortBy.IsEnabled = status;
			this.dealDate.IsEnabled = status;
		}
		/// <summary>
		/// Offers two sort choices, All and CleintWise; each value member is the enum member's name
		/// as a string.
		/// </summary>
		private void FillComboboxes()
		{
			ComboBoxSource sortByComboBoxSource = new ComboBoxSource();
			sortByComboBoxSource.Add(new ComboBoxData()
			{
				CValueMember = SortByTypeSC.All.ToString(),
				DisplayMember = SortByTypeSC.DisplayName(SortByTypeSC.All)
			});
			sortByComboBoxSource.Add(new ComboBoxData()
			{
				CValueMember = SortByTypeSC.CleintWise.ToString(),
				DisplayMember = SortByTypeSC.DisplayName(SortByTypeSC.CleintWise)
			});
			cboSortBy.ItemsSource = sortByComboBoxSource;
		}
		/// <summary>
		/// Binds an empty summary list directly to ItemsSource, skipping the
		/// _MakerCheckerReportDataList setter so the button states are not changed.
		/// </summary>
		public void GetGridColumns()
		{
			// This local list hides the _ReportData property within this method only.
			List<ReportSummaryMakerCheckerSC> _ReportData = new List<ReportSummaryMakerCheckerSC>();

			dgvMakerCheckerReport.ItemsSource = _ReportData;
		}
		#endregion

		#region ===========================================================IORDBase==============================================================
		/// <summary>
		/// Aborts any pending service call, detaches event handlers and drops the toolbar and
		/// parameter references so the screen can be released.
		/// </summary>
		public void Dispose()
		{
			if (_MISReportSrvClient != null)
			{
				_MISReportSrvClient.Abort();
			}
			_MISReportSrvClient.GetDataMakercheckerCompleted -= new EventHandler<BelmeRa.MISReportRef.GetDataMakercheckerCompletedEventArgs>(_MISReportSrvClient_GetDataMakercheckerCompleted);
			rdbSummary.CheckChanged -= new Action<MyLine, bool>(rdb_CheckChanged);
            this.dgvMakerCheckerReport.AutoGeneratingColumn -= new AutoGeneratingColumnEventHandler(dgvMakerCheckerReport_AutoGeneratingColumn);
            this.dgvMakerCheckerReport.CurrentItemChanged -= new CurrentItemChangedEventHandler(dgvMakerCheckerReport_CurrentItemChanged);
            tableView.RowDoubleClick -= new RowDoubleClickEventHandler(dgvMakerCheckerReportView_RowDoubleClick);
            Operations = null;
			_ReportData = null;
		}

		public string GetTitle()
		{
			return FormTitles.MakerCheckerReport;
		}

		public Operations GetCRUDControl()
		{
			return Operations;
		}

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

		/// <summary>
		/// Connects the toolbar's Refresh, Clear and Excel actions to this screen; until it runs,
		/// those buttons call nothing here.
		/// </summary>
		public void IntializeCRUD()
		{
			Operations.RefreshFunc = new Func<bool>(GetRadioButtonDetails);
			Operations.ClearFunc = new Func<bool>(GetReportClear);
			Operations.ExcelFunc = new Func<bool>(ExportToExcel);
		}

		/// <summary>
		/// Focus target when the screen opens, the same control that GetReportClear focuses.
		/// </summary>
		public Control DefaultFocusableControl
		{
			get { return rdbRematerialisation.FocusableControl; }
		}
        public object GetExcelParameters()
        {
            return null;
        }
		#endregion
        /// <summary>
        /// Zooms from a summary cell into a detail report for that row's issue date; it does
        /// nothing unless the summary report is showing.
        /// </summary>
        void dgvMakerCheckerReportView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // A file type of 0 here means the grid holds summary rows, so CurrentItem can be read
            // as a summary row.
            if (_ReportData.NFiletype == 0)
            {
                // Double-clicks outside a column, such as on the row indicator, are ignored.
                if (e.HitInfo.Column == null) return;
                string fieldName = e.HitInfo.Column.FieldName;
                string sheetName = string.Empty;
                var objData = dgvMakerCheckerReport.CurrentItem as ReportSummaryMakerCheckerSC;
                if (objData != null)
                {
                    // The field lists are checked in order, so a field named in more than one list
                    // takes the first match. For example NQUANTITYOFSHARES maps to Transfers. A
                    // field in no list leaves the file type at 0 and the sheet name empty.
                    if (fieldName == "NHOLDING" || fieldName == "NQUANTITYOFSHARESAFTERGRADING" || fieldName == "CCREATEDBY" || fieldName == "NQUANTITYOFSHARES")
                    {
                        _ReportData.NFiletype = (long)Instructions.Transfers;
                        sheetName = MessageResource.MakerCheckerTransferReport;
                    }
                    else if (fieldName == "NSALES" || fieldName == "NQUANTITYPLEDGED" || fieldName == "CPLEDGEREFREASON" || fieldName == "NRELEASE")
                    {
                        _ReportData.NFiletype = (long)Instructions.Sales;
                        sheetName = MessageResource.MakerCheckerSalesReport;
                    }
                    else if (fieldName == "NRELEASE" || fieldName == "NQUANTITYOFSHARES" || fieldName == "NQUANTITYAVAILABLE" || fieldName == "CRELEASEREASON")
                    {
                        _ReportData.NFiletype = (long)Instructions.ConvertSecurities;
                        sheetName = MessageResource.MakerCheckerHoldingReport;
                    }
                    else if (fieldName == "NTRANSFER3" || fieldName == "NQUANTITYOFSHARES" || fieldName == "NQUANTITYPLEDGED" || fieldName == "CSETTLEMENTNO")
                    {
                        _ReportData.NFiletype = (long)Instructions.Rematerialisation;
                        sheetName = MessageResource.MakerCheckerRematerialisationReport;
                    }

                    // Both ends of the range become the row's issue date, so the zoom covers that
                    // one day; these dates stay in the parameters after the window closes.
                    _ReportData.DFROMDATE = objData.DDATEOFISSUE;
                    _ReportData.DTODATE = objData.DDATEOFISSUE;
                    // The zoom window receives the same parameter object, with the file type and
                    // dates already set for the drill-down.
                    Window w = new MakerCheckerReportZoom(_ReportData, sheetName);
                    // Resetting the file type to 0 on close lets later double-clicks work again
                    // and keeps summary handling in the other methods.
                    w.Closed += (Sender, _e) =>
                    {
                        _ReportData.NFiletype = 0;
                    };
                    // ShowDialog blocks until the zoom window closes, so the screen cannot be used
                    // while the drill-down is open.
                    w.ShowDialog();
                }
            }
        }

    }
}
