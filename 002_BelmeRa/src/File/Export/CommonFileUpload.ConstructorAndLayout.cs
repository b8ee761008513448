/*
 * Drives a WPF export-upload control whose controls come from markup and whose bound data comes
 * from a single ExportDb instance held in db. The constructor builds the controls, subscribes
 * handlers, tags the page through AppInfo and binds db as the DataContext. All three grids behave
 * the same way once their columns are populated: they rebind the DataContext, clear IsLoading and
 * refresh the busy indicator, while invalid-row errors are switched to Ignore.
 * UpdateExportParameterSelections loads one DataSet from BRBL and cascades it into five dependent
 * combo boxes, then restores the chosen export file name. RefreshParameters snapshots the IDs in
 * db.ExpParameter, reinitializes, reapplies the positive ones and reloads data.
 */
using AppControls;
using DevExpress.Data.Filtering;
using DevExpress.XtraReports.UI;
using DevExpress.Xpf.Grid;
using BelmeRa.BLL;
using BelmeRa.Model;
using BelmeRa.Model.Authentication;
using BelmeRa.Utilities;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using File = System.IO.File;

namespace BelmeRa.File.Export
{
    public partial class CommonFileUpload : BaseControl, IBaseControl
    {
        #region Member Variables...

        #endregion

        #region Additional Constructors...

        /// <summary>
        /// Order matters here: InitializeComponent must run first, because the markup-named
        /// controls that AttachLayoutEvents subscribes to do not exist until then.
        /// </summary>
        public CommonFileUpload()
        {
            InitializeComponent();
            // Called with the default vWithDb = true, so the ColumnsPopulated handlers of all
            // three grids are attached.
            AttachLayoutEvents();

            AppInfo = new AppInfo()
            {
                AppControl = AppControlList.File_Export,
                AppPage = AppPageList.Common_File_Upload
            };

            // The same ExportDb object is stored in db and set as DataContext; the
            // ColumnsPopulated handlers later rebind DataContext to this field.
            DataContext = db = new ExportDb();
        }
        #endregion

        #region Layout Events...
        /// <summary>
        /// vWithDb only gates the three ColumnsPopulated subscriptions; every other handler is
        /// always attached. Each call adds handlers with +=, so calling it twice makes each handler
        /// run twice per event.
        /// </summary>
        private void AttachLayoutEvents(bool vWithDb = true)
        {
            backStage.SelectedTabChanged += ParameterTab_SelectedTabChanged;

            ChkEasiestExport.EditValueChanged += ChkEasiestExport_EditValueChanged;
            ChkAPIExport.EditValueChanged += ChkAPIExport_EditValueChanged;

            cboExportFileName.SelectedIndexChanged += cboExportFileName_SelectedIndexChanged;
            cbooffmarketExchangeIDOM.SelectedIndexChanged += cbooffmarketExchangeIDOM_SelectedIndexChanged;
            cbooffmarketExchangeID.SelectedIndexChanged += cbooffmarketExchangeID_SelectedIndexChanged;
            cbooffmarketSettlementID.SelectedIndexChanged += cbooffmarketSettlementID_SelectedIndexChanged;
            cbooffmarketCMID.SelectedIndexChanged += cbooffmarketCMID_SelectedIndexChanged;

            chkExportAll.Validate += ChkExportAll_Validate;

            if (vWithDb) dgvExportList.ColumnsPopulated += DgvExportList_ColumnsPopulated;
            dgvExportList.ItemsSourceChanged += DgvExportList_ItemsSourceChanged;
            dgvExportListView.InvalidRowException += DgvExportListView_InvalidRowException;

            if (vWithDb) dgvExportPendingList.ColumnsPopulated += DgvExportPendingList_ColumnsPopulated;
            dgvExportPendingList.ItemsSourceChanged += DgvExportPendingList_ItemsSourceChanged;
            dgvExportPendingListView.InvalidRowException += DgvExportPendingListView_InvalidRowException;

            if (vWithDb) dgvRecentExportList.ColumnsPopulated += DgvRecentExportList_ColumnsPopulated;
            dgvRecentExportList.ItemsSourceChanged += DgvRecentExportList_ItemsSourceChanged;
            dgvRecentExportListView.InvalidRowException += DgvRecentExportListView_InvalidRowException;
        }
        #endregion

        #region Member Functions...
        /* RECENT EXPORT GRID - EVENTS */
        private void DgvRecentExportList_ColumnsPopulated(object sender, RoutedEventArgs e)
        {
            // The sorting region is empty, so only the finally block has any effect here.
            try
            {
                #region Sorting...


                #endregion
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex);
            }
            finally
            {
                // Setting DataContext to null first and then back to db forces bindings to
                // re-evaluate; assigning the same reference directly would not count as a change.
                DataContext = null;
                DataContext = db;
                // This runs in finally, so loading state and the busy indicator are reset even
                // when an exception was shown.
                this.IsLoading = false;

                SetBusyIndicatorVisibility();
            }

        }


        private void DgvRecentExportListView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Sets the grid's handling of a failed row to Ignore instead of leaving it to the
            // default exception mode.
            e.ExceptionMode = ExceptionMode.Ignore;
        }

        /* EXPORT PENDING GRID - EVENTS */
        private void DgvExportPendingList_ColumnsPopulated(object sender, RoutedEventArgs e)
        {
            try
            {
                #region Sorting...


                #endregion
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex);
            }
            finally
            {
                DataContext = null;
                DataContext = db;
                this.IsLoading = false;

                SetBusyIndicatorVisibility();
            }

        }


        private void DgvExportPendingListView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.Ignore;
        }

        /* EXPORT LIST - GRID - EVENTS */
        private void DgvExportList_ColumnsPopulated(object sender, RoutedEventArgs e)
        {
            try
            {
                #region Sorting...

                //Grid sorting...
                MsgBox.SetSortOrder(dgvExportList.Columns, "ExportKey", DevExpress.Data.ColumnSortOrder.Ascending);

                #endregion
            }
            catch (Exception ex)
            {
                MsgBox.Show(ex);
            }
            finally
            {
                DataContext = null;
                DataContext = db;
                this.IsLoading = false;

                SetBusyIndicatorVisibility();
            }
        }


        private void DgvExportListView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.Ignore;
        }


        /// <summary>
        /// The seven IDs are passed unchanged to BRBL.UpdateExportParameterSelection, and the same
        /// IDs are used to reselect rows in the reloaded combo boxes.
        /// </summary>
        private void UpdateExportParameterSelections(int pintExportID, int pintExportTemplateID, int pintExportCriteriaID, int pintExportMarketID, int pintSettlementCycleID, int pintClearingMemberID, int pintClearingMemberAccountID)
        {
            try
            {

                // Captures the current file name before any combo boxes are reloaded, so the file
                // name can be matched again at the end.
                string lstrExportFileName = (cboExportFileName.SelectedItem as DataRowView)?.Row.Field<string>("ExportFileName");

                bool lblnIsExportCriteriaChanged = false;
                bool lblnIsExportMarketChanged = false;
                bool lblnIsSettlementCycleChanged = false;
                bool lblnIsClearingMemberChanged = false;
                bool lblnIsClearingMemberAccountChanged = false;

                #region Load Export Criteria.
                // A template ID of -1 clears every dependent combo and returns early.
                // cboExportName keeps its ItemsSource, and the file name is not restored in this
                // case.
                if (pintExportTemplateID == -1)
                {
                    cboExportName.EditValue = null;

                    cboExportCriteria.EditValue = null;
                    cboExportCriteria.ItemsSource = null;

                    cboExportMarket.EditValue = null;
                    cboExportMarket.ItemsSource = null;

                    cboSettlementCycle.EditValue = null;
                    cboSettlementCycle.ItemsSource = null;

                    cboClearingMember.EditValue = null;
                    cboClearingMember.ItemsSource = null;

                    cboClearingMemberAccount.EditValue = null;
                    cboClearingMemberAccount.ItemsSource = null;
                    return;
                }

                var fdsExportCriteria = BRBL.UpdateExportParameterSelection(pintExportID, pintExportTemplateID, 
                    pintExportCriteriaID, pintExportMarketID, pintSettlementCycleID, pintClearingMemberID, pintClearingMemberAccountID);

                // The results sit at even table indexes 0, 2, 4, 6 and 8. Each flag is true when a
                // higher level changed or when its own table exists and has rows. Example: with 9
                // tables where tables 0 and 2 are empty and table 4 has rows, criteria and market
                // stay false, while settlement cycle, clearing member and account become true.
                lblnIsExportCriteriaChanged = (fdsExportCriteria.Tables.Count > 0) && (fdsExportCriteria.Tables[0].Rows.Count > 0);
                lblnIsExportMarketChanged = lblnIsExportCriteriaChanged || ((fdsExportCriteria.Tables.Count > 2) && (fdsExportCriteria.Tables[2].Rows.Count > 0));
                lblnIsSettlementCycleChanged = lblnIsExportMarketChanged || ((fdsExportCriteria.Tables.Count > 4) && (fdsExportCriteria.Tables[4].Rows.Count > 0));
                lblnIsClearingMemberChanged = lblnIsSettlementCycleChanged || ((fdsExportCriteria.Tables.Count > 6) && (fdsExportCriteria.Tables[6].Rows.Count > 0));
                lblnIsClearingMemberAccountChanged = lblnIsClearingMemberChanged || ((fdsExportCriteria.Tables.Count > 8) && (fdsExportCriteria.Tables[8].Rows.Count > 0));

                if (lblnIsExportCriteriaChanged)
                {

                    cboExportCriteria.ItemsSource = fdsExportCriteria.Tables[0];

                    // Column 0 of the view is compared with pintExportCriteriaID through
                    // SelectChangedOnly.
                    if ((lblnIsExportCriteriaChanged) && (cboExportCriteria.Items != null))
                        cboExportCriteria.SelectChangedOnly(cboExportCriteria.View.Columns[0], Comparison.Equals, pintExportCriteriaID);

                }
                #endregion

                #region Load Market.
                if (lblnIsExportMarketChanged)
                {
                    cboExportMarket.ItemsSource = fdsExportCriteria.Tables[2];

                    // Reselection at this and every lower level depends on
                    // lblnIsExportCriteriaChanged, not on this level's own flag. When only lower
                    // tables return rows, their ItemsSource is replaced but no ID is reselected.
                    if ((lblnIsExportCriteriaChanged) && (cboExportMarket.Items != null))
                        cboExportMarket.SelectChangedOnly(cboExportMarket.View.Columns[0], Comparison.Equals, pintExportMarketID);

                }
                #endregion

                #region Load Settlement Cycle
                if (lblnIsSettlementCycleChanged)
                {
                    cboSettlementCycle.ItemsSource = fdsExportCriteria.Tables[4];

                    if ((lblnIsExportCriteriaChanged) && (cboSettlementCycle.Items != null))
                        cboSettlementCycle.SelectChangedOnly(cboSettlementCycle.View.Columns[0], Comparison.Equals, pintSettlementCycleID);
                }
                #endregion

                #region Load Clearing Member
                if (lblnIsClearingMemberChanged)
                {
                    cboClearingMember.ItemsSource = fdsExportCriteria.Tables[6];

                    if ((lblnIsExportCriteriaChanged) && (cboClearingMember.Items != null))
                        cboClearingMember.SelectChangedOnly(cboClearingMember.View.Columns[0], Comparison.Equals, pintClearingMemberID);
                }
                #endregion

                #region Load Clearing Member Account
                if (lblnIsClearingMemberAccountChanged)
                {
                    cboClearingMemberAccount.ItemsSource = fdsExportCriteria.Tables[8];

                    if ((lblnIsExportCriteriaChanged) && (cboClearingMemberAccount.Items != null))
                        cboClearingMemberAccount.SelectChangedOnly(cboClearingMemberAccount.View.Columns[0], Comparison.Equals, pintClearingMemberAccountID);

                }
                #endregion


                #region Custom file name
                // If the earlier name is non-empty, the first item whose ExportFileName matches
                // supplies its first column as EditValue; with no match, EditValue becomes null.
                // Otherwise, when exactly one item exists, it is chosen only if its
                // ExportTemplateID equals pintExportTemplateID.
                if (cboExportFileName.Items.IsNOTNull() && cboExportFileName.Items.Count > 0 && lstrExportFileName.IsNOTEmpty())
                    cboExportFileName.EditValue = cboExportFileName.Items.Cast<object>().Where(i => ((DataRowView)i).Row.Field<string>("ExportFileName") == lstrExportFileName).Select(i => ((DataRowView)i).Row.ItemArray[0]).FirstOrDefault();
                else if (cboExportFileName.Items.IsNotNull() && cboExportFileName.Items.Count == 1)
                    cboExportFileName.EditValue = cboExportFileName.Items.Cast<object>().Where(i => ((DataRowView)i).Row.Field<int>("ExportTemplateID") == pintExportTemplateID && i is DataRowView)
                    .Select(i => ((DataRowView)i).Row.ItemArray[0]).FirstOrDefault();

                #endregion

            }
            catch (Exception ex)
            {
                // The exception is logged, then passed on to the caller rather than shown here.
                ex.Log();

                throw ex;
            }
        }

        /// <summary>
        /// Keeps the user's current export selections across a full parameter reset and data
        /// reload.
        /// </summary>
        private void RefreshParameters()
        {
            // These IDs are read before InitializeParameters runs so they can be reapplied after
            // it.
            int lintExportID = db.ExpParameter.ExportID;
            int lintExportTemplateID = db.ExpParameter.ExportTemplateID;
            int lintExportCriteriaID = db.ExpParameter.ExportCriteriaID;
            int lintExportMarketID = db.ExpParameter.ExportMarketID;
            int lintSettlementCycle = db.ExpParameter.SettlementCycleID;
            int lintClearingMemberID = db.ExpParameter.ClearingMemberID;
            int lintClearingMemberAccountID = db.ExpParameter.ClearingMemberAccountID;

            InitializeParameters();

            // Only IDs greater than zero are written back, into the Selected* properties. Zero or
            // negative values leave whatever InitializeParameters set. Example: ExportID 5 and
            // ClearingMemberID 0 restore SelectedExportID = 5 and leave the clearing member
            // untouched.
            if (lintExportID > 0) db.ExpParameter.SelectedExportID = lintExportID;
            if (lintExportTemplateID > 0) db.ExpParameter.SelectedExportTemplateID = lintExportTemplateID;
            if (lintExportCriteriaID > 0) db.ExpParameter.SelectedExportCriteriaID = lintExportCriteriaID;
            if (lintExportMarketID > 0) db.ExpParameter.SelectedExportMarketID = lintExportMarketID;
            if (lintSettlementCycle > 0) db.ExpParameter.SelectedSettlementCycleID = lintSettlementCycle;
            if (lintClearingMemberID > 0) db.ExpParameter.SelectedClaerringmemberID = lintClearingMemberID;
            if (lintClearingMemberAccountID > 0) db.ExpParameter.SelectedClearingMemberAccountID = lintClearingMemberAccountID;

            // Runs last so the reload sees the restored selections.
            RefreshApplicationData();
        }

        #endregion

        /// <summary>
        /// Clears selection and the current item in each of the three grids. A grid with no items
        /// is skipped, so empty grids are left unchanged.
        /// </summary>
        private void ClearCheckedItems()
        {
            if (dgvExportList.Items.Count > 0)
            {
                dgvExportList.DeselectAllItems();
                dgvExportListView.DataControl.CurrentItem = null;
                dgvExportListView.ClearSelection();
            }
            if (dgvExportPendingList.Items.Count > 0)
            {
                dgvExportPendingList.DeselectAllItems();
                dgvExportPendingListView.DataControl.CurrentItem = null;
                dgvExportPendingListView.ClearSelection();
            }
            if (dgvRecentExportList.Items.Count > 0)
            {
                dgvRecentExportList.DeselectAllItems();
                dgvRecentExportListView.DataControl.CurrentItem = null;
                dgvRecentExportListView.ClearSelection();
            }
        }
    }
}
