/*
 * Shows a report of digital instruction imports for a firm and date range. The filter panel edits
 * a ReportDigitalStatusParamSC held as the DataContext. Refresh validates it and sends it to the
 * MIS report service asynchronously, and the completion handler unpacks the compressed reply into
 * the grid. Setting ReportDataList is the one place that switches the filter panel and the Excel
 * and Preview buttons between the empty and loaded states. Selecting a row reads its certificate
 * through a late-bound certificate store into the same parameter object, and double-clicking a row
 * shows its file contents as text.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.DataControls;
using BelmeRa.MISReportRef;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for DigitalInstructionsImportDetails.xaml
    /// </summary>
    public partial class DigitalInstructionsImportDetails : BaseControl, IBaseControl
    {
        #region Variables

        /// <summary>
        /// Created once in the constructor. Its completion event is the path by which report rows
        /// reach the grid, and Dispose aborts it and removes the handler.
        /// </summary>
        MISReportSrvClient _MISReportSrvClient;
        private System.Reflection.Assembly _ChilkatDll;
        /// <summary>
        /// Loaded by file path from the bin folder under the application base directory, so the
        /// assembly is read only when a certificate is first shown. The result is cached in
        /// _ChilkatDll for later reads.
        /// </summary>
        private System.Reflection.Assembly ChilkatDll
        {
            get
            {
                if (_ChilkatDll == null)
                {
                    _ChilkatDll = System.Reflection.Assembly.LoadFile(
                        string.Format(@"{0}bin\\chilkatdotnet4.dll",
                        System.AppDomain.CurrentDomain.BaseDirectory)
                    );
                }
                return _ChilkatDll;
            }
        }

        /// <summary>
        /// Typed dynamic because the store type comes from the runtime-loaded assembly, so its
        /// members are bound at run time and a wrong member name fails only when ShowCert runs.
        /// </summary>
        private dynamic _CertStoreInstance;

        /// <summary>
        /// Created once by type name through CreateInstance with ignoreCase true, then reused for
        /// every selected row.
        /// </summary>
        private dynamic CertStoreInstance {
            get
            {
                if (_CertStoreInstance == null)
                {
                    _CertStoreInstance = ChilkatDll.CreateInstance(
                        "Chilkat_9_4_0.CertStore"
                    , true);
                }
                return _CertStoreInstance;
            }
        }

        /// <summary>
        /// The filter lives in the DataContext, so XAML bindings edit the same object that
        /// ClickRefresh sends and ShowCert fills. The getter yields null if the DataContext holds
        /// another type.
        /// </summary>
        private ReportDigitalStatusParamSC ReportData
        {
            get { return DataContext as ReportDigitalStatusParamSC; }
            set { this.DataContext = value; }
        }

        public List<ReportDigitalStatusSC> ReportDataList
        {
            // Returns null unless the grid source is a List of ReportDigitalStatusSC.
            get { return dgvItems.ItemsSource as List<ReportDigitalStatusSC>; }
            set
            {
                dgvItems.ItemsSource = value;
                if (value != null)
                {
                    // With rows, the filter group is locked and export and preview are enabled.
                    // With zero rows or null, the filter is unlocked again and both buttons are
                    // disabled.
                    if (value.Count > 0)
                    {
                        SetNotEmptyFilter(false);
                        ocOperations.SetEnable(ButtonType.Excel, true);
                        ocOperations.SetEnable(ButtonType.Preview, true);
                    }
                    else
                    {
                        SetNotEmptyFilter(true);
                        ocOperations.SetEnable(ButtonType.Excel, false);
                        ocOperations.SetEnable(ButtonType.Preview, false);
                    }
                }
                else
                {
                    SetNotEmptyFilter(true);
                    ocOperations.SetEnable(ButtonType.Excel, false);
                    ocOperations.SetEnable(ButtonType.Preview, false);
                }
            }
        }

        #endregion Variables

        #region Constructor

        public DigitalInstructionsImportDetails()
        {
            InitializeComponent();

            // Defaults the filter to the current firm and the company's start and end dates, so a
            // Refresh without edits covers the whole company period.
            ReportData = new ReportDigitalStatusParamSC { NFIRMNUMBER = Company.CurrentFirmNumber, DFROMDATE = Company.Current.DSTARTDATE, DTODATE = Company.Current.DENDDATE };
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            _MISReportSrvClient.GetDataForDigitalInstructionReportCompleted += _MISReportSrvClient_GetDataForDigitalInstructionReportCompleted;

            ocOperations.SetEnable(ButtonType.Excel, false);
            ocOperations.SetEnable(ButtonType.Preview, false);

            // Each entry shows DisplayMember and stores CValueMember. Two entries differ only in
            // label case but carry different values.
            var lsSource = new ComboBoxSource();
            lsSource.Add(new ComboBoxData { DisplayMember = "--All--", CValueMember = "ALL" });
            lsSource.Add(new ComboBoxData { DisplayMember = "ONLINE", CValueMember = "ONLINE" });
            lsSource.Add(new ComboBoxData { DisplayMember = "LocalHost", CValueMember = "0.0.0.0" });
            lsSource.Add(new ComboBoxData { DisplayMember = "Localhost", CValueMember = "::1" });
            lsSource.Add(new ComboBoxData { DisplayMember = "127.0.0.1", CValueMember = "127.0.0.1" });
            lsSource.Add(new ComboBoxData { DisplayMember = "::001A", CValueMember = "::001A" });
            cbeIP.ItemsSource = lsSource;
        }

        #endregion Constructor

        #region Properties and Methods

        /// <summary>
        /// Returns false without calling the service when validation on this control fails.
        /// Otherwise it sets IsLoading and returns true at once, before any data arrives, because
        /// rows come back through the Completed handler.
        /// </summary>
        bool ClickRefresh()
        {
            if (!AppControls.MyValidationHelper.IsValid(this))
            {
                ShowValidationError();
                return false;
            }

            IsLoading = true;
            _MISReportSrvClient.GetDataForDigitalInstructionReportAsync(ReportData);
            return true;
        }

        void _MISReportSrvClient_GetDataForDigitalInstructionReportCompleted(object sender, GetDataForDigitalInstructionReportCompletedEventArgs e)
        {
            // Cleared before the error check so the busy state ends on failure as well as success.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            else
            {
                // The reply is a compressed, serialized ListContainer whose rows are source index
                // 0. Assigning them through ReportDataList also updates the filter and button
                // states.
                var lsResult = Decompressor.DeSerialize<ListContainer>(e.Result);
                ReportDataList = lsResult.GetSourceOfType<List<ReportDigitalStatusSC>>(0);

            }
        }

        bool ClickClear()
        {
            // Assigning null re-enables the filter group. Focus then goes to cmbDpNo when
            // Company.IsMultiDP is set, else to dtpFromDate, matching DefaultFocusableControl.
            ReportDataList = null;
            ocOperations.SetEnable(ButtonType.Excel, false);
            ocOperations.SetEnable(ButtonType.Preview, false);
            if (Company.IsMultiDP)
                SetFocus(cmbDpNo);
            else
                SetFocus(dtpFromDate);

            return true;
        }

        bool ClickExcel()
        {
            dgvHighValueTransactionView.ExportToExcel(true);
            return true;
        }

        /// <summary>
        /// The argument is passed straight through as the enabled state, so true enables grpFilter
        /// and the filter is editable only while the grid is empty.
        /// </summary>
        private void SetNotEmptyFilter(bool Empty)
        {
            MyControlManager.IsEnabled(this, "grpFilter", Empty);
        }

        /// <summary>
        /// Opens the named certificate in the current-user store and copies its fields onto
        /// ReportData, overwriting what the previous selection wrote. Targets are filled as mapped
        /// here, e.g. CVERSION receives the serial number and CCITY the subject. The validity dates
        /// are stored as their ToString text.
        /// </summary>
        private void ShowCert(string aCert)
        {
            CertStoreInstance.OpenCurrentUser(aCert);
            ReportData.CINTHENAMEOF = CertStoreInstance.GetX509CN;
            ReportData.CISSUETO = CertStoreInstance.GetX509IssuerCN;
            ReportData.CPURPOSE = CertStoreInstance.GetX509UsageList;
            ReportData.CSTATE = CertStoreInstance.GetX509KeyUsages;
            ReportData.CISSUEBY = CertStoreInstance.GetX509DN;
            ReportData.CEMAIL = CertStoreInstance.GetX509EmailAddress;
            ReportData.CCOUNTRY = CertStoreInstance.GetX509CountryName;
            ReportData.CISSUERSTATE = CertStoreInstance.GetX509Issuer;
            ReportData.CCITY = CertStoreInstance.GetX509Subject;
            ReportData.CVERSION = CertStoreInstance.GetX509SerialNumber;
            ReportData.CFROM = CertStoreInstance.GetX509ValidFrom.ToString();
            ReportData.CTO = CertStoreInstance.GetX509ValidTo.ToString();
        }

        #endregion Properties and Methods

        #region IBaseControl

        /// <summary>
        /// Aborts the client rather than closing it, so a pending report call is dropped. It then
        /// unhooks the service and grid events and drops references to the grid, data and toolbar.
        /// </summary>
        public void Dispose()
        {
            if (_MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort();
            }

            _MISReportSrvClient.GetDataForDigitalInstructionReportCompleted -= _MISReportSrvClient_GetDataForDigitalInstructionReportCompleted;
            this.dgvItems.CurrentItemChanged -= DgvHighValueTransaction_CurrentItemChanged;
            this.dgvHighValueTransactionView.RowDoubleClick -= DgvHighValueTransactionView_RowDoubleClick;
            this.ReportDataList = null;
            this.dgvItems.ItemsSource = null;
            dgvHighValueTransactionView = null;
            dgvItems = null;
            ReportData = null;
            ocOperations = null;
        }

        public string GetTitle()
        {
            // Also sets TabHeader, so the call updates the tab caption as well as returning
            // FormTitle.
            TabHeader = FormTitle;
            return FormTitle;
        }

        public Operations GetCRUDControl()
        {
            return ocOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Binds the toolbar's Refresh, Excel and Clear callbacks to this control's methods,
            // whose bool results are returned to ocOperations.
            ocOperations.RefreshFunc = new Func<bool>(ClickRefresh);
            ocOperations.ExcelFunc = new Func<bool>(ClickExcel);
            ocOperations.ClearFunc = new Func<bool>(ClickClear);
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // Uses the same choice as ClickClear, so the initial focus and the focus after
                // Clear agree.
                if (Company.IsMultiDP)
                    return cmbDpNo;
                else
                    return dtpFromDate;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        private void DgvHighValueTransaction_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // A null NewItem is ignored. Otherwise the new row's CDIGICERTIFICATE value names the
            // certificate that ShowCert loads.
            if (e.NewItem != null)
            {
                var highValueTransactionItem = e.NewItem as ReportDigitalStatusSC;
                ShowCert(highValueTransactionItem.CDIGICERTIFICATE);
            }
        }

        private void DgvHighValueTransactionView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Uses the grid's current item rather than the clicked row from the event args.
            if (dgvItems.CurrentItem != null)
            {
                var highValueTransactionItem = dgvItems.CurrentItem as ReportDigitalStatusSC;

                var imgWindow = new DevExpress.Xpf.Core.DXWindow()
                {
                    WindowStyle = WindowStyle.ToolWindow,
                    Owner = Application.Current.MainWindow,
                    WindowStartupLocation = WindowStartupLocation.CenterScreen,
                    ShowInTaskbar = false,
                    Title = "File Details",
                };

                var txtFileDetails = new TextBlock() { Margin = new Thickness(5) };
                // FILEIMAGE bytes are decoded with the system default encoding and shown as plain
                // text in a modal window owned by the main window.
                txtFileDetails.Text = System.Text.Encoding.Default.GetString(highValueTransactionItem.FILEIMAGE);
                imgWindow.Content = txtFileDetails;
                imgWindow.ShowDialog();
            }
        }
        #endregion
    }
}
