/*
 * A WPF control that loads the current user's error log through an asynchronous service client,
 * shows it in a DevExpress grid, and lets the user tick rows and delete them after a confirmation.
 * The constructor creates the client and subscribes to its completion events. The first Loaded
 * event starts the fetch, and ViewErrorLogCompleted stores the returned list in source and binds
 * it to the grid. Row selection lives on each ErrorSC.Selected, and the select-all box, the
 * per-row checkboxes and the delete button's visibility are kept in step with it. The delete
 * button and select-all box are captured from their own Loaded events, so selection handlers
 * expect them to have loaded first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using DevExpress.Xpf.Grid;
using System.ComponentModel.DataAnnotations;
using BelmeRa.UtilitiesRef;
using BelmeRa.Model;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Editors;
using AppControls;

namespace BelmeRa.Utilities
{
    public partial class ApplicationErrorLog : AppControls.BaseControl, AppControls.IBaseControl
    {
        /// <summary>
        /// Rows bound to the grid; null until the first successful load, and GetErrorLog only
        /// requests data while it is still null.
        /// </summary>
        List<ErrorSC> source;
        /// <summary>
        /// Set by Button_Loaded; null until that button has loaded.
        /// </summary>
        Button btndeletelog;
        /// <summary>
        /// Set by ChkSelect_Loaded, which also attaches the select-all handler.
        /// </summary>
        CheckEdit chkSelectAll;
        /// <summary>
        /// Backing store for GetDataOnLoad, defaulting to true.
        /// </summary>
        public static readonly DependencyProperty GetDataOnLoadProperty =
            DependencyProperty.Register("GetDataOnLoad", typeof(bool),
            typeof(ApplicationErrorLog), new PropertyMetadata(true));
        /// <summary>
        /// Running tally for the Selected column's total summary, reset at each Start pass.
        /// </summary>
        int count = 0;
        UtilitiesSrvClient Utilities;

        public System.Windows.Input.ICommand mICommand { get; private set; }
        public ApplicationErrorLog()
        {
            InitializeComponent();
            // Both completion events are subscribed once here and removed again in Dispose.
            Utilities = ServiceFactory.GetUtilitiesSrvClient();
            this.Loaded += new RoutedEventHandler(ApplicationErrorLog_Loaded);
            Utilities.DeleteErrorLogCompleted += new EventHandler<DeleteErrorLogCompletedEventArgs>(Utilities_DeleteErrorLogCompleted);
            Utilities.ViewErrorLogCompleted += new EventHandler<ViewErrorLogCompletedEventArgs>(Utilities_ViewErrorLogCompleted);
        }

        void ApplicationErrorLog_Loaded(object sender, RoutedEventArgs e)
        {
            // Unsubscribing makes the initial fetch run only once, even if the control is unloaded
            // and loaded again.
            this.Loaded -= new RoutedEventHandler(ApplicationErrorLog_Loaded);
            GetErrorLog();
        }

        public bool GetDataOnLoad
        {
            get { return (bool)base.GetValue(GetDataOnLoadProperty); }
            set { SetValue(GetDataOnLoadProperty, value); }
        }

        /// <summary>
        /// After a list has arrived this makes no request, so BtnRefreshGrid_ItemClick only fetches
        /// before the first load; the grid menu's Refresh item calls the service directly instead.
        /// </summary>
        public void GetErrorLog()
        {
            if (source == null)
            {
                dgvErrorLogView.ShowLoadingPanel = true;
                Utilities.ViewErrorLogAsync(User.Current.LoginName, null);
            }
        }

        /// <summary>
        /// Hidden keeps the button's layout space, unlike Collapsed.
        /// </summary>
        void ChangeSelection(bool IsSelected)
        {
            if (IsSelected)
                btndeletelog.Visibility = Visibility.Visible;

            else btndeletelog.Visibility = System.Windows.Visibility.Hidden;
            // Expects source to be non-null; ChkSelectAll_EditValueChanged checks this before
            // calling.
            source.ForEach(p => p.Selected = IsSelected);
        }

        int GetSelectedRowsCount()
        {
            return source.Count(p => p.Selected == true);
        }

        private void Button_Loaded(object sender, RoutedEventArgs e)
        {
            btndeletelog = (Button)sender;
        }

        private void ChkSelect_Loaded(object sender, RoutedEventArgs e)
        {
            chkSelectAll = (CheckEdit)sender;
            chkSelectAll.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(ChkSelectAll_EditValueChanged);
        }

        void ChkSelectAll_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            // A null value is skipped so the bool cast below cannot fail.
            if (e.NewValue != null)
            {
                if (source != null && source.Count > 0)
                {
                    ChangeSelection((bool)e.NewValue);
                }
            }
        }

        private void BtnRefreshGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetErrorLog();
        }


        private void DgvErrorLogView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Row != null)
            {
                // The edited cell's value is cast straight to bool, and the row's Selected is set
                // at once so the count below includes this edit.
                bool val = (bool)e.Value;
                (e.Row as ErrorSC).Selected = val;
                // Detaching stops the IsChecked changes below from running ChangeSelection. For
                // example, with all 3 rows ticked, unticking one clears select-all; if the handler
                // were still attached, the other two rows would be unticked as well.
                chkSelectAll.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(ChkSelectAll_EditValueChanged);
                int selectedCount = GetSelectedRowsCount();
                // Unticking always clears select-all, while ticking sets it only when every row is
                // selected, e.g. 3 of 3.
                if (!val)
                {
                    chkSelectAll.IsChecked = false;
                }
                else if (selectedCount == source.Count)
                {
                    chkSelectAll.IsChecked = true;
                }

                if (selectedCount > 0)
                    btndeletelog.Visibility = Visibility.Visible;
                else btndeletelog.Visibility = System.Windows.Visibility.Hidden;
                chkSelectAll.EditValueChanged += new DevExpress.Xpf.Editors.EditValueChangedEventHandler(ChkSelectAll_EditValueChanged);
            }
        }

        private void tableView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The detail panel follows the focused row; a row that is not an ErrorSC gives a null
            // context.
            TableMain.DataContext = e.NewRow as ErrorSC;
        }


        /// <summary>
        /// The grid calls this with Start, then Calculate once per row, then Finalize; only the
        /// Selected column's total is handled, and it counts rows whose value is true.
        /// </summary>
        private void DgvError_CustomSummary(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (((GridSummaryItem)e.Item).FieldName != "Selected")
                return;
            if (e.IsTotalSummary)
            {
                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                {
                    //Initialize custom summary processing  
                    count = 0;
                }
                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                {
                    //Calculates a summary value  
                    if (e.FieldValue is bool && (bool)e.FieldValue)
                        count++;
                }
                if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
                {
                    e.TotalValue = count;
                }
            }
        }

        private void tableView1_ShowGridMenu(object sender, GridMenuEventArgs e)
        {
            // Removes the sorting item from the column menu.
            e.Customizations.Add(new RemoveBarItemAndLinkAction() { ItemName = "sortingButtonRow" });
            BarButtonItem itm = new BarButtonItem()
            {
                Name = "btnRefreshGird",
                Content = "Refresh",
                Glyph = new BitmapImage(new Uri("Images/refresh_16.png", UriKind.Relative)),
                GlyphSize = DevExpress.Xpf.Bars.GlyphSize.Small

            };
            // A new Refresh item and handler are built each time the menu opens, and it always
            // calls the service regardless of source.
            itm.ItemClick += delegate(object Src, ItemClickEventArgs res)
            {

                dgvErrorLogView.ShowLoadingPanel = true;
                Utilities.ViewErrorLogAsync(User.Current.LoginName, null);

            };

            e.Customizations.Add(itm);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // MsgClosed runs when the confirmation dialog closes.
            System.EventHandler res = (src, obj) => MsgClosed();
            MyMessageHelper.Closed += res;
            MyMessageHelper.ShowConfirmation("Are you sure to delete selected rows?");
        }

        void MsgClosed()
        {
            // A null dialog result counts as no.
            if (MyMessageHelper.DialogResult ?? false)
            {
                // Selected IDs are joined with commas, e.g. rows 4, 7 and 9 give "4,7,9".
                string strids = string.Join(",", source.Where(p => p.Selected == true).Select(o => o.ID));
                Utilities.DeleteErrorLogAsync(strids, null);
            }
        }

        #region OnSave Async Event
        void Utilities_DeleteErrorLogCompleted(object sender, DeleteErrorLogCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // Rows are removed locally rather than reloaded, using the Selected flags as they
                // stand when the reply arrives.
                source.RemoveAll(p => p.Selected == true);
                chkSelectAll.IsChecked = false;
                btndeletelog.Visibility = Visibility.Hidden;
                MyMessageHelper.ShowMessage("Deleted successfully.");
                // The grid is refreshed explicitly because a List<T> does not notify it of
                // removals.
                dgvErrorLogView.RefreshData();
            }
            else MyMessageHelper.ShowError(e.Error);

        }

        void Utilities_ViewErrorLogCompleted(object sender, ViewErrorLogCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MyMessageHelper.ShowError(e.Error);
            }
            else
            {
                // The result is a serialized container, and its first entry holds the error rows.
                ListContainer lst = Decompressor.DeSerialize<ListContainer>(e.Result);
                source = lst.GetSourceOfType<List<ErrorSC>>(0);
                dgvErrorLogView.ItemsSource = source;

                
            }
            // Runs on both success and failure so the loading panel never stays shown.
            dgvErrorLogView.ShowLoadingPanel = false;
        }
        #endregion

        #region CRUD
        /// <summary>
        /// No backstage control is supplied for this screen.
        /// </summary>
        public AppControls.MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// No Excel export parameters are supplied.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }
        #endregion

        #region IDisposable operations
        /// <summary>
        /// Aborts the client before detaching its events, then unhooks the grid and select-all
        /// handlers and drops the references; chkSelectAll must already have loaded for this to
        /// run.
        /// </summary>
        public void Dispose()
        {
            if (Utilities != null)
            {
                Utilities.Abort();
                Utilities.DeleteErrorLogCompleted -= new EventHandler<DeleteErrorLogCompletedEventArgs>(Utilities_DeleteErrorLogCompleted);
                Utilities.ViewErrorLogCompleted -= new EventHandler<ViewErrorLogCompletedEventArgs>(Utilities_ViewErrorLogCompleted);
                Utilities = null;
            }
            btndeletelog = null;
            tableView1.CellValueChanging -= new CellValueChangedEventHandler(DgvErrorLogView_CellValueChanging);
            tableView1.FocusedRowChanged -= new FocusedRowChangedEventHandler(tableView1_FocusedRowChanged);
            tableView1.ShowGridMenu -= new GridMenuEventHandler(tableView1_ShowGridMenu);
            dgvErrorLogView.CustomSummary -= new DevExpress.Data.CustomSummaryEventHandler(DgvError_CustomSummary);
            chkSelectAll.Loaded -= new RoutedEventHandler(ChkSelect_Loaded);
            chkSelectAll.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(ChkSelectAll_EditValueChanged);
            source = null;
            mICommand = null;
            chkSelectAll = null;
            dgvErrorLogView = null;
            tableView1 = null;
            TableMain = null;
            colSelect = null;
            MainForm = null;
        }
        #endregion

        #region IBaseControl
        /// <summary>
        /// Title shown for this screen.
        /// </summary>
        public string GetTitle()
        {
            return "Error Log";
        }

        /// <summary>
        /// No CRUD toolbar is supplied.
        /// </summary>
        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }

        /// <summary>
        /// The grid takes focus by default.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get { return dgvErrorLogView; }
        }

        public void IntializeCRUD() {  }
        #endregion

    }
}
