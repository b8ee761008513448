/*
 * Collects criteria for a transaction statement in either a client-based or an ISIN-based mode,
 * chosen by the window type given to the constructor, and keeps those criteria as the control's
 * DataContext. The Preview and Print actions validate the form, check the client ID range and UDS
 * selection, copy company details into the criteria, then call the main report service
 * asynchronously. The completion handler deserializes the result. For FTP output it writes a DOS
 * file after a confirmation; otherwise it builds one report per configured response, optionally
 * exporting into a chosen folder. The Screen action instead opens a separate screen tab. Dispose
 * aborts the service client and detaches the event handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;

using System.Windows.Controls;
using System.Windows.Media.Animation;
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports.Main_Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MainReports;
using Microsoft.Win32;

namespace BelmeRa.Report.Type
{
    public partial class TransIPOISINStatementReport : BaseControl, IBaseControl
    {
        #region Local Variable
        /// <summary>
        /// Its completed event is subscribed once in the constructor and detached in Dispose, so
        /// every request made by this form reports back through the same handler.
        /// </summary>
        MainReportRef.MainReportSrvClient _MainReportSrvClient;
        /// <summary>
        /// Filled by getCompanyInfo before each request; ConstructReportAndFillData reads its
        /// address and contact fields, so it must be set before a result arrives.
        /// </summary>
        CompanySC _CurrentCompanySC;
        /// <summary>
        /// Null until chkSlider_Loaded captures the checkbox that toggles UDS mode.
        /// </summary>
        private CheckEdit _ChkNormalAdvancedSlider = null;
        /// <summary>
        /// Incremented before use in a preview tab title, so the first preview tab is numbered 1.
        /// </summary>
        int _intExportCount = 0;
        WindowType _CurrentWindowType;
        /// <summary>
        /// Holds the current confirmation-close handler so the handler can unsubscribe itself from
        /// MyMessageHelper.Closed; each confirmation shown by this form replaces it.
        /// </summary>
        EventHandler messageBoxClosed;
        /// <summary>
        /// Replaced on each non-FTP result; it drives the loop in ConstructReportAndFillData and is
        /// also handed to every ReportModel.
        /// </summary>
        List<ReportServiceResponse> _ReportServiceResponselst;
        #endregion

        #region Constructor
        public TransIPOISINStatementReport(WindowType vCurrWindowType)
        {
            InitializeComponent();

            _CurrentWindowType = vCurrWindowType;

            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // Subscribed before any request can be made, so no completion is missed.
            _MainReportSrvClient.GetDataForIsinTransactionCompleted += _MainReportSrvClient_GetDataForIsinTransactionCompleted;

            // Assigning the property sets DataContext, so the bound controls start with the firm
            // number, a range from the company start date to now, and NONE set.
            _ReportData = new TransIPOISINStatementReportSCParam
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = DateTime.Now,
                NONE = true
            };

            // IsIPO is false only for the client window type; any other type, including the ISIN
            // one, sets it true.
            _ReportData.IsIPO = _CurrentWindowType == WindowType.TransIPOISINStatementReport ? false : true;

            // The Screen button opens a screen tab, Preview runs a service request and shows a
            // preview, and Print runs OnPrintDOSClick.
            _ImportControl.Screen = () => OnPrintClick();
            _ImportControl.Preview = () => OnPreviewClick();
            _ImportControl.Print = () => OnPrintDOSClick();

            // Runs after InitializeComponent because it configures named child controls.
            SetUpForm();
        }
        #endregion

        #region Property
        /// <summary>
        /// Backed by DataContext, so it returns null whenever DataContext holds anything else, for
        /// example after Dispose sets it to null.
        /// </summary>
        public TransIPOISINStatementReportSCParam _ReportData
        {
            get { return this.DataContext as TransIPOISINStatementReportSCParam; }
            set { this.DataContext = value; ; }
        }
        #endregion

        #region Method
        /// <summary>
        /// Performs the same checks as OnPreviewClick but does not set IsLoading itself;
        /// AddDataInInterface sets it before the request. Returns false on any failed check.
        /// </summary>
        private bool OnPrintDOSClick()
        {
            bool _CanProcess = MyValidationHelper.IsValid(this);

            if (!_CanProcess)
            {
                ShowValidationError();
                return false;
            }

            if (ChkClntID())
            {
                if (_ReportData.UDS)
                {
                    // TotalItemSelected also writes the selected codes into UDSOTHERS, so it must
                    // run before the request is sent.
                    if (TotalItemSelected() <= 0)
                    {
                        ShowInformation("UDS-Atleast one option must be selected.");
                        return false;
                    }
                }
                else
                {
                    // Clears any earlier UDS codes so they are not sent when UDS is off.
                    _ReportData.UDSOTHERS = string.Empty;
                }

                // Company data must be on the criteria and in _CurrentCompanySC before the
                // request, since the completion handler builds reports from it.
                getCompanyInfo();
                AddDataInInterface();
            }
            else
                return false;

            return _CanProcess;
        }

        private bool OnPreviewClick()
        {
            bool _CanProcess = MyValidationHelper.IsValid(this);

            if (!_CanProcess)
            {
                ShowValidationError();
                return false;
            }

            if (ChkClntID())
            {
                if (_ReportData.UDS)
                {
                    if (TotalItemSelected() <= 0)
                    {
                        ShowInformation("UDS-Atleast one option must be selected.");
                        return false;
                    }
                }
                else
                {
                    _ReportData.UDSOTHERS = string.Empty;
                }

                IsLoading = true;
                getCompanyInfo();
                AddDataInInterface();
            }
            else
                return false;

            return _CanProcess;
        }

        private bool OnPrintClick()
        {
            // Passes Clone() of the criteria rather than the bound object itself.
            var _tProductCategoryScreen = new TransIPOISINStatementReportScreen(_ReportData.Clone() as TransIPOISINStatementReportSCParam, this._CurrentWindowType);
            // Tab title is "(C)" for the client window type and "(N)" for any other.
            AddTabItem(_tProductCategoryScreen, _CurrentWindowType == WindowType.TransIPOISINStatementReport ? "Transaction Statement (C) Screen" : "Transaction Statement (N) Screen");
            return true;
        }

        private void AddDataInInterface()
        {
            try
            {
                IsLoading = true;
                // Returns at once; the result arrives in
                // _MainReportSrvClient_GetDataForIsinTransactionCompleted, which clears IsLoading.
                // Only IOException is caught here.
                _MainReportSrvClient.GetDataForIsinTransactionAsync(_ReportData);
            }
            catch (IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message).Show();
            }
        }

        /// <summary>
        /// One-time setup: hooks the change handler, disables the checkbox, and removes itself so a
        /// later Loaded does not attach the handler again.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            _ChkNormalAdvancedSlider = sender as CheckEdit;
            _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            _ChkNormalAdvancedSlider.IsEnabled = false;
            _ChkNormalAdvancedSlider.Loaded -= chkSlider_Loaded;
        }

        /// <summary>
        /// Before switching modes, asks to clear any entered client ID fields or existing UDS
        /// selections; the actual switch then happens in the dialog's close handler. A null new
        /// value is ignored.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
            {
                return;
            }
            _ChkNormalAdvancedSlider = sender as CheckEdit;

            if (!string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) || !string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTNAME) || !string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID) || !string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTNAME))
            {
                // Yes switches mode and then calls Clear on the criteria; No puts the checkbox
                // back to unchecked.
                messageBoxClosed = (src, res) =>
                {
                    MyMessageHelper.Closed -= messageBoxClosed;
                    messageBoxClosed = null;

                    // GetValueOrDefault treats a null dialog result the same as No.
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        _ChkNormalAdvancedSlider_EditValueChangedProcess();
                        _ReportData.Clear();
                    }
                    else
                    {
                        // The handler is detached while the checkbox is reset so the reset does
                        // not re-enter this method and prompt again.
                        _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        _ChkNormalAdvancedSlider.IsChecked = false;
                        _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                        return;
                    }
                };

                MyMessageHelper.Closed += messageBoxClosed;
                MyMessageBox MessageWindow = MyMessageHelper.ShowConfirmation("Do you wish to clear the values entered for client id codes?");
                // Returning here leaves the mode switch to the close handler above.
                return;
            }

            if (_UDSControl.UDSOtherDetailsCollection != null)
            {
                if (_UDSControl.UDSOtherDetailsCollection.Count > 0)
                {
                    // Yes clears the UDS codes and selections, then switches; No puts the checkbox
                    // back to checked.
                    messageBoxClosed = (src, res) =>
                    {
                        MyMessageHelper.Closed -= messageBoxClosed;
                        messageBoxClosed = null;

                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            _ReportData.UDSOTHERS = string.Empty;
                            _UDSControl.UDSOtherDetailsCollection.Clear();
                            _ChkNormalAdvancedSlider_EditValueChangedProcess();
                        }
                        else
                        {
                            _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                            _ChkNormalAdvancedSlider.IsChecked = true;
                            _ChkNormalAdvancedSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                            return;
                        }
                    };

                    MyMessageHelper.Closed += messageBoxClosed;
                    MyMessageBox MessageWindow = MyMessageHelper.ShowConfirmation("Do you wish to clear the values entered for UDS field?");
                    return;
                }
            }
            _ChkNormalAdvancedSlider_EditValueChangedProcess();
        }

        /// <summary>
        /// Both branches reset NONE to true and CODE and ALPHA to false. Checking replaces the UDS
        /// collection with a new empty one, starts grid editing, lists the other control and plays
        /// ShowStoryboard1; unchecking cancels editing, restores the default selection and plays
        /// ShowStoryboard2.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChangedProcess()
        {
            if (_ChkNormalAdvancedSlider == null)
            {
                return;
            }

            if (_ChkNormalAdvancedSlider.IsChecked.Value)
            {
                _ReportData.UDS = true;
                _ReportData.NONE = true;
                _ReportData.CODE = false;
                _ReportData.ALPHA = false;

                _UDSControl.UDSOtherDetailsCollection = new System.Collections.ObjectModel.ObservableCollection<OtherDetailsSelectionSC>();

                _UDSControl.dgvUDSSearchView.BeginEditExtended();
                _OtherListControl.List();

                Storyboard sb = this.Resources["ShowStoryboard1"] as Storyboard;
                sb.Begin();
            }
            else
            {
                _ReportData.UDS = false;
                _ReportData.NONE = true;
                _ReportData.CODE = false;
                _ReportData.ALPHA = false;

                _UDSControl.dgvUDSSearchView.CancelEditExtended();
                _UDSControl.SetDefaultSelection();

                Storyboard sb = this.Resources["ShowStoryboard2"] as Storyboard;
                sb.Begin();
            }
        }

        /// <summary>
        /// Client ID From and To must be both filled or both blank; for example From "A001" with To
        /// blank shows a message and returns false. It also copies the all-holder checkbox into
        /// IsAllHold, counting an unset checkbox as false.
        /// </summary>
        private bool ChkClntID()
        {
            if ((!string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID)) || string.IsNullOrWhiteSpace(_ReportData.CFROMCLIENTID) && !string.IsNullOrWhiteSpace(_ReportData.CTOCLIENTID))
            {
                ShowInformation("Please enter 'Both' Client ID from and Client ID To.");
                return false;
            }

            if (_chkIsAllHolderField.IsChecked.GetValueOrDefault())
            {
                _ReportData.IsAllHold = true;
            }
            else
            {
                _ReportData.IsAllHold = false;
            }

            return true;
        }

        private void ConstructReportAndFillData(string strDownloadPath = null)
        {
            // One report is built per response from TransIPOISINStatementReportConfiguration, each
            // with its own FileName and the shared download path.
            foreach (ReportServiceResponse RptServiceResponse in _ReportServiceResponselst)
            {
                List<TransIPOISINStatementReportSC> oDataList = RptServiceResponse.DataList as List<TransIPOISINStatementReportSC>;

                ConstructReportAndFillData(oDataList, strDownloadPath, RptServiceResponse.FileName);

            }
        }

        /// <summary>
        /// Builds one report from a single data list, filling header parameters from the criteria
        /// and the company record, then hands it to ReportModel with the chosen output type.
        /// </summary>
        private void ConstructReportAndFillData(List<TransIPOISINStatementReportSC> oDataList, string strDownloadPath = null, string strCurrrentFileName = null)
        {
            RptTransIPOISINStatementReport oRpt = new RptTransIPOISINStatementReport();
            oRpt.Parameters["FILENAME"].Value = strCurrrentFileName;
            oRpt.Parameters["DOWNLOADPATH"].Value = strDownloadPath;

            oRpt.Parameters["prmRunDateRunTime"].Value = _ReportData.bRunDateRunTime;
            oRpt.Parameters["CompanyAddressLine1"].Value = _CurrentCompanySC.CADDRESS1;
            oRpt.Parameters["CompanyAddressLine2"].Value = _CurrentCompanySC.CADDRESS2;
            oRpt.Parameters["CompanyAddressLine3"].Value = _CurrentCompanySC.CADDRESS3;
            oRpt.Parameters["CompanyAddressLine4"].Value = _CurrentCompanySC.CCOMPANYCITYSTATEPIN;
            oRpt.Parameters["CompanyName"].Value = _CurrentCompanySC.CCOMPANYNAME.ToUpper();
            // Each non-blank part gets a label; the first three end with a comma. A telephone
            // "123" and website "x" alone give "TEL: 123,URL: x", while a telephone alone gives
            // "TEL: 123,".
            oRpt.Parameters["CompanyContactDetails"].Value = (_CurrentCompanySC.CTELEPHONE.Trim() == "" ? "" : "TEL: " + _CurrentCompanySC.CTELEPHONE.Trim() + ",") +
                                             (_CurrentCompanySC.CFAX.Trim() == "" ? "" : "FAX: " + _CurrentCompanySC.CFAX.Trim() + ",") +
                                             (_CurrentCompanySC.CEMAIL.Trim() == "" ? "" : "EMAIL: " + _CurrentCompanySC.CEMAIL.Trim() + ",") +
                                             (_CurrentCompanySC.CWEBSITE.Trim() == "" ? "" : "URL: " + _CurrentCompanySC.CWEBSITE.Trim());
            oRpt.Parameters["prmFromDate"].Value = _ReportData.DFROMDATE.ToString("dd/MM/yyyy");
            // Defaults to "N" when the company parameter is blank.
            oRpt.Parameters["prmPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
            // Built like the contact line: "PAN No.: " ends with a comma and blank parts are
            // dropped.
            oRpt.Parameters["prmCompanyPanNo"].Value = (_CurrentCompanySC.CITPANNUMBER.Trim() == "" ? "" : "PAN No.: " + _CurrentCompanySC.CITPANNUMBER.Trim() + ",") + (_CurrentCompanySC.CCIN.Trim() == "" ? "" : "CIN No.: " + _CurrentCompanySC.CCIN.Trim());
            // Set to "GSTIN: " followed by the string of DSTREGDDATE's date, unless that string is
            // blank or equals "01/01/1900"; in those cases it is empty.
            oRpt.Parameters["pmrStateCode"].Value = !string.IsNullOrEmpty(_CurrentCompanySC.DSTREGDDATE.Date.GetString().Trim()) && _CurrentCompanySC.DSTREGDDATE.Date.GetString().Trim() != "01/01/1900" ? "GSTIN: " + _CurrentCompanySC.DSTREGDDATE.Date.GetString().Trim() : string.Empty;
            oRpt.Parameters["prmToDate"].Value = _ReportData.DTODATE.ToString("dd/MM/yyyy");
            oRpt.Parameters["ReportTop"].Value = Company.Parameters.NReportTop;
            oRpt.Parameters["param"].Value = _ReportData;

            // Only the Preview output type adds a tab and clears IsLoading here; for other output
            // types no tab is added here.
            ReportModel oCtrl = new ReportModel(oRpt, _ReportData.REPORTOUTPUTTYPE, oDataList, this, _ReportServiceResponselst);
            if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                AddTabItem(oCtrl, "Transaction Statement Report " + ++_intExportCount);
                IsLoading = false;
            }
            oDataList = null;
        }

        #endregion

        #region Private Method
        private void getCompanyInfo()
        {
            // Single throws unless exactly one company matches the firm number.
            _CurrentCompanySC = Data.Companies.Single(C => C.NFIRMNUMBER == _ReportData.NFIRMNUMBER);
            _ReportData.SetCompany(_CurrentCompanySC);
            _ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // True only for the exact string "TRUE".
            _ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "TRUE" ? true : false;
        }

        /// <summary>
        /// Client mode shows client ID headers and labels; ISIN mode shows ISIN headers and labels
        /// and hides gpSelectionCriteria. Every window type gets the BENEFICIARYCODE and
        /// CUSTODIANCODE field names.
        /// </summary>
        private void SetUpForm()
        {
            if (_CurrentWindowType == WindowType.TransIPOISINStatementReport)
            {

                string[] HeaderData = new string[] { "Client ID", "Client Name" };
                _OtherListControl.SetHeaderData(HeaderData);
                _OtherListControl.ControlReportType = ReportListType.TransIpoIsinStatement;
                _OtherListControl.FromLabel = "Client ID From";
                _OtherListControl.ToLabel = "Client ID To";

                _UDSControl.UDSReportType = ReportListType.TransIpoIsinStatement;
                _UDSControl.SetFieldNames(new string[] { "BENEFICIARYCODE", "CUSTODIANCODE" });
                _UDSControl.SetColumnHeaders(HeaderData);
                _UDSControl.GridColumnsHeaderNames = HeaderData;
            }
            else if (_CurrentWindowType == WindowType.TransIPOISINStatementISINReport)
            {
                string[] HeaderData = new string[] { "ISIN Code", "ISIN Description" };
                _OtherListControl.SetHeaderData(HeaderData);
                _OtherListControl.ControlReportType = ReportListType.TransIpoIsinStatementISIN;
                _OtherListControl.FromLabel = "ISIN From";
                _OtherListControl.ToLabel = "ISIN To";

                _UDSControl.UDSReportType = ReportListType.TransIpoIsinStatementISIN;
                _UDSControl.SetFieldNames(new string[] { "BENEFICIARYCODE", "CUSTODIANCODE" });
                _UDSControl.SetColumnHeaders(HeaderData);
                _UDSControl.GridColumnsHeaderNames = HeaderData;

                gpSelectionCriteria.Visibility = Visibility.Collapsed;
            }


            _OtherListControl.GridColumnFieldNames = new string[] { "BENEFICIARYCODE", "CUSTODIANCODE" };
        }

        /// <summary>
        /// Returns the number of UDS selections and, when there are any, stores their CCODE values
        /// joined by commas, e.g. "A,B", in UDSOTHERS. Returns 0 when UDS is off, and leaves
        /// UDSOTHERS as it was when the collection is empty.
        /// </summary>
        private int TotalItemSelected()
        {
            if (_ReportData.UDS)
            {
                if (_UDSControl.UDSOtherDetailsCollection.Count > 0)
                {
                    _ReportData.UDSOTHERS = string.Format("{0}", string.Join(",", _UDSControl.UDSOtherDetailsCollection.Select(c => c.CCODE).ToArray()));
                }

                return _UDSControl.UDSOtherDetailsCollection.Count;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Enables or disables the date category, the branch/family selection, the all-holder
        /// checkbox and the other list together. The branch/family selection is cleared on every
        /// call, and NONE is set true in both cases.
        /// </summary>
        private void EnableControls(bool bEnable)
        {
            // For Filter and Fromdate enable and Disable
            MyControlManager.IsEnabled(this, "DateCategory", bEnable);
            _oBranchFamilySelection.IsEditable = bEnable;
            _chkIsAllHolderField.IsEnabled = bEnable;
            _oBranchFamilySelection.ClearAll();
            _oBranchFamilySelection.IsEditable = bEnable;


            if (bEnable)
            {
                _ReportData.NONE = true;

            }
            else
            {
                _ReportData.NONE = true;
            }
            _OtherListControl.EnableDisableAllControl(bEnable);

            // The narrower EnableDisable call applies only while chkIsActive is checked.
            if (_OtherListControl.chkIsActive.IsChecked.GetValueOrDefault())
                _OtherListControl.EnableDisable(bEnable);

        }

        #endregion

        #region Event Handler
        /// <summary>
        /// IsLoading is cleared first so the loading state ends even when the service returns an
        /// error.
        /// </summary>
        private void _MainReportSrvClient_GetDataForIsinTransactionCompleted(object sender, MainReportRef.GetDataForIsinTransactionCompletedEventArgs e)
        {
            IsLoading = false;
            ListContainer oContainer = null;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);

            }
            else
            {
                Stream fileStream = null;
                oContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                // With a null container the list is also null and nothing further is done.
                List<TransIPOISINStatementReportSC> _ReportSC = oContainer?.GetSourceOfKey("TransIPOISINStatementReportSC") as List<TransIPOISINStatementReportSC>;

                if (oContainer != null)
                {
                    // FTP output asks for confirmation, then a save dialog limited to .DOS files;
                    // the DOS writer receives the record count and this form. Declining either
                    // dialog writes nothing.
                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.FTP)
                    {
                        messageBoxClosed = (src, res) =>
                        {
                            MyMessageHelper.Closed -= messageBoxClosed;
                            messageBoxClosed = null;

                            if (MyMessageHelper.DialogResult.GetValueOrDefault())
                            {
                                SaveFileDialog saveFileDialog = new SaveFileDialog()
                                {
                                    FileName = _ReportData.CFILENAME
                                };
                                saveFileDialog.Filter = "DOS Files(*.DOS)|*.DOS";
                                bool? result = saveFileDialog.ShowDialog();
                                if (result.HasValue && result.Value)
                                {
                                    saveFileDialog.DefaultExt = ".DOS";
                                    fileStream = saveFileDialog.OpenFile();
                                    DOSFile.TransIPOISINStatementReportDOS oDOSRpt = new DOSFile.TransIPOISINStatementReportDOS(_ReportSC.Count, this);
                                    oDOSRpt.PrintDOSFile(_ReportSC, fileStream, _ReportData);
                                }
                                else
                                {
                                    fileStream = null;
                                    IsLoading = false;
                                }
                            }
                        };

                        MyMessageHelper.Closed += messageBoxClosed;
                        MyMessageBox MessageWindow = MyMessageHelper.ShowConfirmation("Are You Sure You Want To FTP The Files?");
                    }
                    else
                    {
                        var oReportConfig = new ReportConfiguration.TransIPOISINStatementReportConfig();
                        // The configuration splits the first list in the container into the
                        // responses that ConstructReportAndFillData iterates.
                        var _MainReportServiceResponseList = oContainer.GetSourceOfType<List<TransIPOISINStatementReportSC>>(0);
                        _ReportServiceResponselst = oReportConfig.TransIPOISINStatementReportConfiguration(_MainReportServiceResponseList, _ReportData);

                        string ExportDirPath = string.Empty;

                        // The save dialog's chosen name is used as a folder, created if missing,
                        // with one file per statement written into it. The default name is
                        // CFILENAME, "_" and the current time as yyyyMMdd_HHmmss. Cancelling
                        // exports nothing.
                        if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.ExportMultipleFiles)
                        {
                            string strExportFileNameDialog = string.Format("{0}_{1:yyyyMMdd_HHmmss}", _ReportData.CFILENAME, DateTime.Now);
                            SaveFileDialog saveFileDialog = new SaveFileDialog()
                            {
                                FileName = strExportFileNameDialog
                            };
                            if (saveFileDialog.ShowDialog().GetValueOrDefault())
                            {
                                // A name that is neither a folder nor a file is created as a
                                // folder; an existing file gives its parent folder; an existing
                                // folder is used as it is. For example "D:\Out\Stmt" with nothing
                                // there becomes a new folder D:\Out\Stmt.
                                if (!Directory.Exists(saveFileDialog.FileName) && !System.IO.File.Exists(saveFileDialog.FileName))
                                {
                                    DirectoryInfo oDirInfo = Directory.CreateDirectory(saveFileDialog.FileName);
                                    ExportDirPath = saveFileDialog.FileName;
                                }
                                else
                                {
                                    ExportDirPath = System.IO.File.Exists(saveFileDialog.FileName) ? Path.GetDirectoryName(saveFileDialog.FileName) : saveFileDialog.FileName;
                                }

                                ConstructReportAndFillData(ExportDirPath);
                            }
                        }
                        else
                        {
                            // No download path is given, but each response's FileName is still
                            // passed on.
                            ConstructReportAndFillData();
                        }

                    }
                }
            }
            // Runs on every path, including FTP, whose dialogs run later in the close handler.
            IsLoading = false;
        }

        /// <summary>
        /// Reacts only to a non-empty Output value: Screen disables the criteria controls and any
        /// other output type enables them.
        /// </summary>
        void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    _ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if (_ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                    {
                        EnableControls(false);
                    }
                    else
                    {
                        EnableControls(true);
                    }

                }
            }
        }
        #endregion

        #region IBaseControl implemented interface
        /// <summary>
        /// Aborts any pending request and detaches its handler before dropping references; setting
        /// _ReportData to null also clears DataContext.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetDataForIsinTransactionCompleted -= _MainReportSrvClient_GetDataForIsinTransactionCompleted;
                _MainReportSrvClient = null;
            }

            _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            oReportSelectionCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;

            _ChkNormalAdvancedSlider = null;
            _ReportData = null;
            _oBranchFamilySelection = null;
            _chkIsAllHolderField = null;
            _SelectionCriteria = null;
            tlpSelectionCriteria = null;
            gpSelectionCriteria = null;
            _ImportControl = null;
            _OtherListControl = null;
            oReportSelectionCriteria = null;
            _UDSControl = null;

        }

        /// <summary>
        /// Also sets TabHeader as a side effect; the client window type gets the "(Client)" title
        /// and any other type gets "(ISIN)".
        /// </summary>
        public string GetTitle()
        {
            if (_CurrentWindowType == WindowType.TransIPOISINStatementReport)
            {
                TabHeader = "Trans. (IPO/ISIN) Stmt. (Client)";
                return "Trans. (IPO/ISIN) Stmt. (Client)";
            }
            else
            {
                TabHeader = "Trans. (IPO/ISIN) Stmt. (ISIN)";
                return "Trans. (IPO/ISIN) Stmt. (ISIN)";
            }
        }

        /// <summary>
        /// This form has no CRUD toolbar, back stage or Excel parameters, so these members return
        /// null and IntializeCRUD does nothing.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        /// <summary>
        /// Multi-DP companies focus the multi debtor/creditor selector; others focus the single
        /// one.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                return Company.IsMultiDP ? oReportSelectionCriteria.oMultiDebtorCreditor : oReportSelectionCriteria.oDebtorCreditor;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
