// The names of screen elements that the program looks up (MyControlManager.IsEnabled, FindName …):
// each member is the element name itself.
namespace BelmeRa
{
    public static class ControlNames
    {
        public const string LayoutControl = nameof(LayoutControl);
        public const string LayoutRoot = nameof(LayoutRoot);
        public const string NewSearchBoid = nameof(NewSearchBoid);
        public const string RejectionMaster = nameof(RejectionMaster);
        public const string SearchBoid = nameof(SearchBoid);
        public const string dgvViewBrokerScheme = nameof(dgvViewBrokerScheme);
        public const string printerSettings = nameof(printerSettings);
    }
}
