/*
 * Provides a masked text editor for PAN entry with two buttons: a search button whose visibility
 * follows AllowValidation, and a validate button. Key presses record the text as it was before the
 * key and apply a regex mask, while Enter or the validate button call
 * MyValidationHelper.IsValidPanCard and raise PanVerifing. When validation is raised by loss of
 * keyboard focus with a changed value, the editor asks the masters service to check the PAN; the
 * search button asks the helpers service for a PAN list instead. Both answers are deserialized and
 * may open the hosting BaseControl's search panel, and the host's IsLoading flag is set before
 * each call.
 */
using AppControls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using BelmeRa.HelpersRef;
using BelmeRa.MastersRef;
using BelmeRa.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace BelmeRa.DataControls
{
    public class PanCardEdit : ButtonEdit
    {
        #region DependencyProperties
        public static readonly DependencyProperty BOIDProperty = DependencyProperty.Register("BOID", typeof(string), typeof(PanCardEdit), new PropertyMetadata(string.Empty));
        public static readonly DependencyProperty AllowValidationProperty = DependencyProperty.Register("AllowValidation", typeof(bool), typeof(PanCardEdit), new PropertyMetadata(true));
        #endregion

        public event EventHandler PanVerifing;

        #region private variables
        /// <summary>
        /// Service clients are created once per editor in the constructor and reused for every
        /// check and search.
        /// </summary>
        MastersSrvClient mClient;
        HelpersSrvClient mHelpersClient;
        /// <summary>
        /// Holds the text captured at the latest key press and is cleared on focus loss; validation
        /// queries the service only when the value differs from it.
        /// </summary>
        private string mOldValue = string.Empty;
        #endregion

        private ButtonInfo mButtonSearch;
        private ButtonInfo mButtonValidate;

        private BaseControl mCurrParent = null;
        public PanCardEdit()
        {
            // In design mode the editor is left without buttons, mask settings or handlers.
            if (DesignerProperties.GetIsInDesignMode(this)) return;

            // Allows an empty value and lets focus leave even when the value is invalid. The mask
            // itself is only set once a key is pressed.
            this.AllowNullInput = true;
            this.MaskIgnoreBlank = false;
            this.MaskType = MaskType.RegEx;
            this.MaskUseAsDisplayFormat = false;
            this.InvalidValueBehavior = DevExpress.Xpf.Editors.Validation.InvalidValueBehavior.AllowLeaveEditor;

            this.SelectAllOnGotFocus = false;
            this.Height = 22;
            this.Template = Application.Current.Resources["RennoRioComboBoxEdit"] as System.Windows.Controls.ControlTemplate;

            mClient = ServiceFactory.GetMastersSrvClient();
            mHelpersClient = ServiceFactory.GetHelpersSrvClient();
            mButtonSearch = new ButtonInfo();
            mButtonValidate = new ButtonInfo();
            this.AllowDefaultButton = false;
            mButtonSearch.GlyphKind = GlyphKind.Search;
            mButtonSearch.Click += new RoutedEventHandler(mButtonSearch_Click);
            mButtonSearch.Visibility = Visibility.Collapsed;
            this.Buttons.Add(mButtonSearch);
            mButtonValidate.GlyphKind = GlyphKind.Redo;
            mButtonValidate.Click += new RoutedEventHandler(mBtnValidate_Click);
            mButtonValidate.Visibility = Visibility.Visible;
            this.Buttons.Add(mButtonValidate);

            this.Validate += PanCard_Validate;
            GotFocus += PanCardEdit_GotFocus;
            LostFocus += PanCardEdit_LostFocus;
            LostKeyboardFocus += PanCardEdit_LostKeyboardFocus;
            KeyDown += PanCardEdit_KeyDown;
            // Binds the search button's Visibility one way to this editor's AllowValidation
            // through BoolToVisibilityConverter.
            var lst = new Binding
            {
                Source = this,
                Path = new PropertyPath("AllowValidation"),
                Mode = BindingMode.OneWay,
                Converter = new BoolToVisibilityConverter()
            };
            mButtonSearch.SetBinding(DevExpress.Xpf.Editors.ButtonInfoBase.VisibilityProperty, lst);
        }

        #region Events
        private void PanCardEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyDown fires before the key changes the text, so this holds the value as it was
            // before the key.
            mOldValue = Text;
            // Delete reapplies the mask only when the captured text is null, while every other key
            // reapplies it along with MaskIgnoreBlank.
            if (e.Key.ToString() == "Delete")
            {
                if (mOldValue == null)
                {
                    MaskIgnoreBlank = true;
                    // Case-insensitively accepts up to five letters, then up to four digits, then
                    // at most one letter; both "ABCDE1234F" and a prefix such as "AB" fit.
                    this.Mask = @"(?i)^[a-zA-Z]{0,5}[0-9]{0,4}[a-zA-Z]{0,1}$";
                }
            }
            else
            {
                MaskIgnoreBlank = true;
                this.Mask = @"(?i)^[a-zA-Z]{0,5}[0-9]{0,4}[a-zA-Z]{0,1}$";
            }

            // Enter runs the helper check and raises PanVerifing with the key event arguments, as
            // the validate button does with its click arguments.
            if (e.Key == System.Windows.Input.Key.Return)
            {
                MyValidationHelper.IsValidPanCard();
                PanVerifing?.Invoke(sender, e);
            }
        }

        private void PanCardEdit_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            mOldValue = string.Empty;
        }

        private void PanCardEdit_GotFocus(object sender, RoutedEventArgs e)
        {
        }
        #endregion
        public string BOID
        {
            get => (string)GetValue(BOIDProperty);
            set => this.SetValue(BOIDProperty, value);
        }
        public bool AllowValidation
        {
            get => (bool)GetValue(AllowValidationProperty);
            set => this.SetValue(AllowValidationProperty, value);
        }

        #region private functions
        private BaseControl CurrParent
        {
            // Finds the hosting BaseControl on first use and caches it, and a null result is
            // looked up again on the next access.
            get => mCurrParent = mCurrParent ?? this.GetBaseControl();
            set => mCurrParent = value;
        }
        #endregion
        private void PanCardEdit_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            var baseEdit = sender as BaseEdit;

            DependencyObject NewFocusDependencyObject = e.NewFocus as DependencyObject;

            // The check is queued on the dispatcher rather than run now. When focus has moved to
            // an element outside this editor and the mask is incomplete, the event arguments are
            // marked handled.
            MyExtendedMethods.BeginInvoke(Dispatcher, new Action(delegate ()
            {
                if (baseEdit != null)
                {
                    if (!LayoutHelper.IsChildElementEx(baseEdit, NewFocusDependencyObject, false))
                    {
                        if (baseEdit.IsIncompleteMask())
                        {
                            e.Handled = true;
                        }
                    }
                }
            }));
        }
        private void PanCard_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
        {
            var PanCard = (PanCardEdit)sender;
            // Convert.ToString turns a null value into an empty string, so the empty branch below
            // also covers a cleared editor.
            var newValue = Convert.ToString(e.Value);
            if (newValue.Contains("_")) { Mask = ""; }
            // Nothing is checked when validation is turned off, when the editor is disabled, or
            // when the value is the literal "PAN".
            if (AllowValidation && IsEnabled)
            {
                if (newValue != "PAN")
                {
                    if (string.IsNullOrEmpty(newValue))
                    {
                        // Both branches mark the value valid and hide the search button. Matches
                        // found by the service are reported through the host's search panel rather
                        // than as an editor error.
                        e.IsValid = true;
                        e.ErrorContent = null;
                        mButtonSearch.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        e.IsValid = true;
                        e.ErrorContent = null;
                        mButtonSearch.Visibility = Visibility.Collapsed;

                        // The remote check runs only for validation raised by loss of keyboard
                        // focus, and only when the value differs from mOldValue. The value is
                        // passed as both the second and the third argument.
                        if (e.UpdateSource == DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource.LostKeyboardFocus && mOldValue != newValue)
                        {
                            CurrParent.IsLoading = true;
                            // Attached just before the request and detached again at the start of
                            // Master_IsValidPanCardCompleted.
                            mClient.IsValidPanCardCompleted += Master_IsValidPanCardCompleted;
                            mClient.IsValidPanCardAsync(Company.CurrentFirmNumber, newValue, newValue);
                        }
                    }
                }
            }
        }

        private void mBtnValidate_Click(object sender, RoutedEventArgs e)
        {
            MyValidationHelper.IsValidPanCard();
            PanVerifing?.Invoke(sender, e);
        }

        private void mButtonSearch_Click(object sender, RoutedEventArgs e)
        {
            // Searches by DisplayText, the text as shown. The completion handler fills the host's
            // search panel with the full result, or shows the service error, and clears IsLoading
            // in both cases.
            CurrParent.IsLoading = true;
            mHelpersClient.GetPanCardListCompleted += Helpers_GetPanCardListCompleted;
            mHelpersClient.GetPanCardListAsync(Company.CurrentFirmNumber, this.DisplayText);
        }

        private void Helpers_GetPanCardListCompleted(object sender, GetPanCardListCompletedEventArgs e)
        {
            mHelpersClient.GetPanCardListCompleted -= Helpers_GetPanCardListCompleted;

            if (e.Error != null)
            {
                ExceptionType? result = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error, null);
            }
            else
            {
                var lstResult = Decompressor.DeSerialize<List<ClientPanCardSC>>(e.Result);
                CurrParent.SearchPanel.Initialize(lstResult);
                CurrParent.SearchPanel.ShowSearchPanel();
            }
            CurrParent.IsLoading = false;
        }
        #region private funcs.....
        private void Master_IsValidPanCardCompleted(object sender, IsValidPanCardCompletedEventArgs e)
        {
            mClient.IsValidPanCardCompleted -= Master_IsValidPanCardCompleted;
            // On error the message goes through the host when one is found, and that path also
            // clears IsLoading; otherwise a plain error box is shown.
            if (e.Error != null)
            {
                if (CurrParent != null)
                {
                    ExceptionType? result = MyMessageHelperEx.ShowServiceError(CurrParent, e.Error, null);
                    CurrParent.IsLoading = false;
                }
                else
                {
                    var exp = MyMessageHelper.ShowError(e.Error);
                }
            }
            else
            {
                CurrParent.IsLoading = false;

                var lstResult = Decompressor.DeSerialize<List<ClientPanCardSC>>(e.Result);

                // Results are used only when the host has a CRUD control; otherwise nothing is
                // shown.
                if (CurrParent.CurrCRUDControl != null)
                {
                    if (lstResult == null)
                    {
                        CurrParent.IsLoading = false;
                    }
                    else
                    {
                        if (CurrParent != null)
                        {
                            // While a new record is being added, any match opens the search panel;
                            // in other states only two or more matches do. For example, a one-item
                            // list is shown while AddingNew but not while UpdatingPrevious, and an
                            // empty list shows nothing.
                            if ((CurrParent.CurrCRUDControl.CurrFormState == FormStates.AddingNew) && (lstResult.Count > 0))
                            {
                                CurrParent.SearchPanel.Initialize(lstResult, "MatchingFetch");
                                CurrParent.SearchPanel.ShowSearchPanel();
                            }
                            else if (lstResult.Count > 1)
                            {
                                CurrParent.SearchPanel.Initialize(lstResult, "MatchingFetch");
                                CurrParent.SearchPanel.ShowSearchPanel();
                            }
                            else return;
                        }
                        else
                        {
                            if (lstResult.Count > 1)
                            {
                                CurrParent.SearchPanel.Initialize(lstResult, "MatchingFetch");
                                CurrParent.SearchPanel.ShowSearchPanel();
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
