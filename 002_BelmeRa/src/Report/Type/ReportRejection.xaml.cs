/*
 * Runs a rejection report screen that loads its filter options and report rows through
 * asynchronous service calls. The constructor hooks two completion handlers and seeds ReportData
 * as the DataContext with the current company's firm number. It then requests the rejection-type
 * options and binds an empty grid. Refresh validates the form and sends ReportData to the service,
 * and the completion deserializes the first table into the grid. A non-empty result turns the
 * toolbar-button state off until Clear binds an empty list again. Dispose aborts the client,
 * unhooks both handlers and drops the control references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using BelmeRa.MainReportRef;
using DevExpress.Xpf.Editors;
using System.ComponentModel.DataAnnotations;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;

namespace BelmeRa.Report.Type
{
    public partial class ReportRejection : IBaseControl
    {
        MainReportSrvClient _MainReportSrvClient;

        public ReportRejection()
        {
            InitializeComponent();

            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetDataForRejectionReportCompleted += new EventHandler<GetDataForRejectionReportCompletedEventArgs>(_MainReportSrvClient_GetDataForRejectionReportCompleted);
            _MainReportSrvClient.GetListForRejectionOptionCompleted += new EventHandler<GetListForRejectionOptionCompletedEventArgs>(_MainReportSrvClient_GetListForRejectionOptionCompleted);

            // ReportData must exist before Combo_Initialisation, because the options callback
            // selects index 0, and that runs CboRejectionType_SelectedIndexChanged, which writes
            // to ReportData.NINSTYPE.
            ReportData = new RejectionReportParamSC() { NFIRMNUMBER = Company.Current.NFIRMNUMBER }; 

            Combo_Initialisation();

            SetEnabled(true);
            GetGridColumns();
        }

        public RejectionReportParamSC ReportData
        {
            get { return DataContext as RejectionReportParamSC; }
            set { DataContext = value; }
        }

        public IList RejectionReportSCList
        {
            get { return grid.ItemsSource as IList; }
            // Every assignment sets the toolbar state: null or an empty list calls
            // SetEnabled(true), and a list with rows (for example 3 rows) calls SetEnabled(false).
            set
            {
                grid.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        SetEnabled(false);
                        return;
                    }
                }

                SetEnabled(true);
            }
        }

        void SetEnabled(bool isEnabled)
        {
            MyControlManager.IsEnabled(this, "enEnabled_ToolbarButton", isEnabled);
        }
                
        /// <summary>
        /// Wired to operations.RefreshFunc. It returns true once the request is sent, not when data
        /// arrives, and false only when validation fails. IsLoading is reset in the completion
        /// handler.
        /// </summary>
        bool Refresh_Click()
        {
            if (MyValidationHelper.IsValid(this))
            {
                IsLoading = true; 
                _MainReportSrvClient.GetDataForRejectionReportAsync(ReportData);
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Assigning an empty list through the property also rebinds the grid. Focus then goes to
        /// the depot combo in multi-DP companies and to the from-date calendar otherwise.
        /// </summary>
        bool ClearDataValue()
        {
            RejectionReportSCList = new List<RejectionReportSC>();
            SetEnabled(true);

            if (Company.IsMultiDP)
                BaseControl.SetFocus(cboDp);
            else
                BaseControl.SetFocus(CalendarFromDate);
            return true;
        }

        bool btnExcel_OnClick()
        {
            cTableViewReport.ExportToExcel(true);
            return true;
        }

        void Combo_Initialisation()
        {
            // The options completion handler sets IsLoading back to false on both success and
            // error.
            IsLoading = true; 
            _MainReportSrvClient.GetListForRejectionOptionAsync();
        }

        /// <summary>
        /// Writes grid.ItemsSource directly rather than going through RejectionReportSCList, so the
        /// toolbar state set by the constructor is not touched here.
        /// </summary>
        public void GetGridColumns()
        {
            List<BoRejectionSC> listT = new List<BoRejectionSC>();            
            grid.ItemsSource = listT;
        }
               
        /// <summary>
        /// Maps the selected option's display key to ReportData.NINSTYPE: "enShares_rejectReport"
        /// gives 3, and any key not listed gives 0. A null selection leaves the previous value
        /// unchanged.
        /// </summary>
        private void CboRejectionType_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            ComboBoxData _comboBoxData = ComboRejectionType.SelectedItem as ComboBoxData;
            if (_comboBoxData != null)
            {
                if(_comboBoxData.DisplayMember == "enInst_rejectReport")
                {
                    ReportData.NINSTYPE = 5;
                }
                else if(_comboBoxData.DisplayMember == "enShares_rejectReport")
                {
                    ReportData.NINSTYPE = 3;
                }
                else if (_comboBoxData.DisplayMember == "enMF_rejectReport")
                {
                    ReportData.NINSTYPE = 10;
                }
                else if (_comboBoxData.DisplayMember == "enBonds_rejectReport")
                {
                    ReportData.NINSTYPE = 4;
                }
                else
                {
                    ReportData.NINSTYPE = 0;
                }
            }
        }

        private void BtnGenerateCSV_Click(object sender, RoutedEventArgs e)
        {
            cTableViewReport.GenerateCSVFile();
        }

        void _MainReportSrvClient_GetDataForRejectionReportCompleted(object sender, GetDataForRejectionReportCompletedEventArgs e)
        {
            IsLoading = false; 

            if (e.Error != null)
            {
                var x = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // Existing columns are removed before the new result is bound.
            grid.Columns.Clear();
            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // Table 0 is read as an untyped list, and going through the property makes the toolbar
            // state follow its row count.
            RejectionReportSCList = _ListContainer.GetSourceOfType<object>(0) as IList; //0 table index
        }

        void _MainReportSrvClient_GetListForRejectionOptionCompleted(object sender, GetListForRejectionOptionCompletedEventArgs e)
        {
            IsLoading = false; 

            if (e.Error != null)
            {
                var y = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            ComboRejectionType.ItemsSource = _ListContainer.GetSourceOfType<ComboBoxSource>(0);
            // Selecting the first option from code sets ReportData.NINSTYPE without any user
            // action.
            ComboRejectionType.SelectedIndex = 0;
        }

        public string GetTitle()
        {
            return "enTitle_reportRejection";
        }

        public void Dispose()
        {            
            if (_MainReportSrvClient != null)
            {
                // The pending call is aborted before the handlers are detached. Removing new
                // delegate instances works because delegates compare by target and method.
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetDataForRejectionReportCompleted -= new EventHandler<GetDataForRejectionReportCompletedEventArgs>(_MainReportSrvClient_GetDataForRejectionReportCompleted);
                _MainReportSrvClient.GetListForRejectionOptionCompleted -= new EventHandler<GetListForRejectionOptionCompletedEventArgs>(_MainReportSrvClient_GetListForRejectionOptionCompleted);                
                _MainReportSrvClient = null;
            }

            // This runs the property setter, which calls SetEnabled(true), so it has to come
            // before the controls are set to null.
            RejectionReportSCList = null;
            grid.ItemsSource = null;
            cTableViewReport = null;
            grid = null;
            ReportData = null;
            operations = null;
            BtnGenerateCSV = null;
            cboDp = null;
            ComboRejectionType = null;
            CalendarFromDate = null;
            layoutGeneratereport = null;
            layoutDetailReport = null;
        }

        #region IBaseControl Members

        public AppControls.Operations GetCRUDControl()
        {
            return operations;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Connects the CRUD toolbar's Refresh and Clear actions to this screen's methods. Both
            // return a bool to the toolbar.
            operations.RefreshFunc = Refresh_Click;
            operations.ClearFunc = ClearDataValue;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Follows the same multi-DP rule that ClearDataValue uses for focus.
                if (Company.IsMultiDP)
                    return cboDp;
                else
                    return CalendarFromDate;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
