/*
 * Loads PAN cross-verification rows for a chosen DP and firm from a utilities service and shows
 * them in a grid. The user can filter the grid to rows whose PANNUMBER equals LDPANNUMBER, or to
 * rows where the two differ. The constructor attaches the two service completion handlers and then
 * requests the firm list, which fills the firm combo. After IntializeCRUD has bound them, the
 * host's Operations control calls RefreshData, ClearData, CancelData and PrintData. A refresh
 * locks the DP and firm pickers and unlocks the filter buttons; Clear, an empty result or a
 * service error switch them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelmeRa.AdminRef;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Utilities;
using SvcModel = BelmeRa.Model.Utilities;
using BelmeRa.UtilitiesRef;
using System.Windows.Controls;
using AppControls;
using BelmeRa;

namespace BelmeRa.Utilities
{
    public partial class PANCrossVerification : BaseControl, IBaseControl
    {
        #region WCF Services Var
        /// <summary>
        /// Service proxies created in the constructor; Dispose aborts them and sets them to null.
        /// </summary>
        UtilitiesSrvClient UtilitiesSrv;
        BelmeRa.AdminRef.AdminSrvClient AdminSrcClient;
        #endregion
        #region Private Variables
        /// <summary>
        /// Backing field for currParent; nothing else in this control reads it.
        /// </summary>
        private CompanyParametersSC vcompanyparametersmodelinstance;
        #endregion
        #region Private Properties
        /// <summary>
        /// Last full result from the service, used by the All button and by both filter queries. It
        /// starts empty, so a filter applied before any load yields an empty list.
        /// </summary>
        private List<PANCrossVerificationSC> listPANCrossVerify = new List<PANCrossVerificationSC>();
        /// <summary>
        /// Rebuilt each time its radio button is checked, so it reflects whatever
        /// listPANCrossVerify holds at that moment.
        /// </summary>
        private List<PANCrossVerificationSC> listPANmatched;
        private List<PANCrossVerificationSC> listPANUnmatched;
        #endregion
        #region Auto Generate Region
        public PANCrossVerification()
        {
            InitializeComponent();
            AdminSrcClient = ServiceFactory.GetAdminSrvClient();
            UtilitiesSrv = ServiceFactory.GetUtilitiesSrvClient();
            // The handlers are attached before Init issues GetFirmListAsync, so the firm list
            // reply already has a handler when it arrives.
            AdminSrcClient.GetFirmListCompleted +=
                new System.EventHandler<BelmeRa.AdminRef.GetFirmListCompletedEventArgs>(_AdminSrcClient_GetFirmListCompleted);
            UtilitiesSrv.GetPANCrossVerificationCompleted += new System.EventHandler<GetPANCrossVerificationCompletedEventArgs>(vUtilitiesSrv_GetPANCrossVerificationCompleted);
            IsLoading = true;
            dpcIDDpId.IsEnabled = Company.IsMultiDP;
            Init();
            rdbALL.IsEnabled = false;
            rdbMatched.IsEnabled = false;
            rdbUnMatched.IsEnabled = false;
            // Starts in selection mode: the DP picker and firm combo are enabled and the filter
            // buttons disabled, since there is nothing to filter yet.
            PanelEnable(true);
        }

        /// <summary>
        /// The getter reads this control's own DataContext, while the setter assigns layoutroot's;
        /// Init only uses the setter.
        /// </summary>
        private PANCrossVerificationSC mPANCrossVerificationSC
        {
            get { return this.DataContext as PANCrossVerificationSC; }
            set { layoutroot.DataContext = value; }
        }
        /// <summary>
        /// Property of the Current Parent
        /// </summary>
        public CompanyParametersSC currParent
        {
            get { return vcompanyparametersmodelinstance; }
            set { vcompanyparametersmodelinstance = value; }
        }
        #endregion
        private void Init()
        {
            IsLoading = true;
            // Saving stays off until a non-empty PAN result arrives and the callback turns it on.
            Operations.AllowSaving = false;
            mPANCrossVerificationSC = new PANCrossVerificationSC();

            // The reply is handled in _AdminSrcClient_GetFirmListCompleted, which clears IsLoading
            // and fills cmbFirms.
            AdminSrcClient.GetFirmListAsync(null);
        }
        /// <summary>
        /// true means selection mode and false means result mode; the pickers and the three filter
        /// buttons are always set to opposite states.
        /// </summary>
        private void PanelEnable(bool TrueFlag)
        {
            dpcIDDpId.IsEnabled = TrueFlag;
            cmbFirms.IsEnabled = TrueFlag;

            rdbALL.IsEnabled = !TrueFlag;
            rdbMatched.IsEnabled = !TrueFlag;
            rdbUnMatched.IsEnabled = !TrueFlag;
        }

        private List<PANCrossVerificationSC> GetMatchedData()
        {
            // Keeps rows whose two PAN fields compare equal with ==, returning a new list on every
            // call.
            var vquery = from cpan in listPANCrossVerify
                         where cpan.PANNUMBER == cpan.LDPANNUMBER
                         select cpan;
            return vquery.ToList();
        }

        private List<PANCrossVerificationSC> GetUmMatchedData()
        {
            var vquery = from cpan in listPANCrossVerify
                         where cpan.PANNUMBER != cpan.LDPANNUMBER
                         select cpan;
            return vquery.ToList();
        }

        #region EventHandlers
        #region rdbALL_Checked Event
        private void rdbALL_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            // Binds the full stored result without filtering it.
            gridPANCrossVerify.ItemsSource = listPANCrossVerify;
        }
        #endregion

        #region rdbMatched_Checked Event
        private void rdbMatched_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            listPANmatched = GetMatchedData();
            gridPANCrossVerify.ItemsSource = listPANmatched;
        }
        #endregion

        #region rdbUnMatched_Checked Event
        private void rdbUnMatched_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            listPANUnmatched = GetUmMatchedData();
            gridPANCrossVerify.ItemsSource = listPANUnmatched;
        }
        #endregion

        #endregion
        #region CRUD Functiionality
        #region Refresh
        /// <summary>
        /// Performs the Refresh operation
        /// </summary>
        private bool RefreshData()
        {
            // The grid is emptied first so rows from the previous firm are not shown while the new
            // request is pending.
            gridPANCrossVerify.ItemsSource = null;
            IsLoading = true;
            int vDpId = dpcIDDpId.SelectedFirmNumber;
            FirmSC SelectedFirmCode = cmbFirms.SelectedItem as FirmSC;
            // With no firm selected, no request is sent, loading is cleared and false is returned
            // to Operations.
            if (SelectedFirmCode == null)
            {
                IsLoading = false;
                return false;
            }

            string RecordCode = "IN" + Company.Current.CDPTYPE + dpcIDDpId.SelectedDPID.ToString().Trim().PadLeft(6, '0');

            // The call is asynchronous; rows reach the grid only in
            // vUtilitiesSrv_GetPANCrossVerificationCompleted.
            UtilitiesSrv.GetPANCrossVerificationAsync(vDpId,SelectedFirmCode.cuserfirmcode, null);

            PanelEnable(false);
            // If All was not already checked, its handler binds the previous listPANCrossVerify
            // until the callback replaces ItemsSource.
            rdbALL.IsChecked = true;
            return true;
        }
        #endregion

        #region Clear
        /// <summary>
        /// Performs the Clear operation
        /// </summary>
        private bool ClearData()
        {
            // Returns to selection mode; listPANCrossVerify keeps the last result, but the filter
            // buttons are disabled again.
            PanelEnable(true);
            gridPANCrossVerify.ItemsSource = null;
            return true;
        }
        #endregion

        #region Cancel
        /// <summary>
        /// Performs the Cancel operation
        /// </summary>
        private bool CancelData()
        {
            return true;
        }
        #endregion

        #region Export to Excel
        /// <summary>
        /// Performs the Excel export operation
        /// </summary>
        private bool PrintData()
        {
            // Exports the rows currently in myTableView, so the exported set depends on which
            // filter is active.
            myTableView.ExportToExcel(true);
            return true;
        }
        #endregion

        #region Service Call Back Methods
        #region GetPANCrossVerification_Async Service Events
        void vUtilitiesSrv_GetPANCrossVerificationCompleted(object sender, GetPANCrossVerificationCompletedEventArgs e)
        {
            // Loading is cleared on both the success and the error path.
            IsLoading = false;
            if (e.Error == null)
            {
                ListContainer vCnt = Decompressor.DeSerialize<ListContainer>(e.Result);
                // A null first slot in the decompressed container means no rows. The stored list
                // is reset and the pickers unlocked so another firm can be tried.
                if (vCnt[0] == null)
                {
                    listPANCrossVerify = new List<PANCrossVerificationSC>();
                    gridPANCrossVerify.ItemsSource = null;
                    ShowInformation("No Records Found");
                    PanelEnable(true);
                    return;
                }
                gridPANCrossVerify.ItemsSource = vCnt.GetSourceOfType<List<PANCrossVerificationSC>>(0);
                // Saving is allowed only once real rows have been bound.
                Operations.AllowSaving = true;

                listPANCrossVerify = vCnt.GetSourceOfType<List<PANCrossVerificationSC>>(0);
            }
            else
            {
                gridPANCrossVerify.ItemsSource = null;
                // On failure the control goes back to selection mode so the user can retry.
                PanelEnable(true);
                ExceptionType? vExpType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
        }
        #endregion
        #region GetFirmList_Async Service Events
        void _AdminSrcClient_GetFirmListCompleted(object sender, BelmeRa.AdminRef.GetFirmListCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error == null)
            {
                ListContainer vCnt = Decompressor.DeSerialize<ListContainer>(e.Result);
                cmbFirms.ItemsSource = vCnt.GetSourceOfType<List<FirmSC>>(0);
                // The first firm is preselected, so a Refresh right after loading has a firm to
                // send.
                cmbFirms.SelectedIndex = 0;
            }
            else
            {
                ExceptionType? vExpType = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
        }
        #endregion
        #endregion
        #endregion

        #region IBaseControl Members
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // kill the service to close the service connection, so that the control ia gb collected
            if (UtilitiesSrv != null)
            {
                // Each client is aborted and its completion handler detached, so the proxy no
                // longer references this control.
                UtilitiesSrv.Abort();
                UtilitiesSrv.GetPANCrossVerificationCompleted -= new System.EventHandler<GetPANCrossVerificationCompletedEventArgs>(vUtilitiesSrv_GetPANCrossVerificationCompleted);
                UtilitiesSrv = null;
            }
            if (AdminSrcClient != null)
            {
                AdminSrcClient.Abort();
                AdminSrcClient.GetFirmListCompleted -=
                   new System.EventHandler<BelmeRa.AdminRef.GetFirmListCompletedEventArgs>(_AdminSrcClient_GetFirmListCompleted);
                AdminSrcClient = null;
            }
            // From here on, handlers are removed and references cleared; the control cannot be
            // used after Dispose.
            rdbALL.Checked -= new System.Windows.RoutedEventHandler(this.rdbALL_Checked);
            rdbMatched.Checked -= new System.Windows.RoutedEventHandler(this.rdbMatched_Checked);
            rdbUnMatched.Checked -= new System.Windows.RoutedEventHandler(this.rdbUnMatched_Checked);
            layoutroot = null;
            // This must run before gridPANCrossVerify is set to null two lines below, or it would
            // dereference null.
            gridPANCrossVerify.ItemsSource = null;
            myTableView = null;
            gridPANCrossVerify = null;
            dpcIDDpId.ItemsSource = null;
            cmbFirms.ItemsSource = null;
            rdbALL = null;
            rdbMatched = null;
            rdbUnMatched = null;
            Operations = null;
            dpcIDDpId = null;
            cmbFirms = null;
            gridCANCELFLAG = null;
            gridDPID = null;

            gridCRECATEDBY = null;
            gridPANNUMBER = null;
            gridLDPANNUMBER = null;
        }

        public string GetTitle()
        {
            return "PAN Cross Verification";
        }
        #endregion
        #region IBaseControl Members

        public Operations GetCRUDControl()
        {
            return Operations;
        }

        public void IntializeCRUD()
        {
            // Must run before the host triggers any toolbar action, because the Operations
            // delegates are assigned only here.
            Operations.RefreshFunc = new Func<bool>(RefreshData);
            Operations.CancelFunc = new Func<bool>(CancelData);
            Operations.ClearFunc = new Func<bool>(ClearData);
            Operations.ExcelFunc = new Func<bool>(PrintData);
        }
        #endregion

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // The DP picker is returned only when it is enabled and the company is multi-DP;
            // otherwise focus goes to cmbFirms. For example, a single-DP company always focuses
            // the firm combo.
            get { if (dpcIDDpId.IsEnabled) if (Company.IsMultiDP) return dpcIDDpId; return cmbFirms; }
        }
    }
}
