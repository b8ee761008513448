#pragma warning disable 1591

using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Report.Controls;

namespace BelmeRa.MISReports
{
    // The generated part of ReportImportExportFiles, moved here from ReportImportExportFiles.xaml.cs (the element
    // fields, InitializeComponent and Connect): the build now generates them from ReportImportExportFiles.xaml, so
    // this file is left out of the build as their repeat. The first commit's InitializeComponent loaded
    // /BelmeRa.MISReports;component/misreports/importreports/reportimportexportfiles.xaml, a view that nothing holds.
    public partial class ReportImportExportFiles : BaseControl, IBaseControl, System.Windows.Markup.IComponentConnector
    {
        internal ReportSelectionCriteria reportCriteria;
        internal RadioButton rdbImport;
        internal RadioButton rdbExport;
        internal RadioButton rdbInvoice;
        internal RadioButton rdbImportExel;
        internal RadioButton rdbExportExel;
        internal RadioButton rdbInvoiceExel;
        internal MyImportControl reportButtons;
        internal GridControl dgvListofInvoice;
        internal MyTableView _tvwListofInvoice;
        private bool _contentLoaded;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelmeRa.MISReports;component/misreports/importreports/reportimportexportfiles." +
                    "xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            this.reportCriteria = ((BelmeRa.Report.Controls.ReportSelectionCriteria)(target));
            return;
            case 2:
            this.rdbImport = ((System.Windows.Controls.RadioButton)(target));
            this.rdbImport.Checked += new System.Windows.RoutedEventHandler(this.rdbImport_Checked);
            return;
            case 3:
            this.rdbExport = ((System.Windows.Controls.RadioButton)(target));
            this.rdbExport.Checked += new System.Windows.RoutedEventHandler(this.rdbImport_Checked);
            return;
            case 4:
            this.rdbInvoice = ((System.Windows.Controls.RadioButton)(target));
            this.rdbInvoice.Checked += new System.Windows.RoutedEventHandler(this.rdbImport_Checked);
            return;
            case 5:
            this.rdbImportExel = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 6:
            this.rdbExportExel = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 7:
            this.rdbInvoiceExel = ((System.Windows.Controls.RadioButton)(target));
            return;
            case 8:
            this.reportButtons = ((AppControls.MyImportControl)(target));
            return;
            case 9:
            this.dgvListofInvoice = ((DevExpress.Xpf.Grid.GridControl)(target));
            return;
            case 10:
            this._tvwListofInvoice = ((AppControls.MyTableView)(target));
            return;
            }
            this._contentLoaded = true;
        }
    }
}
