/*
 * Shows a grid of LD financial transaction status rows for the current firm. The constructor binds
 * a criteria object as the DataContext: the firm number, a from-date taken from the company start
 * date, and the current time as the to-date. When the toolbar's refresh runs, Refresh_Handler
 * sends that object to the utilities service asynchronously. The completion handler deserializes
 * the reply, binds the first list to the grid and keeps it in a field. Refresh only reaches
 * Refresh_Handler after IntializeCRUD has wired it to the toolbar.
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
    /// <summary>
    /// Interaction logic for LDFinancialTranStatusReport.xaml
    /// </summary>
    public partial class LDFinancialTranStatusReport : BaseControl, IBaseControl
    {
        private UtilitiesSrvClient vUtilitiesSrv;
        /// <summary>
        /// Rows from the last successful load; it is left as it was when a reply has no data or
        /// reports an error.
        /// </summary>
        private List<LDFinancialTranStatusReportSC> listFinTranStatusSC { get; set; }

        /// <summary>
        /// Reads and writes the control's DataContext, so whatever object is assigned here is what
        /// the XAML bindings edit and what Refresh_Handler sends; the getter yields null if
        /// DataContext holds another type.
        /// </summary>
        public BelmeRa.Model.Utilities.LDFinancialTranStatusReportSC _LDFinancialTranStatusReportSC
        {
            get { return this.DataContext as BelmeRa.Model.Utilities.LDFinancialTranStatusReportSC; }
            set { this.DataContext = value; }
        }
        public LDFinancialTranStatusReport()
        {
            InitializeComponent();
            _LDFinancialTranStatusReportSC = new BelmeRa.Model.Utilities.LDFinancialTranStatusReportSC();
            _LDFinancialTranStatusReportSC.NFIRMNUMBER = Company.CurrentFirmNumber;
            vUtilitiesSrv = ServiceFactory.GetUtilitiesSrvClient();

            // This assignment replaces the object built just above, so the bound criteria start at
            // the company start date and end at the moment the control was created.
            _LDFinancialTranStatusReportSC = new BelmeRa.Model.Utilities.LDFinancialTranStatusReportSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                DFROMDATE = Company.Current.DSTARTDATE,
                DTODATE = DateTime.Now
            };
        }

       

        #region Base Members
        private bool Refresh_Handler()
        {
            // The handler is attached for each request and detached by the handler itself, so
            // every completed call removes the subscription it added.
            vUtilitiesSrv.GetDataForLdFinancialTranDataCompleted += new EventHandler<GetDataForLdFinancialTranDataCompletedEventArg>(_UtilitiesSrvClient_GetDataForLdFinancialTranDataCompleted);
            vUtilitiesSrv.GetDataForLdFinancialTranDataAsync(this._LDFinancialTranStatusReportSC);
            return true;
        }

        void _UtilitiesSrvClient_GetDataForLdFinancialTranDataCompleted(object sender, GetDataForLdFinancialTranDataCompletedEventArg e)
        {
            vUtilitiesSrv.GetDataForLdFinancialTranDataCompleted -= new EventHandler<GetDataForLdFinancialTranDataCompletedEventArg>(_UtilitiesSrvClient_GetDataForLdFinancialTranDataCompleted);
            IsLoading = false;
            if (e.Error == null)
            {
                // The reply is a compressed payload; a null container after deserializing counts
                // as no data and leaves the grid unchanged.
                ListContainer lstSrcCont = Decompressor.DeSerialize<ListContainer>(e.Result);
                if (lstSrcCont == null)
                {
                    this.ShowInformation(BelmeRa.Utilities.Resources.Common.NO_DATA_FOUND);
                    return;
                }
                // Index 0 of the container is expected to hold the row list; the grid and the
                // field each get the result of a separate GetSourceOfType call.
                grdLDFinancialTranStatus.ItemsSource = lstSrcCont.GetSourceOfType<List<LDFinancialTranStatusReportSC>>(0);
                listFinTranStatusSC = lstSrcCont.GetSourceOfType<List<LDFinancialTranStatusReportSC>>(0);
            }
            else
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
        }

        #endregion

        public void Dispose()
        {
            if (vUtilitiesSrv != null)
            {
                vUtilitiesSrv.Abort();
            }
            vUtilitiesSrv.GetDataForLdFinancialTranDataCompleted -= new EventHandler<GetDataForLdFinancialTranDataCompletedEventArg>(_UtilitiesSrvClient_GetDataForLdFinancialTranDataCompleted);
        }
        #region IBaseControl Members

        public string GetTitle()
        {
            return Utilities.Resources.Common.LD_FIN_TRAN_STATUS_REPT;
        }

        public AppControls.Operations GetCRUDControl()
        {
            return opsBase;
        }

        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;            
        }

        /// <summary>
        /// Refresh does nothing until this runs, because this is what links the toolbar's refresh
        /// action to Refresh_Handler.
        /// </summary>
        public void IntializeCRUD()
        {
            this.opsBase.RefreshFunc = Refresh_Handler;
        }        
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get { return dpComboDpid; }
        }
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion       
    }
}
