/*
 * Switches a report options area between two child panels, a template picker (MyReportTemplate)
 * and a settings editor (reportsettings), based on the chkStyle check editor. Unchecked shows the
 * settings editor and loads its defaults; checked shows the template picker and requests the
 * templates. Dispose detaches the editor handler, disposes both children and drops the references.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.LayoutControl;
using DevExpress.Xpf.Spreadsheet;
using System.Windows;
using System.Windows.Controls.Primitives;


namespace BelmeRa.DataControls
{
    public partial class MyReport : System.Windows.Controls.UserControl
    {
        public MyReport()
        {
            // Required to initialize variables
            InitializeComponent();
           

            chkStyle.IsChecked = false;
        }

        private void ChkStyle_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null value, which a check editor reports when it is cleared or indeterminate, is
            // ignored, so the panel that is currently visible stays as it is.
            if (e.NewValue ==null) 
                return;

            if (!(bool)e.NewValue)
            {

                MyReportTemplate.Visibility = System.Windows.Visibility.Collapsed;
                reportsettings.Visibility = System.Windows.Visibility.Visible;
                // Defaults are loaded again each time this panel is shown.
                reportsettings.GetDefaultSettings();
            }
            else
            {
                reportsettings.Visibility = System.Windows.Visibility.Collapsed;
                MyReportTemplate.Visibility = System.Windows.Visibility.Visible;
                // Templates are requested from the service again on every switch to this panel.
                MyReportTemplate.GetReportTemplates();
            }
        }

        public void Dispose()
        {
           

            // The handler is removed while chkStyle is still set, because this expression reads
            // the field that is nulled two lines later.
            this.chkStyle.EditValueChanged -= new DevExpress.Xpf.Editors.EditValueChangedEventHandler(this.ChkStyle_EditValueChanged);
            this.chkStyle.Style = null;
            this.chkStyle = null;

            this.cg1 = null;
            this.cg2 = null;
            MyReportTemplate.DataContext = null;
            reportsettings.DataContext = null;
            reportsettings.Dispose();
            reportsettings = null;

            MyReportTemplate.Dispose();

            this.MyReportTemplate = null;

            this.DataContext = null;
            this.Content = null;
        }
    }
}
