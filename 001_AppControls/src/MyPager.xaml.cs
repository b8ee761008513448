/*
 * Wraps a DevExpress DataPager and treats each page index as an index into the IList held in
 * ListSource. It adds previous/next, first/last, a goto popup, a search panel, a refresh button,
 * and keyboard and mouse-wheel navigation. The public MoveTo* methods, Add and Delete set
 * ImmediateIndexChange around navigator calls, so PagerIndexChanged is raised at once. Changes the
 * DataPager makes by itself (buttons, wheel, some keys) reach Navigate_PageIndexChanged with the
 * flag false and are delayed through a DispatcherTimer, which then sends only the latest pending
 * arguments. The navigator's ItemCount is kept equal to ListSource.Count, and the page-change
 * handler is detached while the count changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.DataPager;
using DevExpress.Xpf.Editors.Validation;
using Application = System.Windows.Application;
using System.Windows.Threading;

namespace AppControls
{
    /// <summary>
    /// Interaction logic for MyPager.xaml
    /// </summary>
    public partial class MyPager : UserControl
    {
        /// <summary>
        /// Identity passed to the shared search panel; SearchPanel_RowSearchedClicked acts only on
        /// rows whose identity equals this text.
        /// </summary>
        public const string SearchPanel = "MyPager";
        /// <summary>
        /// Called by the refresh button; its returned bool is not read by this control.
        /// </summary>
        public Func<bool> RefreshFunc;
        /// <summary>
        /// Runs after the search panel is initialized with ListSource and before it is shown.
        /// </summary>
        public Action CustomEventOnPagerMiddleButtonClick;

        #region DependencyProperties

        /// <summary>
        /// Defaults to Large; the constructor applies the Large layout itself, because the change
        /// callback runs only when the value differs from the current one.
        /// </summary>
        public static readonly DependencyProperty PagerSizeProperty =
            DependencyProperty.Register("PagerSize", typeof(PagerSize), typeof(MyPager),
                new PropertyMetadata(PagerSize.Large
                     , (src, d) =>
                      {
                          var pager = src as MyPager;
                          if (null == pager) return;
                          pager.ConfigurePagerSize((PagerSize)d.NewValue);
                      }));

        /// <summary>
        /// Shows or collapses RefreshBorder; with the default false the border keeps whatever
        /// visibility the markup gives it until the value changes.
        /// </summary>
        public static readonly DependencyProperty ShowRefreshProperty =
            DependencyProperty.Register("ShowRefresh", typeof(bool), typeof(MyPager),
                new PropertyMetadata(false
                     , (src, d) =>
                      {
                          var pager = (MyPager)src;
                          if ((bool)d.NewValue)
                          {
                              pager.RefreshBorder.Visibility = Visibility.Visible;
                          }
                          else
                          {
                              pager.RefreshBorder.Visibility = Visibility.Collapsed;
                          }
                      }));

        #endregion DependencyProperties

        private IList _ListSource;

        /// <summary>
        /// Assigning a list resets the navigator's ItemCount (0 for null) and then refreshes the
        /// page labels.
        /// </summary>
        public IList ListSource
        {
            get
            {
                return _ListSource;
            }
            set
            {
                // Detached so any page-index change the DataPager makes while ItemCount is reset
                // does not raise PagerIndexChanged.
                Navigator.PageIndexChanged -= Navigate_PageIndexChanged;
                if (value != null)
                    Navigator.ItemCount = value.Count;
                else
                    Navigator.ItemCount = 0;
                _ListSource = value;
                Navigator.PageIndexChanged += Navigate_PageIndexChanged;
                SetText();
            }
        }

        public PagerSize PagerSize
        {
            get { return (PagerSize)GetValue(PagerSizeProperty); }
            set { SetValue(PagerSizeProperty, value); }
        }

        public bool ShowRefresh
        {
            get { return (bool)GetValue(ShowRefreshProperty); }
            set { SetValue(ShowRefreshProperty, value); }
        }

        #region Properties

        /// <summary>
        /// Ticks counted since the delayed event was queued; RestartTimer does not reset it, so
        /// restarting during a pending delay keeps the count and only replaces the queued
        /// arguments.
        /// </summary>
        private int Counter = 0;
        private DispatcherTimer PageIndexChangeTimer;
        /// <summary>
        /// Sender and CurrPageIndexChangedEventArgs hold the pending event that
        /// PagerIndexChangeTimerTick delivers, and both are cleared after delivery.
        /// </summary>
        private object Sender;
        private DataPagerPageIndexChangedEventArgs CurrPageIndexChangedEventArgs;
        /// <summary>
        /// Looked up lazily by ShowSearchPanel and cached; BtnMiddle_Click and the right-click
        /// handler use the cached value.
        /// </summary>
        private BaseControl BaseControl;
        public event PageIndexhandler PagerIndexChanged;

        public delegate void PageIndexhandler(object sender, DataPagerPageIndexChangedEventArgs e);

        /// <summary>
        /// True while a move is requested through this control's own methods; RaisePageIndexChanged
        /// then raises the event at once instead of starting the delay timer.
        /// </summary>
        private bool ImmediateIndexChange;

        #endregion Properties

        #region Constructor

        public MyPager()
        {
            try
            {
                InitializeComponent();
                // In the designer, construction stops here, so no handlers, images or timer are
                // set up.
                if (DesignerProperties.GetIsInDesignMode(this))
                {
                    return;
                }
                LayoutRoot.MouseWheel += LayoutRoot_MouseWheel;
                ConfigurePagerSize(PagerSize.Large);
                // The goto box validates only when Enter is pressed, not on each keystroke;
                // TxtGoto_Validate does the range check.
                TxtGoto.CausesValidation = true;
                TxtGoto.ValidateOnEnterKeyPressed = true;
                TxtGoto.ValidateOnTextInput = false;

                ImgNext.Source = MySettings.GetImageSource("next");
                ImgPrevious.Source = MySettings.GetImageSource("previous");
                ImgRefresh.Source = MySettings.GetImageSource("PagerRefresh");

                // No Interval is set here; delivery is gated by Counter in
                // PagerIndexChangeTimerTick.
                PageIndexChangeTimer = new DispatcherTimer();
                PageIndexChangeTimer.Tick += PagerIndexChangeTimerTick;

                IsEnabledChanged += MyPager_IsEnabledChanged;
            }
            catch (Exception ex)
            {
                // Any failure during setup is shown to the user instead of being thrown to the
                // code that creates the control.
                MessageBox.Show("Pager Error :" + ex.Message);
            }
        }

        public bool IsEditingItem
        {
            get
            {
                return true;
            }
        }

        #endregion Constructor

        #region Private and Protected Methods

        /// <summary>
        /// Appends to the list, resyncs ItemCount with the page-change handler detached, then moves
        /// straight to the new item's index and relabels.
        /// </summary>
        public void Add(object vNewItem)
        {
            ListSource.Add(vNewItem);
            Navigator.PageIndexChanged -= Navigate_PageIndexChanged;
            if (ListSource != null)
                Navigator.ItemCount = ListSource.Count;
            else
                Navigator.ItemCount = 0;
            Navigator.PageIndexChanged += Navigate_PageIndexChanged;
            MoveToPage(vNewItem);
            SetText();
        }

        /// <summary>
        /// The index is taken before removal and used as the target page. Example: deleting index 3
        /// of 10 moves to page index 3, which now holds the item that was at index 4.
        /// </summary>
        public void Delete(object vOldItem)
        {
            var iIndex = ListSource.IndexOf(vOldItem);
            ListSource.Remove(vOldItem);
            Navigator.PageIndexChanged -= Navigate_PageIndexChanged;
            if (ListSource != null)
                Navigator.ItemCount = ListSource.Count;
            else
                Navigator.ItemCount = 0;
            Navigator.PageIndexChanged += Navigate_PageIndexChanged;
            MoveToPage(iIndex);
            SetText();
        }

        /// <summary>
        /// Returns the list element at the current page index, read through IList&lt;T&gt;; returns
        /// null when ListSource is null or empty.
        /// </summary>
        public T GetCurrentItem<T>() where T : class
        {
            if (ListSource != null && ListSource.Count > 0)
                return ((IList<T>)(ListSource))[Navigator.PageIndex];
            return null;
        }

        public void CommitEdit()
        {
        }

        public void EditItem(object vUpdateItem)
        {
        }

        public void EditItem()
        {
        }

        public void CancelEdit()
        {
        }

        /// <summary>
        /// Stop then Start restarts the timer's interval.
        /// </summary>
        private void RestartTimer()
        {
            PageIndexChangeTimer.Stop();
            PageIndexChangeTimer.Start();
        }

        public void ShowSearchPanel()
        {
            // The base control is searched for only once; after it is found, the cached reference
            // is reused.
            if (BaseControl == null) BaseControl = MyExtendedMethods.GetBaseControl(this);
            if (BaseControl != null)
            {
                BaseControl.SearchPanel.Initialize(ListSource, SearchPanel);
                if (CustomEventOnPagerMiddleButtonClick != null)
                {
                    CustomEventOnPagerMiddleButtonClick();
                }
                // Subscribed each time the panel opens; the handler removes itself on its first
                // call, so each opening gets one callback.
                BaseControl.SearchPanel.RowSearchedClicked += SearchPanel_RowSearchedClicked;
                BaseControl.SearchPanel.ShowSearchPanel();
            }
        }

        private void SearchPanel_RowSearchedClicked(object sender, RowSearchedArgs e)
        {
            // Unsubscribes before checking the identity, so a row picked for another caller also
            // ends this subscription.
            BaseControl.SearchPanel.RowSearchedClicked -= SearchPanel_RowSearchedClicked;
            if (Convert.ToString(e.Identity) == SearchPanel)
            {
                MoveToPage(e.GridSelectedItem);
            }
        }

        /// <summary>
        /// Builds the size settings, makes them the DataContext, and chooses the label layout:
        /// Small uses the single TxtMiddle label, and Normal and Large use the top/bottom labels.
        /// Normal and Large differ only in font size, 13 against 14. Only these three values are
        /// handled; any other leaves the settings null.
        /// </summary>
        private void ConfigurePagerSize(PagerSize vPagerSize)
        {
            PagerSizeSettings _PagerSizeSettings = null;
            switch (vPagerSize)
            {
                case PagerSize.Small:
                    _PagerSizeSettings = new PagerSizeSettings
                    {
                        MiddleRound = 50,
                        Next = 30,
                        Previous = 30,
                        NextSpace = 10,
                        PreviousSpace = 10,
                        WholeRoundBack = new Thickness(0, 09, 0, 09),
                        LeftRound = new Thickness(0, 12, 0, 12),
                        WholeRound = new Thickness(0, 09, 0, 09),
                        RightRound = new Thickness(0, 12, 0, 12),
                        MiddleBtnBorder = new Thickness(2),
                        LabelFontSize = 11
                    };
                    StkLargeLabel.Visibility = Visibility.Collapsed;
                    StkSmallLabel.Visibility = Visibility.Visible;
                    break;

                case PagerSize.Normal:
                    _PagerSizeSettings = new PagerSizeSettings
                    {
                        MiddleRound = 65,
                        Next = 40,
                        Previous = 40,
                        NextSpace = 15,
                        PreviousSpace = 15,
                        WholeRoundBack = new Thickness(0, 10, 0, 10),
                        LeftRound = new Thickness(0, 15, 0, 15),
                        WholeRound = new Thickness(0, 11, 0, 11),
                        RightRound = new Thickness(0, 15, 0, 15),
                        MiddleBtnBorder = new Thickness(5),
                        LabelFontSize = 13,
                    };
                    StkLargeLabel.Visibility = Visibility.Visible;
                    StkSmallLabel.Visibility = Visibility.Collapsed;
                    break;

                case PagerSize.Large:
                    _PagerSizeSettings = new PagerSizeSettings
                    {
                        MiddleRound = 65,
                        Next = 40,
                        Previous = 40,
                        NextSpace = 15,
                        PreviousSpace = 15,
                        WholeRoundBack = new Thickness(0, 10, 0, 10),
                        LeftRound = new Thickness(0, 15, 0, 15),
                        WholeRound = new Thickness(0, 11, 0, 11),
                        RightRound = new Thickness(0, 15, 0, 15),
                        LabelFontSize = 14,
                        MiddleBtnBorder = new Thickness(5)
                    };
                    StkLargeLabel.Visibility = Visibility.Visible;
                    StkSmallLabel.Visibility = Visibility.Collapsed;
                    break;
            }
            DataContext = _PagerSizeSettings;
            // The space right of the Previous button; a binding inside the Margin text cannot be parsed.
            BtnFirst.Margin = new Thickness(0, 0, _PagerSizeSettings.PreviousSpace, 0);
        }

        #endregion Private and Protected Methods

        /// <summary>
        /// Returns a Pager Navigator Object
        /// </summary>
        public DataPager Navigator
        {
            get
            {
                return DataPagerNavigator;
            }
        }

        /// <summary>
        /// Shows the one-based page and the page count. Example: PageIndex 0 with PageCount 12
        /// gives "1 / 12" on Small, or 1 over 12 on Normal and Large. With no items, all three
        /// labels read "0".
        /// </summary>
        private void SetText()
        {
            if (Navigator.ItemCount > 0)
            {
                var page = (Navigator.PageIndex + 1).ToString();
                var count = Navigator.PageCount.ToString();
                switch (PagerSize)
                {
                    case PagerSize.Small:
                        TxtMiddle.Text = string.Format("{0} / {1}", page, count);
                        break;

                    case PagerSize.Normal:
                        TxtTop.Text = page;
                        TxtBottom.Text = count;
                        break;

                    case PagerSize.Large:
                        TxtTop.Text = page;
                        TxtBottom.Text = count;
                        break;
                }
            }
            else
            {
                TxtMiddle.Text = "0";
                TxtTop.Text = "0";
                TxtBottom.Text = "0";
            }
        }

        /// <summary>
        /// If the item is absent, IndexOf gives -1, and that is passed to the navigator.
        /// </summary>
        public void MoveToPage(object vItem)
        {
            // A null item is ignored. Otherwise its list index is used as the page index.
            if (vItem == null) return;
            int i = ListSource.IndexOf(vItem);
            ImmediateIndexChange = true;
            Navigator.MoveToPage(i);
            ImmediateIndexChange = false;
        }

        public void MoveToPage(int vPageNo)
        {
            ImmediateIndexChange = true;
            Navigator.MoveToPage(vPageNo);
            ImmediateIndexChange = false;
        }

        public void MoveToLastPage()
        {
            ImmediateIndexChange = true;
            Navigator.MoveToLastPage();
            ImmediateIndexChange = false;
        }

        public void MoveToFirstPage()
        {
            ImmediateIndexChange = true;
            Navigator.MoveToFirstPage();
            ImmediateIndexChange = false;
        }

        /// <summary>
        /// Keys are ignored while Control is held. Up and Down step one page and wrap at either
        /// end. Left and Right jump to the first or last page. Keys not listed keep Handled false
        /// so they keep routing.
        /// </summary>
        private void UserControl_KeyDown(object sender, KeyEventArgs e)
        {
            var handled = false;
            if (Keyboard2.IsControlPressed) return;
            switch (e.Key)
            {
                case Key.Up:
                    // Up goes through the navigator directly, so its event is delayed by the
                    // timer, while the Down wrap uses MoveToFirstPage and is raised immediately.
                    if (Navigator.PageIndex == 0)
                    {
                        Navigator.MoveToLastPage();
                    }
                    else
                    {
                        Navigator.MoveToPreviousPage();
                    }
                    handled = true;
                    break;

                case Key.Down:
                    if (Navigator.PageIndex == Navigator.PageCount - 1)
                    {
                        MoveToFirstPage();
                    }
                    else
                    {
                        Navigator.MoveToNextPage();
                    }
                    handled = true;
                    break;

                case Key.Left:
                    MoveToFirstPage(); handled = true;
                    break;

                case Key.Right:
                    MoveToLastPage(); handled = true;
                    break;

                case Key.PageUp:
                    // Jumps back ten pages, or wraps to the last page when fewer than ten precede.
                    // Example: index 15 goes to 5, while index 4 goes to the last page.
                    if ((Navigator.PageIndex - 10) < 0)
                    {
                        MoveToLastPage();
                    }
                    else
                    {
                        MoveToPage(Navigator.PageIndex - 10);
                    }
                    handled = true;
                    break;

                case Key.PageDown:
                    // Jumps forward ten pages, or wraps to the first page. Example: with 100 pages
                    // (last index 99), index 95 gives 105 > 99, so it goes to index 0.
                    if ((Navigator.PageIndex + 10) > Navigator.PageCount - 1)
                    {
                        MoveToFirstPage();
                    }
                    else
                    {
                        MoveToPage(Navigator.PageIndex + 10);
                    }
                    handled = true;
                    break;

                case Key.F2:
                    ShowSearchPanel();
                    handled = true;
                    break;

                default:
                    handled = false;
                    break;
            }
            e.Handled = handled;
        }

        /// <summary>
        /// Disabling dims the control and blanks only TxtMiddle; enabling restores full opacity and
        /// rewrites all labels from the navigator.
        /// </summary>
        private void MyPager_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if ((bool)e.NewValue)
            {
                Opacity = 1;
                SetText();
            }
            else
            {
                Opacity = 0.5;
                TxtMiddle.Text = "0";
            }
        }

        /// <summary>
        /// A positive delta (wheel away from the user) goes back a page. Marking the event handled
        /// keeps parent scroll viewers from also scrolling.
        /// </summary>
        private void LayoutRoot_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (e.Delta > 0)
            {
                Navigator.MoveToPreviousPage();
            }
            else
            {
                Navigator.MoveToNextPage();
            }
            e.Handled = true;
        }

        /// <summary>
        /// Navigator calls here run with ImmediateIndexChange false, so the resulting event is
        /// delayed.
        /// </summary>
        private void BtnFirst_Click(object sender, RoutedEventArgs e)
        {
            Navigator.MoveToFirstPage();
        }

        private void BtnLast_Click(object sender, RoutedEventArgs e)
        {
            Navigator.MoveToLastPage();
        }

        /// <summary>
        /// Delivers the queued event once Counter exceeds 50: ticks 1 to 51 raise the count from 0
        /// to 51, and tick 52 stops the timer and raises the event. Any further changes before then
        /// just replace the queued arguments.
        /// </summary>
        private void PagerIndexChangeTimerTick(object sender, EventArgs e)
        {
            if (Counter > 50)
            {
                PageIndexChangeTimer.Stop();
                Counter = 0;
                if (PagerIndexChanged != null)
                {
                    PagerIndexChanged(Sender, CurrPageIndexChangedEventArgs);
                    Sender = null; CurrPageIndexChangedEventArgs = null;
                }
            }
            else
                Counter++;
        }

        public void RaisePageIndexChanged()
        {
            // Old and new index are both the current index, so subscribers are re-notified without
            // a page move.
            var e = new DataPagerPageIndexChangedEventArgs(Navigator.PageIndex, Navigator.PageIndex);
            ImmediateIndexChange = true;
            RaisePageIndexChanged(e);
            ImmediateIndexChange = false;
        }

        public void RaisePageIndexChanged(DataPagerPageIndexChangedEventArgs e)
        {
            // With no subscribers the method returns before SetText, so the labels are not
            // refreshed on this path.
            if (PagerIndexChanged == null) return;
            SetText();
            if (!ImmediateIndexChange)
            {
                Sender = this;
                CurrPageIndexChangedEventArgs = e;
                RestartTimer();
            }
            else
            {
                if (PagerIndexChanged != null)
                {
                    PagerIndexChanged(this, e);
                }
            }
        }

        private void Navigate_PageIndexChanged(object sender, DataPagerPageIndexChangedEventArgs e)
        {
            RaisePageIndexChanged(e);
        }

        private void Navigator_PageIndexChanging(object sender, DataPagerPageIndexChangingEventArgs e)
        {
        }

        private void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
            // The brush comes from application resources; the "as" cast yields null if the
            // resource is missing or not a LinearGradientBrush.
            FocusFrame.BorderBrush = Application.Current.Resources["FocusFrameBrush"] as LinearGradientBrush;
        }

        private void UserControl_LostFocus(object sender, RoutedEventArgs e)
        {
            FocusFrame.BorderBrush = new SolidColorBrush(Colors.Transparent);
        }

        /// <summary>
        /// Right-clicking the middle button toggles the goto popup, then focuses this control
        /// through the cached base control.
        /// </summary>
        private void BtnMiddle_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
        {
            ShowPopUp();
            BaseControl.SetFocus(this);
            FocusFrame.BorderBrush = Application.Current.Resources["FocusFrameBrush"] as LinearGradientBrush;
        }

        private void BtnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Without a RefreshFunc the button only shows a message.
            if (RefreshFunc != null) RefreshFunc(); else MessageBox.Show("Refresh is under construction.Plz Do not Test");
        }

        #region GotoPopUp

        private void PopUp()
        {
            // Opens the popup, starts the GoToAnimation storyboard from this control's resources,
            // and moves focus to the goto box through MyExtendedMethods.BeginInvoke on the
            // control's Dispatcher.
            GoToPopup.IsOpen = true;
            ((Storyboard)Resources["GoToAnimation"]).Begin();

            MyExtendedMethods.BeginInvoke(Dispatcher, new Action(() => TxtGoto.Focus()));
        }

        /// <summary>
        /// Toggles the popup: closes it when open, opens it otherwise. Escape, the close button and
        /// right-click all go through here.
        /// </summary>
        private void ShowPopUp()
        {
            if (GoToPopup.IsOpen)
            {
                GoToPopup.IsOpen = false;
                return;
            }
            PopUp();
        }

        /// <summary>
        /// Blank input is left without a verdict. The length check rejects input with more digits
        /// than the list count before any conversion. Example: with 250 items, "1000" fails on
        /// length, "300" passes length but fails as over 250, and "0" fails as not positive. The
        /// accepted range is 1 to ListSource.Count.
        /// </summary>
        private void TxtGoto_Validate(object sender, ValidationEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Convert.ToString(e.Value))) return;
            var Len = ListSource.Count.ToString();
            if (Convert.ToString(e.Value).Length <= Len.Length)
            {
                var Index = Convert.ToInt32(e.Value);
                if (Index > ListSource.Count || Index <= 0)
                {
                    e.SetError("No Such Page No found");
                    e.IsValid = false;
                    return;
                }
                e.SetError(null);
                e.IsValid = true;
            }
            else
            {
                e.SetError("No Such Page No found");
                e.IsValid = false;
            }
        }

        private void TxtGoto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Enter validates first, and it moves only when no validation error remains. The
                // typed value is one-based and is turned into a zero-based page index.
                if (string.IsNullOrWhiteSpace(Convert.ToString(TxtGoto.Text))) return;
                TxtGoto.DoValidate();
                if (!TxtGoto.HasValidationError)
                {
                    var Index = Convert.ToInt32(TxtGoto.Text);
                    MoveToPage(Index - 1);
                }
                e.Handled = true;
            }
            // Escape closes the popup through the toggle.
            if (e.Key == Key.Escape)
            {
                ShowPopUp();
            }
        }

        #endregion GotoPopUp

        private void ButtonClose_Click(object sender, RoutedEventArgs e)
        {
            ShowPopUp();
        }

        /// <summary>
        /// Opens the search panel, then focuses the control through the base control cached by
        /// ShowSearchPanel and shows the focus frame.
        /// </summary>
        private void BtnMiddle_Click(object sender, RoutedEventArgs e)
        {
            ShowSearchPanel();
            BaseControl.SetFocus(this);
            FocusFrame.BorderBrush = Application.Current.Resources["FocusFrameBrush"] as LinearGradientBrush;
            this.Focus();
        }
    }
}
