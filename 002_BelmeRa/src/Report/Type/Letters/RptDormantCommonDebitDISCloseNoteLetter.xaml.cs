/*
 * Drives a letter report screen: a parameter object bound as the DataContext collects the user's
 * choices, is serialized and sent to the main report service, and the returned rows are shown as a
 * mail-merge viewer tab. The constructor wires the service's completion events and gives the
 * report-type control one delegate per action (preview, print, Word, digital). Each delegate
 * validates the form, filters clients and starts the asynchronous data request. The window type
 * fixed at construction picks the tab title and decides which row type and render path apply. That
 * includes the save-folder prompt for client-wise bill PDFs.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.MainReportRef;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;

namespace BelmeRa.Report.Type.Letters
{
    public partial class RptDormantCommonDebitDISCloseNoteLetter : BaseControl
    {
        #region Private variables

        /// <summary>
        /// Fixed for the life of the control; compared against WindowType values to choose titles
        /// and whether rows are handled as RptCommonLetterSC (bill letters) or
        /// RptDormantCommonDebitDISCloseNoteLetterSC (all others).
        /// </summary>
        private WindowType _LocalWindowType;
        private MainReportSrvClient _MainReportSrv;
        /// <summary>
        /// Read by RenderExportedLetter; it must be assigned before that method runs, because the
        /// foreach dereferences it.
        /// </summary>
        private List<ReportServiceResponse> _lstResponse;
        private List<SelectedClientSC> _UDSClients;
        private CompanySC _CompanySc;
        private List<RptCommonLetterSC> _QueueResponseData;
        private int _ExportFormat;
        private int _ExportType;
        private ReportParameters _ReportParameters;
        /// <summary>
        /// Passed both to the report service request and to every MailMergeViewer created here, so
        /// the request and the viewer receive the same value.
        /// </summary>
        private string _ClientIntproces;
        /// <summary>
        /// Read-only alias; reading it always returns the current _ChkNormalAdvancedSlider control,
        /// so "show only client" logic depends on that checkbox.
        /// </summary>
        DevExpress.Xpf.Editors.CheckEdit _cbShowOnlyClient => _ChkNormalAdvancedSlider;
        private EventHandler ShowOnlyClientClick;
        private PrintAuthoriseSignNameSC _PrintAuthoriseSignName;
        private List<SelectedClientSC> _FilteredClients;
        List<LetterReportMessageSC> lstReportmsg;
        #endregion

        #region Constructor

        public RptDormantCommonDebitDISCloseNoteLetter(WindowType vWindowType)
        {
            InitializeComponent();
            _LocalWindowType = vWindowType;
            _MainReportSrv = ServiceFactory.GetMainReportSrvClient();
            // Subscriptions are made once, before any asynchronous call is started, so completions
            // of the calls below cannot be missed.
            _MainReportSrv.GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted += new EventHandler<GetReportDataForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs>(_MainReportSrvClient_GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted);
            _MainReportSrv.GetClientListForDormantCommonDebitDISCloseNoteLetterCompleted += new EventHandler<GetClientListForDormantCommonDebitDISCloseNoteLetterCompletedEventArgs>(_MainReportSrvClient_GetClientListForDormantCommonDebitDISCloseNoteLetterCompleted);
            _MainReportSrv.GetReportmsgCompleted += new EventHandler<GetReportmsgCompletedEventArgs>(_MainReportSrvClient_GetReportmsgCompleted);
            // Fired during construction with no user state; its result arrives later through the
            // GetReportmsgCompleted handler wired just above.
            _MainReportSrv.GetReportmsgAsync(FirmInterfaceType.AppClosure, null);
            // Assigning through the property sets the DataContext. This must come before the next
            // two lines, because their reads go through the getter, which casts DataContext.
            _RptDormantCommonDebitDISCloseNoteLetterParamSC = new RptDormantCommonDebitDISCloseNoteLetterParamSC();
            _RptDormantCommonDebitDISCloseNoteLetterParamSC.NFIRMNUMBER = Company.CurrentFirmNumber;
            _RptDormantCommonDebitDISCloseNoteLetterParamSC.NReportPDFPassword = Company.Parameters.NHTMLPASSWORD;
            // Preview, Print and Word share the same sequence: form validation, then
            // ValidateForView. Only when both pass are clients filtered and data requested. The
            // delegate returns true just on that path, and false otherwise.
            _ucReportType.Preview = (() =>
            {
                var IsValids = MyValidationHelper.IsValid(this as FrameworkElement);
                if (IsValids)
                {
                    if (ValidateForView())
                    {
                        GetFilteredClients();
                        GetReportData();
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
                return IsValids;
            });
            _ucReportType.Print = (() =>
            {
                var IsValids = MyValidationHelper.IsValid(this as FrameworkElement);
                if (IsValids)
                {
                    if (ValidateForView())
                    {
                        GetFilteredClients();
                        GetReportData();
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
                return IsValids;
            });
            _ucReportType.Word = (() =>
            {
                var IsValids = MyValidationHelper.IsValid(this as FrameworkElement);
                if (IsValids)
                {
                    if (ValidateForView())
                    {
                        GetFilteredClients();
                        GetReportData();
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
                return IsValids;
            });
            _ucReportType.Digital = (() =>
            {
                // The non-short-circuit | makes both validations run even when the first fails, so
                // the mail container is validated (and can show its errors) in every case.
                if (!MyValidationHelper.IsValid(this as FrameworkElement) | !MyValidationHelper.IsValid(_ucMultipleClientSelection.ctnConMail, this))
                {
                    return false;
                }
                var IsValids = MyValidationHelper.IsValid(this as FrameworkElement);
                if (IsValids)
                {
                    if (ValidateForView())
                    {
                        // With "show only client" checked, at least one selected client is
                        // required, otherwise the action stops with false. When it is unchecked,
                        // UDSClients is cleared so no client restriction is sent.
                        if (_cbShowOnlyClient.IsChecked.Value)
                        {
                            if (TotalSelectedClient() <= 0)
                            {
                                return false;
                            }
                        }
                        else
                            _RptDormantCommonDebitDISCloseNoteLetterParamSC.UDSClients = string.Empty;
                        GetFilteredClients();
                        GetReportData();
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
                return IsValids;
            });
            // Runs after the delegates are assigned, so the client grid and letter message
            // bindings are set up once the actions exist.
            BindClientGrid();
            _ucMultipleClientSelection.MailGroup.Visibility = Visibility.Visible;
            BindingMsgLetter();
        }
        #endregion

        #region Public variables

        /// <summary>
        /// Backed entirely by DataContext. If DataContext is replaced with another type, the
        /// as-cast makes this return null and later member accesses throw.
        /// </summary>
        public RptDormantCommonDebitDISCloseNoteLetterParamSC _RptDormantCommonDebitDISCloseNoteLetterParamSC
        {
            get { return DataContext as RptDormantCommonDebitDISCloseNoteLetterParamSC; }
            set { DataContext = value; }
        }

        public List<SelectedClientSC> FilteredClients
        {
            get { return _FilteredClients; }
            set { _FilteredClients = value; }
        }

        #endregion
        #region Functions

        /// <summary>
        /// Call WebService to get Report Data
        /// </summary>
        private void GetReportData()
        {
            try
            {
                // Both client lists are nulled before serialization, so they are not sent to the
                // service. Callers that need them must repopulate them after this call.
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.ActualClients = null;
                _RptDormantCommonDebitDISCloseNoteLetterParamSC.FilteredClients = null;
                // Marks the control busy; the request only starts here, and results come back
                // through the GetReportDataForDormantCommonDebitDISCloseNoteLetterCompleted
                // handler.
                IsLoading = true;
                _MainReportSrv.GetReportDataForDormantCommonDebitDISCloseNoteLetterAsync(Decompressor.Serialize(_RptDormantCommonDebitDISCloseNoteLetterParamSC), _ClientIntproces, null);
            }

            catch (Exception vEx)
            {
                // Only errors raised while starting the request are caught here; failures reported
                // by the service arrive in the completion handler instead.
                MyMessageHelper.ShowMessage(vEx.Message).Show();
            }
        }


        /// <summary>
        /// After webservice got completed render it into a document viewer
        /// </summary>
        /// <param name="vlstResponse"></param>
        private void RenderExportedDocumentViewer(List<RptDormantCommonDebitDISCloseNoteLetterSC> vlstResponse)
        {
            // Null and empty results are treated alike, showing the "record not found" information
            // instead of opening a tab.
            if (vlstResponse == null || vlstResponse.Count == 0)
            {
                base.ShowInformation(StaticMaster.RecordNotFound);
            }
            else
            {
                MailMergeViewer tab = new MailMergeViewer(_ClientIntproces);
                var title = string.Empty;
                string strTabHeader = string.Empty;
                tab.ShowDetails = false;
                // Window types not listed leave title empty, so the tab is added with an empty
                // title.
                if (_LocalWindowType == WindowType.ConDorClLetter)
                    title = MasterCaption.DormantCommonDebitDISCloseNoteforPortfolioLetter;
                else if (_LocalWindowType == WindowType.ConDormBilCloLetter)
                    title = MasterCaption.DormantCommonDebitDISCloseNoteforBillLetter;
                else if (_LocalWindowType == WindowType.QueueConDorCloLetter)
                    title = MasterCaption.DormantCommonDebitDISCloseNoteforanyPortfolioLetter;
                else if (_LocalWindowType == WindowType.ConDorCloArLetter)
                    title = MasterCaption.DormantCommonDebitDISCloseNoteforAnnuationLetter;
                tab.ListFileName = ReportSize.Letter;
                tab.ShowClientList = _RptDormantCommonDebitDISCloseNoteLetterParamSC.IsClientList;
                tab.SetItemSource<RptDormantCommonDebitDISCloseNoteLetterSC>(vlstResponse, true);
                // Keeps the first row for each IDPMAPPLICATIONHOLDER, giving one client-list entry
                // per holder. Rows with holders 5, 5, 7 yield two entries, holder 5 then holder 7,
                // in order of first appearance.
                tab.SetItemSourceClientList(vlstResponse.GroupBy(i => i.IDPMAPPLICATIONHOLDER).Select(g => g.First()).ToList());
                AddTabItem(tab, title);
            }
        }

        /// <summary>
        /// After webservice got completed render it into a document viewer
        /// </summary>
        /// <param name="vlstResponse"></param>
        private void RenderCommonDebitDISCloseNoteLetter(List<RptCommonLetterSC> vlstResponse)
        {
            if (vlstResponse == null || vlstResponse.Count == 0)
            {
                base.ShowInformation(StaticMaster.RecordNotFound);
            }
            else
            {
                MailMergeViewer tab = new MailMergeViewer(_ClientIntproces);
                var title = string.Empty;
                string strTabHeader = string.Empty;
                tab.ShowDetails = false;
                // Starts empty; only the bill-letter client-wise branch below can fill it, so all
                // other cases, and a cancelled save dialog, leave it empty.
                tab.ReportFileName = "";
                // The viewer's PDF mode follows the ISCLIENTWISEPDF flag. The save-folder prompt
                // below is shown only when this resolves to the client-wise caption.
                tab.ReportClientwisepdf = _RptDormantCommonDebitDISCloseNoteLetterParamSC.ISCLIENTWISEPDF ? MasterCaption.strReportClientWisePDF : MasterCaption.strReportPDF;

                if (_LocalWindowType == WindowType.ConDorClLetter)
                    title = MasterCaption.DormantCommonDebitDISCloseNoteforPortfolioLetter;
                else if (_LocalWindowType == WindowType.ConDorCloArLetter)
                    title = MasterCaption.DormantCommonDebitDISCloseNoteforAnnuationLetter;
                else if (_LocalWindowType == WindowType.ConDormBilCloLetter)
                {
                    title = MasterCaption.DormantCommonDebitDISCloseNoteforBillLetter;
                    strTabHeader = String.Empty;


                    if (tab.ReportClientwisepdf == MasterCaption.strReportClientWisePDF)
                    {
                        #region ShowDialog
                        // The suggested name is built from the format caption with CFILENAME and
                        // the current date-time as arguments.
                        string FullPath = string.Format(MasterCaption.EXPORT_CONTRACTNOTE_FILENAME, _RptDormantCommonDebitDISCloseNoteLetterParamSC.CFILENAME, DateTime.Now);
                        Microsoft.Win32.SaveFileDialog saveDialog = new Microsoft.Win32.SaveFileDialog { FileName = FullPath };
                        if (saveDialog.ShowDialog() == true)
                        {

                            // The path chosen in the save dialog is used as a directory. It is
                            // created when missing, and ReportFileName receives that path (for an
                            // existing file chosen, the file's folder).
                            if (!Directory.Exists(saveDialog.FileName) && !System.IO.File.Exists(saveDialog.FileName))
                            {
                                DirectoryInfo dinfo = Directory.CreateDirectory(saveDialog.FileName);
                                tab.ReportFileName = saveDialog.FileName;
                            }
                            else
                            {
                                // An existing directory path is used unchanged, so a chosen folder
                                // that already exists is reused rather than recreated.
                                tab.ReportFileName = System.IO.File.Exists(saveDialog.FileName) ? Path.GetDirectoryName(saveDialog.FileName) : saveDialog.FileName;
                            }

                        }
                        #endregion
                    }

                }
                else if (_LocalWindowType == WindowType.QueueConDorCloLetter)
                    title = MasterCaption.DormantCommonDebitDISCloseNoteforanyPortfolioLetter;
                tab.ListFileName = ReportSize.Letter;
                tab.ShowClientList = _RptDormantCommonDebitDISCloseNoteLetterParamSC.IsClientList;
                tab.SetItemSource<RptCommonLetterSC>(vlstResponse, true);
                // Same de-duplication as in RenderExportedDocumentViewer: one client-list entry
                // per IDPMAPPLICATIONHOLDER, first row kept.
                tab.SetItemSourceClientList(vlstResponse.GroupBy(i => i.IDPMAPPLICATIONHOLDER).Select(g => g.First()).ToList());
                AddTabItem(tab, title);
            }
        }


        /// <summary>
        /// Common method to Render Exported Letter
        /// </summary>
        /// <param name="vReportParameters"></param>
        void RenderExportedLetter(string vReportParameters = null)
        {

            // Each response item is handled independently, so one call may produce a client-list
            // export and letter output for the other items.
            foreach (var item in _lstResponse)
            {
                if (item.Identity == ReportIdentity.ClientList)
                {
                    ReportModel rpt = new ReportModel();
                    // Client-list items go to ReportModel with the full response list and a title
                    // of the export caption followed by the trimmed tab header.
                    rpt.CallXtraReportClientlist(item.DataList as List<ReportClientListSC>, vReportParameters, item.FileName, _RptDormantCommonDebitDISCloseNoteLetterParamSC, _CompanySc, this, _lstResponse, _ClientIntproces, MasterCaption.TITLE_EXPORT + TabHeader.Trim());
                }
                else if (_LocalWindowType != WindowType.ConDormBilCloLetter)
                {
                    // Non-bill window types cast DataList to the dormant letter row type. If
                    // DataList holds another type, the as-cast passes null on.
                    DisplayReport(item.DataList as List<RptDormantCommonDebitDISCloseNoteLetterSC>, vReportParameters, item.FileName);
                }
                else
                {
                    // Bill letters use RptCommonLetterSC rows, matching the type rendered by
                    // RenderCommonDebitDISCloseNoteLetter. A mismatched DataList type likewise
                    // passes null.
                    PrintReports(item.DataList as List<RptCommonLetterSC>, vReportParameters, item.FileName);
                }
            }
        }
        #endregion
    }
}
