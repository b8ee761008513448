/*
 * Builds a date-ranged export report in one of two layouts, chosen by the window type given to the
 * constructor: annexure 1 for EXPORT_REPORT_DORROTRO_ANNEXURE1, annexure 2 for any other type.
 * Refresh sends the parameter object held as DataContext to the main report service. The callback
 * reads the first list in the returned container and binds it to the active layout's grid. Excel
 * export is turned on only when rows come back. The window type also sets the title, the target
 * grid and the export source, and is copied into the request.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

//Added user defined namespace
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;


namespace BelmeRa.Report.Type.MasterReports
{
    /// <summary>
    /// Interaction logic for DorrotroExportReport.xaml
    /// </summary>
    public partial class DorrotroExportReport : BaseControl, IBaseControl
    {
        MainReportRef.MainReportSrvClient MainReportSrvClientP;

        private DorrotroExportReportSC DorrotroExportReportSCP
        {
            get { return this.DataContext as DorrotroExportReportSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Set once in the constructor and never changed, so the layout chosen there holds for the
        /// life of the control.
        /// </summary>
        WindowType VWindowType;
        /// <summary>
        /// Holds the rows of the last reply; it is replaced on each completed call and is null when
        /// the first container entry is not a list of this type.
        /// </summary>
        List<DorrotroExportReportSC> dorrotroExportReportSC = new List<DorrotroExportReportSC>();

        public DorrotroExportReport(WindowType vWindowType)
        {
            InitializeComponent();

            this.VWindowType = vWindowType;

            if (VWindowType == WindowType.EXPORT_REPORT_DORROTRO_ANNEXURE1)
            {
                layoutGroupAnnexure1.Visibility = Visibility.Visible;
                layoutGroupAnnexure2.Visibility = Visibility.Collapsed;
            }
            else
            {
                layoutGroupAnnexure1.Visibility = Visibility.Collapsed;
                layoutGroupAnnexure2.Visibility = Visibility.Visible;
            }

            MainReportSrvClientP = ServiceFactory.GetMainReportSrvClient();


            DorrotroExportReportSCP = new DorrotroExportReportSC();
            // Both ends of the range default to today, so a refresh with untouched dates asks for
            // a single day.
            DorrotroExportReportSCP.DFROMDATE = DateTime.Today;
            DorrotroExportReportSCP.DTODATE = DateTime.Today;
            // Copies the window type into the request object, so the service receives it along
            // with the dates.
            DorrotroExportReportSCP.VWindowType = VWindowType;
        }

        public string GetTitle()
        {
            if (VWindowType == WindowType.EXPORT_REPORT_DORROTRO_ANNEXURE1)
            {
                // Also sets the tab header as a side effect, which keeps the tab text in step with
                // the window type whenever the title is asked for.
                this.TabHeader = DPManager.GetTitle("DORROTRO REPORT ANNEXURE 1 & 2");
                return DPManager.GetTitle("DORROTRO REPORT ANNEXURE 1 & 2");
            }
            else
            {
                this.TabHeader = DPManager.GetTitle("DORROTRO REPORT ANNEXURE 1 & 2(UPLOAD FILE)");
                return DPManager.GetTitle("DORROTRO REPORT ANNEXURE 1 & 2(UPLOAD FILE)");
            }
        }

        public Operations GetCRUDControl()
        {
            return this.operations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            operations.RefreshFunc = new Func<bool>(RefreshFunction);
            operations.ExcelFunc = new Func<bool>(ExcelFunction);
            operations.ClearFunc = new Func<bool>(ClearFunction);

        }
        public Control DefaultFocusableControl
        {
            get
            {
                // With several DPs the DP picker takes first focus; with one, the control itself
                // does.
                if (Company.IsMultiDP)
                    return this._dpDefaultDP;
                else
                    return this;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }


        private bool RefreshFunction() //Get ReportObject
        {
            // Re-enables only the grid of the active layout before loading; the other grid is left
            // as it was.
            if (VWindowType == WindowType.EXPORT_REPORT_DORROTRO_ANNEXURE1)
                gridControlAnnexure1.IsEnabled = true;
            else
                gridControlAnnexure2.IsEnabled = true;

            GetDorrotroExportAnnexure1and2Data();
            return true;
        }

        private bool ClearFunction()
        {
            // Only disables Preview and Print and moves focus to the from date; the grids, dates
            // and Excel button are not touched.
            this.operations.SetEnable(ButtonType.Preview, false);
            this.operations.SetEnable(ButtonType.Print, false);
            this.txtDFromDate.Focus();
            return true;
        }


        private bool ExcelFunction()
        {
            // Exports whatever rows the active layout's view currently holds.
            if (VWindowType == WindowType.EXPORT_REPORT_DORROTRO_ANNEXURE1)
                Annexure1_Grid.ExportToExcel(true);
            else
                Annexure2_Grid.ExportToExcel(true);

            return true;
        }

        public void Dispose()
        {

            if (MainReportSrvClientP != null)
            {
                MainReportSrvClientP.Abort();
                MainReportSrvClientP = null;
            }


            // Each ItemsSource is cleared before its grid field is nulled; the reverse order would
            // throw.
            gridControlAnnexure1.ItemsSource = null;
            this.Annexure1_Grid = null;
            this.gridControlAnnexure1 = null;
            gridControlAnnexure2.ItemsSource = null;
            this.Annexure2_Grid = null;
            this.gridControlAnnexure2 = null;

            this.operations = null;
            this._dpDefaultDP = null;
            this.txtDFromDate = null;
            this.txtDToDate = null;
            this.layoutGroupAnnexure1 = null;
            this.layoutGroupAnnexure2 = null;
            this.layoutControlDorrotroReconciliation = null;
            this.DorrotroExportReportSCP = null;

        }
        public void GetDorrotroExportAnnexure1and2Data()
        {
            IsLoading = true;

            // Detaching before attaching keeps exactly one subscription, so repeated refreshes do
            // not run the handler several times for one reply.
            MainReportSrvClientP.GetDorrotroExportAnnexure1and2Completed -= new EventHandler<MainReportRef.GetDorrotroExportAnnexure1and2CompletedEventArgs>(_MainReportSrvClient_GetDorrotroExportAnnexure1and2Completed);
            MainReportSrvClientP.GetDorrotroExportAnnexure1and2Completed += new EventHandler<MainReportRef.GetDorrotroExportAnnexure1and2CompletedEventArgs>(_MainReportSrvClient_GetDorrotroExportAnnexure1and2Completed);
            MainReportSrvClientP.GetDorrotroExportAnnexure1and2Async(DorrotroExportReportSCP, null);
        }

        void _MainReportSrvClient_GetDorrotroExportAnnexure1and2Completed(object sender, MainReportRef.GetDorrotroExportAnnexure1and2CompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

			ListContainer oList = Decompressor.DeSerialize<ListContainer>(e.Result);

			// The cast gives null when the first entry is some other type, and that case falls
			// into the no-rows branch below.
			dorrotroExportReportSC = oList[0] as List<DorrotroExportReportSC>;
			if (dorrotroExportReportSC != null && dorrotroExportReportSC.Count > 0)
			{
				if (VWindowType == WindowType.EXPORT_REPORT_DORROTRO_ANNEXURE1)
				{
					gridControlAnnexure1.ItemsSource = dorrotroExportReportSC;
				}
				else
				{
					gridControlAnnexure2.ItemsSource = dorrotroExportReportSC;
				}
				IsLoading = false;
				// Excel export is offered only after rows have been bound to a grid.
				operations.SetEnable(ButtonType.Excel, true);
			}
			else
			{
				// With no rows, the grids are emptied, message 1171 is shown and Excel export is
				// disabled so there is nothing to export.
				gridControlAnnexure1.ItemsSource = null;
				gridControlAnnexure2.ItemsSource = null;
				ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(1171));
				operations.SetEnable(ButtonType.Excel, false);
			}
        }
    }
}
