#pragma warning disable 1591

using AppControls;
using BelmeRa.File.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace BelmeRa.File.Import {

    // The generated part of AllFilesImport, moved here from AllFilesImport.DisposeAndInterface.cs (InitializeComponent,
    // CreateDelegate, both Connect methods) and AllFilesImport.xaml.cs (the element fields): the build now
    // generates them from AllFilesImport.xaml, so this file is left out of the build as their repeat.
    public partial class AllFilesImport : BaseControl, IBaseControl, System.Windows.Markup.IComponentConnector, System.Windows.Markup.IStyleConnector {

        internal DevExpress.Xpf.LayoutControl.LayoutControl layoutControl;
        internal DevExpress.Xpf.Docking.DockLayoutManager dockLayoutManager;
        internal DevExpress.Xpf.LayoutControl.LayoutGroup layoutGroupMain;
        internal DevExpress.Xpf.LayoutControl.LayoutGroup layoutGroupDetails;
        internal ImportDetails importDetails;
        internal DevExpress.Xpf.LayoutControl.LayoutGroup layoutGroupButtons;
        internal DevExpress.Xpf.LayoutControl.LayoutGroup layoutGroupActions;
        internal MyImportControl btnImport;
        internal MyImportControl btnReset;
        internal DevExpress.Xpf.LayoutControl.LayoutGroup layoutGroupClosingDate;
        internal DateEdit dateClosing;
        internal DevExpress.Xpf.LayoutControl.LayoutGroup layoutGroupAllTransactionDate;
        internal DateEdit dateAllTransaction;
        internal DevExpress.Xpf.LayoutControl.LayoutGroup layoutGroupHoldingDate;
        internal DateEdit dateHolding;
        internal DevExpress.Xpf.LayoutControl.LayoutGroup layoutGroupUpload;
        internal MyUploadControl uploadControl;
        internal GridControl gridImport;
        internal GridColumn gridImportColumn1;
        internal GridColumn gridImportColumn2;
        internal GridColumn gridImportColumn3;
        internal GridColumn gridImportColumn4;
        internal GridColumn gridImportColumn5;
        internal GridColumn gridImportColumn6;
        internal GridColumn gridImportColumn7;
        internal MyTableView viewImport;
        internal GridControl gridImportDPB9;
        internal GridColumn gridImportDPB9Column1;
        internal GridColumn gridImportDPB9Column2;
        internal GridColumn gridImportDPB9Column3;
        internal GridColumn gridImportDPB9Column4;
        internal GridColumn gridImportDPB9Column5;
        internal GridColumn gridImportDPB9Column6;
        internal GridColumn gridImportDPB9Column7;
        internal MyTableView viewImportDPB9;
        internal GridControl gridImportDPK3;
        internal GridColumn gridImportDPK3Column1;
        internal GridColumn gridImportDPK3Column2;
        internal GridColumn gridImportDPK3Column3;
        internal GridColumn gridImportDPK3Column4;
        internal GridColumn gridImportDPK3Column5;
        internal GridColumn gridImportDPK3Column6;
        internal GridColumn gridImportDPK3Column7;
        internal MyTableView viewImportDPK3;
        internal GridControl gridImportPOAL;
        internal GridColumn gridImportPOALColumn1;
        internal GridColumn gridImportPOALColumn2;
        internal GridColumn gridImportPOALColumn3;
        internal GridColumn gridImportPOALColumn4;
        internal GridColumn gridImportPOALColumn5;
        internal GridColumn gridImportPOALColumn6;
        internal GridColumn gridImportPOALColumn7;
        internal MyTableView viewImportPOAL;
        internal GridControl gridBulk;
        internal GridColumn gridBulkColumn1;
        internal GridColumn gridBulkColumn2;
        internal GridColumn gridBulkColumn3;
        internal GridColumn gridBulkColumn4;
        internal GridColumn gridBulkColumn5;
        internal GridColumn gridBulkColumn6;
        internal GridColumn gridBulkColumn7;
        internal GridColumn gridBulkColumn8;
        internal GridColumn gridBulkColumn9;
        internal GridColumn gridBulkColumn10;
        internal MyTableView viewBulk;

        /// <summary>Set once InitializeComponent has loaded the view.</summary>
        private bool _contentLoaded;

        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri(@"/BelmeRa;component/file/import/allfilesimport.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        internal System.Delegate CreateDelegate(System.Type delegateType, string handler) {
            return System.Delegate.CreateDelegate(delegateType, this, handler);
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 2:
            this.layoutControl = ((DevExpress.Xpf.LayoutControl.LayoutControl)(target));
            return;
            case 3:
            this.dockLayoutManager = ((DevExpress.Xpf.Docking.DockLayoutManager)(target));
            return;
            case 4:
            this.layoutGroupMain = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 5:
            this.layoutGroupDetails = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 6:
            this.importDetails = ((BelmeRa.File.Controls.ImportDetails)(target));
            return;
            case 7:
            this.layoutGroupButtons = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 8:
            this.layoutGroupActions = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 9:
            this.btnImport = ((AppControls.MyImportControl)(target));
            this.btnImport.Click += new System.Windows.Input.MouseButtonEventHandler(this.btnImport_Click);
            return;
            case 10:
            this.btnReset = ((AppControls.MyImportControl)(target));
            this.btnReset.Click += new System.Windows.Input.MouseButtonEventHandler(this.btnReset_Click);
            return;
            case 11:
            this.layoutGroupClosingDate = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 12:
            this.dateClosing = ((DevExpress.Xpf.Editors.DateEdit)(target));
            return;
            case 13:
            this.layoutGroupAllTransactionDate = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 14:
            this.dateAllTransaction = ((DevExpress.Xpf.Editors.DateEdit)(target));
            return;
            case 15:
            this.layoutGroupHoldingDate = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 16:
            this.dateHolding = ((DevExpress.Xpf.Editors.DateEdit)(target));
            return;
            case 17:
            this.layoutGroupUpload = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 18:
            this.uploadControl = ((AppControls.MyUploadControl)(target));
            ((AppControls.UploadControl)this.uploadControl).UploadCancelled += new System.EventHandler(this.UploadBar_UploadCancelled);
            ((AppControls.UploadControl)this.uploadControl).TotalUploadCompleted += new System.EventHandler(this.UploadBar_TotalUploadCompleted);
            ((AppControls.UploadControl)this.uploadControl).UploadError += new AppControls.UploadControl.UploadErrorEventHandler(this.UploadBar_UploadError);
            return;
            case 19:
            this.gridImport = ((DevExpress.Xpf.Grid.GridControl)(target));
            return;
            case 20:
            this.gridImportColumn1 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 21:
            this.gridImportColumn2 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 22:
            this.gridImportColumn3 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 24:
            this.gridImportColumn4 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 25:
            this.gridImportColumn5 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 26:
            this.gridImportColumn6 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 27:
            this.gridImportColumn7 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 28:
            this.viewImport = ((AppControls.MyTableView)(target));
            this.viewImport.PreviewKeyPressed += new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvVwMultiDP_PreviewKeyPressed);
            return;
            case 29:
            this.gridImportDPB9 = ((DevExpress.Xpf.Grid.GridControl)(target));
            return;
            case 30:
            this.gridImportDPB9Column1 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 31:
            this.gridImportDPB9Column2 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 32:
            this.gridImportDPB9Column3 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 34:
            this.gridImportDPB9Column4 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 35:
            this.gridImportDPB9Column5 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 36:
            this.gridImportDPB9Column6 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 37:
            this.gridImportDPB9Column7 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 38:
            this.viewImportDPB9 = ((AppControls.MyTableView)(target));
            this.viewImportDPB9.PreviewKeyPressed += new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvVwMultiDPDPB9_PreviewKeyPressed);
            return;
            case 39:
            this.gridImportDPK3 = ((DevExpress.Xpf.Grid.GridControl)(target));
            return;
            case 40:
            this.gridImportDPK3Column1 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 41:
            this.gridImportDPK3Column2 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 42:
            this.gridImportDPK3Column3 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 44:
            this.gridImportDPK3Column4 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 45:
            this.gridImportDPK3Column5 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 46:
            this.gridImportDPK3Column6 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 47:
            this.gridImportDPK3Column7 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 48:
            this.viewImportDPK3 = ((AppControls.MyTableView)(target));
            this.viewImportDPK3.PreviewKeyPressed += new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvVwMultiDPDPK3_PreviewKeyPressed);
            return;
            case 49:
            this.gridImportPOAL = ((DevExpress.Xpf.Grid.GridControl)(target));
            return;
            case 50:
            this.gridImportPOALColumn1 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 51:
            this.gridImportPOALColumn2 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 52:
            this.gridImportPOALColumn3 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 54:
            this.gridImportPOALColumn4 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 55:
            this.gridImportPOALColumn5 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 56:
            this.gridImportPOALColumn6 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 57:
            this.gridImportPOALColumn7 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 58:
            this.viewImportPOAL = ((AppControls.MyTableView)(target));
            this.viewImportPOAL.PreviewKeyPressed += new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvVwMultiDPPOAL_PreviewKeyPressed);
            return;
            case 59:
            this.gridBulk = ((DevExpress.Xpf.Grid.GridControl)(target));
            return;
            case 60:
            this.gridBulkColumn1 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 61:
            this.gridBulkColumn2 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 62:
            this.gridBulkColumn3 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 63:
            this.gridBulkColumn4 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 64:
            this.gridBulkColumn5 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 66:
            this.gridBulkColumn6 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 67:
            this.gridBulkColumn7 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 68:
            this.gridBulkColumn8 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 69:
            this.gridBulkColumn9 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 70:
            this.gridBulkColumn10 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 71:
            this.viewBulk = ((AppControls.MyTableView)(target));
            this.viewBulk.PreviewKeyPressed += new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvVwMain_PreviewKeyPressed);
            return;
            }
            this._contentLoaded = true;
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IStyleConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnShowError_Click);
            break;
            case 23:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnDPBrowse_Click);
            break;
            case 33:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnDPBrowse_Click);
            break;
            case 43:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnDPBrowse_Click);
            break;
            case 53:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnDPBrowse_Click);
            break;
            case 65:
            ((System.Windows.Controls.Button)(target)).Click += new System.Windows.RoutedEventHandler(this.btnBrowse_Click);
            break;
            }
        }
    }
}
