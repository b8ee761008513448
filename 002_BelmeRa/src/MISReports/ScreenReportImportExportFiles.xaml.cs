/*
 * A report screen that lists import or export files and shows the data behind the files the user
 * selects. Choosing one of the three option buttons sends an async list request to the MIS report
 * service. Refresh turns the rows ticked in that list into a condition text and fetches the report
 * rows. Double-clicking a report row fetches zoom rows and opens them in a dialog. All of these
 * requests read and write the single parameter object held as the DataContext, and IntializeCRUD
 * must run first so that the toolbar buttons call into this class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;

using DevExpress.Xpf.Printing;
using BelmeRa.Model.MISReports;
using BelmeRa.Model.Reports;
using BelmeRa.MISReportRef;

using AppControls;
using BelmeRa.BLL;

namespace BelmeRa.MISReports
{
    public partial class ScreenReportImportExportFiles : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created once in the constructor and shared by all three async calls. Each completion
        /// handler is attached just before its call and detached inside the handler. Dispose aborts
        /// the client and sets it to null.
        /// </summary>
        private MISReportSrvClient _MISReportSrvClient;
        /// <summary>
        /// Kept in a field so the Closed handler can detach itself from the dialog it was attached
        /// to.
        /// </summary>
        private ReportImpExpZoom mReportImpExpZoom;

        private List<ReportListImportExportSC> _ReportListImportExportList;
        private List<ReportImpExpZoomSC> _ReportImpExpZoomList;
        /// <summary>
        /// Counts list requests that have been sent but not yet answered. The option handler adds
        /// one per request and the completion handler takes one off, so only the reply that brings
        /// the count to zero is applied.
        /// </summary>
        private int _ListRequestsPending;

        public ScreenReportImportExportFiles(ReportImpExpParam mReportImpExpParam)
        {
            InitializeComponent();
            _MISReportSrvClient = ServiceFactory.GetMISReportSrvClient();
            // Stored through the DataContext property, so the XAML bindings edit this same
            // parameter object.
            _ReportImpExpParam = mReportImpExpParam;

            // Cancel and Edit stay off until a report result with at least one row arrives.
            Ops.SetEnable(ButtonType.Cancel, false);
            Ops.SetEnable(ButtonType.Edit, false);

            dgvReportImportExportScreenView.RowDoubleClick += dgvReportImportExportScreenView_RowDoubleClick;
        }

        ReportImpExpParam _ReportImpExpParam
        {
            // Returns null when the DataContext holds anything other than a ReportImpExpParam.
            get { return this.DataContext as ReportImpExpParam; }
            set { this.DataContext = value; }
        }

        public List<ReportImportExportSC> _ImportExportlist
        {
            get { return this.dgvImportExportList.ItemsSource as List<ReportImportExportSC>; }
            // A non-empty list enables Cancel and Edit and locks Refresh and the option buttons,
            // so the criteria can't change while a result is shown. A null or empty list does the
            // opposite: for example, 3 rows turn Refresh off, and 0 rows turn it back on.
            set
            {
                this.dgvImportExportList.ItemsSource = value;
                if (value != null && value.Count > 0)
                {
                    Ops.SetEnable(ButtonType.Cancel, true);
                    Ops.SetEnable(ButtonType.Edit, true);

                    Ops.SetEnable(ButtonType.Refresh, false);
                    rdbSaleInvoice.IsEnabled = false;
                    rdbPurchaseInvoice.IsEnabled = false;
                    rdbImportBillOfEntry.IsEnabled = false;

                }
                else
                {
                    Ops.SetEnable(ButtonType.Cancel, false);
                    Ops.SetEnable(ButtonType.Edit, false);

                    Ops.SetEnable(ButtonType.Refresh, true);
                    rdbSaleInvoice.IsEnabled = true;
                    rdbPurchaseInvoice.IsEnabled = true;
                    rdbImportBillOfEntry.IsEnabled = true;

                }
            }
        }

        public List<ReportListImportExportSC> _dgvSelectedListImportExport
        {
            get { return dgvListImportExport.ItemsSource as List<ReportListImportExportSC>; }
            set { this.dgvListImportExport.ItemsSource = value; }
        }

        void dgvReportImportExportScreenView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Reads the results grid's current item rather than anything in the event arguments.
            ReportImportExportSC mReportImportExportSC = this.dgvImportExportList.CurrentItem as ReportImportExportSC;
            if (mReportImportExportSC != null)
            {
                IsLoading = true;

                // The chosen row's date, file code and file name are copied into the shared
                // parameter, which the zoom request then sends.
                _ReportImpExpParam.DIMPEXPDATE = mReportImportExportSC.DIMPEXPDATE;
                _ReportImpExpParam.CFILECODE = mReportImportExportSC.CFILECODE;
                _ReportImpExpParam.CIMPEXPFILE = mReportImportExportSC.CFILENAME;

                _MISReportSrvClient.GetDataImportExportZoomCompleted += new EventHandler<GetDataImportExportZoomCompletedEventArgs>(_MISReportSrvClient_GetDataImportExportZoomCompleted);
                _MISReportSrvClient.GetDataImportExportZoomAsync(_ReportImpExpParam);
            }
        }

        void _MISReportSrvClient_GetDataImportExportZoomCompleted(object sender, GetDataImportExportZoomCompletedEventArgs e)
        {
            IsLoading = false;
            _MISReportSrvClient.GetDataImportExportZoomCompleted -= _MISReportSrvClient_GetDataImportExportZoomCompleted;
            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                return;
            }

            // The reply is a serialized ListContainer, and its first source holds the zoom rows.
            ListContainer mListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            _ReportImpExpZoomList = mListContainer.GetSourceOfType<List<ReportImpExpZoomSC>>(0);

            // No dialog opens if the container's first source is not a list of zoom rows.
            if (_ReportImpExpZoomList != null)
            {
                mReportImpExpZoom = new ReportImpExpZoom(_ReportImpExpZoomList);

                mReportImpExpZoom.Closed += mReportImpExpZoom_Closed;
                mReportImpExpZoom.ShowDialog();
            }

        }

        void mReportImpExpZoom_Closed(object sender, EventArgs e)
        {
            mReportImpExpZoom.Closed -= mReportImpExpZoom_Closed;
        }

        bool ReportRefresh()
        {
            // Rejects a To date earlier than the From date. Equal dates pass, because Compare
            // returns 0 for them.
            if (DateTime.Compare(_ReportImpExpParam.DTODATE, _ReportImpExpParam.DFROMDATE) < 0)
            {
                this.ShowInformation(Information.dtpToDateIsLessThanFromDate);
                return false;
            }

            // IsChecked is a nullable bool, so a null state counts as not unchecked and passes
            // this test.
            if (rdbSaleInvoice.IsChecked == false && rdbPurchaseInvoice.IsChecked == false && rdbImportBillOfEntry.IsChecked == false)
            {
                this.ShowInformation(Information.SelectImportOptionsFirst);
                return false;
            }

            // At least one row must be selected in the file list before the report is requested.
            ICollection<ReportListImportExportSC> mReportListImportExportList = this.dgvListImportExportView.GetSelectedRows<ReportListImportExportSC>();
            if (mReportListImportExportList == null || mReportListImportExportList.Count == 0)
            {
                this.ShowInformation(Information.ReqmIE_ItemSelectionRequired);
                return false;
            }

            string strConditions = null;
            // Each selected row adds one line, and lines are joined by Environment.NewLine. For
            // example, rows (A, F1, "SALE") and (A, F2, "BOE") give " Status: A, FileCode: F1,
            // FileType: S." on one line and " Status: A, FileCode: F2, FileType: B.." on the next.
            // The second line ends with a doubled period because of the line after the loop.
            foreach (ReportListImportExportSC mReportListImportExportSC in mReportListImportExportList)
            {
                strConditions += (strConditions != null ? Environment.NewLine : string.Empty) +
                             " Status: " + mReportListImportExportSC.COPTION1 +
                           ", FileCode: " + mReportListImportExportSC.CFILECODE +
                           ", FileType: " + mReportListImportExportSC.CFILETYPE.Substring(0, 1) + ".";
            }
            if (strConditions != null) strConditions += ".";

            // The condition text reaches the service inside the shared parameter.
            _ReportImpExpParam.ImpExpCondition = strConditions;

            IsLoading = true;
            _MISReportSrvClient.GetDataImportExportCompleted += new EventHandler<GetDataImportExportCompletedEventArgs>(_MISReportSrvClient_GetDataImportExportCompleted);
            _MISReportSrvClient.GetDataImportExportAsync(_ReportImpExpParam);

            // Returns true once the request is sent. The results are filled in later by the
            // completion handler.
            return true;
        }

        bool ReportExcel()
        {
            StringBuilder sb = new StringBuilder();
            // The Excel header holds the date range and a TIN line. The TIN is the NDPID of the
            // company whose NFIRMNUMBER matches the parameter.
            sb.Append(string.Format(@"
                {0} - {1}                {2}", _ReportImpExpParam.DFROMDATE.ToString(), _ReportImpExpParam.DTODATE.ToString(), Environment.NewLine));
            sb.Append(string.Format(@"TIN NO
                 {0}", Data.Companies.Where(c1 => c1.NFIRMNUMBER == _ReportImpExpParam.NFIRMNUMBER).FirstOrDefault().NDPID));
            dgvReportImportExportScreenView.CustomReportHeader = sb.ToString();
            dgvReportImportExportScreenView.ExportToExcel(true);
            return true;
        }

        bool ReportClear()
        {
            // The list setter already re-enables Refresh and disables Cancel and Edit for a null
            // list, so the explicit calls below repeat that state.
            _ImportExportlist = null;
            Ops.SetEnable(ButtonType.Refresh, true);
            Ops.SetEnable(ButtonType.Cancel, false);
            Ops.SetEnable(ButtonType.Edit, false);
            if (Company.IsMultiDP)
            {
                AppControls.BaseControl.SetFocus(cboDIVISIONHO);
            }
            else
            {
                AppControls.BaseControl.SetFocus(dtpFromDate);
            }
            return true;
        }

        private void rdbImport_Checked(object sender, RoutedEventArgs e)
        {
            // The first checked option in the order sale, bill of entry, purchase decides the
            // code. If none is checked, the code already in the parameter stays unchanged.
            if (rdbSaleInvoice.IsChecked.GetValueOrDefault() == true)
            {
                _ReportImpExpParam.ISIMPEXPCHECKED = "SALE";
            }
            else if (rdbImportBillOfEntry.IsChecked.GetValueOrDefault() == true)
            {
                _ReportImpExpParam.ISIMPEXPCHECKED = "BOE";
            }
            else if (rdbPurchaseInvoice.IsChecked.GetValueOrDefault() == true)
            {
                _ReportImpExpParam.ISIMPEXPCHECKED = "PURCHASE";
            }

            // The loading panel stays visible until the reply to the last pending request arrives.
            dgvListImportExport.ShowLoadingPanel = true;
            _ListRequestsPending++;
            // Removing the handler before adding it keeps a single subscription, however many
            // requests are in flight.
            _MISReportSrvClient.GetListForImportExportCompleted -= _MISReportSrvClient_GetListForImportExportCompleted;
            _MISReportSrvClient.GetListForImportExportCompleted += new EventHandler<GetListForImportExportCompletedEventArgs>(_MISReportSrvClient_GetListForImportExportCompleted);
            _MISReportSrvClient.GetListForImportExportAsync(_ReportImpExpParam);
        }

        private void dgvReportImportExportScreen_AutoGeneratedColumns(object sender, RoutedEventArgs e)
        {
            // Applies the detail row template from this control's resources once the grid has
            // generated its columns.
            dgvReportImportExportScreenView.DataRowTemplate = base.Resources["MyDetailDataTemplateForImport"] as DataTemplate;
        }

        void _MISReportSrvClient_GetListForImportExportCompleted(object sender, GetListForImportExportCompletedEventArgs e)
        {
            // Only the reply to the latest request is used; earlier replies are ignored.
            if (--_ListRequestsPending > 0) return;
            // The handler is removed only once no request is pending. The next option change
            // attaches it again.
            _MISReportSrvClient.GetListForImportExportCompleted -= _MISReportSrvClient_GetListForImportExportCompleted;
            dgvListImportExport.ShowLoadingPanel = false;

            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                // After an error the selectable file list is emptied, so Refresh finds no rows to
                // select.
                this._dgvSelectedListImportExport = null;
                return;
            }

            ListContainer mListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            _ReportListImportExportList = mListContainer.GetSourceOfType<List<ReportListImportExportSC>>(0);
            _dgvSelectedListImportExport = mListContainer.GetSourceOfType<List<ReportListImportExportSC>>(0);
        }

        void _MISReportSrvClient_GetDataImportExportCompleted(object sender, GetDataImportExportCompletedEventArgs e)
        {
            // A new delegate instance still detaches the handler, because delegate equality
            // compares the target and the method.
            _MISReportSrvClient.GetDataImportExportCompleted -= new EventHandler<GetDataImportExportCompletedEventArgs>(_MISReportSrvClient_GetDataImportExportCompleted);
            IsLoading = false;

            if (e.Error != null)
            {
                this.ShowServiceError(e.Error);
                // Clearing the list through its setter unlocks the option buttons as well as
                // Refresh.
                _ImportExportlist = null;
                Ops.SetEnable(ButtonType.Refresh, true);
                Ops.SetEnable(ButtonType.Cancel, false);
                Ops.SetEnable(ButtonType.Edit, false);
                return;
            }

            ListContainer mListContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            // The setter enables or locks the buttons depending on whether the returned list has
            // rows.
            _ImportExportlist = mListContainer.GetSourceOfType<List<ReportImportExportSC>>(0);
            AppControls.BaseControl.SetFocus(dtpFromDate);
        }

        public void Dispose()
        {
            // Aborting cancels any call still in flight, and setting the client to null makes a
            // second Dispose skip this block.
            if (this._MISReportSrvClient != null)
            {
                _MISReportSrvClient.Abort();
                _MISReportSrvClient.GetDataImportExportCompleted -= new EventHandler<GetDataImportExportCompletedEventArgs>(_MISReportSrvClient_GetDataImportExportCompleted);
                _MISReportSrvClient.GetListForImportExportCompleted -= new EventHandler<GetListForImportExportCompletedEventArgs>(_MISReportSrvClient_GetListForImportExportCompleted);
                this._MISReportSrvClient = null;
            }
            rdbImportBillOfEntry.Checked -= new RoutedEventHandler(rdbImport_Checked);
            dgvImportExportList.AutoGeneratedColumns -= new RoutedEventHandler(dgvReportImportExportScreen_AutoGeneratedColumns);

            // Setting this to null clears the DataContext, which detaches the XAML bindings from
            // the parameter.
            _ReportImpExpParam = null;
            _ImportExportlist = null;

            cboDIVISIONHO = null;
            chkBusinessDP = null;
            Ops = null;
            dgvListImportExport = null;
            dgvListImportExportView = null;
            dgvImportExportList = null;
            dgvReportImportExportScreenView = null;
            dtpFromDate = null;
            dtpToDate = null;
            rdbSaleInvoice = null;
            rdbSpecificPeriod = null;
            rdbPurchaseInvoice = null;
            rdbAdjustment = null;
            rdbImportBillOfEntry = null;
            rdbOption5 = null;
        }

        public string GetTitle()
        {
            // Also sets the tab header, so the header and the returned title always match.
            base.TabHeader = "Import/Export Files";
            return "Import/Export Files";
        }

        public Operations GetCRUDControl()
        {
            return Ops;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
            // Until these are assigned, the Refresh, Excel and Clear buttons in Ops don't reach
            // this screen.
            this.Ops.RefreshFunc = ReportRefresh;
            this.Ops.ExcelFunc = ReportExcel;
            this.Ops.ClearFunc = ReportClear;
        }

        public Control DefaultFocusableControl
        {
            get
            {
                // Chooses the same first control that ReportClear focuses, based on
                // Company.IsMultiDP.
                if (Company.IsMultiDP)
                {
                    return cboDIVISIONHO;
                }
                else
                {
                    return dtpFromDate;
                }
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }

    }
}
