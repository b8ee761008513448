/*
 * Drives a mailing-label report screen. The constructor binds a MailingLabelsParamSC as
 * DataContext and hands Print and Preview to the ucImport control. Both validate the form, resolve
 * the client selection (a from/to client range or a UDS list of client ids), fill in company
 * details and start an asynchronous GetClientData service call. For printer output a save dialog
 * first opens the target stream, which travels to the completion handler as the call's user state.
 * That handler unpacks label measurements and label rows, writes a DOS file for printer output and
 * builds an RptLabel report through Populate; the chkSlider toggle switches between normal and UDS
 * selection after a confirmation.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Utilities;
using BelmeRa.Report.Controls;
using BelmeRa.Resources;
using BelmeRa.Utilities.DOSFile;
using BelmeRa.UtilitiesRef;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace BelmeRa.Utilities
{
    public partial class MailingLabels : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service client created once in the constructor; its GetClientDataCompleted event carries
        /// every report result back to this control.
        /// </summary>
        private UtilitiesSrvClient vUtilitiesSrv = null;
        CompanySC companySC;
        /// <summary>
        /// Captured in chkSlider_Loaded; stays null until the slider template has loaded, and
        /// ChkCheque_Checked returns early while it is null.
        /// </summary>
        CheckEdit chkSlider = null;
        /// <summary>
        /// Running counter used only to number preview tabs, so successive previews get titles
        /// "Mailing Labels:1", "Mailing Labels:2" and so on.
        /// </summary>
        int iReportId = 0;
       public  List<ReportServiceResponse> _ReportServiceResponse = null;

        public MailingLabels()
        {
            InitializeComponent();
            // The completion handler must be attached before any Print or Preview call, because
            // SaveToFile only starts the request and all result handling happens in the event.
            vUtilitiesSrv = ServiceFactory.GetUtilitiesSrvClient();
            vUtilitiesSrv.GetClientDataCompleted += new EventHandler<GetClientDataCompletedEventArgs>(vUtilitiesSrv_GetClientDataCompleted);
            // Defaults the parameters to the current firm and the company's start and end dates,
            // with NONE set so no UDS selection is active at start.
            this.ReportData = new MailingLabelsParamSC() { NFIRMNUMBER = Company.CurrentFirmNumber, DFROMDATE = Company.Current.DSTARTDATE, DTODATE = Company.Current.DENDDATE, NONE = true };
            rdobtnPermenent.IsChecked = true;
            // ucImport invokes these delegates from its own buttons; both share the same
            // validation and request path below.
            ucImport.Print = Print;
            ucImport.Preview = Preview;
            BindUDSDetails();

        }


        /// <summary>
        /// Parameters live in the DataContext so bindings and code read the same object; the getter
        /// yields null if the DataContext holds any other type.
        /// </summary>
        MailingLabelsParamSC ReportData
        {
            get { return this.DataContext as MailingLabelsParamSC; }
            set { this.DataContext = value; }
        }


        /// <summary>
        /// Returns true once the request has been started, not when the report is ready; the
        /// preview tab is opened later by the completion handler.
        /// </summary>
        public bool Preview()
        {
            if (!MyValidationHelper.IsValid(this))
                return false;

            // Always true here, since the guard above already returned false on an invalid form,
            // so the ShowValidationError branch below is not reached.
            bool isValid = MyValidationHelper.IsValid(this);
            if (isValid)
            {
                if (ValidatePreview())
                {
                    // With UDS on, at least one client must be selected; GetUDSReportSCCount also
                    // refreshes ReportData.UDSClients as a side effect. With UDS off, any leftover
                    // list is cleared so it is not sent to the service.
                    if (ReportData.UDS)
                    {
                        int count = GetUDSReportSCCount();
                        if (count <= 0)
                        {
                            ShowInformation("Please fired UDS details...!");
                            return false;
                        }
                    }
                    else
                        ReportData.UDSClients = string.Empty;
                    FillCompanyDetails();
                    SaveToFile();
                }
                else
                    return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return isValid;
        }


        /// <summary>
        /// Same steps as Preview; which output the user wants comes from REPORTOUTPUTTYPE, read
        /// later in SaveToFile and in the completion handler.
        /// </summary>
        private bool Print()
        {
            if (!MyValidationHelper.IsValid(this))
                return false;

            bool isValid = MyValidationHelper.IsValid(this);
            if (isValid)
            {
                if (ValidatePreview())
                {
                    if (ReportData.UDS)
                    {
                        int count = GetUDSReportSCCount();
                        if (count <= 0)
                        {
                            ShowInformation("Please fired UDS details...!");
                            return false;
                        }
                    }
                    else
                        ReportData.UDSClients = string.Empty;
                    FillCompanyDetails();
                    SaveToFile();
                }
                else
                    return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return isValid;
        }

        /// <summary>
        /// Counts the selected clients and, for a UDS selection, stores them in UDSClients as a
        /// quoted list. For example, ids A1 and B2 become "'A1', 'B2'". Imported clients count as 1
        /// when a list is present and 0 otherwise; with neither flag set the result is 0.
        /// </summary>
        int GetUDSReportSCCount()
        {
            if (ReportData.IsImportedClient)
            {
                if (!string.IsNullOrWhiteSpace(ReportData.UDSClients))
                    return 1;
                else
                    return 0;
            }
            else if (ReportData.UDS)
            {
                if (NewClient.UDSClientCollection.Count > 0)
                {
                    // Only rebuilt when the collection is non-empty, so an empty collection leaves
                    // any earlier UDSClients text unchanged.
                    ReportData.UDSClients = string.Format("'{0}'", string.Join("', '", NewClient.UDSClientCollection.Select(x => x.cClientBoId).ToArray()));
                }
                return NewClient.UDSClientCollection.Count;
            }
            return 0;
        }

        private bool ValidatePreview()
        {
            // Reads the slider's own state rather than ReportData.UDS; the two are kept in step by
            // ChkCheque_Checked.
            if (chkSlider.IsChecked.Value)
            {
                if (GetUDSReportSCCount() <= 0)
                {
                    ShowInformation("Please add atleast one client in UDS details..!");
                    return false;
                }
            }
            else
                ReportData.UDSClients = string.Empty;
            // A client range needs both ends or neither: From set with To empty, or To set with
            // From empty, is rejected.
            if (!string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTID) && string.IsNullOrWhiteSpace(ReportData.CTOCLIENTID) || !string.IsNullOrWhiteSpace(ReportData.CTOCLIENTID) && string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTID))
            {
                ShowInformation("Please select From client and To client both for client wise print...!");
                return false;
            }
            if (!rdobtnPermenent.IsChecked.GetValueOrDefault())
            {
                if (!rdobtnCorrespondance.IsChecked.GetValueOrDefault())
                {
                    // The callback puts focus back on the permanent option after the message
                    // closes.
                    ShowInformation("Refer either for 'Permanent email' or 'Correspondance email' in sending the report(s)...", () => _ResetFcous());
                    return false;
                }
            }
            return true;
        }

        private void _ResetFcous()
        {
            BaseControl.SetFocus(rdobtnPermenent);
        }


        private void FillCompanyDetails()
        {
            // Single throws unless exactly one company matches the firm number, so the firm must
            // exist once in Data.Companies.
            companySC = Data.Companies.Single(delegate(CompanySC company) { return company.NFIRMNUMBER == ReportData.NFIRMNUMBER; });
            ((ReportBaseSC)ReportData).SetCompany(companySC);
            ((CompanySC)ReportData).CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // The company parameter "T" turns on printing of run date and time on the report.
            ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == "T" ? true : false;
        }

        private void SaveToFile()
        {
            try
            {
                Stream myStream = null;
                // Only printer output needs a file up front; for other output types the stream
                // stays null and the request is sent directly.
                if (((ReportBaseSC)ReportData).REPORTOUTPUTTYPE == ReportOutputType.PRINT)
                {
                    Microsoft.Win32.SaveFileDialog saveFileDialog1 = new Microsoft.Win32.SaveFileDialog();
                    saveFileDialog1.FileName = ((ReportBaseSC)ReportData).CFILENAME;
                    saveFileDialog1.Filter = "Dos files (*.prn)|*.prn|Report files (*.rpt)|*.rpt|Text files (*.txt)|*.txt|All files (*.*)|*.*";
                    // ShowDialog returns a nullable bool, so comparing with true treats both
                    // cancel and null as no selection; cancelling returns before IsLoading is set,
                    // so no request is made.
                    if (true == saveFileDialog1.ShowDialog())
                    {
                        saveFileDialog1.DefaultExt = "*.prn";
                        myStream = saveFileDialog1.OpenFile();
                    }
                    else
                    {
                        myStream = null;
                        return;
                    }
                }

                IsLoading = true;
                // The stream is passed as user state and comes back in GetClientDataCompleted,
                // where the DOS file is written to it.
                vUtilitiesSrv.GetClientDataAsync(ReportData, myStream);
            }
            catch (IOException ex)
            {
                MyMessageBox msg = AppControls.MyMessageHelper.ShowMessage(ex.Message);
                msg.Show();
            }
        }

        private void BindUDSDetails()
        {
            // Sets NewClient to the mailing-label list type and to client id and name columns for
            // the UDS grid.
            NewClient.UDSReportType = Model.ReportListType.MailingLabels;
            NewClient.SetFieldNames("CCLIENTID", "CCLIENTNAME", "CDESCRIPTION");
            NewClient.SetColumnHeaders("Client Id", "Client name", "CDESCRIPTION");
            NewClient.DGridClientDetails.Visibility = Visibility.Visible;
        }



        /// <summary>
        /// Applies the slider state to the report flags and UDS panel. Turning off commits pending
        /// grid edits, collects the selection and plays the CloseUDS storyboard. Turning on starts
        /// a fresh empty client collection, opens the grid for editing, clears ucNewClientDetails
        /// and plays OpenUDS. Callers pass null arguments, which the method never reads.
        /// </summary>
        private void ChkCheque_Checked(object sender, RoutedEventArgs e)
        {
            if (chkSlider == null)
                return;
            if (!chkSlider.IsChecked.Value)
            {
                ((ReportBaseSC)ReportData).UDS = false;
                ((ReportBaseSC)ReportData).NONE = true;
                ((ReportBaseSC)ReportData).CODE = false;
                ((ReportBaseSC)ReportData).ALPHA = false;
                NewClient.DGridClientSelection.CancelEditExtended();
                NewClient.GetSelectedList();
                ((Storyboard)TryFindResource("CloseUDS")).Begin();
            }
            else
            {
                ((ReportBaseSC)ReportData).UDS = true;
                ((ReportBaseSC)ReportData).NONE = true;
                ((ReportBaseSC)ReportData).CODE = false;
                ((ReportBaseSC)ReportData).ALPHA = false;
                NewClient.UDSClientCollection = new System.Collections.ObjectModel.ObservableCollection<SelectedClientSC>();
                NewClient.DGridClientSelection.BeginEditExtended();
                ucNewClientDetails.ClearAll();
                ((Storyboard)TryFindResource("OpenUDS")).Begin();
            }
        }

        private void rdobtnCorrespondance_Checked(object sender, RoutedEventArgs e)
        {
            // ISPERMENENT is true exactly when the correspondence option is checked.
            ReportData.ISPERMENENT = rdobtnCorrespondance.IsChecked.GetValueOrDefault() ? true : false;
        }

        private void chkSlider_Loaded(object sender, RoutedEventArgs e)
        {
            chkSlider = sender as CheckEdit;
            chkSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
            // Detaching here makes the EditValueChanged subscription happen once even if the
            // slider loads again.
            chkSlider.Loaded -= chkSlider_Loaded;
        }

        private void _ChkNormalAdvancedSlider_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue == null)
                return;
            chkSlider = sender as CheckEdit;
            MyMessageBox msgConfirm = null;
            // Any entered range id or name counts as normal-selection data that switching would
            // lose, so the user is asked first.
            if (!string.IsNullOrWhiteSpace(ReportData.CTOCLIENTID) || !string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTID) || !string.IsNullOrWhiteSpace(ReportData.CTOCLIENTNAME) || !string.IsNullOrWhiteSpace(ReportData.CFROMCLIENTNAME))
            {
                msgConfirm = MyMessageHelper.ShowConfirmation("It will clear all data of NormalSelection. Do you want to Continue?");
                // The answer arrives when the dialog closes, so applying or reverting the toggle
                // is deferred to this handler.
                msgConfirm.Closing += delegate(object confirmobj, CancelEventArgs confirmelement)
                {
                    if (msgConfirm.DialogResult.GetValueOrDefault())
                    {
                        ChkCheque_Checked(null, null);
                        ((ReportBaseSC)ReportData).Clear();
                        ucNewClientDetails.IsActive(false);
                    }
                    else
                    {
                        // The handler is detached while the slider is set back, so the revert does
                        // not re-enter this method and ask again.
                        chkSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                        chkSlider.IsChecked = false;
                        chkSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                    }
                };
            }
            else if (NewClient.UDSClientCollection != null)
            {
                // A UDS selection with clients in it needs confirmation before switching back; an
                // empty collection falls through to the direct switch.
                if (NewClient.UDSClientCollection.Count > 0)
                {
                    msgConfirm = MyMessageHelper.ShowConfirmation("It will clear all data of UDS Selection. Do you want to Continue?");
                    msgConfirm.Closing += delegate(object confirmobj, CancelEventArgs confirmelement)
                    {
                        if (msgConfirm.DialogResult.GetValueOrDefault())
                        {
                            ((ReportBaseSC)ReportData).UDSClients = string.Empty;
                            NewClient.UDSClientCollection.Clear();
                            ChkCheque_Checked(null, null);
                        }
                        else
                        {
                            chkSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
                            chkSlider.IsChecked = true;
                            chkSlider.EditValueChanged += _ChkNormalAdvancedSlider_EditValueChanged;
                        }
                    };
                }
            }
            // No dialog was shown, so nothing needs confirming and the new slider state is applied
            // at once.
            if (msgConfirm == null)
                ChkCheque_Checked(null, null);
        }

        void vUtilitiesSrv_GetClientDataCompleted(object sender, GetClientDataCompletedEventArgs e)
        {
            // Cleared first so the busy indicator goes away on errors and on empty results too.
            IsLoading = false;
            string sPath = string.Empty;
            if (e.Error != null)
            {
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            // The stream opened in SaveToFile, or null for output types other than print.
            Stream myStream = (Stream)e.UserState;
            ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<MeasurementSC> lstMeasureSC = container.GetSourceOfType<List<MeasurementSC>>();
            List<MailingLabelsSC> psetMailingLabelSC = container.GetSourceOfType<List<MailingLabelsSC>>();
            // Measurements are required because they hold the label grid geometry that Populate
            // and the DOS writer use.
            if (lstMeasureSC != null)
            {
                if (lstMeasureSC.Count > 0)
                {
                    if (((ReportBaseSC)ReportData).REPORTOUTPUTTYPE == ReportOutputType.PRINT)
                    {
                        // Printer output is written as a DOS file to the chosen stream; the else
                        // below still runs Generatepath for this output type too.
                        MailingLabelsDOSFile _MailingLabelsDOSFile = new MailingLabelsDOSFile(psetMailingLabelSC.Count, this);
                        _MailingLabelsDOSFile.PrintDOSFile(lstMeasureSC, psetMailingLabelSC, myStream, this.ReportData);
                    }
                    if (((ReportBaseSC)ReportData).REPORTOUTPUTTYPE == ReportOutputType.EMAIL)
                    {
                        // Appends a 14-digit timestamp in yyyyMMddHHmmss form to the configured
                        // file name.
                        string strFileName = string.Format("{0}_{1}", ((ReportBaseSC)ReportData).CFILENAME, DateTime.Now.ToString("yyyyMMddHHmmss"));
                        Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog();
                        saveFileDialog.FileName = strFileName;
                        if (saveFileDialog.ShowDialog().GetValueOrDefault())
                        {
                            // The chosen name is treated as a folder. A new name becomes a newly
                            // created directory, an existing file is replaced by its parent
                            // directory, and an existing directory is used as it is.
                            if (!System.IO.Directory.Exists(saveFileDialog.FileName) && !System.IO.File.Exists(saveFileDialog.FileName))
                            {
                                System.IO.DirectoryInfo di = System.IO.Directory.CreateDirectory(saveFileDialog.FileName);
                                sPath = saveFileDialog.FileName;
                            }
                            else
                            {
                                sPath = System.IO.File.Exists(saveFileDialog.FileName) ? System.IO.Path.GetDirectoryName(saveFileDialog.FileName) : saveFileDialog.FileName;
                            }
                            Generatepath(psetMailingLabelSC, lstMeasureSC, sPath);
                        }
                    }
                    else
                        Generatepath(psetMailingLabelSC, lstMeasureSC);
                }
                else
                    ShowInformation(StringResources.NoData);
            }
            else
                ShowInformation(StringResources.NoData);

        }


        /// <summary>
        /// Fixes the process name to Constants.GENERATEREPORT; sPath is only given for email
        /// output.
        /// </summary>
        private void Generatepath(List<MailingLabelsSC> psetMailingLabelSC, List<MeasurementSC> lstMeasureSC, string sPath = null)
        {
            Populate(psetMailingLabelSC, lstMeasureSC, sPath, Constants.GENERATEREPORT);
        }


        /// <summary>
        /// Builds the label report from the returned rows, taking its layout parameters from the
        /// first measurement record. The completion handler calls this only with a non-empty
        /// measurement list. Only preview output opens a tab; for other output types the
        /// ReportModel is built and nothing further is done here.
        /// </summary>
        private void Populate(List<MailingLabelsSC> psetMailingLabelSC, List<MeasurementSC> lstMeasureSC, string sPath, string sProcessName)
        {
            Report.Rpt.RptLabel label = new Report.Rpt.RptLabel();
            label.Parameters["CFILEPATH"].Value = sPath;
            label.Parameters["CPROCESSNAME"].Value = sProcessName;
            label.Parameters["pParam_outputType"].Value = ((ReportBaseSC)ReportData).REPORTOUTPUTTYPE.ToString();
            // All layout values come from the first measurement only; any later entries in
            // lstMeasureSC are ignored.
            label.Parameters["NLABELROWS"].Value = lstMeasureSC.Select(x => x.NLABELROWS).FirstOrDefault();
            label.Parameters["NLABELCOLS"].Value = lstMeasureSC.Select(x => x.NLABELCOLS).FirstOrDefault();
            label.Parameters["pParam_LabelHeight"].Value = lstMeasureSC.Select(x => x.NLABELHEIGHT).FirstOrDefault();
            label.Parameters["pParam_LabelWidth"].Value = lstMeasureSC.Select(x => x.NLABELWIDTH).FirstOrDefault();
            label.Parameters["NCOLMARGIN"].Value = lstMeasureSC.Select(x => x.NCOLMARGIN).FirstOrDefault();
            label.Parameters["NROWMARGIN"].Value = lstMeasureSC.Select(x => x.NROWMARGIN).FirstOrDefault();
            label.Parameters["CPRINTBOID"].Value = lstMeasureSC.Select(x => x.CPRINTBOID).FirstOrDefault();

            ReportModel model = new ReportModel(label, ((ReportBaseSC)ReportData).REPORTOUTPUTTYPE, psetMailingLabelSC , this, null, null, null);
            if (((ReportBaseSC)ReportData).REPORTOUTPUTTYPE == ReportOutputType.PREVIEW)
            {
                // The pre-increment makes the first preview tab number 1.
                AddTabItem(model, string.Concat("Mailing Labels:", (++iReportId).ToString()));
                IsLoading = false;
            }
        }

        public void Dispose()
        {
            // A new delegate for the same target and method compares equal, so this removes the
            // handler added in the constructor.
            vUtilitiesSrv.GetClientDataCompleted -= new EventHandler<GetClientDataCompletedEventArgs>(vUtilitiesSrv_GetClientDataCompleted);
            if (vUtilitiesSrv != null)
                vUtilitiesSrv.Abort();
            rdobtnPermenent.Checked -= rdobtnCorrespondance_Checked;
            chkSlider.EditValueChanged -= _ChkNormalAdvancedSlider_EditValueChanged;
        }

        public string GetTitle()
        {
            // Sets the tab header as a side effect, besides returning the same title.
            this.TabHeader = "Mailing Labels";
            return "Mailing Labels";
        }

        /// <summary>
        /// This screen has no CRUD toolbar, backstage, default focus control or Excel parameters,
        /// so these interface members return null or do nothing.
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


        public Control DefaultFocusableControl
        {
            get { return null; }
        }


        public object GetExcelParameters()
        {
            return null;
        }
    }
}
