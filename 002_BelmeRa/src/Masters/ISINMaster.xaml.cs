/*
 * Shows one ISIN record and its RTA rows, loaded from the masters service and paged by a list of
 * ISIN main entries. Each constructor starts an asynchronous load through LoadDetails. The
 * completion handler unpacks a ListContainer and fills three targets: the pager list (only for the
 * main-table request), the record bound to ISINLayout, and the RTA grid. Moving to another pager
 * page starts a new load for that entry. Focusing a grid row binds that row to grpData.
 * mPendingISINCode holds the key of the newest request so that older responses are dropped.
 */
namespace BelmeRa.Masters
{
    using System;
    using System.Collections.Generic;
    using DevExpress.Xpf.Grid;
    using BelmeRa.Model;
    using BelmeRa.MastersRef;
    using System.Windows.Controls;
    using System.Windows;
    using BelmeRa.Model.Masters.View;
    using System.ServiceModel;
    using AppControls;

    public partial class ISINMaster : AppControls.BaseControl, AppControls.IBaseControl
    {
        #region Member Variables

        /// <summary>
        /// Shared by LoadDetails, the completion handler and Dispose; Dispose sets it to null.
        /// </summary>
        MastersSrvClient mServiceProxy;
        List<RTAMasterSC> mRTAList;
        List<ISINMasterSC> mISINList;
        List<ISINMainSC> mISINMainList;
        /// <summary>
        /// The key of the newest request; the completion handler compares it with e.UserState.
        /// </summary>
        string mPendingISINCode;
        public Action CloseWindow;
        /// <summary>
        /// Set to true only by the constructor that takes a code. When true, the completion handler
        /// keeps the returned record as is: it does not copy NISINCODE from the pager and does not
        /// replace a null result.
        /// </summary>
        public bool lDematFlag;

        #endregion Member Variables

        #region Constructors

        public ISINMaster()
        {
            InitializeComponent();

            mServiceProxy = ServiceFactory.GetMastersSrvClient();
            // These setters write DataContext on named elements, so they must run after
            // InitializeComponent.
            ISINMasterSC = new ISINMasterSC();
            RTAMasterSC = new RTAMasterSC();
            // The main-table resource text is passed as the code. The completion handler looks for
            // this value before it fills the pager list.
            LoadDetails(MastersTexts.Resources.ISINMainTable, 0);
            Pager.PagerIndexChanged += new MyPager.PageIndexhandler(Pager_PagerIndexChanged);
            DgvRTAForISIN.CurrentItemChanged += DgvRTAForISIN_CurrentItemChanged;
        }

        public ISINMaster(string tcISINCode)
        {
            InitializeComponent();

            mServiceProxy = ServiceFactory.GetMastersSrvClient();
            ISINMasterSC = new ISINMasterSC();
            RTAMasterSC = new RTAMasterSC();
            lDematFlag = true;
            // A specific code does not match the main-table text, so this request leaves the pager
            // list unset.
            LoadDetails(tcISINCode, 0);
            Pager.PagerIndexChanged += new MyPager.PageIndexhandler(Pager_PagerIndexChanged);

            DgvRTAForISIN.CurrentItemChanged += DgvRTAForISIN_CurrentItemChanged;
        }

        #endregion Constructors

        #region Properties

        public List<RTAMasterSC> mRTAMasterSCList { get => mRTAList; set => mRTAList = value; }
        public List<ISINMasterSC> mISINMasterSCList { get => mISINList; set => mISINList = value; }
        public List<ISINMainSC> mISINMainSCList { get => mISINMainList; set => mISINMainList = value; }

        #endregion Properties

        #region Helpers

        ISINMasterSC ISINMasterSC
        {
            // The null check covers the time after Dispose, which sets ISINLayout to null.
            get => ISINLayout != null ? (ISINMasterSC)ISINLayout.DataContext : null;
            set => ISINLayout.DataContext = value;
        }

        RTAMasterSC RTAMasterSC
        {
            get => (RTAMasterSC)grpData.DataContext;
            set => grpData.DataContext = value;
        }

        void LoadDetails(string isinCode, int pnRTAId)
        {
            IsLoading = true;
            // Any earlier copy of the handler is removed before it is attached, so there is only
            // one subscription. It is detached when the latest request completes. Removing a new
            // delegate instance works because delegates compare by target and method.
            mPendingISINCode = isinCode;
            mServiceProxy.GetISINDetailsCompleted -= new EventHandler<GetISINDetailsCompletedEventArgs>(Master_GetISINDetailsCompleted);
            mServiceProxy.GetISINDetailsCompleted += new EventHandler<GetISINDetailsCompletedEventArgs>(Master_GetISINDetailsCompleted);
            // The third argument comes back as e.UserState. Here it is the code itself, so a
            // response can be matched to its request.
            mServiceProxy.GetISINDetailsAsync(isinCode, pnRTAId, isinCode);
        }

        void SetRTAMasterSC()
        {
            // The as cast gives null when the focused row is not an RTAMasterSC. grpData then has
            // no bound record.
            RTAMasterSC = DgvRTAForISINDataView.FocusedRowData.Row as RTAMasterSC;
        }

        #endregion Helpers

        #region Events
        void Master_GetISINDetailsCompleted(object sender, GetISINDetailsCompletedEventArgs e)
        {
            // A response to an earlier request is ignored; the latest one is still awaited.
            if (Convert.ToString(e.UserState) != Convert.ToString(mPendingISINCode))
            {
                return;
            }
            // The handler is detached only after a matching response arrives. A stale response
            // leaves the subscription in place for the newest request.
            mServiceProxy.GetISINDetailsCompleted -= new EventHandler<GetISINDetailsCompletedEventArgs>(Master_GetISINDetailsCompleted);
            if (e.Error != null)
            {
                // After an error the lists and bindings keep their earlier values. IsLoading is
                // still cleared below.
                ExceptionType? type = MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                ListContainer LC = Decompressor.DeSerialize<ListContainer>(e.Result);
                // Only the main-table request replaces the pager source. Later page loads reuse
                // the list already set.
                if (Convert.ToString(e.UserState) == MastersTexts.Resources.ISINMainTable)
                {
                    mISINMainSCList = LC.GetSourceOfType<List<ISINMainSC>>(0);
                    Pager.ListSource = mISINMainSCList;
                }
                ISINMasterSC = LC.GetSourceOfType<ISINMasterSC>(0);
                // Example: the pager's current entry has NISINCODE 5 and the flag is false. A
                // non-null returned record gets 5 written into it. A null result is replaced by an
                // empty record instead.
                ISINMainSC objISINMainSC = Pager.GetCurrentItem<ISINMainSC>();
                if (!lDematFlag)
                {
                    if (ISINMasterSC != null)
                    {
                        ISINMasterSC.NISINCODE = objISINMainSC.NISINCODE;
                    }
                    else
                    {
                        ISINMasterSC = new ISINMasterSC();
                    }
                }

                // Each successful response replaces the grid source, so rows from the previous
                // ISIN never remain.
                mRTAMasterSCList = LC.GetSourceOfType<List<RTAMasterSC>>(0);
                DgvRTAForISIN.ItemsSource = mRTAMasterSCList;
            }
            IsLoading = false;
        }

        void Pager_PagerIndexChanged(object sender, DevExpress.Xpf.Editors.DataPager.DataPagerPageIndexChangedEventArgs e)
        {
            // NISINCODE is written on the record still shown, and then a reload is started by code
            // and RTA id. The response later replaces the whole record.
            ISINMainSC ISINMainSC = Pager.GetCurrentItem<ISINMainSC>();
            ISINMasterSC.NISINCODE = ISINMainSC.NISINCODE;
            LoadDetails(ISINMainSC.CISINCODE, ISINMainSC.NRTAID);
        }
        void DgvRTAForISIN_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            SetRTAMasterSC();
        }

        #endregion Events

        #region IBaseControl Members

        public string GetTitle()
        {
            return MastersTexts.Resources.ISINMain;
        }
        #endregion


        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {

        }

        /// <summary>
        /// The pager is the control that receives focus when the view opens.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                return Pager;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            // Aborting the proxy and detaching the handler mean a late completion cannot reach
            // this control after its elements are set to null below.
            if (mServiceProxy != null)
            {
                mServiceProxy.Abort();
                mServiceProxy.GetISINDetailsCompleted -= new EventHandler<GetISINDetailsCompletedEventArgs>(Master_GetISINDetailsCompleted);
                mServiceProxy = null;
            }
            Pager.PagerIndexChanged -= new MyPager.PageIndexhandler(Pager_PagerIndexChanged);
            DgvRTAForISIN.CurrentItemChanged -= DgvRTAForISIN_CurrentItemChanged;
            RTAMasterSC = null;
            ISINMasterSC = null;

            // Drops this control's references to its named elements and data so they are no longer
            // held through it.
            txtCISINCODE = null;
            txtCISINDESC = null;
            txtCISINNAME = null;
            txtCISINREMARKS = null;
            txtCUCLIN = null;
            txtCISINSTAT = null;
            txtNISINSNO = null;
            txtCISINCLASS = null;
            txtNNSDLPERF = null;
            chkCFREEZECHA = null;
            txtCISINTYPE = null;
            txtNNSDLPERE = null;
            txtNRTAID = null;
            txtCRTANAME = null;
            txtCRTAADD1 = null;
            txtCRTAADD2 = null;
            txtCRTAADD3 = null;
            txtCRTACITY = null;
            txtCRTAPIN = null;
            txtCRTAPHONE = null;
            txtCRTAFAX = null;
            txtCRTAEMAIL = null;
            txtCRTACONTACT = null;
            txtCCATCODE = null;
            txtCCATDESC = null;
            txtCGROUPCOD = null;
            txtCGROUPDESC = null;
            txtCINDUSCOD = null;
            txtCINDUSDESC = null;
            txtCINSCOD = null;
            txtCINSDESC = null;
            txtCREGIOCOD = null;
            txtCREGIODESC = null;
            txtCSECTCOD = null;

            DgvRTAForISIN = null;
            ISINLayout = null;
            DgvRTAForISINDataView = null;
            tdtpDISINACT = null;
            grpClassification = null;
            ISINonGroupBox = null;
            grpData = null;
            grpRTA = null;
            mISINMainSCList = null;
            mRTAMasterSCList = null;
            Pager = null;
            txtCFREEZETYP = null;
        }
    }
}
