/*
 * Lists back office holders for the criteria bound to gHolderDelModify and opens a chosen holder
 * in a modify tab. The toolbar's Refresh sends BOHolderDelModifySCP to the masters service
 * asynchronously. The completion handler deserializes the returned ListContainer, binds its first
 * list to the grid, and enables or disables the Refresh and Excel buttons by whether any rows came
 * back. Double-clicking a row builds a ClientBase in MODIFY mode for that row's CCLIENTBOID and
 * adds it as a new tab. One service client, made in the constructor, serves every call until
 * Dispose aborts it.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using BelmeRa.Masters.Client;
using BelmeRa.Model;
using AppControls;
using BelmeRa.Model.Masters;
using BelmeRa.MastersRef;

#endregion //using directives


namespace BelmeRa.Masters
{
    /// <summary>
    /// The back office holder modify form
    /// </summary>
    public partial class BOHolderDelModify : BaseControl, IBaseControl
    {

        /// <summary>
        /// Service client shared by the list request and its completion handler; Dispose aborts it
        /// and sets it to null.
        /// </summary>
        MastersSrvClient _MastersSrvClient;

        #region STATIC CODE

        /// <summary>
        /// Rows from the latest list response; the grid view's ItemsSource points at this same
        /// list.
        /// </summary>
        public List<BOHolderDelModifySC> lstBOHolderDelModify = new List<BOHolderDelModifySC>();

        #endregion //STATIC CODE

        #region CONSTRUCTORS

        /// <summary>
        /// Creator
        /// </summary>
        public BOHolderDelModify()
        {
            InitializeComponent();
            // The criteria object lives only as the grid's DataContext, so whatever the bound
            // editors write into it is what GetBOHolderDelModifyList sends.
            BOHolderDelModifySCP = new BOHolderDelModifySC();              
            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
        }

        #endregion //Constructors

        #region PROPERTIES

        public BOHolderDelModifySC BOHolderDelModifySCP
        {
            get
            {
                return gHolderDelModify.DataContext as BOHolderDelModifySC;
            }
            set
            {
                // Clearing to null first makes bindings re-read even when the same instance is
                // assigned again.
                gHolderDelModify.DataContext = null;
                gHolderDelModify.DataContext = value;
            }
        }

        #endregion //Propeties

        #region EVENTS

        /// <summary>
        /// Nothing is saved here, and IntializeCRUD does not hand this method to the toolbar.
        /// </summary>
        private bool Save()
        {
            return true;
        }

        private bool Refresh()
        {
            // The view is re-enabled before the reload so the new rows can be selected and
            // double-clicked.
            dgvMilesExcludeClientView.IsEnabled = true;            
            GetBOHolderDelModifyList();
            return true;
        }

        private bool Cancel()
        {
            return true;
        }

        #endregion EVENTS

        #region METHODS

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// to dispose all the page level objects
        /// </summary>
        public void Dispose()
        {
            // Abort ends any pending request, and the handler is detached before the client
            // reference is dropped.
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.GetBOHolderDelModifyListCompleted -= new EventHandler<GetBOHolderDelModifyListCompletedEventArgs>(_MastersSrvClient_GetBOHolderDelModifyListCompleted);
                _MastersSrvClient = null;
            }
            cBOID.ItemsSource = null;
            cBOID = null;
            dgvMilesExcludeClientView.ItemsSource = null;
            dgvMilesExcludeClientView = null;
            base.MDI = null;
            // This must run before gHolderDelModify is nulled, because the setter writes through
            // that grid's DataContext.
            BOHolderDelModifySCP = null;
            op = null;
            dgvData = null;
            gdcdpinno = null;
            gdname = null;
            gHolderDelModify = null;
            lstBOHolderDelModify = null;

        }

        /// <summary>
        /// Title for this form
        /// </summary>
        /// <returns>title</returns>
        public string GetTitle()
        {
            // Sets the tab header as a side effect, so the header and the returned title stay the
            // same text.
            base.TabHeader = "BackOfficeHolderDeleteModify";
            return "BackOfficeHolderDeleteModify";
        }

        #region Objects


        public Operations GetCRUDControl()
        {
            return op;
        }


        /// <summary>
        /// Wires the toolbar's Refresh, Cancel and Excel buttons to this form; Save is not wired.
        /// </summary>
        public void IntializeCRUD()
        {
            op.RefreshFunc = Refresh;
            op.CancelFunc = Cancel;
            op.ExcelFunc = ExportToExcel;
        }


        public System.Windows.Controls.Control DefaultFocusableControl
        {
            // Focus goes to the cBOID selector while it is enabled, otherwise to the grid view.
            get { return (cBOID.IsEnabled) ? cBOID : dgvMilesExcludeClientView; }
        }

        #endregion Objects

        #endregion //METHODS

        #region SERVICE CALLS

        /// <summary>
        /// To get the back office holder list
        /// </summary>
        private void GetBOHolderDelModifyList()
        {
            // The loading flag is cleared in the completion handler on both success and error.
            IsLoading = true;
            // Removing before adding keeps exactly one subscription, however many times Refresh
            // runs.
            _MastersSrvClient.GetBOHolderDelModifyListCompleted -= new EventHandler<GetBOHolderDelModifyListCompletedEventArgs>(_MastersSrvClient_GetBOHolderDelModifyListCompleted);
            _MastersSrvClient.GetBOHolderDelModifyListCompleted += new EventHandler<GetBOHolderDelModifyListCompletedEventArgs>(_MastersSrvClient_GetBOHolderDelModifyListCompleted);
            _MastersSrvClient.GetBOHolderDelModifyListAsync(BOHolderDelModifySCP);
        }

        private bool ExportToExcel()
        {
            // Exports the rows currently shown in dgvData.
            dgvData.ExportToExcel(true);
            return true;
        }

        #endregion //SERVICE CALLS

        #region SERVICE RESULT CALLS

        /// <summary>
        /// To get the back office holder list service call back method
        /// </summary>
        void _MastersSrvClient_GetBOHolderDelModifyListCompleted(object sender, GetBOHolderDelModifyListCompletedEventArgs e)
        {
            // Cleared before the error check so a failed call does not leave the form in loading
            // state.
            IsLoading = false;
            if (e.Error != null)
            {
                ExceptionType? faultex = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            // The result is a compressed serialized ListContainer; if its first entry is not a
            // List of BOHolderDelModifySC, the as-cast gives null and the no-records branch runs.
            ListContainer lstcontainer = Decompressor.DeSerialize<ListContainer>(e.Result);
            lstBOHolderDelModify = lstcontainer[0] as List<BOHolderDelModifySC>;

            if (lstBOHolderDelModify != null)
            {
                // A null list and an empty list get the same message and the same disabled
                // buttons.
                if (lstBOHolderDelModify.Count > 0)
                {
                    dgvMilesExcludeClientView.ItemsSource = lstBOHolderDelModify;
                    // The tooltip points users to the double-click handler below.
                    dgvMilesExcludeClientView.ToolTip = "DoubleClick to Modify this Record";
                    op.SetEnable(ButtonType.Refresh, true);
                    op.SetEnable(ButtonType.Excel, true);
                }
                else
                {
                    ShowInformation("No Records to Display!");
                    op.SetEnable(ButtonType.Refresh, false);
                    op.SetEnable(ButtonType.Excel, false);
                }
            }
            else
            {
                ShowInformation("No Records to Display!");
                op.SetEnable(ButtonType.Refresh, false);
                op.SetEnable(ButtonType.Excel, false);
            }

        }

        /// <summary>
        /// Event to open the selected holder for modification
        /// </summary>
        /// <param name="sender">table view</param>
        /// <param name="e">row double click event args</param>
        private void DgvMilesExcludeClientView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            
            // The key comes from the grid's current row, and the firm number comes from the cBOID
            // selector's current choice.
            string strCCLIENTBOID = (dgvMilesExcludeClientView.CurrentItem as BOHolderDelModifySC).CCLIENTBOID;
            WindowType _WindowType = WindowType.MODIFY;
            ClientBase ClientBase = new ClientBase(strCCLIENTBOID, cBOID.SelectedFirmNumber, true, _WindowType);
            
            // The loading flag is raised only while the modify tab is created and added.
            IsLoading = true;
            DevExpress.Xpf.Core.DXTabItem TabItem = AddTabItem((FrameworkElement)ClientBase, "Modify Back Office Holder");
            IsLoading = false;

        }
        #endregion SERVICE RESULT CALLS


    }

}
