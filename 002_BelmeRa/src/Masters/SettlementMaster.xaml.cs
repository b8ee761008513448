/*
 * Shows settlement master records loaded from the masters service and keeps the grid, the pager
 * and the detail form on the same record. The constructor starts an asynchronous view request. Its
 * completion handler deserializes the result into one list and binds that list to both the grid
 * and the pager. From then on, a change of grid row sets the form's data context and moves the
 * pager, and a change of pager page sets the data context and the grid's current item. The bound
 * record lives only in MasterLayout.DataContext, which every handler reads or writes. Dispose
 * aborts the client and detaches the handlers.
 */
using AppControls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Printing;
using BelmeRa.Model;
using BelmeRa.Model.Masters.View;
using BelmeRa.MastersRef;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace BelmeRa.Masters
{
    /// <summary>
    /// Interaction logic for SettlementMaster.xaml
    /// </summary>
    public partial class SettlementMaster : BaseControl, IBaseControl
    {
        #region Decalarations

        /// <summary>
        /// Service client for the view request; Dispose aborts it and sets it to null.
        /// </summary>
        MastersSrvClient vClient;
        private List<SettlementMasterSC> _SettlementMasterInfo;
        #endregion

        #region Constructor
        public SettlementMaster()
        {
            InitializeComponent();
            vClient = ServiceFactory.GetMastersSrvClient();
            // Must follow InitializeComponent, because the property setter writes
            // MasterLayout.DataContext and MasterLayout is created there.
            this.SettlementMasterSC = new SettlementMasterSC();
            iniRequest();
            this.DgvSettlement.CurrentItemChanged += DgvSettlement_CurrentItemChanged;
            // The grid and pager handlers are attached here, after the request has been started.
            this.Pager.PagerIndexChanged += new MyPager.PageIndexhandler(Pager_PagerIndexChanged);
        }
        #endregion

        #region Public Property
        public SettlementMasterSC SettlementMasterSC
        {
            // The getter returns null once Dispose has cleared MasterLayout. The setter has no
            // such guard and needs MasterLayout to be non-null.
            get { return this.MasterLayout == null ? null : ((SettlementMasterSC)this.MasterLayout.DataContext); }
            set { this.MasterLayout.DataContext = value; }
        }
        #endregion

        #region User Defined

        /// <summary>
        /// One list instance serves as the source of both the grid and the pager.
        /// </summary>
        private List<SettlementMasterSC> SettlementMasterInfo
        {
            get
            {
                return _SettlementMasterInfo;
            }
            set
            {
                _SettlementMasterInfo = value;
            }
        }

        /// <summary>
        /// sets the initial state of user interface
        /// </summary>
        private void iniRequest()
        {
            // Stays true until Master_GetViewDetailsCompleted runs, on success or on error.
            this.IsLoading = true;


            // Subscribes before the async call so the completion is not missed. The handler
            // unsubscribes itself, so each subscription serves one request.
            this.vClient.GetViewDetailsCompleted += Master_GetViewDetailsCompleted;
            this.vClient.GetViewDetailsAsync(ViewType.SettlementMaster, null);
        }

        /// <summary>
        /// Masters the get view details completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="GetViewDetailsCompletedEventArgs"/> instance containing the event data.</param>
        private void Master_GetViewDetailsCompleted(object sender, GetViewDetailsCompletedEventArgs e)
        {
            vClient.GetViewDetailsCompleted -= Master_GetViewDetailsCompleted;
            if (e.Error == null)
            {
                // Decompressor turns the result payload into a ListContainer, and the settlement
                // list is then pulled out of it by type.
                ListContainer vContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                this.SettlementMasterInfo = vContainer.GetSourceOfType<List<SettlementMasterSC>>();
                this.DgvSettlement.ItemsSource = this.SettlementMasterInfo;
                // Giving the pager the same list lets it find grid items by reference when it
                // moves pages.
                this.Pager.ListSource = this.SettlementMasterInfo;
            }
            else
            {
                // On error no source is bound, so Pager.ListSource stays null and
                // GetFocusedRowData skips paging.
                ExceptionType? result = MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            this.IsLoading = false;
        }



        /// <summary>
        /// get focused row data entities
        /// </summary>
        private void GetFocusedRowData()
        {
            // The `as` cast gives null when the focused row is not a SettlementMasterSC, and that
            // clears the form.
            this.SettlementMasterSC = this.TblSettlement.FocusedRowData.Row as SettlementMasterSC;
            if (this.Pager.ListSource != null)
            {
                // Moves the pager to the page that holds the record just focused in the grid.
                this.Pager.MoveToPage(this.SettlementMasterSC);
            }
        }
        private void Pager_PagerIndexChanged(object sender, DevExpress.Xpf.Editors.DataPager.DataPagerPageIndexChangedEventArgs e)
        {
            // Takes the pager's current item as the form record and as the grid's current item.
            // Setting the grid's item can raise CurrentItemChanged, which leads back to
            // GetFocusedRowData.
            this.SettlementMasterSC = this.Pager.GetCurrentItem<SettlementMasterSC>();
            this.DgvSettlement.CurrentItem = this.SettlementMasterSC;
        }

        #endregion

        #region Event Handler
        void DgvSettlement_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e)
        {
            GetFocusedRowData();
        }

        #endregion

        #region IBaseControl Members

        /// <summary>
        /// Gets the title.
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            return VarConstants.RCS_MASTERS_SETTLEMENTINCLEARANCE_TITLE;
        }

        /// <summary>
        /// Gets the misc control.
        /// </summary>
        /// <returns></returns>
        public AppControls.Operations GetCRUDControl()
        {
            // No CRUD operations control is supplied for this screen.
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Intializes the CRUD.
        /// </summary>
        public void IntializeCRUD()
        {
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // The pager, not the grid, gets the initial focus.
            get { return this.Pager; }
        }

        /// <summary>
        /// Gets the excel export parameters.
        /// </summary>
        /// <returns></returns>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion


        #region IDisposable Members

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            if (vClient != null)
            {
                // Aborting first stops a pending request from completing into a control that is
                // being torn down.
                vClient.Abort();
                vClient.GetViewDetailsCompleted -= Master_GetViewDetailsCompleted;
                vClient = null;
            }
            // Removing a new delegate instance works because delegates compare equal by target and
            // method.
            this.Pager.PagerIndexChanged -= new MyPager.PageIndexhandler(Pager_PagerIndexChanged);
            this.DgvSettlement.CurrentItemChanged -= DgvSettlement_CurrentItemChanged;
            // Runs before MasterLayout is nulled, because the setter dereferences MasterLayout.
            this.SettlementMasterSC = null;
            this.TxtSettlementTypeCode = null;
            this.TxtPayInQty = null;
            this.TxtPayInVal = null;
            this.TxtPayInVar = null;
            this.TxtPayInMarginValue = null;
            this.TxtPayInMarginVariable = null;
            this.TxtPayOutQty = null;
            this.TxtPayOutVal = null;
            this.TxtPayOutVar = null;
            this.TxtPayOutMarginVal = null;
            this.TxtPayOutMarginVar = null;
            this.DgvSettlement = null;
            this.MasterLayout = null;
            this.TblSettlement = null;
            this.ColSettleType = null;
            this.Pager = null;
            this.SettlementMasterInfo = null;
        }

        #endregion
    }
}
