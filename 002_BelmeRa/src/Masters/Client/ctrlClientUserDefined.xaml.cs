/*
 * Builds one editor per user-defined client field when the control first loads and spreads them
 * over three layout groups. Each field description, taken in label-number order, yields a date or
 * text editor bound two-way to the matching U-numbered property of the ModUserDefined set through
 * Data. ModClientUserDefineds must be assigned before Loaded, or no editors are created. Editors
 * start disabled inside their layout items until IsActive switches every layout item in the visual
 * tree.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using BelmeRa.Model.Masters;
using System.Linq;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;

using System;
using System.Globalization;

namespace BelmeRa.Masters.Client
{
    public partial class ctrlClientUserDefined 
    {
		private ClientBase _ParentWnd;

        private List<ModClientUserDefined> _ModClientUserDefined;

		public ctrlClientUserDefined()
        {
            InitializeComponent();
            Loaded += CtrlClientUserDefined_Loaded;
        }

		/// <summary>
		/// Gets or sets the parent window.
		/// </summary>
		public ClientBase CurrParent
		{
			get { return this._ParentWnd; }
			set { this._ParentWnd = value; }
		}

        /// <summary>
        /// Gets or sets the mod client user defined.
        /// </summary>
        /// <value>The mod client user defined.</value>
        internal List<ModClientUserDefined> ModClientUserDefineds
        {
            get { return this._ModClientUserDefined; }
            set { this._ModClientUserDefined = value; }
        }

        /// <summary>
        /// Gets or sets the client-userdefined.
        /// </summary>
        public ModUserDefined Data
        {
            get { return DataContext as ModUserDefined; }
            set
            {
                // A null value is ignored, so the previous DataContext stays in place.
                if (value == null)
                    return;
                DataContext = value;
            }
        }

		private void CtrlClientUserDefined_Loaded(object sender, RoutedEventArgs e)
		{
            // Unsubscribing stops a later Loaded, such as after the control is re-added to the
            // tree, from adding a second set of editors.
            this.Loaded -= CtrlClientUserDefined_Loaded;
			if (this.ModClientUserDefineds != null)
			{
				int listNumber = 1;
				foreach ( ModClientUserDefined mud in this.ModClientUserDefineds.OrderBy(p => p.NLABELNUMBER))
				{
					// textBox
					Binding valueBinding = new Binding
									 {
										 Mode = BindingMode.TwoWay,
										 Path = new PropertyPath(string.Format("U{0}", mud.NLABELNUMBER)),
										 NotifyOnValidationError = true
									 };

                    DevExpress.Xpf.Editors.TextEdit editor;
					// DATE fields get a DateEdit bound through EditValue with the date converter,
					// and every other type gets a 50-character TextEdit bound through Text.
					if (mud.CDATATYPE == "DATE")
					{
						editor = new DateEdit()
						{
							DisplayFormatString = "dd-MMM-yyyy",
							Mask = "dd-MMM-yyyy",
							MaskType = DevExpress.Xpf.Editors.MaskType.DateTime,
							MaskUseAsDisplayFormat = true
						};
						// No ConverterParameter is set, so the converter falls back to the
						// dd-MMM-yyyy format.
						valueBinding.Converter = new CustomDateConverter();
						editor.SetBinding(DevExpress.Xpf.Editors.BaseEdit.EditValueProperty, valueBinding);
					}
					else
					{
						editor = new TextEdit() { MaxLength = 50 };
						editor.SetBinding(DevExpress.Xpf.Editors.TextEditBase.TextProperty, valueBinding);
					}

					// A label number of 3 gives the name tb3, matching the binding path U3 on the
					// data context.
					editor.Name = string.Format("tb{0}", mud.NLABELNUMBER);
					editor.Style = null;
					editor.Label = mud.CLABELIDENTIFIER;

					// This can only apply to a TextEdit, since DATE and NUMERIC are exclusive, and
					// n0 allows no decimal places.
					if (mud.CDATATYPE == "NUMERIC")
					{
						editor.MaskType = DevExpress.Xpf.Editors.MaskType.Numeric;
						editor.Mask = "n0";
					}

					LayoutItem li = new LayoutItem
										{
											Content = editor,
											IsEnabled = false
										};
                    // Placement is round-robin, so with five fields the items go to lg1, lg2, lg3,
                    // lg1, lg2 in label-number order.
                    switch (listNumber)
                    {
                        case 1:
                            this.lg1.Children.Add(li);
                            break;
                        case 2:
                            this.lg2.Children.Add(li);
                            break;
                        default:
                            this.lg3.Children.Add(li);
                            break;
                    }

					listNumber++;
					if (listNumber >= 4)
					{
						listNumber = 1;
					}
				}
			}

		}

        /// <summary>
        /// Enables or disables the layout items of this instance.
        /// </summary>
        public void IsActive(bool Value)
        {
            this.FindChildrenRecursively<LayoutItem>(this, Value);
        }

        /// <summary>
        /// Walks visual descendants depth-first and sets IsEnabled on each match. It still descends
        /// into a match, so nested layout items are reached, but only elements already in the
        /// visual tree are found.
        /// </summary>
        private void FindChildrenRecursively<T>(DependencyObject obj, bool bValue) where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject o = VisualTreeHelper.GetChild(obj, i);
                T c = o as T;
                if (c != null)
                    (c as LayoutItem).IsEnabled = bValue;

                FindChildrenRecursively<T>(o, bValue);
            }
        }
        /// <summary>
        /// Formats dates for display as dd-MMM-yyyy text unless a converter parameter supplies
        /// another format.
        /// </summary>
        public class CustomDateConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                if (value is DateTime)
                {
                    DateTime dateValue = (DateTime)value;
                    return dateValue.ToString(parameter?.ToString() ?? "dd-MMM-yyyy");
                }
                else if (value is string strValue)
                {
                    string format = parameter?.ToString() ?? "dd-MMM-yyyy";
                    DateTime date;
                    // An exact parse against the format is tried first. When it fails, date is
                    // left at MinValue, which triggers the looser culture-based parse below.
                    bool isValid = DateTime.TryParseExact(strValue, format, culture, DateTimeStyles.None, out date);

                    if (date == DateTime.MinValue)
                        DateTime.TryParse(strValue, culture, DateTimeStyles.None, out date); // Use current culture for display

                    // If both parses fail, MinValue itself is formatted and returned.
                    return date.ToString(parameter?.ToString() ?? "dd-MMM-yyyy");
                }
                return value;
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                // A DateTime from the editor goes back to the source as a formatted string, and
                // any other value passes through unchanged.
                if (value is DateTime)
                {
                    DateTime date = (DateTime)value;
                    return date.ToString(parameter?.ToString() ?? "dd-MMM-yyyy");
                }
                return value;
            }
        }
    }
}
