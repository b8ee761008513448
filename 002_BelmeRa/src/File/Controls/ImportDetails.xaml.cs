/*
 * Hosts two grids for file imports: one shows parsed import rows and the other shows recent
 * uploads fetched from the file service. Setting CurrImportType picks an empty typed list for the
 * import grid through SetDataSourceToImportGrid. If ShowRecent is true at that moment, it also
 * starts GetRecentUploads, whose reply arrives in File_RecentImportsCompleted and fills the recent
 * grid. ShowRecent therefore has to be set before CurrImportType for the recent list to load. Grid
 * events then best-fit the import columns, attach the result template and reapply the default sort
 * orders each time a source or column set changes.
 */
using AppControls;
using DevExpress.Data;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Docking;
using DevExpress.Xpf.Grid;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Import;
using BelmeRa.Model.Masters;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.File.Controls
{
    /// <summary>
    /// Interaction logic for ImportDetails.xaml
    /// </summary>
    public partial class ImportDetails
    {
        /// <summary>
        /// Created once in the constructor and shared by every recent-uploads request.
        /// CloseSvcClient aborts it.
        /// </summary>
        private FileSrvClient svcClient;
        private WindowType _CurrImportType;
        private bool _IsLoading;
        /// <summary>
        /// Token of the newest recent-uploads request. Each call to GetRecentUploads replaces it,
        /// so any reply carrying an older token no longer matches.
        /// </summary>
        private object _recentRequest;
        /// <summary>
        /// The change callback does nothing, so changing ShowRecent triggers no load by itself. The
        /// value is only read when a grid source is chosen.
        /// </summary>
        public static readonly DependencyProperty ShowRecentProperty =
                            DependencyProperty.Register("ShowRecent", typeof(bool), typeof(ImportDetails),
                            new PropertyMetadata(false, new PropertyChangedCallback((d, e) => { })));
        public List<RecentImportSC> RecentSourceTemp = new List<RecentImportSC>();

        /// <summary>
        /// Exposes the import-rows grid, not the recent-uploads grid.
        /// </summary>
        public GridControl GridControl
        {
            get { return dgvImportFiles; }
        }
        public bool ShowRecent
        {
            get
            {
                return (bool)GetValue(ShowRecentProperty);
            }

            set
            {
                SetValue(ShowRecentProperty, value);
            }
        }
        /// <summary>
        /// Only drives the import grid's loading panel. The recent grid's panel is switched
        /// separately by GetRecentUploads and its completion handler.
        /// </summary>
        public bool IsLoading
        {
            get
            {
                return _IsLoading;
            }

            set
            {
                _IsLoading = value;
                dgvImportFiles.ShowLoadingPanel = _IsLoading;
            }
        }
        /// <summary>
        /// Every assignment rebuilds the import grid source, even when the same type is set again.
        /// With ShowRecent true, each assignment also sends a new recent-uploads request.
        /// </summary>
        public WindowType CurrImportType
        {
            get
            {
                return _CurrImportType;
            }
            set
            {
                _CurrImportType = value;
                SetDataSourceToImportGrid();
            }
        }
        /// <summary>
        /// Typed as object because each import type binds a list of a different element type.
        /// </summary>
        public object DetailsSource
        {
            get
            {
                return dgvImportFiles.ItemsSource;
            }
            set
            {
                dgvImportFiles.ItemsSource = value;
            }
        }
        /// <summary>
        /// The getter casts the grid's current items source. It returns null after CloseSvcClient
        /// clears it.
        /// </summary>
        public ObservableCollection<RecentImportSC> RecentSource
        {
            get
            {
                return (ObservableCollection<RecentImportSC>)dgvRecentImportFiles.ItemsSource;
            }
            set
            {
                dgvRecentImportFiles.ItemsSource = value;
            }
        }

        public ImportDetails()
        {
            // In the designer the constructor returns before InitializeComponent, so no grids,
            // service client or sources exist there.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;
            InitializeComponent();
            svcClient = ServiceFactory.GetFileSrvClient();
            // Lets bindings in the markup resolve against this control's own properties.
            DataContext = this;
            // Starts with an empty collection so the RecentSource getter returns a collection
            // rather than null before the first service reply.
            RecentSource = new ObservableCollection<RecentImportSC>();
         }

        /// <summary>
        /// Called only after SortInfo has been cleared, so these two descending sorts do not pile
        /// up on earlier ones. They are applied in this order: NFILESEQNO, then DDATE.
        /// </summary>
        private void SortDefaultColumn()
        {
            dgvRecentImportFiles.SortBy(dgvRecentImportFiles.Columns["NFILESEQNO"], ColumnSortOrder.Descending);
            dgvRecentImportFiles.SortBy(dgvRecentImportFiles.Columns["DDATE"], ColumnSortOrder.Descending);
        }
        /// <summary>
        /// Maps the current import type to a new, empty list whose element type gives the import
        /// grid its row shape. Several types share one element type; for example,
        /// Import_Trade_Master and Import_Trade_Master_Harmonized both get TempSettlementSC.
        /// </summary>
        public void SetDataSourceToImportGrid()
        {
            object dataSource = null;
            switch (CurrImportType)
            {
                // Each case yields an empty list: rows are supplied later by whoever assigns
                // DetailsSource.
                case WindowType.Import_Dp_Detail_Master:
                    dataSource = new List<TempDpDetailsSC>();
                    break;
                case WindowType.Import_NSDL_DP_Details:
                    dataSource = new List<TempDPC2SC>();
                    break;
                case WindowType.Import_Poor_Demat:
                case WindowType.Import_Poor_Demat_Nsdl:
                    dataSource = new List<ImportPoorDematSC>();
                    break;
                case WindowType.Import_NSDL_Isin_Master:
                    dataSource = new List<TempNSDLISINSC>();
                    break;
                case WindowType.Import_Demat:
                    dataSource = new List<TempDematImportSC>();
                    break;
                case WindowType.Import_Bank_Master:
                    dataSource = new List<TempBankSC>();
                    break;
                case WindowType.Import_Nsdl_Dp_Master:
                    dataSource = new List<TempNsdlDpSC>();
                    break;
                case WindowType.Import_Rta_Master:
                    dataSource = new List<TempRTASC>();
                    break;
                case WindowType.Import_Isin_Master:
                    dataSource = new List<TempISINSC>();
                    break;
                case WindowType.Import_Isin_Master_Harmonized:
                    dataSource = new List<ImportHarmonizedSC>();
                    break;
                case WindowType.Import_Isin_Sector_Mapping:
                    dataSource = new List<TempISINSectorSC>();
                    break;
                case WindowType.Import_Closing_Rates:
                    dataSource = new List<TempClosingRatesSC>();
                    break;
                case WindowType.Import_Exchange_master:
                    dataSource = new List<TempExchangeSC>();
                    break;
                case WindowType.Import_Trade_Master:
                    dataSource = new List<TempSettlementSC>();
                    break;
                case WindowType.Import_Trade_Master_Harmonized:
                    dataSource = new List<TempSettlementSC>();
                    break;

                case WindowType.Import_Isin_Rate_Master_Harmonized:
                    dataSource = new List<ImportISINRateMastHarmonizedSC>();
                    break;

                case WindowType.Import_memr_Master_harmonized:
                    dataSource = new List<ImportMemrMastHarmonizedSC>();
                    break;

                case WindowType.Import_Ca_Master_Harmonized:
                    dataSource = new List<ImportCAHarmonizedSC>();
                    break;
                case WindowType.Import_Slip_Book_Master:
                    dataSource = new List<TempSlipBookSc>();
                    break;
                case WindowType.Import_Pincode_Master:
                    dataSource = new List<TempPinCodesSC>();
                    break;
                case WindowType.Import_Issuer_Master:
                    dataSource = new List<TempIssuerSC>();
                    break;
                case WindowType.Import_NeoClient_Harmonized:
                    dataSource = new List<ImportClientMasterHarmonizedSC>();
                    break;
                case WindowType.Import_NSDL_Client_Harmonized_Sample:
                    dataSource = new List<ImportClientMasterHarmonizedSC>();
                    break;

                case WindowType.Import_NSDL_Client_Harmonized:
                    dataSource = new List<ImportNSDLDPMastHarmonizedSC>();
                    break;
                case WindowType.Import_Mis_Transactions:
                    dataSource = new List<TempFIUTransactionsSC>();
                    break;

                // All seven transaction-style import types share one row type.
                case WindowType.Import_Transactions:
                case WindowType.Import_Client_Transactions:
                case WindowType.Import_Transactions_Upi:
                case WindowType.Import_Trans_Aioc:
                case WindowType.Import_Prof_Hold_And_Trans:
                case WindowType.Import_NonAioc:
                case WindowType.Import_AIOC:
                    dataSource = new List<TempTransactionsSC>();
                    break;

                // Holding-style imports, including the login-status and bulk-DIS holding types,
                // share TempHoldingsSC.
                case WindowType.Import_Aioc_Dps:
                case WindowType.Import_Holdings:
                case WindowType.Import_Holding_After_Trans:
                case WindowType.Import_Login_Status:
                case WindowType.Import_BulkDis_Holding:
                    dataSource = new List<TempHoldingsSC>();
                    break;

                case WindowType.Import_Aioc:
                case WindowType.Import_CDSL_AIOC_Txn:
                case WindowType.Import_DPU_C1:
                case WindowType.Import_DPU_C8:
                case WindowType.Import_DPF1:
                    dataSource = new List<TempImportDPH1SC>();
                    break;
                case WindowType.Import_BsdaData_Upload:
                    dataSource = new List<TempBsdaSC>();
                    break;
                case WindowType.Import_BSDA_Fund_Blocking:
                    dataSource = new List<ImportBSDABLNGSC>();
                    break;
                case WindowType.Import_CASH_Fund_Blocking:
                    dataSource = new List<ImportCASCBLNGSC>();
                    break;
                case WindowType.Import_Signatories:
                case WindowType.Import_Nsdl_Signatories:
                    dataSource = new List<TempSignaturesSC>();
                    break;
                case WindowType.Import_CMID:
                case WindowType.Import_CMID_New:
                    dataSource = new List<TempCMIDSC>();
                    break;
                case WindowType.Import_POA_Master:
                    dataSource = new List<TempPOALinkSC>();
                    break;
                case WindowType.Import_New_POA_Link_Master:
                    dataSource = new List<TempNewPOALinkSC>();
                    break;
                case WindowType.Import_Instruction_Details:
                case WindowType.Import_NSDL_Inst:
                case WindowType.Import_CDSL_Inst:
                case WindowType.Import_NSDL_Inst_V2:
                case WindowType.Import_NSDL_Inst_V3:
                case WindowType.Import_Inst_Mis:
                    dataSource = new List<TempInstructionSC>();
                    break;
                case WindowType.Import_SMS_Alerts:
                    dataSource = new List<TempSMSAlertSC>();
                    break;
                case WindowType.Import_DPM_Master:
                    dataSource = new List<TempAcctOpeningSC>();
                    break;
                case WindowType.Import_organizationmaster_client:
                    dataSource = new List<ImportClientMasterHarmonizedSC>();
                    break;
                case WindowType.Import_Acct_Opening_Josn:
                    dataSource = new List<TempAcctOpeningSC>();
                    break;
                case WindowType.Harmonized_DP_Close_Response_File:
                    dataSource = new List<TempBOCloseResponseI1>();
                    break;
                case WindowType.Upload_Mtfc_Bankermf_File_Using_API:
                    dataSource = new List<BoModifyFilesUsingAPISC>();
                    break;
                case WindowType.Import_IDT_Master:
                    dataSource = new List<TempAcctOpeningSC>();
                    break;
                // Pledge NBFC and the holding, shortage, excess, hidden and ledger file imports
                // all share PledgeNBFCSC.
                case WindowType.Import_Pledge_NBFC:
                case WindowType.Import_Holding_File:
                case WindowType.Import_Shortage_File:
                case WindowType.Import_Excess_File:
                case WindowType.Import_Hidden_File:
                case WindowType.Import_Ledger_File:
                    dataSource = new List<PledgeNBFCSC>();
                    break;
                case WindowType.Import_Galvetro_DISC_Transaction_CSV:
                    dataSource = new List<ImportDISBookGalvetroSC>();
                    break;
                case WindowType.import_MTF_pledge_Client_details:
                    dataSource = new List<MTFPledgeImportSC>();
                    break;
                case WindowType.import_MTF_Unpledge_Client_details:
                    dataSource = new List<MTFUnpledgeImportSC>();
                    break;
                case WindowType.import_MTF_Confiscate_Client_details:
                    dataSource = new List<MTFConfiscateImportSC>();
                    break;
                case WindowType.import_Normal_Pledge_Client_details:
                case WindowType.import_Normal_Unpledge_Client_details:
                case WindowType.import_Normal_Confiscate_Client_details:
                    dataSource = new List<NormalPledgeImportSC>();
                    break;
                case WindowType.Import_Unpledge_NBFC:
                    dataSource = new List<UnpledgeNBFCSC>();
                    break;
                case WindowType.Import_NBFC_Unpledge:
                    dataSource = new List<NBFCUnpledgeSC>();
                    break;
                case WindowType.Import_Confiscate_NBFC:
                    dataSource = new List<ConfiscateNBFCSC>();
                    break;
                case WindowType.Import_Bank_F20_Statement:
                    dataSource = new List<TempBankStatementSC>();
                    break;
                case WindowType.Import_Weekly_XCM:
                case WindowType.Import_RealTime_XCM:
                    dataSource = new List<TempPledgeUnpledgeSC>();
                    break;
                case WindowType.Import_CDSL_Dormant_Txn:
                    dataSource = new List<TempDormantTransactionsDPF7SC>();
                    break;
                case WindowType.Import_Demat_Credit_Receipts:
                    dataSource = new List<TempImportDP59SC>();
                    break;
                case WindowType.Harmonized_DP_Setup_Response_File:
                    dataSource = new List<ImportBoSetupResponseHarmonizedSC>();
                    break;
                case WindowType.Import_Boid_Statuses_Upload:
                    dataSource = new List<ImportBoSetupResponseHarmonizedSC>();
                    break;
                case WindowType.Import_BulkDis_BSDA:
                    dataSource = new List<TempBSDAResponseDPI5>();
                    break;
                case WindowType.Import_InstaBoIDs:
                    dataSource = new List<ImportInstaBOID>();
                    break;
                case WindowType.Import_DPU_ED:
                    dataSource = new List<TempImportEDISRegResponse>();
                    break;
                case WindowType.Import_UCC_Segment_Master:
                    dataSource = new List<TempUccSegmentDetailsSC>();
                    break;
                case WindowType.Import_DPU9_Output_File:
                    dataSource = new List<TempImportDPU9SC>();
                    break;
                case WindowType.Import_Buyers:
                    dataSource = new List<TempBuyersSC>();
                    break;
                case WindowType.Import_Cdsl_Freeze_Unfreeze_Response:
                    dataSource = new List<TempCDSLFreezeUnfreezeDPE6SC>();
                    break;
                case WindowType.Import_CDAS_Missing_Data:
                    dataSource = new List<TempImportCdasMissingData>();
                    break;
                case WindowType.Import_DPI_All:
                    dataSource = new List<TempBSDAResponseDPI5>();
                    break;
                // A type with no case leaves dataSource null. The import grid is then cleared and
                // no recent-uploads request is made.
                default:
                    break;
            }
            // The recent list is only requested for types that got a list, so an unmapped type
            // never calls the service.
            if (dataSource != null)
            {
                if (ShowRecent == true)
                    GetRecentUploads();
            }

            // Assigned even when null, which raises the grid's items-source change and so runs the
            // best-fit and sort handler.
            DetailsSource = dataSource;
        }

        /// <summary>
        /// Overload keyed by a file-type string instead of CurrImportType. Only "DPU-C1"
        /// (TempImportDPH1SC) and "Import_Aioc" (TempTransactionsSC) are matched; any other string
        /// clears the grid.
        /// </summary>
        public void SetDataSourceToImportGrid(string LCFILETYPE)
        {
            object dataSource = null;
            if (LCFILETYPE == "DPU-C1")
            {
                dataSource = new List<TempImportDPH1SC>();
            }
            if (LCFILETYPE == "Import_Aioc")
            {
                dataSource = new List<TempTransactionsSC>();
            }
            // The recent-uploads request made here still uses CurrImportType, with an empty file
            // type, not the LCFILETYPE string.
            if (dataSource != null)
            {
                if (ShowRecent == true)
                    GetRecentUploads();
            }

            DetailsSource = dataSource;
        }

        /// <summary>
        /// The grid's loading panel stays visible until the matching reply arrives. For example, if
        /// calls A and B run back to back, A's reply finds _recentRequest holding B's token and is
        /// skipped, so only B hides the panel.
        /// </summary>
        public void GetRecentUploads(string cFileType = "")
        {
            // Shown before the request is sent. It is cleared only by the completion handler for
            // the latest token.
            dgvRecentImportFiles.ShowLoadingPanel = true;
            // The completion handler is attached once however many requests are pending, and only
            // the reply to the latest request (its token passed as userState) is shown and detaches
            // it. The type is boxed to Enum for the service call; cFileType is passed through unchanged.
            svcClient.RecentImportsCompleted -= File_RecentImportsCompleted;
            svcClient.RecentImportsCompleted += File_RecentImportsCompleted;
            // The assignment inside the argument list runs before the call, so _recentRequest
            // already holds the new token when the reply can arrive.
            svcClient.RecentImportsAsync((Enum)CurrImportType, cFileType, _recentRequest = new object());
        }

        /// <summary>
        /// Aborts any pending service call, then detaches both grids from their data. Clearing the
        /// sources raises both grids' items-source change handlers.
        /// </summary>
        internal void CloseSvcClient()
        {
            if (svcClient != null)
                svcClient.Abort();
            RecentSource = null;
            DetailsSource = null;
        }

        /// <summary>
        /// Best-fits every import column except LCSTATUS and CRESULT, measuring only visible rows.
        /// It runs after both source changes and column population because either can rebuild or
        /// resize the columns.
        /// </summary>
        private void Loaded_Event()
        {
            foreach (var item in dgvImportFiles.Columns)
            {
                if ((item.FieldName != "LCSTATUS" && item.FieldName != "CRESULT"))
                {
                    item.BestFitMode = DevExpress.Xpf.Core.BestFitMode.VisibleRows;
                    grVw_ImportFiles.BestFitColumn(item);
                }
            }
        }

        /// <summary>
        /// The grid takes no action on an invalid row, so no error message is raised for it here.
        /// </summary>
        private void grVw_ImportFiles_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// After a new source is bound, widths are refitted and rows are sorted by LCSTATUS
        /// ascending. This also runs when the source is set to null.
        /// </summary>
        private void DgvImportFiles_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            Loaded_Event();
            dgvImportFiles.Columns["LCSTATUS"].SortOrder = ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// Runs after the grid generates its columns. It refits them, gives CRESULT the
        /// "resultWithToolTip" template from this control's resources, and sorts by LCSTATUS
        /// ascending. The lookups by field name assume both columns exist in the populated set.
        /// </summary>
        private void DgvImportFiles_ColumnsPopulated(object sender, RoutedEventArgs e)
        {
            Loaded_Event();
            ((GridColumn)dgvImportFiles.Columns["CRESULT"]).CellTemplate = Resources["resultWithToolTip"] as DataTemplate;
            ((GridColumn)dgvImportFiles.Columns["LCSTATUS"]).SortOrder = ColumnSortOrder.Ascending;
        }

        /// <summary>
        /// Clears the previous sort before reapplying the default one, so each new recent list
        /// starts from the same two descending sorts.
        /// </summary>
        private void DgvRecentImportFiles_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            dgvRecentImportFiles.SortInfo.Clear();
            SortDefaultColumn();
        }

        /// <summary>
        /// Runs on the service reply for a recent-uploads request and fills the recent grid only
        /// when the reply matches the latest token.
        /// </summary>
        private void File_RecentImportsCompleted(object sender, RecentImportsCompletedEventArgs e)
        {
            // A reply to an earlier request is skipped, leaving the handler for the latest one. That
            // reply detaches the handler before anything else, even when the request failed.
            if (e.UserState != _recentRequest) return;
            svcClient.RecentImportsCompleted -= File_RecentImportsCompleted;
            // On a failure the recent grid keeps whatever list it already had; only the loading
            // panel is hidden and the service error is shown.
            if (e.Error != null)
            {
                dgvRecentImportFiles.ShowLoadingPanel = false;
                MyMessageHelperEx.ShowServiceError(this.GetBaseControl(), e.Error);
                return;
            }

            // e.Result is turned into a List<RecentImportSC> by Decompressor.DeSerialize and
            // wrapped in an ObservableCollection. Assigning it raises the recent grid's
            // items-source change, which resets the default sort before the refresh.
            RecentSource = Decompressor.DeSerialize<List<RecentImportSC>>(e.Result).ToObservableCollection();
            dgvRecentImportFiles.RefreshData();
            // Hidden last, after the new rows are bound and refreshed.
            dgvRecentImportFiles.ShowLoadingPanel = false;
        }
    }
}
