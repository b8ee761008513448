/*
 * Holds the asynchronous service callbacks and host-interface members of the internal rejection
 * letters report control. Each selection callback clears the loading flag and reports any service
 * error. It then decompresses a ListContainer, reads its serial-number list and passes it on with
 * the caller's Tuple<string, bool> tag to GetselectionDetailsForInternalReject. The main data
 * callback picks the letter list for the current window type and routes it by the output type in
 * the shared parameter object: PDF, printer, or generated files. The report-message callback
 * writes details and footer text into that same parameter object, and Dispose aborts the service
 * client, detaches handlers and clears references.
 */
#pragma warning disable IDE1006, CS1591, CS0419

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Media.TextFormatting;
using AppControls;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Lookup;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.LayoutControl;
using DevExpress.XtraReports.Parameters;
using BelmeRa.Model;
using BelmeRa.Model.Masters;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.PrintFile;
using BelmeRa.Report.ReportConfiguration;
using BelmeRa.Report.ReportConfiguration.Letters;


namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for InternalRejectionLetters.xaml
    /// </summary>

    public partial class InternalRejectionLetters : ReportLogic, IBaseControl
    {

        #region Service Calls

        /// <summary>
        /// Completion of the serial-number lookup for demat letters. The user state must be the
        /// Tuple&lt;string, bool&gt; given when the call was started, because the cast throws for
        /// any other type. On error the handler returns after the message, so no selection rows are
        /// passed on.
        /// </summary>
        private void _MainReportSrvClient_GetSerialNoDetailsForInternalRejectionDematLetterCompleted(object sender, MainReportRef.GetSerialNoDetailsForInternalRejectionDematLetterCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The rows are always read under the SERIAL_NO key, the same key the other selection
            // callbacks use.
            var container = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<RptInternalRejectionSelectionSC> _RptInternalRejectionAndClientModifyLetterSC = container.GetSourceOfType<List<RptInternalRejectionSelectionSC>>(Var.SERIAL_NO);
            var tagDetails = (Tuple<string, bool>)e.UserState;
            GetselectionDetailsForInternalReject(_RptInternalRejectionAndClientModifyLetterSC, tagDetails);
        }
        /// <summary>
        /// Same steps as the demat serial-number callback, fed by the remat DRF lookup; the service
        /// result has the same container layout and key.
        /// </summary>
        private void _MainReportSrvClient_GetDRFDetailsForInternalRejectionRematLetterCompleted(object sender, MainReportRef.GetDRFDetailsForInternalRejectionRematLetterCompletedEventArgs e)//REMAT
        {
            IsLoading = false;
            if (e.Error != null)
            {
                // The discard only drops the helper's return value; the handler stops here the
                // same way the demat callback does.
                _ = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var container = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<RptInternalRejectionSelectionSC> _RptInternalRejectionAndClientModifyLetterSC = container.GetSourceOfType<List<RptInternalRejectionSelectionSC>>(Var.SERIAL_NO);
            var tagDetails = (Tuple<string, bool>)e.UserState;
            GetselectionDetailsForInternalReject(_RptInternalRejectionAndClientModifyLetterSC, tagDetails);
        }
        /// <summary>
        /// Destat DRF lookup completion, handled with the same deserialize-and-forward steps as the
        /// other selection callbacks.
        /// </summary>
        private void _MainReportSrvClient_GetDRFDetailsForInternalRejectionDestatLetterCompleted(object sender, MainReportRef.GetDRFDetailsForInternalRejectionDestatLetterCompletedEventArgs e)//DESTAT
        {
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var container = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<RptInternalRejectionSelectionSC> _RptInternalRejectionAndClientModifyLetterSC = container.GetSourceOfType<List<RptInternalRejectionSelectionSC>>(Var.SERIAL_NO);
            var tagDetails = (Tuple<string, bool>)e.UserState;
            GetselectionDetailsForInternalReject(_RptInternalRejectionAndClientModifyLetterSC, tagDetails);
        }
        /// <summary>
        /// Restat DRF lookup completion; the rows and the Tuple&lt;string, bool&gt; tag go to the
        /// same selection method as the other lookups.
        /// </summary>
        private void _MainReportSrvClient_GetDRFDetailsForInternalRejectionRestatLetterCompleted(object sender, MainReportRef.GetDRFDetailsForInternalRejectionRestatLetterCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                _ = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var container = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<RptInternalRejectionSelectionSC> _RptInternalRejectionAndClientModifyLetterSC = container.GetSourceOfType<List<RptInternalRejectionSelectionSC>>(Var.SERIAL_NO);
            var tagDetails = (Tuple<string, bool>)e.UserState;
            GetselectionDetailsForInternalReject(_RptInternalRejectionAndClientModifyLetterSC, tagDetails);
        }
        /// <summary>
        /// Receives the letter data and produces output according to REPORTOUTPUTTYPE in the
        /// parameter object built before the call.
        /// </summary>
        private void _MainReportSrvClient_GetDataForInternalRejectionLettersCompleted(object sender, MainReportRef.GetDataForInternalRejectionLettersCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                _ = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            var container = Decompressor.DeSerialize<ListContainer>(e.Result);
            // A null container ends the handler silently, after the loading flag is already
            // cleared, so no output is produced and no message is shown.
            if (container == null)
            {
                return;
            }
            List<RptInternalRejectionAndClientModifyLetterSC> _InternalRejectionsLetterList = container.GetSourceOfType<List<RptInternalRejectionAndClientModifyLetterSC>>(Var.INTERNAL_CLIENT_MODIFY_LETTER_LIST);
            // Signature and print-name data is read once here and is later passed to the PDF
            // letter printer.
            Lletter1 = container.GetSourceOfType<PrintAuthoriseSignNameSC>(Var.PRINT_NAME);
            // The container holds a separate list per letter kind, and the window type chooses the
            // key. For example, INTERNAL_REJECTION_PLEDGE_LETTER reads
            // INTERNAL_REJECTION_PLEDGE_LETTER_LIST. A window type not matched below keeps the
            // client-modify list read just above.
            if (CurrWindowType == WindowType.INTERNAL_REJECTION_AND_CLIENT_MODIFY_LETTER)
            {
                _InternalRejectionsLetterList = container.GetSourceOfType<List<RptInternalRejectionAndClientModifyLetterSC>>(Var.INTERNAL_CLIENT_MODIFY_LETTER_LIST);
            }
            else if (CurrWindowType == WindowType.INTERNAL_REJECTION_DEMAT_LETTER)
            {
                _InternalRejectionsLetterList = container.GetSourceOfType<List<RptInternalRejectionAndClientModifyLetterSC>>(Var.INTERNAL_REJECTION_DEMAT_LETTER_LIST);
            }
            else if (CurrWindowType == WindowType.INTERNAL_REJECTION_REMAT_LETTER)
            {
                _InternalRejectionsLetterList = container.GetSourceOfType<List<RptInternalRejectionAndClientModifyLetterSC>>(Var.INTERNAL_REJECTION_REMAT_LETTER_LIST);
            }
            else if (CurrWindowType == WindowType.INTERNAL_REJECTION_PLEDGE_LETTER)
            {
                _InternalRejectionsLetterList = container.GetSourceOfType<List<RptInternalRejectionAndClientModifyLetterSC>>(Var.INTERNAL_REJECTION_PLEDGE_LETTER_LIST);
            }
            else if (CurrWindowType == WindowType.INTERNAL_REJECTION_TENDER_LETTER)
            {
                _InternalRejectionsLetterList = container.GetSourceOfType<List<RptInternalRejectionAndClientModifyLetterSC>>(Var.INTENAL_REJECTION_TENDER_LEETER_LIST);
            }
            else if (CurrWindowType == WindowType.INTERNAL_REJECTION_INSTALLMENT_LETTER)
            {
                _InternalRejectionsLetterList = container.GetSourceOfType<List<RptInternalRejectionAndClientModifyLetterSC>>(Var.INTERNAL_REJECTION_INSTALLMENT_LETTER_LIST);
            }
            else if (CurrWindowType == WindowType.INTERNAL_REJECTION_DESTAT_LETTER)
            {
                _InternalRejectionsLetterList = container.GetSourceOfType<List<RptInternalRejectionAndClientModifyLetterSC>>(Var.INTERNAL_REJECTION_DESTAT_LETTER_LIST);
            }
            else if (CurrWindowType == WindowType.SHIFTING_REMATPOA_TO_PLEDGE)
            {
                _InternalRejectionsLetterList = container.GetSourceOfType<List<RptInternalRejectionAndClientModifyLetterSC>>(Var.SHIFTING_REMAT_POA_TO_PLEDGE);
            }
            else if (CurrWindowType == WindowType.SHIFTING_DMAT_TO_PLEDGE)
            {
                _InternalRejectionsLetterList = container.GetSourceOfType<List<RptInternalRejectionAndClientModifyLetterSC>>(Var.SHIFTING_DMAT_TO_PLEDGE);
            }
            if (container != null)
            {
                // There are three output routes: PDF waits for a confirmation, PRINTER goes
                // through PdfOutputForPrintReport, and every other output type configures the
                // static report and calls Generate.
                if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PDF)
                {
                    var _ms = (Stream)e.UserState;
                    PrintingLetters _PrintingLetters = new PrintingLetters();
                    _ms = (Stream)e.UserState;
                    // PDF printing is deferred: the delegate is stored in _handler and attached to
                    // MyMessageHelper.Closed. As a result, the letters are printed only when the
                    // confirmation message shown next is closed.
                    _handler = delegate
              {
                  _PrintingLetters.PrintLettersReport(_RptInternalRejectionAndClientModifyLetterParamSC, _InternalRejectionsLetterList, null, "", Lletter1);
              };
                    MyMessageHelper.Closed += _handler;
                    var msb = MyMessageHelper.ShowConfirmation(Var._PDF_REPORT_GENERATED_MESSAGE);
                }
                else if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.PRINTER)
                {
                    PdfOutputForPrintReport(_InternalRejectionsLetterList);
                }
                else
                {
                    RptInternalRejectionLettersConfig _RptInternalRejectionLettersConfig = new RptInternalRejectionLettersConfig();
                    // The configured report returned here is kept in _staticReportMessage for
                    // Generate to use.
                    _staticReportMessage = _RptInternalRejectionLettersConfig.InternalRejectionLettesConfiguration(_InternalRejectionsLetterList, _RptInternalRejectionAndClientModifyLetterParamSC);
                    string FilePath = string.Empty;
                    // Only the multiple-file output types ask for a target folder; single outputs
                    // call Generate with null.
                    if (_RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.MULTIPLE_EXCEL || _RptInternalRejectionAndClientModifyLetterParamSC.REPORTOUTPUTTYPE == ReportOutputType.MULTIPLE_HTML)
                    {
                        // The suggested name comes from the parameter object's CFILENAME and the
                        // current time, formatted by _REPORTNAME_DATE_FORMAT.
                        var lFileName = string.Format(Var._REPORTNAME_DATE_FORMAT, _RptInternalRejectionAndClientModifyLetterParamSC.CFILENAME, DateTime.Now);
                        var dlg = new Microsoft.Win32.SaveFileDialog { FileName = lFileName };
                        // If the dialog is cancelled, Generate is never called and nothing is
                        // written.
                        if (dlg.ShowDialog() == true)
                        {
                            // The chosen name is used as a folder. If nothing exists at that path,
                            // a directory of that name is created. If an existing file was picked,
                            // its containing folder is used, and an existing directory is used as
                            // is.
                            if (!Directory.Exists(dlg.FileName) && !System.IO.File.Exists(dlg.FileName))
                            {
                                Directory.CreateDirectory(dlg.FileName);
                                FilePath = dlg.FileName;
                            }
                            else
                            {
                                FilePath = System.IO.File.Exists(dlg.FileName) ? Path.GetDirectoryName(dlg.FileName) : dlg.FileName;
                            }
                            Generate(FilePath);
                        }
                    }
                    else
                    {
                        Generate(null);
                    }
                }
            }
        }

        /// <summary>
        /// The handler detaches itself first, so it runs once for each time it is subscribed.
        /// </summary>
        private void _MainReportSrvClient_GetReportmsgCompleted(object sender, MainReportRef.GetReportmsgCompletedEventArgs e)
        {
            _reportService.GetReportmsgCompleted -= _MainReportSrvClient_GetReportmsgCompleted;
            if (e.Error != null)
            {
                // The loading flag is cleared only on error here; on success the handler leaves it
                // as it is.
                IsLoading = false;
                _ = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                ReportMsg = Decompressor.DeSerialize<List<LetterReportMessageSC>>(e.Result);
            }
            // After an error ReportMsg keeps whatever value it already had. The rest of the
            // handler runs only if that value is not null.
            if (ReportMsg == null)
            {
                return;
            }

            LetterReportMessageSC matchList;
            // Takes the first message of DETAILS_MESSAGE type. If there is none, CDetailsMsg is
            // set to null through the null-conditional access and not left unchanged.
            matchList = ReportMsg.Where(s => s.CMESSAGETYPE == Var.DETAILS_MESSAGE).FirstOrDefault();
            _RptInternalRejectionAndClientModifyLetterParamSC.CDetailsMsg = matchList?.CCODEDATA;
            // Footer text is chosen the same way from the first FOOTER_MESSAGE entry.
            matchList = ReportMsg.Where(s => s.CMESSAGETYPE == Var.FOOTER_MESSAGE).FirstOrDefault();
            _RptInternalRejectionAndClientModifyLetterParamSC.CFooterMsg = matchList?.CCODEDATA;
        }
        #endregion

        #region IBaseControl
        /// <summary>
        /// Releases the control. The service client is aborted and its completion handlers are
        /// removed before the reference is cleared, so late completions no longer reach this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            if (_reportService != null)
            {
                _reportService.Abort();
                _reportService.GetDataForInternalRejectionLettersCompleted -= _MainReportSrvClient_GetDataForInternalRejectionLettersCompleted;
                _reportService.GetDRFDetailsForInternalRejectionDematLetterCompleted -= _MainReportSrvClient_GetDRFDetailsForInternalRejectionDematLetterCompleted;
                _reportService.GetClientListForInternalRejectionLettersCompleted -= _MainReportSrvClient_GetClientListForInternalRejectionLettersCompleted;
                _reportService.GetSerialNoDetailsForInternalRejectionDematLetterCompleted -= _MainReportSrvClient_GetSerialNoDetailsForInternalRejectionDematLetterCompleted;
                _reportService.GetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted -= _MainReportSrvClient_GetPledgeNoDetailsForInternalRejectionPledgeLetterCompleted;
                _reportService.GetDRFDetailsForInternalRejectionRematLetterCompleted -= _MainReportSrvClient_GetDRFDetailsForInternalRejectionRematLetterCompleted;
                _reportService.GetDRFDetailsForInternalRejectionDestatLetterCompleted -= _MainReportSrvClient_GetDRFDetailsForInternalRejectionDestatLetterCompleted;
                _reportService.GetReportmsgCompleted -= _MainReportSrvClient_GetReportmsgCompleted;
                _reportService = null;
            }
            // UI event handlers are detached while udsControl and the slider are still referenced,
            // because those fields are set to null just below.
            _ChkNormalAdvancedSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
            udsControl.chkUDS.EditValueChanged -= chkUDS_EditValueChanged;
            udsControl.DgvUDSSearchView.PreviewKeyPressed -= DgvUDSSearchView_PreviewKeyPressed;
            _ChkNormalAdvancedSlider = null;
            _mySelectedCompanySC = null;
            ca95c0a34badd6fb1c245391b77193bee = null;
            _mySelectedClientsCollection = null;
            ReportCriteria = null;
            c0ac9d321bcf091018eef8c52911b5f7b = null;
            _staticReportMessage = null;
            udsControl = null;
            AllClientDetails = null;
            _RptInternalRejectionAndClientModifyLetterParamSC = null;
            cboType = null;
            c6f594aba4ae3b56e5cc3849d0b48a144 = null;
            c76cd1ecff1a726fc3679863b913a0461 = null;
            c2670666df846166e9ecfc423c832cef8 = null;
            c2a70953d2860bef3dff39400a22f18f6 = null;
            c87f118d12e96c7c7f40f3f296a82df39 = null;
            c7a23bb919ec93962dda26327554a5651 = null;
            c59189f9e8fbbe3f81baeccc614ff6ae4 = null;
            c01c071b7f6f2c077d1f9d6b15c4498eb = null;
            ce69b5b473d0f4fbe54cf695f9f8ad1aa = null;
            layoutControl = null;
            cd412579a0b2ffb501f062860936f1d1e = null;
            c005d64d4caa15ff429a14786177fc90f = null;
            c11275187dc142d8a5bfe209cb2452acf = null;
            cc30222a90afbcfad3f64aed4354b957d = null;
            ce801e33d26ac60f605356e81147bbf49 = null;
            c6fd223b2f0b0bca2990f8309448cee86 = null;
            cdee80d4fc936923b8432b8bc10f1afa3 = null;
            cfd478acc6580bbc02f03d15f9c29aaff = null;
        }

        /// <summary>
        /// Sets TabHeader to an empty string and toggles the digital option on the report criteria
        /// by window type. Client-modify and both shifting types hide it, and every other listed
        /// type shows it. For an unlisted type, ShowDigital is left unchanged and an empty string
        /// is returned.
        /// </summary>
        public string GetTitle()
        {
            if (CurrWindowType == WindowType.INTERNAL_REJECTION_AND_CLIENT_MODIFY_LETTER)
            {
                TabHeader = "";
                // ReportCriteria must already be set when this is called, since each matched
                // branch writes to it.
                ReportCriteria.ShowDigital = false;
                return "";
            }
            if (CurrWindowType == WindowType.INTERNAL_REJECTION_DEMAT_LETTER)
            {
                TabHeader = "";
                ReportCriteria.ShowDigital = true;
                return "";
            }
            if (CurrWindowType == WindowType.INTERNAL_REJECTION_REMAT_LETTER)
            {
                TabHeader = "";
                ReportCriteria.ShowDigital = true;
                return "";
            }
            if (CurrWindowType == WindowType.INTERNAL_REJECTION_PLEDGE_LETTER)
            {
                TabHeader = "";
                ReportCriteria.ShowDigital = true;
                return "";
            }
            if (CurrWindowType == WindowType.INTERNAL_REJECTION_RESTAT_LETTER)
            {
                TabHeader = "";
                ReportCriteria.ShowDigital = true;
                return "";
            }
            if (CurrWindowType == WindowType.INTERNAL_REJECTION_TENDER_LETTER)
            {
                TabHeader = "";
                ReportCriteria.ShowDigital = true;
                return "";
            }
            if (CurrWindowType == WindowType.INTERNAL_REJECTION_INSTALLMENT_LETTER)
            {
                TabHeader = "";
                ReportCriteria.ShowDigital = true;
                return "";
            }
            if (CurrWindowType == WindowType.INTERNAL_REJECTION_DESTAT_LETTER)
            {
                TabHeader = "";
                ReportCriteria.ShowDigital = true;
                return "";
            }
            if (CurrWindowType == WindowType.SHIFTING_REMATPOA_TO_PLEDGE)
            {
                TabHeader = "";
                ReportCriteria.ShowDigital = false;
                return "";
            }
            if (CurrWindowType == WindowType.SHIFTING_DMAT_TO_PLEDGE)
            {
                TabHeader = "";
                ReportCriteria.ShowDigital = false;
                return "";
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns null to the host: no CRUD control is supplied by this report.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// Returns null to the host: no backstage control is supplied by this report.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Empty body: this report needs no CRUD setup.
        /// </summary>
        public void IntializeCRUD()
        {
        }

        /// <summary>
        /// Picks the control that receives initial focus: the DP combo when the company works with
        /// multiple DPs, otherwise the from-client text box.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return ReportCriteria.cmbDP;
                }
                return ReportCriteria.txtFromClient;
            }
        }

        /// <summary>
        /// Returns null: this report supplies no Excel parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        #region EventHandlers
        /// <summary>
        /// Copies the integer value of the selected ComboBoxData into nInstId on the shared
        /// parameter object. When the selection is cleared, the previous nInstId is kept.
        /// </summary>
        private void Cbotype_SelectedIndexChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            if (cboType.SelectedItem != null)
            {
                _RptInternalRejectionAndClientModifyLetterParamSC.nInstId = ((ComboBoxData)cboType.SelectedItem).IntValueMember;
            }
        }
        #endregion


    }
}
