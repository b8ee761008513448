/*
 * A horizontal group that holds a digit-masked ID text editor, a search button and a disabled box
 * for the ID's name. The editor's text is bound two-way to the BOID property. While the value
 * changes, the validation handler converts the text, writes it back to BOID's bound source and
 * raises BOIDSearched with SearchEditType.Validate. The search button and the F2 key raise the
 * same event with ShowSearchPane. A handler rejects a value by setting ErrorContent and then
 * IsValid to false, and the next validation restores OldBOID.
 */
namespace BelmeRa.DataControls;

using AppControls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Validation;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Editors.Validation.Native;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using PropertyNameConstants;
using Data = BelmeRa.Data;
using BelmeRa.Model;
using System.Windows.Data;

public class BOIDEdit : LayoutGroup {
   	public TextEdit BOIDTextEdit;
	private TextEdit PART_BOIDName;
    public ButtonInfo mBtnSearch;
    public ButtonEdit ButtonEdit;
	/// <summary>
	/// The change callback is empty, because the constructor binds BOIDTextEdit.Text to this
	/// property two-way and the two stay in step through that binding.
	/// </summary>
	public static readonly DependencyProperty BOIDProperty =  DependencyProperty.Register(
																PropertyName.BOID, 
                                                                typeof(string), 
                                                                typeof(BOIDEdit),new PropertyMetadata(string.Empty,
																(d, e) =>
																{
																}));

    /// <summary>
    /// Copies each non-null value into the disabled name box, so a null leaves the old name
    /// showing.
    /// </summary>
    public static readonly DependencyProperty BOIDNameProperty =  DependencyProperty.Register(
																PropertyName.BOIDName, 
                                                                typeof(string), 
                                                                typeof(BOIDEdit),new PropertyMetadata(string.Empty,
																(d, e) =>
																{
                                                                    BOIDEdit ctrl = (BOIDEdit)d;
                                                                    if (e.NewValue != null)
                                                                    {
                                                                        ctrl.PART_BOIDName.Text = e.NewValue.ToString();
                                                                    }
                                                                }));

    /// <summary>
    /// Only the inner text editor receives this flag; the search button and name box are
    /// unaffected.
    /// </summary>
    public static readonly DependencyProperty CausesValidationProperty = DependencyProperty.Register(PropertyName.CausesValidation,
                                                                typeof(bool),
                                                                typeof(BOIDEdit), new PropertyMetadata(true, (d, e) =>
                                                                {
                                                                    ((BOIDEdit)d).BOIDTextEdit.CausesValidation = (bool)e.NewValue;
                                                                }));
	/// <summary>
	/// Only the search button is toggled; the F2 path in BOIDTextEdit_KeyDown calls RaiseClick
	/// without checking this flag.
	/// </summary>
	public static readonly DependencyProperty IsSearchEnabledProperty = DependencyProperty.Register(PropertyName.IsSearchEnabled,
																typeof(bool),
                                                                typeof(BOIDEdit), new PropertyMetadata(true, (d, e) =>
                                                                {
                                                                    ((BOIDEdit)d).mBtnSearch.IsEnabled = (bool)e.NewValue;
                                                                }));

    public event BOIDSearchedHandler BOIDSearched;

    public delegate void BOIDSearchedHandler(object sender, BOIDSearchedArg e);

	/// <summary>
	/// Any non-blank report name drops the digits-only RegEx mask set in the constructor, so other
	/// characters can be typed; a later blank value does not restore the mask.
	/// </summary>
	public static readonly DependencyProperty ReportNameProperty = DependencyProperty.Register(PropertyName.ReportName,
																typeof(string),
                                                                typeof(BOIDEdit), new PropertyMetadata(string.Empty, (d, e) =>
                                                                {                    
                                                                    if (!string.IsNullOrWhiteSpace(Convert.ToString(e.NewValue)))
                                                                    {
																		var ctrl = (BOIDEdit)d;
																		ctrl.BOIDTextEdit.Mask = string.Empty;
																		ctrl.BOIDTextEdit.MaskType = MaskType.None;
                                                                    }
                                                                }));

    /// <summary>
    /// Enables or disables just the ID text editor, leaving the search button and name box as they
    /// are.
    /// </summary>
    public static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register(PropertyName.IsEnabled,
                                                                typeof(bool),
                                                                typeof(BOIDEdit), new PropertyMetadata(true, (d, e) =>
                                                                {
                                                                    ((BOIDEdit)d).BOIDTextEdit.IsEnabled = (bool)e.NewValue;
                                                                }));
    
	/// <summary>
	/// The firm number is also stored in the text editor's Tag; validation uses it to pick the
	/// company passed to AppHelpers.ConvertToBOID.
	/// </summary>
	public static readonly DependencyProperty FirmNumberProperty = DependencyProperty.Register(
																PropertyName.FirmNumber,
																typeof(int?),
																typeof(BOIDEdit), new PropertyMetadata(null, (d, e) =>
																{
																	BOIDEdit boid = (BOIDEdit)d;
																	if (boid != null)
																	{
								                                        boid.BOIDTextEdit.Tag = e.NewValue;
																	}
																}));


	public BOIDEdit() {
		BOIDTextEdit = new(){Width= 150};
		ButtonEdit = new(){Width=25};
		mBtnSearch = new(){GlyphKind = DevExpress.Xpf.Editors.GlyphKind.Search};
		ButtonEdit.Buttons.Add(mBtnSearch);
        ButtonEdit.ShowText = false;
        ButtonEdit.Cursor = Cursors.Hand;
        ButtonEdit.AllowDefaultButton = false;
		PART_BOIDName = new(){IsEnabled=false};
        Children.Add(BOIDTextEdit);
		Children.Add(ButtonEdit);
        Children.Add(PART_BOIDName);
		Orientation = System.Windows.Controls.Orientation.Horizontal;

        // Together with the "(\d+)" RegEx mask, this keeps typed input to at most 16 digits until
        // a ReportName clears the mask.
        BOIDTextEdit.MaxLength = 16;
        BOIDTextEdit.MaskUseAsDisplayFormat = true;
        BOIDTextEdit.MaskType = MaskType.RegEx;
        BOIDTextEdit.Mask = "(\\d+)";
        mBtnSearch.Click += mBtnSearch_Click;
        Loaded += BOIDEdit_Loaded;
        // The custom Validate event accessor attaches this handler to BOIDTextEdit.Validate, so it
        // runs inside the text editor's own validation.
        Validate += BOIDTextEdit_Validate;
        BOIDTextEdit.KeyDown += BOIDTextEdit_KeyDown;
        // The binding source is this control, so the editor text and the BOID property mirror each
        // other in both directions.
        var myBinding = new Binding() { Source = this, Path = new PropertyPath(PropertyNameConstants.PropertyName.BOID), Mode = BindingMode.TwoWay };
        BOIDTextEdit.SetBinding(TextEditBase.TextProperty, myBinding);
    }    

    private void BOIDTextEdit_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
        if (e.Key == System.Windows.Input.Key.F2)
        {
            RaiseClick(SearchEditType.ShowSearchPane);
        }
    }    

    /// <summary>
    /// Forwards subscriptions to the inner text editor, so outside handlers run alongside
    /// BOIDTextEdit_Validate on the same validation pass.
    /// </summary>
    public event ValidateEventHandler Validate
    {
        add
        {
            BOIDTextEdit.Validate += value;
        }

        remove
        {
            BOIDTextEdit.Validate -= value;
        }
    }
    /// <summary>
    /// Records the current BOID as the value that a rejected validation restores.
    /// </summary>
    public void RefreshBOID()
    {
        OldBOID = BOID;
    }
    public string ErrorContent { get; set; }

    private bool _IsValid = true;
    /// <summary>
    /// Setting true records the current BOID as OldBOID. Setting false calls DoValidate, which
    /// enters the rejection branch of BOIDTextEdit_Validate, and that branch sets this back to
    /// true.
    /// </summary>
    public bool IsValid
    {
        get => _IsValid;
        set
        {
            _IsValid = value;
            if (value)
            {

                OldBOID = BOID;
            }
            else
            {
                var IsValid = BOIDTextEdit.DoValidate();
            }
        }
    }
    /// <summary>
    /// Holds the most recently converted ID produced during validation.
    /// </summary>
    private string newBOID = string.Empty;

    /// <summary>
    /// The value written back when a handler rejects input; RaiseClick clears it to empty.
    /// </summary>
    public string OldBOID = string.Empty;

    /// <summary>
    /// When BOID is bound, the value is written by reflection to the source property named by the
    /// binding path, so that path must name a public property directly on the data item; with no
    /// binding, BOID is set directly.
    /// </summary>
    private void UpdateBOIDSource(string value)
    {
        var binding = this.GetBindingExpression(BOIDProperty);
        if (binding != null)
        {
            binding.DataItem.GetType().GetProperty(binding.ParentBinding.Path.Path).SetValue(binding.DataItem, value, null);
        }
        else
        {
            BOID = value;
        }
    }
    public string BOID
	{
		get
		{
			return (string)base.GetValue(BOIDProperty);
		}
		set
		{
            base.SetValue(BOIDProperty, value);
        }
	}
    public string BOIDName
	{
		get
		{
			return (string)base.GetValue(BOIDNameProperty);
		}
		set
		{
            base.SetValue(BOIDNameProperty, value);
        }
	}
    public bool CausesValidation
    {
        get
        {
            return (bool)base.GetValue(CausesValidationProperty);
        }
        set
        {
            SetValue(CausesValidationProperty, value);
        }
    }
    public bool IsSearchEnabled
    {
        get
        {
            return (bool)base.GetValue(IsSearchEnabledProperty);
        }
        set
        {
            SetValue(IsSearchEnabledProperty, value);

        }
    }
    public string ReportName
    {
        get
        {
            return (string)base.GetValue(ReportNameProperty);
        }
        set
        {
            SetValue(ReportNameProperty, value);
        }
    }
    public bool IsEnabled
    {
        get
        {
            return (bool)base.GetValue(IsEnabledProperty);
        }
        set
        {
            SetValue(IsEnabledProperty, value);

        }
    }
    public int? FirmNumber
    {
        get
        {
            return (int?)base.GetValue(FirmNumberProperty);
        }
        set
        {
            SetValue(FirmNumberProperty, value);
        }
    }
    /// <summary>
    /// Set once the control is loaded; RaiseClick looks the base control up again instead of using
    /// this field.
    /// </summary>
    private BaseControl myBaseControl;
    public object PreviousObject;
	private void BOIDEdit_Loaded(object sender, RoutedEventArgs e)
	{
        myBaseControl = MyExtendedMethods.GetBaseControl(this);
	}

    /// <summary>
    /// The parameterless overload used by the search button always asks for the search pane.
    /// </summary>
    protected internal virtual void RaiseClick() => RaiseClick(SearchEditType.ShowSearchPane);


    /// <summary>
    /// Clears OldBOID and raises the event with an empty ID. Only when a handler is attached is
    /// focus then handed back to the text editor through the base control.
    /// </summary>
    protected virtual void RaiseClick(SearchEditType vSearchEditType)
    {
        OldBOID = string.Empty;

		var a = new BOIDSearchedArg(string.Empty, this, vSearchEditType);
        if (BOIDSearched != null)
        {
            BOIDSearched.Invoke(this, a);
            MyExtendedMethods.GetBaseControl(this).FocusedElement = BOIDTextEdit;
        }
    }



    private void mBtnSearch_Click(object sender, RoutedEventArgs e)
    {
        // The click handler is detached while handlers run, so a click raised during RaiseClick
        // does not re-enter it; it is attached again afterwards.
        mBtnSearch.Click -= mBtnSearch_Click;
        RaiseClick();
        mBtnSearch.Click += mBtnSearch_Click;        
    }
    private void BOIDTextEdit_LostFocus(object sender, System.Windows.RoutedEventArgs e)
    {
    }

    private void BOIDTextEdit_Validate(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e)
    {
        // Rejection path: the old ID is pushed back to the source, the flag is reset, and the
        // editor shows ErrorContent, or an empty string when it is null.
        if (!IsValid)
        {
            UpdateBOIDSource(OldBOID);
            IsValid = true;
            e.IsValid = false;
            e.ErrorContent = Convert.ToString(ErrorContent);
            e.Handled = true;
        }
        else
        if (e.UpdateSource == UpdateEditorSource.ValueChanging || e.UpdateSource == UpdateEditorSource.EditValueChanging)
        {
            if (!string.IsNullOrWhiteSpace(Convert.ToString(e.Value)))
            {

                // For any report other than the client report, the company whose NFIRMNUMBER
                // equals FirmNumber is passed to the conversion; when none matches, null is passed
                // instead.
                if (ReportName != ReportNameConstant.Client)
                {
                    #region  --ConvertToBOID func--
                    var Client = Data.Companies.Where(s => s.NFIRMNUMBER == FirmNumber)?.FirstOrDefault();
                    if (Client!=null)
                        newBOID = AppHelpers.ConvertToBOID(e.Value,Client);
                    else
                        newBOID = AppHelpers.ConvertToBOID(e.Value, null);
                    #endregion
                }
                else
                {
                    // On the client report the typed text is used as the ID without conversion.
                    newBOID = Convert.ToString(e.Value);
                }
                // The converted ID is written to the source before the event, so handlers see the
                // updated BOID and can reject it through IsValid.
                UpdateBOIDSource(newBOID);
                var a = new BOIDSearchedArg(newBOID, this, SearchEditType.Validate);
                BOIDSearched?.Invoke(this, a);
            }
            else
            {
                // Blank input raises the event with a null ID, so handlers can clear whatever
                // depends on it.
                var a = new BOIDSearchedArg(null, this, SearchEditType.Validate);
                BOIDSearched?.Invoke(this, a);
            }
        }
    }
}
