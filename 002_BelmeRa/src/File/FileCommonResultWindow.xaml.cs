/*
 * Shows a list in a grid inside a modal dialog owned by the application's main window, and closes
 * it on Escape. The constructor does not return until the dialog closes, so the grid source is set
 * before ShowDialog.
 */
using System.Windows.Input;
using System.Collections;

namespace BelmeRa.File
{
    public partial class FileCommonResultWindow
    {
        public FileCommonResultWindow(IList gridcontrollist)
        {
            InitializeComponent();
            this.Owner = System.Windows.Application.Current.MainWindow;
            this.PreviewKeyDown += new KeyEventHandler(FileCommonResultWindow_PreviewKeyDown);
            this.GridData = gridcontrollist;
            this.ShowDialog();
        }

        private IList GridData
        {
            get
            {
                return grd.ItemsSource as IList;
            }
            set
            {
                grd.ItemsSource = value;
            }
        }

        private void FileCommonResultWindow_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked handled, so no key reaches the window's controls; only Escape
            // has any effect.
            e.Handled = true;
            if (e.Key == Key.Escape)
            {
                // The handler is removed and the grid source cleared before closing, so the window
                // holds no reference to the caller's list.
                this.PreviewKeyDown -= new KeyEventHandler(FileCommonResultWindow_PreviewKeyDown);
                GridData = null;
                this.Close();
            }
        }
    }
}
