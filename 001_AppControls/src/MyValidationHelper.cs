/*
 * Validation helpers for DevExpress WPF forms built on BaseControl. The FrameworkElement overload
 * of IsValid refreshes the "IsEnableData" binding sources and walks panels to force editor
 * validation. It then copies the ValidationService errors into the BaseControl's
 * ValidationCollector, and a non-empty collector means the form fails. Other overloads do the same
 * for a single editor or for the rows of a MyTableView. Event-argument extensions check dates,
 * strings and numbers, and the TryValidateObject overloads run DataAnnotations checks over all
 * properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace AppControls
{

    public static class MyValidationHelper
    {
        public static void WriteLog(string vData)
        {
        }

        /// <summary>
        /// Error content may be an object array holding a control and a message; for example, an
        /// array of a text box and "Name is Required" gives "Name is Required", while plain content
        /// is just converted to a string.
        /// </summary>
        static string GetErrorContent(object vobject)
        {
            if (vobject is object[])
                return Convert.ToString((vobject as object[])?[1]);
            else
                return Convert.ToString(vobject);
        }
        /// <summary>
        /// Reads the control from index 0 of the same pair; non-array content yields null, which
        /// sends the caller to look the control up by message instead.
        /// </summary>
        static Control GetErrorControl(object vobject)
        {
            if (vobject is object[])
                return (Control)(vobject as object[])?[0];
            else
                return null;
        }
        /// <summary>
        /// Returns false when the owning BaseControl's ValidationCollector holds any entry after
        /// this run, including entries added before the call.
        /// </summary>
        public static bool IsValid(this FrameworkElement vControl, params FrameworkElement[] vUpdateSources)
        {
            BaseControl xBase = null;
            xBase = vControl as BaseControl;
            // Falls back to GetBaseControl when the element is not itself a BaseControl, and this
            // happens before the MyTableView check below.
            if (xBase is null)
                xBase = vControl.GetBaseControl();
            if (vControl is MyTableView)
                return true;
            if (vUpdateSources == null || vUpdateSources.Count() == 0)
            {
                // With no explicit sources, only the resolved BaseControl has its "IsEnableData"
                // source refreshed before validation.
                vUpdateSources = new FrameworkElement[] { xBase };
            }
            foreach (var vItem in vUpdateSources)
            {
                MyControlManager.UpdateMySource(vItem, "IsEnableData");
            }
            DoValidate(vControl);

            System.Collections.ObjectModel.ReadOnlyObservableCollection<DevExpress.Xpf.Editors.Validation.BaseValidationError> xVal = DevExpress.Xpf.Editors.ValidationService.GetValidationErrors(xBase);

            if (xVal == null)
            {
                return true;
            }

            // An incomplete mask is handled ahead of every other error: the first such entry
            // decides the result on its own.
            var vCurVal = xVal.FirstOrDefault(x => x.ErrorType == DevExpress.XtraEditors.DXErrorProvider.ErrorType.None && Convert.ToString((object)x.ErrorContent).Equals("Mask incomplete"));

            if (vCurVal != null)
            {
                string vContent = Convert.ToString(vCurVal.ErrorContent);
                var vBase = MyExtendedMethods.FindErrorControl(xBase, vContent) as Control;
                if (vBase != null)
                {
                    // Focus moves to the control with the incomplete mask so the user can finish
                    // typing it. If that control cannot be found, the method returns true without
                    // looking at the remaining errors.
                    BaseControl.SetFocus(vBase);
                    return false;
                }
                return true;
            }

            foreach (var xItem in xVal)
            {
                ValidationSettings vVal = null;
                // Grid cell errors are skipped here; the table overload of IsValid reports rows
                // separately.
                if (xItem is DevExpress.Xpf.Grid.GridCellValidationError)
                    continue;
                // Messages already in the collector are not added again, so repeated calls do not
                // stack duplicate entries.
                if (xBase.ValidationCollector.Any(x => x.ErrorMessage == GetErrorContent(xItem.ErrorContent)))
                    continue;
                if (GetErrorControl(xItem.ErrorContent) != null)
                {
                    vVal = xBase.AddValidation(GetErrorContent(xItem.ErrorContent));
                    vVal.ValidationControl = GetErrorControl(xItem.ErrorContent);
                }
                else
                {
                    vVal = xBase.AddValidation(Convert.ToString(xItem.ErrorContent));
                    vVal.ValidationControl = MyExtendedMethods.FindErrorControl(xBase, vVal.ErrorMessage);
                }
            }
            if (xBase.ValidationCollector.Count > 0)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Recurses only through Panel.Children, so editors inside other containers are not
        /// reached. Editors whose parent is null or a GridCell are also not validated.
        /// </summary>
        static void DoValidate(UIElement vUIElement)
        {
            if ((vUIElement as DevExpress.Xpf.Editors.BaseEdit) is DevExpress.Xpf.Editors.BaseEdit xBaseEdit && xBaseEdit.Parent != null && xBaseEdit.Parent.GetType() != typeof(DevExpress.Xpf.Grid.GridCell))
                xBaseEdit.DoValidate();
            else if ((vUIElement as Panel) is Panel xPanel)
            {
                foreach (var xChild in xPanel.Children)
                    DoValidate((UIElement)xChild);
            }
        }
        /// <summary>
        /// Resolves a display name for messages, in this order: the required label set through
        /// MyControlManager, then the label of the nearest LayoutItem ancestor, then "This".
        /// </summary>
        public static string GetErrorLabel(DependencyObject vControl)
        {
            string vName = "This";
            string xlabel = string.Empty;
            xlabel = MyControlManager.GetRequiredLabel(vControl);
            if (!string.IsNullOrWhiteSpace(xlabel))
            {
                vName = xlabel;
            }
            else
            {
                var xGrid = DevExpress.Xpf.Core.Native.LayoutHelper.FindParentObject<DevExpress.Xpf.LayoutControl.LayoutItem>(vControl);
                if (xGrid != null)
                {
                    vName = Convert.ToString(xGrid.Label);
                }
            }
            return vName;
        }
        /// <summary>
        /// Validates one editor and, on failure, registers its error text with that editor on the
        /// BaseControl found from it. When ShowMessageOnError is true, the error is shown at once.
        /// </summary>
        public static bool IsValid(this DevExpress.Xpf.Editors.BaseEdit vBaseEditItem, bool ShowMessageOnError = false)
        {
            vBaseEditItem.DoValidate();
            if (vBaseEditItem.HasValidationError)
            {
                BaseControl vControl = vBaseEditItem.GetBaseControl();
                vControl.GetBaseControl().AddValidation(Convert.ToString(vBaseEditItem.ValidationError.ErrorContent), vBaseEditItem);
                if (ShowMessageOnError)
                {
                    vControl.ShowValidationError();
                }
            }
            return !vBaseEditItem.HasValidationError;
        }
        /// <summary>
        /// Returns true as soon as any row index gives a null from GetErrorRowByIndex. It returns
        /// false for an empty list or an ItemsSource that is not an IList.
        /// </summary>
        public static bool HasValidRows(this MyTableView vMyTableView)
        {
            // Editing is committed first so that a half-edited cell is counted when rows are
            // checked.
            vMyTableView.CommitEditing(true, false);
            bool vInvalid = false;
            IList xItem = vMyTableView.Grid.ItemsSource as System.Collections.IList;
            if (xItem is IList)
            {
                var xBase = MyExtendedMethods.GetBaseControl(vMyTableView);
                for (int i = 0; i < xItem.Count; i++)
                {
                    if (vMyTableView.GetErrorRowByIndex(i) is null)
                    {
                        vInvalid = true;
                        break;
                    }
                }
            }
            return vInvalid;
        }
        /// <summary>
        /// Each row with error content adds an entry tied to the table and row index, and rows
        /// without errors have earlier entries cleared. The result stays true when ItemsSource is
        /// not an IList.
        /// </summary>
        public static bool IsValid(this MyTableView vMyTableView, BaseControl vBaseControl)
        {
            vMyTableView.CommitEditing(true, false);
            bool isValid = true;
            IList xItem = vMyTableView.Grid.ItemsSource as System.Collections.IList;

            if (xItem is IList)
            {
                var xBase = vBaseControl;
                for (int i = 0; i < xItem.Count; i++)
                {
                    var vContent = vMyTableView.GetErrorRowByIndex(i);
                    if (vContent != null)
                    {
                        // Row error text may carry extra data after a tilde; for "Qty is
                        // Required~3" only "Qty is Required" is used as the message and key.
                        var vOutPut = Convert.ToString(vContent).Split('~');
                        if (vOutPut != null && vOutPut.Count() > 0)
                        {
                            xBase.AddValidation(vOutPut[0], vMyTableView, i, vOutPut[0]);
                        }
                        else
                        {
                            xBase.AddValidation(Convert.ToString(vContent), vMyTableView, i);
                        }
                        isValid = false;
                    }
                    else
                    {
                        xBase.ClearGridRowValidation(vMyTableView, i);
                    }
                }
                // An error on the table itself is reported only when every row passed, so only one
                // kind of failure is added per call.
                if (isValid && vMyTableView.HasValidationError)
                {
                    xBase.AddValidation(Convert.ToString(vMyTableView.ValidationError.ErrorContent), vMyTableView);
                    isValid = false;
                }

            }
            return isValid;
        }
        public static void IsValidPanCard()
        {
            System.Diagnostics.Process.Start("https://test.tin-nsdl.com/TIN/");
        }
        /// <summary>
        /// Checks every property's validation attributes and reports only pass or fail; the
        /// individual results are not returned.
        /// </summary>
        public static bool TryValidateObject(object instance)
        {
            var results = new ValidationContext(instance, serviceProvider: null, items: null);
            var validationResults = new List<System.ComponentModel.DataAnnotations.ValidationResult>();

            bool isValid = Validator.TryValidateObject(instance, results, validationResults, validateAllProperties: true);

            if (isValid)
            {
                validationResults = null;
            }
            return isValid;
        }
        /// <summary>
        /// On failure the ref list holds one result per failed rule; on success it is set to null,
        /// so callers must check for null before reading it.
        /// </summary>
        public static bool TryValidateObject(object instance, ref List<System.ComponentModel.DataAnnotations.ValidationResult> validationResults)
        {
            var results = new ValidationContext(instance, serviceProvider: null, items: null);
            validationResults = new List<System.ComponentModel.DataAnnotations.ValidationResult>();

            bool isValid = Validator.TryValidateObject(instance, results, validationResults, validateAllProperties: true);

            if (isValid)
            {
                validationResults = null;
            }
            return isValid;
        }
        public static bool IsValidDate(this DevExpress.Xpf.Editors.ValidationEventArgs vValidationEventArgs)
        {
            // A missing value or any moment after now fails. Value must be a DateTime or null, or
            // the cast throws.
            if (vValidationEventArgs.Value is null || (DateTime)vValidationEventArgs.Value > DateTime.Now)
            {
                vValidationEventArgs.IsValid = false;
                vValidationEventArgs.ErrorContent = "Date should be less than current date";
                vValidationEventArgs.Handled = true;
            }
            // Returns the IsValid flag on the arguments, so a failure set earlier by another check
            // stays false even when the date passes.
            return vValidationEventArgs.IsValid;
        }
        public static bool IsValidString(this DevExpress.Xpf.Editors.ValidationEventArgs vValidationEventArgs, string vFieldName = "")
        {
            bool vResult = true;
            // Whitespace-only text counts as empty. With vFieldName "Name" the message is "Name is
            // Required"; the default empty name gives " is Required".
            if (String.IsNullOrWhiteSpace(Convert.ToString(vValidationEventArgs.Value)))
            {
                vValidationEventArgs.IsValid = false;
                vValidationEventArgs.ErrorContent = vFieldName + " is Required";
                vValidationEventArgs.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
                vValidationEventArgs.Handled = true;
                vResult = false;
            }
            else
            {
                vResult = true;
            }
            return vResult;
        }
        public static bool IsValidNumber(this DevExpress.Xpf.Editors.ValidationEventArgs vValidationEventArgs, string vFieldName = "")
        {
            bool vResult = true;
            // Zero counts as missing. Non-numeric text such as "abc" is rejected as missing.
            if (String.IsNullOrWhiteSpace(Convert.ToString(vValidationEventArgs.Value)) || !double.TryParse(Convert.ToString(vValidationEventArgs.Value), out double vNumber) || vNumber == 0)
            {
                vValidationEventArgs.IsValid = false;
                vValidationEventArgs.ErrorContent = vFieldName + " is Required";
                vValidationEventArgs.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Information;
                vValidationEventArgs.Handled = true;
                vResult = false;
            }
            else
            {
                vResult = true;
            }
            return vResult;
        }

    }
    /// <summary>
    /// Error type whose members hide the base ones with new, so code reading them through a
    /// BaseValidationError reference gets the base properties, not these.
    /// </summary>
    public class MyBaseValidationError : DevExpress.Xpf.Editors.Validation.BaseValidationError
    {
        public new object ErrorContent { get; set; }
        public new DevExpress.XtraEditors.DXErrorProvider.ErrorType ErrorType { get; set; }
        public new Exception Exception { get; set; }
    }
}
