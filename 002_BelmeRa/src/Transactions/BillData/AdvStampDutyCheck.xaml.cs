/*
 * Fetches advertisement stamp duty check rows from the transactions service for one firm and date
 * range, shows them in a grid and builds the export header. The parameter object is the control's
 * DataContext, so the bound date editors change it directly. The toolbar's refresh delegate
 * subscribes to the completion event and starts the async call. The completion handler then
 * unsubscribes, deserializes the reply and fills the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using BelmeRa.Model;
using AppControls;
using BelmeRa.DataControls;
using System.Text;
using System.Linq;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;
using DevExpress.Xpf.Grid;

namespace BelmeRa.Transactions.BillData
{
    public partial class AdvStampDutyCheck : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor and shared by the refresh trigger, the completion
        /// handler and Dispose, which sets it to null.
        /// </summary>
        TransactionsSrvClient VTransactionsSrvClient;
        #region Constructor
        
        public AdvStampDutyCheck()
        {
            InitializeComponent();

            // Both dates start at DateTime.Now, and the firm number comes from the current
            // company.
            mAdvStampdutyParam = new AdvStampdutyParam()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                Dbillstartdate = DateTime.Now,
                Dbillenddate = DateTime.Now,
            };

            VTransactionsSrvClient = ServiceFactory.GetTransactionsSrvClient();

        }
        #endregion

        #region Property
        /// <summary>
        /// Stored in DataContext, so the getter yields null whenever DataContext holds anything
        /// other than an AdvStampdutyParam.
        /// </summary>
        public AdvStampdutyParam mAdvStampdutyParam
        {
            get { return this.DataContext as AdvStampdutyParam; }
            set { this.DataContext = value; }
        }
        #endregion

        #region Trigger
        /// <summary>
        /// The handler is attached on each call and detached in the completion handler, so each
        /// request has its own subscription. Returns true right away, before any result arrives.
        /// </summary>
        private bool VRefreshFunc()
        {
            IsLoading = true;
            VTransactionsSrvClient.GetAdvcalstampdutyCompleted += 
                    new EventHandler<GetAdvcalstampdutyCompletedEventArgs>(VTransactionsSrvClient_GetAdvcalstampdutyCompleted);
            VTransactionsSrvClient.GetAdvcalstampdutyAsync(mAdvStampdutyParam);
            return true;
        }
        /// <summary>
        /// Clearing the grid also turns Export off and leaves Close on.
        /// </summary>
        private bool VClearFunc()
        {
            VgdDetails.ItemsSource = null;
            VCrud.SetEnable(ButtonType.Export, false);
            VCrud.SetEnable(ButtonType.Close, true);
            return true;
        }

        #endregion

        #region VTransactionsSrvClient_GetAdvcalstampdutyCompleted
        void VTransactionsSrvClient_GetAdvcalstampdutyCompleted(object sender, GetAdvcalstampdutyCompletedEventArgs e)
        {
            IsLoading = false;
            // The grid is emptied before the error check, so a failed call leaves no old rows
            // showing.
            VgdDetails.ItemsSource = null;
            VTransactionsSrvClient.GetAdvcalstampdutyCompleted -= new EventHandler<GetAdvcalstampdutyCompletedEventArgs>(VTransactionsSrvClient_GetAdvcalstampdutyCompleted);
            if (e.Error != null)
            {
                var vResult = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
                return;
            }
            // The reply is a compressed, serialized ListContainer whose first source, at index 0,
            // holds the detail rows.
            ListContainer ds = Decompressor.DeSerialize<ListContainer>(e.Result);
            VgdDetails.ItemsSource = ds.GetSourceOfType<List<AdvStampDutyCheckDtlsSC>>(0);
            StringBuilder VSbHeader = new StringBuilder();
            // The header names the firm by the NDPID of the company whose NFIRMNUMBER matches the
            // parameter.
            VSbHeader.AppendLine("ADVT Stamp Duty Check For " + Data.Companies.Where(c => c.NFIRMNUMBER == mAdvStampdutyParam.NFIRMNUMBER).FirstOrDefault().NDPID + Environment.NewLine);
            VSbHeader.AppendLine("From Date: " + mAdvStampdutyParam.Dbillstartdate);
            VSbHeader.AppendLine("To   Date: " + mAdvStampdutyParam.Dbillenddate);
            VXportHelp.CustomReportHeader = VSbHeader.ToString();
            double q= Convert.ToDouble(VgdDetails.GetTotalSummaryValue(((GridControl)VgdDetails).TotalSummary[2]));
        }
        #endregion

        #region IBaseControl Members

        public string GetTitle()
        {
            return "Advt Stampduty Check";
        }

        public Operations GetCRUDControl()
        {
            return VCrud;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Must run before the toolbar is used, since refresh and clear reach this control only
            // through these delegates.
            VCrud.RefreshFunc = VRefreshFunc;
            VCrud.ClearFunc = VClearFunc;
        }
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        public void Dispose()
        {

            if (VTransactionsSrvClient != null)
            {
                // Aborting first stops any pending call before the handler is detached and the
                // fields are released.
                VTransactionsSrvClient.Abort();

                VTransactionsSrvClient.GetAdvcalstampdutyCompleted -= new EventHandler<GetAdvcalstampdutyCompletedEventArgs>(VTransactionsSrvClient_GetAdvcalstampdutyCompleted);
                VTransactionsSrvClient.GetAdvcalstampdutyCompleted -= new EventHandler<GetAdvcalstampdutyCompletedEventArgs>(VTransactionsSrvClient_GetAdvcalstampdutyCompleted);
                VTransactionsSrvClient = null;
            }
            VgdDetails.ItemsSource = null;

            LceDpPayee = null;
            VXportHelp = null;
            VgdDetails = null;
            VdeDateFrom = null;
            VdeDateTo = null;
            mAdvStampdutyParam = null;
            VCrud = null;
           
        }
    }
}
