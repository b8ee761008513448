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
            if (bgw != null)
            {
                bgw.Abort();
                bgw.ImportDataCompleted -= new EventHandler<ImportDataCompletedEventArgs>(File_ImportDataCompleted);
                bgw = null;
            }
            btnImport.Click -= new System.Windows.Input.MouseButtonEventHandler(btnImport_Click);
            btnReset.Click -= new System.Windows.Input.MouseButtonEventHandler(btnReset_Click);
            btnImport.Click -= new System.Windows.Input.MouseButtonEventHandler(btnImport_Click);
            btnReset.Click -= new System.Windows.Input.MouseButtonEventHandler(btnReset_Click);
            ((UploadControl)UploadBar).UploadCancelled -= new System.EventHandler(UploadBar_UploadCancelled);
            ((UploadControl)UploadBar).UploadError -= new UploadControl.UploadErrorEventHandler(this.UploadBar_UploadError);
            ((UploadControl)UploadBar).TotalUploadCompleted -= new System.EventHandler(UploadBar_TotalUploadCompleted);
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
            grImport = null;
            grAllTransactionDate = null;
            gridColumn31 = null;
            btnImport = null; btnReset = null;
            grGridTables = null;
            gridColumn35 = null;
            CurrMultiDPDPB9GridSC = null;
            CurrMultiDPDPK3GridSC = null;
            CurrMultiDPGridSC = null;
            CurrMultiDPPOALGridSC = null;
            dgvMultiDPPOAL = null;
            dgvControlPanel = null;
            dgvMultiDP = null;
            dgvMultiDPDPB9 = null;
            dgvMultiDPDPK3 = null;
            dgvVwMain = null;
            dgvVwMultiDP = null;
            dgvVwMultiDPDPB9 = null;
            dgvVwMultiDPDPK3 = null;
            dgvVwMultiDPPOAL = null;
            tbJobNo = null;
            tbFdFdCode_ = null;
            tbDividendPerUnit = null;
            gridColumn14 = null;
            tbPrice = null;
            gridColumn12 = null;
            tbAccountName = null;
            gridColumn18 = null;
            tbFee = null;
            gridColumn11 = null;
            tbAccountCode = null;
            tbFromToDate = null;
            tbTransRefNum = null;
            tbNetAmount = null;
            gridColumn2 = null;
            tbCapitalGain = null;
            tbTransTypeCode = null;
            tbPayDate = null;
            gridColumn4 = null;
            tbFee_ = null;
            gridColumn1 = null;
            tbUnits = null;
            tbRemark = null;
            gridColumn17 = null;
            tbFdFdCode = null;
            tbWhtTax2 = null;
            tbTransDate = null;
            tbAccountCode_ = null;
            gridColumn16 = null;
            tbTransDate_ = null;
            tbBrokerage = null;
            tbPrice_ = null;
            layoutInfo = null;
            grHoldingDate = null;
            ImportDetail = null;
            grExcelFile = null;
            lcControlPanel = null;
            stackpanelShowDetails = null;
            tbUnits_ = null;
            grSettings = null;
            grInput = null;
            gridColumn36 = null;
            gridColumn38 = null;
            dateEditAllTransactionDate = null;
            dateEditClosingDateMain = null;
            dateEditHoldingDate = null;
            gridColumn37 = null;
            UploadBar = null;
            grControlPanel2 = null;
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
            myContentControl = (MyContentControl)sender;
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
            this.lcControlPanel = ((DevExpress.Xpf.LayoutControl.LayoutControl)(target));
            return;
            case 3:
            this.layoutInfo = ((DevExpress.Xpf.Docking.DockLayoutManager)(target));
            return;
            case 4:
            this.grInput = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 5:
            this.grExcelFile = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 6:
            this.ImportDetail = ((BelmeRa.File.Controls.ImportDetails)(target));
            return;
            case 7:
            this.stackpanelShowDetails = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 8:
            this.grImport = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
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
            this.grGridTables = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 12:
            this.dateEditClosingDateMain = ((DevExpress.Xpf.Editors.DateEdit)(target));
            return;
            case 13:
            this.grAllTransactionDate = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 14:
            this.dateEditAllTransactionDate = ((DevExpress.Xpf.Editors.DateEdit)(target));
            return;
            case 15:
            this.grHoldingDate = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 16:
            this.dateEditHoldingDate = ((DevExpress.Xpf.Editors.DateEdit)(target));
            return;
            case 17:
            this.grControlPanel2 = ((DevExpress.Xpf.LayoutControl.LayoutGroup)(target));
            return;
            case 18:
            this.UploadBar = ((AppControls.MyUploadControl)(target));
            ((AppControls.UploadControl)this.UploadBar).UploadCancelled += new System.EventHandler(this.UploadBar_UploadCancelled);
            ((AppControls.UploadControl)this.UploadBar).TotalUploadCompleted += new System.EventHandler(this.UploadBar_TotalUploadCompleted);
            ((AppControls.UploadControl)this.UploadBar).UploadError += new AppControls.UploadControl.UploadErrorEventHandler(this.UploadBar_UploadError);
            return;
            case 19:
            this.dgvControlPanel = ((DevExpress.Xpf.Grid.GridControl)(target));
            return;
            case 20:
            this.tbTransRefNum = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 21:
            this.tbFee = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 22:
            this.tbJobNo = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 24:
            this.tbTransTypeCode = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 25:
            this.tbFdFdCode = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 26:
            this.gridColumn1 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 27:
            this.tbPrice = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 28:
            this.dgvVwMultiDP = ((AppControls.MyTableView)(target));
            this.dgvVwMultiDP.PreviewKeyPressed += new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvVwMultiDP_PreviewKeyPressed);
            return;
            case 29:
            this.dgvMultiDP = ((DevExpress.Xpf.Grid.GridControl)(target));
            return;
            case 30:
            this.tbNetAmount = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 31:
            this.gridColumn11 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 32:
            this.tbFdFdCode_ = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 34:
            this.tbPayDate = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 35:
            this.tbWhtTax2 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 36:
            this.tbUnits = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 37:
            this.gridColumn12 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 38:
            this.dgvVwMultiDPDPB9 = ((AppControls.MyTableView)(target));
            this.dgvVwMultiDPDPB9.PreviewKeyPressed += new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvVwMultiDPDPB9_PreviewKeyPressed);
            return;
            case 39:
            this.dgvMultiDPDPB9 = ((DevExpress.Xpf.Grid.GridControl)(target));
            return;
            case 40:
            this.gridColumn2 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 41:
            this.tbAccountCode = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 42:
            this.tbDividendPerUnit = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 44:
            this.gridColumn4 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 45:
            this.tbTransDate = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 46:
            this.tbRemark = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 47:
            this.tbAccountName = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 48:
            this.dgvVwMultiDPDPK3 = ((AppControls.MyTableView)(target));
            this.dgvVwMultiDPDPK3.PreviewKeyPressed += new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvVwMultiDPDPK3_PreviewKeyPressed);
            return;
            case 49:
            this.dgvMultiDPDPK3 = ((DevExpress.Xpf.Grid.GridControl)(target));
            return;
            case 50:
            this.tbCapitalGain = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 51:
            this.tbFromToDate = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 52:
            this.gridColumn14 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 54:
            this.tbFee_ = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 55:
            this.tbAccountCode_ = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 56:
            this.gridColumn17 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 57:
            this.gridColumn18 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 58:
            this.dgvVwMultiDPPOAL = ((AppControls.MyTableView)(target));
            this.dgvVwMultiDPPOAL.PreviewKeyPressed += new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvVwMultiDPPOAL_PreviewKeyPressed);
            return;
            case 59:
            this.dgvMultiDPPOAL = ((DevExpress.Xpf.Grid.GridControl)(target));
            return;
            case 60:
            this.tbTransDate_ = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 61:
            this.tbUnits_ = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 62:
            this.tbBrokerage = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 63:
            this.tbPrice_ = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 64:
            this.gridColumn31 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 66:
            this.gridColumn35 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 67:
            this.gridColumn36 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 68:
            this.gridColumn37 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 69:
            this.gridColumn38 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 70:
            this.gridColumn16 = ((DevExpress.Xpf.Grid.GridColumn)(target));
            return;
            case 71:
            this.dgvVwMain = ((AppControls.MyTableView)(target));
            this.dgvVwMain.PreviewKeyPressed += new System.EventHandler<AppControls.PreviewKeyPressedArgs>(this.DgvVwMain_PreviewKeyPressed);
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
