/*
 * Lists LD ID mismatches for a firm chosen from a firm list and a depository participant picked in
 * a DP combo. On construction it subscribes both service completion handlers, enables the DP combo
 * only for multi-DP companies and fetches the firm list asynchronously; that reply fills the firm
 * list and selects its first entry. Refresh_Handler builds a request from the selected firm, the
 * selected DP and the financial year, then locks the layout grid until Clear_Handler unlocks it.
 * The reply is bound to the details grid and kept in a field. Dispose aborts both clients and
 * drops references.
 */
using AppControls;
using BelmeRa.AdminRef;
using BelmeRa.Model;
using BelmeRa.Model.Admin;
using BelmeRa.Model.Utilities;
using BelmeRa.UtilitiesRef;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
namespace BelmeRa.Utilities
{
    public partial class LDIDMismatched : BaseControl, IBaseControl
    {
        #region Private Members

        /// <summary>
        /// Firm number of the selected DP, captured at each refresh and passed as the first service
        /// argument.
        /// </summary>
        private int vDpId = 0;
        private UtilitiesSrvClient vUtilitiesSrv;
        private AdminSrvClient vAdminSrv;
        private CompanyParametersSC _currParent;
        private List<LDIDMismatchedSC> listIDMismatchedSC { get; set; }
        #endregion
        
        public LDIDMismatched()
        {
            InitializeComponent();
            vAdminSrv = ServiceFactory.GetAdminSrvClient();
            vUtilitiesSrv = ServiceFactory.GetUtilitiesSrvClient();
            vAdminSrv.GetFirmListCompleted += new EventHandler<GetFirmListCompletedEventArgs>(_AdminSrvClient_GetFirmListCompleted);
            vUtilitiesSrv.GetIDMismatchedCompleted += new EventHandler<GetIDMismatchedCompletedEventArgs>(vUtilitiesSrv_GetIDMismatchedCompleted);
            IsLoading = true;
            dpComboDpid.IsEnabled = Company.IsMultiDP;
            Load_Firms();            
            IsEnabled(true);
        }
        #region Properties
        public BelmeRa.Model.Admin.CompanyParametersSC currParent
        {
            get { return _currParent; }
            set { _currParent = value; }
        }  

        /// <summary>
        /// Writes go to the container element's DataContext, while reads come from the control's
        /// own DataContext.
        /// </summary>
        private BelmeRa.Model.Utilities.LDIDMismatchedSC mLDIDMismatchedSC
        {
            get { return this.DataContext as BelmeRa.Model.Utilities.LDIDMismatchedSC; }
            set { container.DataContext = value; }
        }
       
        #endregion

        #region Base Members
        /// <summary>
        /// Loads the list of firms.
        /// </summary>
        private void Load_Firms()
        {
            IsLoading = true;
            // Each firm load first binds a new, empty criteria object to the container.
            mLDIDMismatchedSC = new BelmeRa.Model.Utilities.LDIDMismatchedSC();
            vAdminSrv.GetFirmListAsync();
        }

        private void IsEnabled(bool canEdit)
        {

            // Enabling and disabling are delegated to the shared manager, which acts on the
            // element named layOutGrid.
            MyControlManager.IsEnabled(this, "layOutGrid", canEdit);    
        }
        private bool Refresh_Handler()
        {
            grdIDMismatchedDetails.ItemsSource = null;
            // The financial year is the first four characters of CFINANCIALYEAR turned into a
            // number, e.g. "2023-24" gives 2023; a shorter or non-numeric value throws here,
            // before any request is sent.
            int vFinYear = Convert.ToInt16(Company.Current.CFINANCIALYEAR.Substring(0, 4));
            IsLoading = true;
            vDpId = dpComboDpid.SelectedFirmNumber;
            FirmSC vSelectedFirm = AllFirm.SelectedItem as FirmSC;
            // Without a selected firm the refresh is abandoned: loading is cleared and false is
            // returned, and the criteria stay editable.
            if (vSelectedFirm == null)
            {
                IsLoading = false;
                return false;
            }
            string vDpIdStr = null;
            // The DP identifier is the fixed prefix text, then the company's CDPTYPE, then the
            // selected DPID trimmed and left-padded with zeros to six characters, e.g. a DPID of
            // 1234 becomes 001234; a longer DPID is not shortened.
            vDpIdStr = "DPID_PREFIX" + Company.Current.CDPTYPE + dpComboDpid.SelectedDPID.ToString().Trim().PadLeft(6, '0');
            vUtilitiesSrv.GetIDMismatchedAsync(vDpId, vSelectedFirm.cuserfirmcode, vDpIdStr, vFinYear);
            // The criteria stay locked after the request, whether or not rows come back, until
            // Clear_Handler runs.
            IsEnabled(false);
            return true;
        }

        private bool Clear_Handler()
        {
            IsEnabled(true);
            grdIDMismatchedDetails.ItemsSource = null;
            return true;
        }

        private bool Cancel_Handler()
        {
            return true;
        }
        #endregion        

        #region Event_Handlers
        private void vUtilitiesSrv_GetIDMismatchedCompleted(object sender, GetIDMismatchedCompletedEventArgs e)
        {
            IsLoading = false;            
            if (e.Error == null)
            {
                ListContainer lstSrcCont = Decompressor.DeSerialize<ListContainer>(e.Result);
                // An empty reply is detected by a null first entry in the container; the message
                // is shown and the grid stays empty from the refresh.
                if (lstSrcCont[0] == null)
                {
                    this.ShowInformation(BelmeRa.Utilities.Resources.Common.NO_DATA_FOUND);
                    return;
                }
                grdIDMismatchedDetails.ItemsSource = lstSrcCont.GetSourceOfType<List<LDIDMismatchedSC>>(0);
                listIDMismatchedSC = lstSrcCont.GetSourceOfType<List<LDIDMismatchedSC>>(0);
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
        }
        void _AdminSrvClient_GetFirmListCompleted(object sender, GetFirmListCompletedEventArgs e)
        {
            // The handler detaches itself, so only the first firm list reply is processed.
            vAdminSrv.GetFirmListCompleted -= new EventHandler<GetFirmListCompletedEventArgs>(_AdminSrvClient_GetFirmListCompleted);
            IsLoading = false;
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ListContainer lstSrcCont = Decompressor.DeSerialize<ListContainer>(e.Result);
                AllFirm.ItemsSource = lstSrcCont.GetSourceOfType<List<FirmSC>>(0);
                // Selecting the first entry gives a refresh a firm to use as soon as the list has
                // at least one item.
                AllFirm.SelectedIndex = 0;
            }
        }
        #endregion

        #region IBaseControl Members

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // Each client is aborted, its completion handler is detached and its field is cleared,
            // so no handler stays attached through it.
            if (vUtilitiesSrv != null)
            {
                vUtilitiesSrv.Abort();
                vUtilitiesSrv.GetIDMismatchedCompleted -= new EventHandler<GetIDMismatchedCompletedEventArgs>(vUtilitiesSrv_GetIDMismatchedCompleted);
                vUtilitiesSrv = null;
            }
            if (vAdminSrv != null)
            {
                vAdminSrv.Abort();
                vAdminSrv.GetFirmListCompleted -= new EventHandler<GetFirmListCompletedEventArgs>(_AdminSrvClient_GetFirmListCompleted);
                vAdminSrv = null;
            }
            // Clearing the bindings and named elements drops this control's hold on the loaded
            // rows and its child controls.
            mLDIDMismatchedSC = null;
            container = null;
            dpComboDpid.ItemsSource = null;
            AllFirm.ItemsSource = null;            
            grdIDMismatchedDetails.ItemsSource = null;
            IDMismatchedTableView = null;
            opsBase = null;
        }

        public string GetTitle()
        {
            return Utilities.Resources.Common.TITLE_LD_IDMismatched;
        }

        public AppControls.Operations GetCRUDControl()
        {
            return opsBase;
        }

        public void IntializeCRUD()
        {
            this.opsBase.RefreshFunc = Refresh_Handler;
            this.opsBase.ClearFunc = Clear_Handler;
            this.opsBase.CancelFunc = Cancel_Handler;
        }
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get {
                // Focus goes to the DP combo only when it is enabled and the company has multiple
                // DPs; otherwise the firm list gets it.
                if (dpComboDpid.IsEnabled && Company.IsMultiDP)
                {
                    return dpComboDpid;
                }
                else
                {
                    return AllFirm;
                }
            }
        }
        #endregion
    }
}
