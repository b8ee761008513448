// Stand-in for DevExpress 23.2: editor validation (DevExpress.Xpf.Editors.Validation and ValidationService): the validation errors that editors carry and the containers that collect them.
// Written from the callers in this repository: only the members they use; nothing is drawn, printed or exported.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Globalization;

namespace DevExpress.Xpf.Editors.Validation
{
    public class BaseValidationError
    {
        public BaseValidationError() { }
        public BaseValidationError(object errorContent) { ErrorContent = errorContent; }
        public object ErrorContent { get; set; }
        public DevExpress.XtraEditors.DXErrorProvider.ErrorType ErrorType { get; set; }
    }
    public class ValidateEventArgs : RoutedEventArgs
    {
        public ValidateEventArgs(object value, System.Globalization.CultureInfo culture) { Value = value; }
        public object Value { get; }
        public bool IsValid { get; set; } = true;
        public object ErrorContent { get; set; }
        public string Text { get; set; }
        public DevExpress.XtraEditors.DXErrorProvider.ErrorType ErrorType { get; set; }
        public DevExpress.Xpf.Editors.Validation.Native.UpdateEditorSource UpdateSource { get; set; }
        public void SetError(object errorContent) { IsValid = false; ErrorContent = errorContent; }
    }
    public enum InvalidValueBehavior { WaitForValidValue, AllowLeaveEditor }
    public delegate void ValidateEventHandler(object sender, DevExpress.Xpf.Editors.ValidationEventArgs e);
}

namespace DevExpress.Xpf.Editors
{
    public static class ValidationService
    {
        public static readonly DependencyProperty IsValidationContainerProperty = DependencyProperty.RegisterAttached("IsValidationContainer", typeof(bool), typeof(ValidationService));
        public static bool GetIsValidationContainer(DependencyObject element) { return (bool)element.GetValue(IsValidationContainerProperty); }
        public static void SetIsValidationContainer(DependencyObject element, bool value) { element.SetValue(IsValidationContainerProperty, value); }
        /// <summary>The validation errors of the editors under a validation container.</summary>
        public static ReadOnlyObservableCollection<DevExpress.Xpf.Editors.Validation.BaseValidationError> GetValidationErrors(DependencyObject element)
        {
            // Each call walks the tree once and returns a new collection that later validation
            // leaves unchanged, and IsValidationContainer is not checked. In DevExpress, a
            // container's error collection updates as its editors' errors change.
            var errors = new ObservableCollection<DevExpress.Xpf.Editors.Validation.BaseValidationError>();
            var root = element as FrameworkElement;
            if (root != null) DevExpress.Xpf.Core.Native.LayoutHelper.ForEachElement(root, e => { var edit = e as BaseEdit; if (edit != null && edit.HasValidationError && edit.ValidationError != null) errors.Add(edit.ValidationError); });
            return new ReadOnlyObservableCollection<DevExpress.Xpf.Editors.Validation.BaseValidationError>(errors);
        }
    }
}
