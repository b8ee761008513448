/*
 * Shows a report of direct CDSL instructions, filtered by status and a mode option. The toolbar's
 * refresh validates the selection and sends the parameters held in DataContext to the MIS report
 * service asynchronously. The completion handler then unpacks the compressed result into the grid.
 * Assigning the grid's list toggles the criteria panel and the Grid/Excel buttons, so a non-empty
 * result locks the inputs and a null or empty one unlocks them. IntializeCRUD must run to hook
 * refresh, export and clear into the toolbar, and Dispose aborts the service client and unhooks
 * its completion handler.
 */
using AppControls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf;
using DevExpress.Xpf.Charts;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using System.ServiceModel;
using Newtonsoft.Json;
using System.Text;
using BelmeRa.Model.Reports;
using BelmeRa.MISReportRef;

namespace BelmeRa.MISReports
{
    public partial class DirectCDSLInstructionsReportScreen : BaseControl, IBaseControl
    {
        MISReportSrvClient vClient;

        public DirectCDSLInstructionsReportScreen(DIRECTCDSLParamSC vDIRECTCDSLParamSC)
        {
            InitializeComponent();
            // The caller's parameter object has its date range overwritten with the current
            // company's start and end dates before it becomes the DataContext.
            vDIRECTCDSLParamSC.DFROMDATE = Company.Current.DSTARTDATE;
            vDIRECTCDSLParamSC.DTODATE = Company.Current.DENDDATE;

            _ReportData = new DIRECTCDSLParamSC() { nModeOption = 0 };
            vClient = ServiceFactory.GetMISReportSrvClient();
            vClient.GetDirectCDSLDataCompleted += new EventHandler<GetDirectCDSLDataCompletedEventArgs>(_MISReportSrvClient_GetDirectCDSLDataCompleted);
            ctlOperation.SetEnable(ButtonType.Grid, false);
            ctlOperation.SetEnable(ButtonType.Excel, false);
            _ReportData = vDIRECTCDSLParamSC;
            // Assigning an empty list runs the setter's empty branch, so the screen opens with the
            // criteria enabled and the Grid and Excel buttons disabled.
            _DIRECTCDSLDataList = new List<DirectCDSLReportSC>();
        }

        private DIRECTCDSLParamSC _ReportData
        {
            // Parameters live in DataContext so XAML bindings can edit them directly; a
            // DataContext of another type reads as null here.
            get { return DataContext as DIRECTCDSLParamSC; }
            set { DataContext = value; }
        }

        public IList _DIRECTCDSLDataList
        {
            get { return GvDirectCDSLScreen.ItemsSource as IList; }
            set
            {
                GvDirectCDSLScreen.ItemsSource = value;
                // Example: 12 rows lock the selection controls and enable Grid and Excel, while
                // null or 0 rows do the reverse.
                if (value != null && value.Count > 0)
                {
                    EnableControlSet(false);
                    ctlOperation.SetEnable(ButtonType.Grid, true);
                    ctlOperation.SetEnable(ButtonType.Excel, true);
                }
                else
                {
                    EnableControlSet(true);
                    ctlOperation.SetEnable(ButtonType.Grid, false);
                    ctlOperation.SetEnable(ButtonType.Excel, false);
                }
            }
        }
        private bool DownloadBrowserData()
        {
            // A status radio button must be checked; otherwise an information message is shown and
            // the method still returns true, since only a failed validation returns false.
            if ((rdbAccepted.IsChecked.GetValueOrDefault() == true) || (rdbModified.IsChecked.GetValueOrDefault() == true) || (rdbDeleted.IsChecked.GetValueOrDefault() == true))
            {
                if (!MyValidationHelper.IsValid(this))
                {
                    ShowValidationError();
                    return false;
                }
                IsLoading = true;
                // The request reads nSortorder, so the bound NSORTORDER value is copied into it
                // before sending.
                _ReportData.nSortorder = _ReportData.NSORTORDER;
                // This call returns at once, and IsLoading stays set until the completion handler
                // clears it.
                vClient.GetDirectCDSLDataAsync(_ReportData);
            }
            else
            {
                ShowInformation(A.cfe94212e3(407531));
            }
            return true;
        }

        private bool ControlClear()
        {
            // Setting the list to null also re-enables the criteria controls through the setter,
            // and focus then goes to the same control DefaultFocusableControl returns.
            _DIRECTCDSLDataList = null;
            ctlOperation.SetEnable(ButtonType.Grid, false);
            ctlOperation.SetEnable(ButtonType.Excel, false);
            if (Company.IsMultiDP)
            {
                BaseControl.SetFocus(ctlReportSelectionCriteria.dpComboEdit);
            }
            else
            {
                BaseControl.SetFocus(ctlReportSelectionCriteria.cmbDepository);
            }

            return true;
        }

        #region " R E P O R T "
        private bool ExportReportToExcel()
        {
            string sStatus = String.Empty;
            // The status label in the export header follows the checked radio button and stays
            // empty if none is checked.
            if (rdbAccepted.IsChecked.GetValueOrDefault())
                sStatus = A.cfe94212e3(407786);
            else if (rdbModified.IsChecked.GetValueOrDefault())
                sStatus = A.cfe94212e3(407795);
            else if (rdbDeleted.IsChecked.GetValueOrDefault())
                sStatus = A.cfe94212e3(407812);

            StringBuilder StrQueryConditions = new StringBuilder();
            // The header holds the date range, both dates formatted with the same pattern, then
            // the option, status and row count, and finally the depository id of the company whose
            // firm number matches the parameters.
            StringBuilder StrTitle = StrQueryConditions.Append(string.Format(A.cfe94212e3(407821), _ReportData.DFROMDATE.ToString(A.cfe94212e3(7434)), _ReportData.DTODATE.ToString(A.cfe94212e3(7434)), Environment.NewLine));
            StrQueryConditions.Append(string.Format(A.cfe94212e3(407924), cmbOPtion.SelectedItem, sStatus, _DIRECTCDSLDataList.Count, System.Environment.NewLine));
            StrTitle = StrQueryConditions.Append(string.Format(A.cfe94212e3(115462), Data.Companies.Where(company => company.NFIRMNUMBER == _ReportData.NFIRMNUMBER).FirstOrDefault().NDPID));

            // The header is assigned before ExportToExcel runs so the exported sheet carries it.
            ctlTableview.CustomReportHeader = StrQueryConditions.ToString();
            ctlTableview.ExportToExcel(true);
            return true;
        }
        #endregion

        private void EnableControlSet(bool flag)
        {
            // Toggles controls selected by a fixed key, together with the whole selection-criteria
            // panel.
            MyControlManager.IsEnabled(this, A.cfe94212e3(22440), flag);
            ctlReportSelectionCriteria.IsEnabled = flag;
        }

        private void LoadComboFilter()
        {
            ComboBoxSource vStatementButtonType = new ComboBoxSource();

            // Five options, each pairing a display text with a value code taken from the selected
            // item.
            vStatementButtonType.Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(81736), CValueMember = A.cfe94212e3(23172) });
            vStatementButtonType.Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(78415), CValueMember = A.cfe94212e3(20568) });
            vStatementButtonType.Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(91244), CValueMember = A.cfe94212e3(41664) });
            vStatementButtonType.Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(85549), CValueMember = A.cfe94212e3(41678) });
            vStatementButtonType.Add(new ComboBoxData() { DisplayMember = A.cfe94212e3(208030), CValueMember = A.cfe94212e3(41692) });

            cmbOPtion.ItemsSource = vStatementButtonType;
        }

        private void DgvDirectCDSLScreen_AutoGeneratingColumn(object sender, DevExpress.Xpf.Grid.AutoGeneratingColumnEventArgs e)
        {
            GridColumn vColumn = e.Column as GridColumn;
            // Only the two named columns get custom settings; each shows its value through a regex
            // mask used as the display format, and all other columns keep their defaults.
            if (vColumn != null)
            {
                if (vColumn.FieldName == A.cfe94212e3(31621))
                {
                    TextEditSettings editSettings = new TextEditSettings() { Mask = A.cfe94212e3(36943), MaskType = DevExpress.Xpf.Editors.MaskType.RegEx, MaskUseAsDisplayFormat = true };
                    vColumn.EditSettings = editSettings;
                    return;
                }
            }
            if (vColumn != null)
            {
                if (vColumn.FieldName == A.cfe94212e3(49253))
                {
                    TextEditSettings editSettings = new TextEditSettings() { Mask = A.cfe94212e3(93446), MaskType = DevExpress.Xpf.Editors.MaskType.RegEx, MaskUseAsDisplayFormat = true };
                    vColumn.EditSettings = editSettings;
                }
            }
        }

        private void _MISReportSrvClient_GetDirectCDSLDataCompleted(object sender, GetDirectCDSLDataCompletedEventArgs e)
        {
            // Loading is cleared before the error check so the busy state ends on both success and
            // failure.
            IsLoading = false;
            if (e.Error != null)
            {
                // On error the list is set to null, which unlocks the criteria so the user can
                // retry.
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                _DIRECTCDSLDataList = null;
                return;
            }
            // The result is a compressed payload, and the first list in the container holds the
            // report rows; assigning it updates the buttons and controls through the setter.
            ListContainer vListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            _DIRECTCDSLDataList = vListContainer.GetSourceOfType<List<DirectCDSLReportSC>>(0);
        }

        #region IBaseControl Members
        public void Dispose()
        {
            if (vClient != null)
            {
                // Aborting and unhooking keep a pending request from calling back into a screen
                // whose controls are nulled below.
                vClient.Abort();
                vClient.GetDirectCDSLDataCompleted -= _MISReportSrvClient_GetDirectCDSLDataCompleted;
                vClient = null;
            }
            ctlOperation = null;
            _ReportData = null;
            cmbOPtion = null;
            GvDirectCDSLScreen = null;
            ctlTableview = null;
            LayoutControl = null;
            rdbAccepted = null;
            rdbDeleted = null;
            rdbModified = null;
            ctlReportSelectionCriteria = null;
        }

        public string GetTitle()
        {
            return A.cfe94212e3(407468);
        }

        public Operations GetCRUDControl()
        {
            return this.ctlOperation;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // The toolbar invokes these delegates, and each one returns a bool to report its
            // outcome.
            ctlOperation.RefreshFunc = DownloadBrowserData;
            ctlOperation.ExcelFunc = ExportReportToExcel;
            ctlOperation.ClearFunc = ControlClear;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                    // Uses the same choice as ControlClear: dpComboEdit when Company.IsMultiDP is
                    // set, otherwise cmbDepository.
                    if (Company.IsMultiDP)
                    {
                        return ctlReportSelectionCriteria.dpComboEdit;
                    }
                    return ctlReportSelectionCriteria.cmbDepository;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
