/*
 * Tracks validation errors on a DevExpress WPF form and presents them in a slide-in list. Register
 * walks a layout and binds each BaseEdit's and MyTableView's ValidationError.ErrorContent to an
 * attached property. Changes to that property run static callbacks that add, update or remove the
 * editor's entry in its owning base control's ValidationCollector, re-sort by TabIndex, and show
 * or clear one inline error on the base control's ValidationControl while the panel is closed.
 * Clicking an entry, or pressing a key on it, focuses the failing control or grid cell and raises
 * ValidationControlSelected. Hiding clears the panel's own collector only after the Hide animation
 * completes.
 */
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.LayoutControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace AppControls
{
    public partial class MyValidationPanel : UserControl
    {
        /// <summary>
        /// Items source of ErrorListContainer; emptied by HideStoryboard_Completed, not by
        /// HideValidationPanel itself.
        /// </summary>
        ValidationCollector ValidationCollector;
        TextBlock CurrTextBlock;
        Image CurrImage;
        Storyboard HideStoryboard;
        /// <summary>
        /// Owner whose CurrLayoutControl is the default root for Register and UnRegister, and whose
        /// ValidationControl shows the single inline error message.
        /// </summary>
        public BaseControl CurrBaseControl;
        /// <summary>
        /// Read by the focus and error-change handlers: while true, inline errors are cleared
        /// instead of shown, since the panel already lists them.
        /// </summary>
        bool _IsOpen;

        public event EventHandler<ValidationPanelArg> ValidationControlSelected;

        /// <summary>
        /// In design mode this returns before wiring, so ValidationCollector and HideStoryboard
        /// stay null there. Outside it, the "Hide" resource must be a Storyboard, or subscribing to
        /// Completed throws.
        /// </summary>
        public MyValidationPanel(ValidationCollector vValidationResult, BaseControl vBaseControl)
        {
            InitializeComponent();

            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            ValidationCollector = vValidationResult;
            ErrorListContainer.ItemsSource = ValidationCollector;

            this.CurrBaseControl = vBaseControl;

            HideStoryboard = this.Resources["Hide"] as Storyboard;
            HideStoryboard.Completed += HideStoryboard_Completed;
        }

        #region attachedproperties definition

        /// <summary>
        /// Its value is only a mirror of the editor's error content; the point is the change
        /// callback, which fires each time that content changes.
        /// </summary>
        public static readonly DependencyProperty ListenHasValidationErrorProperty =
            DependencyProperty.RegisterAttached("ListenHasValidationError", typeof(object), typeof(BaseEdit),
            new PropertyMetadata(HasValidationErrorChanged));

        public static object GetListenHasValidationError(DependencyObject obj)
        {
            return obj.GetValue(ListenHasValidationErrorProperty);
        }

        public static void SetListenHasValidationError(DependencyObject obj, object value)
        {
            obj.SetValue(ListenHasValidationErrorProperty, value);
        }

        /// <summary>
        /// Same mechanism as ListenHasValidationErrorProperty, but for table views; its callback
        /// only drives the inline error and never touches the collector.
        /// </summary>
        public static readonly DependencyProperty ListenTableViewErrorProperty =
            DependencyProperty.RegisterAttached("ListenTableViewError", typeof(object), typeof(MyTableView),
            new PropertyMetadata(HasTableViewErrorChanged));

        public static object GetListenTableViewError(DependencyObject obj)
        {
            return obj.GetValue(ListenTableViewErrorProperty);
        }

        public static void SetListenTableViewError(DependencyObject obj, object value)
        {
            obj.SetValue(ListenTableViewErrorProperty, value);
        }

        #endregion

        #region method interface

        public bool IsOpen
        {
            get { return _IsOpen; }
            set
            {
                _IsOpen = value;
            }
        }

        public void Register()
        {
            Register(CurrBaseControl.CurrLayoutControl);
        }

        /// <summary>
        /// Visits every element under the given root. Editors get focus handlers plus the error
        /// binding; table views get only the binding.
        /// </summary>
        public void Register(FrameworkElement vFrameworkElement)
        {
            LayoutHelper.ForEachElement(vFrameworkElement, (FrmWrkElement) =>
            {
                BaseEdit mBaseEdit = FrmWrkElement as BaseEdit;
                if (mBaseEdit != null)
                {
                    mBaseEdit.GotFocus += mBaseEdit_GotFocus;
                    mBaseEdit.LostKeyboardFocus += mBaseEdit_LostKeyboardFocus;

                    // The binding source is the editor itself; when its ValidationError becomes
                    // null the path breaks and the attached property falls back to its null
                    // default, which HasValidationErrorChanged treats as a removed error.
                    Binding mBinding = new Binding("ValidationError.ErrorContent") { Source = mBaseEdit };
                    mBaseEdit.SetBinding(MyValidationPanel.ListenHasValidationErrorProperty, mBinding);
                }
                else if (FrmWrkElement is MyTableView)
                {
                    Binding mBinding = new Binding("ValidationError.ErrorContent") { Source = (MyTableView)FrmWrkElement };
                    ((MyTableView)FrmWrkElement).SetBinding(MyValidationPanel.ListenTableViewErrorProperty, mBinding);
                }
            });
        }

        public void UnRegister()
        {
            UnRegister(CurrBaseControl.CurrLayoutControl);
        }

        /// <summary>
        /// Undoes Register for the same subtree and also resets editor state. IsRequired and
        /// StringLength are first set to false and an empty string and then cleared back to their
        /// defaults.
        /// </summary>
        public void UnRegister(FrameworkElement vFrameworkElement)
        {
            if (this.IsInDesignTool()) return;

            LayoutHelper.ForEachElement(vFrameworkElement, (FrmWrkElement) =>
            {
                BaseEdit mBaseEdit = FrmWrkElement as BaseEdit;
                if (mBaseEdit != null)
                {
                    mBaseEdit.GotFocus -= mBaseEdit_GotFocus;
                    mBaseEdit.LostKeyboardFocus -= mBaseEdit_LostKeyboardFocus;

                    // Clearing the local value removes the binding, so later error changes on this
                    // editor no longer reach HasValidationErrorChanged.
                    mBaseEdit.ClearValue(MyValidationPanel.ListenHasValidationErrorProperty);
                    mBaseEdit.SetValue(MyControlManager.IsRequiredProperty, false);
                    mBaseEdit.ClearValue(MyControlManager.IsRequiredProperty);

                    mBaseEdit.SetValue(MyControlManager.StringLengthProperty, string.Empty);
                    mBaseEdit.ClearValue(MyControlManager.StringLengthProperty);

                    mBaseEdit.ClearValue(MyControlManager.IsActiveProperty);
                    mBaseEdit.ClearValue(MyControlManager.UpdateSourceProperty);

                    // Text editors clear Text as well as EditValue; other editors clear only
                    // EditValue.
                    if (FrmWrkElement is TextEditBase)
                    {
                        ((TextEditBase)FrmWrkElement).ClearValue(TextEditBase.TextProperty);
                        ((TextEditBase)FrmWrkElement).ClearValue(BaseEdit.EditValueProperty);
                    }
                    else if (FrmWrkElement is BaseEdit)
                    {
                        ((BaseEdit)FrmWrkElement).ClearValue(BaseEdit.EditValueProperty);
                    }

                    mBaseEdit.ClearValue(FrameworkElement.StyleProperty);
                }
                else if (FrmWrkElement is MyTableView)
                {
                    ((MyTableView)FrmWrkElement).ClearValue(MyValidationPanel.ListenTableViewErrorProperty);
                }
            });
        }

        /// <summary>
        /// The argument is the entry's ValidationSettings, read from a TextBlock Tag; any other
        /// type fails the cast. The event is raised in both branches, even when the target is
        /// neither a MyTableView nor a Control.
        /// </summary>
        private void GoToControl(object vValidationData)
        {
            ValidationSettings mValidationData = (ValidationSettings)vValidationData;

            var mDataGridControl = mValidationData.ValidationControl as MyTableView;
            if (mDataGridControl != null)
            {
                mDataGridControl.Grid.Focus();
                // A null FocusRowHadle becomes 0, so the first data row is focused before the
                // FieldName column's editor opens.
                mDataGridControl.FocusedRowHandle = mValidationData.FocusRowHadle.GetValueOrDefault();
                mDataGridControl.ShowEditor(mValidationData.FieldName);

                if (ValidationControlSelected != null)
                    ValidationControlSelected(this, new ValidationPanelArg(mValidationData));
            }
            else
            {
                Control mControl = mValidationData.ValidationControl as Control;
                if (mControl != null)
                {
                    LayoutHelper.FindLayoutOrVisualParentObject<UserControl>(mControl, false, null).Visibility = Visibility.Visible;
                    // Focus is queued so it runs after the parent UserControl's Visibility change
                    // is processed; WPF does not give focus to an element that is still collapsed.
                    this.Dispatcher.BeginInvoke(() =>
                    {
                        mControl.Focus(); 
                    });
                }


                if (ValidationControlSelected != null)
                    ValidationControlSelected(this, new ValidationPanelArg(mValidationData));
            }
        }

        /// <summary>
        /// The local named HideStoryboard holds the "Show" storyboard and shadows the field. If
        /// that resource is missing, nothing happens and IsOpen stays false. The inline error is
        /// cleared because the panel now shows the errors, and the first entry is opened; after
        /// sorting that is the lowest TabIndex.
        /// </summary>
        public void ShowValidationPanel()
        {
            Storyboard HideStoryboard = this.Resources["Show"] as Storyboard;
            if (HideStoryboard != null)
            {
                IsOpen = true;
                CurrBaseControl.ValidationControl.IsOpen = true;
                CurrBaseControl.ValidationControl.ClearError();

                HideStoryboard.Begin();

                if (ValidationCollector != null && ValidationCollector.Count > 0)
                    GoToControl(ValidationCollector[0]);
            }
        }


        /// <summary>
        /// Both flags drop at once so focus handlers resume inline errors during the animation; the
        /// list itself is emptied by HideStoryboard_Completed.
        /// </summary>
        public void HideValidationPanel()
        {
            IsOpen = false;
            CurrBaseControl.ValidationControl.IsOpen = false;
            HideStoryboard.Begin();
        }

        #endregion

        #region utilities

        /// <summary>
        /// In-place exchange sort by ascending TabIndex: each position i is swapped with any later
        /// entry that is smaller. TabIndex 3,1,2: i=0 swaps with j=1 giving 1,3,2; i=1 swaps with
        /// j=2 giving 1,2,3. Equal TabIndex values keep no guaranteed order.
        /// </summary>
        static void SortValidations(ValidationCollector vValidationCollector)
        {
            ValidationSettings mTemp = null;
            int mValidationCollCount = vValidationCollector.Count;

            for (int i = 0; i < mValidationCollCount - 1; i++)
            {
                for (int j = i + 1; j < mValidationCollCount; j++)
                {
                    if (vValidationCollector[i].TabIndex > vValidationCollector[j].TabIndex)
                    {
                        mTemp = vValidationCollector[i];
                        vValidationCollector[i] = vValidationCollector[j];
                        vValidationCollector[j] = mTemp;
                    }
                }
            }
        }

        #endregion

        #region base edit

        /// <summary>
        /// Editors hosted directly in a GridCell are skipped, since grid errors arrive through the
        /// table view. A "Mask incomplete" error is reworded with the editor's label; any other
        /// error text is shown as it stands.
        /// </summary>
        void mBaseEdit_GotFocus(object sender, RoutedEventArgs e)
        {
            var mBaseEdit = sender as BaseEdit;
            if (mBaseEdit == null || (mBaseEdit.Parent != null && mBaseEdit.Parent.GetType() == typeof(GridCell)))
                return;

            if (IsOpen == false && mBaseEdit.HasValidationError == true)
            {
                string mContent = string.Empty;
                if (Convert.ToString(mBaseEdit.ValidationError.ErrorContent) == "Mask incomplete")
                    mContent = string.Format("{0} is Invalid", MyValidationHelper.GetErrorLabel(mBaseEdit));
                else
                    mContent = Convert.ToString(mBaseEdit.ValidationError.ErrorContent);

                CurrBaseControl.ValidationControl.SetError(Convert.ToString(mContent));
            }
            else CurrBaseControl.ValidationControl.ClearError();
        }


        /// <summary>
        /// Three cases on the new value: non-blank with no entry adds one, non-blank with an entry
        /// updates its message, null with an entry removes it. A non-null blank value matches no
        /// case and only reaches the final hide-or-sort step.
        /// </summary>
        static void HasValidationErrorChanged(object o, DependencyPropertyChangedEventArgs e)
        {
            var mNewValue = e.NewValue;
            ValidationSettings mValidationData = null;
            var mBaseEdit = o as BaseEdit;

            var mBaseControl = mBaseEdit.GetBaseControl();
            if (mBaseControl == null) return;

            if (mBaseEdit == null || mBaseEdit.Visibility == Visibility.Collapsed ||
                (mBaseEdit.Parent != null && mBaseEdit.Parent.GetType() == typeof(GridCell))) return;

            var mValidationCollector = mBaseControl.ValidationCollector;
            // SingleOrDefault throws if two entries refer to the same editor; this method adds an
            // entry only when none was found.
            mValidationData = mValidationCollector.SingleOrDefault(x => (x.ValidationControl as BaseEdit) == mBaseEdit);

            if (mNewValue != null && mValidationData == null && !string.IsNullOrWhiteSpace(Convert.ToString(mNewValue)))
            {
                string mContent = string.Empty;
                // "Mask incomplete" is not added to the collector, so it appears only as an inline
                // error and never in the panel list.
                if (Convert.ToString(mNewValue) == "Mask incomplete")
                    mContent = string.Format("{0} is Invalid", MyValidationHelper.GetErrorLabel(mBaseEdit));
                else
                {
                    mContent = Convert.ToString(mNewValue);
                    mValidationData = mBaseControl.AddValidation(mContent, mBaseEdit);
                }

                // The inline error appears only while the panel is closed and focus is inside this
                // editor; otherwise it is cleared.
                if (mBaseControl.ValidationPanel.IsOpen == false && mBaseEdit.IsKeyboardFocusWithin == true)
                    mBaseControl.ValidationControl.SetError(mContent);
                else mBaseControl.ValidationControl.ClearError();
            }
            else if (mNewValue != null && mValidationData != null && !string.IsNullOrWhiteSpace(Convert.ToString(mNewValue)))
            {
                if (mValidationData.ErrorMessage != Convert.ToString(mNewValue))
                    mValidationData.ErrorMessage = Convert.ToString(mNewValue);
            }
            else if (mNewValue == null && mValidationData != null)
            {
                mValidationCollector.Remove(mValidationData);
                mBaseControl.ValidationControl.ClearError();
            }

            // Runs after every case: an empty collector hides the panel, which restarts the Hide
            // storyboard even if the panel is already hidden.
            if (mValidationCollector.Count == 0)
                mBaseControl.ValidationPanel.HideValidationPanel();
            else SortValidations(mValidationCollector);
        }

        /// <summary>
        /// The new focus target is captured now, but the check is queued on the application
        /// dispatcher and runs after this event finishes. It applies when that target is not found
        /// within the editor by IsChildElementEx and the mask is incomplete.
        /// </summary>
        void mBaseEdit_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            var vBaseEdit = sender as BaseEdit;
            var vNewFocus = e.NewFocus as DependencyObject;

            Application.Current.Dispatcher.BeginInvoke(() =>
            {
                if (vBaseEdit != null &&
                    LayoutHelper.IsChildElementEx(vBaseEdit, vNewFocus, false) == false &&
                    vBaseEdit.IsIncompleteMask() == true)
                {
                    e.Handled = true;
                }
            });
        }

        #endregion

        #region table view

        /// <summary>
        /// The sender must be a MyTableView; the inline error shows only while the panel is closed
        /// and the view reports an error.
        /// </summary>
        static void HasTableViewErrorChanged(object o, DependencyPropertyChangedEventArgs e)
        {
            var mDataControl = (MyTableView)o;
            var mBaseControl = mDataControl.GetBaseControl();

            if (mBaseControl.ValidationPanel.IsOpen == false &&
                ((DataViewBase)o).HasValidationError == true)
            {
                mBaseControl.ValidationControl.SetError(Convert.ToString(((DataViewBase)o).ValidationError.ErrorContent));
            }
            else mBaseControl.ValidationControl.ClearError();
        }

        /// <summary>
        /// Clearing waits for the animation to end so the list stays filled while the panel slides
        /// out.
        /// </summary>
        private void HideStoryboard_Completed(object sender, EventArgs e)
        {
            ValidationCollector.Clear();
        }

        #endregion

        private void TxtPressEscape_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            HideValidationPanel();
        }

        /// <summary>
        /// Tag holds the row's ValidationSettings, which GoToControl casts.
        /// </summary>
        private void TextBlock_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            CurrTextBlock = (TextBlock)sender;
            GoToControl(CurrTextBlock.Tag);
        }

        /// <summary>
        /// Any key, not only Enter, jumps to the control.
        /// </summary>
        private void TextBlock_KeyDown(object sender, KeyEventArgs e)
        {
            CurrTextBlock = (TextBlock)sender;
            GoToControl(CurrTextBlock.Tag);
        }

        /// <summary>
        /// Underlining gives keyboard focus the same look as mouse hover.
        /// </summary>
        private void TextBlock_GotFocus(object sender, RoutedEventArgs e)
        {
            CurrTextBlock = (TextBlock)sender;
            CurrTextBlock.TextDecorations = TextDecorations.Underline;
        }

        private void TextBlock_LostFocus(object sender, RoutedEventArgs e)
        {
            CurrTextBlock = (TextBlock)sender;
            CurrTextBlock.TextDecorations = null;
        }

        /// <summary>
        /// The sender is the row's LayoutGroup, which must hold the bullet Image at index 0 and the
        /// TextBlock at index 1; the cast fails otherwise.
        /// </summary>
        private void TextBlock_MouseEnter(object sender, MouseEventArgs e)
        {
            LayoutGroup parentValidationPanel = (LayoutGroup)sender;
            CurrTextBlock = (TextBlock)parentValidationPanel.Children[1];
            CurrTextBlock.TextDecorations = TextDecorations.Underline;
            CurrImage = (Image)parentValidationPanel.Children[0];
            CurrImage.Source= MySettings.GetImageSource("validbullet2");
        }

        private void TextBlock_MouseLeave(object sender, MouseEventArgs e)
        {
            LayoutGroup parentValidationPanel = (LayoutGroup)sender;
            CurrTextBlock = (TextBlock)parentValidationPanel.Children[1];
            CurrTextBlock.TextDecorations = null;
            CurrImage = (Image)parentValidationPanel.Children[0];
            CurrImage.Source = MySettings.GetImageSource("validbullet1");
        }

        /// <summary>
        /// Sets the normal bullet that the mouse-leave handler also restores.
        /// </summary>
        private void ImgBullet_Loaded(object sender, RoutedEventArgs e)
        {
            var mImage = ((Image)sender);
            mImage.Source = MySettings.GetImageSource("validbullet1");
        }

        private void ImgKeyboardFocus_Loaded(object sender, RoutedEventArgs e)
        {
            var mImage = ((Image)sender);
            mImage.Source = MySettings.GetImageSource("previous");
        }
    }
}
