/*
 * Runs a cheque book report screen with two variants, chosen by the window type passed in: one for
 * authorised signatories and one for listing cheque book information. The constructor wires the
 * service completion handler and gives the import control two callbacks, one to open a design tab
 * and one to preview. On preview the criteria object, which is also the DataContext, is validated
 * and filled with company details, then sent asynchronously. The completion handler deserializes
 * the result, picks the list type for the variant, and for Zip output asks for a target folder.
 * PreviewReport then builds the matching report and shows it in a tab for Preview output. Dispose
 * aborts the service client and detaches handlers.
 */
#region Using Directives

    using AppControls;
    using DevExpress.Xpf.Core;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.LayoutControl;
    using Ionic.Zip;
    using BelmeRa.MainReportRef;
    using BelmeRa.Model;
    using BelmeRa.Model.Masters;
    using BelmeRa.Model.Reports;
    using BelmeRa.Model.Reports.Cheque_Book;
    using BelmeRa.Report.Controls;
    using BelmeRa.Report.Rpt.MainReports.MasterReports.ChequeBook;
    using Microsoft.Win32;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.ServiceModel;
    using System.Windows;
    using System.Windows.Media.Animation;
    using System.IO.Compression;

#endregion

namespace BelmeRa.Report.Type.MasterReports
{
    /// <summary>
    /// Interaction logic for ReportCheckBookMaster.xaml
    /// </summary>
    public partial class ReportCheckBookMaster : BaseControl, IBaseControl
    {
        /// <summary>
        /// Fixed at construction; it decides the title, default file name, which report class is
        /// built and which list type is read from the service result.
        /// </summary>
        WindowType _CurrWindowType;
        /// <summary>
        /// Set in InitPerformaceReport; PreviewReport reads its telephone, fax, email, website, PAN
        /// and CIN fields, so it must be set before results arrive.
        /// </summary>
        CompanySC _SelectedFirm;
        readonly LanguageCulture _LangCulture = new LanguageCulture();
        BelmeRa.Report.Helper.ReportParameters _ReportPaameters;
        /// <summary>
        /// Captured in chkSlider_Loaded and null until that checkbox loads, which is why later uses
        /// check for null.
        /// </summary>
        CheckEdit _ChkNormalAdvancedSlider;
        /// <summary>
        /// Appended to preview tab titles; it is pre-incremented, so the first preview tab gets 1,
        /// the next 2, and so on.
        /// </summary>
        int _TabIndex;
        public List<SelectedClientSC> ActualClients;
        /// <summary>
        /// Created in the constructor with its completion handler attached; Dispose aborts it and
        /// detaches the handler.
        /// </summary>
        MainReportSrvClient _MainReportSrvClient;

        #region Intialize
        public ReportCheckBookMaster(WindowType vCurrWindowType)
        {
            InitializeComponent();
            // The completion handler is attached before any request can be sent, so every async
            // result reaches _MainReportSrvClient_GetReportCheckBookMasterCompleted.
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            _MainReportSrvClient.GetReportCheckBookMasterCompleted += new EventHandler<BelmeRa.MainReportRef.GetReportCheckBookMasterCompletedEventArgs>(_MainReportSrvClient_GetReportCheckBookMasterCompleted);
            _CurrWindowType = vCurrWindowType;
            // The import control calls these two delegates; their bool results report whether the
            // design tab opened or the preview request was started.
            MyImportControl1.Screen = (new Func<bool>(ScreenReportCheckBookMasterDesign));
            MyImportControl1.Preview = (new Func<bool>(PreViewReportCheckBookMaster));
            // Assigning this property sets DataContext, so the XAML bindings edit this new
            // criteria object, seeded with the current firm number.
            _ReportCheckBookMasterParam = new RCheqbookIssueInfoSC() { NFIRMNUMBER = Company.CurrentFirmNumber };
            // This name is also the prefix of the PDF file name proposed for Zip output.
            ReportSelectionCriteria1.DefaultFileName = _CurrWindowType == WindowType.CLTWISECodeWiseChequeBook ? _LangCulture.GetInnerText(LanguageConstants.OtherChqBookInfAuthorisedSignatory) : _LangCulture.GetInnerText(LanguageConstants.OtherListChequeBookInformation);
            // Sets the grid headers and field names of both list controls before the screen is
            // used.
            ReportCriteria_Loaded();
        }

        /// <summary>
        /// Aborting the client closes its channel, and removing the handler stops a late completion
        /// from reaching this control; the references are then cleared.
        /// </summary>
        public void Dispose()
        {
            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                // A new delegate built from the same target and method compares equal to the
                // attached one, so this removal works.
                _MainReportSrvClient.GetReportCheckBookMasterCompleted -= new EventHandler<BelmeRa.MainReportRef.GetReportCheckBookMasterCompletedEventArgs>(_MainReportSrvClient_GetReportCheckBookMasterCompleted);
                _MainReportSrvClient = null;
            }

            ReportSelectionCriteria1.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);

            if (_ChkNormalAdvancedSlider != null)
                _ChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);

            UDSControl1 = null;
            ReportSelectionCriteria1.IdvClientId = null;

            ReportSelectionCriteria1.ChkProcessType = null;

            ReportSelectionCriteria1.ChkClientSlider = null;
            ReportSelectionCriteria1.ChkListOptions = null;
            ReportSelectionCriteria1.ChkDetailsChkList = null;
            ReportSelectionCriteria1.BtnAddSelection = null;
            MyImportControl1 = null;
            // Through the property setter, this also clears DataContext.
            _ReportCheckBookMasterParam = null;
            grpViewClient = null;
            grpDates = null;
            grpClient = null;
            ReportSelectionCriteria1 = null;
            OtherListControl1 = null;
            _SelectedFirm = null;
        }
        #endregion

        #region Property
        /// <summary>
        /// Besides returning the title, this shows or hides grpViewClient and sets TabHeader, so
        /// calling it changes the layout as well.
        /// </summary>
        public string GetTitle()
        {
            if (_CurrWindowType == WindowType.CLTWISECodeWiseChequeBook)
            {
                grpViewClient.Visibility = Visibility.Collapsed;
                TabHeader = _LangCulture.GetInnerText(LanguageConstants.OtherChqBookInfAuthorisedSignatory);
                return _LangCulture.GetInnerText(LanguageConstants.OtherChqBookInfAuthorisedSignatory);
            }
            else
            {
                grpViewClient.Visibility = Visibility.Visible;
                TabHeader = _LangCulture.GetInnerText(LanguageConstants.OtherListChequeBookInformation);
                return _LangCulture.GetInnerText(LanguageConstants.OtherListChequeBookInformation);
            }
        }

        /// <summary>
        /// This screen gives no CRUD toolbar, backstage control or Excel parameters; these members
        /// return null or do nothing.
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

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// With Company.IsMultiDP set, focus starts on the client id box; otherwise it starts on
        /// the process type control.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return this.ReportSelectionCriteria1.IdvClientId as System.Windows.Controls.Control; 
                else
                    return this.ReportSelectionCriteria1.ChkProcessType as System.Windows.Controls.Control;
            }
        }

        /// <summary>
        /// Backed by DataContext; the getter returns null if DataContext holds another type.
        /// </summary>
        public RCheqbookIssueInfoSC _ReportCheckBookMasterParam
        {
            get { return DataContext as RCheqbookIssueInfoSC; }
            set { DataContext = value; }
        }
        #endregion

        #region All Events
        /// <summary>
        /// Opens a design tab on the result of Clone on the current criteria. The two branches
        /// differ only in the tab title, and the method returns true in both.
        /// </summary>
        private bool ScreenReportCheckBookMasterDesign()
        {
            if (_CurrWindowType == WindowType.CLTWISECodeWiseChequeBook)
            {
                object newMyObject = (this._ReportCheckBookMasterParam as RCheqbookIssueInfoSC).Clone();
                ScreenReportCheckBookMaster _newScreenReportEdit = new ScreenReportCheckBookMaster(_CurrWindowType,newMyObject as RCheqbookIssueInfoSC);
                this.AddTabItem(_newScreenReportEdit, _LangCulture.GetInnerText(LanguageConstants.OtherChqBookInfAuthorisedSignatoryDesign));
                
            }
            else
            {
                object newMyObject = (this._ReportCheckBookMasterParam as RCheqbookIssueInfoSC).Clone();
                ScreenReportCheckBookMaster _newScreenReportEdit = new ScreenReportCheckBookMaster(_CurrWindowType,newMyObject as RCheqbookIssueInfoSC);
                this.AddTabItem(_newScreenReportEdit, _LangCulture.GetInnerText(LanguageConstants.OtherListChequeBookInformation) + " " + _LangCulture.GetInnerText(LanguageConstants.SettingsDesign));
                
            }
           return true;
        }
        /// <summary>
        /// Returns false when validation fails or only one client id bound is filled. Otherwise it
        /// sets loading, fills the company fields and starts the async query. It returns true
        /// before any result arrives.
        /// </summary>
        private bool PreViewReportCheckBookMaster()
        {
            if (!MyValidationHelper.IsValid(this))
                return false;

            if (MyValidationHelper.IsValid(this))
            {
                if (IsClientIdValidated())
                {
                    this.IsLoading = true;
                    InitPerformaceReport();
                    PerformReportSearch();
                }
                else
                    return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        /// <summary>
        /// The call returns at once; the result is handled in
        /// _MainReportSrvClient_GetReportCheckBookMasterCompleted, which clears IsLoading when
        /// nothing is found, and PreviewReport clears it for Preview output.
        /// </summary>
        private void PerformReportSearch()
        {
            this.IsLoading = true;
            _MainReportSrvClient.GetReportCheckBookMasterAsync(_ReportCheckBookMasterParam, _CurrWindowType);
        }

        /// <summary>
        /// The from and to client ids must both be filled or both blank. For example, From "A1"
        /// with To blank shows a message and returns false; both blank returns true.
        /// </summary>
        private bool IsClientIdValidated()
        {
            if ((!String.IsNullOrWhiteSpace(_ReportCheckBookMasterParam.CFROMCLIENTID) && String.IsNullOrWhiteSpace(_ReportCheckBookMasterParam.CTOCLIENTID)) || (!String.IsNullOrWhiteSpace(_ReportCheckBookMasterParam.CTOCLIENTID) && String.IsNullOrWhiteSpace(_ReportCheckBookMasterParam.CFROMCLIENTID)))
            {
                ShowInformation(_LangCulture.GetInnerText(LanguageConstants.ValidationBothFromToClientIdRequired));
                return false;
            }
            return true;
        }

        private void InitPerformaceReport()
        {
            // Single throws unless exactly one company in Data.Companies has this firm number.
            _SelectedFirm = (from firm in Data.Companies where firm.NFIRMNUMBER == _ReportCheckBookMasterParam.NFIRMNUMBER select firm).Single();
            _ReportCheckBookMasterParam.SetCompany(_SelectedFirm);
            _ReportCheckBookMasterParam.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            _ReportCheckBookMasterParam.FinancialYear = Company.Current.CFINANCIALYEAR;

            // True only when CPrintRunDate is exactly "DATE", compared case-sensitively.
            _ReportCheckBookMasterParam.bRunDateRunTime = Company.Parameters.CPrintRunDate == "DATE" ? true : false;
        }

        /// <summary>
        /// sPath and TempPdfFileName are passed only for Zip output; for other outputs they stay
        /// null and go into the report parameters as null.
        /// </summary>
        private void PreviewReport(object XtraReportModel, string sPath = null, string TempPdfFileName = null)
        {
            ReportModel _ReportModel = null;
            // The window type picks the report class; the two branches fill mostly the same
            // parameters, though some names differ.
            if (_CurrWindowType == WindowType.CLTWISECodeWiseChequeBook)
            {
                RptLotWiseInventoryMaintaince rReportWindow = new RptLotWiseInventoryMaintaince();
                // This report receives the criteria object itself, while the other branch passes
                // it serialized to Base64.
                rReportWindow.Parameters[ReportParameterField.params_object].Value = _ReportCheckBookMasterParam;
                rReportWindow.Parameters["bRunDateRunTime"].Value = _ReportCheckBookMasterParam.bRunDateRunTime;
                // Dates are written with a two-digit day and month and a four-digit year,
                // separated by slashes.
                rReportWindow.Parameters["CFROMBRANCHID"].Value = _ReportCheckBookMasterParam.DFROMDATE.ToString("dd/MM/yyyy");
                rReportWindow.Parameters["CTOBRANCHID"].Value = _ReportCheckBookMasterParam.DTODATE.ToString("dd/MM/yyyy");
                rReportWindow.Parameters["CCOMPANYNAME"].Value = _ReportCheckBookMasterParam.CCOMPANYNAME;
                rReportWindow.Parameters["CAddressLine1"].Value = _ReportCheckBookMasterParam.CADDRESS1;
                rReportWindow.Parameters["CAddressLine2"].Value = _ReportCheckBookMasterParam.CADDRESS2;
                rReportWindow.Parameters["CAddressLine3"].Value = _ReportCheckBookMasterParam.CADDRESS3;
                rReportWindow.Parameters["CAddressLine4"].Value = _ReportCheckBookMasterParam.CCOMPANYCITYSTATEPIN;
                // Each non-blank field adds a label and a trailing " , ". For example, telephone
                // T, blank fax, email E and website W give "Tel: T , Email: E ,  , W". Every field
                // is trimmed, so none may be null.
                rReportWindow.Parameters["CCompanyDetails"].Value = (_SelectedFirm.CTELEPHONE.Trim() != "" ? "Tel: " + _SelectedFirm.CTELEPHONE.Trim() + " , " : "") + (_SelectedFirm.CFAX.Trim() != "" ? "Fax: " + _SelectedFirm.CFAX.Trim() + " , " : "") + (_SelectedFirm.CEMAIL.Trim() != "" ? "Email: " + _SelectedFirm.CEMAIL.Trim() + " , " : "") + (_SelectedFirm.CWEBSITE.Trim() != "" ? " , " + _SelectedFirm.CWEBSITE.Trim() : "");
                // PAN X and CIN Y give "PAN: X ,CIN NO: Y"; with CIN blank the text ends in " ,".
                rReportWindow.Parameters["CCompanyRegistration"].Value = (_SelectedFirm.CITPANNUMBER.Trim() != "" ? "PAN: " + _SelectedFirm.CITPANNUMBER.Trim() + " ," : "") + (_SelectedFirm.CCIN.Trim() != "" ? "CIN NO: " + _SelectedFirm.CCIN.Trim() : "");
                // Falls back to "N" when the pre-printed setting is blank or whitespace.
                rReportWindow.Parameters["CPreprintedPaper"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                rReportWindow.Parameters["NReportTop"].Value = Company.Parameters.NReportTop;
                rReportWindow.Parameters["NSORTORDER"].Value = _ReportCheckBookMasterParam.NSORTORDER;
                rReportWindow.Parameters["CPageSize"].Value = Company.Parameters.NHTMLPASSWORD;
                rReportWindow.Parameters["PATH"].Value = sPath;
                rReportWindow.Parameters["FILENAME"].Value = TempPdfFileName;
                // The report model gets the report, the chosen output type, the data collection
                // from the service and this control.
                _ReportModel = new ReportModel((rReportWindow), _ReportCheckBookMasterParam.REPORTOUTPUTTYPE, XtraReportModel, this);
                XtraReportModel = null;
            }
            else
            {
                RptPOAIssueInfo rReports = new RptPOAIssueInfo();
                // The criteria object is serialized and Base64 encoded so it can travel as a
                // string parameter.
                rReports.Parameters["pRecord"].Value = System.Convert.ToBase64String(Model.SerializationHelper.Serialize(_ReportCheckBookMasterParam));
                rReports.Parameters["pIsPrintDate"].Value = _ReportCheckBookMasterParam.bRunDateRunTime;
                rReports.Parameters["CFROMBRANCHID"].Value = _ReportCheckBookMasterParam.DFROMDATE.ToString("dd/MM/yyyy");
                rReports.Parameters["CTOBRANCHID"].Value = _ReportCheckBookMasterParam.DTODATE.ToString("dd/MM/yyyy");
                rReports.Parameters["CCOMPANYNAME"].Value = _ReportCheckBookMasterParam.CCOMPANYNAME;
                rReports.Parameters["CAddressLine1"].Value = _ReportCheckBookMasterParam.CADDRESS1;
                rReports.Parameters["CAddressLine2"].Value = _ReportCheckBookMasterParam.CADDRESS2;
                rReports.Parameters["CAddressLine3"].Value = _ReportCheckBookMasterParam.CADDRESS3;
                rReports.Parameters["CAddressLine4"].Value = _ReportCheckBookMasterParam.CCOMPANYCITYSTATEPIN;
                rReports.Parameters["CCompanyDetails"].Value = (_SelectedFirm.CTELEPHONE.Trim() != "" ? "Tel: " + _SelectedFirm.CTELEPHONE.Trim() + " , " : "") + (_SelectedFirm.CFAX.Trim() != "" ? "Fax: " + _SelectedFirm.CFAX.Trim() + " , " : "") + (_SelectedFirm.CEMAIL.Trim() != "" ? "Email: " + _SelectedFirm.CEMAIL.Trim() + " , " : "") + (_SelectedFirm.CWEBSITE.Trim() != "" ? " , " + _SelectedFirm.CWEBSITE.Trim() : "");
                rReports.Parameters["CCompanyRegistration"].Value = (_SelectedFirm.CITPANNUMBER.Trim() != "" ? "PAN: " + _SelectedFirm.CITPANNUMBER.Trim() + " ," : "") + (_SelectedFirm.CCIN.Trim() != "" ? "CIN NO: " + _SelectedFirm.CCIN.Trim() : "");
                rReports.Parameters["CPreprintedPaper"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
                rReports.Parameters["pRecordCount"].Value = Company.Parameters.NReportTop;
                rReports.Parameters["NSORTORDER"].Value = _ReportCheckBookMasterParam.NSORTORDER;
                rReports.Parameters["CPageSize"].Value = Company.Parameters.NHTMLPASSWORD;
                rReports.Parameters["pOutput"].Value = sPath;
                rReports.Parameters["FILENAME"].Value = TempPdfFileName;
                _ReportModel = new ReportModel((rReports), _ReportCheckBookMasterParam.REPORTOUTPUTTYPE, XtraReportModel, this);
                XtraReportModel = null;
            }
            // Only Preview output adds a tab and clears IsLoading; for other output types this
            // method leaves IsLoading unchanged.
            if (_ReportCheckBookMasterParam.REPORTOUTPUTTYPE == ReportOutputType.Preview)
            {
                this.AddTabItem(_ReportModel, "Performance Details" + ++_TabIndex);
                this.IsLoading = false;
            }
        }

        /// <summary>
        /// Keeps the checkbox, subscribes to its value changes and disables it. It then
        /// unsubscribes from Loaded, so a later reload does not attach the value handler a second
        /// time.
        /// </summary>
        private void chkSlider_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            _ChkNormalAdvancedSlider = sender as CheckEdit;
            _ChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            _ChkNormalAdvancedSlider.IsEnabled = false;
            _ChkNormalAdvancedSlider.Loaded -= new System.Windows.RoutedEventHandler(chkSlider_Loaded);
        }

        /// <summary>
        /// A null new value is ignored; otherwise the sender becomes the current checkbox.
        /// </summary>
        void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;
            else
                _ChkNormalAdvancedSlider = (sender as CheckEdit);

            AppControls.MyMessageBox rulConfirmation = null;
            // When any code or description range is filled, the switch needs confirmation. The
            // answer is handled in the dialog's Closing event, after this method has returned.
            if (!String.IsNullOrWhiteSpace(_ReportCheckBookMasterParam.CFROMCODE) || !String.IsNullOrWhiteSpace(_ReportCheckBookMasterParam.CFROMDESC) || !String.IsNullOrWhiteSpace(_ReportCheckBookMasterParam.CTOCODE) || !String.IsNullOrWhiteSpace(_ReportCheckBookMasterParam.CTODESC))
            {
                rulConfirmation = MyMessageHelper.ShowConfirmation(_LangCulture.GetInnerText(LanguageConstants.SwitchingBetweenUDSAndNonUDSWillClearTheContentsAndLoseAllTheData));
                rulConfirmation.Closing += (cs, ce) =>
                {
                    if (rulConfirmation.DialogResult.GetValueOrDefault())
                    {
                        ToggleUDSSetting();
                        OtherListControl1.ClearAll();
                        OtherListControl1.IsActive(false);
                    }
                    else
                    {
                        // The handler is detached while IsChecked is reset, so the reset does not
                        // re-enter this method and ask again.
                        _ChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                        _ChkNormalAdvancedSlider.IsChecked = false;
                        _ChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                    }
                };
            }
            else
            {
                // With no range criteria, confirmation is only needed when the UDS grid holds
                // rows.
                if (UDSControl1.UDSOtherDetailsCollection != null)
                {
                    if (UDSControl1.UDSOtherDetailsCollection.Count > 0)
                    {
                        rulConfirmation = MyMessageHelper.ShowConfirmation(_LangCulture.GetInnerText(LanguageConstants.SwitchingBetweenUDSAndNonUDSWillClearTheContentsAndLoseAllTheData));
                        rulConfirmation.Closing += (cs, ce) =>
                        {
                            if (rulConfirmation.DialogResult.GetValueOrDefault())
                            {
                                // On yes, the stored UDS text and the grid rows are cleared before
                                // toggling, so no old selection carries into the new mode.
                                _ReportCheckBookMasterParam.UDSOTHERS = string.Empty;
                                UDSControl1.UDSOtherDetailsCollection.Clear();
                                ToggleUDSSetting();
                            }
                            else
                            {
                                // Restores the checked state with the handler detached, for the
                                // same reason as the reset above.
                                _ChkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                                _ChkNormalAdvancedSlider.IsChecked = true;
                                _ChkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                            }
                        };
                        // Returns so the toggle below runs only after the user confirms in the
                        // dialog.
                        return;
                    }
                }
                // Nothing would be lost, so the mode switches at once.
                ToggleUDSSetting();
            }

        }

        /// <summary>
        /// Convert.ToString turns null into an empty string, so null and empty new values are both
        /// ignored.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!String.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    // Print output disables the client list and turns off UDS and dual printing.
                    // It also clears the list and unchecks the slider; other output types
                    // re-enable the list.
                    _ReportCheckBookMasterParam.REPORTOUTPUTTYPE = ((ReportOutputType)e.NewValue);
                    if (_ReportCheckBookMasterParam.REPORTOUTPUTTYPE == ReportOutputType.Print)
                    {
                        ActivateClientListType(false);

                        _ReportCheckBookMasterParam.UDS = false;
                        _ReportCheckBookMasterParam.IsDualPrinting = false;
                        OtherListControl1.ClearAll();
                        if (_ChkNormalAdvancedSlider != null)
                            _ChkNormalAdvancedSlider.IsChecked = false;
                    }
                    else
                    {
                        ActivateClientListType(true);
                    }
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    OtherListControl1.ClearAll();
                    OtherListControl1.ClearAll();
                }
            }
        }


        /// <summary>
        /// Item 0 of the deserialized container is read as the list type for the current window
        /// type. A null container clears loading and shows a no-records message.
        /// </summary>
        private void _MainReportSrvClient_GetReportCheckBookMasterCompleted(object sender, BelmeRa.MainReportRef.GetReportCheckBookMasterCompletedEventArgs e)
        {
            ListContainer _ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            object _Collection = null;
            if (_ListContainer == null)
            {
                this.IsLoading = false;
                ShowInformation(_LangCulture.GetInnerText(LanguageConstants.ValidationReportSummaryNoRecordFound));
                return;
            }
            else
            {
                if (_CurrWindowType == WindowType.CLTWISECodeWiseChequeBook)
                    _Collection = _ListContainer.GetSourceOfType<List<ReportDISInventoryMaintenanceSC>>(0);
                else
                    _Collection = _ListContainer.GetSourceOfType<List<RptPoaIssueChqBookSC>>(0);

            }
            // Zip output proposes a file named from the default name and the current time, such as
            // "Name - dd-MM-yyyy HH-mm-ss.pdf", and treats the chosen path as a folder.
            if (_ReportCheckBookMasterParam.REPORTOUTPUTTYPE == ReportOutputType.Zip)
            {
                string sPath = string.Empty;
                //Define PDF File name
                string TempPdfFileName = String.Format("{0} - {1}.pdf", ReportSelectionCriteria1.DefaultFileName, System.DateTime.Now.ToString("dd-MM-yyyy HH-mm-ss"));
                SaveFileDialog _SaveFileRPT = new SaveFileDialog()
                {
                    FileName = TempPdfFileName
                };
                if (_SaveFileRPT.ShowDialog() == true)
                {
                    // A path where nothing exists is created as a directory. For an existing file
                    // its parent folder is used, and an existing directory is used as it is.
                    if (!Directory.Exists(_SaveFileRPT.FileName) && !System.IO.File.Exists(_SaveFileRPT.FileName))
                    {
                        DirectoryInfo DI = Directory.CreateDirectory(_SaveFileRPT.FileName);
                        sPath = _SaveFileRPT.FileName;
                    }
                    else
                    {
                        sPath = System.IO.File.Exists(_SaveFileRPT.FileName) ? System.IO.Path.GetDirectoryName(_SaveFileRPT.FileName) : _SaveFileRPT.FileName;
                    }
                    // If the dialog is cancelled, no report is built for Zip output.
                    PreviewReport(_Collection, sPath, TempPdfFileName);
                }
            }
            else
            {
                PreviewReport(_Collection);
            }
        }

        #endregion

        #region UDS Event
        /// <summary>
        /// Reads the checkbox state, so IsChecked must not be null. Checked sets UDS with NONE,
        /// opens a fresh editable grid and plays UDSStoryboard. Unchecked clears UDS, cancels grid
        /// editing and plays NonUDSStoryboard. Both storyboards must exist in Resources.
        /// </summary>
        private void ToggleUDSSetting()
        {
            if (_ChkNormalAdvancedSlider != null)
            {
                if (_ChkNormalAdvancedSlider.IsChecked.Value)
                {
                    _ReportCheckBookMasterParam.UDS = true;
                    _ReportCheckBookMasterParam.NONE = true;
                    _ReportCheckBookMasterParam.CODE = false;
                    _ReportCheckBookMasterParam.ALPHA = false;
                    // A fresh empty collection replaces any earlier rows, so the grid starts blank
                    // in UDS mode.
                    UDSControl1.UDSOtherDetailsCollection = new ObservableCollection<OtherDetailsSelectionSC>();
                    UDSControl1.dgvUDSSearchView.BeginEdit();
                    (Resources["UDSStoryboard"] as Storyboard).Begin();
                }
                else
                {
                    _ReportCheckBookMasterParam.UDS = false;
                    _ReportCheckBookMasterParam.NONE = true;
                    _ReportCheckBookMasterParam.CODE = false;
                    _ReportCheckBookMasterParam.ALPHA = false;
                    UDSControl1.dgvUDSSearchView.CancelEdit();
                    (Resources["NonUDSStoryboard"] as Storyboard).Begin();
                }
            }
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Both list controls get the same two columns. The header array and the field names CCODE
        /// and CDESC must stay the same length and in the same order.
        /// </summary>
        private void ReportCriteria_Loaded()
        {
            //add table column headers
            string[] tableColumnHeaders = new string[] {  _LangCulture.GetInnerText(LanguageConstants.GridBtHeader), _LangCulture.GetInnerText(ComboBoxText.ChkListBoxText_Header_Client) };
            UDSControl1.GridColumnsHeaderNames = (tableColumnHeaders);
            UDSControl1.SetColumnHeaders(tableColumnHeaders);
            OtherListControl1.SetHeaderContents(tableColumnHeaders);


            //add table column fields
            UDSControl1.SetFieldNames(new string[] { "CCODE", "CDESC" });
            OtherListControl1.GridColumnFieldNames = (new string[] { "CCODE", "CDESC" });
        }

        /// <summary>
        /// Turns the other-list control and the "layoutGroupUDSOtherList" layout group on or off
        /// together, so both always share one state.
        /// </summary>
        private void ActivateClientListType(bool boolActivation)
        {
            OtherListControl1.IsActive(boolActivation);
            MyControlManager.IsEnabled(this, "layoutGroupUDSOtherList", boolActivation);
        }
        #endregion


    }
}
