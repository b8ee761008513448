/*
 * Loads depository participant records once from the masters service and shows them in a grid, a
 * detail form and a pager, keeping all three in step. The constructor starts an asynchronous view
 * request. The completion handler unpacks the result and hands the same list to both the grid and
 * the pager. After that, a change of current row in the grid refreshes the form and moves the
 * pager, and a page change in the pager refreshes the form and selects the grid row. Dispose
 * cancels any pending call and detaches every handler before releasing the named elements.
 */
using BelmeRa.Model;
using BelmeRa.Model.Masters.View;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using DevExpress.Xpf.Grid;
using BelmeRa.MastersRef;
using AppControls;

namespace BelmeRa.Masters
{
    public partial class DepositoryParticipantInformation: BaseControl,IBaseControl
    {

        #region "Fields..."

        private MastersSrvClient _MasterClient = null;
        /// <summary>
        /// The single list from the service, used as both the grid's ItemsSource and the pager's
        /// ListSource, so both look up the same record instances.
        /// </summary>
        private List<DPInformationMasterSC> _DPInformationDetails;

        #endregion

        #region "Constructor..."

        public DepositoryParticipantInformation()
        {
         
            InitializeComponent();
            _MasterClient = ServiceFactory.GetMastersSrvClient();
            // Gives the form an empty record as its data context until the user picks a row.
            this.DPInformationMasterSC = new DPInformationMasterSC();
            SetViewData();

            this.dgvDPInfo.CurrentItemChanged += new CurrentItemChangedEventHandler(this.DgvDPInfo_CurrentItemChanged);
            this.pager.PagerIndexChanged += new MyPager.PageIndexhandler(Pager_PagerIndexChanged);
        }

        #endregion

        #region "Properties..."

        /// <summary>
        /// Has no backing field and reads and writes ltGeneral.DataContext directly. The getter
        /// returns null once ltGeneral is null, as it is after Dispose.
        /// </summary>
        public DPInformationMasterSC DPInformationMasterSC
        {
            get
            {
                if (this.ltGeneral != null)
                { 
                    return (DPInformationMasterSC)this.ltGeneral.DataContext;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                this.ltGeneral.DataContext = value;

             
            }
        }

        private List<DPInformationMasterSC> DPInformationDetails
        {
            get { return _DPInformationDetails; }
            set { _DPInformationDetails = value; }
        }

        #endregion

        #region "Methods..."

        /// <summary>
        /// The completion handler is subscribed before the call starts, so the result cannot arrive
        /// with no listener. IsLoading stays true until the handler runs.
        /// </summary>
        private void SetViewData()
        {
            base.IsLoading = true;
            _MasterClient.GetViewDetailsCompleted += new EventHandler<GetViewDetailsCompletedEventArgs>(Master_GetViewDetailsCompleted);
            _MasterClient.GetViewDetailsAsync(ViewType.DpInformation,null);
        }

      
        /// <summary>
        /// The `as` cast yields null for a focused row that is not a DPInformationMasterSC. The
        /// pager is moved only once the list has loaded.
        /// </summary>
        private void SetCurrentReferenceItemToPager()
        {
            DPInformationMasterSC = tvDetail.FocusedRowData.Row as DPInformationMasterSC;
            if (this.pager.ListSource != null)
            {
                pager.MoveToPage(this.DPInformationMasterSC);
            }
        }

        #endregion

        #region "Events..."

        private void Master_GetViewDetailsCompleted(object sender, GetViewDetailsCompletedEventArgs e)
        {
            // Unsubscribing first means this handler runs once per request. Removing with a new
            // delegate still works because delegates compare by target and method.
            _MasterClient.GetViewDetailsCompleted -= new EventHandler<GetViewDetailsCompletedEventArgs>(Master_GetViewDetailsCompleted);
            if (e.Error == null)
            {
                // The result is a compressed serialized ListContainer. Slot 0 holds the
                // participant list.
                ListContainer container = Decompressor.DeSerialize<ListContainer>(e.Result);

                this.DPInformationDetails = container.GetSourceOfType<List<DPInformationMasterSC>>(0);
                this.dgvDPInfo.ItemsSource = this.DPInformationDetails;
                this.pager.ListSource=this.DPInformationDetails;
             }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            // Reset on both the success and the error path, so the loading state always ends.
            base.IsLoading = false;
        }

        private void DgvDPInfo_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            SetCurrentReferenceItemToPager();
        }


        private void Pager_PagerIndexChanged(object sender, DevExpress.Xpf.Editors.DataPager.DataPagerPageIndexChangedEventArgs e)
        {
            // Takes the pager's current record for the form, then selects it in the grid. That
            // selection can raise the grid's current-item handler in turn.
            DPInformationMasterSC = this.pager.GetCurrentItem<DPInformationMasterSC>();
            this.dgvDPInfo.SelectedItem = this.DPInformationMasterSC;
        }

        #endregion

        #region "IBaseControl Members..."

        #region "IBaseControl..."

        public String GetTitle()
        {
            return "DP Information";
        }

        /// <summary>
        /// This view has no CRUD toolbar, backstage, default focus control or Excel parameters.
        /// These members return null, and IntializeCRUD is empty.
        /// </summary>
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

        #endregion

        #region "InitializeFocus..."

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return null; }
        }

        #endregion

        #region "ExcelReportHelper..."

        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #region "Dispose..."

        public void Dispose()
        {
            // Abort drops any request still pending, and the completion handler is removed in case
            // it never fired.
            if (_MasterClient != null)
            {
                _MasterClient.Abort();
                _MasterClient.GetViewDetailsCompleted -= new EventHandler<GetViewDetailsCompletedEventArgs>(Master_GetViewDetailsCompleted);
                _MasterClient = null;
            }
            // Grid and pager handlers are detached before those fields are set to null below.
            // Doing it afterwards would dereference null.
            this.dgvDPInfo.CurrentItemChanged -= new CurrentItemChangedEventHandler(this.DgvDPInfo_CurrentItemChanged);
            this.pager.PagerIndexChanged -= new MyPager.PageIndexhandler(Pager_PagerIndexChanged);
            // Must come before ltGeneral is nulled, because the property setter writes to
            // ltGeneral.DataContext.
            this.DPInformationMasterSC = null;
            this.txtDpId=null;
            this.txtDpName=null;
            this.txtAddress1=null;
            this.txtAddress2=null;
            this.txtAddress3=null;
            this.txtBciNsdlDpId=null;
             this.txtCity=null;
             this.txtContactInformation=null;
             this.txtCountry=null;
             this.txtInternetWebsite=null;
             this.txtLocationCode=null;
             this.txtPincode=null;
             this.txtRemarks=null;
             this.txtStateOfDp=null;
             this.txtPhone=null;
             this.txtFax=null;
             this.txtEmail=null;
             this.txtContactPerson=null;
             this.txtSebiRegistrationNo=null;
             this.txtDpType=null;
             this.txtStatus=null;
            this.dgvDPInfo=null;
            this.ltGeneral=null;
            this.tvDetail = null;
            DPInformationDetails = null;
            this.colSrNo = null;
            this.pager = null;
         }

        #endregion
         #endregion
    }
}
