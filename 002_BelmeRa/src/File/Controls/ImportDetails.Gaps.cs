using System.ComponentModel;

namespace BelmeRa.File.Controls
{
    // Members that the import screens use on ImportDetails and no first-commit file declares.
    public partial class ImportDetails
    {
        /// <summary>Handler a screen keeps for changes of the details (summary) rows; cleared when the screen is disposed.</summary>
        public PropertyChangedEventHandler SummaryPropertyChange;

        /// <summary>Handler a screen keeps for changes of the recent-import rows; cleared when the screen is disposed.</summary>
        public PropertyChangedEventHandler RecentPropertyChange;
    }
}
