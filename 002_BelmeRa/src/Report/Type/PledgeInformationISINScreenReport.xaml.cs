
/*
 * Pledge-information report screen for one code. Its parameter object is the DataContext, so the
 * on-screen filters write into it. Leaving the code box with a valid value fires an asynchronous
 * service call. The compressed result is unpacked into the grid, and Print and Search stay
 * disabled unless that grid holds at least one row. The constructor subscribes to the service and
 * validation events, and Dispose removes them and aborts the client.
 */
using AppControls;

using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;

using BelmeRa.Model;
using BelmeRa.Model.Reports.Main_Reports;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Linq;
using DevExpress.Xpf.Editors;
using BelmeRa.MainReportRef;
using DevExpress.Xpf.Editors.Validation.Native;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for PledgeInformationISINScreenReport.xaml
    /// </summary>
    public partial class PledgeInformationISINScreenReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor and subscribed there; Dispose aborts it and sets it to null,
        /// so no call should be made after disposal.
        /// </summary>
        private MainReportSrvClient _MainReportSrvClient;

        public PledgeInformationISINScreenReport()
        {
            // Must run first, because the following steps touch named controls from the XAML.
            this.InitializeComponent();

            btnType_Bind();

            // The setter stores this object as the DataContext, so bindings read and write these
            // fields; the dates default to the current company's start and end dates.
            _ReportDataScreen = new IsinPledgeReportSCParam()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                NCMBEXCHANGE = 11,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE
            };

            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();

            // Delegates compare by target and method, so the new delegate built in Dispose still
            // removes this subscription.
            _MainReportSrvClient.GetDataForIsinPledgeReportCompleted += new EventHandler<GetDataForIsinPledgeReportCompletedEventArgs>(_MainReportSrvClient_GetDataForIsinPledgeReportCompleted);

            SetReportHeaderList();

            // Both buttons start disabled and are enabled only by the list setter once a non-empty
            // result arrives.
            crudControl.SetEnable(ButtonType.Print, false);
            crudControl.SetEnable(ButtonType.Search, false);
            // Validating the code box is the only path shown that requests data.
            FromToCode.TxtFromCODE.Validate += TxtFromCODE_Validate;
            FromToCode.ClearFromData();
        }

        #region ICommon

        /// <summary> 
        ///   Dispose the loaded resources.
        /// </summary>
        public void Dispose()
        {
            //Dispose Service
            if (_MainReportSrvClient != null)
            {
                // Abort closes the channel, including any call still pending, before the
                // completion handler is detached.
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetDataForIsinPledgeReportCompleted -= new EventHandler<GetDataForIsinPledgeReportCompletedEventArgs>(_MainReportSrvClient_GetDataForIsinPledgeReportCompleted);
                _MainReportSrvClient = null;
            }

            // The setter also disables Print and Search, so it has to run while crudControl is
            // still assigned, before it is nulled further down.
            _PledgeInformationISINDataList = null;
            //Dispose ViewModel
            _ReportDataScreen = null;
            //Dispose Events
            ExcludeHoldingWithNoTransaction.EditValueChanged -= new EditValueChangedEventHandler(chkValuation_EditValueChanged);
            FromToCode.TxtFromCODE.Validate -= TxtFromCODE_Validate;
            myFromToFamily = null;
            cmbDPPM = null;
            cboData = null;
            ExcludeHoldingWithNoTransaction = null;
            crudControl = null;
            DateTo = null;
            grdIssueorScrip = null;
            grdSearchDetail = null;
            DateFrom = null;
            ToDate = null;
            CommonLayoutControl = null;
            Separator = null;
            flMainLayout = null;
            FromToCode = null;
        }

        public string GetTitle()
        {
            return "Pledge Information Of ISIN Report List";
        }

        #endregion ICommon

        #region IOptions

        public Operations GetCRUDControl()
        {
            return crudControl;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Only Clear and Excel are wired here; Print and Search are only enabled and disabled.
            crudControl.ClearFunc = ClearControls;
            crudControl.ExcelFunc = SearchReportExcel;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // Uses the same focus target that ClearControls picks after a reset.
                if (Company.IsMultiDP)
                {
                    return cmbDPPM;
                }
                else
                {
                    return DateFrom;
                }
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion IOptions

        #region DataInformation

        /// <summary>
        /// PledgeInformationISINDataList
        /// </summary>
        public IList _PledgeInformationISINDataList
        {
            get
            {
                // Returns null when the grid has no source or its source is not an IList.
                return grdIssueorScrip.ItemsSource as IList;
            }
            set
            {
                // The grid is updated first; a null or empty list disables both buttons, while for
                // example a three-row result enables them.
                grdIssueorScrip.ItemsSource = value;
                if (value != null)
                {
                    if (value.Count > 0)
                    {
                        crudControl.SetEnable(ButtonType.Print, true);
                        crudControl.SetEnable(ButtonType.Search, true);
                        return;
                    }
                }
                crudControl.SetEnable(ButtonType.Print, false);
                crudControl.SetEnable(ButtonType.Search, false);
            }
        }
        #endregion

        #region Methods

        private bool ClearControls()
        {
            crudControl.SetEnable(ButtonType.Print, false);
            crudControl.SetEnable(ButtonType.Search, false);
            // Empties the grid through the setter; the parameter fields such as the dates and
            // codes keep their values.
            _PledgeInformationISINDataList = null;
            myFromToFamily.ClearBranch();
            myFromToFamily.ClearFromFamily();
            myFromToFamily.ClearToFamily();
            FromToCode.ClearFromData();
            if (Company.IsMultiDP)
            {
                SetFocus(cmbDPPM);
            }
            else
            {
                SetFocus(DateFrom);
            }
            return true;
        }

        private bool AreControlsValid()
        {
            // Checks every validated editor under this control and returns false if any of them
            // fails.
            if (!MyValidationHelper.IsValid(this))
            {
                return false;
            }
            return true;
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Summary:  _ReportDataScreen
        /// </summary>
        public IsinPledgeReportSCParam _ReportDataScreen
        {
            get
            {
                // Yields null if the DataContext holds anything other than the parameter type.
                return DataContext as IsinPledgeReportSCParam;
            }
            set
            {
                DataContext = value;
            }
        }

        #endregion Properties

        #region EventHandler

        private void SetReportHeaderList()
        {
            ComboBoxSource cmbSourceType = new ComboBoxSource();
            // Each entry pairs a display key with an image name; the keys are passed on unchanged.
            cmbSourceType.Add(new ComboBoxData { DisplayMember = "N001022", CValueMember = CDSLImageName.Details48x48 });
            cmbSourceType.Add(new ComboBoxData { DisplayMember = "N001023", CValueMember = CDSLImageName.Summary48x48 });
            cboData.ItemsSource = cmbSourceType;
        }

        private void btnType_Bind()
        {
            string[] BranchButtonNames = new string[] { "R001619", "R001427" };
            // Configures the from/to code picker before the constructor clears it.
            FromToCode.SetButtonText(BranchButtonNames);
            FromToCode.ControlReportType = ReportListType.DpPledgeinput;
            FromToCode.FromLabel = "R001619";
            CommonLayoutControl.Header = "R001655";
            FromToCode.GridColumnFieldNames = new string[] { GridColumnNames.CDPPM, GridColumnNames.CNAME };
        }

        private bool SearchReportExcel()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(string.Format("", _ReportDataScreen.DFROMDATE.ToString("dd-MMM-yyyy"), _ReportDataScreen.DTODATE.ToString("dd-MMM-yyyy"), Environment.NewLine));
            // The second header line shows the branch description and the from code.
            sb.Append(string.Format("[{0}]  Branch  [{1}]  Folio  {2}", _ReportDataScreen.CFROMDESC, _ReportDataScreen.CFROMCODE, Environment.NewLine));
            // Finds the company whose firm number matches the parameter and prints its NDPID.
            sb.Append(string.Format("[{0}]  Issuer/Scrip  ", Data.Companies.Where(company => company.NFIRMNUMBER == _ReportDataScreen.NFIRMNUMBER).FirstOrDefault().NDPID));

            // The header is set before export so that it appears in the Excel file.
            grdSearchDetail.CustomReportHeader = sb.ToString();
            grdSearchDetail.ExportToExcel(true);
            return true;
        }
        #endregion

        #region ServiceEvent

        private void chkValuation_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A true value enables DateTo and cboData and sets SHOWVALUATION; the block below does
            // the reverse for false; null changes nothing.
            if (e.NewValue != null)
            {
                if ((bool)e.NewValue)
                {

                    DateTo.IsEnabled = (bool)e.NewValue;
                    cboData.IsEnabled = (bool)e.NewValue;
                    _ReportDataScreen.SHOWVALUATION = (bool)e.NewValue;
                }
            }
            if (e.NewValue != null && (e.NewValue.Equals(false)))
            {
                DateTo.IsEnabled = (bool)e.NewValue;
                cboData.IsEnabled = (bool)e.NewValue;
                _ReportDataScreen.SHOWVALUATION = (bool)e.NewValue;
            }
        }

        private void TxtFromCODE_Validate(object sender, ValidationEventArgs e)
        {
            // Only a lost-focus validation can start a fetch; any other source, or an invalid
            // value, falls through and clears the grid.
            if (e.UpdateSource == UpdateEditorSource.LostFocus)
            {
                if (e.IsValid)
                {
                    // For a blank code, errors are shown if the form is invalid, the grid is
                    // cleared and no call is made.
                    if (e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString()))
                    {
                        if (!MyValidationHelper.IsValid(this))
                        {
                            ShowValidationError();
                        }

                        _PledgeInformationISINDataList = null;
                        return;
                    }

                    string FromCode = e.Value.ToString();
                    // Selects code mode and sets from and to to the same value, so the request
                    // covers one code, for example both set to "X1".
                    _ReportDataScreen.CODE = true;
                    _ReportDataScreen.ALPHA = false;
                    _ReportDataScreen.NONE = false;
                    _ReportDataScreen.CFROMCODE = FromCode;
                    _ReportDataScreen.CTOCODE = FromCode;

                    // Both loading indicators stay on until the completion handler turns them off.
                    IsLoading = true;
                    grdIssueorScrip.ShowLoadingPanel = true;
                    _MainReportSrvClient.GetDataForIsinPledgeReportAsync(_ReportDataScreen);
                    return;
                }
            }
            _PledgeInformationISINDataList = null;
        }

        private void _MainReportSrvClient_GetDataForIsinPledgeReportCompleted(object sender, GetDataForIsinPledgeReportCompletedEventArgs e)
        {
            // Reset before the error check so the indicators clear on both success and failure.
            IsLoading = false;

            grdIssueorScrip.ShowLoadingPanel = false;

            if (e.Error != null)
            {
                // On failure the error is shown and the grid is cleared, which also disables Print
                // and Search.
                ExceptionType? eType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                _PledgeInformationISINDataList = null;
                return;
            }
            else
            {
                // The result arrives as a compressed, serialized container; the IsinPledge list is
                // taken from it and assigned, which enables the buttons when it has rows.
                ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                _PledgeInformationISINDataList = listContainer.GetSourceOfType<List<IsinPledgeReportSC>>(ListContainerType.IsinPledge);
            }
        }

        #endregion ServiceEvent
    }
}
