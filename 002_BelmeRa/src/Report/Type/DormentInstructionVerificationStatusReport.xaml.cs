/*
 * A report screen that gathers filter parameters through its DataContext, sends them to a report
 * service asynchronously, and shows the returned rows in a grid. The constructor hooks the
 * completion handler, sets default parameters, fills the file-type combo box and enables the
 * parameter controls. IntializeCRUD connects the toolbar's refresh, clear and Excel actions to
 * RefreshData, NewData and ExportToExcel. A non-empty result locks the parameter controls and
 * enables export and print, while an empty or null result reverses that. Dispose aborts the
 * client, unhooks the handler and drops control references.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model.Reports;
using System.Collections.Generic;
using BelmeRa.Model;
using BelmeRa.DataControls;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for DormentInstructionVerificationStatusReport.xaml
    /// </summary>
    public partial class DormentInstructionVerificationStatusReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// One service client per screen, shared by RefreshData and Dispose; it is null after
        /// Dispose.
        /// </summary>
        MainReportRef.MainReportSrvClient _MainReportSrvClient;

        public DormentInstructionVerificationStatusReport()
        {
            InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // Subscribed before any request can be sent, so every completion reaches the handler;
            // Dispose removes this subscription.
            _MainReportSrvClient.GetDataForInstructionVerificationStatusReportCompleted += _MainReportSrvClient_GetDataForInstructionVerificationStatusReportCompleted;
            // Defaults are the current company's firm number, status "OK" and file type 0.
            // Assigning ReportData replaces the DataContext, so the bound editors show these
            // values.
            this.ReportData = new DormentInstructionVerificationStatusReportParamSC()
            {
                NFIRMNUMBER = Company.Current.NFIRMNUMBER,
                CSTATUSFLAG = "OK",
                NFILETYPE = 0
            };
            InitFileType();
            SetControlCRUD(true);
        }

        public DormentInstructionVerificationStatusReportParamSC ReportData
        {
            get
            {
                // Returns null when the DataContext is not a parameter object, for example after
                // Dispose sets it to null.
                return this.DataContext as DormentInstructionVerificationStatusReportParamSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        public List<DormentInstructionVerificationStatusReportSC> ReportInstructionVerificationStatusSCList
        {
            get
            {
                return gridReport.ItemsSource as List<DormentInstructionVerificationStatusReportSC>;
            }
            set
            {
                gridReport.ItemsSource = value;
                // The setter also drives UI state. A list of 3 rows disables the parameter
                // controls and enables Excel and Print. An empty list or null re-enables the
                // parameters and disables both buttons.
                if (value != null && value.Count > 0)
                {
                    SetControlCRUD(false);
                    crudControl.SetEnable(ButtonType.Excel, true);
                    crudControl.SetEnable(ButtonType.Print, true);
                }
                else
                {
                    SetControlCRUD(true);
                    crudControl.SetEnable(ButtonType.Excel, false);
                    crudControl.SetEnable(ButtonType.Print, false);
                }
            }
        }

        private bool RefreshData()
        {
            // Stops when the to-date is earlier than the from-date, for example from the 10th to
            // the 5th. The message is shown, false is returned and no request is sent. Equal dates
            // pass.
            if (System.DateTime.Compare(ReportData.DTODATE, ReportData.DFROMDATE) < 0)
            {
                base.ShowInformation(StringKeys.ToDateBeforeFromDateMessage);
                return false;
            }
            // Set before the asynchronous call and cleared in the completion handler, on both
            // success and error.
            IsLoading = true;
            _MainReportSrvClient.GetDataForInstructionVerificationStatusReportAsync(this.ReportData);
            return true;
        }

        private bool NewData()
        {
            // Assigning an empty list goes through the setter, which already enables the
            // parameters and disables Excel and Print.
            this.ReportInstructionVerificationStatusSCList = new List<DormentInstructionVerificationStatusReportSC>();
            SetControlCRUD(true);
            // Uses the same focus choice as DefaultFocusableControl: the company combo box in
            // multi-DP mode, otherwise the from-date editor.
            if (Company.IsMultiDP)
                SetFocus(comboBoxEditCompany);
            else
                SetFocus(dateEditFromDate);
            return true;
        }

        private bool ExportToExcel()
        {
            tableViewReport.ExportToExcel(true);
            return true;
        }

        private void InitFileType()
        {
            // Five fixed options, shown in the order they are added.
            ComboBoxSource source = new ComboBoxSource();
            source.Add(new ComboBoxData()
            {
                DisplayMember = StringKeys.FileTypeOption1Caption,
                CValueMember = ValueKeys.FileTypeOption1Value
            });
            source.Add(new ComboBoxData()
            {
                DisplayMember = StringKeys.FileTypeOption2Caption,
                CValueMember = ValueKeys.FileTypeOption2Value
            });
            source.Add(new ComboBoxData()
            {
                DisplayMember = StringKeys.FileTypeOption3Caption,
                CValueMember = ValueKeys.FileTypeOption3Value
            });
            source.Add(new ComboBoxData()
            {
                DisplayMember = StringKeys.FileTypeOption4Caption,
                CValueMember = ValueKeys.FileTypeOption4Value
            });
            source.Add(new ComboBoxData()
            {
                DisplayMember = StringKeys.FileTypeOption5Caption,
                CValueMember = ValueKeys.FileTypeOption5Value
            });
            comboBoxEditFileType.ItemsSource = source;
        }

        private void SetControlCRUD(bool state)
        {
            // Enables or disables, as one group, the controls in this screen that MyControlManager
            // finds under the CRUD tag key.
            MyControlManager.IsEnabled(this, StringKeys.CrudControlTag, state);
        }

        #region" WCF Event"

        void _MainReportSrvClient_GetDataForInstructionVerificationStatusReportCompleted(object sender, MainReportRef.GetDataForInstructionVerificationStatusReportCompletedEventArgs e)
        {
            IsLoading = false;
            // On error the message is shown and the grid keeps its previous rows.
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The result is deserialized into a ListContainer, and the rows are taken from index
            // 0. Assigning them through the property also updates the button states.
            ListContainer list = Decompressor.DeSerialize<ListContainer>(e.Result);
            this.ReportInstructionVerificationStatusSCList = list.GetSourceOfType<List<DormentInstructionVerificationStatusReportSC>>(0);
        }
        #endregion" WCF Event"

        #region" IBaseControl Members"

        public string GetTitle()
        {
            return StringKeys.InstructionVerificationStatusReportTitle;
        }

        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetDataForInstructionVerificationStatusReportCompleted -= _MainReportSrvClient_GetDataForInstructionVerificationStatusReportCompleted;
                _MainReportSrvClient = null;
            }
            // Clearing the list through the setter runs its empty-list branch while crudControl is
            // still set, before the references below are dropped.
            this.ReportInstructionVerificationStatusSCList = null;
            gridReport.ItemsSource = null;
            tableViewReport = null;
            gridReport = null;
            this.ReportData = null;
            crudControl = null;
            comboBoxEditCompany = null;
            comboBoxEditFileType = null;
            dateEditFromDate = null;
            layoutItemCompany = null;
            layoutItemFileType = null;
        }

        public Operations GetCRUDControl()
        {
            return crudControl;
        }

        public MyBackStage GetBackStageControl()
        {
            // This screen has no backstage control.
            return null;
        }

        public void IntializeCRUD()
        {
            // Until this runs, the toolbar has none of these functions from this screen. Print is
            // enabled by the list setter but gets no function here.
            crudControl.RefreshFunc = new System.Func<bool>(RefreshData);
            crudControl.ClearFunc = new System.Func<bool>(NewData);
            crudControl.ExcelFunc = new System.Func<bool>(ExportToExcel);
        }
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return comboBoxEditCompany;
                return dateEditFromDate;
            }
        }

        public object GetExcelParameters()
        {
            // No extra parameters are supplied for the Excel export.
            return null;
        }
        #endregion" IBaseControl Members"
    }
}
