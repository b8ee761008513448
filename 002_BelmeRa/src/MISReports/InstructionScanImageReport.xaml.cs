/*
 * WPF report control that sends a parameter object, held in its DataContext, to a report service
 * asynchronously and shows the returned rows split by status flag across two grids. IntializeCRUD
 * hooks the toolbar's Refresh and Clear to OnbtnReferesh and OnbtnClear, so it must run before
 * those buttons do anything here. The completion handler deserializes the result into the main
 * list, then fills the scanned and NotScanned lists from it and binds them to the grids. Print and
 * Excel button states are reset whenever grid contents change, and Dispose detaches controls and
 * empties the lists.
 */
using DevExpress.Xpf.Grid;
using BelmeRa.DataControls;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.MISReports
{
    public partial class InstructionScanImageReport : AppControls.BaseControl, AppControls.IBaseControl
    {
        BelmeRa.MISReportRef.MISReportSrvClient _MISReportSrvClient;
        /// <summary>
        /// Holds the full result of the last completed load and is replaced on each load; scanned
        /// and NotScanned are filtered copies of it.
        /// </summary>
        public List<InstructionScanImageSC> main = new List<InstructionScanImageSC>();
        public List<InstructionScanImageSC> scanned = new List<InstructionScanImageSC>();
        public List<InstructionScanImageSC> NotScanned = new List<InstructionScanImageSC>();

        public InstructionScanImageReport()
        {
            InitializeComponent();
            // Default parameters come from the current firm and its start and end dates, and are
            // bound through DataContext so the filter controls edit this object directly.
            ReportData = new InstructionScanImageParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, DFROMDATE = Company.Current.DSTARTDATE, DTODATE = Company.Current.DENDDATE };
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            cmdCRUD.SetEnable(AppControls.ButtonType.Print, false);
            // Each status option carries a string code in CValueMember, which is the value the
            // combo binds, not the display text.
            var list = new ComboBoxSource();
            list.Add(new ComboBoxData { DisplayMember = "ALL", CValueMember = "2" });
            list.Add(new ComboBoxData { DisplayMember = "PENDING SCANNING", CValueMember = "0" });
            list.Add(new ComboBoxData { DisplayMember = "SCANNING PENDING FOR VERIFICATION", CValueMember = "1" });
            list.Add(new ComboBoxData { DisplayMember = "SCANNED", CValueMember = "5" });
            list.Add(new ComboBoxData { DisplayMember = "PENDING FOR TOKEN", CValueMember = "3" });
            cmbScanStatus.ItemsSource = list;
        }

        /// <summary>
        /// Any DataContext that is not an InstructionScanImageParamSC reads back as null here.
        /// </summary>
        private InstructionScanImageParamSC ReportData { get { return DataContext as InstructionScanImageParamSC; } set { DataContext = value; } }

        public List<InstructionScanImageSC> ReportDataList
        {
            get { return grdVEIssue.ItemsSource as List<InstructionScanImageSC>; }
            // Print is enabled only when the assigned list has at least one row; null and empty
            // lists are handled the same way.
            set
            {
                grdVEIssue.ItemsSource = value;
                if (value != null)  
                {
                    if (value.Count > 0)
                    {
                        SetExcelEnabled(false);
                        cmdCRUD.SetEnable(AppControls.ButtonType.Print, true);
                    }
                    else
                    {
                        SetExcelEnabled(true);
                        cmdCRUD.SetEnable(AppControls.ButtonType.Print, false);
                    }
                }
                else
                {
                    SetExcelEnabled(true);
                    cmdCRUD.SetEnable(AppControls.ButtonType.Print, false);
                }
            }
        }
        private void SetExcelEnabled(bool isEnabled)
        {
            // Looks up the control named btnExcel within this control by name, so renaming that
            // control in XAML breaks this call.
            AppControls.MyControlManager.IsEnabled(this, "btnExcel", isEnabled);
        }
        public void Dispose()
        {
            cmbDematCash.DataContext = null;
            cmbDematCash = null;

            if (cmbScanStatus != null)
            {
                cmbScanStatus.DataContext = null;
                cmbScanStatus.ItemsSource = null;
                cmbScanStatus.DisplayMember = null;
                cmbScanStatus.ValueMember = null;
                cmbScanStatus = null;
            }

            if (grdVEIssue != null)
            {
                grdVEIssue.DataContext = null;
                grdVEIssue.Columns.Clear();
                grdVEIssue.ItemsSource = null;
                grdVEIssue = null;
            }
            tvwVEIssue = null;
            myChkIssue.DataContext = null;
            myChkIssue = null;
            cmdCRUD = null;
            txtFromDate.DataContext = null;
            txtFromDate = null;
            txtToDate.DataContext = null;
            txtToDate = null;
            areaDP.DataContext = null;
            areaDP = null;
            ceVEIssue.DataContext = null;
            ceVEIssue = null;
            ceNotScanned.DataContext = null;
            ceNotScanned = null;

            // The setter assigns DataContext, so nulling ReportData also unbinds every control
            // that inherits it.
            if (ReportData != null)
            {
                ReportData = null;
            }

            if (main != null)
            {
                main.Clear();
                main = null;
            }
            if (scanned != null)
            {
                scanned.Clear();
                scanned = null;
            }
            if (NotScanned != null)
            {
                NotScanned.Clear();
                NotScanned = null;
            }


            Content = null;
            DataContext = null;
        }

        public string GetTitle()
        {
            // Sets the tab header as a side effect as well as returning the same title.
            TabHeader = "WM - SCANNING VIA INSTRUCTION REPORT";
            return "WM - SCANNING VIA INSTRUCTION REPORT";
        }

        public AppControls.Operations GetCRUDControl()
        {
            return cmdCRUD;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            cmdCRUD.RefreshFunc = OnbtnReferesh;
            cmdCRUD.ClearFunc = OnbtnClear;
        }

        /// <summary>
        /// Multi-DP companies start at the demat/cash selector, others at the from-date; OnbtnClear
        /// uses the same rule.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return cmbDematCash;
                else
                    return txtFromDate;
            }
        }
        public object GetExcelParameters() { return null; }
        private bool OnbtnReferesh()
        {
            // IsChecked is a nullable bool, so an indeterminate checkbox (null) is sent as false.
            if (myChkIssue.IsChecked == true)
            {
                ReportData.vIsissue = true;
            }
            else
            {
                ReportData.vIsissue = false;
            }
            IsLoading = true;
            // The handler is attached per request and detached when the request completes, so each
            // refresh gets exactly one callback.
            _MISReportSrvClient.GetDataForInstructScanImageCompleted += new System.EventHandler<BelmeRa.MISReportRef.GetDataForInstructScanImageCompletedEventArgs>(_MISReportSrvClient_GetDataForInstructScanImageCompleted);
            // The call returns at once; results arrive in the completed handler, while IsLoading
            // stays true until then.
            _MISReportSrvClient.GetDataForInstructScanImageAsync(ReportData, null);
            return true;
        }
        private void _MISReportSrvClient_GetDataForInstructScanImageCompleted(object sender, BelmeRa.MISReportRef.GetDataForInstructScanImageCompletedEventArgs e)
        {
            // Loading is cleared and the handler detached before any early return, so an error or
            // a disposed control never leaves either in place.
            IsLoading = false;
            _MISReportSrvClient.GetDataForInstructScanImageCompleted -= _MISReportSrvClient_GetDataForInstructScanImageCompleted;
            // A null grid means Dispose has already run, so the late result is dropped.
            if (grdVEIssue == null)
                return;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The service returns a compressed container whose first item is the row list.
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            main = container[0] as List<InstructionScanImageSC>;
            // Matching is exact on the flag text; rows with any other flag stay in main but appear
            // in neither grid. For example, two "Scanned" rows and one "Not Scanned" row put two
            // rows in grdVEIssue and one in grdNotScanned.
            scanned = main.Where(x => x.CSTATUSFLAG == "Scanned").ToList();
            NotScanned = main.Where(x => x.CSTATUSFLAG == "Not Scanned").ToList();

            if (scanned != null && scanned.Count > 0)
            {
                grdVEIssue.ItemsSource = scanned;
                SetExcelEnabled(false);
                cmdCRUD.SetEnable(AppControls.ButtonType.Print, true);
            }
            else
            {
                grdVEIssue.ItemsSource = null;
                SetExcelEnabled(true);
                cmdCRUD.SetEnable(AppControls.ButtonType.Print, false);
            }
            // Because this block runs after the scanned block, its Print and Excel settings are
            // the ones left in place.
            if (NotScanned != null && NotScanned.Count > 0)
            {
                grdNotScanned.ItemsSource = NotScanned;
                SetExcelEnabled(false);
                cmdCRUD.SetEnable(AppControls.ButtonType.Print, true);
            }
            else
            {
                grdNotScanned.ItemsSource = null;
                SetExcelEnabled(true);
                cmdCRUD.SetEnable(AppControls.ButtonType.Print, false);
            }
            // The message appears only when both lists are empty, even if main holds rows with
            // other flags.
            if (scanned.Count == 0 && NotScanned.Count == 0)
                ShowInformation("No Record Found..!!");
        }

        private bool OnbtnClear()
        {
            // Going through the property setter also disables Print and updates the Excel button
            // state.
            ReportDataList = null;
            grdNotScanned.ItemsSource = null;
            grdVEIssue.ItemsSource = null;
            cmdCRUD.SetEnable(AppControls.ButtonType.Print, false);

            // Focus returns to the first filter field so a new search can start right away.
            if (Company.IsMultiDP)
                SetFocus(cmbDematCash);
            else
                SetFocus(txtFromDate);

            return true;
        }
    }
}
