/*
 * Shows a read-only bank master screen. On construction it asks the masters service for view
 * details asynchronously, deserializes the returned bytes into a container, and binds the first
 * list to both the grid and the pager. Selecting a grid row puts that row into the layout's data
 * context and moves the pager to it. Changing the pager page puts the pager's current item into
 * the context and selects it in the grid, so the two stay in step. Dispose aborts the service
 * client, detaches the handlers and clears the control references.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Masters.View;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace BelmeRa.Masters
{
    public partial class BankMaster : BaseControl, IBaseControl
    {
        MastersRef.MastersSrvClient MastersSrv;

        public BankMaster()
        {
            InitializeComponent();
            
            MastersSrv = ServiceFactory.GetMastersSrvClient();
            // The setter writes layoutControl.DataContext, so this must run after
            // InitializeComponent; it gives the layout an empty record until data arrives.
            BankViewMasterSC = new BankViewMasterSC();
            GetViewDetails();

            dgvBank.CurrentItemChanged += new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvBank_CurrentItemChanged);
            Pager.PagerIndexChanged += new MyPager.PageIndexhandler(Pager_PagerIndexChanged);
        }

        #region Properties

        public BankViewMasterSC BankViewMasterSC
        {
            get
            {
                // Returns null once the layout control has been cleared, as Dispose does.
                if (layoutControl != null)
                    return (BankViewMasterSC)layoutControl.DataContext;
                return null;
            }
            set { layoutControl.DataContext = value; }
        }

        List<BankViewMasterSC> BankViewMasterInfo { get; set; }

        #endregion

        #region Methods

        private void GetViewDetails()
        {
            IsLoading = true;
            // The handler is attached before the call is started so the completion is not missed;
            // the handler detaches itself after its single result.
            MastersSrv.GetViewDetailsCompleted += new EventHandler<MastersRef.GetViewDetailsCompletedEventArgs>(Master_GetViewDetailsCompleted);
            MastersSrv.GetViewDetailsAsync(Model.ViewType.PROC_ADD, null);
        }

        private void HandleControl()
        {
            // If the focused row is not a BankViewMasterSC, the context becomes null. The pager is
            // only moved once a list has been loaded into it.
            BankViewMasterSC = (tableView.FocusedRowData.Row as BankViewMasterSC);
            if (Pager.ListSource != null)
                Pager.MoveToPage(BankViewMasterSC);
        }

        private void Pager_PagerIndexChanged(object sender, DevExpress.Xpf.Editors.DataPager.DataPagerPageIndexChangedEventArgs e)
        {
            // Setting the grid selection can raise CurrentItemChanged, which runs HandleControl
            // and moves the pager to this same item.
            BankViewMasterSC = (Pager.GetCurrentItem<BankViewMasterSC>());
            dgvBank.SelectedItem = BankViewMasterSC;
        }

        private void DgvBank_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            HandleControl();
        }

        void Master_GetViewDetailsCompleted(object sender, MastersRef.GetViewDetailsCompletedEventArgs e)
        {
            MastersSrv.GetViewDetailsCompleted -= new EventHandler<MastersRef.GetViewDetailsCompletedEventArgs>(Master_GetViewDetailsCompleted);

            if (e.Error == null)
            {
                // The result is a serialized ListContainer, and slot 0 holds the bank list.
                var ItemsContainer = Decompressor.DeSerialize<ListContainer>((byte[])e.Result);

                BankViewMasterInfo = ItemsContainer.GetSourceOfType<List<BankViewMasterSC>>(0);
                dgvBank.ItemsSource = BankViewMasterInfo;
                Pager.ListSource = BankViewMasterInfo;
            }
            else
            {
                // On error the grid and pager keep their previous sources. IsLoading is cleared in
                // both branches.
                MyMessageHelperEx.ShowServiceError((BaseControl)this, e.Error, null);
            }
            IsLoading = false;
        }

        #endregion

        #region IBaseControl Members

        public string GetTitle()
        {
            return A.cfe94212e3(460331);
        }

        /// <summary>
        /// Returns null because this screen has no CRUD toolbar; the backstage control and Excel
        /// parameters below also return null.
        /// </summary>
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

        public Control DefaultFocusableControl
        {
            get { return Pager; }
        }

        public object GetExcelParameters()
        {
            return null;
        }

        public void Dispose()
        {
            if (MastersSrv != null)
            {
                // Abort ends any pending call. The completion handler is also removed here in case
                // the load never finished.
                MastersSrv.Abort();
                MastersSrv.GetViewDetailsCompleted -= new EventHandler<MastersRef.GetViewDetailsCompletedEventArgs>(Master_GetViewDetailsCompleted);
                MastersSrv = null;
            }

            Pager.PagerIndexChanged -= new MyPager.PageIndexhandler(Pager_PagerIndexChanged);

            // Drops this instance's references to the bound record and the named controls.
            BankViewMasterSC = null;
            BankCodetxt = null;
            FromRangetxt = null;
            ToRangetxt = null;
            FBankCodetxt = null;
            ShortNametxt = null;
            FromDatetxt = null;
            ToDatetxt = null;
            DateCreatedtxt = null;
            Remarkstxt = null;
            LongNametxt = null;
            BankNametxt = null;
            BankRefNotxt = null;
            BankBranchCodetxt = null;
            Addresstxt = null;
            Emailtxt = null;
            CityCodetxt = null;
            Pincodetxt = null;

            dgvBank.CurrentItemChanged -= new DevExpress.Xpf.Grid.CurrentItemChangedEventHandler(DgvBank_CurrentItemChanged);

            dgvBank = null;
            layoutControl = null;
            BankViewMasterInfo = null;
            tableView = null;
            Column_Currency = null;
            Pager = null;
        }

        #endregion
    }
}
