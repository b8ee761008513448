/*
 * Displays issuers one at a time, with a pager over the issuer list, a layout bound to the current
 * issuer and a grid of IssuerMasterISINSC rows for that issuer. The constructor requests details
 * for issuer id 0. After that, each page change takes the pager's current item and requests that
 * issuer's details. The completion handler fills the pager list only on the first reply and
 * replaces the grid rows on every reply. The control offers no CRUD bar, backstage or Excel
 * parameters, and Dispose aborts the service client before clearing handlers, data and named
 * elements.
 */
using AppControls;
using System.Windows;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Masters.View;
using System.Collections.Generic;
using DevExpress.Xpf.Editors.DataPager;
using System;

namespace BelmeRa.Masters.ViewMaster
{
    public partial class IssuerMaster : BaseControl, IBaseControl
    {
         /// <summary>
         /// Created in the constructor and shared by Refresh, the completion handler and Dispose;
         /// it is null after Dispose.
         /// </summary>
         MastersRef.MastersSrvClient _MastersSrvClient;

        public IssuerMaster()
        {
            InitializeComponent();
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            _IssuerMasterSC = new IssuerMasterSC();
            // The pager handler is attached before the first Refresh so that later page changes
            // drive the detail requests.
            pagerMaster.PagerIndexChanged += new MyPager.PageIndexhandler(Pager_PagerIndexChanged);

            // Initial load with id 0; because the pager list is still null, this first reply also
            // fills the pager.
            Refresh(0);
        }

        #region ControlProperties

        #region _IssuerMasterSCList
        /// <summary>
        /// Backed by the pager's ListSource; the as-cast yields null until a
        /// List&lt;IssuerMasterSC&gt; is set, which the callback uses as its not-yet-loaded test.
        /// </summary>
        private List<IssuerMasterSC> _IssuerMasterSCList
        {
            get { return pagerMaster.ListSource as List<IssuerMasterSC>; }
            set { pagerMaster.ListSource = value; }
        }
        #endregion _IssuerMasterSCList

        #region _IssuerMasterSC

        /// <summary>
        /// The getter returns null once lcMaster is gone, but the setter has no such guard and
        /// dereferences lcMaster directly.
        /// </summary>
        private IssuerMasterSC _IssuerMasterSC
        {
            get
            {
                if (lcMaster != null)
                {
                    return lcMaster.DataContext as IssuerMasterSC;
                }
                return null;
            }
            set { lcMaster.DataContext = value; }
        }
        #endregion _IssuerMasterSC

        #region _IssuerMasterISINSCList
        private List<IssuerMasterISINSC> _IssuerMasterISINSCList
        {
            get { return grdMaster.ItemsSource as List<IssuerMasterISINSC>; }
            set { grdMaster.ItemsSource = value; }
        }
        #endregion _IssuerMasterISINSCList
        #endregion ControlProperties

        #region Functions

        /// <summary>
        /// Subscribes just before each async call, and the callback removes one subscription per
        /// reply; the null second argument is the user state.
        /// </summary>
        void Refresh(long nISSUERID)
        {
            IsLoading = true;
            _MastersSrvClient.GetIssuerDetailsCompleted += new EventHandler<MastersRef.GetIssuerDetailsCompletedEventArgs>(Master_GetIssuerDetailsCompleted);
            _MastersSrvClient.GetIssuerDetailsAsync(nISSUERID, null);
        }

        #endregion Functions

        #region PagerMaster Events

        private void Pager_PagerIndexChanged(object sender, DataPagerPageIndexChangedEventArgs e)
        {
            // Makes the pager's current issuer the layout's DataContext, so the layout shows the
            // selected issuer while its details load.
            _IssuerMasterSC = pagerMaster.GetCurrentItem<IssuerMasterSC>();

            // No request is sent when the pager has no current item.
            if (_IssuerMasterSC != null)
            Refresh(_IssuerMasterSC.NISSUERID);
        }
        #endregion PagerMaster Events

        #region Service Callback Functions

        private void Master_GetIssuerDetailsCompleted(object sender, MastersRef.GetIssuerDetailsCompletedEventArgs e)
        {
            // Detaches first, so the next Refresh can attach a single fresh handler.
            _MastersSrvClient.GetIssuerDetailsCompleted -= new EventHandler<MastersRef.GetIssuerDetailsCompletedEventArgs>(Master_GetIssuerDetailsCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                // The result arrives as a serialized ListContainer, and each list is read by type
                // and index.
                ListContainer ListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);

                // Later replies leave the pager's source in place, so paging through it does not
                // swap the list being paged.
                if (_IssuerMasterSCList == null)
                    _IssuerMasterSCList = ListContainer.GetSourceOfType<List<IssuerMasterSC>>(0);
                _IssuerMasterISINSCList = ListContainer.GetSourceOfType<List<IssuerMasterISINSC>>(0);//0 is the index of the list in the listcontainer
            }

            // Runs on both the error and success paths, so the busy state always ends.
            IsLoading = false;
        }

        #endregion Service Callback Functions

        #region IBaseControl

        public string GetTitle()
        {
            return "Issuer Master";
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

        /// <summary>
        /// Focus goes to the pager, since paging is the only way to change the issuer shown.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl { get { return pagerMaster; } }
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion IBaseControl

        #region Disposable

        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.GetIssuerDetailsCompleted -= new EventHandler<MastersRef.GetIssuerDetailsCompletedEventArgs>(Master_GetIssuerDetailsCompleted);
                _MastersSrvClient = null;
            }
            pagerMaster.PagerIndexChanged -= new MyPager.PageIndexhandler(Pager_PagerIndexChanged);

            // These setters go through pagerMaster, lcMaster and grdMaster, so they must run
            // before those elements are nulled below.
            _IssuerMasterSCList = null;
            _IssuerMasterSC = null;
            _IssuerMasterISINSCList = null;
            NISSUERID = null;
            VISSUERNAME = null;
            VISSUERABBR = null;
            NISSUERCATID = null;
            VISSUERCATNAME = null;
            NSECTORID = null;
            VSECTORNAME = null;
            NSUBSECTORID = null;
            VSUBSECTORNAME = null;
            NINSTITUTIONTYPEID = null;
            VINSTITUTIONALTYPENAME = null;
            NINDUSTRYID = null;
            VINDUSTRYNAME = null;
            NGROUPID = null;
            VGROUPNAME = null;
            NCOMPANYTYPEID = null;
            VCOMPANYTYPENAME = null;
            VCOMPANYID = null;
            VCIN = null;
            VPANO = null;
            DTINCORPORATIONDATE = null;
            DTINCORPORATIONCOMDATE = null;
            DTLISTINGDATE = null;
            VREGISTEREDADDRESS = null;
            NINDUSTRYID = null;
            VBANKERDETAILS = null;
            tableViewISIN = null;
            grdMaster = null;
            col1 = null;
            pagerMaster = null;
            VREGOFFICEADDRESS = null;
            lcMaster = null;
        }

        #endregion Disposable
    }
}
