/*
 * Drives a courier report screen. The constructor binds a ReportCourierParamSC parameter object as
 * DataContext, wires the MIS report service's completion events and hands Preview and Print to the
 * import control. Both actions validate the form and the client range, build the UDS code filter,
 * copy company details into the parameters and request report data asynchronously. The
 * data-completed handler deserializes the rows and acts on the output type: after an overwrite
 * confirmation it writes a DAT file, for editable output it asks for a folder, and otherwise it
 * builds an RptCourierReport. DRF pickers load a list from the service, open the search panel, and
 * the chosen row fills the From or To number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelmeRa.MISReportRef;
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Rpt.MISReports;
using BelmeRa.Report.Controls;
using BelmeRa.Model.MISReports;
using BelmeRa.MISReports.DOSFile;
using Microsoft.Win32;
using DevExpress.Xpf.Editors;
using BelmeRa.Report.Helper;
using BelmeRa.Model.Masters;

namespace BelmeRa.MISReports
{
    /// <summary>
    /// Interaction logic for CourierReport.xaml
    /// </summary>
    public partial class CourierReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// DRF rows from the latest GetListForDrf response; replaced on each response and handed to
        /// the search panel.
        /// </summary>
        List<ReportCourierListSC> _listDRF;

        #region Variables

        /// <summary>
        /// Service proxy created once in the constructor; both completion handlers are attached to
        /// it there and detached in Dispose.
        /// </summary>
        MISReportSrvClient _client;
        /// <summary>
        /// Company record matched by firm number in SetCompanyDetailsForReport; showReport reads
        /// phone, fax, email, website and tax fields from it, so it must be set before a report is
        /// built.
        /// </summary>
        CompanySC _companynmae;
        ReportParameters _sMailOther;
        /// <summary>
        /// Incremented before use, so PDF tabs are named CourierReport1, CourierReport2 and so on.
        /// </summary>
        int tabindex = 0;

        /// <summary>
        /// Captured when the slider toggle first loads; ChkEditUDSClients does nothing while this
        /// is still null.
        /// </summary>
        CheckEdit chkNormalAdvancedSlider;
        /// <summary>
        /// Holds the one-shot handler for the shared MyMessageHelper.Closed event; each handler
        /// removes itself and nulls this field when it runs, so one confirmation answer is handled
        /// once.
        /// </summary>
        EventHandler _MessageBox_CC_Closed;

        #endregion

        #region CourierReport
        /// <summary>
        /// Sets and gets the Data context for Courier Report
        /// </summary>
        public ReportCourierParamSC ReportData
        {
            // Yields null if the DataContext holds another type, and after Dispose sets it to
            // null.
            get { return DataContext as ReportCourierParamSC; }
            set { this.DataContext = value; }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Default Constructor For Courier Report.
        /// </summary>
        public CourierReport()
        {
            this.InitializeComponent();
            _client = ServiceFactory.GetMISReportSrvClient();
            _client.GetListForDrfCompleted += new EventHandler<GetListForDrfCompletedEventArgs>(_MISReportSrvClient_GetListForDrfCompleted);
            _client.GetDataForCourierReportCompleted += new EventHandler<GetDataForCourierReportCompletedEventArgs>(_MISReportSrvClient_GetDataForCourierReportCompleted);
            // Default parameters: NONE selected, the current firm and financial year, and a period
            // spanning the company's start and end dates.
            ReportData = new ReportCourierParamSC()
            {
                NONE = true,
                NFIRMNUMBER = Company.CurrentFirmNumber,
                FinancialYear = Company.Current.CFINANCIALYEAR,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = Company.Current.DENDDATE
            };
            // The import control's Preview and Print buttons call back into this screen; each
            // delegate returns false when a check stops the request.
            this.ucImportControl.Preview = new Func<bool>(Preview);
            this.ucImportControl.Print = new Func<bool>(Print);
            InitUDSControl();
            // Selections in the shared search panel come back through this handler, which routes
            // them by the identity passed to Initialize.
            SearchPanel.RowSearchedClicked += new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs the same checks and request as Preview: form validation, a paired client range, and
        /// at least one UDS code when UDS is on; otherwise UDSOTHERS is emptied. True means a data
        /// request was sent; the output itself is produced later in the completed handler.
        /// </summary>
        private bool Print()
        {
            if (!MyValidationHelper.IsValid(this))
                return false;
            bool isValid = MyValidationHelper.IsValid(this);
            if (isValid)
            {
                if (AccountValidation())
                {
                    if (ReportData.UDS)
                    {
                        // UDSCount also writes UDSOTHERS as a side effect, so it has to run before
                        // the request is sent.
                        int _C_UDS = UDSCount();
                        if (_C_UDS <= 0)
                        {
                            ShowInformation("Select atleast one category.");
                            return false;
                        }
                    }
                    else
                    {
                        ReportData.UDSOTHERS = string.Empty;
                    }
                    SetCompanyDetailsForReport();
                    GetCourierReport();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return isValid;
        }

        /// <summary>
        /// Same path as Print; what gets produced depends on ReportData.REPORTOUTPUTTYPE in the
        /// completed handler, not on which button was pressed.
        /// </summary>
        private bool Preview()
        {
            if (!MyValidationHelper.IsValid(this))
                return false;
            bool isValid = MyValidationHelper.IsValid(this);
            if (isValid)
            {
                if (AccountValidation())
                {
                    if (ReportData.UDS)
                    {
                        int _C_UDS = UDSCount();
                        if (_C_UDS <= 0)
                        {
                            ShowInformation("Select atleast one category.");
                            return false;
                        }
                    }
                    else
                    {
                        ReportData.UDSOTHERS = string.Empty;
                    }
                    SetCompanyDetailsForReport();
                    GetCourierReport();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return isValid;
        }

        /// <summary>
        /// Passes the row list and the requesting control's name; that name comes back as
        /// e.Identity in SearchPanel_RowSearchedClicked.
        /// </summary>
        private void SearchFormOpen(object o, string pReportType)
        {
            SearchPanel.Initialize(o, pReportType);
            SearchPanel.ShowSearchPanel();
        }

        /// <summary>
        /// The control name travels as the async user state, so the completed handler knows which
        /// DRF box the panel is opened for.
        /// </summary>
        private void GetListForDRF(string sender)
        {
            IsLoading = true;
            _client.GetListForDrfAsync(ReportData, sender);
        }

        /// <summary>
        /// Client ids must be given as a pair or not at all; a lone From or lone To id shows a
        /// message and blocks the report. Client names are not checked here.
        /// </summary>
        private bool AccountValidation()
        {
            if (!string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTID) && string.IsNullOrWhiteSpace(ReportData.CTOCLIENTID))
            {
                ShowInformation("Please select To Account.");
                return false;
            }
            if (!string.IsNullOrWhiteSpace(ReportData.CTOCLIENTID) && string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTID))
            {
                ShowInformation("Please select To Account.");
                return false;
            }
            return true;
        }

        #region UDS
        private void InitUDSControl()
        {
            // Both UDS controls show the Code and Alpha headers bound to the CCODE and CALPHA
            // fields, in that order.
            string[] headers = new string[] { "Code", "Alpha" };
            ucUDSOtherSelection.BindColumns(headers);
            ucUDSOtherSelection.GridColumnFieldNames = new string[] { "CCODE", "CALPHA" };
            ucUDSNormalOrAdvanced.SetFieldNames(new string[] { "CCODE", "CALPHA" });
            ucUDSNormalOrAdvanced.SetColumnHeaders(headers);
        }

        /// <summary>
        /// Returns how many UDS codes are selected, or 0 when UDS is off.
        /// </summary>
        private int UDSCount()
        {
            if (ReportData.UDS == true)
            {
                if (ucUDSNormalOrAdvanced.UDSOtherDetailsCollection.Count > 0)
                {
                    // Example: codes A1 and B2 give "A1,B2&UDSOTHERS=YES". With no codes selected,
                    // UDSOTHERS keeps its previous value, but the zero count stops the report in
                    // Print and Preview.
                    ReportData.UDSOTHERS = string.Format("{0}&UDSOTHERS=YES",
                               string.Join(",",
                               ucUDSNormalOrAdvanced.UDSOtherDetailsCollection.Select(x => x.CCODE).ToArray()));
                }
                return ucUDSNormalOrAdvanced.UDSOtherDetailsCollection.Count;
            }
            else
                return 0;
        }
        #endregion

        private void SetCompanyDetailsForReport()
        {
            // Single throws if Data.Companies holds no company, or more than one, with the
            // parameter's firm number.
            _companynmae = Data.Companies.Single(w => w.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            ReportData.SetCompany(_companynmae);
            ((CompanySC)ReportData).CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // True only when the print-run-date setting is exactly "System Date"; showReport
            // passes this on as ISPAGENO.
            ReportData.bRunDateRunTime = (Company.Parameters.CPrintRunDate == "System Date" ? true : false);
        }

        /// <summary>
        /// from and file are passed only for editable output, where they carry the target folder
        /// and base file name; otherwise both report parameters are null.
        /// </summary>
        private void showReport(object sender, string from = null, string file = null)
        {
            RptCourierReport _newInvoiceReport = new RptCourierReport();
            _newInvoiceReport.Parameters["FILENAME"].Value = file;
            _newInvoiceReport.Parameters["FROMPATH"].Value = from;
            _newInvoiceReport.Parameters["ISPAGENO"].Value = ReportData.bRunDateRunTime;
            _newInvoiceReport.Parameters["CADDRESS1"].Value = ((CompanySC)ReportData).CADDRESS1;
            _newInvoiceReport.Parameters["CADDRESS2"].Value = ((CompanySC)ReportData).CADDRESS2;
            _newInvoiceReport.Parameters["CADDRESS3"].Value = ((CompanySC)ReportData).CADDRESS3;
            _newInvoiceReport.Parameters["CCOMPANYCITYSTATEPIN"].Value = ((CompanySC)ReportData).CCOMPANYCITYSTATEPIN;
            _newInvoiceReport.Parameters["CCOMPANYNAME"].Value = ((CompanySC)ReportData).CCOMPANYNAME;
            // Joins the non-blank contact fields, each trimmed and labelled; e.g. phone 1234 plus
            // a website xyz with no fax or email gives "PHONE NO:1234 xyz".
            _newInvoiceReport.Parameters["CTELEPHONEFAX"].Value = ((_companynmae).CTELEPHONE.Trim() != "" ? string.Format("PHONE NO:{0}", ((_companynmae).CTELEPHONE.Trim())) : "")
                                    + ((_companynmae).CFAX.Trim() != "" ? string.Format(" FAX NO        :{0}", ((_companynmae).CFAX.Trim())) : "")
                                    + ((_companynmae).CEMAIL.Trim() != "" ? string.Format(" Email-ID        :{0}", ((_companynmae).CEMAIL.Trim()))
                                    : "") + ((_companynmae).CWEBSITE.Trim() != "" ? " " + ((_companynmae).CWEBSITE.Trim()) : "");
            // Only the start date goes in CPERIOD; the end date is sent separately as
            // INVOICEDATEUPTO.
            _newInvoiceReport.Parameters["CPERIOD"].Value = ReportData.DFROMDATE.ToString("dd/MM/yyyy");
            // Falls back to "N" when the pre-printed setting is blank.
            _newInvoiceReport.Parameters["CPRINTEDON"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
            _newInvoiceReport.Parameters["EXPORTTYPE"].Value = ReportData.REPORTOUTPUTTYPE.ToString();
            // Tax line: IT PAN and CIN each appear with a label and trailing spacing only when
            // present, then the registration number, then its date unless that date renders blank
            // or as "1 Jan 1900".
            _newInvoiceReport.Parameters["CSTOREFORMAT"].Value = string.Format("{0} {1} {2} {3}"
                , ((_companynmae).CITPANNUMBER.Trim() != "" ? "IT PAN:" + ((_companynmae).CITPANNUMBER.Trim()) + "          " : "")
                , ((_companynmae).CCIN.Trim() != "" ? "CIN.NO:" + ((_companynmae).CCIN.Trim()) + "          " : "")
                , ((_companynmae).CSTREGNUMBER.Trim()), ((Extensions.GetString((_companynmae).DSTREGDDATE.Date).Trim() != string.Empty) && (Extensions.GetString((_companynmae).DSTREGDDATE.Date).Trim() != "1 Jan 1900") ?
                                        "  Date:" + Extensions.GetString((_companynmae).DSTREGDDATE.Date).Trim() : string.Empty));
            _newInvoiceReport.Parameters["INVOICEDATEUPTO"].Value = ReportData.DTODATE.ToString("dd/MM/yyyy");
            _newInvoiceReport.Parameters["PHEIGHT"].Value = Company.Parameters.NReportTop;
            _newInvoiceReport.Parameters["CSORTORDER"].Value = ReportData.NSORTORDER;
            // The whole parameter object is handed to the report under the report's own constant
            // parameter name.
            _newInvoiceReport.Parameters[RptCourierReport.AppConstants.ONREPORTDATAPROPNAME].Value = ReportData;


            // ReportModel receives the fetched rows as sender, the output type and this screen.
            ReportModel _viewer = new ReportModel(_newInvoiceReport, ReportData.REPORTOUTPUTTYPE, sender, this);

            // A viewer tab is added here for PDF output, and the loading state is cleared along
            // with it.
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.PDF)
            {
                AddTabItem(_viewer, "CourierReport" + (++tabindex));
                IsLoading = false;
            }
            sender = null;
        }

        /// <summary>
        /// Starts the request and returns at once; results arrive in
        /// _MISReportSrvClient_GetDataForCourierReportCompleted with no user state. Service errors
        /// arrive there through e.Error; this catch covers an IOException raised while starting the
        /// call.
        /// </summary>
        private void GetCourierReport()
        {
            try
            {
                IsLoading = true;
                _client.GetDataForCourierReportAsync(ReportData, null);
            }
            catch (System.IO.IOException e)
            {
                MyMessageHelper.ShowMessage(e.Message).Show();
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// Unsubscribes itself after the first Loaded, so a later Loaded on the same control does
        /// not attach the value-changed handler a second time.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            chkNormalAdvancedSlider = (CheckEdit)sender;
            chkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            chkNormalAdvancedSlider.Loaded -= new RoutedEventHandler(chkSlider_Loaded);
        }

        /// <summary>
        /// Before the UDS toggle takes effect, any data it would clear is guarded. If a client id
        /// or name is filled, or UDS clients are chosen, a confirmation is shown and the method
        /// returns; the one-shot Closed handler then either applies the toggle or puts the checkbox
        /// back. With nothing to lose, the toggle is applied at once.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;
            chkNormalAdvancedSlider = (CheckEdit)sender;
            if (!string.IsNullOrWhiteSpace(ReportData.CTOCLIENTID) || !string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTID) || !string.IsNullOrWhiteSpace(ReportData.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTNAME))
            {
                // On yes the toggle is applied, then the client fields are cleared and the other
                // selection is deactivated. On no the box is reset to unchecked.
                _MessageBox_CC_Closed = (src, res) =>
                {
                    MyMessageHelper.Closed -= _MessageBox_CC_Closed;
                    _MessageBox_CC_Closed = null;
                    if (MyMessageHelper.DialogResult == true)
                    {
                        ChkEditUDSClients();
                        ReportData.Clear();
                        ucUDSOtherSelection.IsActive(false);
                    }
                    else
                    {
                        // Detach, set, reattach: changing IsChecked would otherwise raise
                        // EditValueChanged again and show another prompt.
                        chkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                        chkNormalAdvancedSlider.IsChecked = false;
                        chkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                    }
                };
                MyMessageHelper.Closed += _MessageBox_CC_Closed;
                MyMessageBox _obj = MyMessageHelper.ShowConfirmation("To Client/From Client populated and field will clear,Do you wish to continue?");
                return;
            }

            if (ucUDSNormalOrAdvanced.UDSClientCollection != null)
            {
                if (ucUDSNormalOrAdvanced.UDSClientCollection.Count > 0)
                {
                    // Same pattern for chosen UDS clients, but here a declined prompt sets the box
                    // back to checked.
                    _MessageBox_CC_Closed = (src, res) =>
                    {
                        MyMessageHelper.Closed -= _MessageBox_CC_Closed;
                        _MessageBox_CC_Closed = null;
                        if (MyMessageHelper.DialogResult == true)
                        {
                            ReportData.UDSClients = string.Empty;
                            ucUDSNormalOrAdvanced.UDSClientCollection.Clear();
                            ChkEditUDSClients();
                        }
                        else
                        {
                            chkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                            chkNormalAdvancedSlider.IsChecked = true;
                            chkNormalAdvancedSlider.EditValueChanged += new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
                        }
                    };
                    MyMessageHelper.Closed += _MessageBox_CC_Closed;
                    MyMessageBox _userresult = MyMessageHelper.ShowConfirmation("From To UDS account populated and field will clear,Do you wish to continue?.");
                    return;
                }
            }
            ChkEditUDSClients();
        }

        /// <summary>
        /// Applies the slider state to the parameters and the UDS panel. Unchecked turns UDS off,
        /// cancels grid editing, clears the tag collections and minimises the panel. Checked turns
        /// UDS on with a fresh empty code collection, starts grid editing, clears the other
        /// selection and maximises the panel. Both reset to NONE with CODE and ALPHA off.
        /// </summary>
        private void ChkEditUDSClients()
        {
            if (chkNormalAdvancedSlider == null)
                return;
            if (!chkNormalAdvancedSlider.IsChecked.Value)
            {
                ReportData.UDS = false;
                ReportData.NONE = true;
                ReportData.CODE = false;
                ReportData.ALPHA = false;
                ucUDSNormalOrAdvanced.dgvUDSSearchView.CancelEditExtended();
                ucUDSNormalOrAdvanced.ClearAllDatainTagCollections();
                // The storyboards are looked up by key in this control's resources; the as cast
                // gives null if the resource is not a Storyboard.
                Storyboard s = base.Resources["Minimize_UDSControl"] as Storyboard;
                s.Begin();
            }
            else
            {
                ReportData.UDS = true;
                ReportData.NONE = true;
                ReportData.CODE = false;
                ReportData.ALPHA = false;
                ucUDSNormalOrAdvanced.UDSOtherDetailsCollection = new System.Collections.ObjectModel.ObservableCollection<OtherDetailsSelectionSC>();
                ucUDSNormalOrAdvanced.dgvUDSSearchView.BeginEditExtended();
                ucUDSOtherSelection.ClearAll();
                Storyboard s = base.Resources["Maximize_UDSControl"] as Storyboard;
                s.Begin();
            }
        }

        /// <summary>
        /// Writes the chosen row's DRF number to the From or To field according to which textbox
        /// opened the panel; a null selection or any other identity is ignored.
        /// </summary>
        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            if (e.GridSelectedItem != null)
            {
                string ident = Convert.ToString(e.Identity);
                switch (ident)
                {
                    case "txtFromDRFNO":
                        ReportData.cDrfnumberFrom = ((ReportCourierListSC)e.GridSelectedItem).CDRFNUMBER;
                        break;
                    case "txtToDRFNO":
                        ReportData.cDrfnumberTo = ((ReportCourierListSC)e.GridSelectedItem).CDRFNUMBER;
                        break;
                }
            }
        }

        /// <summary>
        /// Loads DRF rows only when the editor reports a non-null value and its button is enabled;
        /// the control name decides which field the later selection fills.
        /// </summary>
        private void TxtFromCODE_SearchClicked(object sender, SimpleSearchEditArgs e)
        {
            if (e.Value != null)
            {
                string ctrlName = ((Control)sender).Name;
                if (e.ButtonInfo.IsEnabled == true)
                {
                    switch (ctrlName)
                    {
                        case "txtFromDRFNO":
                            GetListForDRF(ctrlName);
                            break;
                        case "txtToDRFNO":
                            GetListForDRF(ctrlName);
                            break;
                    }
                }
            }
        }

        private void _MISReportSrvClient_GetListForDrfCompleted(object sender, GetListForDrfCompletedEventArgs e)
        {
            // Loading is cleared before the error check, so a failed call does not leave the
            // screen busy. Item 0 of the returned container is read as the DRF list.
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            var _list = Decompressor.DeSerialize<ListContainer>(e.Result);
            _listDRF = _list.GetSourceOfType<List<ReportCourierListSC>>(0);
            SearchFormOpen(_listDRF, Convert.ToString(e.UserState));
        }

        /// <summary>
        /// Routes the fetched rows by output type: DOS format writes a DAT file, editable output
        /// asks for a folder and passes it to showReport, anything else goes straight to
        /// showReport. A null container ends the call with nothing produced.
        /// </summary>
        private void _MISReportSrvClient_GetDataForCourierReportCompleted(object sender, GetDataForCourierReportCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? result = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var _list = Decompressor.DeSerialize<ListContainer>(e.Result);
            Stream stream = null;
            List<ReportCourierSC> _reportData;
            if (_list == null)
                return;

            _reportData = _list.GetSourceOfType<List<ReportCourierSC>>(0);
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.DOSFormat)
            {
                // The DAT file is written only after the overwrite question is answered yes and a
                // file is picked; a no answer does nothing further.
                _MessageBox_CC_Closed = (src, res) =>
                {
                    MyMessageHelper.Closed -= _MessageBox_CC_Closed;
                    _MessageBox_CC_Closed = null;
                    if (MyMessageHelper.DialogResult == true)
                    {
                        SaveFileDialog sfd = new SaveFileDialog { FileName = ReportData.CFILENAME };
                        sfd.Filter = "OS Files (*.DAT)|*.DAT";
                        bool? result = sfd.ShowDialog();
                        if (result.HasValue && result.Value)
                        {
                            sfd.DefaultExt = ".DAT";
                            stream = sfd.OpenFile();
                            // The writer is given the row count and this screen, then writes the
                            // rows and parameters to the chosen stream.
                            CourierReportDOSFile _DOSFile = new CourierReportDOSFile(_reportData.Count, this);
                            _DOSFile.PrintDOSFile(_reportData, stream, ReportData);
                        }
                        else
                        {
                            stream = null;
                            this.IsLoading = false;
                        }
                    }
                };
                MyMessageHelper.Closed += _MessageBox_CC_Closed;
                MyMessageBox _obje = MyMessageHelper.ShowConfirmation("Do you wish to overwrite when file exist?");
            }

            else if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.EditableFile)
            {
                string _Spath = string.Empty;
                // Base name is the configured file name, an underscore and the current time as
                // yyyyMMdd_HHmmss.
                string _filename = string.Format("{0}_{1:yyyyMMdd_HHmmss}", ReportData.CFILENAME, DateTime.Now);
                SaveFileDialog _save = new SaveFileDialog();
                _save.FileName = _filename;
                if (_save.ShowDialog() == true)
                {
                    DirectoryInfo info;
                    // The chosen path is treated as a folder: a new path is created as a
                    // directory, an existing file gives its parent directory, and an existing
                    // directory is used as it is.
                    if (!Directory.Exists(_save.FileName) && !System.IO.File.Exists(_save.FileName))
                    {
                        info = Directory.CreateDirectory(_save.FileName);
                        _Spath = _save.FileName;
                    }
                    else
                    {
                        _Spath = System.IO.File.Exists(_save.FileName) ? Path.GetDirectoryName(_save.FileName) : _save.FileName;
                    }
                    showReport(_reportData, _Spath, _filename);
                }
            }
            else
            {
                showReport(_reportData);
            }
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Aborts the proxy and detaches the service, search-panel and slider handlers, then clears
        /// ReportData and ucCriteria.
        /// </summary>
        public void Dispose()
        {

            if (_client != null)
                _client.Abort();
            _client.GetDataForCourierReportCompleted -= new EventHandler<GetDataForCourierReportCompletedEventArgs>(_MISReportSrvClient_GetDataForCourierReportCompleted);
            _client.GetListForDrfCompleted -= new EventHandler<GetListForDrfCompletedEventArgs>(_MISReportSrvClient_GetListForDrfCompleted);
            ReportData = null;
            SearchPanel.RowSearchedClicked -= new MySearchPanel.RowSearchedClickedHandler(SearchPanel_RowSearchedClicked);
            if (chkNormalAdvancedSlider != null)
                chkNormalAdvancedSlider.EditValueChanged -= new EditValueChangedEventHandler(_ChkNormalAdvancedSlider_EditValueChanged);
            ucCriteria = null;
        }

        public string GetTitle()
        {
            // Sets the tab header as a side effect and returns the same title.
            this.TabHeader = "Courier Report";
            return "Courier Report";
        }

        public Operations GetCRUDControl()
        {
            // Returns null; this screen supplies no CRUD operations.
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            // Returns null; this screen supplies no back-stage control.
            return null;
        }

        public void IntializeCRUD()
        {

        }

        public Control DefaultFocusableControl
        {
            get
            {
                // Focus starts on the client id field when Company.IsMultiDP is set, and on the
                // from-description box otherwise.
                if (Company.IsMultiDP)
                {
                    return ucCriteria.mskClientIdFrom;
                }
                else
                {
                    return ucCriteria.txtFromDescription;
                }
            }
        }

        public object GetExcelParameters()
        {
            // Returns null; this screen supplies no Excel parameters.
            return null;
        }

        #endregion
    }
}
