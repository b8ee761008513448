/*
 * Builds a demat slip reconciliation report screen that runs in summary or detail mode, chosen by
 * the window type given to the constructor. The constructor wires the service proxy's completion
 * event and hands Screen and Preview to ImportCtrl as callbacks. Preview checks the dates and the
 * client range, fills the company fields, then calls the service asynchronously. The completion
 * handler deserializes the rows, asks for a folder when the output is Export, and passes the rows
 * to CreateReport, which builds the matching DevExpress report. The parameter object is the
 * control's DataContext, so the bound form and this code share one instance.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.DocumentViewer;
using DevExpress.Xpf.Editors;
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.MainReportRef;
using System.IO;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Rpt.MainReports;

using System.Text;
using BelmeRa.Report.Helper;
using Newtonsoft.Json;
using DevExpress.Xpf.Printing;
using DevExpress.XtraPrinting;

using System.IO.Packaging;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Reports.Main_Reports.ClientDet;

namespace BelmeRa.Report.Type;

/// <summary>
/// Interaction logic for DematSlipReconciliation.xaml
/// </summary>
public partial class DematSlipReconciliation : BaseControl, IBaseControl
{
    /// <summary>
    /// Decides summary or detail behaviour in the constructor, CreateReport, Screen, the completion
    /// handler and GetTitle.
    /// </summary>
    private WindowType _windowType;
    /// <summary>
    /// Set only by SetDefaultFileName from the checked line's Tag and read in
    /// InitializeReportMainCompany; until then it holds the enum's default value.
    /// </summary>
    private Instructions _rType;
    /// <summary>
    /// Filled by InitializeReportMainCompany, so CreateReport depends on Preview having run for the
    /// same request.
    /// </summary>
    private CompanySC _currentCompany;
    /// <summary>
    /// Counts PDF tabs opened so far and numbers their titles.
    /// </summary>
    private int _iTabsLength;
    /// <summary>
    /// Created in the constructor and released in Dispose; every report request goes through this
    /// one client.
    /// </summary>
    private MainReportSrvClient Report_Proxy;

    
    /// <summary>
    /// InitializeComponent must run first because the later steps use the named controls from XAML.
    /// </summary>
    public DematSlipReconciliation(WindowType windowType)
    {
        InitializeComponent();
        Report_Proxy = ServiceFactory.GetMainReportSrvClient();
        // Subscribed once here and removed in Dispose, so each completed call is handled by
        // exactly one handler.
        Report_Proxy.GetDematSlipSummaryCompleted += _MainReportSrvClient_GetDematSlipSummaryCompleted;
        _windowType = windowType;
        ImportCtrl.Screen = Screen;
        ImportCtrl.Preview = Preview;
        SetComboOptions();
        // Replaces the DataContext with a fresh parameter object that holds only the firm number;
        // the bound controls fill the rest.
        _DematSlipReconciliationParam = new DematSlipReconciliationParam()
        {
            NFIRMNUMBER = Company.CurrentFirmNumber,
        };
        ReportSelectionCriteria.DefaultFileName = _windowType == WindowType.DematSlipReconciliationDetail ? Properties.Resources.MAIN_CLIENT_DEMAT_SLIP_DET : Properties.Resources.DEMAT_SLIP_RECONCILIATION;
        // Detail mode hides the mass print area and lets BranchFamily take its space.
        if (_windowType == WindowType.DematSlipReconciliationDetail)
        {
            MassPrintGrid.Visibility = Visibility.Collapsed;
            BranchFamily.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
        }
        else
            MassPrintGrid.Visibility = Visibility.Visible;
    }

    /// <summary>
    /// Reads and writes the DataContext directly. The getter returns null when the DataContext is
    /// some other type, and Dispose sets it to null.
    /// </summary>
    public DematSlipReconciliationParam _DematSlipReconciliationParam
    {
        get { return DataContext as DematSlipReconciliationParam; }
        set { DataContext = value; }
    }

    /// <summary>
    /// The client range must be all or nothing: From "A1" with To blank, or the reverse, shows a
    /// message and returns false. Both filled or both blank pass.
    /// </summary>
    private bool ValidatePrintDialog()
    {
        if ((!string.IsNullOrWhiteSpace(_DematSlipReconciliationParam.CFROMCLIENTID) && string.IsNullOrWhiteSpace(_DematSlipReconciliationParam.CTOCLIENTID)) || (!string.IsNullOrWhiteSpace(_DematSlipReconciliationParam.CTOCLIENTID) && string.IsNullOrWhiteSpace(_DematSlipReconciliationParam.CFROMCLIENTID)))
        {
            ShowInformation(Properties.Resources.FROMTOCLIENTID_COMPLETE);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Single throws when no company or more than one company has the selected firm number. The
    /// company name and financial year come from Company.Current, not from the selected company.
    /// </summary>
    private void InitializeReportMainCompany()
    {
        _currentCompany = Data.Companies.Single(p => p.NFIRMNUMBER == _DematSlipReconciliationParam.NFIRMNUMBER);
        _DematSlipReconciliationParam.SetCompany(_currentCompany);
        _DematSlipReconciliationParam.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
        _DematSlipReconciliationParam.FinancialYear = Company.Current.CFINANCIALYEAR;
        // True only when CPrintRunDate equals Properties.Resources.YES exactly.
        _DematSlipReconciliationParam.bRunDateRunTime = (Company.Parameters.CPrintRunDate == Properties.Resources.YES ? true : false);

        // Maps the instruction name to a file type number, for example Mandate gives 4. Any other
        // name leaves NFILETYPE unchanged.
        switch (_rType.ToString())
        {
            case "EndOfDay": _DematSlipReconciliationParam.NFILETYPE = 3;
                break;
            case "Mandate": _DematSlipReconciliationParam.NFILETYPE = 4;
                break;
            case "MandateCancellation": _DematSlipReconciliationParam.NFILETYPE = 5;
                break;
            case "DailyOrder": _DematSlipReconciliationParam.NFILETYPE = 10;
                break;
        }
    }

    /// <summary>
    /// Builds the summary or detail report, loads its parameters from the selected company and the
    /// request, and wraps it in a ReportModel. The path and fileName arguments are passed only for
    /// Export output.
    /// </summary>
    private void CreateReport(object ds, string path = null, string fileName = null)
    {
        ReportModel m = null;
        if (_windowType == WindowType.DematSlipReconciliationSummary)
        {

            // Summary report   
            ReportDematSlipSummary report = new ReportDematSlipSummary();
            report.Parameters[Properties.Resources.FILEPATH].Value = fileName;
            report.Parameters[Properties.Resources.PATH].Value = path;
            report.Parameters[Properties.Resources.PRINTRUNTIME].Value = _DematSlipReconciliationParam.bRunDateRunTime;
            report.Parameters[Properties.Resources.C_ADDRESS1].Value = _currentCompany.CADDRESS1;
            report.Parameters[Properties.Resources.C_ADDRESS2].Value = _currentCompany.CADDRESS2;
            report.Parameters[Properties.Resources.C_ADDRESS3].Value = _currentCompany.CADDRESS3;
            report.Parameters[Properties.Resources.C_ADDRESS4].Value = _currentCompany.CCOMPANYCITYSTATEPIN;
            report.Parameters[Properties.Resources.CCOMPNAME].Value = _currentCompany.CCOMPANYNAME.ToUpper();
            report.Parameters[Properties.Resources.CCOMPANYNAME].Value = _currentCompany.CCOMPANYNAME;
            // Each non-blank contact field is trimmed, prefixed with its label, and followed by
            // TABTEXT, except the website. For example, telephone "555 ", no fax, no email and
            // website "w" give TELEPHONE+"555"+TABTEXT+WEBSITE+"w".
            report.Parameters[Properties.Resources.CCOMPVALUES].Value = (_currentCompany.CTELEPHONE.Trim() != "" ? Properties.Resources.TELEPHONE + _currentCompany.CTELEPHONE.Trim() + Properties.Resources.TABTEXT : "") + (_currentCompany.CFAX.Trim() != "" ? Properties.Resources.FAX + _currentCompany.CFAX.Trim() + Properties.Resources.TABTEXT : "") + (_currentCompany.CEMAIL.Trim() != "" ? Properties.Resources.EMAIL + _currentCompany.CEMAIL.Trim() + Properties.Resources.TABTEXT : "") + (_currentCompany.CWEBSITE.Trim() != "" ? Properties.Resources.WEBSITE + _currentCompany.CWEBSITE.Trim() : "");
            report.Parameters[Properties.Resources.REPORT_DATA].Value = _DematSlipReconciliationParam.DFROMDATE.ToString(Properties.Resources.DATE_TIME);
            // A blank CPrePrinted setting falls back to Properties.Resources.NO.
            report.Parameters[Properties.Resources.PRE_PRINTED].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? Properties.Resources.NO : Company.Parameters.CPrePrinted;
            report.Parameters[Properties.Resources.REPORTOUTPUTTYPE].Value = _DematSlipReconciliationParam.REPORTOUTPUTTYPE.ToString();
            // PAN and CIN appear only when non-blank, the DP registration number always appears,
            // and the registration date is left out when its string is empty or equals BLANK_DATE.
            report.Parameters[Properties.Resources.C_HEADINGVAL].Value = (_currentCompany.CITPANNUMBER.Trim() != "" ? Properties.Resources.ITPAN + _currentCompany.CITPANNUMBER.Trim() + Properties.Resources.TAB_SPACE : "") + (_currentCompany.CCIN.Trim() != "" ? Properties.Resources.CIN + _currentCompany.CCIN.Trim() + Properties.Resources.TAB_SPACE : "") + Properties.Resources.CDSL_DP + _currentCompany.CSTREGNUMBER.Trim() + Properties.Resources.TABTEXT + (_currentCompany.DSTREGDDATE.Date.GetString().Trim() == string.Empty || _currentCompany.DSTREGDDATE.Date.GetString().Trim() == Properties.Resources.BLANK_DATE ? string.Empty : Properties.Resources.REGISTRATIONDATE + _currentCompany.DSTREGDDATE.Date.GetString().Trim());
            report.Parameters[Properties.Resources.REPORT_DATE].Value = _DematSlipReconciliationParam.DTODATE.ToString(Properties.Resources.DATE_TIME);
            // The parameter names here, LOGOHEIGHT and RptObj, differ from the detail report's
            // names below. Each must match a parameter that its own report class defines.
            report.Parameters["LOGOHEIGHT"].Value = Company.Parameters.NReportTop;
            report.Parameters[Properties.Resources.NSORTORDER].Value = _DematSlipReconciliationParam.NSORTORDER;
            report.Parameters["RptObj"].Value = _DematSlipReconciliationParam;
            // The model takes the report, the output type, the row list and this control.
            m = new ReportModel(report, _DematSlipReconciliationParam.REPORTOUTPUTTYPE, ds, this);
            ds = null;
            report = null;
        }
        else
        {
            ReportDematSlipDetail report = new ReportDematSlipDetail();
            report.Parameters[Properties.Resources.FILEPATH].Value = fileName;
            report.Parameters[Properties.Resources.PATH].Value = path;
            report.Parameters[Properties.Resources.PRINTRUNTIME].Value = _DematSlipReconciliationParam.bRunDateRunTime;
            report.Parameters[Properties.Resources.C_ADDRESS1].Value = _currentCompany.CADDRESS1;
            report.Parameters[Properties.Resources.C_ADDRESS2].Value = _currentCompany.CADDRESS2;
            report.Parameters[Properties.Resources.C_ADDRESS3].Value = _currentCompany.CADDRESS3;
            report.Parameters[Properties.Resources.C_ADDRESS4].Value = _currentCompany.CCOMPANYCITYSTATEPIN;
            report.Parameters[Properties.Resources.CCOMPNAME].Value = _currentCompany.CCOMPANYNAME.ToUpper();
            report.Parameters[Properties.Resources.CCOMPANYNAME].Value = _currentCompany.CCOMPANYNAME;
            report.Parameters[Properties.Resources.CCOMPVALUES].Value = (_currentCompany.CTELEPHONE.Trim() != "" ? Properties.Resources.TELEPHONE + _currentCompany.CTELEPHONE.Trim() + Properties.Resources.TABTEXT : "") + (_currentCompany.CFAX.Trim() != "" ? Properties.Resources.FAX + _currentCompany.CFAX.Trim() + Properties.Resources.TABTEXT : "") + (_currentCompany.CEMAIL.Trim() != "" ? Properties.Resources.EMAIL + _currentCompany.CEMAIL.Trim() + Properties.Resources.TABTEXT : "") + (_currentCompany.CWEBSITE.Trim() != "" ? Properties.Resources.WEBSITE + _currentCompany.CWEBSITE.Trim() : "");
            report.Parameters[Properties.Resources.REPORT_DATA].Value = _DematSlipReconciliationParam.DFROMDATE.ToString(Properties.Resources.DATE_TIME);
            report.Parameters[Properties.Resources.PRE_PRINTED].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? Properties.Resources.NO : Company.Parameters.CPrePrinted;
            report.Parameters[Properties.Resources.REPORTOUTPUTTYPE].Value = _DematSlipReconciliationParam.REPORTOUTPUTTYPE.ToString();
            report.Parameters[Properties.Resources.C_HEADINGVAL].Value = (_currentCompany.CITPANNUMBER.Trim() != "" ? Properties.Resources.ITPAN + _currentCompany.CITPANNUMBER.Trim() + Properties.Resources.TAB_SPACE : "") + (_currentCompany.CCIN.Trim() != "" ? Properties.Resources.CIN + _currentCompany.CCIN.Trim() + Properties.Resources.TAB_SPACE : "") + Properties.Resources.CDSL_DP + _currentCompany.CSTREGNUMBER.Trim() + Properties.Resources.TABTEXT + (_currentCompany.DSTREGDDATE.Date.GetString().Trim() == string.Empty || _currentCompany.DSTREGDDATE.Date.GetString().Trim() == Properties.Resources.BLANK_DATE ? string.Empty : Properties.Resources.REGISTRATIONDATE + _currentCompany.DSTREGDDATE.Date.GetString().Trim());
            report.Parameters[Properties.Resources.REPORT_DATE].Value = _DematSlipReconciliationParam.DTODATE.ToString(Properties.Resources.DATE_TIME);
            // The detail report takes the header height and the request object under its own
            // parameter names.
            report.Parameters["PageHeaderHgt"].Value = Company.Parameters.NReportTop;
            report.Parameters[Properties.Resources.NSORTORDER].Value = _DematSlipReconciliationParam.NSORTORDER;
            report.Parameters["DematSlipReconciliationParam"].Value = _DematSlipReconciliationParam;
            m = new ReportModel(report, _DematSlipReconciliationParam.REPORTOUTPUTTYPE, ds, this);
            ds = null;
            report = null;
        }

        // Only PDF output opens a tab here. The counter is incremented before use, so the first
        // tab is titled REPORT_HEADER followed by "1".
        if (_DematSlipReconciliationParam.REPORTOUTPUTTYPE == ReportOutputType.Pdf)
        {
            AddTabItem(m, Properties.Resources.REPORT_HEADER + (++_iTabsLength));
            IsLoading = false;
        }

        ds = null;
    }


    /// <summary>
    /// Fills the instruction combo with four entries. Each entry pairs a resource code as its value
    /// with a resource display text.
    /// </summary>
    private void SetComboOptions()
    {
        ComboBoxSource oItemSource = new ComboBoxSource();
        oItemSource.Add(new ComboBoxData { CValueMember = Properties.Resources.AAB, DisplayMember = Properties.Resources.ENDOFDAY });
        oItemSource.Add(new ComboBoxData { CValueMember = Properties.Resources.DIR, DisplayMember = Properties.Resources.MANDATES });
        oItemSource.Add(new ComboBoxData { CValueMember = Properties.Resources.FCN, DisplayMember = Properties.Resources.MANDATECANCELLATION });
        oItemSource.Add(new ComboBoxData { CValueMember = Properties.Resources.N1C, DisplayMember = Properties.Resources.DAILYORDER });

        BOType.ItemsSource = oItemSource;
    }

    /// <summary>
    /// Only parses the sender's Tag into _rType, ignoring case. The bool argument is unused. A Tag
    /// that names no Instructions member makes Enum.Parse throw. Dispose detaches this method from
    /// lieOption.CheckChanged.
    /// </summary>
    private void SetDefaultFileName(AppControls.MyLine sender, bool boolean)
    {
        _rType = (Instructions)System.Enum.Parse(typeof(Instructions), sender.Tag.ToString(), true);
    }


    /// <summary>
    /// Null or empty new values are ignored, and only a change of the output type has an effect.
    /// </summary>
    private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
    {
        if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
            if (e.Property == PropertyName.Output)
            {
                _DematSlipReconciliationParam.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;

                // Excel output disables the option panel; every other output type enables it
                // again.
                if (_DematSlipReconciliationParam.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                {
                    SetPanelEnabled(false);
                }

                else
                {
                    SetPanelEnabled(true);
                }
            }
    }

    /// <summary>
    /// Whichever way it is called, this clears the branch/family selection and resets the
    /// instruction combo to its first entry. Mass print is checked only when enabling.
    /// </summary>
    private void SetPanelEnabled(bool isEnabled)
    {
        MyControlManager.IsEnabled(this, Properties.Resources.MY_DATE, isEnabled);

        BranchFamily.ClearAll();

        grpMassPrint.IsChecked = isEnabled;
        BOType.SelectedIndex = 0;

        lineOption1.IsEnabled = isEnabled;
        lineMD.IsEnabled = isEnabled;
        lineSorting.IsEnabled = isEnabled;
        lieOption.IsEnabled = isEnabled;
        BranchFamily.IsEditable = isEnabled;
        grpMassPrint.IsEnabled = isEnabled;
        BOType.IsEnabled = isEnabled;

    }

    /// <summary>
    /// Both modes pass a clone of the request to a new screen tab, so later edits on this form do
    /// not reach that tab. The modes differ only in the tab title. Always returns true.
    /// </summary>
    private bool Screen()
    {
        if (_windowType == WindowType.DematSlipReconciliationDetail)
        {

            var oReportParameters = _DematSlipReconciliationParam.Clone();
            ScreenDematSlipReconciliation obj = new ScreenDematSlipReconciliation(_windowType, oReportParameters as DematSlipReconciliationParam);
            AddTabItem(obj, Properties.Resources.DEMAT_RECONCILIATION_WIZARD);
        }
        else
        {
            var oReportParameters = _DematSlipReconciliationParam.Clone();
            ScreenDematSlipReconciliation obj = new ScreenDematSlipReconciliation(_windowType, oReportParameters as DematSlipReconciliationParam);
            DXTabItem tabItem = AddTabItem(obj, Properties.Resources.DEMAT_RECONCILIATION_SUMMARY_WIZARD);
        }
        return true;
    }

    /// <summary>
    /// The checks run in this order: date range, control validation, client range. The service is
    /// called only when all three pass.
    /// </summary>
    private bool Preview()
    {
        // A To date earlier than the From date is rejected, for example From the 10th and To the
        // 9th. Equal dates pass.
        if (DateTime.Compare(_DematSlipReconciliationParam.DTODATE, _DematSlipReconciliationParam.DFROMDATE) < 0)
        {
            ShowInformation(Properties.Resources.FROM_TO_DATE_VALIDATION);
            return false;
        }

        if (!MyValidationHelper.IsValid(this))
        {
            return false;
        }

        if (MyValidationHelper.IsValid(this))
        {
            if (ValidatePrintDialog())
            {
                IsLoading = true;
                // Must run before the call because it sets NFILETYPE and the company fields that
                // are sent, and _currentCompany, which CreateReport reads later.
                InitializeReportMainCompany();
                // Returns at once. The rows arrive in the completion handler, so a true result
                // means only that the request was sent.
                Report_Proxy.GetDematSlipSummaryAsync(_DematSlipReconciliationParam, _windowType);
            }

            else { return false; }
        }
        else
        {
            ShowValidationError();

            return false;
        }
        return true;
    }

    /// <summary>
    /// Runs when the asynchronous summary or detail request finishes. It turns the service result
    /// into a report, or into a message when there is an error or no rows.
    /// </summary>
    void _MainReportSrvClient_GetDematSlipSummaryCompleted(object sender, GetDematSlipSummaryCompletedEventArgs e)
    {
        int iCount = 0;
        IsLoading = false;

        // A service error is shown and processing stops before deserialization.
        if (e.Error != null)
        {
            MyMessageHelperEx.ShowServiceError(this, e.Error);
            IsLoading = false;
            return;
        }

        // If the container is null, nothing happens and no message is shown.
        var cont = Decompressor.DeSerialize<ListContainer>(e.Result);

        object cHeaderSrc = null;
        string path = string.Empty;
        if (cont != null)
        {
            // The list type requested must match the window type; the detail and summary rows are
            // different classes.
            if (_windowType == WindowType.DematSlipReconciliationDetail)
            {
                cHeaderSrc = cont.GetSourceOfType<List<DematSlipReconciliationDetailSC>>();
                iCount = cont.GetSourceOfType<List<DematSlipReconciliationDetailSC>>().Count;
            }
            else
            {
                cHeaderSrc = cont.GetSourceOfType<List<DematSlipReconciliationSummarySC>>();
                iCount = cont.GetSourceOfType<List<DematSlipReconciliationSummarySC>>().Count;
            }

            // Zero rows show NO_RECORDS_FOUND and build no report.
            if (iCount > 0)
            {
                // Export asks where to write. The default name is formatted from CFILENAME and the
                // current time.
                if (_DematSlipReconciliationParam.REPORTOUTPUTTYPE == ReportOutputType.Export)
                {
                    // save file dialog box...
                    string sDefaultFileName = string.Format(Properties.Resources.DEFAULT_FILE_NAME, _DematSlipReconciliationParam.CFILENAME, DateTime.Now);
                    Microsoft.Win32.SaveFileDialog dlg1 = new Microsoft.Win32.SaveFileDialog()
                    {
                        FileName = sDefaultFileName
                    };

                    // If the dialog is cancelled, nothing is exported.
                    if (dlg1.ShowDialog().GetValueOrDefault())
                    {
                        // The name chosen in the save dialog is used as a folder path. It is
                        // created when absent; an existing file's folder is used instead.
                        if (!Directory.Exists(dlg1.FileName) && !System.IO.File.Exists(dlg1.FileName))
                        {
                            Directory.CreateDirectory(dlg1.FileName);
                            path = dlg1.FileName;
                        }
                        else
                        {
                            // An existing folder is used as it is; for an existing file, its
                            // parent folder is used.
                            path = System.IO.File.Exists(dlg1.FileName) ? Path.GetDirectoryName(dlg1.FileName) : dlg1.FileName;
                        }

                        // The generated default name, not the name typed in the dialog, is passed
                        // as the report's file name.
                        CreateReport(cHeaderSrc, path, sDefaultFileName);
                    }
                }
                else
                {
                    // Non-export output needs no path, and CreateReport decides whether a tab
                    // opens.
                    CreateReport(cHeaderSrc);
                }
            }
            else
            {
                ShowInformation(Properties.Resources.NO_RECORDS_FOUND);
            }

        }
        IsLoading = false;

    }
    #region IDisposeable Members

    /// <summary>
    /// Aborts any pending service call, detaches the completion, check-changed and criteria-changed
    /// handlers, and drops the references to the request and the controls.
    /// </summary>
    public void Dispose()
    {
        if (Report_Proxy != null)
        {
            Report_Proxy.Abort();
            Report_Proxy.GetDematSlipSummaryCompleted -= _MainReportSrvClient_GetDematSlipSummaryCompleted;
            Report_Proxy = null;
        }
        lieOption.CheckChanged -= SetDefaultFileName;
        ReportSelectionCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;

        _DematSlipReconciliationParam = null;
        BranchFamily = null;
        BOType = null;
        grpMassPrint = null;
        MassPrintGrid = null;
        lieMD = null;
        lineMD = null;
        lineSorting = null;
        lineOption1 = null;
        lieOption = null;
        ReportSelectionCriteria = null;
    }

    #endregion

    #region IBaseControl Members

    /// <summary>
    /// Also sets TabHeader to the same title it returns, chosen by the window type.
    /// </summary>
    public string GetTitle()
    {
        if (_windowType == WindowType.DematSlipReconciliationDetail)
        {
            TabHeader = Properties.Resources.DEMAT_RECONCILIATION_WIZARD;
            return Properties.Resources.DEMAT_RECONCILIATION_WIZARD;
        }
        TabHeader = Properties.Resources.DEMAT_RECONCILIATION_SUMMARY_WIZARD;
        return Properties.Resources.DEMAT_RECONCILIATION_SUMMARY_WIZARD;
    }

    /// <summary>
    /// This report screen has no CRUD toolbar, so this returns null.
    /// </summary>
    public Operations GetCRUDControl()
    {
        return null;
    }

    public MyBackStage GetBackStageControl()
    {
        return null;
    }

    #endregion

    public void IntializeCRUD()
    {
    }

    /// <summary>
    /// Initial focus goes to the focusable control inside lieOption.
    /// </summary>
    public Control DefaultFocusableControl
    {
        get { return lieOption.FocusableControl; }
    }

    /// <summary>
    /// No Excel parameters are given for this screen.
    /// </summary>
    public object GetExcelParameters()
    {
        return null;
    }
}
