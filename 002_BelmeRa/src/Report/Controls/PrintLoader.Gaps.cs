using System;
using System.Windows;

namespace BelmeRa.Report.Controls
{
    // What the letter screens name on the print loader: the arguments its PrintCompleted
    // handlers take, and the callback a screen sets for a finished print run.
    public partial class PrintLoader
    {
        public class PrintCompletedArgs : RoutedEventArgs
        {
        }

        /// <summary>The callback a screen sets for a finished print run (none until set).</summary>
        public static Action<object> Completed;
    }
}
