/*
 * Runs a voucher series report screen: it collects filter criteria in an RVoucherSeriesSC bound as
 * the DataContext, validates them, and sends them serialized to the report service asynchronously.
 * The completion handler then acts on the chosen output type. PDF output is shown in a new tab,
 * Excel output is saved to a folder the user picks, and Print output goes to a consolidated PDF
 * stream after a confirmation. A checkbox slider switches between normal range filters and a UDS
 * mode, in which codes picked in a grid become a HAVING clause string. The preview and print
 * handlers must set _currentCompany before the request is sent, because PrintReport reads it when
 * the result arrives.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MainReports.MasterReports;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace BelmeRa.Report.Type.MasterReports
{
    public partial class VoucherSeriesReport : BaseControl, IBaseControl
    {
        #region Declaration

        ReportName _ReportType = null;
        ReportParameters _xReportParameters = null;
        /// <summary>
        /// Counts the PDF tabs opened by this screen, so each new tab gets a distinct name.
        /// </summary>
        int _iTabCount = 0;
        /// <summary>
        /// Set by the preview and print handlers just before the service call, and read later by
        /// PrintReport to build the contact and PAN/CIN lines.
        /// </summary>
        CompanySC _currentCompany = null;

        CheckEdit _chkReportType = null;
        /// <summary>
        /// Stays null until chkSlider_Loaded captures the slider; chkNormalAdvancedType_Checked
        /// does nothing while it is null.
        /// </summary>
        CheckEdit _chkUDS = null;

        MainReportSrvClient _mainReportSrvClient;

        /// <summary>
        /// Holds the deserialized result of a Print request between the completion event and the
        /// user's answer in _GetFileName_Closed.
        /// </summary>
        ListContainer _voucherSeriesResult = null;
        #endregion

        #region Constructor

        public VoucherSeriesReport()
        {
            InitializeComponent();

            _mainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // Subscribed once here and removed in Dispose, so every async request from either
            // button ends in the same handler.
            _mainReportSrvClient.GetVoucherDataPrintCompleted += new EventHandler<GetVoucherDataPrintCompletedEventArgs>(MainReportSrvClient_GetVoucherDataPrintCompleted);

            // Starts the criteria on the current firm; that firm number later selects the company
            // whose details go on the report.
            this.ReportData = new RVoucherSeriesSC() { NFIRMNUMBER = Company.CurrentFirmNumber };

            // The button control calls these delegates; returning false means validation or the
            // UDS filter check failed and no request was sent.
            reportButton.Preview = btnPreview_Click;
            reportButton.Print = btnPrint_Click;

            SetColumnAndFieldNames();
        }
        #endregion

        #region Properties

        public RVoucherSeriesSC ReportData
        {
            get
            {
                // The 'as' cast yields null if the DataContext holds an object of another type.
                if (this.DataContext != null)
                    return this.DataContext as RVoucherSeriesSC;
                return null;
            }
            set
            {
                this.DataContext = value;
            }
        }

        public ReportName ReportType
        {
            get
            {
                return _ReportType;
            }
            set
            {
                _ReportType = value;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Validates the filters, builds the UDS clause, stamps company details onto ReportData and
        /// starts the async request. Returning true only means the request was sent; the output is
        /// produced in MainReportSrvClient_GetVoucherDataPrintCompleted.
        /// </summary>
        private bool btnPreview_Click()
        {
            if (this.ReportData.UDS == true)
            {
                // In UDS mode only the selection grid is validated; in normal mode the whole
                // control tree is validated.
                if (!MyValidationHelper.IsValid(UDSControl.dgvUDSSearchView))
                {
                    ShowValidationError();
                    return false;
                }
            }
            else
            {
                if (!MyValidationHelper.IsValid(this))
                {
                    ShowValidationError();
                    return false;
                }
            }

            if (this.ReportData.UDS == true)
            {
                // UpdateOtherFilter returns the number of selected codes, so an empty selection
                // stops the request here.
                if (UpdateOtherFilter() <= 0)
                {
                    ShowInformation("Please select atleast one additional filter to proceed");
                    return false;
                }
            }
            else
            {
                // Cleared so that a clause built during an earlier UDS run is not sent with a
                // normal-mode request.
                this.ReportData.UDSOTHERS = string.Empty;
            }

            // Cleared again when the request completes, or by the later save steps depending on
            // the output type.
            IsLoading = true;

            // Single throws unless exactly one loaded company matches the firm number.
            _currentCompany = Data.Companies.Single(companySCItem => companySCItem.NFIRMNUMBER == this.ReportData.NFIRMNUMBER);
            this.ReportData.SetCompany(_currentCompany);
            // Name and financial year come from Company.Current, not from the company matched
            // above.
            this.ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            this.ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;

            // The run date footer is switched on only when the parameter is exactly "PRINTING
            // DATE".
            this.ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "PRINTING DATE" ? true : false;

            _mainReportSrvClient.GetVoucherDataPrintAsync(Decompressor.Serialize(this.ReportData));

            return true;
        }

        /// <summary>
        /// Follows the same steps as the preview handler. The output produced (tab, Excel or PDF
        /// stream) depends on REPORTOUTPUTTYPE in the completion handler, not on which button was
        /// pressed.
        /// </summary>
        private bool btnPrint_Click()
        {
            if (this.ReportData.UDS == true)
            {
                if (!MyValidationHelper.IsValid(UDSControl.dgvUDSSearchView))
                {
                    ShowValidationError();
                    return false;
                }
            }
            else
            {
                if (!MyValidationHelper.IsValid(this))
                {
                    ShowValidationError();
                    return false;
                }
            }

            if (this.ReportData.UDS == true)
            {
                if (UpdateOtherFilter() <= 0)
                {
                    ShowInformation("Please select atleast one additional filter to proceed");
                    return false;
                }
            }
            else
            {
                this.ReportData.UDSOTHERS = string.Empty;
            }

            IsLoading = true;

            _currentCompany = Data.Companies.Single(companySCItem => companySCItem.NFIRMNUMBER == this.ReportData.NFIRMNUMBER);
            this.ReportData.SetCompany(_currentCompany);
            this.ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            this.ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            this.ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "PRINTING DATE" ? true : false;

            _mainReportSrvClient.GetVoucherDataPrintAsync(Decompressor.Serialize(this.ReportData));

            return true;
        }

        /// <summary>
        /// Enables or disables the element named "ReportType"; it is called with false after the
        /// user agrees to clear the range filters.
        /// </summary>
        private void DisableReportType(bool value)
        {
            MyControlManager.IsEnabled(this, "ReportType", value);
        }

        /// <summary>
        /// Fills the report parameters from ReportData and _currentCompany, then wraps the report
        /// in a ReportModel. sPath and sFileName are only passed on the Excel path.
        /// </summary>
        private void PrintReport(List<ReportVoucherSeriesSC> result, String sPath = null, String sFileName = null)
        {
            RptVoucherSeriesMaster xrReport = new RptVoucherSeriesMaster();
            xrReport.Parameters["ReportData"].Value = this.ReportData;

            xrReport.Parameters["xCompanyName"].Value = this.ReportData.CCOMPANYNAME;
            xrReport.Parameters["xAddress1"].Value = this.ReportData.CADDRESS1;
            xrReport.Parameters["xAddress2"].Value = this.ReportData.CADDRESS2;
            xrReport.Parameters["xAddress3"].Value = this.ReportData.CADDRESS3;
            xrReport.Parameters["xCityStatePin"].Value = this.ReportData.CCOMPANYCITYSTATEPIN;
            // Joins only the non-blank contact fields, each with a prefix. For example, telephone
            // " 123 " and fax "456" with a blank e-mail and website give "Fone 123; Fax 456; ".
            xrReport.Parameters["xContact"].Value = 
            ((_currentCompany.CTELEPHONE.Trim() != "" ? "Fone " + _currentCompany.CTELEPHONE.Trim() + "; " : "") 
                                                                    + (_currentCompany.CFAX.Trim() != "" ? "Fax " + _currentCompany.CFAX.Trim() + "; " : "")) 
                                                                    + (_currentCompany.CEMAIL.Trim() != "" ? "E-Mail " + _currentCompany.CEMAIL.Trim() + "; " : "") 
                                                                    + (_currentCompany.CWEBSITE.Trim() != "" ? "Web " + _currentCompany.CWEBSITE.Trim() : "");
            // With a PAN of "X1" and a blank CIN this gives "PAN NO X1 - ", keeping the trailing
            // separator.
            xrReport.Parameters["xIT_CINString"].Value = ((_currentCompany.CITPANNUMBER.Trim() != "" ? "PAN NO " + _currentCompany.CITPANNUMBER.Trim() + " - " : "")
                                                                    + (_currentCompany.CCIN.Trim() != "" ? "CIN NO " + _currentCompany.CCIN.Trim() : ""));
            xrReport.Parameters["xFileName"].Value = sFileName;
            xrReport.Parameters["xFolderName"].Value = sPath;
            // A blank pre-printed setting falls back to "N".
            xrReport.Parameters["xPrePrinted"].Value = String.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "N" : Company.Parameters.CPrePrinted;
            xrReport.Parameters["LogoFilePath"].Value = Company.Parameters.NReportTop;
            xrReport.Parameters["ShowFooter"].Value = this.ReportData.bRunDateRunTime;

            ReportModel reportModel = new ReportModel(xrReport, this.ReportData.REPORTOUTPUTTYPE, result, this);

            // Only PDF output adds a tab and clears the loading state here; for other types the
            // ReportModel is only constructed in this method.
            if (this.ReportData.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
            {
                // The pre-increment makes the first tab "ReportVoucherSeries1".
                AddTabItem(reportModel, "ReportVoucherSeries" + (++_iTabCount));
                this.IsLoading = false;
            }

            result = null;
        }

        /// <summary>
        /// Besides clearing the criteria, it turns off the required flag on the from and to code
        /// boxes of the other-list control.
        /// </summary>
        private void ClearValues()
        {
            if (this.ReportData != null)
            {
                this.ReportData.Clear();
            }
            MyControlManager.SetIsRequired(ucOtherListControl.TxtFromCODE, false);
            MyControlManager.SetIsRequired(ucOtherListControl.TxtToCODE, false);
        }

        /// <summary>
        /// Builds ReportData.UDSOTHERS from the selected codes and returns how many there are. Each
        /// code is wrapped in single quotes with embedded quotes doubled, so codes A and O'K give "
        /// HAVING MIN (MI.CCODE) IN ('A' , 'O''K') ". An empty selection leaves UDSOTHERS
        /// unchanged, and normal mode always returns 0.
        /// </summary>
        private int UpdateOtherFilter()
        {
            if (this.ReportData.UDS == true)
            {
                if (UDSControl.UDSOtherDetailsCollection.Count > 0)
                {
                    string[] OtherDetailsCodeArray = UDSControl.UDSOtherDetailsCollection.Select(UDSOtherDetailsCollectionItem => UDSOtherDetailsCollectionItem.CCODE).ToArray();
                    this.ReportData.UDSOTHERS = string.Format(" HAVING MIN (MI.CCODE) IN ({0}) ", string.Join(" , ", OtherDetailsCodeArray.Select(code => "'" + (code ?? string.Empty).Replace("'", "''") + "'")));
                }
                return UDSControl.UDSOtherDetailsCollection.Count;
            }
            return 0;
        }

        /// <summary>
        /// Headers and field names pair by position (Code with CCODE, AccountControlCode with
        /// CACCONTROLCD), so both grids must keep the same order.
        /// </summary>
        private void SetColumnAndFieldNames()
        {
            string[] setgridcolumns = { "Code", "AccountControlCode" };
            UDSControl.GridColumnsHeaderNames = setgridcolumns;
            UDSControl.SetColumnHeaders(setgridcolumns);
            ucOtherListControl.SetColumnHeader(new string[] { "Code", "AccountControlCode" });
            UDSControl.SetFieldNames(new string[] { "CCODE", "CACCONTROLCD" });
            ucOtherListControl.GridColumnFieldNames = new string[] { "CCODE", "CACCONTROLCD" };
        }

        /// <summary>
        /// Applies the current slider state. Both branches reset the criteria to NONE with CODE and
        /// ALPHA off. Turning off cancels grid editing, clears the UDS control and plays the Hide
        /// storyboard. Turning on gives the grid a new empty collection, starts editing, rebinds
        /// the other grid and plays Show. Other handlers call it directly with null arguments.
        /// </summary>
        private void chkNormalAdvancedType_Checked(object sender, RoutedEventArgs e)
        {
            if (_chkUDS == null)
                return;

            if (_chkUDS.IsChecked.Value == false)
            {
                this.ReportData.UDS = false;
                this.ReportData.NONE = true;
                this.ReportData.CODE = false;
                this.ReportData.ALPHA = false;
                UDSControl.dgvUDSSearchView.CancelEditExtended();
                UDSControl.ClearProperties();
                ((Storyboard)this.Resources["Hide"]).Begin();
            }
            else
            {
                this.ReportData.UDS = true;
                this.ReportData.NONE = true;
                this.ReportData.CODE = false;
                this.ReportData.ALPHA = false;
                UDSControl.UDSOtherDetailsCollection = new System.Collections.ObjectModel.ObservableCollection<OtherDetailsSelectionSC>();

                UDSControl.dgvUDSSearchView.BeginEditExtended();
                ucOtherListControl.BindOtherGrid();
                ((Storyboard)this.Resources["Show"]).Begin();
            }
        }

        /// <summary>
        /// Empty new values are ignored. An output change only records the output type, while a DP
        /// or date change rebinds the other grid and clears the entered criteria.
        /// </summary>
        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!String.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            {
                if (e.Property == PropertyName.Output)
                {
                    // The cast assumes that an Output change carries a ReportOutputType value.
                    this.ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                }
                else if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
                {
                    ucOtherListControl.BindOtherGrid();
                    ClearValues();
                }
            }
        }

        /// <summary>
        /// Detaches itself after the first Loaded, so the EditValueChanged subscription is added
        /// only once if the slider is loaded again.
        /// </summary>
        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            _chkUDS = (CheckEdit)sender;
            CheckEdit chk = (CheckEdit)sender;
            _chkUDS.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            chk.Loaded -= chkSlider_Loaded;
        }

        /// <summary>
        /// Handles a slider toggle. If any from/to code or description is filled, it asks before
        /// clearing. Otherwise, if codes are selected in the UDS grid, it asks before dropping
        /// them. Otherwise it switches mode at once.
        /// </summary>
        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;

            _chkUDS = (CheckEdit)sender;

            if (!String.IsNullOrWhiteSpace(this.ReportData.CFROMCODE) || !String.IsNullOrWhiteSpace(this.ReportData.CFROMDESC) ||
               !String.IsNullOrWhiteSpace(this.ReportData.CTOCODE) || !String.IsNullOrWhiteSpace(this.ReportData.CTODESC))
            {
                // Subscribed before the dialog opens; the handler unsubscribes itself, so each
                // confirmation is handled only once.
                MyMessageHelper.Closed += _ClearDataFilter_Closed;
                MyMessageHelper.ShowConfirmation("Date & Employee Filter Data will be cleared. Do you want to continue?");
            }
            else
            {
                if (UDSControl.UDSOtherDetailsCollection != null)
                {
                    if (UDSControl.UDSOtherDetailsCollection.Count > 0)
                    {
                        MyMessageHelper.Closed += _ClearOtherGridFilter_Closed;
                        MyMessageHelper.ShowConfirmation("Other Filter Data will be cleared. Do you want to continue?");
                    }
                    else
                    {
                        chkNormalAdvancedType_Checked(this, null);
                    }
                }
                else
                {
                    chkNormalAdvancedType_Checked(this, null);
                }
            }
        }

        /// <summary>
        /// On yes it switches mode, clears all criteria and disables the report type control. On no
        /// it unchecks the slider with the handler detached, so the revert does not start another
        /// confirmation.
        /// </summary>
        private void _ClearDataFilter_Closed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= _ClearDataFilter_Closed;

            if (MyMessageHelper.DialogResult == true)
            {
                chkNormalAdvancedType_Checked(this, null);
                this.ReportData.Clear();
                DisableReportType(false);
            }
            else
            {
                _chkUDS.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                _chkUDS.IsChecked = false;
                _chkUDS.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            }
        }

        /// <summary>
        /// On yes it drops the UDS clause and selected codes before switching mode. On no it
        /// restores the checked state, again with the handler detached so it does not re-enter.
        /// </summary>
        private void _ClearOtherGridFilter_Closed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= _ClearOtherGridFilter_Closed;

            if (MyMessageHelper.DialogResult == true)
            {
                this.ReportData.UDSOTHERS = string.Empty;
                UDSControl.UDSOtherDetailsCollection.Clear();
                chkNormalAdvancedType_Checked(this, null);
            }
            else
            {
                _chkUDS.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                _chkUDS.IsChecked = true;
                _chkUDS.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            }
        }

        /// <summary>
        /// Continues a Print request after the confirmation. A "no" or a cancelled save dialog
        /// clears the loading state. Otherwise the opened file stream, the stored items and the row
        /// count of the first list in the stored result are handed to PrintMaster, and the loading
        /// state is not cleared on that path here.
        /// </summary>
        private void _GetFileName_Closed(object src, EventArgs res)
        {
            MyMessageHelper.Closed -= _GetFileName_Closed;

            if (MyMessageHelper.DialogResult != true)
            {
                this.IsLoading = false;
                return;
            }

            SaveFileDialog savePdfFileDialog = new SaveFileDialog()
            {
                FileName = this.ReportData.CFILENAME
            };
            savePdfFileDialog.Filter = "Pdf Files (*.pdf)|*.pdf";
            if (savePdfFileDialog.ShowDialog() == true)
            {
                savePdfFileDialog.DefaultExt = ".pdf";
                Stream pdfStream = savePdfFileDialog.OpenFile();
                PrintMaster printMaster = new PrintMaster(_voucherSeriesResult.GetSourceOfType<List<ReportVoucherSeriesSC>>(0).Count, this);
                printMaster.ShowVoucherSeriesSaveBox(_voucherSeriesResult.Items, 1, pdfStream, this.ReportData.CFILENAME, this.ReportData);
                return;
            }

            this.IsLoading = false;
        }

        /// <summary>
        /// Clears the loading state first, reports any service error, then deserializes the result
        /// and sends it to the path for the chosen output type.
        /// </summary>
        private void MainReportSrvClient_GetVoucherDataPrintCompleted(object sender, GetVoucherDataPrintCompletedEventArgs e)
        {
            this.IsLoading = false;

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer result = Decompressor.DeSerialize<ListContainer>(e.Result);

            // The voucher rows are the first list in the container.
            List<ReportVoucherSeriesSC> xVoucherSeriesReportList = result.GetSourceOfType<List<ReportVoucherSeriesSC>>(0);

            // Print output is deferred: the result is kept and the work continues in
            // _GetFileName_Closed once the user confirms.
            if (this.ReportData.REPORTOUTPUTTYPE == ReportOutputType.Print)
            {
                _voucherSeriesResult = result;
                MyMessageHelper.Closed += _GetFileName_Closed;
                MyMessageHelper.ShowConfirmation("Pdf form will open in double sided mode for individual documents consolidated into one PDF. Do you want to continue?");
                return;
            }

            string filepath = string.Empty, filename = string.Empty;
            if (this.ReportData.REPORTOUTPUTTYPE == ReportOutputType.Excel)
            {
                // Appends the current date to the configured file name in a day, abbreviated
                // month, two-digit year pattern; no extension is added.
                filename = string.Format("{0}-{1:ddMMMyy}", this.ReportData.CFILENAME, System.DateTime.Now);
                SaveFileDialog saveOtherReportFileDialog = new SaveFileDialog()
                {
                    FileName = filename
                };
                if (saveOtherReportFileDialog.ShowDialog() == true)
                {
                    //if folder does not exists create new folder
                    if (!Directory.Exists(saveOtherReportFileDialog.FileName) && !System.IO.File.Exists(saveOtherReportFileDialog.FileName))
                    {
                        Directory.CreateDirectory(saveOtherReportFileDialog.FileName);
                        filepath = saveOtherReportFileDialog.FileName;
                    }
                    else
                    {
                        filepath = System.IO.File.Exists(saveOtherReportFileDialog.FileName) ? Path.GetDirectoryName(saveOtherReportFileDialog.FileName) : saveOtherReportFileDialog.FileName;
                    }
                    PrintReport(xVoucherSeriesReportList, filepath, filename);
                }
            }
            else
            {
                // The PDF case; no path or file name is needed.
                PrintReport(xVoucherSeriesReportList);
            }
        }
        #endregion

        #region Functions

        /// <summary>
        /// Aborts the service client and unsubscribes every handler this screen attached, then
        /// drops references so the screen and its child controls can be collected.
        /// </summary>
        public void Dispose()
        {
            if (_mainReportSrvClient != null)
            {
                _mainReportSrvClient.Abort();
                _mainReportSrvClient.GetVoucherDataPrintCompleted -= MainReportSrvClient_GetVoucherDataPrintCompleted;
                _mainReportSrvClient = null;
            }

            ucSelectionCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;

            if (_chkUDS != null)
                _chkUDS.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;

            _ReportType = null;
            _xReportParameters = null;
            _currentCompany = null;

            _chkUDS = null;
            _chkReportType = null;

            this.ReportType = null;
            UDSControl.UDSOtherDetailsCollection = null;

            this.ReportData = null;

            ucLayoutBaseUDS = null;
            rootGrid = null;
            reportButton = null;
            ucSelectionCriteria = null;
            ucOtherListControl = null;
            UDSControl = null;
            Window1 = null;
        }

        public string GetTitle()
        {
            return "Voucher Series";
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

        /// <summary>
        /// The first focused control is the DP "from" box on multi-DP setups, and the account code
        /// "from" box otherwise.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return ucSelectionCriteria.tedtDPFrom;
                }
                return ucSelectionCriteria.tedtAccCodeFrom;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion
    }
}
