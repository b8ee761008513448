using AppControls;
using BelmeRa.File.Controls;
using BelmeRa.FileRef;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BelmeRa.File.Import {

    public partial class AllFilesImport : BaseControl,IBaseControl, System.Windows.Markup.IComponentConnector,System.Windows.Markup.IStyleConnector {
        /// <summary>
        /// Releases the service client, detaches the handlers and drops every element reference.
        /// Call it once only: after the first call btnImport is null, so a second call throws
        /// NullReferenceException at the handler removals.
        /// </summary>
        public void Dispose()
        {
            // Skipped when no client was created or it was already released here.
            if (mFileSrvClient != null)
            {
                // Abort closes the channel at once, without a graceful close, so a pending call
                // cannot hold Dispose up. The completion handler is removed afterwards, so any
                // completion raised later finds no subscriber on this control.
                mFileSrvClient.Abort();
                mFileSrvClient.ImportDataCompleted -= new EventHandler<ImportDataCompletedEventArgs>(File_ImportDataCompleted);
                mFileSrvClient = null;
            }
            // A new delegate over the same method and target equals the subscribed one, so this
            // removes the existing subscription. Removing one that is not attached does nothing.
            btnImport.Click -= new System.Windows.Input.MouseButtonEventHandler(btnImport_Click);
            btnReset.Click -= new System.Windows.Input.MouseButtonEventHandler(btnReset_Click);
            btnImport.Click -= new System.Windows.Input.MouseButtonEventHandler(btnImport_Click);
            btnReset.Click -= new System.Windows.Input.MouseButtonEventHandler(btnReset_Click);
            ((UploadControl)uploadControl).UploadCancelled -= new System.EventHandler(UploadBar_UploadCancelled);
            ((UploadControl)uploadControl).UploadError -= new UploadControl.UploadErrorEventHandler(this.UploadBar_UploadError);
            ((UploadControl)uploadControl).TotalUploadCompleted -= new System.EventHandler(UploadBar_TotalUploadCompleted);
            // From here on the control keeps no references to its data, dates, panels or named
            // elements. Any member that reads them, such as DefaultFocusableControl, then returns
            // null or throws.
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

        /// <summary>
        /// Fixed title for this screen; it is not looked up through a string table.
        /// </summary>
        public string GetTitle() {
            return "數據導入";
        }

        /// <summary>
        /// Null means this screen supplies no CRUD operations; callers must accept null here.
        /// </summary>
        public Operations GetCRUDControl() {
            return null;
        }

        /// <summary>
        /// Null: this screen has no back-stage control.
        /// </summary>
        public MyBackStage GetBackStageControl() {
            return null;
        }

        public void IntializeCRUD() {
            throw new NotImplementedException();
        }
        #endregion

        /// <summary>
        /// Focus target when the screen opens; null after Dispose.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                return btnImport;
            }
        }

        /// <summary>
        /// Null: this screen passes no Excel export parameters.
        /// </summary>
        public object GetExcelParameters() { return null;}


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Runs on every Loaded, which WPF can raise again when the element re-enters the tree; the
        /// last sender wins. The cast throws InvalidCastException if this handler is attached to
        /// anything but a MyContentControl.
        /// </summary>
        private void MyContentControl_Loaded(object sender, RoutedEventArgs e)
        {
            mixStatus = (MyContentControl)sender;
        }

        private void ProgressBar_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e) {}


        public partial class AllFilesImportSC2 :  System.ComponentModel.INotifyPropertyChanged{
            
            private string _fileId;
            
            private string _fileCode;
            
            private string _fileType;
            
            private string _fileDescription;
            
            private System.IO.FileInfo _fileName;
            
            private System.Nullable<System.DateTime> _closingDate;
            
            /// <summary>
            /// The public fields below are written directly, so changes to them raise no
            /// PropertyChanged. _Failed is a short, so it holds at most 32767.
            /// </summary>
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
            
            /// <summary>
            /// Reads as an empty string, not null, when no file is set, so bindings show a blank.
            /// </summary>
            public string FileName {
                get {
                    if ((this.FileStreamInfo == null)) {
                        return string.Empty;
                    }
                    return this.FileStreamInfo.Name;
                }
                // Only a null or empty value has an effect, and it clears FileStreamInfo. Any
                // other text leaves the file as it is.
                set {
                    if (string.IsNullOrEmpty(value)) {
                        this.FileStreamInfo = null;
                    }
                }
            }
            
            /// <summary>
            /// Follows the same empty-string rule as FileName and raises no change notice of its
            /// own.
            /// </summary>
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
            
            /// <summary>
            /// Every set notifies, even when the same file is assigned again. The backing field is
            /// _fileName.
            /// </summary>
            public System.IO.FileInfo FileStreamInfo {
                get {
                    return this._fileName;
                }
                set {
                    this._fileName = value;
                    // Raised for "TransactionType" and then for "FileName", each after its own
                    // null check of the handler.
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
