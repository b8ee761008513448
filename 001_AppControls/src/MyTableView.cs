#pragma warning disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Threading;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.FilteringUI;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.ExpressionEditor;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Printing;

namespace AppControls
{
    /// <summary>
    /// A TableView that also implements IDisposable; its Dispose clears the events, cached controls
    /// and handlers set up by the constructor, by Loaded and by the property callbacks.
    /// </summary>
    public class MyTableView : TableView, IDisposable
    {
        #region Private Properties

        /// <summary>
        /// An extra wait indicator, added beside the grid's loading panel on the first Loaded.
        /// Grid_IsEnabledChanged shows it while the grid is disabled and collapses it when the grid
        /// is enabled again.
        /// </summary>
        WaitIndicator TableViewWaitIndicator;

        #endregion Private Properties

        #region Constructors
        /// <summary>
        /// Used both as the binding path of the selection column and as the key for looking that
        /// column up through Columns[...]. Edits on this field never mark a row as updated.
        /// </summary>
        public const string SelectFieldName = "Metadata";
        /// <summary>
        /// The column being edited in the expression editor. ShowUnboundExpressionEditor sets it,
        /// and expressionEditorControl_Loaded reads it to fill in the header and the unbound type.
        /// </summary>
        public ColumnBase _ActiveColumn;
        /// <summary>
        /// The three bar buttons are created once in the constructor and reused by every context
        /// menu. Their ItemClick handlers call AddNewEmptyRow, DeleteRow and ShowGridLayoutSetting.
        /// </summary>
        BarButtonItem BtnAdd;
        BarButtonItem BtnDelete;
        BarButtonItem BtnLayoutSetting;

        /// <summary>
        /// Created in MyTableView_Loaded and used by the Preview branch of GenerateExcel, so
        /// preview needs the view to have loaded first.
        /// </summary>
        public PrintableControlLink _PrintableControlLink;
        PrintableControlLink link;
        public byte[] TempSource;

        /// <summary>
        /// Raised first in OnPreviewKeyDown, before base key handling and before any of this view's
        /// shortcuts, with the key arguments wrapped in PreviewKeyPressedArgs.
        /// </summary>
        public event EventHandler<PreviewKeyPressedArgs> PreviewKeyPressed;
        public delegate void GridRowStateChangedHandler(object sender, GridRowStateChangedArgs e);

        public event GridRowStateChangedHandler GridRowStateChanged;

        public delegate void GridReportGenerationHandler(object sender, GridReportGenerationArgs e);

        /// <summary>
        /// Raised by GenerateExcel with the composed report header. A handler may fill
        /// ExcelColumnSettings on the args, and the legacy Excel export then uses that list.
        /// </summary>
        public event GridReportGenerationHandler BeforeReportGeneration;

        /// <summary>
        /// Raised on F2 on a column with the grid's rows and that column's field name, which the
        /// screen's handler (object view, string fieldName) gives its search panel.
        /// </summary>
        public delegate void ShowSearchPanelHandler(object view, string fieldName);

        /// <summary>
        /// Raised only when a handler is attached and the grid has a current column; the F2 key
        /// press is then marked handled.
        /// </summary>
        public event ShowSearchPanelHandler ShowSearchPanel;

        /// <summary>
        /// Set by a view (ExportXlsxAsDecimalFormat="True"); nothing in the view reads it.
        /// </summary>
        public static readonly DependencyProperty ExportXlsxAsDecimalFormatProperty =
            DependencyProperty.Register("ExportXlsxAsDecimalFormat", typeof(bool), typeof(MyTableView), new PropertyMetadata(false));

        public bool ExportXlsxAsDecimalFormat
        {
            get { return (bool)GetValue(ExportXlsxAsDecimalFormatProperty); }
            set { SetValue(ExportXlsxAsDecimalFormatProperty, value); }
        }

        public delegate void GridSelectCheckBoxChangedEventHandler(object sender, GridSelectCheckBoxArgs e);

        /// <summary>
        /// The selection column built by ConfigureSelectionBox, or null when SelectionBoxVisible
        /// has been turned off. The ActivateEnableDisable callback reads its HeaderTemplate, so
        /// this column has to exist before that property is set.
        /// </summary>
        GridColumn CurrSelectionGridColumn;
        public CheckEdit ColumnSelectionCheckBox;

        /// <summary>
        /// Casts the new value to bool and copies it to the Add button's IsEnabled; it does nothing
        /// if BtnAdd has not been created yet.
        /// </summary>
        protected static void EnabledChanged(object o, DependencyPropertyChangedEventArgs e)
        {
            if (((MyTableView)o).BtnAdd != null)
                ((MyTableView)o).BtnAdd.IsEnabled = (bool)e.NewValue;
        }

        public event GridSelectCheckBoxChangedEventHandler GridSelectCheckBoxChanged;

        /// <summary>
        /// At design time the constructor returns at once, so no buttons, handlers or resource
        /// styles are set up there. At run time it loads the print header, print cell and
        /// auto-filter row styles from application resources, creates the three bar buttons and
        /// subscribes the menu, editor and Loaded handlers.
        /// </summary>
        [Obsolete]
        public MyTableView()
        {
            //We are initializing grid setting Here
            if (DesignerProperties.GetIsInDesignMode(this))
                return;


            this.AllowConditionalFormattingMenu = true;

            // Each style is looked up by resource key, and the as-cast leaves the property null
            // when the key is missing or holds another type.
            this.PrintColumnHeaderStyle = Application.Current.Resources["GridHeaderStyle"] as Style;
            this.PrintCellStyle = Application.Current.Resources["customPrintCellStyle"] as Style;
            this.UseLightweightTemplates = UseLightweightTemplates.None;
            this.BtnAdd = new BarButtonItem()
            {
                Content = "Add",
                Glyph = MySettings.GetImageSource("add"),
                GlyphSize =
                DevExpress.Xpf.Bars.GlyphSize.Small,
            };

            this.BtnDelete = new BarButtonItem()
            {
                Content = "Delete",
                Glyph = MySettings.GetImageSource("delete"),
                GlyphSize = DevExpress.Xpf.Bars.GlyphSize.Small,
            };
            this.BtnLayoutSetting = new BarButtonItem()
            {
                Content = "Layout Setting",
                Glyph = MySettings.GetImageSource("layoutsetting"),
                GlyphSize = DevExpress.Xpf.Bars.GlyphSize.Small,
            };

            BtnAdd.ItemClick += (object Src, ItemClickEventArgs res) =>
            {
                this.AddNewEmptyRow();
            };

            BtnDelete.ItemClick += (object src, ItemClickEventArgs res) =>
            {
                this.DeleteRow();
            };

            BtnLayoutSetting.ItemClick += (object Src, ItemClickEventArgs res) =>
            {
                ShowGridLayoutSetting();
            };
            // ShowMenu fills the context menu anew each time a grid menu opens.
            this.ShowGridMenu += (object sender, GridMenuEventArgs e) =>
                {
                    ShowMenu(sender, e);
                };
            this.ShownEditor += MyTableView_ShownEditor;
            //We are trying to get the custom settings of grid setting
            this.Loaded += MyTableView_Loaded;

            this.AutoFilterRowCellStyle =
Application.Current.Resources["YellowRow"] as Style;

            // Overrides the registered default of false, so columns are best-fitted on a source
            // change until something turns this off. Setting AllowAddButton to true does so.
            this.BestFitOnSourceChange = true;
        }

        BaseControl _CurrParent;

        /// <summary>
        /// Finds the enclosing BaseControl through GetBaseControl on first use and caches it. If no
        /// parent is found, the cache stays null and the lookup is repeated on every access.
        /// </summary>
        BaseControl CurrParent
        {
            get
            {
                if (_CurrParent == null)
                {
                    CurrParent = this.GetBaseControl();
                }
                return _CurrParent;
            }
            set
            {
                _CurrParent = value;
            }
        }

        #endregion Constructors

        #region Public Properties
        public bool SetRowLimit
        {
            get
            {
                return (bool)GetValue(SetRowLimitProperty);
            }
            set
            {
                SetValue(SetRowLimitProperty, value);

            }
        }
        public int RowLimit
        {
            get
            {
                return (int)GetValue(RowLimitProperty);
            }
            set
            {
                SetValue(RowLimitProperty, value);
            }
        }
        /// <summary>
        /// Setting this runs a callback that binds the selection column and its header check box to
        /// CheckBoxEnable. The callback reads CurrSelectionGridColumn.HeaderTemplate, so
        /// SelectionBoxVisible must already have created that column.
        /// </summary>
        public bool ActivateEnableDisable
        {
            get
            {
                return (bool)GetValue(ActivateEnableDisableProperty);
            }
            set
            {
                SetValue(ActivateEnableDisableProperty, value);
            }
        }
        /// <summary>
        /// Setting this to true subscribes the static CommitOnCellValueChanging, which posts every
        /// cell edit to the data source while the user types; setting it to false unsubscribes it.
        /// </summary>
        public bool AllowCommitOnCellValueChanged
        {
            get
            {
                return (bool)GetValue(AllowCommitOnCellValueChangedProperty);
            }
            set
            {
                SetValue(AllowCommitOnCellValueChangedProperty, value);
            }
        }
        /// <summary>
        /// Controls row-state bookkeeping: CellValueChanged, AddNewEmptyRow and DeleteRow record or
        /// check I, U and D states only while it is true. BeginEditExtended turns it on and
        /// CancelEditExtended turns it off.
        /// </summary>
        public bool StoreRowState
        {
            get
            {
                return (bool)GetValue(StoreRowStateProperty);
            }
            set
            {
                SetValue(StoreRowStateProperty, value);
            }
        }

        public string ErrorMessage
        {
            get
            {
                return (string)GetValue(ErrorMessageProperty);
            }
            set
            {
                SetValue(ErrorMessageProperty, value);
            }
        }
        /// <summary>
        /// When not blank, it replaces the parent's TitleHint as the "Report on" line in
        /// GetReportHeader. It is also passed to MyExportHelper by the new-format exports.
        /// </summary>
        public string CustomReportHeader
        {
            get
            {
                return (string)GetValue(CustomReportHeaderProperty);
            }
            set
            {
                SetValue(CustomReportHeaderProperty, value);
            }
        }
        /// <summary>
        /// Appended to the report header as a "Client ID" line when not blank, and passed to
        /// MyExportHelper with the new-format exports.
        /// </summary>
        public string ClientIDForReport
        {
            get
            {
                return (string)GetValue(ClientIDForReportProperty);
            }
            set
            {
                SetValue(ClientIDForReportProperty, value);
            }
        }

        /// <summary>
        /// For Enabling or Disabling Add Button
        /// </summary>
        public bool IsAddEnabled
        {
            get
            {
                return (bool)GetValue(IsAddEnabledProperty);
            }
            set
            {
                SetValue(IsAddEnabledProperty, value);
            }
        }
        /// <summary>
        /// Automatically best-fits columns when the items source changes; setting AllowAddButton to true turns it off
        /// </summary>
        public bool BestFitOnSourceChange
        {
            get
            {
                return (bool)GetValue(BestFitOnSourceChangeProperty);
            }
            set
            {
                SetValue(BestFitOnSourceChangeProperty, value);
            }
        }

        /// <summary>
        /// Defaults to true. While it is on, opening a column or row-indicator menu runs
        /// ValidateRows and disables the Add button if any row reports an error.
        /// </summary>
        public bool ValidateBeforeAdd
        {
            get
            {
                return (bool)GetValue(ValidateBeforeAddProperty);
            }
            set
            {
                SetValue(ValidateBeforeAddProperty, value);
            }
        }


        /// <summary>
        /// Puts the Add button into the column and row-indicator menus. It also enables the
        /// Shift+numpad-plus, Shift+numpad-minus and Tab-at-the-end keyboard shortcuts in
        /// OnPreviewKeyDown.
        /// </summary>
        public bool AllowAddButton
        {
            get
            {
                return (bool)GetValue(AllowAddButtonProperty);
            }
            set
            {
                SetValue(AllowAddButtonProperty, value);
            }
        }
        /// <summary>
        /// Puts Delete into the row-indicator menu, but only when the grid has at least one visible
        /// row.
        /// </summary>
        public bool AllowDeleteButton
        {
            get
            {
                return (bool)GetValue(AllowDeleteButtonProperty);
            }
            set
            {
                SetValue(AllowDeleteButtonProperty, value);

            }
        }
        public bool SetSelectionBoxBehaviour
        {
            get
            {
                return (bool)GetValue(SetSelectionBoxBehaviourProperty);
            }
            set
            {
                SetValue(SetSelectionBoxBehaviourProperty, value);
            }
        }

        public bool SelectionBoxVisible
        {
            get
            {
                return (bool)GetValue(SelectionBoxVisibleProperty);
            }
            set
            {
                try
                {
                    SetValue(SelectionBoxVisibleProperty, value);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Defaults to true. Grid_IsEnabledChanged sets it back to true when the grid is enabled
        /// again, and ActivateEnableDisable binds the header check box's IsEnabled to it.
        /// </summary>
        public bool CheckBoxEnable
        {
            get
            {
                return (bool)GetValue(CheckBoxEnableProperty);
            }
            set
            {
                SetValue(CheckBoxEnableProperty, value);
            }
        }

        public object SelectionBoxHeader
        {
            get
            {
                return GetValue(SelectionBoxHeaderProperty);
            }
            set
            {
                SetValue(SelectionBoxHeaderProperty, value);
            }

        }
        /// <summary>
        /// The header check box state. Changing it selects or unselects all rows, or raises
        /// GridSelectCheckBoxChanged. Grid_ItemsSourceChanged sets it to false when the new source
        /// is null.
        /// </summary>
        public bool SelectionCheckBox
        {
            get
            {
                return (bool)GetValue(SelectionCheckBoxProperty);
            }
            set
            {
                SetValue(SelectionCheckBoxProperty, value);
            }
        }

        #endregion Public Properties

        #region Methods
        /// <summary>
        /// Changes the loading panel through Dispatcher.BeginInvoke. The change happens when the
        /// dispatcher runs the queued action, not by the time this method returns.
        /// </summary>
        void ShowLoadingPanel(bool vBool)
        {
            this.Dispatcher.BeginInvoke(new Action(() => { this.Grid.ShowLoadingPanel = vBool; }));
        }
        /// <summary>
        /// Writes true into the selection field, passing each i from 0 to VisibleRowCount - 1 as
        /// the row handle.
        /// </summary>
        public void SelectAllRows()
        {
            ShowLoadingPanel(true);
            for (int i = 0; i < this.Grid.VisibleRowCount; i++)
            {
                // Columns[SelectFieldName] finds the column by field name, so the selection column
                // must exist, which requires SelectionBoxVisible to be on.
                this.Grid.SetCellValue(i, this.Grid.Columns[SelectFieldName], true);
            }
            ShowLoadingPanel(false);
        }

        /// <summary>
        /// Runs the same loop as SelectAllRows but writes false. Any exception inside the loop is
        /// swallowed, and the loading panel is still reset afterwards.
        /// </summary>
        public void UnSelectAllRows()
        {
            try
            {
                ShowLoadingPanel(true);
                for (int i = 0; i < this.Grid.VisibleRowCount; i++)
                {
                    this.Grid.SetCellValue(i, this.Grid.Columns[SelectFieldName], false);
                }
            }
            catch (Exception ex)
            {

            }
            ShowLoadingPanel(false);
        }
        /// <summary>
        /// Builds the check-box selection column: fixed at the left, with filtering off, two-way
        /// bound to SelectFieldName and not three-state. It is added to the grid now, or on the
        /// first Loaded if Grid is not set yet. CellValueChanging is hooked so a tick is posted
        /// straight away. Any exception is swallowed.
        /// </summary>
        void ConfigureSelectionBox()
        {
            try
            {
                CurrSelectionGridColumn = new GridColumn()
                {
                    HorizontalHeaderContentAlignment = HorizontalAlignment.Center,
                    AllowColumnFiltering = DevExpress.Utils.DefaultBoolean.False,
                    Fixed = FixedStyle.Left,
                    Style = Application.Current.Resources["SelectedGridColumn"] as Style,
                    Binding = new Binding(MyTableView.SelectFieldName) { Mode = BindingMode.TwoWay },
                    EditSettings = new CheckEditSettings()
                    {
                        IsThreeState = false
                    },
                };


                // Posting the editor on each change sends the check value to the bound item at
                // once, rather than when the cell loses focus.
                this.CellValueChanging += MyTableView_CellValueChanging;
                if (this.Grid != null)
                {
                    Grid.Columns.Add(CurrSelectionGridColumn);
                }
                else
                {
                    // When the view has no Grid yet, the column is added by a one-shot Loaded
                    // handler.
                    this.Loaded += MyTableView_LoadedForSelectionBox;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Adds the selection column unless Columns already contains it, then unsubscribes itself
        /// so later Loaded events do nothing here.
        /// </summary>
        void MyTableView_LoadedForSelectionBox(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!this.Columns.Contains(CurrSelectionGridColumn))
                {
                    Grid.Columns.Add(CurrSelectionGridColumn);
                }
                this.Loaded -= MyTableView_LoadedForSelectionBox;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Posts only for the selection field. Other columns keep normal commit timing unless
        /// AllowCommitOnCellValueChanged has added CommitOnCellValueChanging.
        /// </summary>
        void MyTableView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName == MyTableView.SelectFieldName)
            {
                (sender as MyTableView).PostEditor();
            }
        }

        /// <summary>
        /// Moves the focus to the given row and column.
        /// </summary>
        public void SelectCell(int rowHandle, DevExpress.Xpf.Grid.GridColumn column)
        {
            this.FocusedRowHandle = rowHandle;
            this.Grid.CurrentColumn = column;
        }

        /// <summary>
        /// Starts a tracked editing session. It turns StoreRowState off, sets every visible row's
        /// state to null, applies the row indicator template, subscribes CellValueChanged and
        /// finally turns StoreRowState back on. After this call every visible row starts with no
        /// recorded state.
        /// </summary>
        public void BeginEditExtended()
        {
            StoreRowState = false;
            for (int i = 0; i < this.Grid.VisibleRowCount; i++)
            {
                MyControlManager.SetRowState(this.Grid.GetRowState(i), null);
            }

            SetRowTemplate();

            this.CellValueChanged += MyTableView_CellValueChanged;
            StoreRowState = true;
        }
        /// <summary>
        /// Ends tracking and unsubscribes CellValueChanged; the states already written stay on the
        /// rows.
        /// </summary>
        public void CancelEditExtended()
        {
            StoreRowState = false;

            this.CellValueChanged -= MyTableView_CellValueChanged;
        }
        public void BeginEdit() { BeginEditExtended(); }
        /// <summary>
        /// The new modifier hides the base CancelEdit, so a call made through a TableView reference
        /// still runs the base method, not this one.
        /// </summary>
        public new void CancelEdit() { CancelEditExtended(); }
        void MyTableView_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }
        /// <summary>
        /// Marks the edited row only when the column is set, is not the selection column and
        /// tracking is on, so ticking rows never counts as a data change.
        /// </summary>
        void MyTableView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column != null)
            {
                if (e.Column.FieldName != MyTableView.SelectFieldName)
                {
                    if (StoreRowState)
                        UpdateRowState(e.RowHandle);
                }
            }
        }

        public void UpdateRowState()
        {
            UpdateRowState(this.FocusedRowHandle);
        }
        public void UpdateRowState(int vRowHandle)
        {
            try
            {
                DependencyObject LVCurrRow = this.Grid.GetRowState(vRowHandle);
                RowState? LVCurrRowState = MyControlManager.GetRowState(LVCurrRow);

                if (LVCurrRowState != RowState.I && LVCurrRowState != RowState.U)
                {
                    MyControlManager.SetRowState(LVCurrRow, RowState.U);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        void DeleteRow()
        {
            DependencyObject mRowState;
            object mFocusedRow;


            // Raised before any state check, with a null item and state D; a subscriber that sets
            // Handled takes over the delete completely.
            if (GridRowStateChanged != null)
            {

                GridRowStateChangedArgs args = new GridRowStateChangedArgs(null, false, RowState.D);
                GridRowStateChanged(this, args);
                if (args.Handled)
                    return;
            }

            if (StoreRowState)
            {
                // Captured before the prompt is shown and later passed to GridRowDeleted as the
                // deleted item.
                mFocusedRow = this.Grid.SelectedItem;
                int mRowHandle = this.FocusedRowHandle;
                if (!this.Grid.IsValidRowHandle(mRowHandle))
                {
                    return;
                }
                mRowState = this.Grid.GetRowState(mRowHandle);
                RowState? LVCurrState = MyControlManager.GetRowState(mRowState);

                // Rows loaded from the source, whether edited (U) or untouched (null), are only
                // flagged D and left in the list, so GetRowStates<T>(RowState.D) returns them.
                if (LVCurrState == RowState.U || LVCurrState == null)
                {
                    MyMessageHelper.Closed += delegate (object src, EventArgs e)
                    {
                        if (MyMessageHelper.DialogResult == true)
                        {
                            MyControlManager.SetRowState(mRowState, RowState.D);

                            var LVCurrBase = this.GetBaseControl();
                            if (LVCurrBase != null)
                            {
                                LVCurrBase.ClearGridRowValidation(this, this.FocusedRowHandle);
                                LVCurrBase.ValidationControl.ClearError();
                            }
                            if (GridRowDeleted != null)
                            {
                                GridRowDeleted(this, new GridRowDeletedArgs(mFocusedRow));
                            }
                        }
                    };
                    // The Closed handler is subscribed before the prompt is shown, so it is in
                    // place when the prompt closes, and it acts only when DialogResult is true.
                    MyMessageHelper.ShowConfirmation("Do you want to DELETE?");
                }
                else if (LVCurrState == RowState.I || LVCurrState == null)
                {
                    MyMessageHelper.Closed += delegate (object src, EventArgs e)
                    {

                        if (MyMessageHelper.DialogResult == true)
                        {
                            int mListIndex = this.Grid.GetListIndexByRowHandle(this.FocusedRowHandle);

                            var LVCurrBase = this.GetBaseControl();
                            if (LVCurrBase != null)
                            {
                                LVCurrBase.ClearGridRowValidation(this, this.FocusedRowHandle);
                                LVCurrBase.ValidationControl.ClearError();
                            }
                            // Calls the base view's DeleteRow(int) overload for the handle that is
                            // focused when the prompt closes, which takes the inserted row out of
                            // the grid instead of flagging it.
                            this.DeleteRow(this.FocusedRowHandle);

                            if (GridRowDeleted != null)
                            {
                                GridRowDeleted(this, new GridRowDeletedArgs(mFocusedRow));
                            }
                        }
                    };
                    MyMessageHelper.ShowConfirmation("Do you want to DELETE?");
                }
            }
        }

        #region Add New Row

        public void AddNewEmptyRow(object vNewItem = null)
        {
            try
            {
                //There could be situation where focusedRow is no longer in edit mode 

                this.CommitEditing();

                object LVCurrErrorMsg = null;
                // Rows can only be added when ItemsSource implements IList; otherwise LVDataSource
                // is null, the validation loop is skipped and the later calls end in the catch,
                // which shows an error message.
                IList LVDataSource = this.Grid.ItemsSource as IList;

                //Some times we get empty list when grid is initialized
                if (LVDataSource != null)
                {
                    // Loops over list indexes, not row handles, and GetErrorRowByIndex converts
                    // each index, so every item in the list is checked whatever the sort order.
                    for (int i = 0; i < LVDataSource.Count; i++)
                    {
                        LVCurrErrorMsg = GetErrorRowByIndex(i);
                        if (LVCurrErrorMsg != null)
                        {
                            if (CurrParent != null)
                            {
                                CurrParent.ValidationControl.SetError(LVCurrErrorMsg.ToString());
                            }
                            if (GridRowStateChanged != null)
                            {
                                GridRowStateChanged(this, new GridRowStateChangedArgs(null, true, RowState.I));
                            }
                            return;
                        }
                    }

                }
                // Reached only when no row reported an error; it clears any message left from an
                // earlier attempt.
                if (CurrParent != null)
                {
                    CurrParent.ValidationControl.ClearError();
                }



                if (vNewItem == null)
                {
                    // The item type is the list's first generic argument. For example, an
                    // ObservableCollection<Order> gives Order, which needs a public parameterless
                    // constructor for Activator.CreateInstance.
                    Type LVDataSourceType = LVDataSource.GetType();

                    if (LVDataSourceType.IsGenericType)
                    {
                        LVDataSourceType = LVDataSourceType.GetGenericArguments().First();
                    }

                    vNewItem = Activator.CreateInstance(LVDataSourceType);
                }

                if (GridRowStateChanged != null)
                {
                    GridRowStateChangedArgs LVGridRowArgs = new GridRowStateChangedArgs(vNewItem, false, RowState.I);
                    GridRowStateChanged(this, LVGridRowArgs);
                    if (LVGridRowArgs.Cancel)
                        return;
                }

                // The grid shows the new row through the collection's change notification, so the
                // source should be a notifying list such as the ObservableCollection set by
                // SetObservableCollection.
                LVDataSource.Add(vNewItem);
                Grid.Focus();
                // The new row's handle is looked up from its list index, Count - 1, so sorting
                // and filtering are taken into account.
                int mNewItemIndex = this.Grid.GetRowHandleByListIndex(LVDataSource.Count - 1);

                // Editing starts in the column after the selection box when that column is shown,
                // because the selection column is fixed at the left. Otherwise it starts in the
                // first visible column.
                this.FocusedRowHandle = mNewItemIndex;
                this.Grid.CurrentColumn = SelectionBoxVisible ? this.VisibleColumns[1] : this.VisibleColumns[0];
                this.ShowEditor();

                if (StoreRowState)
                {
                    int mRowHandle = this.FocusedRowHandle;
                    MyControlManager.SetRowState(this.Grid.GetRowState(mRowHandle), RowState.I);
                }
            }
            catch (Exception ex)
            {
                MyMessageHelper.ShowError("Error While Adding New Row", ex.ToString());
            }
        }
        #endregion Add New Row
        /// <summary>
        /// Returns null for a row with no recorded state, which is the case for a row not edited
        /// since BeginEditExtended.
        /// </summary>
        public RowState? GetRowState(int vFocusedRowHandle)
        {
            DependencyObject mRowState = this.Grid.GetRowState(vFocusedRowHandle);
            RowState? LVRowState = MyControlManager.GetRowState(mRowState);
            return LVRowState;
        }
        /// <summary>
        /// Collects the rows that have a recorded state, keyed by the row item cast to T. It walks
        /// handles 0 to VisibleRowCount - 1, so only visible rows are read. T must be the row item
        /// type or the cast throws, and the same item appearing twice would throw on the duplicate
        /// key.
        /// </summary>
        public Dictionary<T, RowState> GetRowStates<T>()
        {
            Dictionary<T, RowState> LVGetRowStateReply = new Dictionary<T, RowState>();
            for (int LBRowIndex = 0; LBRowIndex < this.Grid.VisibleRowCount; LBRowIndex++)
            {
                RowState? LVCurrRowState = MyControlManager.GetRowState(this.Grid.GetRowState(LBRowIndex));
                if (LVCurrRowState != null)
                {
                    // Casting through object lets the generic cast to T compile from the object
                    // that GetRow returns.
                    LVGetRowStateReply.Add((T)(object)this.Grid.GetRow(LBRowIndex), LVCurrRowState.Value);
                }
            }
            return LVGetRowStateReply;
        }
        /// <summary>
        /// Clears every column filter before reading, which also changes what the user sees. With
        /// vGetAllRows false it delegates to the overload above. Otherwise every visible row is
        /// returned and a missing state counts as U, so rows with states I, none and D give I, U
        /// and D.
        /// </summary>
        public Dictionary<T, RowState> GetRowStates<T>(bool vGetAllRows)
        {
            foreach (GridColumn LVCurrColumn in this.Grid.Columns)
            {
                // Filters are cleared first because only rows currently visible are enumerated.
                this.Grid.ClearColumnFilter(LVCurrColumn);
            }
            if (!vGetAllRows)
                return this.GetRowStates<T>();

            Dictionary<T, RowState> LVGetRowStateReply = new Dictionary<T, RowState>();
            for (int LBRowIndex = 0; LBRowIndex < this.Grid.VisibleRowCount; LBRowIndex++)
            {
                RowState? LVCurrRowState = MyControlManager.GetRowState(this.Grid.GetRowState(LBRowIndex));
                if (LVCurrRowState == null)
                {
                    LVGetRowStateReply.Add((T)(object)this.Grid.GetRow(LBRowIndex), RowState.U);
                }
                else
                {
                    LVGetRowStateReply.Add((T)(object)this.Grid.GetRow(LBRowIndex), LVCurrRowState.Value);
                }
            }
            return LVGetRowStateReply;
        }
        /// <summary>
        /// Returns the row items whose recorded state equals vRowState. A null state never matches,
        /// so unchanged rows are not in the result of GetRowStates&lt;T&gt;(RowState.U).
        /// </summary>
        public List<T> GetRowStates<T>(RowState vRowState)
        {
            List<T> LVGetRowStateReply = new List<T>();
            for (int LBRowIndex = 0; LBRowIndex < this.Grid.VisibleRowCount; LBRowIndex++)
            {
                RowState? LVCurrRowState = MyControlManager.GetRowState(this.Grid.GetRowState(LBRowIndex));
                if (LVCurrRowState == vRowState)
                {
                    LVGetRowStateReply.Add((T)(object)this.Grid.GetRow(LBRowIndex));
                }
            }
            return LVGetRowStateReply;
        }
        /// <summary>
        /// Returns true when no list row reports an error through GetErrorRowByIndex; a null or
        /// non-IList source counts as valid.
        /// </summary>
        bool ValidateRows()
        {
            IList LVDataSource = this.Grid.ItemsSource as IList;
            if (LVDataSource != null)
            {
                for (int i = 0; i < LVDataSource.Count; i++)
                {
                    if (GetErrorRowByIndex(i) != null)
                        return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Maps the list index to a row handle and skips rows marked D. It then raises row
        /// validation: if a handler marks the row invalid, its ErrorContent is returned; otherwise
        /// the item's IDataErrorInfo.Error is returned when it is not blank. Null means the row has
        /// no error.
        /// </summary>
        public Object GetErrorRowByIndex(int vIndex)
        {
            // Rows flagged D are never validated, so a deleted row with bad data does not block
            // AddNewEmptyRow or disable the Add button.
            RowState? LVCurrRowState = MyControlManager.GetRowState(this.Grid.GetRowState(this.Grid.GetRowHandleByListIndex(vIndex)));
            if (LVCurrRowState == RowState.D)
            {
                return null;
            }
            GridRowValidationEventArgs args = new GridRowValidationEventArgs(this.Grid, this.Grid.GetRowByListIndex(vIndex), this.Grid.GetRowHandleByListIndex(vIndex), this);
            RaiseValidateRow(args);
            if (args.IsValid)
            {
                IDataErrorInfo LVDataErrorInfo = this.Grid.GetRowByListIndex(vIndex) as IDataErrorInfo;
                if (LVDataErrorInfo != null)
                {
                    string LVEachSourceRowError = LVDataErrorInfo.Error;
                    if (!string.IsNullOrWhiteSpace(LVEachSourceRowError))
                    {
                        return LVEachSourceRowError;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return args.ErrorContent;
            }
        }

        #region Layout Setting
        /// <summary>
        /// Disposed and cleared in Dispose. LayoutSettingDataContext dereferences it, so it must be
        /// set before that property is used.
        /// </summary>
        public MyGridControlLayoutSettings LayoutSetting
        {
            get;
            set;
        }
        /// <summary>
        /// Undoes ShowGridLayoutSetting: hides the loading panel and restores the
        /// WaitIndicatorStyle saved in TempStyle.
        /// </summary>
        public void CloseLayoutSetting()
        {
            this.Grid.ShowLoadingPanel = false;
            this.WaitIndicatorStyle = TempStyle;
        }
        public object LayoutSettingDataContext
        {
            get
            {
                return this.LayoutSetting.LayoutSettingRoot.DataContext;
            }
            set
            {
                this.LayoutSetting.LayoutSettingRoot.DataContext = value;
            }
        }
        /// <summary>
        /// Runs once and unsubscribes itself, because WPF raises Loaded again each time the view
        /// re-enters the visual tree. Setup that needs the Grid happens here: the
        /// ItemsSourceChanged hook, layout lookup, scroll bar style, the extra wait indicator and
        /// the printable link.
        /// </summary>
        void MyTableView_Loaded(object sender, RoutedEventArgs e)
        {
            this.Grid.ItemsSourceChanged += Grid_ItemsSourceChanged;
            this.Loaded -= MyTableView_Loaded;
            CheckDefaultLayout();
            ConfigureScrollBarStyle();
            if (TableViewWaitIndicator == null)
            {
                // Finds the template part named PART_LoadingPanel; the extra indicator is added to
                // the children of that part's parent Grid panel.
                WaitIndicator LVCurrParent = MyExtendedMethods.FindChild<WaitIndicator>(this.Grid, "PART_LoadingPanel");
                TableViewWaitIndicator = new WaitIndicator()
                {
                    Style = Application.Current.Resources["GridControlEnableStyle"] as Style,
                    Visibility = System.Windows.Visibility.Collapsed
                };
                // Subscribed inside the null check on TableViewWaitIndicator, so the handler is
                // attached only once.
                Grid.IsEnabledChanged += Grid_IsEnabledChanged;
                if (LVCurrParent != null)
                {
                    (LVCurrParent.Parent as Grid).Children.Add(TableViewWaitIndicator);
                }
            }

            _PrintableControlLink = new PrintableControlLink(this);
        }

        /// <summary>
        /// Enabling the grid also sets CheckBoxEnable back to true; disabling it only shows the
        /// indicator.
        /// </summary>
        private void Grid_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                CheckBoxEnable = true;
                TableViewWaitIndicator.Visibility = Visibility.Collapsed;
            }
            else
            {
                TableViewWaitIndicator.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Adds the scroll bar style chosen in the application-wide settings to the grid; the other
        /// values leave the grid as it is.
        /// </summary>
        void ConfigureScrollBarStyle()
        {
            switch (ApplicationSettings.Current.ScrollBarType)
            {
                case ScrollBarType.Football:
                    MyStyleManager.AddFootBallScrollBar(this.Grid);
                    break;
                case ScrollBarType.Fish:
                    MyStyleManager.AddFishScrollBar(this.Grid);
                    break;
                case ScrollBarType.None:
                    break;
                case ScrollBarType.ScrollBarTest:
                    break;
                default:
                    break;
            }
        }

        #region Layout Setting
        private const string TempDefaultLayoutFolderName = "gridDefaultLayout";
        /// <summary>
        /// The export file name, taken from the parent's TitleHint by InitiateExportToGrid and
        /// GenerateCSVFile. Without a parent it is "No Name." on the new-format paths and empty on
        /// the legacy Excel path.
        /// </summary>
        string _DefaultFileName;
        /// <summary>
        /// The parent cached by the export methods, so that GenerateExcel's finally block can clear
        /// its IsLoading flag.
        /// </summary>
        BaseControl _BaseControl;

        /// <summary>
        /// Any exception from the layout lookup is shown in a message box instead of propagating
        /// out of the Loaded handler.
        /// </summary>
        public void CheckDefaultLayout()
        {
            try
            {
                FindDefaultGridLayout();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        void SaveDefaultGridLayout()
        {
        }

        void FindDefaultGridLayout()
        {
        }

        public void RestoreDefaultGridLayout()
        {
        }
        /// <summary>
        /// Swaps WaitIndicatorStyle for the layout-setting panel style and shows the loading panel,
        /// which then acts as the settings panel. The old style is kept in TempStyle for
        /// CloseLayoutSetting. Nothing happens if the loading panel is already showing, so
        /// TempStyle is not overwritten with the panel style.
        /// </summary>
        void ShowGridLayoutSetting()
        {


            if (!this.Grid.ShowLoadingPanel)
            {
                TempStyle = this.WaitIndicatorStyle;
                this.WaitIndicatorStyle = Application.Current.Resources["GridLayoutSettingPanelStyle"] as Style;
                this.Grid.ShowLoadingPanel = true;
            }
        }
        /// <summary>
        /// A key made of the grid name and the view name; for example, a grid named OrdersGrid with
        /// a view named OrdersView gives "OrdersGrid.OrdersView". It throws when the view has no
        /// Name or Grid is not a GridControl, and IsLayoutSaved passes that exception on.
        /// </summary>
        public string GridLayoutID
        {
            get
            {
                GridControl LVCurrGrid = Grid as GridControl;
                if (string.IsNullOrWhiteSpace(this.Name) || LVCurrGrid == null)
                {
                    throw new Exception("This Grid does not has a \"NAME\".Hence cannot do Layout Setting");
                }
                return string.Format("{0}.{1}", LVCurrGrid.Name, this.Name);
            }
        }
        /// <summary>
        /// The getter serializes the current grid layout into a byte array, and the setter restores
        /// the layout from such bytes, so a value from get can be set back. A null value throws
        /// from the MemoryStream constructor.
        /// </summary>
        public byte[] GridLayoutStream
        {
            get
            {
                // A new MemoryStream is used for each read, and ToArray copies what was written
                // into it.
                MemoryStream LVCurrStream = new MemoryStream();
                this.Grid.SaveLayoutToStream(LVCurrStream);
                return LVCurrStream.ToArray();
            }
            set
            {
                this.Grid.RestoreLayoutFromStream(new MemoryStream(value));
            }
        }
        /// <summary>
        /// Checks whether ApplicationSettings.GridLayouts has an entry under GridLayoutID.
        /// </summary>
        public bool IsLayoutSaved
        {
            get
            {
                return ApplicationSettings.Current.GridLayouts.ContainsKey(GridLayoutID);
            }
        }
        #endregion
        #region Context Menu
        /// <summary>
        /// Adds an empty column first and then opens the editor on it. The empty FieldName is how
        /// the editor code tells a new column from an existing one.
        /// </summary>
        void ShowUnBound()
        {
            GridColumn LVCurrColumn = new GridColumn()
            {
                AllowUnboundExpressionEditor = true,
            };

            this.Columns.Add(LVCurrColumn);

            this.ShowUnboundExpressionEditor(LVCurrColumn);
        }
        /// <summary>
        /// The suffix is taken when the dialog opens. ShowUnBound has already added the new column
        /// by then, so 5 columns give "FieldName6", "Header6" and "UnboundColumn6". Confirming also
        /// renames an existing column this way. Cancelling removes a new column.
        /// </summary>
        public override void ShowUnboundExpressionEditor(ColumnBase vColumn)
        {
            var LVCurrExpressionEditorControl = new MyExpressionEditorControl(vColumn);
            var mTempName = Columns.Count + 1;
            DialogClosedDelegate LVDialogClosedDelegate = new DialogClosedDelegate((dialogResult) =>
            {
                {
                    if (dialogResult == true)
                    {
                        vColumn.UnboundExpression = LVCurrExpressionEditorControl.Expression;
                        vColumn.FieldName = "FieldName" + mTempName.ToString();
                        vColumn.Header = string.IsNullOrWhiteSpace(LVCurrExpressionEditorControl.UnBoundColumn.Header) ? ("Header" + mTempName.ToString()) : LVCurrExpressionEditorControl.UnBoundColumn.Header;
                        vColumn.Name = "UnboundColumn" + mTempName.ToString();
                        vColumn.UnboundType = LVCurrExpressionEditorControl.UnBoundColumn.ColumnType;
                    }
                    else if (string.IsNullOrEmpty(vColumn.FieldName))
                    {
                        this.Columns.Remove(vColumn as GridColumn);
                    }
                }
            });

            // Raised before the dialog is built; a handler that sets Handled stops the dialog from
            // opening.
            var LVCurrArg = new ExpressionEditorCreatedEventArgsBase(LVCurrExpressionEditorControl, vColumn) { RoutedEvent = UnboundExpressionEditorCreatedEvent };
            RaiseEventInOriginationView(LVCurrArg);
            if (LVCurrArg.Handled)
                return;


            // The editor control is customized when it loads, and _ActiveColumn is set first so
            // that handler can read it.
            LVCurrExpressionEditorControl.Loaded += expressionEditorControl_Loaded;
            _ActiveColumn = vColumn;
            // FloatingContainer.ShowDialogContent shows the editor as a resizable 600 x 550 dialog
            // titled Expression Editor that Escape closes. The closed delegate receives the
            // result.
            var LVExpressionWindow = new DXDialog()
            {
                Content = FloatingContainer.ShowDialogContent(LVCurrExpressionEditorControl, this, new Size(600, 550),
                new FloatingContainerParameters()
                {
                    ClosedDelegate = LVDialogClosedDelegate,
                    Title = "Expression Editor",
                    AllowSizing = true,
                    CloseOnEscape = true,
                })
            };
        }

        /// <summary>
        /// Fills the control's UnBoundColumn. For a new column (empty FieldName) the header is
        /// "Header" plus Columns.Count + 1, so 6 columns give "Header7", matching the suffix in
        /// ShowUnboundExpressionEditor, and the type is String. An existing column keeps its own
        /// header and unbound type. A DataLayoutControl bound to that object is then added so the
        /// user can edit both.
        /// </summary>
        void expressionEditorControl_Loaded(object sender, RoutedEventArgs e)
        {
            var LVLoadedControl = (MyExpressionEditorControl)sender;

            if (_ActiveColumn != null && string.IsNullOrEmpty(_ActiveColumn.FieldName))
            {
                LVLoadedControl.UnBoundColumn = new UnBoundColumn()
                {
                    Header = "Header" + (Columns.Count + 1).ToString(),
                    ColumnType = DevExpress.Data.UnboundColumnType.String
                };
            }
            else
            {
                LVLoadedControl.UnBoundColumn = new UnBoundColumn()
                {
                    Header = Convert.ToString(_ActiveColumn.Header),
                    ColumnType = _ActiveColumn.UnboundType
                };
            }

            // FindControlByType<Grid> picks a Grid panel inside the editor control, and the new
            // layout control is appended to that panel's children.
            var LVX = LVLoadedControl.FindControlByType<Grid>();
            var LVUnboundControl = new DevExpress.Xpf.LayoutControl.DataLayoutControl()
            {
                Orientation = Orientation.Horizontal,
                CurrentItem = LVLoadedControl.UnBoundColumn,
                Height = 150,
                VerticalAlignment = VerticalAlignment.Top
            };
            LVX.Children.Add(LVUnboundControl);

            // Both text edits are found by name inside the editor template; the description edit
            // is adjusted only when the expression edit was found.
            var LVCurrTextEdit = LVLoadedControl.FindControlByType<TextEdit>("expressionTextEdit");
            if (LVCurrTextEdit != null)
            {
                LVCurrTextEdit.Height = 65;

                LVCurrTextEdit.VerticalAlignment = VerticalAlignment.Bottom;
                this.SetTextEditStyle(LVCurrTextEdit);

                LVCurrTextEdit = LVLoadedControl.FindControlByType<TextEdit>("descriptionEdit");
                this.SetTextEditStyle(LVCurrTextEdit);

                LVCurrTextEdit.Height = 195;
            }
        }
        void SetTextEditStyle(TextEdit vTextEdit)
        {
            //Since Mask Text is not working for unbound column
            vTextEdit.Mask = null;
            vTextEdit.MaskType = MaskType.None;
        }

        void RemoveUnBound(GridColumn mColumn)
        {
            this.Grid.Columns.Remove(mColumn);
        }
        #endregion
        #region Exporting To Excel
        public ExcelColumnSettings ExcelColumnSettings
        {
            get;
            set;
        }
        string GetReportHeader()
        {
            StringBuilder LVReportHeaderBuilder = new StringBuilder();

            var LVCurrBase = this.GetBaseControl();
            string LVTitle = !string.IsNullOrWhiteSpace(CustomReportHeader) ? CustomReportHeader : (LVCurrBase != null ? LVCurrBase.TitleHint : string.Empty);

            LVReportHeaderBuilder.Append(MySettings.CurrCompany);

            if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress1))
                LVReportHeaderBuilder.AppendFormat("\n {0}", MySettings.CurrCompanyAddress1);

            if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress2))
                LVReportHeaderBuilder.AppendFormat("\n {0}", MySettings.CurrCompanyAddress2);

            if (!string.IsNullOrWhiteSpace(MySettings.CurrCompanyAddress3))
                LVReportHeaderBuilder.AppendFormat("\n {0}", MySettings.CurrCompanyAddress3);

            if (!string.IsNullOrWhiteSpace(MySettings.CurrFinancialYear))
                LVReportHeaderBuilder.AppendFormat("\nFinancial Year : {0} ", MySettings.CurrFinancialYear);

            if (!string.IsNullOrWhiteSpace(ClientIDForReport))
                LVReportHeaderBuilder.AppendFormat("\nClient ID : {0} ", ClientIDForReport);

            if (!string.IsNullOrWhiteSpace(LVTitle))
                LVReportHeaderBuilder.AppendFormat("\nReport on : {0} ", LVTitle);

            return LVReportHeaderBuilder.ToString();
        }
        [Obsolete]
        public void ExportToExcel(bool vShowSaveDialog = false)
        {
            InitiateExportToGrid();
        }
        /// <summary>
        /// Picks the export path from the CurrOldExcelFormat setting. For any value other than "Y",
        /// the view is exported to XLSX in memory, rewound and passed to
        /// MyExportHelper.GenerateExcel with the header, client ID and file name. For "Y", the
        /// parent is flagged as loading and the legacy GenerateExcel(ExportState.Excel) path runs,
        /// which clears the flag in its finally block.
        /// </summary>
        [Obsolete]
        public void InitiateExportToGrid()
        {
            if (MySettings.CurrOldExcelFormat != "Y")
            {
                _BaseControl = this.GetBaseControl();
                // Falls back to "No Name." when no parent is found; the legacy branch below falls
                // back to an empty string instead.
                _DefaultFileName = (_BaseControl != null) ? _BaseControl.TitleHint : "No Name.";

                Grid.ShowLoadingPanel = true;
                using (MemoryStream LVMemmoryStream = new MemoryStream())
                {
                    this.ExportToXlsx(LVMemmoryStream);
                    // Rewinds the stream after ExportToXlsx has written it, so the helper receives
                    // the data from the start.
                    LVMemmoryStream.Seek(0, SeekOrigin.Begin);

                    MyExportHelper.GenerateExcel(LVMemmoryStream, this.CustomReportHeader, this.ClientIDForReport, _DefaultFileName, false, false);
                    Grid.ShowLoadingPanel = false;
                }
            }
            else
            {

                _BaseControl = this.GetBaseControl();
                _DefaultFileName = (_BaseControl != null) ? _BaseControl.TitleHint : string.Empty;
                if (_BaseControl != null)
                {
                    _BaseControl.IsLoading = true;
                }
                GenerateExcel(ExportState.Excel);
            }
        }
        /// <summary>
        /// The legacy column export. When the new format is active it hands over to
        /// InitiateExportToGrid. The title is the parent's TitleHint with slashes replaced by
        /// spaces, otherwise the grid's Tag text. An empty settings list is filled with one
        /// auto-width, string-typed entry per visible column, in Columns order with each visible
        /// index recorded. The list passed in is modified.
        /// </summary>
        [Obsolete]
        public void ExportToExcel(List<ExcelColumnSettings> vExcelColumnSettings)
        {
            if (MySettings.CurrOldExcelFormat != "Y")
            {
                InitiateExportToGrid();
                return;
            }
            var LVCurrBase = this.GetBaseControl();
            // Without a parent the title is the grid's Tag text, or empty when the Tag is blank.
            string LVTitle = (LVCurrBase != null) ? LVCurrBase.TitleHint.Replace("/", (" ")) : !string.IsNullOrWhiteSpace(Convert.ToString(this.Grid.Tag)) ? Convert.ToString(this.Grid.Tag) : string.Empty;

            //Create custom column settings
            if (vExcelColumnSettings.Count == 0)
            {
                foreach (GridColumn LVGridColumn in this.Columns)
                {
                    // Hidden columns and the selection column are left out of the generated
                    // settings.
                    if (LVGridColumn.Visible && LVGridColumn.FieldName != MyTableView.SelectFieldName)
                    {
                        ExcelColumnSettings LVExcelColumnSettings = new ExcelColumnSettings()
                        {
                            ColumnIndexInGrid = LVGridColumn.VisibleIndex,
                            IsAutoWidth = true,
                            FieldName = LVGridColumn.FieldName,
                            IsColumnType = ExcelColumnSettings.ColumnType.String,
                            HeaderText = Convert.ToString(LVGridColumn.HeaderCaption),
                            ColumnWidth = LVGridColumn.ActualDataWidth
                        };
                        vExcelColumnSettings.Add(LVExcelColumnSettings);
                    }
                }
            }

            MyExportHelper.Create(this.Grid, vExcelColumnSettings, LVTitle);
        }

        /// <summary>
        /// Builds GridReportGenerationArgs with the report header and raises
        /// BeforeReportGeneration, then acts on vExportState. Excel runs the column export with any
        /// settings a handler put on the args, Preview shows a modal print preview of the view, and
        /// Pdf does nothing. The finally block clears the parent's IsLoading flag and the loading
        /// panel on every path, including errors.
        /// </summary>
        [Obsolete]
        public void GenerateExcel(ExportState vExportState)
        {
            try
            {
                string LVViewType = string.Empty;
                GridReportGenerationArgs LVArgs = null;
                switch (LVViewType)
                {
                    default:
                        LVArgs = new GridReportGenerationArgs(this.GetReportHeader(), this.link);
                        if (BeforeReportGeneration != null)
                            this.BeforeReportGeneration(this, LVArgs);
                        break;
                }

                switch (vExportState)
                {
                    case ExportState.Excel:
                        Grid.ShowLoadingPanel = true;
                        // LVArgs.ExcelColumnSettings may have been filled by a
                        // BeforeReportGeneration handler; ExportToExcel then checks the format
                        // setting again before exporting.
                        ExportToExcel(LVArgs.ExcelColumnSettings);

                        Grid.ShowLoadingPanel = false;
                        if (_BaseControl != null)
                        {
                            _BaseControl.IsLoading = false;
                        }
                        break;
                    case ExportState.Preview:
                        if (MySettings.CurrOldExcelFormat != "Y")
                        {
                            // The header template and data, then the footer template, are set on
                            // the shared link created in Loaded, before the document is built.
                            _PrintableControlLink.PageHeaderTemplate = Application.Current.Resources["ReportHeaderData"] as DataTemplate;
                            _PrintableControlLink.PageHeaderData = GetReportHeader();
                            DocumentPreviewWindow LVDocViewer = new DocumentPreviewWindow();
                            LinkPreviewModel LVLinkPreviewModel = new LinkPreviewModel(_PrintableControlLink);
                            _PrintableControlLink.PageFooterTemplate = Application.Current.Resources["pageFooterTemplate"] as DataTemplate;

                            LVDocViewer.Model = LVLinkPreviewModel;
                            // CreateDocument(true) builds the pages in the background while the
                            // preview window, shown modally on the next line, displays them.
                            _PrintableControlLink.CreateDocument(true);
                            LVDocViewer.ShowDialog();
                        }
                        else
                        {

                            _PrintableControlLink.PageHeaderTemplate = Application.Current.Resources["ReportHeaderData"] as DataTemplate;
                            _PrintableControlLink.PageHeaderData = GetReportHeader();
                            DocumentPreviewWindow LVDocViewer = new DocumentPreviewWindow();
                            LinkPreviewModel LVLinkPreviewModel = new LinkPreviewModel(_PrintableControlLink);
                            _PrintableControlLink.PageFooterTemplate = Application.Current.Resources["pageFooterTemplate"] as DataTemplate;

                            LVDocViewer.Model = LVLinkPreviewModel;
                            _PrintableControlLink.CreateDocument(true);
                            LVDocViewer.ShowDialog();
                        }
                        break;
                    case ExportState.Pdf:
                        break;
                }
                return;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (_BaseControl != null)
                {
                    _BaseControl.IsLoading = false;
                }
                Grid.ShowLoadingPanel = false;
            }
        }
        #endregion

        #region CSV File
        /// <summary>
        /// Uses one of two CSV paths, chosen by CurrOldExcelFormat. The new-format path exports
        /// through the base ExportToCsv into memory and passes the result to
        /// MyExportHelper.GenerateExcel. The legacy path asks for a file path and writes the text
        /// itself.
        /// </summary>
        public void GenerateCSVFile()
        {
            if (MySettings.CurrOldExcelFormat != "Y")
            {
                _BaseControl = this.GetBaseControl();
                _DefaultFileName = (_BaseControl != null) ? _BaseControl.TitleHint : "No Name.";
                if (_BaseControl != null)
                    _BaseControl.IsLoading = true;
                using (MemoryStream LVMemmoryStream = new MemoryStream())
                {
                    this.ExportToCsv(LVMemmoryStream);
                    LVMemmoryStream.Seek(0, SeekOrigin.Begin);

                    // The same helper call as the XLSX path; only the last argument differs, true
                    // here.
                    MyExportHelper.GenerateExcel(LVMemmoryStream, this.CustomReportHeader, this.ClientIDForReport, _DefaultFileName, false, true);
                    if (_BaseControl != null)
                        _BaseControl.IsLoading = false;
                }

            }
            else
            {
                // The legacy path needs a source and at least one visible row; otherwise it only
                // shows a message.
                if (Grid.ItemsSource != null && Grid.VisibleRowCount > 0)
                {
                    _BaseControl = this.GetBaseControl();
                    string LVTitle = (_BaseControl != null) ? _BaseControl.TitleHint : !string.IsNullOrWhiteSpace(Convert.ToString(this.Grid.Tag)) ? Convert.ToString(this.Grid.Tag) : string.Empty;
                    Grid.ShowLoadingPanel = true;

                    if (_BaseControl != null)
                    {
                        _BaseControl.IsLoading = true;
                    }

                    // The suggested file name is the title, and the filter offers only .csv files.
                    Microsoft.Win32.SaveFileDialog LVCurrSaveFileDialog = new Microsoft.Win32.SaveFileDialog()
                    {
                        FileName = LVTitle,
                    };

                    LVCurrSaveFileDialog.Filter = "csv files (*.csv)|*.csv";
                    bool? LVCurrDialogResult = LVCurrSaveFileDialog.ShowDialog();
                    // Cancelling the dialog skips writing; the loading state is cleared after this
                    // block either way.
                    if (LVCurrDialogResult.HasValue && LVCurrDialogResult.Value)
                    {
                        LVCurrSaveFileDialog.DefaultExt = ".csv";
                        System.IO.Stream LVOutputStream = LVCurrSaveFileDialog.OpenFile();
                        // Fields are separated by a comma and a space, and the last field on a
                        // line has no separator; for example, columns A, B and C give the header
                        // line "A, B, C".
                        string mSeperator = ",";
                        StringBuilder LVCurrOutputBuilder = new StringBuilder();

                        //Getting Header Rows
                        for (int i = 0; i < Grid.Columns.Count; i++)
                        {
                            LVCurrOutputBuilder.Append(i + 1 < Grid.Columns.Count ? (Grid.Columns[i].Header?.ToString()) + mSeperator + " "
                                : Grid.Columns[i].Header);
                        }
                        LVCurrOutputBuilder.AppendLine();
                        // Rows are read by handle from 0 to VisibleRowCount - 1 across all columns
                        // in Columns order. DateTime cells are written as dd/MM/yyyy, other values
                        // through Convert.ToString, and null as empty.
                        for (int i = 0; i < Grid.VisibleRowCount; i++)
                        {
                            for (int j = 0; j < Grid.Columns.Count; j++)
                            {
                                string LVCurrRowValue = string.Empty;

                                // The exact type test still matches a nullable DateTime cell,
                                // because boxing a Nullable<DateTime> that holds a value produces
                                // a plain boxed DateTime.
                                if (Grid.GetCellValue(i, Grid.Columns[j]) != null && Grid.GetCellValue(i, Grid.Columns[j]).GetType() == typeof(DateTime))
                                {
                                    LVCurrRowValue =
                                    Convert.ToDateTime(Grid.GetCellValue(i, Grid.Columns[j])).ToString("dd/MM/yyyy");
                                }
                                else
                                {
                                    LVCurrRowValue =
Convert.ToString(Grid.GetCellValue(i, Grid.Columns[j]));
                                }
                                LVCurrOutputBuilder.Append(j + 1 < Grid.Columns.Count ? LVCurrRowValue + mSeperator + " "
                                : LVCurrRowValue);
                            }
                            LVCurrOutputBuilder.AppendLine();
                        }
                        // The whole text is encoded as UTF-8 and written to the chosen file in one
                        // call.
                        byte[] LVCurrBytes = new UTF8Encoding(true).GetBytes(LVCurrOutputBuilder.ToString());
                        LVOutputStream.Write(LVCurrBytes, 0, LVCurrBytes.Length);
                        LVOutputStream.Close();
                        LVOutputStream.Dispose();
                    }
                    Grid.ShowLoadingPanel = false;
                    if (_BaseControl != null)
                    {
                        _BaseControl.IsLoading = false;
                        _BaseControl.ShowInformation("CSV file Exported Successfully.");
                        return;
                    }
                }
                else
                {
                    MyMessageHelper.ShowMessage("No Data To Generate CSV File");
                }
            }
        }
        #endregion

        /// <summary>
        /// Applies the row indicator template from application resources when tracked editing
        /// begins; the catch only rethrows.
        /// </summary>
        void SetRowTemplate()
        {
            try
            {
                this.RowIndicatorContentTemplate = Application.Current.Resources["GridRowIndicatorContentTemplate"] as DataTemplate;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ObservableCollection copies the elements of the list it is given, so rows later added to
        /// the grid, including by AddNewEmptyRow, go into that collection, and later changes to
        /// vSource are not seen by the grid.
        /// </summary>
        public void SetObservableCollection<T>(List<T> vSource)
        {
            try
            {
                var LVCurrListCollection = new ObservableCollection<T>(vSource);
                Grid.ItemsSource = LVCurrListCollection;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// A direct cast, so a source of any other type throws InvalidCastException, while a null
        /// source returns null.
        /// </summary>
        public ObservableCollection<T> GetObservableCollection<T>()
        {
            try
            {
                return (ObservableCollection<T>)Grid.ItemsSource;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region Grid Menu
        /// <summary>
        /// Fills the context menu each time one opens. Column menus lose the stock column chooser
        /// item and gain Excel and CSV export, Add Unbound, Remove Unbound, and toggles for the
        /// column chooser, the fixed column menu and the total summary. The toggle captions read
        /// "Hide" or "Show" from the state when the menu opens. Add is included when allowed.
        /// Row-indicator menus get Delete and Add when allowed. Layout Setting is added to every
        /// menu type.
        /// </summary>
        [Obsolete]
        void ShowMenu(object sender, GridMenuEventArgs e)
        {
            try
            {
                //-- Custom Actions are defined here

                if (e.MenuType == GridMenuType.Column)
                {
                    //HANDLING THE REMOVING OF CUSTOMIZATIONS
                    e.Customizations.Add(new RemoveBarItemAndLinkAction() { ItemName = "ItemColumnChooser" });

                    //-------------------------------------------------------------------------------------
                    BarButtonItem LVExportToExcel = new BarButtonItem()
                    {
                        Content = "Export to excel",
                        Glyph = MySettings.GetImageSource("excel"),
                        GlyphSize = DevExpress.Xpf.Bars.GlyphSize.Small,
                    };
                    LVExportToExcel.ItemClick += (object Src, ItemClickEventArgs res) =>
                    {
                        // GenerateExcel raises BeforeReportGeneration and, through ExportToExcel,
                        // still picks the new or legacy format from the setting.
                        this.GenerateExcel(ExportState.Excel);
                    };

                    e.Customizations.Add(LVExportToExcel);

                    //--------------------------------------------------------------------------
                    BarButtonItem LVGenerateCSVFile = new BarButtonItem()
                    {
                        Content = "Export to CSV",
                        Glyph = MySettings.GetImageSource("CSV"),
                        GlyphSize = DevExpress.Xpf.Bars.GlyphSize.Small,
                    };
                    LVGenerateCSVFile.ItemClick += (object Src, ItemClickEventArgs res) =>
                    {
                        this.GenerateCSVFile();
                    };

                    e.Customizations.Add(LVGenerateCSVFile);
                    //-------------------------Add Unbound Column---------------------------
                    BarButtonItem LVCurrUnBoundColumn = new BarButtonItem()
                    {
                        Content = "Add Unbound",
                        Glyph = MySettings.GetImageSource("formula"),
                        GlyphSize = DevExpress.Xpf.Bars.GlyphSize.Small,
                    };

                    LVCurrUnBoundColumn.ItemClick += (object Src, ItemClickEventArgs res) =>
                    {
                        ShowUnBound();
                    };

                    e.Customizations.Add(LVCurrUnBoundColumn);
                    //Remove Unbound Column
                    if (e.MenuInfo.Column.UnboundType != DevExpress.Data.UnboundColumnType.Bound)
                    {
                        // Remove Unbound is offered only when the clicked column is not bound, and
                        // it removes that same column.
                        BarButtonItem LVRemoveUnboundColumn = new BarButtonItem()
                        {
                            Content = "Remove Unbound",
                            Glyph = MySettings.GetImageSource("delete"),
                            GlyphSize = DevExpress.Xpf.Bars.GlyphSize.Small,
                        };

                        LVRemoveUnboundColumn.ItemClick += (object Src, ItemClickEventArgs res) =>
                        {
                            RemoveUnBound(e.MenuInfo.Column as GridColumn);
                        };

                        e.Customizations.Add(LVRemoveUnboundColumn);
                    }

                    //------------Adding Show/Hide Column Chooser Menu-----------
                    BarButtonItem LVCurrChooser = new BarButtonItem()
                    {
                        Content = ((IsColumnChooserVisible) ? "Hide" : "Show") + " Column Chooser",
                        Glyph = MySettings.GetImageSource("columnchooser"),
                        GlyphSize = DevExpress.Xpf.Bars.GlyphSize.Small,
                    };

                    LVCurrChooser.ItemClick += (object Src, ItemClickEventArgs res) =>
                    {
                        ColumnChooser();
                    };
                    e.Customizations.Add(LVCurrChooser);

                    //------------Adding Show/Hide Fixed Column Menu-----------
                    BarButtonItem LVCurrFixedColumn = new BarButtonItem()
                    {
                        Content = ((AllowFixedColumnMenu) ? "Hide" : "Show") + " Fixed Column Menu",
                        Glyph = MySettings.GetImageSource("columnchooser"),
                        GlyphSize = DevExpress.Xpf.Bars.GlyphSize.Small,
                    };

                    LVCurrFixedColumn.ItemClick += (object Src, ItemClickEventArgs res) =>
                    {
                        ShowFixedColumnMenu();
                    };
                    e.Customizations.Add(LVCurrFixedColumn);

                    //------------Adding Show/Hide Total Summary Menu-----------
                    BarButtonItem LVCurrTotalSummaryColumn = new BarButtonItem()
                    {
                        Content = ((base.ShowTotalSummary) ? "Hide" : "Show") + " Total Summary",
                        Glyph = MySettings.GetImageSource("columnchooser"),
                        GlyphSize = DevExpress.Xpf.Bars.GlyphSize.Small,
                    };

                    LVCurrTotalSummaryColumn.ItemClick += (object Src, ItemClickEventArgs res) =>
                    {
                        ShowTotalSummary();
                    };
                    e.Customizations.Add(LVCurrTotalSummaryColumn);

                    //----Add Grid Add/ Delete in Column Menu
                    //----Since Custome Menu does not have access to outer button controls
                    //----We need to re-create bar button item for outer button controls
                    if (AllowAddButton)
                    {
                        // The same BtnAdd instance is reused in every menu, and its IsEnabled is
                        // recomputed here each time the menu opens; this runs a full ValidateRows
                        // while ValidateBeforeAdd is on.
                        e.Customizations.Add(BtnAdd);

                        if (ValidateBeforeAdd && !ValidateRows())
                        {
                            BtnAdd.IsEnabled = false;
                        }
                        else
                        {
                            BtnAdd.IsEnabled = true;
                        }
                    }


                }
                else if (e.MenuType == GridMenuType.RowIndicator)
                {
                    // Delete is offered only when AllowDeleteButton is on and the grid has visible
                    // rows.
                    if (AllowDeleteButton)
                    {
                        if (this.Grid.VisibleRowCount > 0)
                        {
                            if (BtnDelete != null)
                                e.Customizations.Add(BtnDelete);
                        }
                    }
                    //----Since Custome Menu does not have access to outer button controls 
                    //We need to re-create bar button item for outer button controls
                    if (AllowAddButton)
                    {
                        e.Customizations.Add(BtnAdd);
                        if (ValidateBeforeAdd && !ValidateRows())
                        {
                            BtnAdd.IsEnabled = false;
                        }
                        else
                        {
                            BtnAdd.IsEnabled = true;
                        }
                    }
                }
                e.Customizations.Add(this.BtnLayoutSetting);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Holds the header customization template that was replaced while the fixed column menu is
        /// shown, so it can be put back.
        /// </summary>
        private DataTemplate CurrFixedColumnTempate;

        /// <summary>
        /// Toggles AllowFixedColumnMenu. Turning it on saves the current
        /// ColumnHeaderCustomizationAreaTemplate and applies a template from resources; turning it
        /// off restores the saved template.
        /// </summary>
        private void ShowFixedColumnMenu()
        {
            if (this.AllowFixedColumnMenu)
            {
                this.AllowFixedColumnMenu = false;
                this.ColumnHeaderCustomizationAreaTemplate = CurrFixedColumnTempate;
                CurrFixedColumnTempate = null;
            }
            else
            {
                this.AllowFixedColumnMenu = true;
                CurrFixedColumnTempate = ColumnHeaderCustomizationAreaTemplate;
                ColumnHeaderCustomizationAreaTemplate = Application.Current.Resources["ColumnHeaderCustomizationAreaTemplateStyle"] as DataTemplate;
            }
        }
        /// <summary>
        /// The property is reached through base because this class declares a method with the same
        /// name, and that method hides the inherited property.
        /// </summary>
        private void ShowTotalSummary()
        {
            base.ShowTotalSummary = !base.ShowTotalSummary;
        }
        private void ColumnChooser()
        {
            // The direction comes from IsColumnChooserVisible, the same value that set the menu
            // caption, so the caption and the action match.
            if (this.IsColumnChooserVisible)
            {
                this.HideColumnChooser();
            }
            else
            {
                this.ShowColumnChooser();
            }
        }
        #endregion Grid Menu
        #endregion Layout Setting

        /// <summary>
        /// Runs later through the dispatcher rather than before this method returns. It sets the
        /// current column by field name and then opens that column's editor.
        /// </summary>
        public void ShowEditor(string vFieldName)
        {
            MyExtendedMethods.BeginInvoke(this.Dispatcher, new Action(() =>
            {
                Grid.CurrentColumn = this.Columns[vFieldName];
                this.ShowEditor();
            }));
        }

        /// <summary>
        /// Makes the column with this field name the grid's current column, without opening its editor.
        /// </summary>
        public void SetFocusedColumn(string vFieldName)
        {
            Grid.CurrentColumn = this.Columns[vFieldName];
        }

        public void ValidateEditor(string vFieldName)
        {
            ShowEditor(vFieldName);
            ValidateEditor();
            CommitEditing();
        }
        /// <summary>
        /// Clears the event subscribers, cached buttons, columns, templates, styles, strings and
        /// export settings, and disposes LayoutSetting. It also unhooks the ShownEditor, Loaded,
        /// CellValueChanging and grid handlers that the constructor, Loaded and the
        /// AllowCommitOnCellValueChanged callback attached.
        /// </summary>
        public void Dispose()
        {
            TableViewWaitIndicator = null;
            TempStyle = null;

            if (LayoutSetting != null)
            {
                LayoutSetting.Dispose();
            }
            LayoutSetting = null;

            PreviewKeyPressed = null;
            _ActiveColumn = null;
            CurrSelectionGridColumn = null;
            ColumnSelectionCheckBox = null;
            CurrFixedColumnTempate = null;
            _DefaultFileName = null;
            _BaseControl = null;
            GridRowStateChanged = null;
            BeforeReportGeneration = null;
            GridSelectCheckBoxChanged = null;
            GridRowDeleted = null;
            _CurrParent = null;
            BtnAdd = null;
            BtnDelete = null;
            BtnLayoutSetting = null;

            // A new delegate instance can unsubscribe the original handler, because delegate
            // equality compares the target and the method.
            this.ShownEditor -= new EditorEventHandler(MyTableView_ShownEditor);
            this.Loaded -= new RoutedEventHandler(MyTableView_Loaded);
            this.CellValueChanging -= new CellValueChangedEventHandler(CommitOnCellValueChanging);


            // Grid can be null if the view was never attached to a grid, so the grid handlers are
            // unhooked only when it exists.
            if (Grid != null)
            {
                Grid.ItemsSourceChanged -= Grid_ItemsSourceChanged;
                Grid.IsEnabledChanged -= Grid_IsEnabledChanged;
            }

            ErrorMessage = null;
            CustomReportHeader = null;
            ClientIDForReport = null;
            ExcelColumnSettings = null;

            link = null;
            TempSource = null;
        }

        /// <summary>
        /// Sets AllowEditing to an explicit True or False on each column given; an empty argument
        /// list changes nothing.
        /// </summary>
        public void AllowEditingColumns(bool vBool, params GridColumn[] vGridColumns)
        {
            foreach (GridColumn LVCurrColumn in vGridColumns)
            {
                if (vBool)
                {
                    LVCurrColumn.AllowEditing = DevExpress.Utils.DefaultBoolean.True;
                }
                else
                {
                    LVCurrColumn.AllowEditing = DevExpress.Utils.DefaultBoolean.False;
                }
            }
        }
        #endregion Methods

        #region Handlers
        /// <summary>
        /// Static, so one delegate can be added and removed by the AllowCommitOnCellValueChanged
        /// callback and by Dispose for any instance. It posts the editor on every value change
        /// except for the one row handle tested below.
        /// </summary>
        static void CommitOnCellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (e.RowHandle == -2147483645)
                return;
            (sender as MyTableView).PostEditor();
        }
        /// <summary>
        /// Queued through the dispatcher, so it runs after the editor-shown processing has
        /// finished; it then clears any selection and puts the caret after the last character, so
        /// typing appends to the text.
        /// </summary>
        void MyTableView_ShownEditor(object sender, EditorEventArgs e)
        {
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // When the active editor is not a TextEdit, nothing is changed.
                TextEdit LVTextEdit = (sender as MyTableView).ActiveEditor as TextEdit;
                if (LVTextEdit != null)
                {
                    LVTextEdit.SelectionLength = 0;
                    LVTextEdit.CaretIndex = LVTextEdit.Text.Length;
                }
            }));
        }

        /// <summary>
        /// A null new source unticks the header check box. Bool columns without EditSettings get
        /// CheckEditSettings so they show check boxes. When BestFitOnSourceChange is on, every
        /// column is fitted to its header and visible rows, and any error is rethrown.
        /// </summary>
        private void Grid_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            try
            {
                if (e.NewItemsSource == null)
                {
                    this.SelectionCheckBox = false;
                }

                // FieldType must be exactly Boolean, so columns bound to a bool? property are not
                // matched.
                var mBooleanHeaders = Grid.Columns.Where(x => x.FieldType == typeof(Boolean));
                if (mBooleanHeaders != null)
                {
                    foreach (GridColumn LVCurrColumn in mBooleanHeaders)
                    {
                        if (LVCurrColumn.EditSettings == null)
                        {
                            LVCurrColumn.EditSettings = new CheckEditSettings();
                        }
                    }
                }


                if (this.BestFitOnSourceChange)
                {
                    foreach (GridColumn LVColumn in this.Grid.Columns)
                    {
                        try
                        {
                            // BestFitArea.All includes the header text in the width, and
                            // VisibleRows limits measurement to the rows on screen.
                            LVColumn.BestFitArea = BestFitArea.All;
                            LVColumn.BestFitMode = BestFitMode.VisibleRows;
                            this.BestFitColumn(LVColumn);
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Handles keys in this order: PreviewKeyPressed subscribers, base processing, global
        /// shortcuts through MyKeyBoardManager, F2 search, and finally the add and delete
        /// shortcuts. Global shortcuts are Ctrl keys and Escape while a menu search panel exists,
        /// and any key or Escape while the window navigator is open. A global shortcut that
        /// succeeds marks the key handled and returns, so the later checks are skipped. Exceptions
        /// are rethrown.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            try
            {
                if (PreviewKeyPressed != null)
                {
                    PreviewKeyPressed(this, new PreviewKeyPressedArgs(e));
                }
                base.OnPreviewKeyDown(e);

                // The parent is found again on each key press and passed to the keyboard manager,
                // whether or not one was found.
                BaseControl LVCurrParent = this.GetBaseControl();
                if (MyKeyBoardManager.CurrMenuSearchPanel != null)
                {
                    if (Keyboard2.IsControlPressed && MyKeyBoardManager.TryExecuteKey(LVCurrParent, e))
                    {
                        e.Handled = true;
                        base.OnPreviewKeyDown(e);
                        return;
                    }
                    else if (e.Key == Key.Escape && MyKeyBoardManager.TryExecuteEscape(LVCurrParent))
                    {
                        e.Handled = true;
                        base.OnPreviewKeyDown(e);
                        return;
                    }
                }

                if (MyKeyBoardManager.CurrWindowNavigator != null && MyKeyBoardManager.CurrWindowNavigator.IsOpen)
                {
                    if (MyKeyBoardManager.TryExecuteKey(LVCurrParent, e))
                    {
                        e.Handled = true;
                        base.OnPreviewKeyDown(e);
                        return;
                    }
                    else if (e.Key == Key.Escape && MyKeyBoardManager.TryExecuteEscape(LVCurrParent))
                    {
                        e.Handled = true;
                        base.OnPreviewKeyDown(e);
                        return;
                    }
                }

                // F2 is consumed only when a ShowSearchPanel handler exists and a column is
                // current; the handler receives the whole items source.
                if (e.Key == Key.F2 && ShowSearchPanel != null && this.Grid.CurrentColumn != null)
                {
                    e.Handled = true;
                    ShowSearchPanel(this.Grid.ItemsSource, this.Grid.CurrentColumn.FieldName);
                }

                if (AllowAddButton)
                {
                    //When User Insert New Row We need add on New Empty Row
                    if (Keyboard2.IsShiftPressed)
                    {

                        // Key.Add and Key.Subtract are the numeric keypad plus and minus keys;
                        // with Shift held they add a row or start the delete prompt, and both need
                        // AllowAddButton.
                        if (e.Key == Key.Add)
                        {
                            e.Handled = true;
                            AddNewEmptyRow();
                        }
                        if (e.Key == Key.Subtract)
                        {
                            e.Handled = true;
                            DeleteRow();
                        }
                    }
                    else
                    {
                        // Tab on the last focusable visible column of the last row adds a new row
                        // instead of moving focus. For example, with 10 visible rows and focused
                        // handle 9, 9 + 1 equals VisibleRowCount, so Tab on that column appends an
                        // eleventh row.
                        if (e.Key == Key.Tab)
                        {
                            //When User Tabs Last Column when atlast row we need to add new row if allowed
                            var LVCurrColumn = this.Grid.CurrentColumn as GridColumn;
                            var LVNextRowHandle = this.FocusedRowHandle + 1;
                            var LVLastVisibleColumn = GetLastVisibleColumn();
                            if (LVNextRowHandle == this.Grid.VisibleRowCount && LVCurrColumn != null
                                && LVLastVisibleColumn != null && LVCurrColumn.Equals(LVLastVisibleColumn))
                            {
                                e.Handled = true;
                                AddNewEmptyRow();
                            }

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Walks VisibleColumns from the end and returns the first column that allows focus; for
        /// example, with [A, B, C] where C has AllowFocus false, it returns B. It returns null when
        /// no visible column allows focus.
        /// </summary>
        private GridColumn GetLastVisibleColumn()
        {
            int LVIteration = 1;
            GridColumn LVGridColumn;
            do
            {
                LVGridColumn = this.VisibleColumns[this.VisibleColumns.Count - LVIteration];
                if (LVGridColumn.AllowFocus)
                    return LVGridColumn;
                LVIteration++;
            } while (LVIteration <= this.VisibleColumns.Count);
            return null;
        }
        #endregion Handlers

        #region Dependency Properties
        public static readonly DependencyProperty SetRowLimitProperty =
            DependencyProperty.Register("SetRowLimit", typeof(bool), typeof(MyTableView), new PropertyMetadata(false, (src, d) =>
            {

            }));
        public static readonly DependencyProperty RowLimitProperty =
            DependencyProperty.Register("RowLimit", typeof(int), typeof(MyTableView), new PropertyMetadata(99)); public static readonly DependencyProperty ActivateEnableDisableProperty =
          DependencyProperty.Register("ActivateEnableDisable", typeof(bool), typeof(MyTableView), new PropertyMetadata(false, (src, d) =>
          {
              // Gets a CheckEdit from the selection column's header template through LoadContent
              // and disables it. It then binds that check box's IsEnabled to CheckBoxEnable on the
              // ancestor MyTableView and assigns the same binding as the selection column's
              // Binding.
              MyTableView LVCurrTableView = (MyTableView)src;
              DataTemplate headerTemplate = new DataTemplate();
              CheckEdit LVColumnSelectionCheckBox = LVCurrTableView.CurrSelectionGridColumn.HeaderTemplate.LoadContent() as CheckEdit;
              LVColumnSelectionCheckBox.IsEnabled = false;

              Binding LVHeaderBinding = new Binding()
              {
                  Path = new PropertyPath("CheckBoxEnable"),
                  Mode = BindingMode.TwoWay,
                  RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor)
                  {
                      AncestorType = typeof(MyTableView)
                  }
              };
              LVCurrTableView.CurrSelectionGridColumn.Binding = LVHeaderBinding;
              LVColumnSelectionCheckBox.SetBinding(CheckEdit.IsEnabledProperty, LVHeaderBinding);
          }));

        public static readonly DependencyProperty AllowCommitOnCellValueChangedProperty =
         DependencyProperty.Register("AllowCommitOnCellValueChanged", typeof(bool), typeof(MyTableView), new PropertyMetadata(false, (src, d) =>
         {
             MyTableView LVCurrSender = (MyTableView)src;
             if (Convert.ToBoolean(d.NewValue))
             {
                 LVCurrSender.CellValueChanging += CommitOnCellValueChanging;
             }
             else
             {
                 LVCurrSender.CellValueChanging -= CommitOnCellValueChanging;
             }
         }));
        /// <summary>
        /// Enable Row State in the mytableview
        /// </summary>
        public static readonly DependencyProperty StoreRowStateProperty =
            DependencyProperty.Register("StoreRowState", typeof(bool), typeof(MyTableView), new PropertyMetadata(false));
        /// <summary>
        /// Error Message to be displayed in Error Panel
        /// </summary>
        public static readonly DependencyProperty ErrorMessageProperty =
            DependencyProperty.Register("ErrorMessage", typeof(string), typeof(MyTableView), new PropertyMetadata(string.Empty));
        /// <summary>
        /// CustomReportHeader Property
        /// </summary>
        public static readonly DependencyProperty CustomReportHeaderProperty =
            DependencyProperty.Register("CustomReportHeader", typeof(string), typeof(MyTableView), new PropertyMetadata(string.Empty));
        /// <summary>
        /// ClientIDForReport Property
        /// </summary>
        public static readonly DependencyProperty ClientIDForReportProperty =
            DependencyProperty.Register("ClientIDForReport", typeof(string), typeof(MyTableView), new PropertyMetadata(string.Empty));
        /// <summary>
        /// IsAddEnabled DP
        /// </summary>
        public static readonly DependencyProperty IsAddEnabledProperty =
            DependencyProperty.Register("IsAddEnabled", typeof(bool), typeof(MyTableView), new PropertyMetadata(false));
        /// <summary>
        /// Automatically best-fits columns when the items source changes; setting AllowAddButton to true turns it off
        /// </summary>
        public static readonly DependencyProperty BestFitOnSourceChangeProperty =
            DependencyProperty.Register("BestFitOnSourceChange", typeof(bool), typeof(MyTableView), new PropertyMetadata(false));
        public static readonly DependencyProperty ValidateBeforeAddProperty =
            DependencyProperty.Register("ValidateBeforeAdd", typeof(bool), typeof(MyTableView), new PropertyMetadata(true));

        /// <summary>
        /// Holds the WaitIndicatorStyle that ShowGridLayoutSetting replaced, until
        /// CloseLayoutSetting restores it.
        /// </summary>
        public Style TempStyle;

        public static readonly DependencyProperty AllowAddButtonProperty =
            DependencyProperty.Register("AllowAddButton", typeof(bool), typeof(MyTableView), new PropertyMetadata(false,
                (sender, e) =>
                {
                    if (Convert.ToBoolean(e.NewValue))
                    {
                        (sender as MyTableView).BestFitOnSourceChange = false;
                    }
                }));
        public static readonly DependencyProperty AllowDeleteButtonProperty =
            DependencyProperty.Register("AllowDeleteButton", typeof(bool), typeof(MyTableView), new PropertyMetadata(false));

        /// <summary>
        /// When TRUE, toggling the header check box raises GridSelectCheckBoxChanged instead of selecting or unselecting all rows
        /// </summary>
        public static readonly DependencyProperty SetSelectionBoxBehaviourProperty =
            DependencyProperty.Register("SetSelectionBoxBehaviour", typeof(bool), typeof(MyTableView), new PropertyMetadata(false));
        /// <summary>
        /// Enable Selection Box for Check Box and The Display the Check Box. if IsSelection property is set true then check box will be appeared in the column
        /// Call this property after _Grid and DataContext is initialized
        /// </summary>
        public static readonly DependencyProperty SelectionBoxVisibleProperty =
            DependencyProperty.Register("SelectionBoxVisible", typeof(bool), typeof(MyTableView), new PropertyMetadata(false, (src, e) =>
            {
                // When the existing selection column is in Columns, it is removed and the field
                // set to null before a true value builds a new one, so changing the value again
                // does not stack a second column.
                try
                {
                    MyTableView mMyTableView = (MyTableView)src;

                    if (mMyTableView.CurrSelectionGridColumn != null && mMyTableView.Columns.Contains(mMyTableView.CurrSelectionGridColumn))
                    {
                        mMyTableView.Columns.Remove(mMyTableView.CurrSelectionGridColumn);
                        mMyTableView.CurrSelectionGridColumn = null;
                    }
                    if (Convert.ToBoolean(e.NewValue))
                    {
                        mMyTableView.ConfigureSelectionBox();
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }));
        /// <summary>
        /// This will enable or disable the Header CheckBox
        /// </summary>
        public static readonly DependencyProperty CheckBoxEnableProperty =
            DependencyProperty.Register("CheckBoxEnable", typeof(bool), typeof(MyTableView), new PropertyMetadata(true));
        /// <summary>
        /// Selection Box Header
        /// </summary>
        public static readonly DependencyProperty SelectionBoxHeaderProperty
          = DependencyProperty.Register("SelectionBoxHeader", typeof(object), typeof(MyTableView), new PropertyMetadata(null));
        /// <summary>
        /// Set selection check box in the gridheader
        /// </summary>
        public static readonly DependencyProperty SelectionCheckBoxProperty
            = DependencyProperty.Register("SelectionCheckBox", typeof(bool), typeof(MyTableView), new PropertyMetadata(false,
                (src, e) =>
                {
                    // With SetSelectionBoxBehaviour on, the change goes only to
                    // GridSelectCheckBoxChanged subscribers, and nothing happens if there are
                    // none. Otherwise true selects and false unselects all visible rows.
                    try
                    {
                        MyTableView LVCurrSource = (MyTableView)src;
                        if (LVCurrSource.SetSelectionBoxBehaviour)
                        {
                            if (LVCurrSource.GridSelectCheckBoxChanged != null)
                            {
                                // The args carry the new check state and the selection column
                                // found by field name.
                                var LVGridArgs = new GridSelectCheckBoxArgs((bool)e.NewValue, LVCurrSource.Grid.Columns[MyTableView.SelectFieldName]);
                                LVCurrSource.GridSelectCheckBoxChanged(LVCurrSource, LVGridArgs);
                                if (LVGridArgs.Handled)
                                    return;
                            }
                        }
                        else
                        {
                            if ((bool)e.NewValue)
                            {
                                LVCurrSource.SelectAllRows();
                            }
                            else
                            {
                                LVCurrSource.UnSelectAllRows();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }));
        /// <summary>
        /// Raised after a confirmed delete with the item captured when the delete started, both
        /// when a row is flagged D and when an inserted row is removed.
        /// </summary>
        public event EventHandler<GridRowDeletedArgs> GridRowDeleted;
        #endregion Public Dependency Properties
    }
}
