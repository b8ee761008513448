/*
 * Shows client freeze and unfreeze records for the current firm in a grid. The constructor builds
 * a search object as the data context, with both dates set to today. IntializeCRUD wires the
 * toolbar's refresh, clear and Excel actions to private handlers. Refresh shows or hides the ISIN
 * and depository columns, then calls the report service asynchronously. The completion handler
 * unpacks the compressed result into the grid or reports that nothing was found. Dispose aborts
 * the service client and drops control references, so no call should follow it.
 */
using AppControls;
using BelmeRa.Model;
using BelmeRa.Model.Reports;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting.Native;

namespace BelmeRa.Report.Type.MasterReports
{
    public partial class FreezeUnFreezeClientsReport : BaseControl, IBaseControl
    {        
        BelmeRa.MainReportRef.MainReportSrvClient _MainReportSrvClient;

        /// <summary>
        /// Holds the rows last bound to the grid and is replaced on each completed load. It becomes
        /// null if the result's first entry is not a list of this type.
        /// </summary>
        List<FreezeUnFreezeClientsSC> _objList = new List<FreezeUnFreezeClientsSC>();

        public FreezeUnFreezeClientsReport()
        {

            InitializeComponent();
            _MainReportSrvClient = ServiceFactory.GetMainReportSrvClient();
            FreezeUnFreezeClientsSCP = new FreezeUnFreezeClientsSC();
            FreezeUnFreezeClientsSCP.DFROMDATE = DateTime.Today;

            FreezeUnFreezeClientsSCP.DTODATE = DateTime.Today;

            FreezeUnFreezeClientsSCP.NFIRMNUMBER = Company.CurrentFirmNumber;
            

            tgrd.Columns["SISINCODE"].Visible = false;
            tgrd.Columns["SEQUITYDPID"].Visible = false;
        }

        /// <summary>
        /// Stored as the DataContext, so the bound date and firm inputs edit the same object that
        /// is sent to the service. It reads null if DataContext holds any other type.
        /// </summary>
        FreezeUnFreezeClientsSC FreezeUnFreezeClientsSCP
        {
            get { return DataContext as FreezeUnFreezeClientsSC; }
            set { DataContext = value; }
        }

        #region CRUD Functions

        bool IntializeCRUD_RefreshFunc()
        {
            GetClientFreezeUnFreezeData();
            return true;
        }

        /// <summary>
        /// Disables Save and Cancel and moves focus to the from-date picker; the filter values stay
        /// as they are.
        /// </summary>
        bool IntializeCRUD_ClearFunc()
        {
            op.SetEnable(ButtonType.Save, false);
            op.SetEnable(ButtonType.Cancel, false);
            dpfdate.Focus();
            return true;
        }

        bool IntializeCRUD_ExcelFunc()
        {
            tview.ExportToExcel(true);
            return true;
        }

        #endregion
        #region IBaseControl

        public void Dispose()
        {

            if (_MainReportSrvClient != null)
            {
                _MainReportSrvClient.Abort();
                _MainReportSrvClient = null;
            }
            tgrd.ItemsSource = null;
            tview = null;
            tgrd = null;
            op = null;
            dpCompany = null;
            dpfdate = null;
            dptdate = null;
            FreezeUnFreezeClientsSCP = null;
            layoutGroup = null;
            lc = null;
        }

        public string GetTitle()
        {
            TabHeader = "FREEZE UNFREEZE CLIENTS";
            return "FREEZE UNFREEZE CLIENTS";
        }

        public Operations GetCRUDControl()
        {
            return this.op;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Registers the toolbar callbacks on op; Clear, Refresh and Excel reach this control only
        /// through these assignments.
        /// </summary>
        public void IntializeCRUD()
        {
            op.RefreshFunc = IntializeCRUD_RefreshFunc;
            op.ExcelFunc = IntializeCRUD_ExcelFunc;
            op.ClearFunc = IntializeCRUD_ClearFunc;
        }

        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                // When Company.IsMultiDP is set, the company picker takes initial focus; otherwise
                // the control itself does.
                if (Company.IsMultiDP)
                {
                    return dpCompany;
                }

                return this;
            }
        }

        public object GetExcelParameters()
        {
            return null;
        }


        #endregion

        public void GetClientFreezeUnFreezeData()
        {
            
            // The columns are hidden first, so a previous ISIN search does not leave them visible
            // when IsIsin is now false.
            tgrd.Columns["SISINCODE"].Visible = false;
            tgrd.Columns["SEQUITYDPID"].Visible = false;

            if (FreezeUnFreezeClientsSCP.IsIsin )
            {
                
                tgrd.Columns["SISINCODE"].Visible = true;
                tgrd.Columns["SEQUITYDPID"].Visible = true;
            }

            IsLoading = true;

            // Removing the handler before adding it keeps a single subscription, so repeated
            // refreshes do not run the completion handler several times per result.
            _MainReportSrvClient.GetClientFreezeUnFreezeDataCompleted -= _MainReportSrvClient_GetClientFreezeUnFreezeDataCompleted;
            _MainReportSrvClient.GetClientFreezeUnFreezeDataCompleted += new EventHandler<MainReportRef.GetClientFreezeUnFreezeDataCompletedEventArgs>(_MainReportSrvClient_GetClientFreezeUnFreezeDataCompleted);
            _MainReportSrvClient.GetClientFreezeUnFreezeDataAsync(FreezeUnFreezeClientsSCP);
        
        }

        void _MainReportSrvClient_GetClientFreezeUnFreezeDataCompleted(object sender, MainReportRef.GetClientFreezeUnFreezeDataCompletedEventArgs e)
        {
            // Cleared before the error check so the loading indicator also stops when the call
            // fails.
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? et = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The result arrives as a compressed, serialized container, and only its first entry
            // is read as the row list.
            ListContainer list_container = Decompressor.DeSerialize<ListContainer>(e.Result);
            _objList = list_container[0] as List<FreezeUnFreezeClientsSC>;

            // Excel export is enabled only when at least one row arrived; a null or empty list
            // clears the grid and disables export.
            if (_objList != null && _objList.Count > 0)
            {
                tgrd.ItemsSource = _objList;
                IsLoading = false;
                op.SetEnable(ButtonType.Excel, true);
            }
            else
            {
                tgrd.ItemsSource = null;
                ShowInformation("No Data Found");
                op.SetEnable(ButtonType.Excel, false);
            }
        }
        
    }
}
