/*
 * Supplies a company picker over the shared Data.Companies list. It shows DPDescription, stores
 * NDPID, and binds EditValue two-way to the NDPID of whatever DataContext it sits in. The
 * constructor sorts the shared list and wires handlers, and Loaded then finishes the editor setup,
 * finds the hosting BaseControl and applies the multi-DP rule to IsEnabled. From then on the
 * IsEnabledChanged handler checks every enable or disable against the company settings, the host's
 * form state and the host's title. Dependency properties let markup pick a company by firm number,
 * force the current company's NDPID, and set placeholder text and filtering.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Settings;
using BelmeRa.Model;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;

namespace BelmeRa.DataControls
{
    public class DpComboEdit : ComboBoxEdit, IDisposable
    {
        #region DependencyProperties

        /// <summary>
        /// Identifies the SetDefaultWithoutBinding dependency property.
        /// </summary>
        public static readonly DependencyProperty SetDefaultWithoutBindingProperty = DependencyProperty.Register("SetDefaultWithoutBinding", typeof(bool), typeof(DpComboEdit), new PropertyMetadata(false, (o, e) =>
        {
            if (e.NewValue == null || !(o is DpComboEdit editor)) return;

            // Only a change to true writes the current company's NDPID into EditValue, and the
            // two-way binding then pushes it into the DataContext. Resetting the property to false
            // leaves the value as it is.
            if ((bool) e.NewValue)
            {
                editor.EditValue = Company.Current.NDPID;
            }
        }));

        /// <summary>
        /// Identifies the IndependentEnableState dependency property.
        /// </summary>
        public static readonly DependencyProperty IndependentEnableStateProperty = DependencyProperty.Register("IndependentEnableState", typeof(bool), typeof(DpComboEdit), new PropertyMetadata(false));

        /// <summary>
        /// Identifies the EnableOnEdit dependency property.
        /// </summary>
        public static readonly DependencyProperty EnableOnEditProperty = DependencyProperty.Register("EnableOnEdit", typeof(bool), typeof(DpComboEdit), new PropertyMetadata(false));

        /// <summary>
        /// Identifies the SelectedFirmNumber dependency property: a firm number set on it selects that company.
        /// </summary>
        public static readonly DependencyProperty SelectedFirmNumberProperty = DependencyProperty.Register("SelectedFirmNumber", typeof(int), typeof(DpComboEdit), new PropertyMetadata(0, (o, e) =>
        {
            var editor = (DpComboEdit)o;
            // Matches with object.Equals against the boxed new value, and when no company has that
            // firm number the selection is left as it is. The callback runs only when the stored
            // value changes, so setting 0 on a fresh editor does nothing.
            var company = Data.Companies.FirstOrDefault(c => Equals(c.NFIRMNUMBER, e.NewValue));
            if (company != null) editor.SelectedItem = company;
        }));

        /// <summary>
        /// Identifies the PlaceholderText dependency property: the text shown while nothing is picked.
        /// </summary>
        public static readonly DependencyProperty PlaceholderTextProperty = DependencyProperty.Register("PlaceholderText", typeof(string), typeof(DpComboEdit), new PropertyMetadata(null, (o, e) => ((DpComboEdit)o).NullText = e.NewValue));

        /// <summary>
        /// Identifies the AutoFilter dependency property: typing filters the items.
        /// </summary>
        public static readonly DependencyProperty AutoFilterProperty = DependencyProperty.Register("AutoFilter", typeof(bool), typeof(DpComboEdit), new PropertyMetadata(false, (o, e) => ((DpComboEdit)o).IncrementalFiltering = (bool)e.NewValue));

        public string PlaceholderText { get => (string)GetValue(PlaceholderTextProperty); set => SetValue(PlaceholderTextProperty, value); }
        public bool AutoFilter { get => (bool)GetValue(AutoFilterProperty); set => SetValue(AutoFilterProperty, value); }

        private BaseControl mBaseControl;
        #endregion


        public DpComboEdit()
        {
            if (this.IsInDesignTool()) return;

            // Every construction replaces the shared list with a new copy ordered by NDPID, so
            // items appear in DP order. Instances built earlier keep their old list until Loaded
            // reassigns ItemsSource.
            Data.Companies = Data.Companies.OrderBy(c => c.NDPID).ToList();

            DisplayMember = "DPDescription";
            ValueMember = "NDPID";
            ItemsSource = Data.Companies;
            // No Source is given, so the binding resolves NDPID on the inherited DataContext and
            // writes the picked company's NDPID back to it.
            var binding = new Binding
            {
                Path = new PropertyPath("NDPID"),
                Mode = BindingMode.TwoWay
            };
            this.SetBinding(EditValueProperty, binding);
            this.Template = Application.Current.Resources["RennoRioComboBoxEdit"] as System.Windows.Controls.ControlTemplate;
            this.Loaded += DpComboEdit_Loaded;
            this.KeyDown += DpComboEdit_KeyDown;
        }


        #region Public Prop
        public bool IsEnabled
        {
            get => base.IsEnabled;
            set => base.IsEnabled = value;
        }
        public CompanySC SelectedCompany
        {
            get => SelectedItem as CompanySC;
            set => this.SelectedItem = value;
        }

        /// <summary>
        /// The getter reads the selected company rather than the dependency property, and falls
        /// back to Company.CurrentFirmNumber when nothing is selected. The setter goes through the
        /// dependency property so that its callback does the selecting.
        /// </summary>
        public int SelectedFirmNumber
        {
            get => SelectedCompany?.NFIRMNUMBER ?? Company.CurrentFirmNumber;
            set => SetValue(SelectedFirmNumberProperty, value);
        }
        /// <summary>
        /// Falls back to the current company's NDPID when nothing is selected, and
        /// SelectedCustodian falls back the same way for CCUSTODIANCODE.
        /// </summary>
        public long SelectedDPID
        {
            get => SelectedCompany?.NDPID ?? Company.Current.NDPID;
        }
        public string SelectedCustodian
        {
            get => SelectedCompany?.CCUSTODIANCODE ?? Company.Current.CCUSTODIANCODE;
        }
        public bool SetDefaultWithoutBinding
        {
            get => (bool)GetValue(SetDefaultWithoutBindingProperty);
            set => this.SetValue(SetDefaultWithoutBindingProperty, value);
        }
        public bool IndependentEnableState
        {
            get => (bool)GetValue(IndependentEnableStateProperty);
            set => this.SetValue(IndependentEnableStateProperty, value);
        }
        public bool EnableOnEdit
        {
            get => (bool)GetValue(EnableOnEditProperty);
            set => this.SetValue(EnableOnEditProperty, value);
        }
        #endregion


        #region Events
        private void DpComboEdit_Loaded(object sender, RoutedEventArgs e)
        {
            // Detaching first makes the setup run once, even if the control is loaded again.
            this.Loaded -= DpComboEdit_Loaded;

            this.IsTextEditable = true;
            this.AutoComplete = true;
            this.SelectAllOnGotFocus = true;
            this.AllowItemHighlighting = true;
            this.ImmediatePopup = true;
            // Reassigned because a later instance may have swapped Data.Companies for a freshly
            // sorted copy since this constructor ran.
            this.ItemsSource = Data.Companies;
            this.Height = 21.2;
            // The host reference is cached here for the IsEnabledChanged handler; without a host
            // that has an MDI, that handler accepts any enable as it is.
            mBaseControl = this.GetBaseControl();

            // Subscribed before the next line so that forcing the editor off for a single-DP
            // company already goes through the handler. The next line keeps an enabled editor
            // enabled only when Company.IsMultiDP is true and never enables a disabled one.
            IsEnabledChanged += DpComboEdit_IsEnabledChanged;
            IsEnabled = IsEnabled ? Company.IsMultiDP : false;
        }

        private void DpComboEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Space) IsPopupOpen = true;
        }

        private void DpComboEdit_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The handler detaches itself while it runs so its own IsEnabled writes do not
            // re-enter it, and every exit path attaches it again.
            IsEnabledChanged -= DpComboEdit_IsEnabledChanged;
            if ((bool)e.NewValue)
            {
                // Enabling is refused outright for a single-DP company or when CMultipleDp is
                // blank.
                if (!Company.IsMultiDP || string.IsNullOrWhiteSpace(Company.Parameters.CMultipleDp))
                {
                    IsEnabledChanged += DpComboEdit_IsEnabledChanged;
                    IsEnabled = false;
                    return;
                }

                if (mBaseControl?.MDI == null)
                {
                    IsEnabledChanged += DpComboEdit_IsEnabledChanged;
                    return;
                }

                // Only while the host is updating an existing record does the outcome depend on
                // EnableOnEdit or the host title; in every other form state the enable stands.
                if (mBaseControl != null && mBaseControl.CurrCRUDControl != null
                    && mBaseControl.CurrCRUDControl.CurrFormState == FormStates.UpdatingPrevious)
                {
                    if (EnableOnEdit)
                    {
                        IsEnabled = true;
                    }
                    else
                    {
                        var title = mBaseControl.Title;
                        // A host whose Title matches the description of one of these five menu ids
                        // keeps the editor enabled while editing, and any other host gets it
                        // disabled.
                        if (title == FunctionalityManager.MenuIds.CIndividualDemat.ToEnumDescriptionString()
                            || title == FunctionalityManager.MenuIds.CCommonDemateBOSlip.ToEnumDescriptionString()
                            || title == FunctionalityManager.MenuIds.CNRI.ToEnumDescriptionString()
                            || title == FunctionalityManager.MenuIds.CLockInRelease.ToEnumDescriptionString()
                            || title == FunctionalityManager.MenuIds.CHandsOperationEntry.ToEnumDescriptionString())
                        {
                            IsEnabled = true;
                        }
                        else
                        {
                            IsEnabled = false;
                        }
                    }
                }
            }
            else
            {
                // A disable is always accepted. IndependentEnableState only returns early, and it
                // reaches the same reattachment as the fall-through path.
                if (IndependentEnableState)
                {
                    IsEnabledChanged += DpComboEdit_IsEnabledChanged;
                    return;
                }
            }
            IsEnabledChanged += DpComboEdit_IsEnabledChanged;
        }
        #endregion


        /// <summary>
        /// Detaches the enable and key handlers, clears the selection and drops the host reference.
        /// The Loaded handler has already detached itself once the control has loaded.
        /// </summary>
        public void Dispose()
        {
            IsEnabledChanged -= DpComboEdit_IsEnabledChanged;
            KeyDown -= DpComboEdit_KeyDown;
            SelectedCompany = null;
            mBaseControl = null;
        }
    }
}
