// The program's edit-form messages are not in the source. This class only stands for the ones that
// the screens name: each member returns its own name as its key, never the text behind it.
namespace BelmeRa.Controls
{
    public static class EditFormMessages
    {
        public const string DateRange = nameof(DateRange);
        public const string UnableToFecthData = nameof(UnableToFecthData);
    }

    /// <summary>Control-group names of the screens' button panels (MyControlManager.IsEnabled).</summary>
    public static class StackPanel
    {
        public const string name_btnScreenReport = nameof(name_btnScreenReport);
    }
}
