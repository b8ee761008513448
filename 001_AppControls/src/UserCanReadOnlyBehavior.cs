using System.Windows.Input;

namespace AppControls
{
    /// <summary>
    /// A behavior that a view puts on a search editor, with the settings the view gives it
    /// (the user-rights group, whether the text is filled in, the text that stands for no value,
    /// and the editor's key and right-click handlers, which the view clears). Nothing in the
    /// source reads these settings.
    /// </summary>
    public class UserCanReadOnlyBehavior : DevExpress.Mvvm.UI.Interactivity.Behavior
    {
        public string GroupName { get; set; }
        public bool AutoPopulateText { get; set; }
        public string ContentOnNullComparison { get; set; }
        public KeyEventHandler EditPreviewKeyDown { get; set; }
        public MouseButtonEventHandler EditMouseRightButtonUp { get; set; }
    }
}
