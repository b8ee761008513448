/*
 * Runs a holding pattern report, either client-wise or transaction-wise, as chosen by the window
 * type given to the constructor. The form's criteria live in a ReportHoldingPatternParamSC held as
 * the DataContext. Preview validates them, fills in company and order details, and sends them to
 * the MIS report service. The async completion handler deserializes the rows, asks for a save
 * location when the output is Excel, and passes them to OutputWindow. OutputWindow fills the
 * matching DevExpress report's parameters and wraps it in a ReportModel. The holding-type list
 * comes from a separate one-shot call made at construction.
 */
using AppControls;
using DevExpress.XtraReports.UI;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.Report;
using BelmeRa.Report.Controls;
using BelmeRa.Report.Helper;
using BelmeRa.Report.Rpt.MISReports;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.MISReports
{
    public partial class HoldingPatternReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// Set once in the constructor; picks the report class, the title, the required-field rule
        /// and the tab caption throughout.
        /// </summary>
        WindowType mCurrWindowType;
        #region Service
        MISReportRef.MISReportSrvClient mMISReportSrvClient;
        MainReportRef.MainReportSrvClient mMainReportSrvClient;
        #endregion
        #region Public Properties
        /// <summary>
        /// Reading and writing go through DataContext, so the form's bindings edit this object
        /// directly, and Dispose's null assignment also clears the bindings' source.
        /// </summary>
        public ReportHoldingPatternParamSC ReportData
        {
            get { return (this.DataContext as ReportHoldingPatternParamSC); }
            set { this.DataContext = value; }
        }
        /// <summary>
        /// Filled by AssignValueInPreview and read by OutputWindow for the phone and registration
        /// header lines, so OutputWindow depends on a Preview having run first.
        /// </summary>
        CompanySC mCurrCompany;
        ReportParameters reportParams;
        /// <summary>
        /// Counts printed tabs so each gets a distinct caption: the first is "Print1", the next
        /// "Print2".
        /// </summary>
        int tabnoCount;
        #endregion
        #region Constructor
        public HoldingPatternReport(WindowType vCurrWindowType)
        {
            this.InitializeComponent();
            mCurrWindowType = vCurrWindowType;
            mMISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            mMainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // Subscribed once for the control's lifetime, unlike the holding-type handler, and
            // detached in Dispose.
            mMISReportSrvClient.GetDataHoldingPatternReportCompleted += new EventHandler<MISReportRef.GetDataHoldingPatternReportCompletedEventArgs>(_MISReportSrvClient_GetDataHoldingPatternReportCompleted);
            // Starting criteria: all exchanges, the current firm and financial year, and CODE set.
            // CODE matches what CheckClientID(true) sets for outputs other than Screen.
            this.ReportData = new ReportHoldingPatternParamSC { CurrWindowType = vCurrWindowType, CEXCHANGEID = Constants.ALLEXCHANGE, NFIRMNUMBER = Company.CurrentFirmNumber, FinancialYear = Company.Current.CFINANCIALYEAR, CODE = true };
            // The Screen action opens a separate screen tab built on a clone of the current
            // criteria, and shares this form's exchange item list with it.
            this.ImpExp.Screen = delegate()
            {
                HoldingPatternReportScreen screen = new HoldingPatternReportScreen(ReportData.Clone() as ReportHoldingPatternParamSC);
                screen.deAllExchangeItems.ItemsSource = this.deAllExchangeItems.ItemsSource;
                this.AddTabItem(screen, mCurrWindowType == WindowType.HoldingPatternClientWise ? "Holding Pattern Report - Client Wise" : "Holding Pattern Report - Transaction Wise");
                return true;
            };
            this.ImpExp.Preview = delegate()
            {
                return this.Preview();
            };
            ComboBoxSource deposNames = new ComboBoxSource();
            deposNames.Add(new ComboBoxData() { DisplayMember = "--All--", CValueMember = Constants.ALLEXCHANGE });
            deposNames.Add(new ComboBoxData() { DisplayMember = "NSDL", CValueMember = Constants.NSDL });
            // IsNewClosingRate is set here and again in AssignValueInPreview, so every request
            // carries true.
            ReportData.IsNewClosingRate = true;
            // Starts the async holding-type fetch; its handler fills deAllExchangeItems.
            LoadData();
            dtpDate.IsEnabled = true;
            HandleReportView();
        }
        #endregion
        /// <summary>
        /// Returns false on a bad date range or a failed validation. Otherwise it returns true as
        /// soon as the request is sent, before any data arrives; the rest runs in the completion
        /// handler.
        /// </summary>
        public bool Preview()
        {
            // A to-date earlier than the from-date is rejected; equal dates pass.
            if (DateTime.Compare(this.ReportData.DTODATE, this.ReportData.DFROMDATE) < 0)
            {
                this.ShowInformation(Message.INVALID_TODATE);
                return false;
            }
            if (MyValidationHelper.IsValid(this))
            {
                this.IsLoading = true;
                this.AssignValueInPreview();
                this.GetReportData();
            }
            else { ShowValidationError(); return false; }
            return true;
        }
        /// <summary>
        /// Client-wise reports require at least one holding type. Transaction-wise reports make it
        /// optional and hide its label. Each sets the matching report type on ReportCriteria.
        /// </summary>
        private void HandleReportView()
        {
            if (mCurrWindowType == WindowType.HoldingPatternClientWise)
            {
                this.deAllExchangeItems.SetIsRequired(true);
                ReportCriteria.ReportType = ReportNames.ReportHoldingPatternClientWi;
            }
            else
            {
                this.deAllExchangeItems.SetIsRequired(false);
                lblHoldingType.Visibility = System.Windows.Visibility.Collapsed;
                ReportCriteria.ReportType = ReportNames.ReportHoldingPatternTransactionWi;
            }
        }
        #region Methods
        void LoadData()
        {
            // IsLoading is cleared in the completed handler, whether the call succeeds or fails.
            this.IsLoading = true;
            // Attached just before the call and detached inside the handler, so the handler runs
            // only for this request.
            this.mMainReportSrvClient.GetHoldingTypeDetailsCompleted += new EventHandler<MainReportRef.GetHoldingTypeDetailsCompletedEventArgs>(_MainReportSrvClient_GetHoldingTypeDetailsCompleted);
            this.mMainReportSrvClient.GetHoldingTypeDetailsAsync(null);
        }
        /// <summary>
        /// Enabling chkClientID selects CODE; disabling it selects NONE instead, so one of the two
        /// is set after every output change.
        /// </summary>
        private void CheckClientID(bool isEnabled)
        {
            MyControlManager.IsEnabled(this, "chkClientID", isEnabled);
            if (isEnabled)
            {
                ReportData.CODE = true;
            }
            else
                ReportData.NONE = true;
        }
        /// <summary>
        /// Copies form state the bindings do not cover into ReportData just before the request is
        /// sent.
        /// </summary>
        void AssignValueInPreview()
        {
            // Resetting to null makes the first selected item start the list without a leading
            // comma. With values 1 and 3 selected, the loop gives "1", then "1,3". With nothing
            // selected, Type stays null.
            ReportData.Type = null;
            foreach (ComboBoxData data in this.deAllExchangeItems.SelectedItems)
            {
                ReportData.Type = (ReportData.Type) + (ReportData.Type != null ? "," : "") + data.NValueMember.ToString().Trim();
            }
            // Recomputes CORDER from the checkbox, so the value sent follows the box's state at
            // preview time, whatever ChkOrder_EditValueChanged set earlier.
            if (this.chkOrder.IsChecked.GetValueOrDefault())
                ReportData.CORDER = Constants.BENEEXCHANGE;
            else
                ReportData.CORDER = Constants.EXCHBENE;
            // Single throws unless exactly one company has this firm number.
            mCurrCompany = Data.Companies.Single(x => x.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            ReportData.SetCompany(mCurrCompany);
            ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            // CPrintRunDate equal to "1" turns on bRunDateRunTime; any other value turns it off.
            ReportData.bRunDateRunTime = (Company.Parameters.CPrintRunDate == "1") ? true : false;
            ReportData.IsNewClosingRate = true;
        }
        /// <summary>
        /// vFolderName and vTestReportName are passed only for Excel output and stay null
        /// otherwise. The two blocks fill the same header parameters; the transaction-wise one uses
        /// Constants keys for three of them.
        /// </summary>
        void OutputWindow(object vDataSource, string vFolderName = null, string vTestReportName = null)
        {
            ReportModel reportModel = null;
            if (mCurrWindowType == WindowType.HoldingPatternClientWise)
            {
                RptClientHoldingPattern rptClientHoldingPattern = new RptClientHoldingPattern();
                rptClientHoldingPattern.Parameters["TestReportName"].Value = vTestReportName;
                rptClientHoldingPattern.Parameters["FolderName"].Value = vFolderName;
                rptClientHoldingPattern.Parameters["bRunDateRunTime"].Value = ReportData.bRunDateRunTime;
                rptClientHoldingPattern.Parameters["CompanyAddress1"].Value = ReportData.CADDRESS1;
                rptClientHoldingPattern.Parameters["CompanyAddress2"].Value = ReportData.CADDRESS2;
                rptClientHoldingPattern.Parameters["CompanyAddress3"].Value = ReportData.CADDRESS3;
                rptClientHoldingPattern.Parameters["CompanyCity"].Value = ReportData.CCOMPANYCITYSTATEPIN;
                rptClientHoldingPattern.Parameters["CompanyName"].Value = ReportData.CCOMPANYNAME;
                // Joins only the non-empty contact fields. A telephone of 2222 and a fax of 3333,
                // with no email or website, give "TEL: 2222 FAX: 3333". A website goes on a new
                // line.
                rptClientHoldingPattern.Parameters["CompanyPhoneNo"].Value = (mCurrCompany.CTELEPHONE.Trim() != "" ? string.Format("TEL: {0} ", mCurrCompany.CTELEPHONE.Trim()) : "") +
                                                     (mCurrCompany.CFAX.Trim() != "" ? string.Format("FAX: {0}", mCurrCompany.CFAX.Trim()) : "") +
                                                     (mCurrCompany.CEMAIL.Trim() != "" ? string.Format("EMAIL: {0}", mCurrCompany.CEMAIL.Trim()) : "") +
                                                     (mCurrCompany.CWEBSITE.Trim() != "" ? "\nWEBSITE: " + mCurrCompany.CWEBSITE.Trim() : "");
                rptClientHoldingPattern.Parameters["DateParam"].Value = ReportData.DFROMDATE.ToString("dd-MM-yyyy");
                rptClientHoldingPattern.Parameters["pPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "12345678" : Company.Parameters.CPrePrinted;
                rptClientHoldingPattern.Parameters["ReportOutPut"].Value = ReportData.REPORTOUTPUTTYPE.ToString();
                // Builds the registration line from the PAN, CIN and ST registration number, then
                // the ST registration date. The date is left out when its text is empty or matches
                // the default-date string.
                rptClientHoldingPattern.Parameters["SubCompanyName"].Value = string.Format("{0}{1}{2}{3}",
                  mCurrCompany.CITPANNUMBER.Trim() != "" ? "IT PAN:" + mCurrCompany.CITPANNUMBER.Trim() + " " : "",
                  mCurrCompany.CCIN.Trim() != "" ? "CIN:" + mCurrCompany.CCIN.Trim() + " " : "",
                  mCurrCompany.CSTREGNUMBER.Trim(),
                  Extensions.GetString(mCurrCompany.DSTREGDDATE.Date).Trim() != string.Empty && Extensions.GetString(mCurrCompany.DSTREGDDATE.Date).Trim() != "01-01-0001 00:00:00" ? " " + Extensions.GetString(mCurrCompany.DSTREGDDATE.Date).Trim() : string.Empty
                  );
                rptClientHoldingPattern.Parameters["ToDate"].Value = ReportData.DTODATE.ToString("dd-MM-yyyy");
                rptClientHoldingPattern.Parameters["Top"].Value = Company.Parameters.NReportTop;
                rptClientHoldingPattern.Parameters["SortOrder"].Value = ReportData.NSORTORDER;
                rptClientHoldingPattern.Parameters["ReportParameters"].Value = this.ReportData;
                reportModel = new ReportModel(rptClientHoldingPattern, ReportData.REPORTOUTPUTTYPE, vDataSource, this, null);
                // Only Print output gets a new tab here and clears IsLoading. Other outputs are
                // left to the ReportModel built above.
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Print)
                {
                    this.AddTabItem(reportModel, "Print" + ++tabnoCount);
                    this.IsLoading = false;
                }
                vDataSource = null;
                rptClientHoldingPattern = null;
            }
            if (mCurrWindowType == WindowType.HoldingPatternTransactionWise)
            {
                RptISINHoldingPattern rptISINHoldingPattern = new RptISINHoldingPattern();
                rptISINHoldingPattern.Parameters["TestReportName"].Value = vTestReportName;
                rptISINHoldingPattern.Parameters["FolderName"].Value = vFolderName;
                rptISINHoldingPattern.Parameters[Constants.RPTNOTPRINTOFFICIALINFO].Value = ReportData.bRunDateRunTime;
                rptISINHoldingPattern.Parameters["CompanyAddress1"].Value = ReportData.CADDRESS1;
                rptISINHoldingPattern.Parameters["CompanyAddress2"].Value = ReportData.CADDRESS2;
                rptISINHoldingPattern.Parameters["CompanyAddress3"].Value = ReportData.CADDRESS3;
                rptISINHoldingPattern.Parameters["CompanyCity"].Value = ReportData.CCOMPANYCITYSTATEPIN;
                rptISINHoldingPattern.Parameters["CompanyName"].Value = ReportData.CCOMPANYNAME;
                rptISINHoldingPattern.Parameters["CompanyPhoneNo"].Value = (mCurrCompany.CTELEPHONE.Trim() != "" ? string.Format("TEL: {0} ", mCurrCompany.CTELEPHONE.Trim()) : "") +
                                                  (mCurrCompany.CFAX.Trim() != "" ? string.Format("FAX: {0}", mCurrCompany.CFAX.Trim()) : "") +
                                                  (mCurrCompany.CEMAIL.Trim() != "" ? string.Format("EMAIL: {0}", mCurrCompany.CEMAIL.Trim()) : "") +
                                                  (mCurrCompany.CWEBSITE.Trim() != "" ? "\nWEBSITE: " + mCurrCompany.CWEBSITE.Trim() : "");
                rptISINHoldingPattern.Parameters["DateParam"].Value = ReportData.DFROMDATE.ToString("dd-MM-yyyy");
                rptISINHoldingPattern.Parameters["pPrePrinted"].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? "12345678" : Company.Parameters.CPrePrinted;
                rptISINHoldingPattern.Parameters["ReportOutPut"].Value = ReportData.REPORTOUTPUTTYPE.ToString();
                rptISINHoldingPattern.Parameters["SubCompanyName"].Value = string.Format("{0}{1}{2}{3}",
                  mCurrCompany.CITPANNUMBER.Trim() != "" ? "IT PAN:" + mCurrCompany.CITPANNUMBER.Trim() + " " : "",
                  mCurrCompany.CCIN.Trim() != "" ? "CIN:" + mCurrCompany.CCIN.Trim() + " " : "",
                  mCurrCompany.CSTREGNUMBER.Trim(),
                  Extensions.GetString(mCurrCompany.DSTREGDDATE.Date).Trim() != string.Empty && Extensions.GetString(mCurrCompany.DSTREGDDATE.Date).Trim() != "01-01-0001 00:00:00" ? " " + Extensions.GetString(mCurrCompany.DSTREGDDATE.Date).Trim() : string.Empty
                  );
                rptISINHoldingPattern.Parameters["ToDate"].Value = ReportData.DTODATE.ToString("dd-MM-yyyy");
                rptISINHoldingPattern.Parameters[Constants.RPTHEADERUPDNHEIGHT].Value = Company.Parameters.NReportTop;
                rptISINHoldingPattern.Parameters["SortOrder"].Value = ReportData.NSORTORDER;
                rptISINHoldingPattern.Parameters[Constants.RPTHOLDINGPTNPARAMSCOBJ].Value = this.ReportData;
                reportModel = new ReportModel(rptISINHoldingPattern, ReportData.REPORTOUTPUTTYPE, vDataSource, this, null);
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Print)
                {
                    this.AddTabItem(reportModel, "Print" + ++tabnoCount);
                    this.IsLoading = false;
                }
                vDataSource = null;
                rptISINHoldingPattern = null;
            }
        }
        /// <summary>
        /// Only sends the request; results arrive in the completed handler subscribed in the
        /// constructor. The catch handles only IOException.
        /// </summary>
        void GetReportData()
        {
            try
            {
                this.IsLoading = true;
                this.mMISReportSrvClient.GetDataHoldingPatternReportAsync(ReportData);
            }
            catch (IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message).Show();
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// Empty new values are ignored. When the output changes, Screen output disables the client
        /// ID option and sets NONE; any other output enables it and sets CODE.
        /// </summary>
        void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            if (!string.IsNullOrEmpty(Convert.ToString(e.NewValue)))
                if (e.Property == PropertyName.Output)
                {
                    ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
                        CheckClientID(false);
                    else
                        CheckClientID(true);
                }
        }
        /// <summary>
        /// A null value, as from an indeterminate checkbox, leaves CORDER unchanged.
        /// </summary>
        private void ChkOrder_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
                if ((bool)e.NewValue)
                    ReportData.CORDER = Constants.BENEEXCHANGE;
                else
                    ReportData.CORDER = Constants.EXCHBENE;
        }
        /// <summary>
        /// Detaches itself first so the one-shot subscription from LoadData does not pile up. On a
        /// service error it shows the error and leaves the list empty.
        /// </summary>
        void _MainReportSrvClient_GetHoldingTypeDetailsCompleted(object sender, MainReportRef.GetHoldingTypeDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            mMainReportSrvClient.GetHoldingTypeDetailsCompleted -= _MainReportSrvClient_GetHoldingTypeDetailsCompleted;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The holding-type items are the first list in the container, and the first item is
            // preselected; in the constructor's list that is the "--All--" entry.
            deAllExchangeItems.ItemsSource = listContainer.GetSourceOfType<ComboBoxSource>(0);
            deAllExchangeItems.SelectedIndex = 0;
        }
        #region ReportMethods
        /// <summary>
        /// Clears IsLoading before checking for errors, so the form is usable again after a failed
        /// call.
        /// </summary>
        void _MISReportSrvClient_GetDataHoldingPatternReportCompleted(object sender, MISReportRef.GetDataHoldingPatternReportCompletedEventArgs e)
        {
            this.IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }
            ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The report rows are the first list in the deserialized container.
            List<ReportHoldingPatternSC> lstReportHoldingPatternSC = listContainer.GetSourceOfType<List<ReportHoldingPatternSC>>(0);
            if (listContainer != null)
            {
                string folderName = string.Empty;
                // Excel output needs a target first. If the save dialog is cancelled, no report is
                // built. Other outputs go straight to OutputWindow with no folder or name.
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                {
                    // DateTime.Now is formatted as digits only, so the name is valid as a file name.
                    string vTestReportName = String.Format("{0}{1:ddMMyyyyHHmmss}.xlsx", ReportData.CFILENAME, System.DateTime.Now);
                    Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog { FileName = vTestReportName };
                    if (saveFileDialog.ShowDialog().GetValueOrDefault())
                    {
                        // folderName becomes the chosen path's directory when a file already
                        // exists there, and the chosen path itself otherwise.
                        if (!Directory.Exists(saveFileDialog.FileName) && !System.IO.File.Exists(saveFileDialog.FileName))
                        {
                            DirectoryInfo di = Directory.CreateDirectory(saveFileDialog.FileName);
                            folderName = saveFileDialog.FileName;
                        }
                        else
                        {
                            folderName = System.IO.File.Exists(saveFileDialog.FileName) ? Path.GetDirectoryName(saveFileDialog.FileName) : saveFileDialog.FileName;
                        }
                        // The timestamped name, not the name picked in the dialog, is passed on as
                        // the report name.
                        OutputWindow(lstReportHoldingPatternSC, folderName, vTestReportName);
                    }
                }
                else
                    OutputWindow(lstReportHoldingPatternSC);
            }
        }
        #endregion
        #endregion
        #region IDisposable Members
        /// <summary>
        /// Aborts both service clients and detaches handlers before nulling the controls, so no
        /// late completion reaches a half-cleared form.
        /// </summary>
        public void Dispose()
        {
            if (mMISReportSrvClient != null)
            {
                mMISReportSrvClient.Abort();
                mMISReportSrvClient.GetDataHoldingPatternReportCompleted -= _MISReportSrvClient_GetDataHoldingPatternReportCompleted;
                mMISReportSrvClient = null;
            }
            if (mMainReportSrvClient != null)
            {
                mMainReportSrvClient.Abort();
                mMainReportSrvClient = null;
            }
            // Clears the DataContext through the ReportData setter.
            this.ReportData = null;
            ReportCriteria.EditValueChanged -= ReportCriteria_EditValueChanged;
            chkOrder.EditValueChanged -= new EditValueChangedEventHandler(ChkOrder_EditValueChanged);
            ReportCriteria = null;
            chkNone = null;
            chkOrder = null;
            deAllExchangeItems = null;
            dtpDate = null;
            lblHoldingType = null;
            ImpExp = null;
        }
        #endregion
        #region IMenuMethods

        /// <summary>
        /// Also sets TabHeader as a side effect, so calling it updates the tab caption as well as
        /// returning the title.
        /// </summary>
        public string GetTitle()
        {
            if (mCurrWindowType == WindowType.HoldingPatternClientWise)
            {
                TabHeader = "Holding Pattern Report - Client Wise";
                return "Holding Pattern Report - Client Wise";
            }
            else
            {
                TabHeader = "Holding Pattern Report - Transaction Wise";
                return "Holding Pattern Report - Transaction Wise";
            }
        }
        /// <summary>
        /// Returns null: this report supplies no operations control.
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
        /// Multi-DP companies start on the depository combo; others start on the criteria control's
        /// first focusable field.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                    return ReportCriteria.dpComboEdit;
                return ReportCriteria.BegFocusableControl;
            }
        }

        /// <summary>
        /// Always null; Excel parameters are instead set through the report parameters in
        /// OutputWindow.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
    }
}
