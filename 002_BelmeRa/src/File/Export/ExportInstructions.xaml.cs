/*
 * Export screen with three DevExpress grids: the export list, the pending list and the recent
 * export history. Each grid refits its columns whenever its columns are populated or its data
 * source changes. Checking a line switches between the SSO group and the filter group. The window
 * type is set in the constructor and replaced whenever a line is checked; it decides both which
 * group is shown and the title that GetTitle returns. IntializeCRUD hands the refresh and export
 * checks to the shared operations control.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using System;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using BelmeRa.Model;
using BelmeRa.DataControls;
using BelmeRa.BLL;
using DateTime = System.DateTime;
using Ionic.Zip;
using System.Windows.Resources;

namespace BelmeRa.File.Export
{
    public partial class ExportInstructions : BaseControl, IBaseControl
    {
        #region Variable

        /// <summary>
        /// Current window type; MyLine_CheckChanged overwrites it and GetTitle reads it, so the
        /// title follows the most recently checked line.
        /// </summary>
        private WindowType mWindowType;
        public ExportInstructions(WindowType vWindowType)
        {
            InitializeComponent();
            this.mWindowType = vWindowType;
        }

        #endregion

        #region Common Function

        /// <summary>
        /// Sizes every column of the export list to the rows currently visible, so it has to run
        /// again after columns or data change.
        /// </summary>
        private void refreshGrid(DataTable dtbPF, TableView dgv)
        {
            foreach (GridColumn gdc in DgvExportList.Columns)
            {
                gdc.BestFitMode = BestFitMode.VisibleRows;
                DgvExportListView.BestFitColumn(gdc);
            }
        }

        /// <summary>
        /// Same column fitting as refreshGrid, applied to the pending list.
        /// </summary>
        private void refreshPendingGrid(DataTable dtbPF, TableView dgv)
        {
            foreach (GridColumn gdc in DgvExportPendingList.Columns)
            {
                gdc.BestFitMode = BestFitMode.VisibleRows;
                DgvExportPendingListView.BestFitColumn(gdc);
            }
        }
        /// <summary>
        /// Same column fitting as refreshGrid, applied to the recent export history grid.
        /// </summary>
        private void refreshHistoryGrid(DataTable dtbPF, TableView dgv)
        {
            foreach (GridColumn gdc in DgvRecentExportList.Columns)
            {
                gdc.BestFitMode = BestFitMode.VisibleRows;
                DgvRecentExportListView.BestFitColumn(gdc);
            }
        }
        #endregion

        #region Event

        private void DgvExportList_ColumnsPopulated(object sender, System.Windows.RoutedEventArgs e)
        {
            refreshGrid(null, null);
        }

        private void DgvExportList_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            refreshGrid(null, null);
        }

        private void MyLine_CheckChanged(MyLine arg1, bool arg2)
        {
            // The checked line's Tag is converted to a WindowType, and that replaces the stored
            // window type.
            mWindowType = MyMethods.ToEnum<WindowType>(arg1.Tag);
            switch (mWindowType)
            {
                // The SSO list and the job item change list show the SSO group in place of the
                // filter group; every other type shows the filter group.
                case WindowType.Export_ExportSSOList:
                case WindowType.Export_ExportJobItemChangeList:
                    lgrpExportListFilter.Visibility = Visibility.Collapsed;
                    lgrpExportListSSO.Visibility = Visibility.Visible;
                    break;
                default:
                    lgrpExportListSSO.Visibility = Visibility.Collapsed;
                    lgrpExportListFilter.Visibility = Visibility.Visible;
                    break;
            }
        }
        private void DgvExportListView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction tells the grid to take no action on an invalid row instead of its default
            // reaction.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void DgvExportPendingList_ColumnsPopulated(object sender, System.Windows.RoutedEventArgs e)
        {
            refreshPendingGrid(null, null);
        }

        private void DgvExportPendingList_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            refreshPendingGrid(null, null);
        }
        private void DgvExportPendingListView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void DgvRecentExportList_ColumnsPopulated(object sender, System.Windows.RoutedEventArgs e)
        {
            refreshHistoryGrid(null, null);
        }

        private void DgvRecentExportList_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            refreshHistoryGrid(null, null);
        }
        private void DgvRecentExportListView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void chkUseDigital_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void chkUseDigital_Unchecked(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region IBaseControl

        public void Dispose()
        {
        }

        public string GetTitle()
        {
            string sformName = string.Empty;
            String sTitleHint = string.Empty;
            // GetFormName returns the form name and passes the title hint back through the out
            // parameter; the hint is then stored in TitleHint.
            sformName = ExportHelper.GetFormName(mWindowType, out sTitleHint);
            TitleHint = sTitleHint;
            return sformName;
        }

        public Operations GetCRUDControl()
        {
            return cntCRUDOperators;
        }

        public void IntializeCRUD()
        {
            // From here on the operations control calls these delegates to decide whether a
            // refresh or an export may proceed.
            cntCRUDOperators.RefreshFunc = isOkRefresh;
            cntCRUDOperators.ExportFunc = IsOkExport;

        }

        private Boolean isOkRefresh()
        {
            return true;
        }

        private bool IsOkExport()
        {
            // An export is refused when the logged-in user is the common SS account; the message
            // appends that login name, and returning false blocks the export.
            if (User.Current.LoginName == CommonTaskTypes.SS)
            {
                ShowInformation(CommonMessages.Export_ByCommonAccount + User.Current.LoginName);
                return false;
            }
            return true;
        }
        #endregion

        public Control DefaultFocusableControl
        {
            // Multi-DP companies get initial focus on the division payroll box; all other
            // companies get it on the company box.
            get { return Company.IsMultiDP ? cbxDivisionPayroll : cbxCompany; }
        }

        public MyBackStage GetBackStageControl()
        {
            // This screen has no backstage control.
            return null;
        }

        public object GetExcelParameters()
        {
            // No Excel parameters are provided.
            return null;
        }
    }
}
