/*
 * Fetches a demat ageing list for the current firm from the MIS report service, shows it in a
 * master grid, and loads DRF detail rows into a second grid whenever the current master row
 * changes. The filter values live in a ReportDematAgeingParamSC held as the DataContext, and both
 * service calls send that same object. The detail call first writes the selected row's DRF number
 * into it. The toolbar's refresh, Excel and clear actions reach OnFetch, OnExcel and OnClear
 * through IntializeCRUD. Replies arrive through completion events that clear the loading flag,
 * deserialize and bind the result, and lock the filters after a successful master fetch until
 * Clear unlocks them.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.MISReportRef;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;


namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for DematAgeingReport.xaml
    /// </summary>
    public partial class DematAgeingReport : BaseControl, IBaseControl
    {
        #region PRIVATE VARIABLES

        /// <summary>
        /// Created in the constructor with both completion handlers attached; Dispose aborts it,
        /// detaches them and drops the reference.
        /// </summary>
        private MISReportSrvClient _MISReportSrvClient;

        #endregion

        #region CONSTRUCTOR

        public DematAgeingReport()
        {
            this.InitializeComponent();
            // Default parameters are the current firm and the all-DRF status. Assigning them sets
            // the DataContext, so the bound filter controls edit this same object.
            this._ReportData = new ReportDematAgeingParamSC { NFIRMNUMBER = Company.CurrentFirmNumber, cStatus = cDRfTypeStatus.cAllDrf };
            // Save and Print start disabled; only the _DematAgeingDataList setter turns them on,
            // once a fetch returns at least one row.
            this.crudOperations.SetEnable(ButtonType.Save, false); 
            this.crudOperations.SetEnable(ButtonType.Print, false); 
            this._MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // Each handler is attached once here; Dispose removes it with an equal delegate (same
            // target and method), so the removal matches.
            this._MISReportSrvClient.GetDataForMainDematListCompleted += new EventHandler<GetDataForMainDematListCompletedEventArgs>(this._MISReportSrvClient_GetDataForMainDematListCompleted);
            this._MISReportSrvClient.GetDataForDRFDematDetailCompleted += new EventHandler<GetDataForDRFDematDetailCompletedEventArgs>(this._MISReportSrvClient_GetDataForDRFDematDetailCompleted);
            this.FillComboStatus();
            // Binds empty typed lists so both grids can generate columns before any data has been
            // fetched.
            this.GetGridColumns();
           
        }

        #endregion
        #region PRIVATE PROPERTIES
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Stored in the DataContext rather than a field. Replacing the DataContext replaces the
        /// parameters, and the getter yields null if the DataContext holds any other type.
        /// </summary>
        private ReportDematAgeingParamSC _ReportData
        {
            get { return this.DataContext as ReportDematAgeingParamSC; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// The setter keeps the toolbar in step with the data. Save and Print are enabled only when
        /// there is at least one row. Clear is enabled in the non-empty case, so OnClear can
        /// unlock the filters.
        /// </summary>
        private IList _DematAgeingDataList
        {
            get { return this.dgvDematAgeingScreen.ItemsSource as IList; }
            set
            {
                this.dgvDematAgeingScreen.ItemsSource = value;
                if (value != null)
                {
                    // An empty list disables Save and Print but leaves Clear as it was.
                    if ((value as IList).Count > 0)
                    {
                        this.crudOperations.SetEnable(ButtonType.Save, true);
                        this.crudOperations.SetEnable(ButtonType.Print, true);
                        this.crudOperations.SetEnable(ButtonType.Clear, true);
                    }
                    else
                    {
                        this.crudOperations.SetEnable(ButtonType.Save, false);
                        this.crudOperations.SetEnable(ButtonType.Print, false);
                    }
                }
                else
                {
                    this.crudOperations.SetEnable(ButtonType.Save, false);
                    this.crudOperations.SetEnable(ButtonType.Print, false);
                }

            }
        }

        /// <summary>
        /// Unlike the master list, setting this list has no effect on the toolbar.
        /// </summary>
        private IList _DematAgeingDRFDataList
        {
            get { return DgvDRFDematDetailScreen.ItemsSource as IList; }
            set { DgvDRFDematDetailScreen.ItemsSource = value; }
        }

        #endregion

        #region PRIVATE METHODS

        private bool OnFetch()
        {
            // Compare is negative when now is earlier than the from date, including its time of
            // day. For example, now 10 Jan 09:00 and from 11 Jan 00:00 gives -1, so the fetch is
            // refused and false is returned without calling the service. DTODATE is not checked
            // here.
            if (DateTime.Compare(DateTime.Now, _ReportData.DFROMDATE) < 0)   
            {
                this.ShowInformation("From Date Should Not Be Greater Then Current Date ");
                return false;
            }
            // Set before the async call; the completion handler clears it on both success and
            // error.
            this.IsLoading = true;
            this._MISReportSrvClient.GetDataForMainDematListAsync(this._ReportData);
            return true;
        }

        private bool OnExcel()       
        {
            StringBuilder _customHeaderLabel = new StringBuilder();
            // Builds a four-line report header: date range, status, record count (0 when no list
            // is bound) and DP id. The last line has no trailing newline.
            _customHeaderLabel.Append(string.Format("As on Date : {0} to {1}  {2}", _ReportData.DFROMDATE.ToString(Constants.SYS_DATETIME_FORMAT), _ReportData.DTODATE.ToString(Constants.SYS_DATETIME_FORMAT),Environment.NewLine));
            _customHeaderLabel.Append(string.Format("Status - {0}{1}", _ReportData.cStatus, Environment.NewLine));
            _customHeaderLabel.Append(string.Format("Number of Records - {0}{1}", this._DematAgeingDataList!=null ? this._DematAgeingDataList.Count: 0, Environment.NewLine));
            // Finds the company whose firm number matches the parameters and prints its NDPID.
            _customHeaderLabel.Append(string.Format("DP Id. - {0}", (Data.Companies.Where(c => c.NFIRMNUMBER == _ReportData.NFIRMNUMBER).FirstOrDefault()).NDPID));
            this.tvwDematAgeingScreen.CustomReportHeader = _customHeaderLabel.ToString();
            this.tvwDematAgeingScreen.ExportToExcel(true);
            return true;
        }

     
        /// <summary>
        /// Resets the screen for a new query. Save and Print are disabled, Clear stays enabled, and
        /// the filters are unlocked. Both grids are unbound and their columns cleared so the next
        /// bind regenerates them. Focus goes to the DP combo for multi-DP companies and to the
        /// status combo otherwise.
        /// </summary>
        private bool OnClear()
        {
            this.crudOperations.SetEnable(ButtonType.Save, false);
            this.crudOperations.SetEnable(ButtonType.Print, false);
            this.crudOperations.SetEnable(ButtonType.Clear, true);
            this.ChangeControlEnable(true);  
            this._DematAgeingDRFDataList = null;
            this._DematAgeingDataList = null;

            this.dgvDematAgeingScreen.Columns.Clear();
            this.DgvDRFDematDetailScreen.Columns.Clear();
            if (Company.IsMultiDP)
            {
                BaseControl.SetFocus(this.cboDp);
            }
            else
            {
                BaseControl.SetFocus(this.cboStatus);
            }
            return true;
        }


        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// METHOD TO FILL THE STATUS COMBO
        /// </summary>
        public void FillComboStatus()
        {
            // Each entry uses the same status constant as both display text and value. The first
            // entry matches the constructor's default status.
            ComboBoxSource _DematAgeingStatusSource = new ComboBoxSource();
            _DematAgeingStatusSource.Add(new ComboBoxData { DisplayMember = cDRfTypeStatus.cAllDrf, CValueMember = cDRfTypeStatus.cAllDrf });
            _DematAgeingStatusSource.Add(new ComboBoxData { DisplayMember = cDRfTypeStatus.cProcessedDrfdemat, CValueMember = cDRfTypeStatus.cProcessedDrfdemat });
            _DematAgeingStatusSource.Add(new ComboBoxData { DisplayMember = cDRfTypeStatus.cPendingDrfForDemat, CValueMember = cDRfTypeStatus.cPendingDrfForDemat });
            _DematAgeingStatusSource.Add(new ComboBoxData { DisplayMember = cDRfTypeStatus.ctInvalidDrfForDemat, CValueMember = cDRfTypeStatus.ctInvalidDrfForDemat });
            this.cboStatus.ItemsSource = _DematAgeingStatusSource;
        }

       
        private void ChangeControlEnable(bool isEnabled)
        {
            // Toggles the header control group through MyControlManager, and also the status
            // combo, account number box and from-date picker directly.
            MyControlManager.IsEnabled(this, ControlManagerEx.BaseDtlHeader, isEnabled);
            this.cboStatus.IsEnabled = isEnabled;
            this.txtAccNo.IsEnabled = isEnabled;
            this.dtpFromDate.IsEnabled = isEnabled;
        }

        /// <summary>
        /// Empty typed lists give the grids a row type to generate columns from. The completion
        /// handlers clear those columns before binding real data.
        /// </summary>
        public void GetGridColumns()
        {
            List<ReportDematAgeingSC> _LstReportDematAgingSC = new List<ReportDematAgeingSC>();    
            this.dgvDematAgeingScreen.ItemsSource = _LstReportDematAgingSC;
            List<ReportDRFDematDetailSC> _LstReportDRFDematDetailSC = new List<ReportDRFDematDetailSC>();           
            this.DgvDRFDematDetailScreen.ItemsSource = _LstReportDRFDematDetailSC;
        }

        #endregion

        #region EVENT

        private void Cboreqtype_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            if (this.cboStatus.SelectedItem != null)
            {
                // The account number box is editable only for the pending status. Any other status
                // disables it and clears its text.
                if (this.cboStatus.SelectedItem.ToString() == cDRfTypeStatus.cPendingDrfForDemat)
                {
                    this.txtAccNo.IsEnabled = true;
                }
                else
                {
                    this.txtAccNo.IsEnabled = false;
                    this.txtAccNo.Text = null;                   
                }
            }
        }

        private void DgvDRFDematDetailScreen_AutoGeneratingColumn(object sender, DevExpress.Xpf.Grid.AutoGeneratingColumnEventArgs e)
        {
            GridColumn objColumn = e.Column as GridColumn;
            if (objColumn != null)
            {
                // These three fields get a dd/MM/yyyy mask used as their display format, plus the
                // TotalSummarySum resource style for the summary cell.
                if (objColumn.FieldName == "cReqDate" || objColumn.FieldName == "cIDOFCRET" || objColumn.FieldName == "cIDOFDM")
                {
                    DevExpress.Xpf.Editors.Settings.TextEditSettings objCDATE = new DevExpress.Xpf.Editors.Settings.TextEditSettings()
                    {
                        Mask = "dd/MM/yyyy", MaskType = DevExpress.Xpf.Editors.MaskType.DateTimeOffset, MaskUseAsDisplayFormat = true
                    };
                    objColumn.EditSettings = new DevExpress.Xpf.Editors.Settings.TextEditSettings();
                    objColumn.EditSettings = objCDATE;
                    objColumn.TotalSummaryContentStyle = this.Resources["TotalSummarySum"] as Style;
                }
            }
        }

        private void DgvDematAgeingView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            object dataRecord = this.dgvDematAgeingScreen.CurrentItem;
        }

        void DgvDematAgeingScreen_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Every change to a non-null current row starts a detail fetch. The DRF number stays
            // on the shared parameters afterward, so later master fetches send it too.
            if (e.NewItem != null)
            {
                ReportDematAgeingSC objDematAgeingData = e.NewItem as ReportDematAgeingSC;
                _ReportData.cdrfno = objDematAgeingData.CDRFNUMBER;
                this.IsLoading = true;
                this._MISReportSrvClient.GetDataForDRFDematDetailAsync(_ReportData);
            }
        }
        
       
        void DgvDematAgeingScreen_AutoGeneratedColumns(object sender, RoutedEventArgs e)
        {
            // Applies the RowTemplate resource once the master grid has generated its columns.
            this.tvwDematAgeingScreen.DataRowTemplate = this.Resources["RowTemplate"] as DataTemplate;
        }

        #region SERVICE EVENTS

        private void _MISReportSrvClient_GetDataForMainDematListCompleted(object sender, GetDataForMainDematListCompletedEventArgs e)
        {
            this.IsLoading = false;

            #region EXCEPTION
            // On a service error the message is shown, the master list is unbound (which disables
            // Save and Print), and the filters are re-enabled so the user can retry.
            if (e.Error != null)
            {
                ExceptionType? ETyp = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                this._DematAgeingDataList = null;
                this.ChangeControlEnable(true);
                return;
            }
            #endregion 

            // The result arrives as a serialized ListContainer that Decompressor turns back into
            // objects. Columns are cleared first so they regenerate for the new source.
            this.dgvDematAgeingScreen.Columns.Clear();
            ListContainer objModel = Decompressor.DeSerialize<ListContainer>(e.Result);
            this._DematAgeingDataList = objModel.GetSourceOfType<List<ReportDematAgeingSC>>();
            // The filters are locked after any successful fetch, even one with zero rows; only
            // OnClear unlocks them.
            this.ChangeControlEnable(false);        
        }

        private void _MISReportSrvClient_GetDataForDRFDematDetailCompleted(object sender, GetDataForDRFDematDetailCompletedEventArgs e)
        {
            this.IsLoading = false;

            #region EXCEPTION
            // A detail error clears only the detail grid; the master grid and the filters are left
            // as they were.
            if (e.Error != null)
            {
                ExceptionType? ETyp = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                this._DematAgeingDRFDataList = null;
                return;
            }
            #endregion
            this.DgvDRFDematDetailScreen.Columns.Clear();
            ListContainer objModel = Decompressor.DeSerialize<ListContainer>(e.Result);
            this._DematAgeingDRFDataList = objModel.GetSourceOfType<List<ReportDRFDematDetailSC>>();
        }

        #endregion

        #endregion

        #region IDISPOSABLE MEMBERS

        /// <summary>
        /// Aborts the service client, then detaches its completion handlers, the grid handlers and
        /// the combo handler. The detail list must be unbound before the grid reference is set to
        /// null, because its setter dereferences the grid. Setting _ReportData to null also clears
        /// the DataContext.
        /// </summary>
        public void Dispose()
        {
            if (this._MISReportSrvClient != null)
            {
                this._MISReportSrvClient.Abort();
                this._MISReportSrvClient.GetDataForMainDematListCompleted -= new EventHandler<GetDataForMainDematListCompletedEventArgs>(this._MISReportSrvClient_GetDataForMainDematListCompleted);
                this._MISReportSrvClient.GetDataForDRFDematDetailCompleted -= new EventHandler<GetDataForDRFDematDetailCompletedEventArgs>(this._MISReportSrvClient_GetDataForDRFDematDetailCompleted);
                this._MISReportSrvClient = null;
            }
            this.crudOperations = null;    
            
            this._ReportData = null;     
            this._DematAgeingDRFDataList = null;
            this.DgvDRFDematDetailScreen.AutoGeneratingColumn -= new AutoGeneratingColumnEventHandler(this.DgvDRFDematDetailScreen_AutoGeneratingColumn);
            this.tvwDematAgeingScreen.RowDoubleClick -= new RowDoubleClickEventHandler(this.DgvDematAgeingView_RowDoubleClick);
            this.dgvDematAgeingScreen.CurrentItemChanged -= new CurrentItemChangedEventHandler(this.DgvDematAgeingScreen_CurrentItemChanged);
            this.dgvDematAgeingScreen.AutoGeneratedColumns -= new RoutedEventHandler(this.DgvDematAgeingScreen_AutoGeneratedColumns);
            this.cboStatus.SelectedIndexChanged -= new RoutedEventHandler(this.Cboreqtype_SelectedIndexChanged);
            this.cboDp = null;
            this.cboStatus = null;
            this.dgvDematAgeingScreen = null;
            this.tvwDematAgeingScreen = null;
            this.DgvDRFDematDetailScreen = null;
            this.tvwDRFDematDetailScreen = null;
            this.dtpFromDate = null;
            this.bAssignLayout = null;   
            this.layoutRoot = null;
            this.txtAccNo = null;

        }

        #endregion

        #region IBaseControl Members

        public string GetTitle()
        {
            return "Demat Ageing Report";
        }
        
        public Operations GetCRUDControl()
        {
            return this.crudOperations;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Connects the toolbar to this screen's handlers; until this runs, refresh, Excel and
        /// clear do not reach OnFetch, OnExcel or OnClear.
        /// </summary>
        public void IntializeCRUD()
        {
            this.crudOperations.RefreshFunc = this.OnFetch;
            this.crudOperations.ExcelFunc = this.OnExcel;
            this.crudOperations.ClearFunc = this.OnClear;
        }

        /// <summary>
        /// Uses the same multi-DP rule as OnClear to pick the control that takes focus first.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get 
            {
                if (Company.IsMultiDP)
                {
                    return this.cboDp;
                }
                else
                {
                    return this.cboStatus;
                }
            }
        }

        #endregion
    }
}
