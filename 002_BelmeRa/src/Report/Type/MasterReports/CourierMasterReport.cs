/*
 * Drives a courier master report screen: the user picks criteria and an optional list of account
 * codes with copy counts, then asks for a preview or print. Both actions validate the input, build
 * an account-code filter when the code list is active, fill in company details, and send the
 * serialized parameters to a report service asynchronously. The completion handler deserializes
 * the result list and sends it to a DAT/text file after confirmation, to a PDF location picked by
 * the user, or to a report that previews in a new tab. Toggling the code-list checkbox goes
 * through confirmation dialogs whose one-shot handlers are kept in a shared field. Dispose
 * detaches the service and checkbox handlers so late callbacks do not reach the released control.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Animation;

using AppControls;

using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.XtraReports.UI;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports.MasterReports;

namespace BelmeRa.Report.Type.MasterReports
{
    /// <summary>
    /// Interaction logic for CourierMasterReport.xaml
    /// </summary>
    public partial class CourierMasterReport : BaseControl, IBaseControl
    {
        #region Member variables
        ReportName _ReportName;
        int _TabIndex;
        MainReportSrvClient _MainReportSrvClient;
        ReportParameters _Parameters;
        CompanySC _Company;
        /// <summary>
        /// Set once the checkbox raises Loaded; until then the toggle logic does nothing.
        /// </summary>
        CheckEdit _cmpAdvancedSlider;
        /// <summary>
        /// Holds the current one-shot dialog-closed handler so the delegate can remove itself from
        /// MyMessageHelper.Closed when the dialog closes.
        /// </summary>
        EventHandler _MessageClosedHandler;
        /// <summary>
        /// Shared by the Preview and Print delegates, each of which overwrites it before reading
        /// it.
        /// </summary>
        bool ValidationResult;

        #endregion

        public CourierMasterReport()
        {
            this.InitializeComponent();
            // The completion event is subscribed here once, and Dispose removes it, so every
            // GetReportData call is answered by the same handler.
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetDataForCourierMasterCompleted += new EventHandler<BelmeRa.MainReportRef.GetDataForCourierMasterCompletedEventArgs>(_MainReportSrvClient_GetDataForCourierMasterCompleted);
            // ReportData reads and writes DataContext, so the parameter object is also the binding
            // source for the criteria controls.
            ReportData = new ReportCourierMasterParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber };

            // Returns false to stop the preview when validation fails or the code list is active
            // but empty; returns true once the request has been sent.
            _ReportModel.Preview = () =>
            {
                // With the code list active only its grid is validated; otherwise the whole
                // control is validated.
                if (ReportData.UDS)
                    ValidationResult = MyValidationHelper.IsValid(_UDSControl._gridOtherDetails);
                else
                    ValidationResult = MyValidationHelper.IsValid(this);

                if (ValidationResult)
                {
                    if (ReportData.UDS)
                    {
                        // A return of zero means no codes are selected, so an information message
                        // is shown and nothing is sent.
                        if (AddSelectedOtherDetails() <= 0)
                        {
                            base.ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(127947));
                            return false;
                        }
                    }
                    else
                        ReportData.UDSOTHERS = string.Empty;

                    base.IsLoading = true;
                    // SetCompany must run before GetReportData so the serialized parameters carry
                    // the company name, address and run-date flag.
                    SetCompany();
                    GetReportData();

                }
                else
                {
                    base.ShowValidationError();
                    return false;
                }

                return true;
            };

            // Works like Preview, except that it does not set IsLoading itself; GetReportData sets
            // it anyway.
            _ReportModel.Print = () =>
            {
                if (ReportData.UDS)
                    ValidationResult = MyValidationHelper.IsValid(_UDSControl._gridOtherDetails);
                else
                    ValidationResult = MyValidationHelper.IsValid(this);

                if (ValidationResult)
                {
                    if (ReportData.UDS)
                    {
                        if (AddSelectedOtherDetails() <= 0)
                        {
                            base.ShowInformation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(127990));
                            return false;
                        }
                    }
                    else
                        ReportData.UDSOTHERS = string.Empty;

                    SetCompany();
                    GetReportData();
                }
                else
                {
                    base.ShowValidationError();
                    return false;
                }
                return true;
            };

            Initialize();
        }

        public ReportCourierMasterParamSC ReportData
        {
            // Returns null if DataContext holds something other than a ReportCourierMasterParamSC,
            // for example after Dispose sets it to null.
            get { return base.DataContext as ReportCourierMasterParamSC; }
            set { base.DataContext = value; }
        }

        #region Private methods

        /// <summary>
        /// Requests the report data from the service
        /// </summary>
        private void GetReportData()
        {
            base.IsLoading = true;
            // The call returns at once; the result arrives in
            // _MainReportSrvClient_GetDataForCourierMasterCompleted, which also clears IsLoading.
            _MainReportSrvClient.GetDataForCourierMasterAsync(Decompressor.Serialize(ReportData), null);
        }

        /// <summary>
        /// Enables prepared controls for manipulation
        /// </summary>
        /// <param name="isEnable">Flag to determine if enable</param>
        private void EnableManupulationControls(bool isEnable)
        {
            MyControlManager.IsEnabled(this, @"AdvancedPanel", isEnable);
        }

        /// <summary>
        /// Sets Company
        /// </summary>
        private void SetCompany()
        {
            // Single throws if no company, or more than one, has the selected firm number.
            _Company = Data.Companies.Single(com => com.NFIRMNUMBER == ReportData.NFIRMNUMBER);

            ReportData.SetCompany(_Company);
            // Name and financial year come from Company.Current, not from the company matched by
            // firm number above.
            ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;

            // True only when the parameter is exactly "Y"; any other value, including lowercase,
            // gives false.
            ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "Y" ? true : false;

        }

        /// <summary>
        /// Sets title alignment
        /// </summary>
        /// <param name="courierMasterResults">Courier master results</param>
        /// <param name="fileName">File path to store</param>
        /// <param name="pdfFileName">PDF file name</param>
        private void SetTitleAlignment(List<ReportCourierMasterSC> courierMasterResults, string fileName = null, string pdfFileName = null)
        {
            RptCourierMaster _Rpt = new RptCourierMaster();

            _Rpt.Parameters[@"RunTimeReportParameters"].Value = ReportData;
            _Rpt.Parameters[@"pCompanyName"].Value = ReportData.CCOMPANYNAME;
            _Rpt.Parameters[@"pAddress1"].Value = ReportData.CADDRESS1;
            _Rpt.Parameters[@"pAddress2"].Value = ReportData.CADDRESS2;
            _Rpt.Parameters[@"pAddress3"].Value = ReportData.CADDRESS3;
            _Rpt.Parameters[@"pAddress4"].Value = ReportData.CCOMPANYCITYSTATEPIN;
            // Each contact part is added only when it is not blank after trimming, and each part
            // except the website ends with five spaces. For example, with a telephone of 1234, an
            // email, and blank fax and website, this gives "TEL : 1234     EMAIL: " followed by
            // the email and five spaces.
            _Rpt.Parameters[@"pAddress5"].Value = (_Company.CTELEPHONE.Trim() != "" ? "TEL : " + _Company.CTELEPHONE.Trim() + "     " : "") + (_Company.CFAX.Trim() != "" ? "FAX : " + _Company.CFAX.Trim() + "     " : "") + (_Company.CEMAIL.Trim() != "" ? "EMAIL: " + _Company.CEMAIL.Trim() + "     " : "") + (_Company.CWEBSITE.Trim() != "" ? "WEBSITE : " + _Company.CWEBSITE.Trim() : "");
            _Rpt.Parameters[@"pAddress6"].Value = (_Company.CITPANNUMBER.Trim() != "" ? "IT PAN : " + _Company.CITPANNUMBER.Trim() + "     " : "") + (_Company.CCIN.Trim() != "" ? "IE REGN.NO : " + _Company.CCIN.Trim() : "");
            // Receives the generated PDF file name; it is null for outputs other than PDF.
            _Rpt.Parameters[@"pStatename"].Value = pdfFileName;
            // Defaults to "N" when the pre-printed setting is blank.
            _Rpt.Parameters[@"pPrePrinted"].Value = (string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted);
            _Rpt.Parameters[@"pReportTop"].Value = Company.Parameters.NReportTop;
            _Rpt.Parameters[@"pRunDateRunTime"].Value = ReportData.bRunDateRunTime;
            _Rpt.Parameters[@"pFilePath"].Value = fileName;


            // The report, output type and result rows are handed to ReportModel together with this
            // control.
            var reportPreview = new ReportModel(_Rpt, ReportData.REPORTOUTPUTTYPE, courierMasterResults, this);

            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                // The counter is raised before use, so the first tab is named "Report1", the next
                // "Report2", and so on.
                this.AddTabItem(reportPreview, "Report" + (++_TabIndex).ToString());

                base.IsLoading = false;
            }
            courierMasterResults = null;
        }
        #endregion

        private void ResetAll()
        {
            if (ReportData != null)
                ReportData.Clear();

            // Clears the required flags on the list control's grids so they do not fail validation
            // once the criteria change.
            MyControlManager.SetIsRequired(this._listOtherDetails._gridOtherDetails, false);
            MyControlManager.SetIsRequired(this._listOtherDetails._listOtherDetails, false);
        }

        /// <summary>
        /// Returns the number of selected codes, or 0 when the code list is inactive. The caller
        /// treats 0 as nothing to run.
        /// </summary>
        private int AddSelectedOtherDetails()
        {

            if (ReportData.UDS)
            {
                if (_UDSControl.UDSOtherDetailsCollection.Count > 0)
                    ReportData.UDSOTHERS = string.Format("A.CODE IN ('{0}')", string.Join("','", _UDSControl.UDSOtherDetailsCollection.Select(x => (x.CCODE ?? string.Empty).Replace("'", "''")).ToArray()));

                return _UDSControl.UDSOtherDetailsCollection.Count;
            }
            else
                return 0;
        }

        private void Initialize()
        {
            // Each header is "caption|style"; the field names set below match these headers by
            // position.
            string[] Headernames = new string[2] { "Accounts|AccountstLabelStyle", "No. Of Copies|NoOfCopiesLabelStyle" };
            _UDSControl.GridColumnsHeaderNames = Headernames;

            _UDSControl.SetColumnHeaders(Headernames);

            this._UDSControl.SetFieldNames(new string[2] { "CCODE", "NNOOFCOPIES" });

            _listOtherDetails.SetColumnHeaders(Headernames);

            this._listOtherDetails.GridColumnFieldNames = new string[2] { "CCODE", "NNOOFCOPIES" };
        }

        /// <summary>
        /// Changes the selection mode from the checkbox state. In both directions, NONE is turned
        /// on and CODE and ALPHA are turned off, and a storyboard plays to show the matching panel.
        /// </summary>
        private void _ChkUDS_EditValueChanged()
        {
            if (_cmpAdvancedSlider == null)
                return;

            if (_cmpAdvancedSlider.IsChecked.Value == false)//Uncoding the controls...
            {
                ReportData.UDS = false;
                ReportData.NONE = true;
                ReportData.CODE = false;
                ReportData.ALPHA = false;

                // Cancels any grid edit in progress before the selection is cleared, so a
                // half-typed row is not kept.
                _UDSControl._gridOtherDetails.CancelEditExtended();

                _UDSControl.ClearSelection();

                (Resources["UDSControlStbd"] as Storyboard).Begin();
            }
            else //Encoding the controls...
            {
                ReportData.UDS = true;
                ReportData.NONE = true;
                ReportData.CODE = false;
                ReportData.ALPHA = false;

                // A fresh collection starts each activation with no codes, before the grid enters
                // edit mode.
                _UDSControl.UDSOtherDetailsCollection = new ObservableCollection<OtherDetailsSelectionSC>();

                _UDSControl._gridOtherDetails.BeginEditExtended();

                _listOtherDetails.InitialysSelection();

                (Resources["OtherListControlStbd"] as Storyboard).Begin();
            }
        }

        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // An empty new value is ignored, so clearing a criterion does not reset the selection.
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    // A change of DP or dates restarts the code selection and clears the
                    // parameters, because earlier choices may no longer apply.
                    _listOtherDetails.InitialysSelection();

                    ResetAll();
                }
            }
        }

        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            _cmpAdvancedSlider = sender as CheckEdit;
            _cmpAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            // Removing the Loaded handler keeps EditValueChanged from being attached again if the
            // checkbox is loaded again.
            _cmpAdvancedSlider.Loaded -= new RoutedEventHandler(chkSlider_Loaded);
        }

        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A null value is ignored.
            if (e.NewValue == null)
                return;

            _cmpAdvancedSlider = (CheckEdit)sender;

            // Any filled from/to code or description means the range criteria would be lost, so
            // the user must confirm first.
            if (!string.IsNullOrWhiteSpace(ReportData.CFROMCODE) || !string.IsNullOrWhiteSpace(ReportData.CFROMDESC) || !string.IsNullOrWhiteSpace(ReportData.CTOCODE) || !string.IsNullOrWhiteSpace(ReportData.CTODESC))
            {
                // On yes, the mode is toggled, the parameters are cleared and the advanced panel
                // is disabled. On no, the checkbox is set back to unchecked with this handler
                // detached, so that change does not start the flow again.
                _MessageClosedHandler = delegate(object src, EventArgs res)
                {
                    MyMessageHelper.Closed -= _MessageClosedHandler;
                    _MessageClosedHandler = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        _ChkUDS_EditValueChanged();
                        ReportData.Clear();
                        EnableManupulationControls(false);
                    }
                    else
                    {
                        _cmpAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                        _cmpAdvancedSlider.IsChecked = false;
                        _cmpAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                    }
                };
                MyMessageHelper.Closed += _MessageClosedHandler;
                MyMessageHelper.ShowConfirmation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(151943));
            }
            else
            {
                // Switching off with codes already chosen asks before they are dropped; with a
                // null or empty collection the toggle happens at once.
                if (_UDSControl.UDSOtherDetailsCollection != null)
                {
                    if (_UDSControl.UDSOtherDetailsCollection.Count > 0)
                    {
                        // On yes, the filter and chosen codes are cleared before toggling. On no,
                        // the checkbox is re-checked with the handler detached to avoid re-entry.
                        _MessageClosedHandler = delegate(object src, EventArgs res)
                        {
                            MyMessageHelper.Closed -= _MessageClosedHandler;
                            _MessageClosedHandler = null;
                            if (MyMessageHelper.DialogResult.GetValueOrDefault())
                            {
                                ReportData.UDSOTHERS = string.Empty;

                                _UDSControl.UDSOtherDetailsCollection.Clear();

                                _ChkUDS_EditValueChanged();
                            }
                            else
                            {
                                _cmpAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                                _cmpAdvancedSlider.IsChecked = true;
                                _cmpAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                            }
                        };
                        MyMessageHelper.Closed += _MessageClosedHandler;
                        MyMessageHelper.ShowConfirmation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(148656));
                    }
                    else
                    {
                        _ChkUDS_EditValueChanged();
                    }
                }
                else
                {
                    _ChkUDS_EditValueChanged();
                }
            }

        }

        void _MainReportSrvClient_GetDataForCourierMasterCompleted(object sender, BelmeRa.MainReportRef.GetDataForCourierMasterCompletedEventArgs e)
        {
            // Loading is cleared first, so the indicator also stops when the call fails.
            base.IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            Stream userState = (e.UserState as Stream);

            // The result is a serialized container; the rows are taken from its first source,
            // index 0.
            var _Container = Decompressor.DeSerialize<ListContainer>(e.Result);
            var _CourierMasterResults = _Container.GetSourceOfType<List<ReportCourierMasterSC>>(0);

            //------Print/Preview based on selected Output option-----
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.DatFile)
            {
                // The file is written only after confirmation and after a file is picked in the
                // save dialog; cancelling either step writes nothing.
                _MessageClosedHandler = delegate(object src, EventArgs res)
                {
                    MyMessageHelper.Closed -= _MessageClosedHandler;
                    _MessageClosedHandler = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        Stream filePath = null;
                        Microsoft.Win32.SaveFileDialog sfd = new Microsoft.Win32.SaveFileDialog() { FileName = ReportData.CFILENAME };
                        sfd.Filter = "Text File| *.txt|Dat File| *.dat";

                        var dr = sfd.ShowDialog();
                        if (dr.HasValue && dr.Value)
                        {
                            sfd.DefaultExt = "*.dat";
                            filePath = sfd.OpenFile();
                        }
                        else
                            return;

                        // The row count is passed to CourierMasterDOSFile, and the rows are read
                        // from the container again for writing.
                        CourierMasterDOSFile _DosFile = new CourierMasterDOSFile(_CourierMasterResults.Count, this);
                        _DosFile.PrintDOSFile(_Container.GetSourceOfType<List<ReportCourierMasterSC>>(0), filePath, ReportData);
                    }
                };
                MyMessageHelper.Closed += _MessageClosedHandler;
                MyMessageHelper.ShowConfirmation(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(114812));
            }
            else
            {
                #region Print/Preview/PDF
                string folderPathToStore = null, pdfFileName = null;

                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    // The name is the default file name, an underscore, the local date as
                    // yyyyMMdd, an underscore and the time as HHmmss, with a .pdf extension.
                    pdfFileName = string.Format(@"{0}_{1:yyyyMMdd_HHmmss}.pdf", reportSelectionCriteria.DefaultFileName, DateTime.Now);
                    Microsoft.Win32.SaveFileDialog saveDialog = new Microsoft.Win32.SaveFileDialog() { FileName = pdfFileName };
                    var result = saveDialog.ShowDialog();

                    if (result.GetValueOrDefault())
                    {
                        // The chosen path is treated as a folder. If no folder or file exists at
                        // that path, a folder is created there. If a file exists there, its parent
                        // folder is used. Otherwise the existing folder is used.
                        if (!Directory.Exists(saveDialog.FileName) && !System.IO.File.Exists(saveDialog.FileName))
                        {
                            Directory.CreateDirectory(saveDialog.FileName);
                            folderPathToStore = saveDialog.FileName;
                        }
                        else
                            folderPathToStore = System.IO.File.Exists(saveDialog.FileName) ? Path.GetDirectoryName(saveDialog.FileName) : saveDialog.FileName;
                    }
                    else
                        return;
                }
                // For Preview and Print, the folder and PDF name stay null.
                SetTitleAlignment(_CourierMasterResults, folderPathToStore, pdfFileName);
                #endregion
            }
        }

        #region IBaseControl Members

        public string GetTitle()
        {
            return "Contoso Corp - Courier Master Report";
        }

        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                // Abort ends any pending call; the completion handler is then removed so no late
                // result reaches this control.
                _MainReportSrvClient.Abort();
                _MainReportSrvClient.GetDataForCourierMasterCompleted -= new EventHandler<BelmeRa.MainReportRef.GetDataForCourierMasterCompletedEventArgs>(_MainReportSrvClient_GetDataForCourierMasterCompleted);
                _MainReportSrvClient = null;
            }
            if (_cmpAdvancedSlider != null)
            {
                // Both checkbox handlers are removed before the reference is dropped.
                _cmpAdvancedSlider.Loaded -= new RoutedEventHandler(chkSlider_Loaded);
                _cmpAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            }

            _Parameters = null;
            _Company = null;
            _cmpAdvancedSlider = null;
            this.ReportData = null;
            _UDSControl = null;
            reportSelectionCriteria.dpComboEdit = null;
            reportSelectionCriteria._cmb_Dates = null;
            reportSelectionCriteria._cmb_From = null;
            reportSelectionCriteria._cmb_To = null;
            _ReportModel = null;
            _AdvancedPanel = null;
            _GeneralInformation = null;
            reportSelectionCriteria = null;
            _listOtherDetails = null;
        }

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

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // With several DPs, focus starts on the DP selector; otherwise it starts on the
                // From code box.
                if (Company.IsMultiDP)
                    return reportSelectionCriteria.dpComboEdit;
                else
                    return reportSelectionCriteria._cmb_From;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
