/*
 * Runs the import batch report screen inside the application's toolbar-driven control framework.
 * The constructor puts a default parameter object in the DataContext, attaches the service
 * completion handler once, and fills the file-type combo. IntializeCRUD connects the toolbar's
 * Refresh, Excel and Clear buttons to the Action methods. Refresh validates the inputs and sends
 * the parameter object asynchronously. The completion handler deserializes the rows into
 * ReportDataList, whose setter switches the layout control and the Excel button. Dispose aborts
 * the client, detaches the handler and drops references.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;
using AppControls;

namespace BelmeRa.MISReports
{
    public partial class ImportBatchDetailsReportScreen : AppControls.BaseControl, AppControls.IBaseControl
    {
        #region Private Variables

        /// <summary>
        /// Created in the constructor and kept for the life of the screen. Every Refresh request
        /// goes through this one client.
        /// </summary>
        private MISReportRef.MISReportSrvClient _MISReportSrvClient;

        #endregion

        #region Constructor

        /// <summary>
        /// INITIALIZE THE CONTROLS, MODELS
        /// </summary>
        public ImportBatchDetailsReportScreen()
        {
            InitializeComponent();

            // Defaults are the current firm, the company start date as the from-date, and file
            // type 0, which is the value of the first combo entry below.
            ReportData = new Model.MISReports.ReportImportBatchParamSC { NFIRMNUMBER = Company.CurrentFirmNumber, DFROMDATE = Company.Current.DSTARTDATE, nFiletype = 0 };
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // Attached once here, unlike a per-request subscription, and detached in Dispose.
            // Repeated Refresh calls therefore reuse the same handler.
            _MISReportSrvClient.GetDataForImportBatchReportCompleted += new EventHandler<MISReportRef.GetDataForImportBatchReportCompletedEventArgs>(_MISReportSrvClient_GetDataForImportBatchReportCompleted);

            //GENERAL BUTTONS
            Operation.SetEnable(ButtonType.Refresh, true);
            // Excel starts disabled. The ReportDataList setter turns it on only when
            // the grid holds rows.
            Operation.SetEnable(ButtonType.Excel, false);

            // Value members are the strings "0" to "4", matching the numeric nFiletype default of
            // 0 for the first entry.
            var fileTypes = new Model.ComboBoxSource();
            fileTypes.Add(new Model.ComboBoxData { DisplayMember = "File Type 1", CValueMember = "0" });
            fileTypes.Add(new Model.ComboBoxData { DisplayMember = "File Type 2", CValueMember = "1" });
            fileTypes.Add(new Model.ComboBoxData { DisplayMember = "File Type 3", CValueMember = "2" });
            fileTypes.Add(new Model.ComboBoxData { DisplayMember = "File Type 4", CValueMember = "3" });
            fileTypes.Add(new Model.ComboBoxData { DisplayMember = "File Type 5", CValueMember = "4" });
            FileTypeCombo.ItemsSource = fileTypes;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Because this is the DataContext, the XAML bindings edit it directly, and Refresh sends
        /// it exactly as the user left it.
        /// </summary>
        private Model.MISReports.ReportImportBatchParamSC ReportData
        {
            get { return DataContext as Model.MISReports.ReportImportBatchParamSC; }
            set { DataContext = value; }
        }

        /// <summary>
        /// A non-empty list disables the layout control and enables Refresh and Excel. A null or
        /// empty list enables the layout control and Refresh and disables Excel.
        /// </summary>
        public List<Model.MISReports.ReportImportBatchSC> ReportDataList
        {
            get { return DXGrid.ItemsSource as List<Model.MISReports.ReportImportBatchSC>; }
            set
            {
                DXGrid.ItemsSource = value;
                // A list of 3 rows disables the layout control and enables Excel. An empty list
                // (Count 0) is handled the same way as null.
                if (value != null && value.Count > 0)
                {
                    SetDefaultPrint(false);
                    Operation.SetEnable(ButtonType.Refresh, true);
                    Operation.SetEnable(ButtonType.Excel, true);
                }
                else
                {
                    SetDefaultPrint(true);
                    Operation.SetEnable(ButtonType.Refresh, true);
                    Operation.SetEnable(ButtonType.Excel, false);
                }
            }
        }

        #endregion

        #region Events

        #region COMMON EVENTS

        /// <summary>
        /// CHECK THE VALIDATION
        /// </summary>
        private bool Action_Refresh()
        {
            // When validation fails nothing is sent and IsLoading stays unchanged.
            if (!MyValidationHelper.IsValid(this))
            {
                ShowValidationError();
                return false;
            }

            // IsLoading is cleared in the completion handler on both the success and the error
            // path.
            IsLoading = true;
            _MISReportSrvClient.GetDataForImportBatchReportAsync(ReportData);
            return true;
        }

        /// <summary>
        /// CLEAR THE SCREEN
        /// </summary>
        private bool Action_Clear()
        {
            // This goes through the setter, which re-enables the layout and Refresh and disables Excel.
            ReportDataList = null;
            Operation.SetEnable(ButtonType.Refresh, true);
            Operation.SetEnable(ButtonType.Excel, false);

            // Focus follows the same rule as DefaultFocusableControl: the DP combo on multi-DP
            // companies, otherwise the effective date.
            if (Company.IsMultiDP)
            {
                SetFocus(DPIDCombo);
            }
            else
            {
                SetFocus(EffectiveDate);
            }
            return true;
        }

        /// <summary>
        /// EXCEL EXPORT FUNCTION
        /// </summary>
        private bool Action_Excel()
        {
            // Exports what the grid view currently shows. The Excel button is enabled only while
            // the grid holds rows.
            DXGridView.ExportToExcel(true);
            return true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// ENABLE AND DISABLE THE LAYOUT CONTROL
        /// </summary>
        void SetDefaultPrint(bool vIsEnable)
        {
            // Switches the control named "rgLayoutControl" as a whole.
            MyControlManager.IsEnabled(this, "rgLayoutControl", vIsEnable);
        }

        #region EVENTS (FOR ASYNC METHODS)

        void _MISReportSrvClient_GetDataForImportBatchReportCompleted(object sender, MISReportRef.GetDataForImportBatchReportCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                // Returning before the assignment keeps the previous rows and button states on
                // screen.
                var vErrorType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The reply is a compressed, serialized ListContainer. Assigning the extracted list
            // through ReportDataList also updates the layout control and the buttons.
            var excContainer = Decompressor.DeSerialize<Model.ListContainer>(e.Result);
            ReportDataList = excContainer.GetSourceOfType<List<Model.MISReports.ReportImportBatchSC>>();
        }

        #endregion

        #endregion
        #endregion

        #region Dispose

        /// <summary>
        /// TO DISPOSE THE RESOURCES
        /// </summary>
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort();
            }

            _MISReportSrvClient.GetDataForImportBatchReportCompleted -= _MISReportSrvClient_GetDataForImportBatchReportCompleted;

            // The setter still uses Operation, so Operation must be nulled only after this line,
            // as it is at the end.
            ReportDataList = null;
            DXGrid.ItemsSource = null;
            DXGridView = null;
            DXGrid = null;
            ReportData = null;
            Operation = null;
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// DYNAMIC TITLE
        /// </summary>
        public string GetTitle()
        {
            // Also sets TabHeader as a side effect, so calling it updates the tab label.
            TabHeader = Localization.Parse("ImportBatchReport");
            return Localization.Parse("ImportBatchReport");
        }

        /// <summary>
        /// LOAD THE OPERATIONS
        /// </summary>
        public Operations GetCRUDControl()
        {
            return Operation;
        }

        public MyBackStage GetBackStageControl()
        {
            // This screen has no backstage control.
            return null;
        }

        /// <summary>
        /// INITIALIZE THE CRUD OPERATIONS
        /// </summary>
        public void IntializeCRUD()
        {
            // Until this runs, the toolbar buttons are not connected to the Action methods on this
            // screen.
            Operation.RefreshFunc = Action_Refresh;
            Operation.ExcelFunc = Action_Excel;
            Operation.ClearFunc = Action_Clear;
        }



        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return DPIDCombo;
                }
                return EffectiveDate;
            }
        }



        public object GetExcelParameters()
        {
            // The Excel export needs no extra parameters here.
            return null;
        }

        #endregion
    }
}
