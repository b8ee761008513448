/*
 * Shows RTA master records one at a time through a pager, with a grid of ISIN records for the
 * current RTA and a detail panel for the focused ISIN. Each load sends the bound RTA's NRTAID to
 * the masters service, and the completed handler deserializes a ListContainer from the result.
 * With NRTAID 0 the response fills both the pager's RTA list and the ISIN grid; otherwise only the
 * ISIN grid changes. A page change binds the pager's current RTA and starts another load, so a
 * load with NRTAID 0 chains into a load for the current RTA. Dispose aborts the client and
 * detaches the handlers.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.DXBinding;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters.View;
using BelmeRa.MastersRef;
using System;
using System.Collections.Generic;
using System.ServiceModel.Description;
using System.Windows.Controls;
using BelmeRa.Model.Masters;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for RTAMaster.xaml
    /// </summary>
    public partial class RTAMaster : BaseControl,IBaseControl
    {
        MastersSrvClient client;
        /// <summary>
        /// Id of the newest request, passed as the call's user state so its completion can be told
        /// apart from an older reply still in flight.
        /// </summary>
        object mPendingRTAId;

        List<RTAMasterSC> _List;
        public List<RTAMasterSC> mList
        {
            get { return _List; }
            set { _List = value; }
        }
        List<ISINMasterSC> _ISINList;
        public List<ISINMasterSC> ISINList
        {
            get { return _ISINList; }
            set { _ISINList = value; }
        }
        /// <summary>
        /// Backed by ldRTA's DataContext, so assigning it rebinds the RTA panel. Once Dispose has
        /// cleared ldRTA the getter yields null, and LoadDetails then sends nothing.
        /// </summary>
        RTAMasterSC RTAMasterSC
        {
            get
            {
                if (ldRTA != null)
                {
                    return (RTAMasterSC)ldRTA.DataContext;
                }
                return null;
            }
            set { ldRTA.DataContext = value; }
        }
        ISINMasterSC ISINMasterSC
        {
            get { return (ISINMasterSC)lgISINRTA.DataContext; }
            set { lgISINRTA.DataContext = value; }
        }
        public RTAMaster()
        {
            InitializeComponent();
            client = ServiceFactory.GetMastersSrvClient();
            RTAMasterSC = new RTAMasterSC();
            LoadDetails();
            dgvISIN.CurrentItemChanged += new CurrentItemChangedEventHandler(DgvISIN_CurrentItemChanged);
            pager.PagerIndexChanged += new MyPager.PageIndexhandler(Pager_PagerIndexChanged);
        }


        #region Methods
        void LoadDetails()
        {
            this.IsLoading = true;
            // Any earlier copy of the handler is removed before it is attached, so there is only
            // one subscription. It is detached when the latest request completes.
            client.GetRTADetailsCompleted -= Master_GetRTADetailsCompleted;
            client.GetRTADetailsCompleted += Master_GetRTADetailsCompleted;
            if (RTAMasterSC != null)
            {
                mPendingRTAId = RTAMasterSC.NRTAID;
                // The second argument is the user state that the completed event args carry back.
                client.GetRTADetailsAsync(RTAMasterSC.NRTAID, RTAMasterSC.NRTAID);
            }
        }
        private void GoToISIN()
        {
            // The focused grid row becomes the ISIN panel's DataContext. A row of another type
            // gives null.
            ISINMasterSC = tvISIN.FocusedRowData.Row as ISINMasterSC;

            if (pager.ListSource != null)
            {
                // Skipped until a response has given the pager its RTA list.
                pager.MoveToPage(RTAMasterSC);
            }
        }
        #endregion

        #region Events
        #region Backend Events
        void Master_GetRTADetailsCompleted(object sender, GetRTADetailsCompletedEventArgs e)
        {
            // A response to an earlier request is ignored; the latest one is still awaited.
            if (!Equals(e.UserState, mPendingRTAId))
            {
                return;
            }
            // Detached once the awaited reply arrives. Any later load attaches it again, including
            // the one the page change below starts.
            client.GetRTADetailsCompleted -= Master_GetRTADetailsCompleted;
            if (e.Error != null)
            {
                ExceptionType? exc = MyMessageHelperEx.ShowServiceError(this,e.Error);
            }
            else
            {
                ListContainer Result = Decompressor.DeSerialize<ListContainer>(e.Result);
                
                // NRTAID 0 marks the list request. From the container, the first RTA list goes to
                // the pager and the first ISIN list goes to the grid.
                if (RTAMasterSC.NRTAID==0)
                {
                    mList = Result.GetSourceOfType<List<RTAMasterSC>>(0);
                    ISINList = Result.GetSourceOfType<List<ISINMasterSC>>(0);
                }
                else
                {
                    // For a specific RTA only the ISIN list is replaced. The pager keeps the RTA
                    // list from the earlier list request.
                    ISINList = Result.GetSourceOfType<List<ISINMasterSC>>(0);
                }
                dgvISIN.ItemsSource = ISINList;
                pager.ListSource = mList;

                if (RTAMasterSC.NRTAID == 0)
                {
                    // Raises Pager_PagerIndexChanged, which binds the pager's current RTA and
                    // loads its ISINs. For example, a load with NRTAID 0 fills the pager, then a
                    // second load follows with that item's id.
                    pager.RaisePageIndexChanged();
                }
            }
            // Reached after both errors and successes. It is not reached for ignored stale
            // replies, which leave the flag to the awaited reply.
            this.IsLoading = false;
        }
        #endregion

        #region UI Events
        private void Pager_PagerIndexChanged(object sender, DevExpress.Xpf.Editors.DataPager.DataPagerPageIndexChangedEventArgs e)
        {
            // Each page change replaces the bound RTA and reloads. Any reply still pending for the
            // previous RTA becomes stale.
            RTAMasterSC = pager.GetCurrentItem<RTAMasterSC>();
            LoadDetails();
        }
        void DgvISIN_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            GoToISIN();
        }
        #endregion

        #endregion

        #region IBaseControl Members

        public string GetTitle()
        {
            return Properties.Resources.RTAMaster;
        }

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
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return pager; }
        }
        #endregion
        #region IAssistant Members

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion


        #region IDisposable Members

        public void Dispose()
        {
            if (client != null)
            {
                client.Abort();
                client.GetRTADetailsCompleted -= Master_GetRTADetailsCompleted;
                client = null;
            }
            // Removing a newly created delegate works because delegates to the same method and
            // target compare equal.
            pager.PagerIndexChanged -= new MyPager.PageIndexhandler(Pager_PagerIndexChanged);
            dgvISIN.CurrentItemChanged -= new CurrentItemChangedEventHandler(DgvISIN_CurrentItemChanged);
            // These run before ldRTA and lgISINRTA are cleared, because both setters write through
            // those controls.
            RTAMasterSC = null;
            ISINMasterSC = null;
            txtNRTAID = null;
            txtCompanyname = null;
            txtEmail = null;
            txtFax = null;
            txtCompanysname = null;
            txtDemat = null;
            txtTelephone = null;
            txtPhone = null;
            txtcontactname = null;
            txtWebsite = null;
            txtAddress = null;
            txtAddress2 = null;
            txtBranchname = null;
            txtISINCode = null;
            txtISINDescription = null;
            txtISSUECompany = null;
            txtISSUETYPE = null;
            txtsegment = null;
            txtclassofshare = null;
            txtISINInfo1 = null;
            txtISINInfo2 = null;
            txtISINInfo3 = null;
            txtISINInfo4 = null;
            txtISINInfo5 = null;
            txtISINInfo6 = null;
            txtRTAInfo1 = null;
            txtRTAInfo2 = null;
            txtRTAInfo3 = null;
            dgvISIN = null;
            ldRTA = null;
            tvISIN = null;
            lgISINRTA = null;
            mList = null;
            pager = null;
        }

        #endregion
    }
}
