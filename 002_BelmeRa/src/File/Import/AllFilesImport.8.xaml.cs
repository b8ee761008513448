using AppControls;
using BelmeRa.File.Controls;
using BelmeRa.FileRef;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.File.Import {

    public partial class AllFilesImport : BaseControl,IBaseControl, System.Windows.Markup.IComponentConnector,System.Windows.Markup.IStyleConnector {
        public void Dispose()
        {
            if (mFileSrvClient != null)
            {
                mFileSrvClient.Abort();
                mFileSrvClient.ImportDataCompleted -= new EventHandler<ImportDataCompletedEventArgs>(File_ImportDataCompleted);
                mFileSrvClient = null;
            }
            btnImport.Click -= new System.Windows.Input.MouseButtonEventHandler(btnImport_Click);
            btnReset.Click -= new System.Windows.Input.MouseButtonEventHandler(btnReset_Click);
            btnImport.Click -= new System.Windows.Input.MouseButtonEventHandler(btnImport_Click);
            btnReset.Click -= new System.Windows.Input.MouseButtonEventHandler(btnReset_Click);
            ((UploadControl)uploadControl).UploadCancelled -= new System.EventHandler(UploadBar_UploadCancelled);
            ((UploadControl)uploadControl).UploadError -= new UploadControl.UploadErrorEventHandler(this.UploadBar_UploadError);
            ((UploadControl)uploadControl).TotalUploadCompleted -= new System.EventHandler(UploadBar_TotalUploadCompleted);
            currentContent = null;
            mClosingDate = null;
            mAllTransactionDate = null; mHoldingDate = null;
            panels = null;
            tbTransactions = null;
            tbTransactionType = null;
            tbPPDPB9 = null;
            tbDividends = null;
            tbIncomePayouts = null;
            tbDailyPrices = null; tbAdjacentDaysPerf = null;
            tbBenchmarkDailyPrices = null;
            tbMonthlyReturns = null;
            tbImportInfo = null;
            CurrBulkImportSC = null;
            layoutGroupActions = null;
            layoutGroupAllTransactionDate = null;
            gridBulkColumn5 = null;
            btnImport = null; btnReset = null;
            layoutGroupClosingDate = null;
            gridBulkColumn6 = null;
            CurrMultiDPDPB9GridSC = null;
            CurrMultiDPDPK3GridSC = null;
            CurrMultiDPGridSC = null;
            CurrMultiDPPOALGridSC = null;
            gridBulk = null;
            gridImport = null;
            gridImportDPB9 = null;
            gridImportDPK3 = null;
            gridImportPOAL = null;
            viewBulk = null;
            viewImport = null;
            viewImportDPB9 = null;
            viewImportDPK3 = null;
            viewImportPOAL = null;
            gridImportColumn3 = null;
            gridImportDPB9Column3 = null;
            gridImportDPK3Column3 = null;
            gridImportPOALColumn3 = null;
            gridImportColumn7 = null;
            gridImportDPB9Column7 = null;
            gridImportDPK3Column7 = null;
            gridImportPOALColumn7 = null;
            gridImportColumn2 = null;
            gridImportDPB9Column2 = null;
            gridImportDPK3Column2 = null;
            gridImportPOALColumn2 = null;
            gridImportColumn1 = null;
            gridImportDPB9Column1 = null;
            gridImportDPK3Column1 = null;
            gridImportPOALColumn1 = null;
            gridImportColumn4 = null;
            gridImportDPB9Column4 = null;
            gridImportDPK3Column4 = null;
            gridImportPOALColumn4 = null;
            gridImportColumn6 = null;
            gridImportDPB9Column6 = null;
            gridImportDPK3Column6 = null;
            gridImportPOALColumn6 = null;
            gridImportColumn5 = null;
            gridImportDPB9Column5 = null;
            gridImportDPK3Column5 = null;
            gridImportPOALColumn5 = null;
            gridBulkColumn10 = null;
            gridBulkColumn1 = null;
            gridBulkColumn3 = null;
            gridBulkColumn4 = null;
            dockLayoutManager = null;
            layoutGroupHoldingDate = null;
            importDetails = null;
            layoutGroupDetails = null;
            layoutControl = null;
            layoutGroupButtons = null;
            gridBulkColumn2 = null;
            grSettings = null;
            layoutGroupMain = null;
            gridBulkColumn7 = null;
            gridBulkColumn9 = null;
            dateAllTransaction = null;
            dateClosing = null;
            dateHolding = null;
            gridBulkColumn8 = null;
            uploadControl = null;
            layoutGroupUpload = null;
        }
        #region IBaseControl 成员

        public string GetTitle() {
            return "數據導入";
        }

        public Operations GetCRUDControl() {
            return null;
        }

        public MyBackStage GetBackStageControl() {
            return null;
        }

        public void IntializeCRUD() {
            throw new NotImplementedException();
        }
        #endregion

        public Control DefaultFocusableControl
        {
            get
            {
                return btnImport;
            }
        }

        public object GetExcelParameters() { return null;}


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void MyContentControl_Loaded(object sender, RoutedEventArgs e)
        {
            mixStatus = (MyContentControl)sender;
        }

        private void ProgressBar_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {}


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
        
        public partial class AllFilesImportSC2 :  System.ComponentModel.INotifyPropertyChanged{
            
            private string _fileId;
            
            private string _fileCode;
            
            private string _fileType;
            
            private string _fileDescription;
            
            private System.IO.FileInfo _fileName;
            
            private System.Nullable<System.DateTime> _closingDate;
            
            public int _Succeeded;
            
            public int _Total;
            
            public short _Failed;
            
            public string _Error;
            
            public double _CalcPercent;
            
            private AppControls.ItemInfo _thisSetting;
            
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
            
            private string _fileLoc;
            
            private long _Index;
            
            private long _initFileLength;
            
            private System.IO.FileInfo _fileStreamErr;
            
            public string _DPError;
            
            private AppControls.ItemInfo _dPSetting;
            
            private string _processingFile;
            
            public AllFilesImportSC2() {
            }
            
            public string FileCode {
                get {
                    return this._fileCode;
                }
                set {
                    this._fileCode = value;
                }
            }
            
            public string FileName {
                get {
                    if ((this.FileStreamInfo == null)) {
                        return string.Empty;
                    }
                    return this.FileStreamInfo.Name;
                }
                set {
                    if (string.IsNullOrEmpty(value)) {
                        this.FileStreamInfo = null;
                    }
                }
            }
            
            public string FullFileName {
                get {
                    if ((this.FileStreamInfo == null)) {
                        return string.Empty;
                    }
                    return this.FileStreamInfo.FullName;
                }
            }
            
            public string FileDesc {
                get {
                    return this._fileDescription;
                }
                set {
                    this._fileDescription = value;
                }
            }
            
            public System.IO.FileInfo FileStreamInfo {
                get {
                    return this._fileName;
                }
                set {
                    this._fileName = value;
                    if ((this.PropertyChanged != null)) {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("TransactionType"));
                    }
                    if ((this.PropertyChanged != null)) {
                        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("FileName"));
                    }
                }
            }
        }
    }
}
