/*
 * Drives a bank reconciliation report: the user picks criteria bound to a
 * BankReconcilationReportParamSC held in DataContext, then Preview or Print validates them, fills
 * in company details and starts an asynchronous service call. The service's completion event is
 * the single place where results come back, and the output type in ReportData chooses the path.
 * DOS output writes a file after a confirmation and a save dialog, Word output asks for a folder
 * first, and every other type goes straight to building the report. OnPreviewReport must run
 * before GetReportData, because the completion path reads the company record it stores in
 * _Companydetails.
 */
using BelmeRa.MainReportRef;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using AppControls;
using BelmeRa.Report.Controls;
using System.ServiceModel;
using System;
using System.Linq;
using DevExpress.Xpf.Core;
using DevExpress.XtraReports.UI;
using BelmeRa.Report.Rpt.MainReports;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32;
using DMsg = A.cfe94212e3317aeb84adbe9426c0e78b8;

namespace BelmeRa.Report.Type
{
    /// <summary>
    /// Interaction logic for BankReconscilationReport.xaml
    /// </summary>
    public partial class BankReconscilationReport : BaseControl, IBaseControl
    {
        /// <summary>
        /// Service client created once per control; its completion handler is attached in the
        /// constructor and detached in Dispose.
        /// </summary>
        MainReportSrvClient _srvMainReport;
        /// <summary>
        /// Company record picked in OnPreviewReport and read later by OnReportData for contact, PAN
        /// and CIN text, so it reflects the last request sent.
        /// </summary>
        CompanySC _Companydetails;
        /// <summary>
        /// Running count of screen previews, used to give each new report tab a distinct suffix.
        /// </summary>
        int Countreport = 0;

        /// <summary>
        /// Kept in a field so the closed-dialog handler can unsubscribe itself after it runs once.
        /// </summary>
        EventHandler OnMyMesssageBoxClosed;
        public Func<ReportModel, bool> OnPreview;

        public BankReconscilationReport()
        {
            InitializeComponent();
            _srvMainReport = ServiceFactory.GetMainReportSrvClient();
            _srvMainReport.GetDataForBankReconcilationReportCompleted += new EventHandler<GetDataForBankReconcilationReportCompletedEventArgs>(_MainReportSrvClient_GetDataForBankReconcilationReportCompleted);

            // Starting criteria use the current firm and financial year, with CODE selected to
            // match the enabled state of the code controls.
            ReportData = new BankReconcilationReportParamSC { NFIRMNUMBER = Company.CurrentFirmNumber, FinancialYear = Company.Current.CFINANCIALYEAR, CODE = true };

            // The report toolbar actions map to methods here: Screen opens a criteria tab, and
            // both Preview and Print fetch data.
            ReportIcon.Screen = new System.Func<bool>(BankReconcilationReportScreen);
            ReportIcon.Preview = new Func<bool>(Preview);
            ReportIcon.Print = new Func<bool>(OnButtonClickResetCriteria);

            IntializeControl();
        }

        /// <summary>
        /// Criteria live in DataContext so XAML bindings edit them directly; the getter returns
        /// null if DataContext holds another type.
        /// </summary>
        public BankReconcilationReportParamSC ReportData
        {
            get { return DataContext as BankReconcilationReportParamSC; }
            set { DataContext = value; }
        }

        private bool BankReconcilationReportScreen()
        {
            // Passes a clone so edits in the new tab do not change this control's criteria.
            var frmTanDetail = new BankReconcilationReportScreen((ReportData.Clone() as BankReconcilationReportParamSC));
            DXTabItem tabItem = base.AddTabItem(frmTanDetail, DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114179));
            return true;
        }

        public bool Preview()
        {
            // Rejects a to-date earlier than the from-date; equal dates give Compare 0 and pass.
            // For example, from 10 March to 1 March returns a negative value and stops here.
            if (DateTime.Compare(ReportData.DTODATE, ReportData.DFROMDATE) < 0)
            {
                ShowInformation(DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(29471));
                return false;
            }
            bool validate = MyValidationHelper.IsValid(this);
            if (validate)
            {
                // IsLoading is set before the request so the control shows as busy until the
                // completion handler clears it.
                IsLoading = true;
                OnPreviewReport();
                GetReportData();
            }
            else
            {
                base.ShowValidationError();
                return false;
            }
            return validate;
        }


        /// <summary>
        /// Wired to the Print action; runs the same fetch as Preview but without the date-order
        /// check or setting IsLoading first, although GetReportData sets it anyway.
        /// </summary>
        private bool OnButtonClickResetCriteria()
        {
            if (MyValidationHelper.IsValid(this))
            {
                OnPreviewReport();
                GetReportData();
            }
            else
            {
                base.ShowValidationError();
                return false;
            }

            return true;
        }



    #region Methods

        private void IntializeControl()
        {
            String[] DlControls = { DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(112937), DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(112962) };
            // Sets up the list control with two entries and binds its grid to two matching field
            // names.
            OtherListControl.Initialize(DlControls);
            OtherListControl.GridColumnFieldNames = new[] { DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(40038), DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(40049) };
        }

        private void EnableDisableControls(bool DisableEnable)
        {
            // When disabling, NONE is set; when enabling, CODE is set. The other flag is left as
            // it was.
            MyControlManager.IsEnabled(this, DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(22440), DisableEnable);
            if (DisableEnable)
            {
                ReportData.CODE = true;
            }
            else
            {
                ReportData.NONE = true;
            }
            OtherListControl.IsIndependentIsActive(DisableEnable);
        }

        private void OnPreviewReport()
        {
            // Single throws if no company, or more than one, has the selected firm number.
            _Companydetails = Data.Companies.Single(p => p.NFIRMNUMBER == ReportData.NFIRMNUMBER);
            ReportData.SetCompany(_Companydetails);
            ReportData.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            ReportData.FinancialYear = Company.Current.CFINANCIALYEAR;
            ReportData.NSELECTEDDP = _Companydetails.NDPID;
            // True only when the print-run-date parameter equals one specific value; any other
            // value, including null, gives false.
            ReportData.bRunDateRunTime = Company.Parameters.CPrintRunDate == DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(4407) ? true : false;
        }
        private void OnReportData(object DataSource, string folder = null, string filename = null)
        {
            var rpt = new RptBankReconcilation();
            // The file name and folder parameters are null unless the Word path supplies them.
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(28406)].Value = filename;
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(28389)].Value = folder;

            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114216)].Value = ReportData.bRunDateRunTime;
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114235)].Value = ReportData.CADDRESS1;
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114264)].Value = ReportData.CADDRESS2;
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114293)].Value = ReportData.CADDRESS3;
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114322)].Value = ReportData.CCOMPANYCITYSTATEPIN;
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114365)].Value = ReportData.CCOMPANYNAME;
            // Builds one contact line from telephone, fax, email and website, adding each part
            // only when its trimmed value is non-empty. With telephone " 123 " and an empty fax,
            // only the formatted "123" part appears for those two.
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114392)].Value = (_Companydetails.CTELEPHONE.Trim() != string.Empty ? string.Format(DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114431), _Companydetails.CTELEPHONE.Trim()) : string.Empty) + (_Companydetails.CFAX.Trim() != string.Empty ? string.Format(DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114470), _Companydetails.CFAX.Trim()) : string.Empty) + (_Companydetails.CEMAIL.Trim() != string.Empty ? string.Format(DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114497), _Companydetails.CEMAIL.Trim()) : string.Empty) + (_Companydetails.CWEBSITE.Trim() != string.Empty ? DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114528) + _Companydetails.CWEBSITE.Trim() : string.Empty);
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114555)].Value = ReportData.DFROMDATE.ToString(DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(7434));
            // Falls back to a fixed value when the pre-printed setting is null, empty or
            // whitespace.
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114576)].Value = string.IsNullOrWhiteSpace(Company.Parameters.CPrePrinted) ? DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(10297) : Company.Parameters.CPrePrinted;
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114601)].Value = ReportData.REPORTOUTPUTTYPE.ToString();
            // PAN and CIN each become an empty string when blank, so the format string can receive
            // one, both or neither.
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114638)].Value = string.Format(DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(33152), (_Companydetails.CITPANNUMBER.Trim() != string.Empty ? DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114661) + _Companydetails.CITPANNUMBER.Trim() + DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114684) : string.Empty), (_Companydetails.CCIN.Trim() != string.Empty ? DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114693) + _Companydetails.CCIN.Trim() : string.Empty));
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114708)].Value = ReportData.DTODATE.ToString(DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(7434));
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114725)].Value = Company.Parameters.NReportTop;
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114758)].Value = ReportData.NSORTORDER;
            // The whole criteria object also goes into the report as a parameter.
            rpt.Parameters[DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114781)].Value = ReportData;

            // A model is built for every output type, but only Screen output opens a tab here and
            // clears IsLoading in this method.
            var reportModel = new ReportModel(rpt, ReportData.REPORTOUTPUTTYPE, DataSource, this, null,null,null);
            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Screen)
            {
                // Pre-increment makes the first tab's suffix 1, the second 2, and so on.
                AddTabItem(reportModel, DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(28589) + ++Countreport);
                IsLoading = false;
            }
            // Only clears the local parameter; the model keeps its own reference.
            DataSource = null;
        }

        private void GetReportData()
        {
            try
            {
                IsLoading = true;
                // Returns at once; the result arrives through the completion handler hooked up in
                // the constructor. Only IOException is caught here.
                _srvMainReport.GetDataForBankReconcilationReportAsync(ReportData);
            }
            catch (IOException ex)
            {
                MyMessageHelper.ShowMessage(ex.Message).Show();
            }
        }

        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Null values become an empty string through Convert.ToString and are ignored.
            if (String.IsNullOrEmpty(Convert.ToString(e.NewValue)) == false)
            {
                if (e.Property == PropertyName.Output)
                {
                    ReportData.REPORTOUTPUTTYPE = (ReportOutputType)e.NewValue;
                    if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Excel)
                    {
                        // Excel output makes the from-code optional and disables the code
                        // controls, which sets NONE; other outputs re-enable them, set CODE and
                        // make the code required again.
                        MyControlManager.SetIsRequired(OtherListControl.TxtFromCODE, false);
                        EnableDisableControls(false);
                    }
                    else
                    {
                        EnableDisableControls(true);
                        MyControlManager.SetIsRequired(OtherListControl.TxtFromCODE, true);
                    }
                }
            }
        }





        private void _MainReportSrvClient_GetDataForBankReconcilationReportCompleted(object sender, GetDataForBankReconcilationReportCompletedEventArgs e)
        {
            // Cleared first so an error or a cancelled dialog below leaves the control usable; the
            // DOS and Screen paths may set or clear it again.
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? result = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            Stream _compressedData = null;
            // The result is a serialized ListContainer from which the bank reconciliation list is
            // taken.
            var list = Decompressor.DeSerialize<ListContainer>(e.Result);
            var custreport = list.GetSourceOfType<List<BankReconcilationReportSC>>();

            if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.DOS)
            {
                // Runs when the confirmation closes, and only then is the save dialog shown.
                OnMyMesssageBoxClosed = (s, eventargs) =>
                {
                    // Detaching itself first means a later message box cannot trigger this export
                    // again.
                    MyMessageHelper.Closed -= OnMyMesssageBoxClosed;
                    OnMyMesssageBoxClosed = null;
                    if (MyMessageHelper.DialogResult.GetValueOrDefault())
                    {
                        var saveFileDialog = new SaveFileDialog() { FileName = ReportData.CFILENAME };
                        saveFileDialog.Filter = DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(28172);
                        if (saveFileDialog.ShowDialog() == true)
                        {
                            saveFileDialog.DefaultExt = DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(28219);
                            _compressedData = saveFileDialog.OpenFile();
                            // Sums the row counts of the four lists in the first result item,
                            // skipping null lists. For example, 3 payments, 2 receipts, no credit
                            // list and 1 debit give 6. The first index needs at least one item in
                            // the result.
                            int noofcletocaldays = 0;
                            if (custreport[0].BankRecoPaymentList != null)
                            {
                                noofcletocaldays += custreport[0].BankRecoPaymentList.Count();
                            }
                            if (custreport[0].BankRecoReceiptList != null)
                            {
                                noofcletocaldays += custreport[0].BankRecoReceiptList.Count();
                            }
                            if (custreport[0].BankRecoCreditList != null)
                            {
                                noofcletocaldays += custreport[0].BankRecoCreditList.Count();
                            }
                            if (custreport[0].BankRecoDebitList != null)
                            {
                                noofcletocaldays += custreport[0].BankRecoDebitList.Count();
                            }
                            BelmeRa.Report.Type.DOSFile.BankReconcilationDOS obj = new DOSFile.BankReconcilationDOS(noofcletocaldays, this);
                            // The opened file stream and the criteria are handed to the DOS writer
                            // together with the list.
                            obj.PrintDOSFile(custreport, _compressedData, ReportData);
                        }
                        else
                        {
                            _compressedData = null;
                            IsLoading = false;
                        }
                    }
                    else
                    {
                        IsLoading = false;
                    }
                };
                MyMessageHelper.Closed += OnMyMesssageBoxClosed;
                var mess = MyMessageHelper.ShowConfirmation(DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114812));
            }
            else
            {
                string filename = string.Empty;
                if (ReportData.REPORTOUTPUTTYPE == ReportOutputType.Word)
                {
                    // The default name combines the criteria file name with the current time.
                    string defaultFileName = String.Format(DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(28824), ReportData.CFILENAME, DateTime.Now);

                    SaveFileDialog dlg = new SaveFileDialog { FileName = defaultFileName };
                    var dr = dlg.ShowDialog();
                    if (dr.GetValueOrDefault())
                    {
                        // Resolves the chosen path to a folder. A path that does not exist is
                        // created as a directory and used; an existing file gives its parent
                        // directory; an existing directory is used as is.
                        if (!System.IO.Directory.Exists(dlg.FileName) && !System.IO.File.Exists(dlg.FileName))
                        {
                            System.IO.Directory.CreateDirectory(dlg.FileName);
                            filename = dlg.FileName;
                        }
                        else
                            filename = System.IO.File.Exists(dlg.FileName) ? Path.GetDirectoryName(dlg.FileName) : dlg.FileName;

                        // A cancelled dialog skips this call, so no report is produced for Word.
                        OnReportData(custreport, filename, defaultFileName);
                    }
                }
                else
                    OnReportData(custreport, null, null);
            }
        }

        #endregion




        #region IDisposable Members

        public void Dispose()
        {
            if (_srvMainReport != null)
            {
                // Aborting before detaching the handler ends any pending request without a
                // graceful close.
                _srvMainReport.Abort();
                _srvMainReport.GetDataForBankReconcilationReportCompleted -= new EventHandler<GetDataForBankReconcilationReportCompletedEventArgs>(_MainReportSrvClient_GetDataForBankReconcilationReportCompleted);
                _srvMainReport = null;
            }
            ReportData = null;

            OtherListControl.ClearAll();
            OtherListControl.Dispose();
            // Detaches the criteria change handler before dropping the controls.
            ReportSelectionCriteria.EditValueChanged -= new EventHandler<ReportCriteriaChangedArg>(ReportCriteria_EditValueChanged);
            ReportSelectionCriteria = null;
            OtherListControl = null;
        }

        #endregion




        #region IBaseControl Members

        public string GetTitle()
        {
            // Sets the tab header as a side effect and returns a separate title entry.
            this.TabHeader = DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(114179);
            return DMsg.c837270baa5ad10f2cf2d629f68f1d7ea(113622);
        }

        public Operations GetCRUDControl()

        {
            // Returns null, as does GetBackStageControl.
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }
        #endregion




        #region IEmailControl Members

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // Focus starts on the DP selector when the company has several DPs, and on the firm
            // name otherwise.
            get { return Company.IsMultiDP ? ReportSelectionCriteria.dpComboEdit : ReportSelectionCriteria.ucFirmName; }
        }
        #endregion

        #region IEmailControl Members

        /// <summary>
        /// Returns null.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
