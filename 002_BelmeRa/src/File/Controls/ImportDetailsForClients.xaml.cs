/*
 * Shows the recent uploads for the current import type in a DevExpress layout control. Setting
 * CurrImportType calls SetDataSourceToImportGrid, which requests recent uploads for the two
 * allotment-collection types when ShowRecent is true. GetRecentUploads shows the loading panel,
 * attaches the completion handler and calls RecentImportsAsync with a new token kept in
 * _recentRequest. The completion handler unpacks the compressed reply into RecentSource, and each
 * new items source re-sorts the grid. In design mode the constructor returns before
 * InitializeComponent, so no service client or source is created.
 */
using AppControls;
using DevExpress.Data;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using BelmeRa.FileRef;
using BelmeRa.Model;
using BelmeRa.Model.Import;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.File.Controls
{
    public partial class ImportDetailsForClients : DevExpress.Xpf.LayoutControl.LayoutControl
    {
        /// <summary>
        /// Created in the constructor and left null in design mode; the server methods below
        /// dereference it without a check, so they assume a non-design instance.
        /// </summary>
        FileSrvClient? File = null;
        private WindowType _CurrImportType;
        /// <summary>
        /// Only reference equality matters: each call stores a fresh object, so a reply carrying
        /// any older token fails the check in the completion handler.
        /// </summary>
        private object _recentRequest;
        public ImportDetailsForClients()
        {
            if (DesignerProperties.GetIsInDesignMode(this)) return;
            InitializeComponent();
            File = ServiceFactory.GetFileSrvClient();
            DataContext = this;
            RecentSource = new ObservableCollection<RecentImportSC>();
        }

        /// <summary>
        /// ShowRecent defaults to false and its change callback is empty, so toggling it fetches
        /// nothing until SetDataSourceToImportGrid runs again.
        /// </summary>
        public static readonly DependencyProperty ShowRecentProperty = DependencyProperty.Register(
          "ShowRecent", typeof(Boolean),
          typeof(ImportDetailsForClients), new PropertyMetadata(false, (d, e) =>
          {

          })
        );

        public WindowType CurrImportType
        {
            get { return _CurrImportType; }
            // Each assignment reloads, even when the new type equals the current one.
            set
            {
                _CurrImportType = value;
                SetDataSourceToImportGrid();
            }
        }

        public bool ShowRecent
        {
            get { return (bool)GetValue(ShowRecentProperty); }
            set { SetValue(ShowRecentProperty, value); }
        }

        public ObservableCollection<RecentImportSC> RecentSource
        {
            // The "as" cast yields null if the grid holds any other kind of collection.
            get { return grVw_RecentImportFiles.ItemsSource as ObservableCollection<RecentImportSC>; }
            set { grVw_RecentImportFiles.ItemsSource = value; }
        }

        private void SortColumnBy_RecentImportFiles()
        {
            // This runs after the ItemsSourceChanged handler clears SortInfo, so these two
            // descending sorts on VPATH and VERROR_LOGFILE are applied to every new source.
            grVw_RecentImportFiles.SortBy(grVw_RecentImportFiles.Columns["VPATH"], ColumnSortOrder.Descending);
            grVw_RecentImportFiles.SortBy(grVw_RecentImportFiles.Columns["VERROR_LOGFILE"], ColumnSortOrder.Descending);

        }

        /// <summary>
        /// The list built here is used only as a non-null flag. For example, Import_FVallotColl
        /// with ShowRecent true calls GetRecentUploads(""), while Import_UpiLimitMaster and any
        /// other type fetch nothing.
        /// </summary>
        public void SetDataSourceToImportGrid()
        {
            object? items = null;
            switch (CurrImportType)
            {
                case WindowType.Import_IVallotColl:
                    items = new List<ImportClientMasterHarmonizedSC>();
                    break;
                case WindowType.Import_FVallotColl:
                    items = new List<ImportClientMasterHarmonizedSC>();
                    break;
                case WindowType.Import_UpiLimitMaster:
                    break;
                default:
                    break;
            }
            if (items != null)
            {
                if (ShowRecent) GetRecentUploads();
            }
        }

        public void SetDataSourceToImportGrid(string LCFILETYPE)
        {
        }

        /// <summary>
        /// With the default argument, an empty file type is sent to the service.
        /// </summary>
        public void GetRecentUploads(string cFileType = "")
        {
            grVw_RecentImportFiles.ShowLoadingPanel = true;
            // The handler is attached once however many requests are pending, and only the reply to
            // the latest request (its token passed as userState) is shown and detaches it.
            File.RecentImportsCompleted -= new EventHandler<RecentImportsCompletedEventArgs>(File_RecentImportsCompleted);
            File.RecentImportsCompleted += new EventHandler<RecentImportsCompletedEventArgs>(File_RecentImportsCompleted);
            File.RecentImportsAsync(CurrImportType, cFileType, _recentRequest = new object());
        }

        internal void UserControl_Unloaded()
        {
            if (File != null)
            {
                File.Abort();
            }
            // Setting the source to null empties the grid.
            RecentSource = null;
        }

        private void grVw_ImportFiles_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // NoAction makes the grid show no error message for a row that fails validation.
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        private void DgvRecentImportFiles_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // Clearing first stops the sort left over from the previous collection from stacking
            // with the one applied next.
            grVw_RecentImportFiles.SortInfo.Clear();
            SortColumnBy_RecentImportFiles();
        }


        #region Server Methods
        private void File_RecentImportsCompleted(object? sender, RecentImportsCompletedEventArgs e)
        {
            // A reply to an earlier request is skipped. The latest one detaches the handler before
            // checking for an error, so the error path also leaves no subscription.
            if (e.UserState != _recentRequest) return;
            File.RecentImportsCompleted -= new EventHandler<RecentImportsCompletedEventArgs>(File_RecentImportsCompleted);
            if (e.Error != null)
            {
                grVw_RecentImportFiles.ShowLoadingPanel = false;
                // The error is shown on the base control that hosts this layout control, and the
                // grid keeps its previous rows.
                var error = MyMessageHelperEx.ShowServiceError(this.GetBaseControl(), e.Error);
                return;

            }
            // The reply is a compressed serialized list; replacing the source also fires
            // ItemsSourceChanged, which re-sorts it.
            RecentSource = Decompressor.DeSerialize<List<RecentImportSC>>(e.Result).ToObservableCollection();
            grVw_RecentImportFiles.ShowLoadingPanel = false;
        }

        #endregion Server Methods


        private void DgvImportFilesErr_ColumnsPopulated(object sender, RoutedEventArgs e)
        {
        }
        private void DgvImportFilesErrSpecific_ColumnsPopulated(object sender, RoutedEventArgs e)
        {
        }
    }
}
