/*
 * Wraps a screen's XAML content in a standard frame. Assigning content builds a two-column grid
 * that holds the content, or a tab control around it, together with an overlay, a loading panel, a
 * notification, a validation panel, a validation control and a search panel. The derived class
 * supplies its title, CRUD toolbar, backstage, default focus target and Excel parameters by
 * implementing IBaseControl, which the constructor picks up by casting itself. On Loaded the CRUD
 * control is initialised, and its form-state changes then open and close the validation panel and
 * move focus. The search panel's open and close events disable the CRUD control and save and
 * restore keyboard focus. DisposeBaseControl detaches these handlers and tears the grid down, and
 * it expects OnContentLoaded to have built the panels.
 */
using DevExpress.Data;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Docking.Base;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Printing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Threading;

namespace AppControls
{
    /// <summary>
    /// Child content written in XAML is routed to UserContent, not to Content; Content itself is
    /// later replaced by the generated grid in OnContentLoaded.
    /// </summary>
    [ContentProperty("UserContent")]
    public class BaseControl : UserControl, IDisposable
    {
        /// <summary>
        /// Holds the assigned content so UserContent can return it; the presenter is created in the
        /// constructor and is not itself added to the generated grid.
        /// </summary>
        ContentPresenter _ContentPresenter;

        public object UserContent
        {
            get { return _ContentPresenter.Content; }
            // Content set from XAML lands here through the ContentProperty attribute. Anything
            // other than a FrameworkElement shows a message and skips building the base layout.
            set
            {
                _ContentPresenter.Content = value;
                if (_ContentPresenter != null)
                {
                    // Each assignment of a FrameworkElement runs OnContentLoaded again, which
                    // builds a fresh grid and fresh panels around the new content.
                    CurrLayoutControl = _ContentPresenter.Content as FrameworkElement;
                    if (CurrLayoutControl == null)
                    {
                        MessageBox.Show("Please Use Layout Control in your Main Content.");
                        return;
                    }
                    OnContentLoaded(CurrLayoutControl);
                }
            }
        }
        internal FrameworkElement CurrLayoutControl;
        /// <summary>
        /// BaseGrid replaces the control's Content; Overlay is a faint grid laid over the content
        /// while IsLoading is true.
        /// </summary>
        Grid BaseGrid;
        Grid Overlay;
        /// <summary>
        /// Created only when ActAsTabControl is true; item 0 holds the original content and
        /// AddTabItem appends further tabs.
        /// </summary>
        public DXTabControl TabControl;
        private string _Title;
        /// <summary>
        /// Null when the derived class does not implement IBaseControl; Loaded then returns early,
        /// while CurrCRUDControl, CurrBackStageControl, ShowShortCuts and DisposeBaseControl call
        /// it directly.
        /// </summary>
        internal IBaseControl BaseImplementer;
        /// <summary>
        /// Element to focus again after a notification, popup or search panel closes; set by
        /// ShowInformation and SearchPanel_SearchPanelOpened and cleared after use.
        /// </summary>
        public Control FocusedElement;
        public static readonly DependencyProperty ActAsTabControlProperty =
            DependencyProperty.Register("ActAsTabControl", typeof(bool), typeof(BaseControl), new PropertyMetadata(false));

        /// <summary>
        /// ChangeTabHeader copies a new value onto the first tab once the tab control exists; a
        /// value set earlier is picked up when ConfigureTabControl builds that tab.
        /// </summary>
        public static readonly DependencyProperty TabHeaderProperty =
    DependencyProperty.Register("TabHeader", typeof(string), typeof(BaseControl), new PropertyMetadata(null, new PropertyChangedCallback(BaseControl.ChangeTabHeader)));

        public string Title
        {
            get
            {
                // Asks the implementer once and caches the result; a null title is asked for again
                // on the next read, and a non-null one is kept until DisposeBaseControl clears it.
                if (_Title == null && BaseImplementer != null)
                {
                    _Title = BaseImplementer.GetTitle();
                }
                return _Title;
            }
        }
        MyLoadingPanel ProgressBar;
        public Notification NotificationControl;
        private ValidationCollector _ValidationCollector;
        public MyValidationControl ValidationControl;

        public ValidationCollector ValidationCollector
        {
            get { return _ValidationCollector; }
            set { _ValidationCollector = value; }
        }
        string _TitleHint;
        public string TitleHint
        {
            get
            {
                // Whitespace-only hints count as unset, so setting TitleHint to a single space
                // makes it return Title.
                if (string.IsNullOrWhiteSpace(_TitleHint))
                {
                    return Title;
                }
                return _TitleHint;
            }
            set { _TitleHint = value; }
        }
        bool _IsLoading;
        public bool IsLoading
        {
            get { return _IsLoading; }
            set
            {
                // The value is stored only when it changes and the loading panel exists, so a
                // value set before OnContentLoaded has built the panels is dropped; true opens the
                // panel, shows the overlay and dims the content.
                if (_IsLoading != value && ProgressBar != null)
                {
                    _IsLoading = value;
                    ProgressBar.IsOpen = value;
                    ShowOverlay(value);
                }
            }
        }


        public string TabHeader
        {
            get { return (string)GetValue(TabHeaderProperty); }
            set { SetValue(TabHeaderProperty, value); }
        }

        public bool ActAsTabControl
        {
            get
            {
                return (bool)GetValue(ActAsTabControlProperty);
            }
            set { SetValue(ActAsTabControlProperty, value); }
        }

        /// <summary>
        /// One-shot callback that runs and is cleared when a popup from ConfigurePopUpControl
        /// closes; ShowInformation stores its closing action here.
        /// </summary>
        public Action PopUpControlAction;

        public MySearchPanel SearchPanel;
        public MyValidationPanel ValidationPanel;
        bool _ShowShortCuts;

        public BaseControl()
        {
            // The presenter must exist before XAML assigns UserContent, which happens after the
            // constructor has run.
            _ContentPresenter = new ContentPresenter();
            this.Loaded += BaseControl_Loaded;
            this.Unloaded += BaseControl_Unloaded;
            // The derived instance is its own implementer; the design-tool check keeps the warning
            // out of the designer.
            BaseImplementer = this as IBaseControl;
            _ValidationCollector = new ValidationCollector();
            if (BaseImplementer == null && !DependencyObjectExtensions.IsInDesignTool(this))
            {
                MessageBox.Show("IBaseControl has not been implemented.You may get error");
            }
        }

        private void BaseControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (BaseImplementer == null)
            {
                return;
            }
            // Runs on every Loaded event, which WPF raises again each time the control re-enters
            // the visual tree, so the CRUD initialisation and the FormStateChanged subscription
            // below repeat then as well.
            Operations CurrCRUDControl = BaseImplementer.GetCRUDControl();
            if (CurrCRUDControl != null)
            {
                BaseImplementer.IntializeCRUD();
                if (BaseImplementer.GetExcelParameters() != null)
                {
                    // The Excel parameters are fetched again when the export runs, so the export
                    // uses their values at that moment; the lambda reports true in every case.
                    CurrCRUDControl.ExcelFunc = () =>
                    {
                        MySettings.ExportFunction(BaseImplementer.GetExcelParameters());
                        return true;
                    };
                }
                CurrCRUDControl.FormStateChanged += BaseControl_FormStateChanged;
            }
            // SetFocus only queues the focus change on the dispatcher, so the default control
            // receives focus after this handler returns.
            SetFocus(BaseImplementer.DefaultFocusableControl);
            // IsLoaded here is the private field declared further down, which hides the framework
            // property of the same name; it limits validation panel registration to the first
            // Loaded event.
            if (!IsLoaded)
            {
                IsLoaded = true;
                if (ValidationPanel != null)
                {
                    ValidationPanel.Register();
                }
            }
        }

        /// <summary>
        /// Leaving add, update or failed validation for IsIdeal closes an open validation panel; a
        /// failed validation opens it; a successful one closes it; starting an add or update moves
        /// focus to the default control.
        /// </summary>
        private void BaseControl_FormStateChanged(object sender, FormStateChangedArgs e)
        {

            // The checks run in order and each branch that acts returns. For example, IsIdeal
            // after AddingNew with the panel closed passes every check and does nothing, while
            // AddingNew itself moves focus to the default control. ValidationPanel is used without
            // a null check, so this relies on OnContentLoaded having built it.
            if (e.CurrentFormState == FormStates.IsIdeal)
            {
                if (e.PreviousFormState == FormStates.AddingNew || e.PreviousFormState == FormStates.UpdatingPrevious || e.PreviousFormState == FormStates.ValidationFailed)
                {
                    if (ValidationPanel.IsOpen)
                    {
                        ValidationPanel.HideValidationPanel();
                        return;
                    }
                }
            }
            if (e.CurrentFormState == FormStates.ValidationFailed)
            {
                // ShowValidationError opens the panel only when the collector holds at least one
                // entry.
                ShowValidationError();
                return;
            }
            if (e.CurrentFormState == FormStates.ValidationSuccessful)
            {
                if (ValidationPanel.IsOpen)
                {
                    ValidationPanel.HideValidationPanel();
                    return;

                }
            }
            if (e.CurrentFormState == FormStates.AddingNew || e.CurrentFormState == FormStates.UpdatingPrevious)
            {
                SetFocus(BaseImplementer.DefaultFocusableControl);

            }
        }

        private void BaseControl_Unloaded(object sender, RoutedEventArgs e)
        {

        }

        protected static void ChangeTabHeader(object o, DependencyPropertyChangedEventArgs e)
        {
            // Static property-changed callback in which o is the control whose TabHeader changed;
            // only the first tab, which holds the original content, is renamed.
            BaseControl currBaseControl = o as BaseControl;
            if (currBaseControl.TabControl != null)
            {
                (currBaseControl.TabControl.Items[0] as DXTabItem).Header = e.NewValue;
            }
        }
        private void CurrTabControl_TabHiding(object sender, TabControlTabHidingEventArgs e)
        {
            try
            {
                // The framework's hide is cancelled in every case, and the tab is removed by hand
                // only after confirmation. Tabs added by AddTabItem have AllowHide set to False
                // and get the prompt; a tab whose AllowHide is anything else stays open with no
                // prompt.
                e.Cancel = true;
                if (((DXTabItem)TabControl.Items[e.TabIndex]).AllowHide == DevExpress.Utils.DefaultBoolean.False)
                {
                    // The handler is kept in a field so the lambda can detach itself from
                    // MyMessageHelper.Closed on the first close, making it a one-shot reply to
                    // this confirmation.
                    ClosedEventHandler = new EventHandler((s, o) =>
                    {
                        MyMessageHelper.Closed -= ClosedEventHandler;
                        ClosedEventHandler = null;
                        // GetValueOrDefault treats a null dialog result as false, so only an
                        // explicit yes closes the tab.
                        if (MyMessageHelper.DialogResult.GetValueOrDefault())
                        {
                            if ((e.Item as DXTabItem).Content is BaseControl)
                            {
                                // When the tab holds a nested BaseControl, the using block
                                // disposes it after its tab has been removed.
                                using (((DXTabItem)e.Item).Content as BaseControl)
                                {
                                    // TabHiding is detached around RemoveAt so that any hide event
                                    // raised during the removal does not reach this handler, and
                                    // it is reattached for later tabs.
                                    TabControl.TabHiding -= CurrTabControl_TabHiding;
                                    TabControl.Items.RemoveAt(e.TabIndex);
                                    TabControl.TabHiding += CurrTabControl_TabHiding;
                                }

                            }
                            else
                            {
                                TabControl.TabHiding -= CurrTabControl_TabHiding;
                                TabControl.Items.RemoveAt(e.TabIndex);
                                TabControl.TabHiding += CurrTabControl_TabHiding;
                            }
                        }
                    });
                    MyMessageHelper.Closed += ClosedEventHandler;
                    MyMessageHelper.ShowConfirmation("Do you want to close?");
                }
            }
            catch (Exception ex)
            {
                // Errors from the cast or the index lookup are shown to the user rather than
                // thrown.
                MyMessageHelper.ShowError(ex);
            }
        }

        private void CurrTabControl_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
        }
        public bool ShowShortCuts
        {
            get { return _ShowShortCuts; }
            set
            {
                _ShowShortCuts = value;
                // Pushed to both the CRUD toolbar and the backstage; both getters call
                // BaseImplementer on each read, so it must be set when this runs.
                if (CurrCRUDControl != null)
                {
                    CurrCRUDControl.ShowShortCuts = _ShowShortCuts;
                }
                if (CurrBackStageControl != null)
                {
                    CurrBackStageControl.ShowShortCuts = _ShowShortCuts;
                }
            }
        }
        private void mMyControlPopUp_ControlPopupClosed(object sender, EventArgs e)
        {
            (UserContent as UIElement).Effect = null;
            // Closing a popup removes the blur from the content, drops the saved focus target and
            // runs the stored closing action once.
            FocusedElement = null;
            if (PopUpControlAction != null)
            {
                PopUpControlAction.Invoke();
                PopUpControlAction = null;
            }
        }

        private void mMyControlPopUp_ControlPopupOpened(object sender, EventArgs e)
        {
            (UserContent as UIElement).Effect = new System.Windows.Media.Effects.BlurEffect() { Radius = 2 };
        }

        public Operations CurrCRUDControl
        {
            get
            {
                // Not cached: every read asks the implementer, so the result follows whatever the
                // implementer returns at that moment.
                return BaseImplementer.GetCRUDControl();
            }
        }
        public MyBackStage CurrBackStageControl
        {
            get
            {
                return BaseImplementer.GetBackStageControl();
            }
        }

        private void SearchPanel_SearchPanelOpened(object sender, SearchPanelOpenedArgs e)
        {
            if (CurrCRUDControl != null)
            {
                // The CRUD toolbar is disabled while the search panel is open and re-enabled when
                // the panel closes.
                CurrCRUDControl.IsEnabled = false;
            }
            SetFocus(SearchPanel.View);
            // SetFocus has only queued the focus change, so Keyboard.FocusedElement is still the
            // element that had focus before the search opened; the close handler restores it.
            FocusedElement = Keyboard.FocusedElement as Control;
            // The grid setup is queued on the dispatcher, so it runs after this handler returns.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                SearchPanel.View.FocusedRowHandle = -2147483645;
                // The cell for the searched field is cleared, and the column's auto-filter takes
                // the panel's filter text only when the named column is in the column collection;
                // the editor is then opened on that field.
                var currentColumnName = SearchPanel.FocussedFieldName;
                SearchPanel.GridControl.SetFocusedRowCellValue(currentColumnName, null);
                if (SearchPanel.GridControl.Columns.Contains(SearchPanel.GridControl.Columns[currentColumnName]))
                {
                    SearchPanel.GridControl.Columns[currentColumnName].AutoFilterValue = SearchPanel.FilterText;
                }
                SearchPanel.View.ShowEditor(currentColumnName);
            }));
        }
        private void SearchPanel_SearchPanelClosed(object sender, SearchPanelClosedArgs e)
        {
            // The filter reset happens only when a CRUD control exists; without one, the column
            // filter and FilterText keep their values.
            if (CurrCRUDControl != null)
            {
                CurrCRUDControl.IsEnabled = true;
                if (SearchPanel.GridControl.Columns.Contains(SearchPanel.GridControl.Columns[SearchPanel.FocussedFieldName]))
                {
                    SearchPanel.GridControl.Columns[SearchPanel.FocussedFieldName].AutoFilterValue = string.Empty;
                }
                SearchPanel.FilterText = string.Empty;
            }
            // Focus returns to the element captured when the panel opened.
            SetFocus(FocusedElement);
            FocusedElement = null;
        }
        /// <summary>
        /// Gets or sets the SelectedIndex to the Inner TabControl
        /// </summary>
        public int SelectedTabIndex
        {
            get
            {
                // Without a tab control the getter reports 0 and the setter does nothing.
                if (TabControl == null) { return 0; }
                return TabControl.SelectedIndex;
            }
            set
            {
                if (TabControl != null) { TabControl.SelectedIndex = value; }
            }
        }

        /// <summary>
        /// Returns a DxTableItem if BaseControl acts as TabControl
        /// </summary>
        /// <param name="vFrameworkElement"></param>
        /// <param name="vHeader"></param>
        /// <returns></returns>
        public DXTabItem AddTabItem(FrameworkElement vFrameworkElement, object vHeader = null)
        {
            // Needs ActAsTabControl and therefore a TabControl built by OnContentLoaded. Closing
            // the new tab goes through the confirmation in CurrTabControl_TabHiding. When no
            // header is passed, the tab shows TitleHint, which falls back to Title.
            if (!ActAsTabControl)
            {
                MessageBox.Show("Cannot add tab because ActAsTabControl is set falsed");
                return null;
            }
            DXTabItem currTabItem = new DXTabItem() { Header = vHeader ?? TitleHint, Content = vFrameworkElement, AllowHide = DevExpress.Utils.DefaultBoolean.False };
            TabControl.Items.Add(currTabItem);
            // The tab just added is the last item, so this selects it.
            SelectedTabIndex = TabControl.Items.Count - 1;
            vFrameworkElement.ConfigureRadioButtonScope();
            return currTabItem;
        }

        void OnContentLoaded(UIElement vContentElement)
        {
            try
            {
                // Column 0 takes the remaining width for the content; column 1 is sized Auto and
                // holds the validation panel, which starts at width 0.
                BaseGrid = new Grid();
                BaseGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                BaseGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
                BaseGrid.Style = Application.Current.Resources["BaseControlStyle"] as Style;
                // Replacing Content swaps the UserControl's visual content for the generated grid.
                Content = BaseGrid;
                Overlay = new Grid() { Opacity = 0.1, Visibility = Visibility.Collapsed };
                BorderBrush = new SolidColorBrush(Colors.Black);
                BorderThickness = new Thickness(0.2);
                // ActAsTabControl is read only here, so it must already be set when content is
                // assigned; changing it later does not rebuild the layout.
                if (ActAsTabControl)
                {
                    TabControl = ConfigureTabControl(vContentElement);
                    BaseGrid.Children.Add(TabControl);
                }
                else
                {
                    BaseGrid.Children.Add(vContentElement);
                }

                // In the designer only the content or tab control is shown; the overlay and the
                // panels are not created, so the members that hold them stay null there.
                if (DependencyObjectExtensions.IsInDesignTool(this))
                {
                    return;
                }

                // Children are added in z-order: later children draw over earlier ones in the
                // cells they share, so the loading panel, added last, sits on top.
                BaseGrid.Children.Add(Overlay);
                ProgressBar = ConfigureProgressBar();
                SearchPanel = ConfigureSearchPanel();
                ValidationPanel = ConfigureValidationPanel();
                ValidationControl = ConfigureValidationControl();
                BaseGrid.Children.Add(NotificationControl = new Notification());
                BaseGrid.Children.Add(ValidationPanel);
                BaseGrid.Children.Add(ValidationControl);
                BaseGrid.Children.Add(SearchPanel);
                BaseGrid.Children.Add(ProgressBar);

                if (IsLoading)
                {
                    IsLoading = true;
                }
            }
            catch (Exception ex)
            {
                // Build errors are shown in a message box with the stack trace and are not
                // rethrown, which can leave the layout partly built.
                MessageBox.Show(ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        private DXTabControl ConfigureTabControl(UIElement vContentElement)
        {
            var myTabControl = new DXTabControl() { TabContentCacheMode = TabContentCacheMode.None };
            // Item 0 is the original content with TabHeader as its header; its AllowHide is not
            // set to False, so CurrTabControl_TabHiding never removes it.
            myTabControl.Items.Add(new DXTabItem() { Header = TabHeader, Content = vContentElement, IsTabStop = false });
            myTabControl.IsTabStop = false;
            myTabControl.TabHiding += CurrTabControl_TabHiding;
            myTabControl.SelectionChanged += CurrTabControl_SelectionChanged;
            return myTabControl;
        }
        private MyLoadingPanel ConfigureProgressBar()
        {
            return new MyLoadingPanel() { IsOpen = false, VerticalAlignment = System.Windows.VerticalAlignment.Center, HorizontalAlignment = System.Windows.HorizontalAlignment.Center };
        }

        /// <summary>
        /// Clears an Grid Validation error to Specify row
        /// </summary>
        /// <param name="vFocusableObject"></param>
        /// <param name="vFocusRowHadle"></param>
        public void ClearGridRowValidation(MyTableView vFocusableObject, int vFocusRowHadle)
        {
            // The matches are copied to a list first, so removing them does not alter the
            // collection being enumerated. An entry matches only when both the row handle and the
            // view match, so the same row of another view keeps its entries.
            var currValidationSettingsList = ValidationCollector.Where(x => x.FocusRowHadle == vFocusRowHadle && x.ValidationControl == vFocusableObject).ToList();
            for (int i = currValidationSettingsList.Count - 1; i >= 0; i--)
            {
                ValidationCollector.Remove(currValidationSettingsList[i]);
            }
        }
        private void ShowOverlay(bool ShowOverlay)
        {
            if (ShowOverlay)
            {
                // The overlay brush comes from an application resource named after the main
                // window's theme, so a theme named Dark gives the key ThemeColor_Dark; a missing
                // or non-brush resource leaves the background null.
                Overlay.Background = Application.Current.Resources["ThemeColor_" + ThemeManager.GetThemeName(Application.Current.MainWindow)] as SolidColorBrush;
                // Showing the overlay also dims the content to 70 percent opacity, and hiding it
                // restores full opacity.
                Overlay.Visibility = Visibility.Visible;
                (UserContent as UIElement).Opacity = 0.7;
            }
            else
            {
                Overlay.Visibility = Visibility.Collapsed;
                (UserContent as UIElement).Opacity = 1;
            }
        }

        public void ShowInformation(string vMessage)
        {
            // Each shorter overload passes null for the parts it omits to the full overload.
            ShowInformation(vMessage, null, null);
        }
        public void ShowInformation(string vMessage, System.Windows.Controls.Control vFocusedElement)
        {
            ShowInformation(vMessage, vFocusedElement, null);
        }

        public void ShowInformation(string vMessage, Action vOnClosingAction)
        {
            ShowInformation(vMessage, null, vOnClosingAction);
        }

        /// <summary>
        /// Show the Information with BaseControl Title
        /// </summary>
        /// <param name="vMessage">The Information to show</param>
        /// <param name="vFocusedElement">After closing the Warning FocusedElement will be focussed</param>
        /// <param name="vOnClosingAction">The action to invoke after closing the Warning</param>
        public void ShowInformation(string vMessage, System.Windows.Controls.Control vFocusedElement, Action vOnClosingAction)
        {


            // The focus target is kept in FocusedElement and focused straight away, and the
            // closing action is also stored as PopUpControlAction. An open loading panel and its
            // overlay are closed before the message appears.
            if (vFocusedElement != null)
            {
                FocusedElement = vFocusedElement;
                SetFocus();
            }
            if (vOnClosingAction != null)
            {
                PopUpControlAction = vOnClosingAction;
            }
            if (IsLoading)
            {
                IsLoading = false;
            }

            // A message that begins with MSGWW is shown as an alert with every occurrence of that
            // marker removed, not only the leading one; for example, MSGWWSaved shows Saved. In
            // that case the closing action is queued on the dispatcher at once instead of waiting
            // for the alert to close, and the main window takes focus.
            if (vMessage.StartsWith("MSGWW"))
            {
                MyMessageHelper.ShowAlertMessage(vMessage.Replace("MSGWW", string.Empty), null);
                if (vOnClosingAction != null)
                {
                    Application.Current.Dispatcher.BeginInvoke(vOnClosingAction);
                    Application.Current.MainWindow.Focus();
                    vOnClosingAction = null;
                }
                return;
            }
            // Other messages go to the notification control under the control's Title, together
            // with the focus target and the closing action.
            NotificationControl.ShowNotification(Title, vMessage, vFocusedElement, vOnClosingAction);
        }
        /// <summary>
        /// Configure an MyControlPopUp
        /// </summary>
        public MyControlPopUp ConfigurePopUpControl()
        {
            // Opening a popup blurs the content; closing it clears the blur and runs
            // PopUpControlAction.
            MyControlPopUp vMyControlPopUp = new MyControlPopUp();
            vMyControlPopUp.ControlPopupClosed += mMyControlPopUp_ControlPopupClosed;
            vMyControlPopUp.ControlPopupOpened += mMyControlPopUp_ControlPopupOpened;
            return vMyControlPopUp;
        }
        /// <summary>
        /// Static so callers need no instance, and null is ignored. Logical and keyboard focus are
        /// both set through the application dispatcher at Input priority, after the current handler
        /// returns.
        /// </summary>
        public static void SetFocus(Control control)
        {
            if (control != null)
            {
                Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
                {
                    control.Focus();
                    Keyboard.Focus(control);
                }));
            }
        }
        public void SetFocus()
        {
            SetFocus(FocusedElement);
        }
        public ValidationSettings AddValidation(string vErrorContent, object vFocusableObject = null)
        {
            // Every AddValidation inserts at index 0, so the newest entry comes first; this
            // overload keeps earlier entries and stores no row handle.
            ValidationSettings vValidationSetting = new ValidationSettings(vErrorContent, vFocusableObject, null);
            ValidationCollector.Insert(0, vValidationSetting);
            return vValidationSetting;
        }
        public ValidationSettings AddValidation(string vErrorContent, MyTableView vFocusableObject, int vFocusRowHadle)
        {
            // Clearing first leaves one entry per view and row: AddValidation with "A" for row 3
            // followed by AddValidation with "B" for row 3 of the same view keeps only B.
            ClearGridRowValidation(vFocusableObject, vFocusRowHadle);
            ValidationSettings vValidationSetting = new ValidationSettings(vErrorContent, vFocusableObject, vFocusRowHadle);
            ValidationCollector.Insert(0, vValidationSetting);
            return vValidationSetting;
        }
        public ValidationSettings AddValidation(string vErrorContent, MyTableView vFocusableObject, int vFocusRowHadle, string vFieldName)
        {
            ClearGridRowValidation(vFocusableObject, vFocusRowHadle);
            ValidationSettings vValidationSetting = new ValidationSettings(vErrorContent, vFocusableObject, vFocusRowHadle, vFieldName);
            ValidationCollector.Insert(0, vValidationSetting);
            return vValidationSetting;
        }

        public void ShowValidationError()
        {
            if (ValidationCollector.Count > 0)
            {
                ValidationPanel.ShowValidationPanel();
            }
        }
        private MySearchPanel ConfigureSearchPanel()
        {
            // Assigns the field as well as returning it, and wires the open and close handlers
            // that disable the CRUD control and manage focus.
            SearchPanel = new MySearchPanel(this);
            SearchPanel.SearchPanelClosed += SearchPanel_SearchPanelClosed;
            SearchPanel.SearchPanelOpened += SearchPanel_SearchPanelOpened;
            SearchPanel.ConfigureAnimations();
            return SearchPanel;
        }
        private MyValidationPanel ConfigureValidationPanel()
        {
            // Marks the whole control as a DevExpress validation container before the panel is
            // created.
            SetValue(DevExpress.Xpf.Editors.ValidationService.IsValidationContainerProperty, true);
            // A width of 0 in the Auto column means the panel takes no space until it is shown.
            ValidationPanel = new MyValidationPanel(ValidationCollector, this) { Width = 0 };
            Grid.SetColumn(ValidationPanel, 1);
            return ValidationPanel;
        }

        private MyValidationControl ConfigureValidationControl()
        {
            ValidationControl = new MyValidationControl();
            ValidationControl.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
            ValidationControl.VerticalAlignment = System.Windows.VerticalAlignment.Bottom;
            ValidationControl.Visibility = Visibility.Collapsed;
            return ValidationControl;
        }

        public void Close()
        {
            // With more than one tab and a tab other than the first selected, only that tab is
            // hidden. For tabs Main and Detail with Detail selected, Detail is hidden; with Main
            // selected, the document-level handlers below run instead.
            DXTabControl BaseTabControl = LayoutHelper.FindParentObject<DXTabControl>(this);
            if (BaseTabControl != null && BaseTabControl.Items.Count > 1 && BaseTabControl.SelectedIndex != 0)
            {
                BaseTabControl.HideTabItem(BaseTabControl.SelectedItem as DXTabItem, true);
                return;
            }
            // currDocument is null when no DocumentPanel is found among the parents, and the
            // global handler receives it either way.
            var currDocument = LayoutHelper.FindParentObject<DevExpress.Xpf.Docking.DocumentPanel>(this);
            if (MySettings.DockItemClosedEventHandler != null)
            {
                MySettings.DockItemClosedEventHandler(null, new ItemCancelEventArgs(currDocument));
            }
            if (MySettings.TabControlTabHidingEventHandler != null && BaseTabControl != null)
            {
                // The tab-hiding handler is called only when a parent tab control exists, and it
                // gets that control's selected index.
                MySettings.TabControlTabHidingEventHandler(BaseTabControl, new TabControlTabHidingEventArgs(BaseTabControl.SelectedIndex, BaseTabControl));
            }
        }
        public void ShowSavedSuccessfully(string vMessage)
        {
            // The message is shown before the CRUD transaction is committed.
            ShowInformation(vMessage);
            if (CurrCRUDControl != null)
            {
                CurrCRUDControl.CommitTransaction();
            }
        }
        public bool ContainsTab(string vTabHeader)
        {
            if (TabControl == null)
            {
                return false;
            }
            // Headers are compared without regard to case through ToUpperInvariant, and a null
            // header compares as an empty string. The first match is also selected, so this call
            // switches tabs.
            foreach (DXTabItem item in TabControl.Items)
            {
                if (Convert.ToString(item.Header).ToUpperInvariant() == vTabHeader.ToUpperInvariant())
                {
                    item.IsSelected = true;
                    return true;
                }
            }
            return false;
        }
        public void ShowSavedSuccessfully(string vMessage, Action vOnClosingAction)
        {
            ShowInformation(vMessage, vOnClosingAction);
            if (CurrCRUDControl != null)
            {
                CurrCRUDControl.CommitTransaction();
            }
        }

        public void ShowSavedSuccessfully(string vMessage, System.Windows.Controls.Control vFocusedElement, Action vOnClosingAction)
        {
            ShowInformation(vMessage, vFocusedElement, vOnClosingAction);
            if (CurrCRUDControl != null)
            {
                CurrCRUDControl.CommitTransaction();
            }
        }
        public void Dispose()
        {
            DisposeBaseControl();
            GC.Collect();
            GC.SuppressFinalize(this);
        }
        public void DisposeBaseControl()
        {
            // Order matters here: the steps that go through BaseImplementer, ValidationPanel and
            // SearchPanel run before those references are cleared.
            Focus();
            foreach (var item in this.FindAllChildren<MyTableView>())
            {
                RemoveLogicalChild(item);
            }
            // ValidationPanel and SearchPanel are used without null checks, so this expects
            // OnContentLoaded to have built them, which it does not do in the designer.
            ValidationPanel.UnRegister();
            // Setting ShowShortCuts to false also pushes false to the CRUD toolbar and backstage
            // while the implementer is still set.
            ShowShortCuts = false;
            this.Loaded -= BaseControl_Loaded;
            this.Unloaded -= BaseControl_Unloaded;
            // This local copy shadows the CurrCRUDControl property and is disposed further down,
            // after BaseImplementer.Dispose has run.
            var CurrCRUDControl = BaseImplementer.GetCRUDControl();
            if (BaseImplementer.GetCRUDControl() != null)
            {
                BaseImplementer.GetCRUDControl().FormStateChanged -= BaseControl_FormStateChanged;
            }
            if (ActAsTabControl)
            {
                TabControl.TabHiding -= CurrTabControl_TabHiding;
                TabControl.SelectionChanged -= CurrTabControl_SelectionChanged;
            }
            SearchPanel.SearchPanelClosed -= SearchPanel_SearchPanelClosed;
            SearchPanel.SearchPanelOpened -= SearchPanel_SearchPanelOpened;
            // Any exception in this block is caught and reported as an implementer Dispose
            // problem, and the remaining steps are skipped.
            try
            {
                // Setting UID to null also clears the CRUD control's UID through the setter, so it
                // must come before BaseImplementer is cleared.
                UID = null;
                BaseImplementer.Dispose();
                _ContentPresenter.Content = null;
                PopUpControlAction = null;
                TabControl = null;
                FocusedElement = null;
                ValidationControl = null;
                ValidationPanel.CurrBaseControl = null;
                ValidationPanel.Content = null;
                ValidationPanel = null;
                ValidationCollector = null;
                BaseGrid.Children.Remove(NotificationControl);
                BaseGrid.Children.Remove(ValidationPanel);
                BaseGrid.Children.Remove(ValidationControl);
                BaseGrid.Children.Remove(SearchPanel);
                BaseGrid.Children.Remove(ProgressBar);

                // Removing from the last child to the first keeps the indexes still to be visited
                // valid, and it clears everything left in the grid, such as the content or tab
                // control and the overlay.
                for (int i = BaseGrid.Children.Count; i > 0; i--)
                {
                    BaseGrid.Children.Remove(BaseGrid.Children[i - 1]);
                }
                BaseGrid = null;
                if (CurrCRUDControl != null)
                {
                    CurrCRUDControl.Dispose();
                }
                _ValidationCollector = null;
                _ContentPresenter = null;
                CurrLayoutControl = null;
                SearchPanelWidth = null;
                BaseImplementer = null;
                Command = null;
                Overlay = null;
                ProgressBar = null;
                // SearchPanel is disposed through the field before the field is cleared.
                SearchPanel.Dispose();
                SearchPanel = null;
                NotificationControl = null;
                _Title = null;
                TitleHint = null;
                Content = null;
                MDI = null;
            }
            catch (Exception)
            {
                MyMessageHelper.ShowError("Implement Dispose Method of IBaseControl properly");
            }
        }
        object _MDI;
        public double? SearchPanelWidth;
        private bool _AllowMultipleInstance;
        private object _UID;
        public ICommand Command;
        private bool _HideMenuOnOpen;
        private bool IsLoaded;
        EventHandler ClosedEventHandler;

        public object MDI
        {
            get { return _MDI; }
            set { _MDI = value; }
        }
        public bool AllowMultipleInstance
        {
            get { return _AllowMultipleInstance; }
            set { _AllowMultipleInstance = value; }
        }


        public object UID
        {
            get { return _UID; }
            set
            {
                _UID = value;
                // The UID is also pushed to the CRUD control when there is one; that lookup reads
                // through BaseImplementer, so it must still be set.
                if (CurrCRUDControl != null)
                {
                    CurrCRUDControl.UID = _UID;
                }
            }
        }

        public bool HideMenuOnOpen
        {
            get { return _HideMenuOnOpen; }
            set
            {
                _HideMenuOnOpen = value;
            }
        }
    }
}
