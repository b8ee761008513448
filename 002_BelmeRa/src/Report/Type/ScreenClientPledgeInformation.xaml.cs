/*
 * Shows client pledge information as a report screen. The caller's parameter object becomes the
 * DataContext that the criteria controls edit, and a clone of it is kept. A refresh validates the
 * criteria, builds the grid header and starts an asynchronous service call. The completion handler
 * deserializes the rows into the grid and locks the criteria while rows are shown. Changing the DP
 * or dates, or clearing, empties the grid. Refresh and clear reach this class through the
 * delegates that IntializeCRUD assigns, and Dispose detaches the service and event handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Core.DataSources;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using BelmeRa.Report.Controls;
using BelmeRa.MainReportRef;
namespace BelmeRa.Report.Type
{
    public partial class ScreenClientPledgeInformation : BaseControl, IBaseControl
    {
        public ScreenClientPledgeInformation(RptClientPledgeInformationParam vRptClientPledgeInformationParam)
        {
            // Runs first because the following lines and all handlers use the named controls it
            // creates.
            InitializeComponent();
            this._MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            // The handler is subscribed before any request can be sent, so no completion is
            // missed.
            this._MainReportSrvClient.GetClientPledgeInformationDataCompleted += this._MainReportSrvClient_GetClientPledgeInformationDataCompleted;
            this.ScreenReportData = vRptClientPledgeInformationParam;
            // The clone is cast with as, so _DefaultReportData is null if Clone returns another
            // type.
            this._DefaultReportData = (vRptClientPledgeInformationParam.Clone() as RptClientPledgeInformationParam);
        }

        /// <summary>
        /// A typed view of DataContext: it returns null when DataContext holds another type, and
        /// setting it rebinds the criteria controls.
        /// </summary>
        private RptClientPledgeInformationParam ScreenReportData
        {
            get
            {
                return base.DataContext as RptClientPledgeInformationParam;
            }
            set
            {
                base.DataContext = value;
            }
        }

        /// <summary>
        /// The grid's ItemsSource, read as a list; it returns null if the source is any other type.
        /// </summary>
        private List<RptClientPledgeInformationSC> ClientPledgeInfromationList
        {
            get
            {
                return this.GrdClientPledgeInformation.ItemsSource as List<RptClientPledgeInformationSC>;
            }
            set
            {
                this.GrdClientPledgeInformation.ItemsSource = value;
            }
        }

        /// <summary>
        /// One flag switches the branch selector, the criteria panel, the client selector and one
        /// control that MyControlManager finds by a string key.
        /// </summary>
        private void SetCriteriaEnabled(bool isEnabled)
        {
            this.ucBranchFamily.IsEditable = isEnabled;
            this.ReportCriteria.IsEnabled = isEnabled;
            this.ucClientDetails.ClientSelector.IsEnabled = isEnabled;
            MyControlManager.IsEnabled(this, A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(22440), isEnabled);
        }

        private void SetReportHeader()
        {
            StringBuilder header = new StringBuilder();
            string dateFormat = A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(7434);
            // The first header line puts both dates in the same format and takes the line break as
            // a format argument.
            header.Append(string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(119409), this.ScreenReportData.DFROMDATE.ToString(dateFormat), this.ScreenReportData.DTODATE.ToString(dateFormat), Environment.NewLine));
            // A blank or whitespace client ID or name is replaced by a fixed string, so the header
            // never shows an empty field.
            string fromClientId = string.IsNullOrWhiteSpace(this.ScreenReportData.CFROMCLIENTID) ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(23030) : this.ScreenReportData.CFROMCLIENTID;
            string fromClientName = string.IsNullOrWhiteSpace(this.ScreenReportData.CFROMCLIENTNAME) ? A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(23030) : this.ScreenReportData.CFROMCLIENTNAME;
            header.Append(string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(119502), fromClientId, fromClientName, Environment.NewLine));
            // Picks the first company whose NFIRMNUMBER equals the parameter's, using
            // IsSelectedFirm.
            CompanySC company = ((IEnumerable<CompanySC>)Data.Companies).FirstOrDefault(this.IsSelectedFirm);
            header.Append(string.Format(A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(115462), company.NDPID));
            this.TvClientPledgeInformation.CustomReportHeader = header.ToString();
        }

        private bool RefreshData()
        {
            // If validation fails, the error is shown and false goes back to the CRUD control, and
            // no request is sent.
            if (!MyValidationHelper.IsValid(this, new FrameworkElement[0]))
            {
                base.ShowValidationError();
                return false;
            }
            // The completion handler clears the loading state on success and on error.
            base.IsLoading = true;
            // The header is built from the criteria as they are when the request is sent.
            this.SetReportHeader();
            this._MainReportSrvClient.GetClientPledgeInformationDataAsync(this.ScreenReportData, null);
            // True means the request was sent, not that data has arrived.
            return true;
        }

        private void ReportCriteria_EditValueChanged(object sender, ReportCriteriaChangedArg e)
        {
            // Only DP or date changes reset the client and branch selections and the grid; changes
            // to other properties leave them alone.
            if (e.Property == PropertyName.DP || e.Property == PropertyName.Dates)
            {
                this.ucClientDetails.ActualClients = null;
                this.ucClientDetails.ClearFromClient();
                this.ucBranchFamily.ClearAll();
                this.ClientPledgeInfromationList = new List<RptClientPledgeInformationSC>();
            }
        }

        private void DtpValidationDate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // The validation column is shown only while a validation date is set.
                this.ColValidation.Visible = true;
                return;
            }
            this.ColValidation.Visible = false;
        }

        private bool ClearData()
        {
            // Only the client range is reset; the dates, DP and branch values on the parameter
            // stay as they were.
            this.ScreenReportData.CFROMCLIENTID = "";
            this.ScreenReportData.CTOCLIENTID = "";
            this.ScreenReportData.CFROMCLIENTNAME = "";
            this.ScreenReportData.CTOCLIENTNAME = "";
            this.ClientPledgeInfromationList = new List<RptClientPledgeInformationSC>();
            this.SetCriteriaEnabled(true);
            return true;
        }

        private void _MainReportSrvClient_GetClientPledgeInformationDataCompleted(object sender, GetClientPledgeInformationDataCompletedEventArgs e)
        {
            // Cleared before the error check so the loading indicator stops on failure too.
            base.IsLoading = false;
            if (e.Error != null)
            {
                // On error the grid keeps its previous rows and the criteria stay as they were.
                ExceptionType? exceptionType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            ListContainer listContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The rows are taken from source index 0 of the container.
            this.ClientPledgeInfromationList = listContainer.GetSourceOfType<List<RptClientPledgeInformationSC>>(0);
            // Null or empty results leave the criteria editable; otherwise they stay locked until
            // ClearData enables them again.
            if (this.ClientPledgeInfromationList == null || this.ClientPledgeInfromationList.Count == 0)
            {
                this.SetCriteriaEnabled(true);
                return;
            }
            this.SetCriteriaEnabled(false);
        }

        public void Dispose()
        {
            // The null check lets the service part run only once; the call is aborted before the
            // handler is removed.
            if (this._MainReportSrvClient != null)
            {
                this._MainReportSrvClient.Abort();
                this._MainReportSrvClient.GetClientPledgeInformationDataCompleted -= this._MainReportSrvClient_GetClientPledgeInformationDataCompleted;
                this._MainReportSrvClient = null;
            }
            this.ReportCriteria.EditValueChanged -= this.ReportCriteria_EditValueChanged;
            this.DtpValidationDate.EditValueChanged -= this.DtpValidationDate_EditValueChanged;
            // Nulling the data and control fields releases the references this screen holds.
            this.ClientPledgeInfromationList = null;
            this.ScreenReportData = null;
            this._DefaultReportData = null;
            this.CRUDOperations = null;
            this.ReportCriteria = null;
            this.ucBranchFamily = null;
            this.ucClientDetails = null;
            this.DtpValidationDate = null;
            this.TvClientPledgeInformation = null;
            this.GrdClientPledgeInformation = null;
            this.ChkOption = null;
            this.ColValidation = null;
            this.SummaryItem = null;
            this.MainLayout = null;
        }

        public string GetTitle()
        {
            return A.cfe94212e3317aeb84adbe9426c0e78b8.c837270baa5ad10f2cf2d629f68f1d7ea(119575);
        }

        public Operations GetCRUDControl()
        {
            return this.CRUDOperations;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // These delegates are the only path in this class by which the toolbar runs
            // RefreshData and ClearData.
            this.CRUDOperations.RefreshFunc = new Func<bool>(this.RefreshData);
            this.CRUDOperations.ClearFunc = new Func<bool>(this.ClearData);
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // With several DPs, focus starts on the DP combo; otherwise it starts on the
                // from-date.
                if (Company.IsMultiDP)
                {
                    return this.ReportCriteria.dpComboEdit;
                }
                return this.ReportCriteria.dateFrom;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        private bool IsSelectedFirm(CompanySC company)
        {
            return company.NFIRMNUMBER == this.ScreenReportData.NFIRMNUMBER;
        }

        private MainReportSrvClient _MainReportSrvClient;

        private RptClientPledgeInformationParam _DefaultReportData;
    }
}
