/*
 * Screen for a transaction processed-status report. It collects criteria, asks a report service
 * for the rows asynchronously, and renders them as a detail or summary report. The criteria object
 * is the control's DataContext. The import control's Preview callback validates it, fills in
 * company details and the selected instruction code, then starts the service call. The completion
 * handler deserializes the rows and, for report-file output, asks where to save. It then passes
 * the rows to _GenerateReportPreview, which chooses the report class from the detail radio button.
 * A slider checkbox switches between a code range and a grid of picked codes, and asks the user
 * before discarding either selection.
 */
#pragma warning disable 0108
namespace BelmeRa.Report.Type
{
    using AppControls;
    using DevExpress.Spreadsheet;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Editors;
    using BelmeRa.MainReportRef;
    using BelmeRa.Model;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model.Reports;
    using BelmeRa.Model.Reports.Main_Reports;
    using BelmeRa.Report.Controls;
    using BelmeRa.Report.Helper;
    using BelmeRa.Report.Rpt.MainReports;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media.Animation;

    /// <summary>
    /// Interaction logic for TransactionEODStatus.xaml
    /// </summary>
    public partial class TransactionEODStatus : BaseControl, IBaseControl
    {
        /// <summary>
        /// Company record matched by firm number in _SetCompanyInfo. _GenerateReportPreview and
        /// _GetRegistrationDate read it, so _SetCompanyInfo must run before either of them.
        /// </summary>
        private CompanySC _company;
        /// <summary>
        /// Counter added to each preview tab title so that successive previews get distinct names:
        /// ReportName1, ReportName2, and so on.
        /// </summary>
        private int _tabIndex;
        /// <summary>
        /// Slider checkbox, captured in chkSlider_Loaded. It stays null until then, which is why
        /// UDSCheckChanged checks it first.
        /// </summary>
        private CheckEdit chkSlider;
        /// <summary>
        /// Holds the one-shot handler for the confirmation dialog's Closed event, so that the
        /// lambda can unsubscribe itself.
        /// </summary>
        private EventHandler _messageClosedHandler;
        /// <summary>
        /// Service proxy created in the constructor. Its completion events are wired before any
        /// request is sent, and Dispose aborts it.
        /// </summary>
        private MainReportSrvClient _MainReportSrvClient;

        public TransactionEODStatus()
        {
            InitializeComponent();

            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // Handlers are attached here, before any asynchronous call can start, so that no
            // completion is missed.
            _MainReportSrvClient.GetStatusofTransactionDetailEODCompleted += new EventHandler<GetStatusofTransactionDetailEODCompletedEventArgs>(_MainReportSrvClient_GetStatusofTransactionDetailEODCompleted);
            _MainReportSrvClient.GetDataForStatusOfTransactionAndSubTransactionsCompleted += new EventHandler<GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs>(_MainReportSrvClient_GetDataForStatusOfTransactionAndSubTransactionsCompleted);

            InstructionComboSource();

            // Returning false stops the preview. The checks run in order: binding validation, then
            // the client-id pair check, then the UDS pick count. Only when all of them pass are
            // the company details and file type filled in and the request sent. On that path the
            // callback returns _IsValid, which is true, even though the report itself arrives
            // later in the completion handler.
            _importControl.Preview = new Func<Boolean>(delegate
            {
                Boolean _IsValid = MyValidationHelper.IsValid(this);
                if (_IsValid)
                {
                    if (_Validate())
                    {
                        if (ReportData.UDS)
                        {
                             // With UDS on, UDSCriteria both builds UDSOTHERS and returns the
                             // number of picked rows, so an empty grid stops here.
                             if (UDSCriteria() <= 0)
                            {
                                ShowInformation("Select atleast one record to proceed");
                            return false;
                            }
                        }
                        else
                        {
                            // Clears any code list left over from an earlier UDS run, so that the
                            // request carries no stale codes.
                            ReportData.UDSOTHERS = string.Empty;
                        }
                        _SetCompanyInfo();
                        _GetDataForReportPreview();
                    }
                    else
                        return false;
                }
                else
                {
                    ShowValidationError();
                    return false;
                }

                return _IsValid;
            });
            // Starting criteria for the current firm, with both status flags set to 1. Assigning
            // it replaces the DataContext, so the bindings attach to this object.
            ReportData = new StatusofTransactionsParam { NFIRMNUMBER = Company.CurrentFirmNumber, CHKDATESTATUS = 1, CHKREPORTSTATUS = 1 };

            // Default report file name: the localized report title followed by an underscore.
            _reportingControl.DefaultFileName = string.Concat(Localize.GetResValue(LocalizeResource.File_TransactionStatus_Report), "_");
            _FillArrayForGrid();

        }

        /// <summary>
        /// The criteria are the DataContext itself. The getter returns null if the DataContext
        /// holds another type, and after Dispose has set it to null.
        /// </summary>
        private StatusofTransactionsParam ReportData
        {
            get { return DataContext as StatusofTransactionsParam; }
            set { DataContext = value; }
        }

        /// <summary>
        /// _GetDataForReportPreview
        /// </summary>
        private void _GetDataForReportPreview()
        {
            // IsLoading stays true until the completion handler clears it.
            IsLoading = true;

            _MainReportSrvClient.GetStatusofTransactionDetailEODAsync(ReportData);
        }

        /// <summary>
        /// Joins the picked codes into a quoted, comma-separated list: codes A1 and B2 become
        /// 'A1','B2'. With an empty grid, UDSOTHERS is left as it was and 0 is returned. With UDS
        /// off, the result is 0 without touching the grid.
        /// </summary>
        private int UDSCriteria()
        {
            if (ReportData.UDS)
            {
                if (grdOtherList.UDSOtherDetailsCollection.Count > 0)
                    ReportData.UDSOTHERS = string.Format("'{0}'", string.Join("','", grdOtherList.UDSOtherDetailsCollection.Select(m => m.CCODE).ToArray()));
                return grdOtherList.UDSOtherDetailsCollection.Count;
            }
            return 0;
        }

        private bool _Validate()
        {
            // The from and to client ids must both be filled or both be blank; whitespace counts
            // as blank. If exactly one is filled, a message is shown and validation fails.
            if (!string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTID) && string.IsNullOrWhiteSpace(ReportData.CTOCLIENTID) || (!string.IsNullOrWhiteSpace(ReportData.CTOCLIENTID) && string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTID)))
            {
                ShowInformation(Localize.GetResValue(LocalizeResource.Info_DPId_Full));
                return false;
            }
            return true;
        }


        /// <summary>
        /// _SetCompanyInfo
        /// </summary>
        private void _SetCompanyInfo()
        {
            // Single throws unless exactly one company has the criteria firm number.
            _company = BelmeRa.Data.Companies.Single(m => m.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            ReportData.SetCompany(_company);
            // The company name and financial year come from Company.Current, not from the matched
            // _company.
            ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // Only the exact value Y turns on the run date and time.
            ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "Y" ? true : false;
            // When one of these four lines is selected, the file type is the code of the last
            // instruction line whose check state changed; otherwise it is 0.
            if (_myLineOthers.IsSelected || _myLineEPI.IsSelected || _myLineDIS.IsSelected || _myLineCUA.IsSelected)
                ReportData.NFILETYPE = (int)(InstructionTypeSC.GetInstructionCode(_currentInstruction));
            else
                ReportData.NFILETYPE = 0;

        }

        /// <summary>
        /// When the detail radio is checked this builds RptTransactionStatusDetail, otherwise
        /// RptTransactionStatusSummary. Both get the same company header values, though a few
        /// parameter names differ: the header flag, the top margin and the criteria object.
        /// _folderName and _orderby are passed only for report-file output and are null otherwise.
        /// </summary>
        private void _GenerateReportPreview(Object _parameter, String _folderName = null, String _orderby = null)
        {
            // IsChecked is nullable, and only true selects the detail report.
            if (_rbDetail.IsChecked==true)
            {
                RptTransactionStatusDetail _report = new RptTransactionStatusDetail();
                _report.Parameters["_custodian"].Value = _orderby;
                _report.Parameters["_datarange"].Value = _folderName;
                _report.Parameters["_isRunDateRunTime"].Value = ReportData.bRunDateRunTime;
                _report.Parameters["_ReportLine1"].Value = _company.CADDRESS1;
                _report.Parameters["_ReportLine2"].Value = _company.CADDRESS2;
                _report.Parameters["_ReportLine3"].Value = _company.CADDRESS3;
                _report.Parameters["_ReportLine4"].Value = _company.CCOMPANYCITYSTATEPIN;
                _report.Parameters["CompanyName1"].Value = _company.CCOMPANYNAME.ToUpper();
                _report.Parameters["CompanyName"].Value = _company.CCOMPANYNAME;
                // Each contact part appears only when it is non-blank after trimming, followed by
                // a comma separator. For example, phone 123 and fax 456 alone give "Tel No: 123,
                // Fax No: 456, ".
                _report.Parameters["Parameterrr1"].Value = (_company.CTELEPHONE.Trim() != "" ? "Tel No: " + _company.CTELEPHONE.Trim() + ", " : "") + (_company.CFAX.Trim() != "" ? "Fax No: " + _company.CFAX.Trim() + ", " : "") + (_company.CEMAIL.Trim() != "" ? "Email ID: " + _company.CEMAIL.Trim() + ", " : "") + (_company.CWEBSITE.Trim() != "" ? "Web Site : " + _company.CWEBSITE.Trim() : ""); //CWEBSITE
                _report.Parameters["Parameter1"].Value = ReportData.DFROMDATE.ToString(CommonConstants.DateFormat);
                // A blank pre-printed setting defaults to N.
                _report.Parameters["_PreOrPrintIndicator"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                _report.Parameters["_OutPut"].Value = ReportData.REPORTOUTPUTTYPE.ToString();
                // The IT and CIN parts appear only when non-blank. Reg No always appears, followed
                // by the registration date with its prefix, or by nothing when there is no date.
                _report.Parameters["Parameter3"].Value = (_company.CITPANNUMBER.Trim() != "" ? "IT No: " + _company.CITPANNUMBER.Trim() + "; " : "") + (_company.CCIN.Trim() != "" ? "CIN: " + _company.CCIN.Trim() + "; " : "") + "Reg No: " + _company.CSTREGNUMBER.Trim() + ", " + _GetRegistrationDate(" Dt: ");
                _report.Parameters["Parameter2"].Value = ReportData.DTODATE.ToString(CommonConstants.DateFormat);
                _report.Parameters["TopMargin"].Value = Company.Parameters.NReportTop;
                _report.Parameters["_dr"].Value = ReportData.NSORTORDER;
                _report.Parameters["pReportData"].Value = ReportData;

                // The report model receives the output type and the row data. Only preview output
                // is then added as a tab.
                ReportModel _reportModel = new ReportModel(_report, ReportData.REPORTOUTPUTTYPE, _parameter, this, null, null, null);

                // Only preview output advances the tab counter and clears IsLoading here.
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.PreviewReport)
                {
                    _tabIndex += 1;
                    this.AddTabItem(_reportModel, "ReportName" + _tabIndex);
                    IsLoading = false;
                }
            }
            else
            {
                // The summary path works out the file type again: 0 when the All line is selected,
                // otherwise the last changed instruction's code. This overwrites the value set in
                // _SetCompanyInfo.
                ReportData.NFILETYPE = _myLineAll.IsSelected ? 0 : (int)(InstructionTypeSC.GetInstructionCode(_currentInstruction));
                RptTransactionStatusSummary _report = new RptTransactionStatusSummary();

                #region Report Parameters
                _report.Parameters["_custodian"].Value = _orderby;
                _report.Parameters["_datarange"].Value = _folderName;
                _report.Parameters["ShowReportHeader"].Value = ReportData.bRunDateRunTime;
                _report.Parameters["_ReportLine1"].Value = _company.CADDRESS1;
                _report.Parameters["_ReportLine2"].Value = _company.CADDRESS2;
                _report.Parameters["_ReportLine3"].Value = _company.CADDRESS3;
                _report.Parameters["_ReportLine4"].Value = _company.CCOMPANYCITYSTATEPIN;
                _report.Parameters["CompanyName1"].Value = _company.CCOMPANYNAME.ToUpper();
                _report.Parameters["CompanyName"].Value = _company.CCOMPANYNAME;
                _report.Parameters["Parameterrr1"].Value = (_company.CTELEPHONE.Trim() != "" ? "Tel No: " + _company.CTELEPHONE.Trim() + ", " : "") + (_company.CFAX.Trim() != "" ? "Fax No: " + _company.CFAX.Trim() + ", " : "") + (_company.CEMAIL.Trim() != "" ? "Email ID: " + _company.CEMAIL.Trim() + ", " : "") + (_company.CWEBSITE.Trim() != "" ? "Web Site : " + _company.CWEBSITE.Trim() : ""); //CWEBSITE
                _report.Parameters["Parameter1"].Value = ReportData.DFROMDATE.ToString(CommonConstants.DateFormat);
                _report.Parameters["_PreOrPrintIndicator"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                _report.Parameters["_OutPut"].Value = ReportData.REPORTOUTPUTTYPE.ToString();
                _report.Parameters["Parameter3"].Value = (_company.CITPANNUMBER.Trim() != "" ? "IT No: " + _company.CITPANNUMBER.Trim() + "; " : "") + (_company.CCIN.Trim() != "" ? "CIN: " + _company.CCIN.Trim() + "; " : "") + "Reg No: " + _company.CSTREGNUMBER.Trim() + ", " + _GetRegistrationDate(" Dt: ");
                // Parameter4 carries the date alone with a "Dt: " prefix, separate from the date
                // inside Parameter3.
                _report.Parameters["Parameter4"].Value = _GetRegistrationDate("Dt: ");
                _report.Parameters["Parameter2"].Value = ReportData.DTODATE.ToString(CommonConstants.DateFormat);
                _report.Parameters["ReportCompanyHeaderHeightDefault"].Value = Company.Parameters.NReportTop;
                _report.Parameters["_dr"].Value = ReportData.NSORTORDER;
                _report.Parameters["Param"].Value = ReportData;
                #endregion


                ReportModel _reportModel = new ReportModel(_report, ReportData.REPORTOUTPUTTYPE, _parameter, this, null, null, null);

                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.PreviewReport)
                {
                    _tabIndex += 1;
                    this.AddTabItem(_reportModel, "ReportName" + _tabIndex);
                    IsLoading = false;
                }
            }
        }

        /// <summary>
        /// Returns the prefix plus the registration date text. Returns an empty string when the
        /// date formats to an empty string or to the same text as DateTime.MinValue, both of which
        /// are treated as no date.
        /// </summary>
        private String _GetRegistrationDate(String _prefix)
        {
            String _regDate = _company.DSTREGDDATE.Date.GetString().Trim();
            if (_regDate == string.Empty || _regDate == DateTime.MinValue.Date.GetString().Trim())
                return string.Empty;
            return _prefix + _regDate;
        }

        /// <summary>
        /// Enables or disables everything inside the group named _ReportSelectionGroup.
        /// </summary>
        private void _ClearSelectionCriteria(Boolean _isEnabled)
        {
            MyControlManager.IsEnabled(this, "_ReportSelectionGroup", _isEnabled);
        }

        #region InstructionComboSource
        /// <summary>
        /// Three entries, DIS, CUA and EPI, each stored with its Instructions enum value written as
        /// a string.
        /// </summary>
        private void InstructionComboSource()
        {
            ComboBoxSource instructionSource = new ComboBoxSource();
            instructionSource.Add(new ComboBoxData { CValueMember = ((int)Instructions.DIS).ToString(), DisplayMember = "DIS BAG Message (Pledge)" });
            instructionSource.Add(new ComboBoxData { CValueMember =((int)Instructions.CUA).ToString(), DisplayMember = "CUA CM to CM" });
            instructionSource.Add(new ComboBoxData { CValueMember = ((int)Instructions.EPI).ToString(), DisplayMember = "EPI Electronic DIS" });
           _cmbInstruction.ItemsSource= instructionSource;
        }
        #endregion

        /// <summary>
        /// Applies the slider state to the criteria. Off turns UDS off; on turns it on and gives
        /// the grid a new empty collection. Both set NONE and clear CODE and ALPHA, then cancel or
        /// begin grid editing and play the matching storyboard. Does nothing before the slider has
        /// loaded.
        /// </summary>
        private void UDSCheckChanged()
        {
            if (chkSlider != null)
            {
                if (!chkSlider.IsChecked.Value)
                {
                    ReportData.UDS = false;
                    ReportData.NONE = true;
                    ReportData.CODE = false;
                    ReportData.ALPHA = false;
                    grdOtherList.dgvUDSSearchView.CancelEdit();
                    (Resources["NormalizeSlider"] as System.Windows.Media.Animation.Storyboard).Begin();

                }
                else
                {
                    ReportData.UDS = true;
                    ReportData.NONE = true;
                    ReportData.CODE = false;
                    ReportData.ALPHA = false;
                    // A new collection replaces the old one rather than clearing it.
                    grdOtherList.UDSOtherDetailsCollection = new ObservableCollection<OtherDetailsSelectionSC>();
                    grdOtherList.dgvUDSSearchView.BeginEdit();
                    (Resources["NormalizeSliderReverse"] as System.Windows.Media.Animation.Storyboard).Begin();

                }
            }
        }
        /// <summary>
        /// Both grids show the headers Particulars and Days, bound in that order to CCODE and
        /// CDESCRIPTION.
        /// </summary>
        private void _FillArrayForGrid()
        {
            String[] _gridHeaders = new String[] { "Particulars", "Days" };
            grdOtherList.GridColumnsHeaderNames = _gridHeaders;
            this.grdOtherList.SetColumnHeaders(_gridHeaders);
            _selectionControl.SetHeaders(_gridHeaders);
            this.grdOtherList.SetFieldNames(new String[] { "CCODE", "CDESCRIPTION" });
            this._selectionControl.GridColumnFieldNames = new String[] { "CCODE", "CDESCRIPTION" };
        }

        /// <summary>
        /// Empty new values are ignored. Changing the output type re-enables the selection group;
        /// changing DP or dates empties the selection control and resets the criteria through
        /// Clear.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!String.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    _ClearSelectionCriteria(true);
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)    
                {
                    this._selectionControl.ClearAll();
                    ReportData.Clear();
                }
            }
        }

        /// <summary>
        /// Detaches itself after the first Loaded, so the value handler is attached only once even
        /// if the control loads again.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            chkSlider = (CheckEdit)sender;
            chkSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            chkSlider.Loaded -= chkSlider_Loaded;
        }

        /// <summary>
        /// Switching the slider discards the other mode's selection. If any range field is filled,
        /// the user must confirm; declining sets the slider back off. If picked codes exist,
        /// confirming empties them and UDSOTHERS; declining sets the slider back on. Otherwise the
        /// switch applies at once.
        /// </summary>
        void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null new value is ignored.
            if (e.NewValue == null)
            {
                return;
            }
            else
            {
                chkSlider = (CheckEdit)sender;
                if (!string.IsNullOrWhiteSpace(ReportData.CFROMCODE) || !string.IsNullOrWhiteSpace(ReportData.CFROMDESC) || !string.IsNullOrWhiteSpace(ReportData.CTOCODE) || !string.IsNullOrWhiteSpace(ReportData.CTODESC))
                {
                    // The dialog does not block, so its outcome is handled when Closed fires. The
                    // handler removes itself first so that it runs only once.
                    _messageClosedHandler = (src, res) =>
                    {
                        MyMessageHelper.Closed -= _messageClosedHandler;
                        _messageClosedHandler = null;
                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            UDSCheckChanged();
                            _selectionControl.ClearAll();
                            _selectionControl.IsActive(false);
                        }
                        else
                        {
                            // The handler is detached while the value is reset, so the reset does
                            // not re-enter this method and ask again.
                            chkSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                            chkSlider.IsChecked = false;
                            chkSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                            return;
                        }
                    };
                    MyMessageHelper.Closed += _messageClosedHandler;
                    MyMessageBox _msgForPersonalSelection = MyMessageHelper.ShowConfirmation("The earlier selected MF/ISIN will be removed. Do you want to proceed?");
                }

                else if (grdOtherList.UDSOtherDetailsCollection != null)
                {
                    if (grdOtherList.UDSOtherDetailsCollection.Count > 0)
                    {
                        _messageClosedHandler = (src, res) =>
                        {
                            MyMessageHelper.Closed -= _messageClosedHandler;
                            _messageClosedHandler = null;
                            if (MyMessageHelper.DialogResult.GetValueOrDefault())
                            {
                                ReportData.UDSOTHERS = string.Empty;
                                grdOtherList.UDSOtherDetailsCollection.Clear();
                                UDSCheckChanged();
                            }
                            else
                            {
                                // Same detach, reset and reattach as above, but here the slider
                                // goes back on.
                                chkSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                                chkSlider.IsChecked = true;
                                chkSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                                return;
                            }
                        };
                        MyMessageHelper.Closed += _messageClosedHandler;
                        MyMessageBox _msgForPersonalSelection = MyMessageHelper.ShowConfirmation("The earlier selected Others will be removed. Do you want to proceed?");
                    }
                    else
                        UDSCheckChanged();
                }
                else
                    UDSCheckChanged();
            }
        }
        #region Overrided Methods
        /// <summary>
        /// Sets the tab header as a side effect and returns the same text.
        /// </summary>
        public string GetTitle()
        {
            this.TabHeader = "Transaction Processed Status";
            return "Transaction Processed Status";
        }
        #endregion



        #region IBaseControl Members
        /// <summary>
        /// Aborts the service proxy, detaches handlers, and drops the criteria and reporting
        /// control references. It expects chkSlider to have been loaded by this point.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
                _MainReportSrvClient.Abort();

            this._MainReportSrvClient.GetStatusofTransactionDetailEODCompleted -= new EventHandler<GetStatusofTransactionDetailEODCompletedEventArgs>(_MainReportSrvClient_GetStatusofTransactionDetailEODCompleted);
            this._reportingControl.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            chkSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            this._myLineEPI.CheckChanged -= new Action<MyLine, bool>(myLine_CheckChanged);
            // Setting ReportData to null clears the DataContext.
            ReportData = null;
            _reportingControl = null;
        }

        /// <summary>
        /// This screen has no CRUD or backstage controls, so both getters return null.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// Initial focus goes to the All instruction line.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return _myLineAll.FocusableControl;
            }
        }
        #endregion

        #region Object _GetExcelParameters()
        /// <summary>
        /// _GetExcelParameters
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
        /// <summary>
        /// Instruction of the last line whose check state changed, whether it was checked or
        /// unchecked. Set by myLine_CheckChanged and read wherever the file type is worked out.
        /// </summary>
        Instructions _currentInstruction;

        private void myLine_CheckChanged(MyLine line, bool isChecked)
        {
            // Parses the line's Tag case-insensitively as an Instructions name. A Tag that is not
            // a valid name makes Enum.Parse throw.
            _currentInstruction = (Instructions)Enum.Parse(typeof(Instructions), line.Tag.ToString(), true);
        }
        /// <summary>
        /// Completion for the EOD detail request. It clears IsLoading, then either shows the
        /// service error or deserializes the first list in the container as detail rows.
        /// </summary>
        private void _MainReportSrvClient_GetStatusofTransactionDetailEODCompleted(object sender, GetStatusofTransactionDetailEODCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? _exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                List<StatusofTransactionDetailEODSC> results = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<StatusofTransactionDetailEODSC>>(0);
                String _folderName = String.Empty;
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.ReportFile)
                {
                    // The default name is CFILENAME, an underscore and the current time as
                    // yyyyMMdd_HHmmss.
                    String _defaultFileName = string.Format("{0}_{1:yyyyMMdd_HHmmss}", ReportData.CFILENAME, DateTime.Now);
                    SaveFileDialog _FolderBrowserDialog = new SaveFileDialog { FileName = _defaultFileName };
                    // A cancelled dialog ends here and produces no report.
                    if (_FolderBrowserDialog.ShowDialog().GetValueOrDefault())
                    {
                        // The chosen name is used as a folder. If nothing exists at that path, it
                        // is created as a directory; an existing file gives its parent directory;
                        // an existing directory is used as it is. Choosing C:\Out\Rpt_x where
                        // nothing exists creates that folder.
                        if (!Directory.Exists(_FolderBrowserDialog.FileName) && !System.IO.File.Exists(_FolderBrowserDialog.FileName))
                        {
                            var directoryInfo = Directory.CreateDirectory(_FolderBrowserDialog.FileName);
                            _folderName = _FolderBrowserDialog.FileName;
                        }
                        else
                            _folderName = System.IO.File.Exists(_FolderBrowserDialog.FileName) ? System.IO.Path.GetDirectoryName(_FolderBrowserDialog.FileName) : _FolderBrowserDialog.FileName;
                        // The default file name, not the name chosen in the dialog, is passed as
                        // _orderby.
                        this._GenerateReportPreview(results, _folderName: _folderName, _orderby: _defaultFileName);
                    }
                }
                else
                    this._GenerateReportPreview(results);
            }
        }

        /// <summary>
        /// Same flow as the detail completion, except that the list type depends on the detail
        /// radio. A null container produces no report and only clears IsLoading.
        /// </summary>
        private void _MainReportSrvClient_GetDataForStatusOfTransactionAndSubTransactionsCompleted(object sender, GetDataForStatusOfTransactionAndSubTransactionsCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? _exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ListContainer objListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                Object _DataTable = null;
                if (objListContainer != null)
                {
                    // The detail radio picks detail rows; otherwise the first list is read as
                    // summary rows, matching the report class _GenerateReportPreview will choose.
                    if (_rbDetail.IsChecked.GetValueOrDefault())
                        _DataTable = objListContainer.GetSourceOfType<List<StatusofTransactionDetailEODSC>>(0);
                    else
                        _DataTable = objListContainer.GetSourceOfType<List<StatusofTransactionSummaryEODSC>>(0);
                    String _folderName = String.Empty;
                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.ReportFile)
                    {
                        String _defaultFileName = string.Format("{0}_{1:yyyyMMdd_HHmmss}", ReportData.CFILENAME, DateTime.Now);
                        SaveFileDialog _FolderBrowserDialog = new SaveFileDialog { FileName = _defaultFileName };
                        if (_FolderBrowserDialog.ShowDialog().GetValueOrDefault())
                        {
                            if (!Directory.Exists(_FolderBrowserDialog.FileName) && !System.IO.File.Exists(_FolderBrowserDialog.FileName))
                            {
                                var directoryInfo = Directory.CreateDirectory(_FolderBrowserDialog.FileName);
                                _folderName = _FolderBrowserDialog.FileName;
                            }
                            else
                                _folderName = System.IO.File.Exists(_FolderBrowserDialog.FileName) ? System.IO.Path.GetDirectoryName(_FolderBrowserDialog.FileName) : _FolderBrowserDialog.FileName;
                            this._GenerateReportPreview(_DataTable, _folderName: _folderName, _orderby: _defaultFileName);
                        }
                    }
                    else
                        this._GenerateReportPreview(_DataTable);
                }
            }
        }
    }
}
