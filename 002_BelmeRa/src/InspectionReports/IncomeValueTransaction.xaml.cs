/*
 * Runs a report screen that takes search criteria bound as the DataContext, sends them to the
 * inspection reports service asynchronously and shows the returned rows in a grid. The refresh
 * function wired in IntializeCRUD starts the call, and the completion handler deserializes the
 * result, locks the criteria controls and swaps which of Refresh and Excel is enabled. Clear
 * undoes that state so a new search can be run, and IntializeCRUD must run before either button
 * does anything.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using BelmeRa.InspectionReportsRef;
using BelmeRa.Model.Reports.InspectionReports;
using BelmeRa.Model;
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors.Settings;
using System.Windows;
using BelmeRa.Model.InspectionReports;

namespace BelmeRa.InspectionReports
{
    /// <summary>
    /// Interaction logic for IncomeValueTransaction.xaml
    /// </summary>
    public partial class IncomeValueTransaction : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor, used for each refresh call, then aborted and dropped in
        /// Dispose.
        /// </summary>
        private InspectionReportsSrvClient vInspectionReportsSrvClient;

        /// <summary>
        /// The criteria object is the DataContext, so XAML bindings edit it directly and it is sent
        /// to the service as-is; the `as` cast yields null if the DataContext holds some other
        /// type.
        /// </summary>
        public BelmeRa.Model.Reports.InspectionReports.IncomeValueTransactionSC mIncomeValueTransactionSC
        {
            get
            {
                if (this.DataContext != null)
                    return (this.DataContext as BelmeRa.Model.Reports.InspectionReports.IncomeValueTransactionSC);
                else
                    return null;
            }
            set
            {
                this.DataContext = value;
            }
        }

        public IncomeValueTransaction()
        {
            InitializeComponent();
            // Criteria start scoped to the current company's firm number.
            mIncomeValueTransactionSC = new BelmeRa.Model.Reports.InspectionReports.IncomeValueTransactionSC
            {
                NFIRMNUMBER = Company.CurrentFirmNumber
            };
            vInspectionReportsSrvClient = ServiceFactory.GetInspectionReportsSrvClient();
            // Start state: criteria editable and Excel off until a result has arrived.
            EnableDisableMainControl(true);
            Operations.SetEnable(ButtonType.Excel, false);
        }
        private void EnableDisableMainControl(bool vIsEnable)
        {
            brnFamily.IsEnabled = vIsEnable;
            // The combo gets IsEditable rather than IsEnabled, so locking it stops typing but
            // leaves the control itself enabled.
            cboBranchFamily.IsEditable = vIsEnable;
            dtpFromDate.IsEnabled = vIsEnable;
        }
        private bool FillGridData()
        {
            IsLoading = true;

            // The handler is added per call and removed in the handler itself, so repeated
            // refreshes never stack subscriptions.
            vInspectionReportsSrvClient.GetDataForIncomeValueTransactionCompleted += vInspectionReportsSrvClient_GetDataForIncomeValueTransactionCompleted;
            vInspectionReportsSrvClient.GetDataForIncomeValueTransactionAsync(mIncomeValueTransactionSC);

            // Returns true at once; rows arrive later in the completed handler, and IsLoading
            // stays true until then.
            return true;

        }

        private bool ClearControl()
        {
            EnableDisableMainControl(true);
            dgvGridDetails.ItemsSource = null;

            Operations.SetEnable(ButtonType.Refresh, true);
            Operations.SetEnable(ButtonType.Excel, false);
            return true;
        }

        void vInspectionReportsSrvClient_GetDataForIncomeValueTransactionCompleted(object sender, GetDataForIncomeValueTransactionCompletedEventArgs e)
        {
            // Unsubscribed first, whether the call failed or not.
            vInspectionReportsSrvClient.GetDataForIncomeValueTransactionCompleted -= vInspectionReportsSrvClient_GetDataForIncomeValueTransactionCompleted;

            if (e.Error != null)
            {
                // On error the grid, buttons and criteria lock are left as they were.
                ExceptionType? vReturn = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The payload is a compressed serialized ListContainer, and the grid rows have the
                // same type as the criteria object.
                ListContainer lst = Decompressor.DeSerialize<ListContainer>(e.Result);
                dgvGridDetails.ItemsSource = lst.GetSourceOfType<List<BelmeRa.Model.Reports.InspectionReports.IncomeValueTransactionSC>>();
                // After a result, Refresh stays off and the criteria stay locked until Clear
                // resets them.
                Operations.SetEnable(ButtonType.Refresh, false);
                Operations.SetEnable(ButtonType.Excel, true);
                EnableDisableMainControl(false);
            }

            // Reached on both the error and success paths.
            this.IsLoading = false;
        }
        #region IBaseControl Members

        public void Dispose()
        {
            if (vInspectionReportsSrvClient != null)
            {
                // Abort cancels any pending call, and removing the handler stops a late completion
                // from touching fields nulled below.
                vInspectionReportsSrvClient.Abort();
                vInspectionReportsSrvClient.GetDataForIncomeValueTransactionCompleted -= vInspectionReportsSrvClient_GetDataForIncomeValueTransactionCompleted;
                vInspectionReportsSrvClient = null;
            }
            dtpFromDate = null;
            brnFamily = null;
            cboBranchFamily = null;
            tblDetails = null;
            Operations = null;
            dgvGridDetails.ItemsSource = null;
            dgvGridDetails = null;
            mIncomeValueTransactionSC = null;

        }
        public string GetTitle()
        {
            return A.Set(532010);
        }
        public Operations GetCRUDControl()
        {
            return Operations;
        }
        public MyBackStage GetBackStageControl()
        {
            return null;
        }
        public void IntializeCRUD()
        {
            // Only Refresh and Clear are wired, so Save and Validate have no function on this
            // screen.
            Operations.RefreshFunc = FillGridData;
            Operations.ClearFunc = ClearControl;
        }
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return dtpFromDate; }
        }
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion
    }
}
