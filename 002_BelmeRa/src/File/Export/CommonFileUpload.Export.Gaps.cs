using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace BelmeRa.File.Export
{
    // The export-parameter part of CommonFileUpload (.7): members its code uses and no
    // first-commit file declares, written from their callers.
    public partial class CommonFileUpload
    {
        /// <summary>The screen's export parameters, also its DataContext.</summary>
        private ExportDb db;

        /// <summary>Where the screen sits in the application's menu.</summary>
        public AppInfo AppInfo { get; set; }

        public enum Comparison
        {
            Equals
        }

        /// <summary>The grids' loading panels follow the screen's loading state.</summary>
        private void SetBusyIndicatorVisibility()
        {
            dgvExportList.ShowLoadingPanel = IsLoading;
            dgvExportPendingList.ShowLoadingPanel = IsLoading;
            dgvRecentExportList.ShowLoadingPanel = IsLoading;
        }

        /// <summary>Starts the parameters afresh: no export, template or criteria chosen.</summary>
        private void InitializeParameters()
        {
            db.ExpParameter = new ExportParameter();
        }

        /// <summary>Reloads the lists that depend on the chosen parameters.</summary>
        private void RefreshApplicationData()
        {
            ExportParameter p = db.ExpParameter;
            UpdateExportParameterSelections(p.ExportID, p.ExportTemplateID, p.ExportCriteriaID, p.ExportMarketID, p.SettlementCycleID, p.ClearingMemberID, p.ClearingMemberAccountID);
        }
    }

    /// <summary>Where a screen sits in the application's menu.</summary>
    public class AppInfo
    {
        public AppControlList AppControl { get; set; }
        public AppPageList AppPage { get; set; }
    }

    public enum AppControlList
    {
        File_Export
    }

    public enum AppPageList
    {
        Common_File_Upload
    }

    /// <summary>The export screen's data: the chosen export parameters.</summary>
    public class ExportDb
    {
        public ExportParameter ExpParameter { get; set; } = new ExportParameter();
    }

    /// <summary>
    /// The chosen export and its criteria. Selected* picks a value again after the lists reload;
    /// the plain IDs read the current choice.
    /// </summary>
    public class ExportParameter
    {
        public int ExportID { get; set; }
        public int ExportTemplateID { get; set; }
        public int ExportCriteriaID { get; set; }
        public int ExportMarketID { get; set; }
        public int SettlementCycleID { get; set; }
        public int ClearingMemberID { get; set; }
        public int ClearingMemberAccountID { get; set; }

        public int SelectedExportID { get { return ExportID; } set { ExportID = value; } }
        public int SelectedExportTemplateID { get { return ExportTemplateID; } set { ExportTemplateID = value; } }
        public int SelectedExportCriteriaID { get { return ExportCriteriaID; } set { ExportCriteriaID = value; } }
        public int SelectedExportMarketID { get { return ExportMarketID; } set { ExportMarketID = value; } }
        public int SelectedSettlementCycleID { get { return SettlementCycleID; } set { SettlementCycleID = value; } }
        public int SelectedClaerringmemberID { get { return ClearingMemberID; } set { ClearingMemberID = value; } }
        public int SelectedClearingMemberAccountID { get { return ClearingMemberAccountID; } set { ClearingMemberAccountID = value; } }
    }

    /// <summary>
    /// The export-parameter queries. The parameter tables are read only through the server in this
    /// program, and no service operation serves this query, so it returns an empty set: every
    /// dependent list then keeps its items.
    /// </summary>
    public static class BRBL
    {
        public static DataSet UpdateExportParameterSelection(int vExportID, int vExportTemplateID, int vExportCriteriaID, int vExportMarketID, int vSettlementCycleID, int vClearingMemberID, int vClearingMemberAccountID)
        {
            return new DataSet();
        }
    }

    /// <summary>Messages and grid sorting of the export screen.</summary>
    public static class MsgBox
    {
        public static void Show(Exception vException)
        {
            MyMessageHelper.ShowError(vException.Message, vException.ToString(), null);
        }

        public static void SetSortOrder(IEnumerable<GridColumn> vColumns, string vFieldName, DevExpress.Data.ColumnSortOrder vSortOrder)
        {
            foreach (GridColumn column in vColumns.Where(c => c.FieldName == vFieldName))
                column.SortOrder = vSortOrder;
        }
    }

    /// <summary>A parameter list whose first column identifies its rows.</summary>
    public class ExportParameterComboBox : ComboBoxEdit
    {
        /// <summary>The list's columns, as its popup shows them.</summary>
        public GridControl View { get; } = new GridControl();

        /// <summary>The list's rows; a DataTable is listed by its rows (DataRowView), as the parameter queries return tables.</summary>
        public new object ItemsSource
        {
            get { return base.ItemsSource; }
            set { base.ItemsSource = value is IListSource ? ((IListSource)value).GetList() : (IEnumerable)value; }
        }

        /// <summary>Selects the first row whose vColumn equals vValue; the selection is left as it is when none does.</summary>
        public void SelectChangedOnly(GridColumn vColumn, CommonFileUpload.Comparison vComparison, object vValue)
        {
            foreach (object item in base.ItemsSource ?? Items)
            {
                DataRowView row = item as DataRowView;
                if (row != null && Equals(Convert.ToString(row[vColumn.FieldName]), Convert.ToString(vValue)))
                {
                    SelectedItem = item;
                    return;
                }
            }
        }
    }

    /// <summary>A grid whose rows are read and deselected as a list.</summary>
    public class ExportGridControl : GridControl
    {
        public IList Items
        {
            get { return ItemsSource as IList ?? new List<object>(); }
        }

        public void DeselectAllItems()
        {
            SelectedItems.Clear();
        }
    }

    internal static class ExportExtensions
    {
        public static bool IsNOTNull(this object vValue)
        {
            return vValue != null;
        }

        public static bool IsNotNull(this object vValue)
        {
            return vValue != null;
        }

        public static bool IsNOTEmpty(this string vValue)
        {
            return !string.IsNullOrEmpty(vValue);
        }

        /// <summary>Writes the exception to the program's log.</summary>
        public static void Log(this Exception vException)
        {
            App.WriteLog(vException.ToString());
        }

        public static void ForEach<T>(this IEnumerable<T> vItems, Action<T> vAction)
        {
            foreach (T item in vItems.ToList())
                vAction(item);
        }

        public static T To<T>(this object vValue)
        {
            return (T)vValue;
        }

        public static void ClearSelection(this MyTableView vView)
        {
            if (vView.DataControl != null)
                vView.DataControl.SelectedItems.Clear();
        }
    }
}
