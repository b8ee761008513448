/*
 * Runs a WPF bar of CRUD-style buttons laid out along a DevExpress track bar, whose slider slides
 * to a button before that button's work runs. The buttons live in ButtonSource, which is filled by
 * CurrCRUDStyle and the Show* properties. Every press goes through TrackBarClicked: it skips
 * disabled buttons, asks for confirmation on Save, Delete and Cancel, updates CurrFormState,
 * CurrButtonState and the enabled flags, then starts a 500 ms slider animation. When that
 * animation completes, ExecuteFunctions calls the host delegate matching CurrButtonState and
 * raises FormStateChanged. The public Execute* methods start the same path from code, gated on
 * IsEnabled, the Allow* flags and the current form state.
 */
using DevExpress.Data;
using DevExpress.Xpf.Core;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;

namespace AppControls
{
    /// <summary>
    /// Interaction logic for Operations.xaml
    /// </summary>
    public partial class Operations : UserControl
    {
        /// <summary>
        /// Raised once when the control loads, up to three times around validation during Save, and
        /// after every ExecuteFunctions run; handlers read the state through the args built from
        /// this control.
        /// </summary>
        public event EventHandler<FormStateChangedArgs> FormStateChanged;
               

        #region CONSTRUCTORS
        public Operations()
        {
            // If any step throws, including InitializeComponent, the error goes to a message box
            // and the steps after it are skipped, so the control can exist without its collection
            // or handlers.
            try
            {
                MySettings.SetShortcuts();
                InitializeComponent();
                // The collection must exist before a style or Show* property is applied:
                // SetButtons and AddDefaultCancelButton do nothing while it is null, and the Show*
                // callbacks add to it directly.
                ButtonSource = new ButtonCollection();
                // Each add, remove or reset of a button resizes the track bar through SetTrackBar.
                ButtonSource.CollectionChanged += ButtonSource_CollectionChanged;
                // XAML bindings without an explicit source resolve against this control's own
                // properties, such as ButtonSource and Theme.
                this.DataContext = this;                
                this.IsEnabledChanged += Operations_IsEnabledChanged;
                this.Loaded += Operations_Loaded;
                // Cancel is the pending action at rest, the same button AddDefaultCancelButton
                // moves the slider to.
                CurrButtonState = ButtonType.Cancel;                
            }
            catch (Exception er)
            {
                MessageBox.Show("Error in CRUD :" + er.Message);
            }
        }
        #endregion CONSTRUCTORS

        #region PUBLIC PROPERTIES
        public Operations Current
        {
            // Returning the instance lets a binding reach the whole control through a property
            // path.
            get { return this; }
        }

        public object UID { get; set; }

        /// <summary>
        /// The host assigns these delegates, and ExecuteFunctions calls the one for the pending
        /// action once the slider animation ends. Only the results of AddFunc and EditFunc are
        /// checked; false sends the bar back to idle on Cancel. A null delegate makes
        /// ExecuteFunctions show a message box instead, except CancelFunc, which is simply skipped.
        /// </summary>
        public System.Func<bool> AddFunc;

        public System.Func<bool> EditFunc;

        public System.Func<bool> DeleteFunc;

        public System.Func<bool> SaveFunc;

        public System.Func<bool> CancelFunc;

        public System.Func<bool> SearchFunc;

        public System.Func<bool> ExcelFunc;

        public System.Func<bool> ExportFunc;

        /// <summary>
        /// TrackBarClicked calls this on Save before the confirmation dialog; false stops the save,
        /// and null skips validation entirely.
        /// </summary>
        public System.Func<bool> ValidateFunc;

        public System.Func<bool> PrintFunc;

        public System.Func<bool> MailFunc;

        public System.Func<bool> RefreshFunc;

        public System.Func<bool> ImportFunc;

        public System.Func<bool> ClearFunc;

        /// <summary>
        /// The name of the group of controls that a screen enables and disables with the bar
        /// (MyControlManager.IsEnabled(this, bar.Default, ...)); the name is a key of its own form.
        /// </summary>
        public string Default
        {
            get { return nameof(Default); }
        }

        /// <summary>
        /// The action ExecuteFunctions runs when the current slider animation completes. The
        /// On*Click methods and the confirmation handlers set it before the animation starts.
        /// </summary>
        public ButtonType CurrButtonState;

        public bool ShowExcel
        {
            get { return (bool)GetValue(ShowExcelProperty); }
            set { SetValue(ShowExcelProperty, value); }
        }
        /// <summary>
        /// Each Show* property adds its button when set to true and removes it when set to false,
        /// first appending a Cancel button if none has been added. The callback fires only on a
        /// real change, so setting true twice does not add a second button. Setting CurrCRUDStyle
        /// afterwards clears the collection, so a button added here earlier is dropped while the
        /// property still reads true.
        /// </summary>
        public static readonly DependencyProperty ShowExcelProperty =
            DependencyProperty.Register("ShowExcel", typeof(bool),
            typeof(Operations), new PropertyMetadata(false, (src, d) =>
        {
            Operations c_src = (Operations)src;
            if (!c_src.HasCancelButton)
            {
                c_src.AddDefaultCancelButton();
            }
            // Buttons are appended, so with the Default style and then ShowExcel the order is Add,
            // Edit, Delete, Save, Cancel, Excel.
            if ((bool)d.NewValue)
                c_src.ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Excel });
            else
                c_src.ButtonSource.Remove(ButtonType.Excel);
        }));

        public bool ShowMail
        {
            get { return (bool)GetValue(ShowMailProperty); }
            set { SetValue(ShowMailProperty, value); }
        }
        /// <summary>
        /// Same add and remove pattern as ShowExcel, for the Mail button.
        /// </summary>
        public static readonly DependencyProperty ShowMailProperty =
            DependencyProperty.Register("ShowMail", typeof(bool),
            typeof(Operations), new PropertyMetadata(false, (src, d) =>
            {
                Operations c_src = (Operations)src;
                if (!c_src.HasCancelButton)
                {
                    c_src.AddDefaultCancelButton();
                }
                if ((bool)d.NewValue)
                    c_src.ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Mail });
                else
                    c_src.ButtonSource.Remove(ButtonType.Mail);
            }));

        public bool ShowSearch
        {
            get { return (bool)GetValue(ShowSearchProperty); }
            set { SetValue(ShowSearchProperty, value); }

        }
        /// <summary>
        /// Same pattern for the Search button, whose action sends the slider back to Cancel before
        /// SearchFunc runs.
        /// </summary>
        public static readonly DependencyProperty ShowSearchProperty =
            DependencyProperty.Register("ShowSearch", typeof(bool),
            typeof(Operations), new PropertyMetadata(false, (src, d) =>
            {
                Operations c_src = (Operations)src;
                if (!c_src.HasCancelButton)
                {
                    c_src.AddDefaultCancelButton();
                }
                if ((bool)d.NewValue)
                    c_src.ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Search });
                else
                    c_src.ButtonSource.Remove(ButtonType.Search);
            }));

        public bool ShowRefresh
        {
            get { return (bool)GetValue(ShowRefreshProperty); }
            set { SetValue(ShowRefreshProperty, value); }

        }
        /// <summary>
        /// Same pattern for the Refresh button.
        /// </summary>
        public static readonly DependencyProperty ShowRefreshProperty =
            DependencyProperty.Register("ShowRefresh", typeof(bool),
            typeof(Operations), new PropertyMetadata(false, (src, d) =>
            {
                Operations c_src = (Operations)src;
                if (!c_src.HasCancelButton)
                {
                    c_src.AddDefaultCancelButton();
                }
                if ((bool)d.NewValue)
                    c_src.ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Refresh });
                else
                    c_src.ButtonSource.Remove(ButtonType.Refresh);
            }));

        public bool ShowPrint
        {
            get { return (bool)GetValue(ShowPrintProperty); }
            set { SetValue(ShowPrintProperty, value); }

        }
        /// <summary>
        /// Same pattern for the Print button.
        /// </summary>
        public static readonly DependencyProperty ShowPrintProperty =
            DependencyProperty.Register("ShowPrint", typeof(bool),
            typeof(Operations), new PropertyMetadata(false, (src, d) =>
            {
                Operations c_src = (Operations)src;
                if (!c_src.HasCancelButton)
                {
                    c_src.AddDefaultCancelButton();
                }
                if ((bool)d.NewValue)
                    c_src.ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Print });
                else
                    c_src.ButtonSource.Remove(ButtonType.Print);
            }));

        public bool ShowExport
        {
            get { return (bool)GetValue(ShowExportProperty); }
            set { SetValue(ShowExportProperty, value); }

        }
        /// <summary>
        /// Same pattern for the Export button, which ExecuteExport allows in any form state.
        /// </summary>
        public static readonly DependencyProperty ShowExportProperty =
            DependencyProperty.Register("ShowExport", typeof(bool),
            typeof(Operations), new PropertyMetadata(false, (src, d) =>
            {
                Operations c_src = (Operations)src;
                if (!c_src.HasCancelButton)
                {
                    c_src.AddDefaultCancelButton();
                }
                if ((bool)d.NewValue)
                    c_src.ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Export });
                else
                    c_src.ButtonSource.Remove(ButtonType.Export);
            }));

        public bool ShowImport
        {
            get { return (bool)GetValue(ShowImportProperty); }
            set { SetValue(ShowImportProperty, value); }

        }
        /// <summary>
        /// Same pattern for the Import button, which ExecuteImport also allows in any form state.
        /// </summary>
        public static readonly DependencyProperty ShowImportProperty =
            DependencyProperty.Register("ShowImport", typeof(bool),
            typeof(Operations), new PropertyMetadata(false, (src, d) =>
            {
                Operations c_src = (Operations)src;
                if (!c_src.HasCancelButton)
                {
                    c_src.AddDefaultCancelButton();
                }
                if ((bool)d.NewValue)
                    c_src.ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Import });
                else
                    c_src.ButtonSource.Remove(ButtonType.Import);
            }));

        public bool ShowClear
        {
            get { return (bool)GetValue(ShowClearProperty); }
            set { SetValue(ShowClearProperty, value); }

        }
        /// <summary>
        /// Same pattern for the Clear button.
        /// </summary>
        public static readonly DependencyProperty ShowClearProperty =
            DependencyProperty.Register("ShowClear", typeof(bool),
            typeof(Operations), new PropertyMetadata(false, (src, d) =>
            {
                Operations c_src = (Operations)src;
                if (!c_src.HasCancelButton)
                {
                    c_src.AddDefaultCancelButton();
                }
                if ((bool)d.NewValue)
                    c_src.ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Clear });
                else
                    c_src.ButtonSource.Remove(ButtonType.Clear);
            }));

        public bool ShowDelete
        {
            get { return (bool)GetValue(ShowDeleteProperty); }
            set { SetValue(ShowDeleteProperty, value); }

        }
        /// <summary>
        /// The Default, NoEdit and OnlyEditDelete styles already hold a Delete button. Turning this
        /// on with one of them adds a second, after which GetButton(ButtonType.Delete), which uses
        /// SingleOrDefault, throws.
        /// </summary>
        public static readonly DependencyProperty ShowDeleteProperty =
            DependencyProperty.Register("ShowDelete", typeof(bool),
            typeof(Operations), new PropertyMetadata(false, (src, d) =>
            {
                Operations c_src = (Operations)src;
                if (!c_src.HasCancelButton)
                {
                    c_src.AddDefaultCancelButton();
                }
                if ((bool)d.NewValue)
                    c_src.ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Delete });
                else
                    c_src.ButtonSource.Remove(ButtonType.Delete);
            }));

        public FormStates CurrFormState
        {
            get { return (FormStates)GetValue(FormStateProperty); }
            set { SetValue(FormStateProperty, value); }
        }

        /// <summary>
        /// Each change copies the previous state into OldFormState unless that previous state is
        /// one of the three Validation* states. The Save path sets a validation state and then
        /// restores the real one, so OldFormState ends up holding the state that was current before
        /// Save. For example, UpdatingPrevious to ValidationStarted copies UpdatingPrevious, and
        /// ValidationStarted back to UpdatingPrevious copies nothing.
        /// </summary>
        public static readonly DependencyProperty FormStateProperty =
            DependencyProperty.Register("CurrFormState", typeof(FormStates),
            typeof(Operations), new PropertyMetadata(FormStates.IsIdeal, (src, e) =>
            {
                Operations c_src = (Operations)src;
                FormStates enumValue = (FormStates)e.OldValue;
                if (enumValue != FormStates.ValidationStarted && enumValue != FormStates.ValidationFailed && enumValue != FormStates.ValidationSuccessful)
                {
                    c_src.OldFormState = (FormStates)e.OldValue;
                }
            }));

        public FormStates OldFormState
        {
            get { return (FormStates)GetValue(OldFormStateProperty); }
            set { SetValue(OldFormStateProperty, value); }

        }

        /// <summary>
        /// TrackBarClicked reads this during Save to choose between the UPDATE and SAVE
        /// confirmation text.
        /// </summary>
        public static readonly DependencyProperty OldFormStateProperty =
            DependencyProperty.Register("OldFormState", typeof(FormStates),
            typeof(Operations), new PropertyMetadata(FormStates.IsIdeal));

        public CRUDStyle CurrCRUDStyle
        {
            get { return (CRUDStyle)GetValue(CurrCRUDStyleProperty); }
            set { SetValue(CurrCRUDStyleProperty, value); }
        }

        /// <summary>
        /// A change of style rebuilds the whole button set through SetButtons. The default None
        /// never fires the callback on its own, so a bar left at None gets its buttons only from
        /// the Show* properties.
        /// </summary>
        public static readonly DependencyProperty CurrCRUDStyleProperty =
            DependencyProperty.Register("CurrCRUDStyle", typeof(CRUDStyle),
            typeof(Operations), new PropertyMetadata(CRUDStyle.None, (src, e) =>
            {
                Operations c_src = (Operations)src;
                c_src.SetButtons((CRUDStyle)e.NewValue);
            }));

        /// <summary>
        /// The items are ButtonSettings. Each one's Index is the slider value animated to when it
        /// is pressed, and at most one item of each ButtonType may be present because lookups use
        /// SingleOrDefault.
        /// </summary>
        public ButtonCollection ButtonSource
        {
            get { return (ButtonCollection)GetValue(MyPropertyProperty); }
            set { SetValue(MyPropertyProperty, value); }
        }

        // Using a DependencyProperty as the backing store for MyProperty.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty MyPropertyProperty =
            DependencyProperty.Register("ButtonSource", typeof(ButtonCollection), typeof(Operations), new PropertyMetadata(null));




        /// <summary>
        /// Defaults to a white brush when no theme is set.
        /// </summary>
        public Brush Theme
        {
            get { return (Brush)GetValue(ThemeProperty); }
            set { SetValue(ThemeProperty, value); }

        }
        public static readonly DependencyProperty ThemeProperty =
            DependencyProperty.Register("Theme", typeof(Brush),
            typeof(Operations), new PropertyMetadata(new SolidColorBrush(System.Windows.Media.Colors.White)));

        #region PROPERTIES Enable/Disable Protection
        public bool AllowEditing
        {
            get { return (bool)GetValue(AllowEditingProperty); }
            set { SetValue(AllowEditingProperty, value); }

        }
        /// <summary>
        /// Each Allow* flag enables or disables its button at once if the button exists.
        /// OnSaveCancel reapplies it whenever the bar returns to idle, and the matching Execute*
        /// method refuses to act while it is false.
        /// </summary>
        public static readonly DependencyProperty AllowEditingProperty =
            DependencyProperty.Register("AllowEditing", typeof(bool),
            typeof(Operations), new PropertyMetadata(true, (src, d) =>
            {
                Operations vCrud = (Operations)src;
                if (vCrud.Contains(ButtonType.Edit))
                {
                    vCrud.GetButton(ButtonType.Edit).IsEnabled = (bool)d.NewValue;
                }
            }));


        public bool AllowDeleting
        {
            get { return (bool)GetValue(AllowDeletingProperty); }
            set { SetValue(AllowDeletingProperty, value); }

        }
        /// <summary>
        /// Same rule for Delete. Note that OnDeleteClick enables every non-Save button regardless
        /// of the Allow* flags.
        /// </summary>
        public static readonly DependencyProperty AllowDeletingProperty =
            DependencyProperty.Register("AllowDeleting", typeof(bool),
            typeof(Operations), new PropertyMetadata(true, (src, d) =>
            {
                Operations vCrud = (Operations)src;
                if (vCrud.Contains(ButtonType.Delete))
                {
                    vCrud.GetButton(ButtonType.Delete).IsEnabled = (bool)d.NewValue;
                }

            }));

        public bool AllowAdding
        {
            get { return (bool)GetValue(AllowAddingProperty); }
            set { SetValue(AllowAddingProperty, value); }

        }
        /// <summary>
        /// Same rule for Add. The flag is also read by ExecuteAdd and OnSaveCancel.
        /// </summary>
        public static readonly DependencyProperty AllowAddingProperty =
            DependencyProperty.Register("AllowAdding", typeof(bool),
            typeof(Operations), new PropertyMetadata(true, (src, d) =>
            {
                Operations vCrud = (Operations)src;
                if (vCrud.Contains(ButtonType.Add))
                {
                    vCrud.GetButton(ButtonType.Add).IsEnabled = (bool)d.NewValue;
                }
            }));

        public bool AllowSaving
        {
            get { return (bool)GetValue(AllowSavingProperty); }
            set { SetValue(AllowSavingProperty, value); }

        }
        /// <summary>
        /// OnSaveCancel always disables Save whatever this flag says. Apart from the immediate
        /// toggle here, the flag matters in ExecuteSave and in the OnlySave style's cancel path,
        /// which sets Save to it.
        /// </summary>
        public static readonly DependencyProperty AllowSavingProperty =
            DependencyProperty.Register("AllowSaving", typeof(bool),
            typeof(Operations), new PropertyMetadata(true, (src, d) =>
            {
                Operations vCrud = (Operations)src;
                if (vCrud.Contains(ButtonType.Save))
                {
                    vCrud.GetButton(ButtonType.Save).IsEnabled = (bool)d.NewValue;
                }
            }));
        #endregion
        #endregion PUBLIC PROPERTIES

        #region BUTTON METHODS

        /// <summary>
        /// While this is non-null TrackBarClicked ignores every press; the confirmation handlers
        /// set it back to null.
        /// </summary>
        private MyMessageBox CRUDMessage;

        /// <summary>
        /// Set when Cancel is appended, so the Show* callbacks add Cancel only once. SetButtons
        /// does not reset it after clearing, but it appends Cancel itself.
        /// </summary>
        private bool HasCancelButton = false;

        /// <summary>
        /// Clears all buttons and adds the set for the style. Save is disabled until Add or Edit
        /// starts an entry, and Cancel is appended last, which also slides the slider to it.
        /// OnlySave keeps Save enabled because in that style Save is pressed from the idle state.
        /// None leaves only Cancel.
        /// </summary>
        private void SetButtons(CRUDStyle mCurrCRUDStyle)
        {
            if (ButtonSource != null)
            {
                ButtonSource.Clear();
                if (mCurrCRUDStyle == CRUDStyle.Default)
                {
                    this.SetDefault();
                    this.GetButton(ButtonType.Save).IsEnabled = false;
                }
                if (mCurrCRUDStyle == CRUDStyle.OnlyEdit)
                {
                    this.SetOnlyEdit();
                    this.GetButton(ButtonType.Save).IsEnabled = false;
                }
                else if (mCurrCRUDStyle == CRUDStyle.OnlySave)
                {
                    this.SetOnlySave();
                }
                else if (mCurrCRUDStyle == CRUDStyle.NoDelete)
                {
                    this.SetNoDelete();
                    this.GetButton(ButtonType.Save).IsEnabled = false;
                }
                else if (mCurrCRUDStyle == CRUDStyle.NoEdit)
                {
                    this.SetNoEdit();
                    this.GetButton(ButtonType.Save).IsEnabled = false;
                }
                else if (mCurrCRUDStyle == CRUDStyle.OnlyEditDelete)
                {
                    this.SetOnlyEditDelete();
                    this.GetButton(ButtonType.Save).IsEnabled = false;
                }
                else if (mCurrCRUDStyle == CRUDStyle.OnlyAdd)
                {
                    this.SetOnlyAdd();
                    this.GetButton(ButtonType.Save).IsEnabled = false;
                }
                AddDefaultCancelButton();
            }
        }

        /// <summary>
        /// Appends without checking for an existing Cancel, so callers guard with HasCancelButton
        /// or a prior Clear. Goto moves the slider only and runs no action.
        /// </summary>
        private void AddDefaultCancelButton()
        {
            if (ButtonSource != null)
            {

                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Cancel });
                this.Goto(ButtonType.Cancel);
                HasCancelButton = true;
            }
        }

        /// <summary>
        /// Buttons are added in track order, with Save last before the Cancel that SetButtons
        /// appends.
        /// </summary>
        private void SetDefault()
        {
            if (ButtonSource != null)
            {

                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Add });

                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Edit });

                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Delete });

                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Save });

            }
        }

        /// <summary>
        /// Edit and Save only; SetButtons then disables Save and appends Cancel.
        /// </summary>
        private void SetOnlyEdit()
        {
            if (ButtonSource != null)
            {
                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Edit });

                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Save });
            }
        }

        /// <summary>
        /// Add and Save only; SetButtons then disables Save and appends Cancel.
        /// </summary>
        private void SetOnlyAdd()
        {
            if (ButtonSource != null)
            {
                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Add });

                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Save });
            }
        }

        /// <summary>
        /// Edit, Delete and Save, with no Add button.
        /// </summary>
        private void SetOnlyEditDelete()
        {
            if (ButtonSource != null)
            {
                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Edit });

                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Delete });

                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Save });
            }
        }

        /// <summary>
        /// Save alone; SetButtons leaves it enabled and appends Cancel.
        /// </summary>
        private void SetOnlySave()
        {
            if (ButtonSource != null)
            {
                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Save });
            }
        }

        /// <summary>
        /// Add, Edit and Save, with no Delete button.
        /// </summary>
        private void SetNoDelete()
        {
            if (ButtonSource != null)
            {
                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Add });

                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Edit });

                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Save });
            }
        }

        /// <summary>
        /// Add, Delete and Save, with no Edit button.
        /// </summary>
        private void SetNoEdit()
        {

            if (ButtonSource != null)
            {
                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Add });

                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Delete });

                ButtonSource.Add(new ButtonSettings() { ButtonType = ButtonType.Save });
            }
        }

        /// <summary>
        /// Enters adding mode. OnAddEdit leaves only Save and Cancel enabled, locking every other
        /// action until the entry is saved or cancelled.
        /// </summary>
        private void OnAddClick()
        {
            CurrFormState = FormStates.AddingNew;
            CurrButtonState = ButtonType.Add;
            foreach (ButtonSettings item in ButtonSource)
            {
                OnAddEdit(item);

            }
        }

        /// <summary>
        /// Public because CancelTransaction uses it to put the bar back into editing mode. The
        /// effect matches OnAddClick apart from the state and pending action.
        /// </summary>
        public void OnEditClick()
        {
            CurrFormState = FormStates.UpdatingPrevious;
            CurrButtonState = ButtonType.Edit;
            foreach (ButtonSettings item in ButtonSource)
            {
                OnAddEdit(item);

            }
        }

        /// <summary>
        /// Unlike Add and Edit, this enables every button except Save and leaves Save's state as it
        /// was.
        /// </summary>
        private void OnDeleteClick()
        {
            CurrFormState = FormStates.Deleting;
            CurrButtonState = ButtonType.Delete;
            foreach (ButtonSettings item in ButtonSource)
            {
                if (item.ButtonType != ButtonType.Save)
                {
                    item.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Returns the buttons to their idle pattern through OnSaveCancel but leaves CurrFormState
        /// as AddingNew or UpdatingPrevious; CommitTransaction or CancelTransaction moves it on. In
        /// the OnlySave style the buttons are left alone, so Save stays enabled.
        /// </summary>
        private void OnSaveClick()
        {
            if (CurrCRUDStyle != CRUDStyle.OnlySave)
            {
                foreach (ButtonSettings item in ButtonSource)
                {
                    OnSaveCancel(item);
                }
            }
        }

        private void OnCancelClick()
        {
            // Setting IsIdeal first records the prior state in OldFormState through the property
            // callback.
            CurrFormState = FormStates.IsIdeal;
            // In the OnlySave style only Cancel and Save change: Cancel turns off and Save follows
            // AllowSaving. Any buttons added by Show* keep their current state.
            if (CurrCRUDStyle == CRUDStyle.OnlySave)
            {
                foreach (ButtonSettings item in ButtonSource)
                {
                    if(item.ButtonType == ButtonType.Cancel)
                    {
                        item.IsEnabled = false;
                    }
                    else if (item.ButtonType == ButtonType.Save)
                    {
                        item.IsEnabled = AllowSaving;
                    }
                }
            }
            else
            {
                foreach (ButtonSettings item in ButtonSource)
                {
                    OnSaveCancel(item);
                }
            }

        }

        /// <summary>
        /// The idle pattern: Add, Edit and Delete follow their Allow* flags, Save is off, the tool
        /// actions and Cancel are on, and any other type is off.
        /// </summary>
        private void OnSaveCancel(ButtonSettings vButton)
        {
            switch (vButton.ButtonType)
            {
                case ButtonType.Add:
                    if (AllowAdding)
                    {
                        vButton.IsEnabled = true;
                    }
                    else
                    {
                        vButton.IsEnabled = false;
                    }
                    break;
                case ButtonType.Edit:
                    if (AllowEditing)
                    {
                        vButton.IsEnabled = true;
                    }
                    else
                    {
                        vButton.IsEnabled = false;
                    }
                    break;
                case ButtonType.Delete:
                    if (AllowDeleting)
                    {
                        vButton.IsEnabled = true;
                    }
                    else
                    {
                        vButton.IsEnabled = false;
                    }
                    break;
                case ButtonType.Save:
                    vButton.IsEnabled = false;
                    break;
                case ButtonType.Search:
                case ButtonType.Excel:
                case ButtonType.Cancel:
                case ButtonType.Mail:
                case ButtonType.Refresh:
                case ButtonType.Print:
                case ButtonType.Export:
                case ButtonType.Import:
                case ButtonType.Clear:
                    vButton.IsEnabled = true;
                    break;
                default:
                    vButton.IsEnabled = false;
                    break;
            }
        }

        /// <summary>
        /// The entry pattern: only Cancel and Save are on.
        /// </summary>
        private void OnAddEdit(ButtonSettings vButton)
        {
            if ((vButton.ButtonType == ButtonType.Cancel) || (vButton.ButtonType == ButtonType.Save))
                vButton.IsEnabled = true;
            else
                vButton.IsEnabled = false;
        }

        /// <summary>
        /// These tool actions only record the state and the pending action. ExecuteFunctions later
        /// slides back to Cancel and resets the state to IsIdeal before calling the delegate.
        /// </summary>
        private void OnClearClick()
        {
            CurrFormState = FormStates.Clearing;
            CurrButtonState = ButtonType.Clear;
        }

        private void OnSearchClick()
        {
            CurrFormState = FormStates.Searching;
            CurrButtonState = ButtonType.Search;
        }

        private void OnPrintClick()
        {
            CurrFormState = FormStates.Printing;
            CurrButtonState = ButtonType.Print;
        }

        private void OnMailClick()
        {
            CurrFormState = FormStates.Mailing;
            CurrButtonState = ButtonType.Mail;
        }

        private void OnRefreshClick()
        {
            CurrFormState = FormStates.Refreshing;
            CurrButtonState = ButtonType.Refresh;
        }

        private void OnExcelClick()
        {
            CurrFormState = FormStates.Excelling;
            CurrButtonState = ButtonType.Excel;
        }

        private void OnExportClick()
        {
            CurrFormState = FormStates.Exporting;
            CurrButtonState = ButtonType.Export;
        }

        private void OnImportClick()
        {
            CurrFormState = FormStates.Importing;
            CurrButtonState = ButtonType.Import;
        }
        #endregion BUTTON METHODS

        #region SHORTCUTS
        /// <summary>
        /// A plain field rather than a dependency property, so it cannot be the target of a
        /// binding.
        /// </summary>
        private bool _ShowShortCuts = false;
        public bool ShowShortCuts
        {
            get { return _ShowShortCuts; }
            set
            {
                _ShowShortCuts = value;
                // Opens or closes every button's tooltip. Content, target and placement are set
                // only when showing. ButtonContent must be a UIElement or the cast throws.
                foreach (ButtonSettings item in ButtonSource)
                {
                    ToolTip mToolTip = item.ButtonShortCut;
                    mToolTip.IsOpen = _ShowShortCuts;
                    if (_ShowShortCuts)
                    {
                        mToolTip.Content = item.ToolTip;
                        mToolTip.PlacementTarget = (UIElement)item.ButtonContent;
                        mToolTip.Placement = PlacementMode.Top;
                    }
                }
            }
        }
        #endregion SHORTCUTS

        #region CANCEL CRUD
        /// <summary>
        /// Reopening a tooltip on close keeps every shortcut hint visible for as long as
        /// ShowShortCuts is true.
        /// </summary>
        private void mToolTip_Closed(object sender, RoutedEventArgs e)
        {
            ToolTip mTooltip = (ToolTip)sender;
            if (ShowShortCuts)
            {
                mTooltip.IsOpen = true;
            }
        }

        #endregion CANCEL CRUD

        /// <summary>
        /// Reapplies the mode for the current state. In AddingNew or UpdatingPrevious it slides
        /// back to Add or Edit and locks the buttons for entry again. In IsIdeal or Deleting it
        /// returns to idle. Other states are left untouched. No delegate runs, because Goto has no
        /// completion handler.
        /// </summary>
        public void CancelTransaction()
        {
            switch (CurrFormState)
            {
                case FormStates.AddingNew:
                    Goto(ButtonType.Add);
                    OnAddClick();
                    break;
                case FormStates.UpdatingPrevious:
                    Goto(ButtonType.Edit);
                    OnEditClick();
                    break;
                case FormStates.IsIdeal:
                case FormStates.Deleting:
                    Goto(ButtonType.Cancel);
                    OnCancelClick();
                    break;
                default: break;
            }
        }

        /// <summary>
        /// Returns to idle after the host finishes: the slider sits on Cancel, the state is IsIdeal
        /// and the buttons follow the Allow* flags. No CancelFunc runs.
        /// </summary>
        public void CommitTransaction()
        {
            Goto(ButtonType.Cancel);
            OnCancelClick();
        }

        #region BUTTON CLICK
        /// <summary>
        /// Like every Execute* method, this returns false when the control is disabled. True means
        /// only that the gate passed and the button exists; TrackBarClicked may still ignore a
        /// disabled button or wait on a confirmation.
        /// </summary>
        public bool ExecuteEdit()
        {
            bool isExecuted = false;
            if (!(this.IsEnabled) || !AllowEditing)
                return isExecuted;
            if (CurrFormState == FormStates.IsIdeal)
            {
                isExecuted = AnimateTo(ButtonType.Edit);
            }
            return isExecuted;
        }

        /// <summary>
        /// Allowed while adding or updating, and in the OnlySave style also from IsIdeal, since
        /// that style never enters an entry state.
        /// </summary>
        public bool ExecuteSave()
        {
            bool isExecuted = false;
            if (!(this.IsEnabled) || !AllowSaving)
                return isExecuted;
            if (CurrFormState == FormStates.AddingNew || CurrFormState == FormStates.UpdatingPrevious)
            {
                isExecuted = AnimateTo(ButtonType.Save);
            }
            else if (CurrCRUDStyle == CRUDStyle.OnlySave)
            {
                if (CurrFormState == FormStates.IsIdeal)
                {
                    isExecuted = AnimateTo(ButtonType.Save);
                }
            }
            return isExecuted;
        }

        /// <summary>
        /// Allowed only from IsIdeal. No Allow* flag governs Search.
        /// </summary>
        public bool ExecuteSearch()
        {
            bool isExecuted = false;
            if (!(this.IsEnabled))
                return isExecuted;
            if (CurrFormState == FormStates.IsIdeal)
            {
                isExecuted = AnimateTo(ButtonType.Search);
            }
            return isExecuted;
        }

        /// <summary>
        /// Allowed in any state other than IsIdeal, including Searching or Deleting.
        /// </summary>
        public bool ExecuteCancel()
        {
            bool isExecuted = false;
            if (!(this.IsEnabled))
                return isExecuted;
            if (CurrFormState != FormStates.IsIdeal)
            {
                isExecuted = AnimateTo(ButtonType.Cancel);
            }
            return isExecuted;
        }

        /// <summary>
        /// Allowed only from IsIdeal and only while AllowAdding is true.
        /// </summary>
        public bool ExecuteAdd()
        {
            bool isExecuted = false;
            if (!(this.IsEnabled) || !AllowAdding)
                return isExecuted;
            if (CurrFormState == FormStates.IsIdeal)
            {
                isExecuted = AnimateTo(ButtonType.Add);
            }
            return isExecuted;
        }

        /// <summary>
        /// Allowed from IsIdeal or while updating, but not while adding.
        /// </summary>
        public bool ExecuteDelete()
        {
            bool isExecuted = false;
            if (!(this.IsEnabled) || !AllowDeleting)
                return isExecuted;
            if (CurrFormState == FormStates.IsIdeal)
            {
                isExecuted = AnimateTo(ButtonType.Delete);
            }
            else if (CurrFormState == FormStates.UpdatingPrevious)
            {
                isExecuted = AnimateTo(ButtonType.Delete);
            }
            return isExecuted;
        }

        /// <summary>
        /// No form-state gate, so this can start while an entry is in progress.
        /// </summary>
        public bool ExecuteExport()
        {
            bool isExecuted = false;
            if (!(this.IsEnabled))
                return isExecuted;
            isExecuted = AnimateTo(ButtonType.Export);
            return isExecuted;
        }

        /// <summary>
        /// No form-state gate, like ExecuteExport.
        /// </summary>
        public bool ExecuteExcel()
        {
            bool isExecuted = false;
            if (!(this.IsEnabled))
                return isExecuted;
            isExecuted = AnimateTo(ButtonType.Excel);
            return isExecuted;
        }

        /// <summary>
        /// No form-state gate, like ExecuteExport.
        /// </summary>
        public bool ExecuteImport()
        {
            bool isExecuted = false;
            if (!(this.IsEnabled))
                return isExecuted;
            isExecuted = AnimateTo(ButtonType.Import);
            return isExecuted;
        }

        /// <summary>
        /// Allowed only from IsIdeal.
        /// </summary>
        public bool ExecuteRefresh()
        {
            bool isExecuted = false;
            if (!(this.IsEnabled))
                return isExecuted;
            if (CurrFormState == FormStates.IsIdeal)
            {
                isExecuted = AnimateTo(ButtonType.Refresh);
            }
            return isExecuted;
        }

        /// <summary>
        /// Allowed only from IsIdeal.
        /// </summary>
        public bool ExecutePrint()
        {
            bool isExecuted = false;
            if (!(this.IsEnabled))
                return isExecuted;
            if (CurrFormState == FormStates.IsIdeal)
            {
                isExecuted = AnimateTo(ButtonType.Print);
            }
            return isExecuted;
        }

        /// <summary>
        /// Allowed only from IsIdeal.
        /// </summary>
        public bool ExecuteClear()
        {
            bool isExecuted = false;
            if (!(this.IsEnabled))
                return isExecuted;
            if (CurrFormState == FormStates.IsIdeal)
            {
                isExecuted = AnimateTo(ButtonType.Clear);
            }
            return isExecuted;
        }

        /// <summary>
        /// Does nothing when the button is absent. The next OnAddEdit or OnSaveCancel pass
        /// overwrites the value.
        /// </summary>
        public void SetEnable(ButtonType vBtnType, bool vValue)
        {
            ButtonSettings vButton = null;
            vButton = GetButton(vBtnType);
            if (vButton != null)
            {
                vButton.IsEnabled = vValue;
            }
        }

        /// <summary>
        /// Only hides: passing true does nothing, so a removed button comes back only through a
        /// Show* property or a style change.
        /// </summary>
        public void SetVisible(ButtonType vBtnType, bool vValue)
        {
            if (!(vValue))
            {
                ButtonSettings vButton = null;
                vButton = GetButton(vBtnType);
                this.ButtonSource.Remove(vButton);
            }
        }

        #region ANIMATE BUTTON
        /// <summary>
        /// Moves the slider only. Unlike StartAnimation it has no Completed handler, so no delegate
        /// runs. The button must be present, because its Index is read without a null check.
        /// </summary>
        public void Goto(ButtonType vButtonType)
        {
            DoubleAnimation btnMove = new DoubleAnimation();
            btnMove.To = Convert.ToDouble(GetButton(vButtonType).Index);
            btnMove.Duration = new Duration(TimeSpan.FromMilliseconds(500));
            btnMove.FillBehavior = FillBehavior.HoldEnd;

            Storyboard storyboard = new Storyboard();
            Storyboard.SetTarget(btnMove, this.firstDigit);
            Storyboard.SetTargetProperty(btnMove, new PropertyPath("Value"));
            storyboard.Children.Add(btnMove);
            storyboard.Begin();
        }

        /// <summary>
        /// Lets the Allow* callbacks touch a button only when the current style or Show* settings
        /// include it.
        /// </summary>
        private bool Contains(ButtonType vButtonType)
        {
            return this.ButtonSource.Any(x => x.ButtonType == vButtonType);
        }

        #endregion

        /// <summary>
        /// The maximum slider value is the last index, and the width grows 43.5 per button. For
        /// example, 6 buttons give Maximum 5 and width 6 × 43.5 = 261; an empty collection gives
        /// Maximum -1 and width 0.
        /// </summary>
        private void SetTrackBar()
        {
            this.firstDigit.Maximum = this.ButtonSource.Count - 1;
            this.StkRange.Width = this.ButtonSource.Count * 43.5;
        }

        /// <summary>
        /// Returns null when no button has the type, and throws InvalidOperationException when two
        /// do.
        /// </summary>
        public ButtonSettings GetButton(ButtonType vBtnType)
        {
            return this.ButtonSource.SingleOrDefault(x => x.ButtonType == vBtnType);
        }



        /// <summary>
        /// True only means the button exists; whether anything happens is up to TrackBarClicked.
        /// </summary>
        private bool AnimateTo(ButtonType vBtnType)
        {
            bool isExceuted = false;
            if (GetButton(vBtnType) != null)
            {
                isExceuted = true;
                TrackBarClicked(GetButton(vBtnType));
            }

            return isExceuted;
        }
        /// <summary>
        /// Ignores disabled buttons and any press while CRUDMessage is set. The button's Index is
        /// captured first, so the confirmation handlers can still animate to the pressed button
        /// after the dialog closes.
        /// </summary>
        private void TrackBarClicked(ButtonSettings vButtonSettings)
        {
            double mBtnPos = vButtonSettings.Index;
            if (vButtonSettings.IsEnabled && CRUDMessage == null)
            {
                EventHandler closeEventHandler = null;
                DevExpress.Xpf.Editors.TrackBarEdit mTrackBar = null;
                mTrackBar = this.firstDigit;

                switch (vButtonSettings.ButtonType)
                {
                    case ButtonType.Add:
                        OnAddClick();
                        StartAnimation(mBtnPos, mTrackBar);
                        break;
                    case ButtonType.Save:

                        // Each of the three steps sets a Validation* state, raises
                        // FormStateChanged and restores the earlier state. Handlers see the phase,
                        // while CurrFormState ends unchanged. A failed check returns before any
                        // confirmation is shown.
                        if (ValidateFunc != null)
                        {
                            var oldFormState = CurrFormState;
                            CurrFormState = FormStates.ValidationStarted;
                            if (FormStateChanged != null)
                            {
                                FormStateChanged.Invoke(this, new FormStateChangedArgs(this));
                            }
                            CurrFormState = oldFormState;

                            if (!ValidateFunc())
                            {
                                CurrFormState = FormStates.ValidationFailed;
                                if (FormStateChanged != null)
                                {
                                    FormStateChanged.Invoke(this, new FormStateChangedArgs(this));
                                }
                                CurrFormState = oldFormState;
                                return;
                            }
                            else
                            {
                                CurrFormState = FormStates.ValidationSuccessful;
                                if (FormStateChanged != null)
                                {
                                    FormStateChanged.Invoke(this, new FormStateChangedArgs(this));
                                }
                                CurrFormState = oldFormState;
                            }
                        }
                        // The handler is kept in a variable declared earlier so it can unsubscribe
                        // itself. A later dialog therefore cannot replay this save.
                        closeEventHandler = (src, obj) =>
                        {
                            MyMessageHelper.Closed -= closeEventHandler;
                            closeEventHandler = null;
                            if (MyMessageHelper.DialogResult == true)
                            {
                                // Only a confirmed dialog records Save as pending. The animation's
                                // completion then calls SaveFunc through ExecuteFunctions.
                                CurrButtonState = ButtonType.Save;
                                OnSaveClick();
                                StartAnimation(mBtnPos, mTrackBar);
                                CRUDMessage = null;
                            }
                            else
                            {
                                CRUDMessage = null;
                            }

                        };
                        MyMessageHelper.Closed += closeEventHandler;
                        // This is UpdatingPrevious when validation ran during an edit, because the
                        // round trip above recorded the edit state. Without ValidateFunc it holds
                        // the state before the current one; after IsIdeal then UpdatingPrevious it
                        // is IsIdeal, and the SAVE text is shown.
                        if (OldFormState == FormStates.UpdatingPrevious)
                        {
                            MyMessageHelper.ShowConfirmation("Do you want to UPDATE?");
                        }
                        else
                        {
                            MyMessageHelper.ShowConfirmation("Do you want to SAVE?");
                        }
                        break;
                    case ButtonType.Edit:
                        OnEditClick();
                        StartAnimation(mBtnPos, mTrackBar);
                        break;
                    case ButtonType.Delete:
                        // The state changes only after confirmation; declining leaves the bar
                        // exactly as it was.
                        closeEventHandler = (src, obj) =>
                        {
                            MyMessageHelper.Closed -= closeEventHandler;
                            closeEventHandler = null;
                            if (MyMessageHelper.DialogResult == true)
                            {
                                CurrFormState = FormStates.Deleting;
                                CurrButtonState = ButtonType.Delete;
                                OnDeleteClick();
                                StartAnimation(mBtnPos, mTrackBar);
                                CRUDMessage = null;
                            }
                            else
                            {
                                CRUDMessage = null;
                            }

                        };
                        MyMessageHelper.Closed += closeEventHandler;
                        MyMessageHelper.ShowConfirmation("Do you want to DELETE?");
                        break;
                    case ButtonType.Search:
                        OnSearchClick();
                        StartAnimation(mBtnPos, mTrackBar);
                        break;
                    case ButtonType.Excel:

                        // The state and pending action are set here and again by OnExcelClick,
                        // with the same values.
                        CurrFormState = FormStates.Excelling;
                        CurrButtonState = ButtonType.Excel;
                        OnExcelClick();
                        StartAnimation(mBtnPos, mTrackBar);
                        CRUDMessage = null;

                        break;
                    case ButtonType.Refresh:

                        OnRefreshClick();
                        StartAnimation(mBtnPos, mTrackBar);

                        break;
                    case ButtonType.Mail:

                        OnMailClick();
                        StartAnimation(mBtnPos, mTrackBar);

                        break;
                    case ButtonType.Print:

                        OnPrintClick();
                        StartAnimation(mBtnPos, mTrackBar);

                        break;
                    case ButtonType.Export:

                        OnExportClick();
                        StartAnimation(mBtnPos, mTrackBar);

                        break;
                    case ButtonType.Import:
                        OnImportClick();
                        StartAnimation(mBtnPos, mTrackBar);
                        break;
                    case ButtonType.Clear:
                        OnClearClick();
                        StartAnimation(mBtnPos, mTrackBar);
                        break;
                    // Declining keeps the current entry mode and its locked buttons.
                    case ButtonType.Cancel:
                        closeEventHandler = (src, obj) =>
                        {
                            MyMessageHelper.Closed -= closeEventHandler;
                            closeEventHandler = null;
                            if (MyMessageHelper.DialogResult == true)
                            {
                                CurrButtonState = ButtonType.Cancel;
                                OnCancelClick();
                                StartAnimation(mBtnPos, mTrackBar);
                                CRUDMessage = null;
                            }
                            else
                            {
                                CRUDMessage = null;
                            }

                        };
                        MyMessageHelper.Closed += closeEventHandler;
                        MyMessageHelper.ShowConfirmation("Do you want to CANCEL?");
                        break;
                    default:
                        StartAnimation(mBtnPos, mTrackBar);
                        break;
                }
            }

        }

        /// <summary>
        /// A 500 ms slide with HoldEnd, so the animation keeps holding Value at the target until
        /// another animation replaces it. Completed runs ExecuteFunctions, so the delegate runs
        /// only after the slide and reads CurrButtonState as it is at that moment.
        /// </summary>
        private void StartAnimation(double value, DevExpress.Xpf.Editors.TrackBarEdit trackBar)
        {
            DoubleAnimation btnMove = new DoubleAnimation();
            btnMove.To = value;
            btnMove.Duration = new Duration(TimeSpan.FromMilliseconds(500));
            btnMove.FillBehavior = FillBehavior.HoldEnd;
            Storyboard storyboard = new Storyboard();
            Storyboard.SetTarget(btnMove, trackBar);
            Storyboard.SetTargetProperty(btnMove, new PropertyPath("Value"));
            storyboard.Completed += (b, c) =>
            {

                ExecuteFunctions();

            };
            storyboard.Children.Add(btnMove);
            storyboard.Begin();

        }

        /// <summary>
        /// Runs the host delegate for the pending action. Tool actions first slide back to Cancel
        /// and reset the state to IsIdeal, so the form is idle while their delegate runs. Add and
        /// Edit stay in their entry state unless the delegate returns false. FormStateChanged is
        /// raised at the end in every case.
        /// </summary>
        private void ExecuteFunctions()
        {
            switch (this.CurrButtonState)
            {
                case ButtonType.Add:
                    if (AddFunc != null)
                    {
                        // False from the host ends the entry, so the bar goes back to idle.
                        if (!AddFunc())
                        {
                            Goto(ButtonType.Cancel);
                            OnCancelClick();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Add is under construction.Plz Do not Test");
                    }
                    break;
                case ButtonType.Edit:
                    if (EditFunc != null)
                    {
                        if (!EditFunc())
                        {
                            Goto(ButtonType.Cancel);
                            OnCancelClick();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Edit is under construction.Plz Do not Test");
                    }
                    break;
                case ButtonType.Delete:
                    if (DeleteFunc != null)
                    {
                        // The result is not used, and the state stays Deleting until
                        // CommitTransaction or CancelTransaction.
                        DeleteFunc();
                    }
                    else
                    {
                        MessageBox.Show("Delete is under construction.Plz Do not Test");
                    }
                    break;
                case ButtonType.Save:
                    if (SaveFunc != null)
                    {
                        // The result is not used; OnSaveClick has already reset the buttons, and
                        // the state stays AddingNew or UpdatingPrevious until CommitTransaction.
                        SaveFunc();
                    }
                    else
                    {
                        MessageBox.Show("Save is under construction.Plz Do not Test");
                    }
                    break;
                case ButtonType.Search:
                    Goto(ButtonType.Cancel);
                    CurrFormState = FormStates.IsIdeal;
                    if (SearchFunc != null)
                    {
                        SearchFunc();
                    }
                    else
                    {
                        MessageBox.Show("Search is under construction.Plz Do not Test");
                    }
                    break;
                case ButtonType.Excel:
                    Goto(ButtonType.Cancel);
                    CurrFormState = FormStates.IsIdeal;
                    if (ExcelFunc != null)
                    {
                        ExcelFunc();
                    }
                    else
                    {
                        MessageBox.Show("Excel is under construction.Plz Do not Test");
                    }
                    break;
                case ButtonType.Export:
                    Goto(ButtonType.Cancel);
                    CurrFormState = FormStates.IsIdeal;
                    if (ExportFunc != null)
                    {
                        ExportFunc();
                    }
                    else
                    {
                        MessageBox.Show("Export is under construction.Plz Do not Test");
                    }
                    break;
                case ButtonType.Import:
                    Goto(ButtonType.Cancel);
                    CurrFormState = FormStates.IsIdeal;
                    if (ImportFunc != null)
                    {
                        ImportFunc();
                    }
                    else
                    {
                        MessageBox.Show("Import is under construction.Plz Do not Test");
                    }
                    break;
                case ButtonType.Refresh:
                    Goto(ButtonType.Cancel);
                    CurrFormState = FormStates.IsIdeal;
                    if (RefreshFunc != null)
                    {
                        RefreshFunc();
                    }
                    else
                    {
                        MessageBox.Show("Refresh is under construction.Plz Do not Test");
                    }
                    break;
                case ButtonType.Print:
                    Goto(ButtonType.Cancel);
                    CurrFormState = FormStates.IsIdeal;
                    if (PrintFunc != null)
                    {
                        PrintFunc();
                    }
                    else
                    {
                        MessageBox.Show("Print is under construction.Plz Do not Test");
                    }
                    break;
                case ButtonType.Mail:
                    Goto(ButtonType.Cancel);
                    CurrFormState = FormStates.IsIdeal;
                    if (MailFunc != null)
                    {
                        MailFunc();
                    }
                    else
                    {
                        MessageBox.Show("Mail is under construction.Plz Do not Test");
                    }
                    break;
                case ButtonType.Cancel:
                    // CancelFunc is optional, and the state is IsIdeal afterwards whether or not
                    // it is assigned.
                    if (CancelFunc != null)
                    {
                        CancelFunc();
                    }
                    CurrFormState = FormStates.IsIdeal;
                    break;
                case ButtonType.Clear:
                    Goto(ButtonType.Cancel);
                    CurrFormState = FormStates.IsIdeal;
                    if (ClearFunc != null)
                    {
                        ClearFunc();
                    }
                    else
                    {
                        MessageBox.Show("Clear is under construction.Plz Do not Test");
                    }
                    break;
            }
            // This runs after every action, so subscribers always see the final state.
            if (FormStateChanged != null)
            {
                FormStateChanged.Invoke(this, new FormStateChangedArgs(this));
            }
        }

        /// <summary>
        /// The collection handler is removed before ButtonSource is nulled, because it can no
        /// longer be reached afterwards. Clearing the delegates and the event drops the references
        /// to the host. Later calls that touch ButtonSource, such as GetButton or SetTrackBar,
        /// would then dereference null.
        /// </summary>
        public void Dispose()
        {
            ButtonSource.CollectionChanged -= ButtonSource_CollectionChanged;
            this.IsEnabledChanged -= Operations_IsEnabledChanged;
            this.AddFunc = null;
            this.EditFunc = null;
            this.DeleteFunc = null;
            this.SaveFunc = null;
            this.CancelFunc = null;
            this.SearchFunc = null;
            this.ExcelFunc = null;
            this.ExportFunc = null;
            this.ValidateFunc = null;
            this.PrintFunc = null;
            this.MailFunc = null;
            this.RefreshFunc = null;
            this.ImportFunc = null;
            this.ClearFunc = null;
            this.CRUDMessage = null;
            this.thumbs = null;
            this.FormStateChanged = null;
            this.UID = null;
            this.ButtonSource = null;
            this.Theme = null;
        }
        #endregion BUTTON CLICK

        #region BUTTON EVENTS
        public void trackBarButtonClick(object sender, RoutedEventArgs e)
        {
            // The clicked Button's DataContext is its ButtonSettings item. This takes the
            // TrackBarClicked path without the Execute* state gates.
            ButtonSettings mBtnSettings = (ButtonSettings)((Button)sender).DataContext;
            TrackBarClicked(mBtnSettings);
        }

        private void Button_MouseLeave(object sender, MouseEventArgs e)
        {
            ButtonSettings vButton = (ButtonSettings)((Button)sender).DataContext;
            // Restores the glyph a disabled button swapped in on mouse enter.
            if (vButton.IsEnabled == false)
            {
                vButton.SetGylph();
            }
        }

        private void Button_MouseEnter(object sender, MouseEventArgs e)
        {
            ButtonSettings vButton = (ButtonSettings)((Button)sender).DataContext;
            // Only disabled buttons change glyph on hover, to signal they will not react.
            if (vButton.IsEnabled == false)
            {
                vButton.Gylph = MySettings.GetImageSource("disabled");
            }
        }

        private void Operations_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Dims the whole bar to 60% opacity while it is disabled.
            if ((bool)e.NewValue == true)
            {
                this.Opacity = 1;
            }
            else
            {
                this.Opacity = .6;
            }
        }
        #endregion

        private void Operations_Loaded(object sender, RoutedEventArgs e)
        {
            // Raised once on load with the initial state, so subscribers can sync before any
            // press.
            if (FormStateChanged != null)
            {
                FormStateChanged.Invoke(this, new FormStateChangedArgs(this));
            }
        }




        /// <summary>
        /// Add, Reset and Remove actions resize the track, for example when a style clears the
        /// collection, a button is added or a button is hidden.
        /// </summary>
        private void ButtonSource_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Move and Replace keep the count the same, so they need no resize.
            if (e.Action == NotifyCollectionChangedAction.Reset || e.Action == NotifyCollectionChangedAction.Remove || e.Action == NotifyCollectionChangedAction.Add)
            {
                SetTrackBar();
            }
        }

        /// <summary>
        /// True only while the track bar's thumb, captured in PART_Thumb_Loaded, is being dragged.
        /// </summary>
        bool IsDragging
        {
            get
            {
                if (thumbs != null && thumbs.IsDragging)
                {
                    return true;
                }
                else { return false; }
            }
        }
        Thumb thumbs;

        private void PART_Thumb_Loaded(object sender, RoutedEventArgs e)
        {
            // Stores the thumb so IsDragging can check it; it stays null until the thumb loads.
            thumbs = sender as Thumb;
        }
        /// <summary>
        /// Cancelling value changes during a drag keeps the user from dragging the slider, so it
        /// moves only through button presses and the animations.
        /// </summary>
        private void firstDigit_EditValueChanging(object sender, DevExpress.Xpf.Editors.EditValueChangingEventArgs e)
        {
            if (IsDragging)
            {
                e.Handled = true;
                e.IsCancel = true;
            }
        }
    }
}
