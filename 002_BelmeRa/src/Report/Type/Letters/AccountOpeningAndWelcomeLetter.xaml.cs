/*
 * Drives a letter-printing screen that serves three letter kinds: account opening, welcome and
 * client bill transaction letters. The constructor picks report name, file name and visible
 * controls by window type, and wires the import control's Print, Word, Preview and Digital buttons
 * to handlers. Each handler checks the form, optionally turns the user-defined client list into a
 * quoted code list, copies company settings into the parameter object, then sends the serialized
 * parameters to the report service asynchronously. Results come back through completion events
 * subscribed in the constructor, so a button handler returning true only means the request was
 * sent.
 */
#region Using
using System;
using System.IO;
using System.Linq;
using System.Windows;
using AppControls;
using System.Windows.Media.Animation;
using DevExpress.XtraPrinting.Shape;
using System.Collections.Generic;
using BelmeRa.Model.Reports;
using BelmeRa.BLL;
using BelmeRa.Report.Helper;
using BelmeRa.Model;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using BelmeRa.Model.Masters;
#endregion

namespace BelmeRa.Report.Type.Letters
{
    /// <summary>
    /// Interaction logic for AccountOpeningAndWelcomeLetter.xaml
    /// </summary>
    public partial class AccountOpeningAndWelcomeLetter : BaseControl, IBaseControl
    {
        int _nAnnuturestatus = 0; string strMailType = string.Empty; CompanySC companyData;
        private CheckEdit chkUDS;
        private ReportParameters reportParameters;
        private List<SelectedClientSC> selectedClients;
        private List<ReportServiceResponse> reportResponses;
        private MainReportRef.MainReportSrvClient _MainReportSrv;
        private WindowType WindowType;
        private List<LetterReportMessageSC> letterMessages;
        private string _reportType;
        private EventHandler reportLoadedHandler;
        private PrintAuthoriseSignNameSC PrintAuthoriseSignNameSC;
        public List<SelectedClientSC> FilteredClients { get; set; }

        /// <summary>
        /// Typed view over DataContext; the getter yields null if DataContext holds any other type,
        /// so it must be set before the handlers read it.
        /// </summary>
        public RptAccountOpeningAndWelComeLetterParamSC RptAccountOpeningAndWelComeLetterParamSC
        {
            get { return DataContext as RptAccountOpeningAndWelComeLetterParamSC; }
            set { DataContext = value; }
        }
       
        #region Constructor
        public AccountOpeningAndWelcomeLetter(WindowType vWindowType)
        {
            InitializeComponent();
            WindowType = vWindowType;
            _MainReportSrv = ServiceFactory.GetMainReportSrvClient();
            // Replies from the async report service calls arrive through these subscribed
            // completion events, not through return values.
            _MainReportSrv.GetReportDataForAccountOpeningAndWelcomeLetterCompleted += _MainReportSrvClient_GetReportDataForAccountOpeningAndWelcomeLetterCompleted;
            _MainReportSrv.GetClientListForAccountOpeningAndWelcomeLetterCompleted += _MainReportSrvClient_GetClientListForAccountOpeningAndWelcomeLetterCompleted;
            _MainReportSrv.GetClientstatusDataCompleted += MainReport_GetClientstatusDataCompleted;
            // Starts from the current firm number and a status of 0; the branches below then fill
            // in report-specific flags.
            RptAccountOpeningAndWelComeLetterParamSC = new RptAccountOpeningAndWelComeLetterParamSC { NFIRMNUMBER = Company.CurrentFirmNumber, NAnnuturestatus = 0 };

            grdUDSClientList.grdUDSSearch.Visibility = Visibility.Visible;
            myImportControl.Print = PrintButtonClicked;
            myImportControl.Preview = PreviewButtonClicked;
            // Word export shares the Print handler, so both follow the same validation and request
            // path.
            myImportControl.Word = PrintButtonClicked;
            myImportControl.Digital = DigitalButtonClicked;
            ReportCriteria.ShowClientWisePDF = false;
            BranchFamily.EditValueChanged += BranchFamily_EditValueChanged;
            ReportCriteria.EditValueChanged += ReportCriteria_EditValueChanged;
            grdUDSClientList.OnRowDelete += UDSControl_OnRowDelete;
            InitializeChkUDS();
            PrintAuthoriseSignNameSC = new PrintAuthoriseSignNameSC();
            // Account opening and welcome letters share one report name. The welcome letter
            // differs in its issue-date labels, IsModifyDate true, and a signatory combo fixed at
            // the first entry and disabled.
            if (WindowType == WindowType.AccountOpeningLetter)
            {
                _reportType = BelmeRa.Model.Constant.ReportAccountOpeningLetter;
                RptAccountOpeningAndWelComeLetterParamSC.ReportName = BelmeRa.Model.Constant.ReportAccountOpeningLetter;
                ReportCriteria.DefaultFileName = BelmeRa.Model.Constant.AccountOpenLetterDigitalFileName;
                ReportCriteria.ShowDigital = true;
                RptAccountOpeningAndWelComeLetterParamSC.IsModifyDate = false;
                cbMailType.Visibility = Visibility.Visible;
                tblSignatory1.Visibility = Visibility.Visible;
                tblSignatory1.Visibility = Visibility.Visible;
                tblMailType.Visibility = Visibility.Visible;
                tblWhile.Visibility = Visibility.Visible;
                grdAuthorisedSignatory.Visibility = Visibility.Visible;
                RptAccountOpeningAndWelComeLetterParamSC.IsStReg = true;
                ReportCriteria.ShowClientWisePDF = true;
                LoadMailOptions();
            }
            else if (WindowType == WindowType.WelcomeLetter)
            {
                _reportType = BelmeRa.Model.Constant.ReportAccountOpeningLetter;
                RptAccountOpeningAndWelComeLetterParamSC.ReportName = BelmeRa.Model.Constant.ReportAccountOpeningLetter;
                ReportCriteria.FromDateLabel = "Issue From Date";
                ReportCriteria.ToDateLabel = "Issue To Date";
                ReportCriteria.DefaultFileName = BelmeRa.Model.Constant.AccountOpenLetterDigitalFileName;
                ReportCriteria.ShowDigital = true;
                RptAccountOpeningAndWelComeLetterParamSC.IsModifyDate = true;
                cbMailType.Visibility = Visibility.Visible;
                cbAuthorisedSignatory.SelectedIndex = 0;
                cbAuthorisedSignatory.IsEnabled = false;
                tblSignatory1.Visibility = Visibility.Visible;
                tblSignatory1.Visibility = Visibility.Visible;
                tblMailType.Visibility = Visibility.Visible;
                tblWhile.Visibility = Visibility.Visible;
                grdAuthorisedSignatory.Visibility = Visibility.Visible;
                RptAccountOpeningAndWelComeLetterParamSC.IsStReg = true;
                ReportCriteria.ShowClientWisePDF = true;
                LoadMailOptions();
            }
            else if (WindowType == WindowType.ClientBillTransactionLetter)
            {
                _reportType = BelmeRa.Model.Constant.ReportClientBillTransactionLetter;
                RptAccountOpeningAndWelComeLetterParamSC.ReportName = BelmeRa.Model.Constant.ReportClientBillTransactionLetter;
                ReportCriteria.DefaultFileName = Constant.ReportPdfClientBillTransactionLetterFileName;
                // The bill transaction letter hides print and digital output and collapses the
                // mail type and signatory controls, leaving preview and Word as the active paths.
                ReportCriteria.ShowPrint = false;
                ReportCriteria.ShowDigital = false;
                RptAccountOpeningAndWelComeLetterParamSC.IsModifyDate = false;
                cbMailType.Visibility = Visibility.Collapsed;
                tblSignatory1.Visibility = Visibility.Collapsed;
                tblMailType.Visibility = Visibility.Collapsed;
                grdAuthorisedSignatory.Visibility = Visibility.Collapsed;
                LoadMailOptions();
            }
            // Runs for every window type once the branch above has finished.
            _MainReportSrv.GetClientstatusDataAsync(0, null);
        }


        #endregion
        #region Other Methods
        private bool PrintButtonClicked()
        {
            if (MyValidationHelper.IsValid(this))
            {
                if (ValidateData())
                {
                    if (chkUDS.IsChecked.Value)
                    {
                        // A count of 0 means no client codes are available, so the request is
                        // stopped before any service call.
                        if (CreateUDSString() <= 0) { return false; }
                    }
                    else
                    { RptAccountOpeningAndWelComeLetterParamSC.UDSClients = string.Empty; }
                    // Company settings are copied in just before sending, so the request carries
                    // the current company and parameters.
                    BindSearchCriteria();
                    BtnSaveAndPrint_Click();
                }
                else return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        private bool PreviewButtonClicked()
        {
            if (MyValidationHelper.IsValid(this))
            {
                if (ValidateData())
                {
                    if (chkUDS.IsChecked.Value)
                    {
                        if (CreateUDSString() <= 0) { return false; }
                    }
                    else
                    { RptAccountOpeningAndWelComeLetterParamSC.UDSClients = string.Empty; }
                    BindSearchCriteria();
                    // Preview also binds an image as Base64 before sending, which the Print path
                    // skips.
                    BindingImageAsBase64FromWPF();
                    BtnSaveAndPrint_Click();
                }
                else return false;
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }

        private bool DigitalButtonClicked()
        {
            // The non-short-circuit | runs both the form check and the client grid check even when
            // the first fails, then rejects if either is invalid.
            if (!MyValidationHelper.IsValid(this) | !MyValidationHelper.IsValid(grdUDSClientList.dgvUDSSearchView, this)) { return false; }
            if (MyValidationHelper.IsValid(this))
            {
                if (ValidateData())
                {
                    if (chkUDS.IsChecked.Value)
                    {
                        if (CreateUDSString() <= 0) { return false; }
                    }
                    else
                    { RptAccountOpeningAndWelComeLetterParamSC.UDSClients = string.Empty; }
                    BindSearchCriteria();
                    BindingImageAsBase64FromWPF();
                    BtnSaveAndPrint_Click();
                }
                else return false;   
            }
            else
            {
                ShowValidationError();
                return false;
            }
            return true;
        }
        private void LoadMailOptions()
        {
            ComboBoxSource comboBoxSource = new();
            // CValueMember holds the code for each mail type: S, N or R.
            comboBoxSource.Add(new() { DisplayMember = "SPEED", CValueMember = "S" });
            comboBoxSource.Add(new() { DisplayMember = "NORMAL", CValueMember = "N" });
            comboBoxSource.Add(new() { DisplayMember = "REGD. A/D", CValueMember = "R" });
            cbMailType.ItemsSource = comboBoxSource;
            // Selecting index 0 makes SPEED the default mail type.
            cbMailType.SelectedIndex = 0;

        }
        private void BooleanCheckChanged(object sender, System.Windows.RoutedEventArgs e)
        {
            // Editing a boolean option switches client selection to the date mode.
            ClientDetails.rbDate.IsChecked = true;
        }
        private void DpDetailsChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A date change resets branch/family and client picks, because earlier selections may
            // no longer match the new range.
            BranchFamily.ClearAll();
            ClientDetails.ClearAll();
            ClientDetails.ActualClients = null;
        }
        #endregion
        #region UDS

        /// <summary>
        /// Returns how many client codes the request will use; callers treat 0 or less as "nothing
        /// to report" and abort.
        /// </summary>
        private int CreateUDSString()
        {
            // For imported clients the list string is already set; it is kept as is, and the
            // result is only 0 or 1 depending on whether it is blank.
            if (RptAccountOpeningAndWelComeLetterParamSC.IsImportedClient)
            {
                if (string.IsNullOrWhiteSpace(RptAccountOpeningAndWelComeLetterParamSC.UDSClients))
                { return 0; }
                else
                { return 1; }
            }
            if (chkUDS.IsChecked.Value)
            {
                if (grdUDSClientList.UDSClientCollection.Count > 0)
                {
                    // Builds a quoted, comma-separated list with single quotes doubled, e.g. codes
                    // A1 and O'B give ('A1','O''B'). A null CCRN becomes '' because string.Join
                    // treats null items as empty.
                    RptAccountOpeningAndWelComeLetterParamSC.UDSClients = @$"('{string.Join("','", grdUDSClientList.UDSClientCollection.Select(p => p.CCRN?.Replace("'", "''")).ToArray())}')";
                }
                // With an empty grid the list string is left unchanged and 0 is returned.
                return grdUDSClientList.UDSClientCollection.Count;
            }
            return 0;
        }
        #endregion
        #region Assigning Information to SC
        private void BindSearchCriteria()
        {
            // Single throws if no company, or more than one, has the current firm number.
            companyData = Data.Companies.Single(p => p.NFIRMNO == Company.CurrentFirmNumber);
            RptAccountOpeningAndWelComeLetterParamSC.SetCompany(companyData);
            // The password and run-date flags are true only when the matching company parameter
            // equals CharYes.
            RptAccountOpeningAndWelComeLetterParamSC.IsPassword = Company.Parameters.CPrintPasswordInLetter == BelmeRa.Model.Constant.CharYes ? true : false;
            RptAccountOpeningAndWelComeLetterParamSC.CCOMPANYNAME = Company.Current.CCOMPANYNAME;
            RptAccountOpeningAndWelComeLetterParamSC.FinancialYear = Company.Current.CFINANCIALYEAR;
            RptAccountOpeningAndWelComeLetterParamSC.bRunDateRunTime = Company.Parameters.CPrintRunDate == BelmeRa.Model.Constant.CharYes ? true : false;
        }
        #endregion
        #region WcfServiceLayer
        private void EnableControls()
        {
            // Turns the import buttons and the UDS checkbox back on.
            myImportControl.IsEnabled = true;
            chkUDS.IsEnabled = true;
        }
        private void BtnSaveAndPrint_Click()
        {
            try
            {
                // Marks the control as loading before the call; this method does not clear the
                // flag.
                base.IsLoading = true;
                System.IO.Stream ImageStream = null;
                // Parameters go out serialized, together with a null image stream; the result
                // arrives through the completion event.
                _MainReportSrv.GetReportDataForAccountOpeningAndWelcomeLetterAsync(Decompressor.Serialize(RptAccountOpeningAndWelComeLetterParamSC), _reportType, ImageStream);
            }
            catch (System.IO.IOException ex)
            {
                // Only IOException is caught and shown as a message; any other exception from the
                // call propagates to the caller.
                MyMessageHelper.ShowMessage(ex.Message).Show();

            }
        }

        #endregion
        #region Windows Event
        private void chkUDSFolder_Checked()
        {
            if (chkUDS is null)
                return;

            // Unchecking drops the UDS flag, cancels any grid edit and plays the UDSDisable
            // animation. NONE is true in both branches, while CODE and ALPHA are cleared.
            if (!chkUDS.IsChecked.Value)
            {
                RptAccountOpeningAndWelComeLetterParamSC.UDS = false;
                RptAccountOpeningAndWelComeLetterParamSC.NONE = true;
                RptAccountOpeningAndWelComeLetterParamSC.CODE = false;
                RptAccountOpeningAndWelComeLetterParamSC.ALPHA = false;
                grdUDSClientList.dgvUDSSearchView.CancelEditExtended();
                (Resources["UDSDisable"] as Storyboard).Begin();
                return;
            }

            RptAccountOpeningAndWelComeLetterParamSC.UDS = true;
            RptAccountOpeningAndWelComeLetterParamSC.NONE = true;
            RptAccountOpeningAndWelComeLetterParamSC.CODE = false;
            RptAccountOpeningAndWelComeLetterParamSC.ALPHA = false;
            // Checking replaces the client collection with a new empty one, so every UDS selection
            // starts blank.
            grdUDSClientList.UDSClientCollection = new System.Collections.ObjectModel.ObservableCollection<SelectedClientSC>();
            grdUDSClientList.dgvUDSSearchView.BeginEditExtended();
            (Resources["UDSEnable"] as Storyboard).Begin();
        }

        /// <summary>
        /// bStatus applies only to branch/family editing and the broker scheme grid; client details
        /// and the UDS checkbox are enabled whatever value is passed.
        /// </summary>
        private void DisableClients(bool bStatus)
        {
            BranchFamily.IsEditable = bStatus;
            ClientDetails.DisableClients(true);
            if (chkUDS != null) { chkUDS.IsEnabled = true; }
            MyControlManager.IsEnabled(this, ControlNames.dgvViewBrokerScheme, bStatus);
        }

        private void InitializeChkUDS()
        {
            // Hooks the grid's own checkbox and key handler and binds the single grid column to
            // CCRN under the client code header. CreateUDSString reads that column.
            grdUDSClientList.chkUDS.EditValueChanged += chkUDS_EditValueChanged;
            grdUDSClientList.dgvUDSSearchView.PreviewKeyPressed += DgvUDSSearchView_PreviewKeyPressed;
            grdUDSClientList.SetFieldNames(FieldNames.CCRN);
            grdUDSClientList.SetColumnHeaders(Headers.CLIENT_CODE);

        }

        #endregion
      
    }
}
