/*
 * Lets a user pick one Excel file for each of a fixed set of associated-file types shown as grid
 * rows, upload the picked files together, and then fetch per-type import counts from a file
 * service. The constructor binds the grid to a cached row list and asks the service for recent
 * imports. BrowseFile records the picked file on the focused row and queues it in UploadBar.
 * Import adds a manifest stream under a new _FileId and starts the upload; the
 * TotalUploadCompleted handler then calls StartImport, whose completion handler fills each row's
 * counts and the details panel. _FileId is the shared link between the upload and that later
 * service call.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Input;
using Microsoft.Win32;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using AppControls;
using System.Collections.ObjectModel;
using BelmeRa.Model;
using BelmeRa.Model.Import;
using BelmeRa.FileRef;

namespace BelmeRa.File.Comparison
{
    #region Using Directives

    #endregion

    public partial class BillAssociatedFileImport : BaseControl, IBaseControl
    {
        #region Attributes

        /// <summary>
        /// Service proxy created in the constructor. Its two completion events are hooked there and
        /// unhooked in Dispose, which also sets it to null, so no service call may be made after
        /// Dispose.
        /// </summary>
        FileSrvClient _FileSrvClient;
        /// <summary>
        /// Row being worked on. GetTestBulkImportSC reuses it as a temporary for each new row, so
        /// it ends there holding the last row; BrowseFile then points it at the grid's current
        /// item.
        /// </summary>
        BillAssociatedFileImportSC _CurrBulkImportSC;
        /// <summary>
        /// Row list built once by GetTestBulkImportSC and returned again on later calls. Chosen
        /// files and counts therefore stay on the same row objects across rebinding.
        /// </summary>
        ObservableCollection<BillAssociatedFileImportSC> _BulkImportSCs;
        /// <summary>
        /// Name under which the manifest stream is queued for upload and then passed to
        /// GetBillImportDetailsAsync. It is set in PrepareArgumentsToSendForFTP and cleared after
        /// import details arrive successfully.
        /// </summary>
        string _FileId;
        /// <summary>
        /// Backing flags for the write-only IsImportEnabled and IsResetEnabled setters; nothing in
        /// this class reads them back.
        /// </summary>
        bool _IsImportEnabled;
        bool _IsResetEnabled;
        #endregion

        #region Public Properties

        /// <summary>
        /// Reinterprets the control's DataContext. It returns null when DataContext holds anything
        /// other than a DefaultValue, and setting it replaces the whole DataContext.
        /// </summary>
        public DefaultValue BillData
        {
            get { return DataContext as DefaultValue; }
            set { this.DataContext = value; }
        }

        /// <summary>
        /// Despite the singular name, this is the grid's whole row collection, read back from
        /// ItemsSource. The getter returns null when ItemsSource holds another type, and
        /// BrowseFile, PrepareArgumentsToSendForFTP and Reset all enumerate it, so LoadDocKeys must
        /// have bound it first.
        /// </summary>
        public ObservableCollection<BillAssociatedFileImportSC> CurrBulkImportSC
        {
            get { return gridControl.ItemsSource as ObservableCollection<BillAssociatedFileImportSC>; }
            set { gridControl.ItemsSource = value; }
        }

        /// <summary>
        /// Write-only. True shows the Import button and false collapses it, so it disappears from
        /// the layout rather than being disabled.
        /// </summary>
        public bool IsImportEnabled
        {
            set 
            {
                this._IsImportEnabled = value;

                if (this._IsImportEnabled)
                    this.btnImport.Visibility = Visibility.Visible;
                else if (!this._IsImportEnabled)
                    this.btnImport.Visibility = Visibility.Collapsed;

            }
        }

        /// <summary>
        /// Write-only. Unlike IsImportEnabled, this keeps the Reset button visible and only toggles
        /// IsEnabled.
        /// </summary>
        public bool IsResetEnabled
        {
            set { this._IsResetEnabled = value;

                if (this._IsResetEnabled)
                    this.btnReset.IsEnabled = true;
                else if
                    (!this._IsResetEnabled) this.btnReset.IsEnabled = false;

            }
        }

        #endregion

        #region Public Constructors

        public BillAssociatedFileImport()
        {
            // Must run before the flag setters below, because they touch btnImport and btnReset,
            // which exist only after the XAML is loaded.
            InitializeComponent();

            this._FileSrvClient = ServiceFactory.GetFileSrvClient();
            this.BillData = new DefaultValue();

            // With both flags false, Import starts collapsed and Reset starts disabled until
            // BrowseFile records a file.
            this.IsResetEnabled = false;
            this.IsImportEnabled = false;

            string vFetchType = "AP_ASN_NOT";
            // Both completion handlers are attached before the first async call is issued, so its
            // response has a handler to go to.
            this._FileSrvClient.GetBillAssociatedRecentDataCompleted += new EventHandler<GetBillAssociatedRecentDataCompletedEventArgs>(_FileSrvClient_GetBillAssociatedRecentDataCompleted);
            this._FileSrvClient.GetBillImportDetailsCompleted += new EventHandler<GetBillImportDetailsCompletedEventArgs>(_FileSrvClient_GetBillImportDetailsCompleted);
            // The reply is handled by _FileSrvClient_GetBillAssociatedRecentDataCompleted, which
            // fills the recent-imports grid of ucImportDetails.
            this._FileSrvClient.GetBillAssociatedRecentDataAsync(vFetchType);

          

            // Binds the grid rows without waiting for the recent-data reply; the two steps touch
            // different grids.
            this.LoadDocKeys();
           
        }
        #endregion

        #region Public Methods

      

        #endregion

        #region Private Methods

        #region Initialization - NEVER EDIT THIS REGION !

        #region IBaseControl

        /// <summary>
        /// Caption returned to the hosting shell through IBaseControl.
        /// </summary>
        public string GetTitle()
        {
            return "Import Associated Files";
        }

        /// <summary>
        /// This screen supplies no CRUD toolbar, backstage or Excel parameters, so these members
        /// return null and IntializeCRUD does nothing.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        public void IntializeCRUD()
        {
        }

        public Control DefaultFocusableControl
        {
            // The grid is the control that receives focus by default.
            get { return gridControl; }
        }

        public object GetExcelParameters()
        {
            return null;
        }
        #endregion




        #region IDisposable Members

        /// <summary>
        /// Tears the screen down. The proxy is aborted before its handlers are removed, then the
        /// upload, grid and details bindings are cleared. The private flags are written directly
        /// rather than through their setters, so button visibility is left as it was.
        /// </summary>
        public void Dispose()
        {
            if (_FileSrvClient != null)
            {
                this._FileSrvClient.Abort();
                // Removing a new delegate instance works because delegates compare equal when they
                // have the same target and method.
                this._FileSrvClient.GetBillAssociatedRecentDataCompleted -= new EventHandler<GetBillAssociatedRecentDataCompletedEventArgs>(_FileSrvClient_GetBillAssociatedRecentDataCompleted);
                this._FileSrvClient.GetBillImportDetailsCompleted -= new EventHandler<GetBillImportDetailsCompletedEventArgs>(_FileSrvClient_GetBillImportDetailsCompleted);

                this._FileSrvClient = null;
            }
            this._CurrBulkImportSC = null;
            this.BillData = null;
            // Setting CurrBulkImportSC to null clears gridControl.ItemsSource through its setter.
            this.CurrBulkImportSC = null;
            this._BulkImportSCs = null;
            this._IsImportEnabled = false;
            this._IsResetEnabled = false;
            this._FileId = null;

            this.btnImport.Click -= new MouseButtonEventHandler(btnImport_Click);
            this.btnReset.Click -= new MouseButtonEventHandler(btnReset_Click);

            this.UploadBar.UploadCancelled -= new EventHandler(UploadBar_UploadCancelled);
            this.UploadBar.UploadError -= new UploadControl.UploadErrorEventHandler(UploadBar_UploadError);
            this.UploadBar.TotalUploadCompleted -= new EventHandler(UploadBar_TotalUploadCompleted);
            this.gridControl.ItemsSource = null;

            // Empties both grids in ucImportDetails and drops its change callbacks.
            this.ucImportDetails.dgvImportFiles.ItemsSource = null;
            this.ucImportDetails.SummaryPropertyChange = null;
            this.ucImportDetails.dgvRecentImportFiles.ItemsSource = null;
            this.ucImportDetails.RecentPropertyChange = null;
            this.myLayoutControl = null;
        }

        #endregion


        #endregion

        #region Combobox related event

        #endregion

        #region Private UI Methods

        #region Customization

        #region Server Side Call Methods

        /// <summary>
        /// Binds the grid to the cached row list.
        /// </summary>
        private void LoadDocKeys()
        {
            this.CurrBulkImportSC = this.GetTestBulkImportSC();
        }
       
        /// <summary>
        /// Builds thirteen rows on the first call only. Each FileOption must match a case label in
        /// selectFile, or no dialog opens for that row. Each FileCode is what GetImportStatistics
        /// compares against FILECODE in the service's statistics.
        /// </summary>
        private ObservableCollection<BillAssociatedFileImportSC> GetTestBulkImportSC()
        {
            if (this._BulkImportSCs == null)
            {
                this._BulkImportSCs = new ObservableCollection<BillAssociatedFileImportSC>();

                // Rows are added in display order. FileDesc is plain display text that nothing
                // here reads.
                _CurrBulkImportSC = new BillAssociatedFileImportSC()
                {
                    FileOption = "Open_Purchase",
                    FileCode = "AP_ASN_OPN",
                    FileDesc = "Invoice Details - UN-2CLEAN",

                };
                this._BulkImportSCs.Add(_CurrBulkImportSC);

                _CurrBulkImportSC = new BillAssociatedFileImportSC()
                {
                    FileOption = "Purchase_Return",
                    FileCode = "AP_ASN_CAN",
                    FileDesc = "Invoice Details - UN-N-A",

                };
                this._BulkImportSCs.Add(_CurrBulkImportSC);

                _CurrBulkImportSC = new BillAssociatedFileImportSC()
                {
                    FileOption = "Preparation_Stock",
                    FileCode = "AP_ASN_PRE",
                    FileDesc = "Invoice Details - UN-N-A",

                };
                this._BulkImportSCs.Add(_CurrBulkImportSC);

                _CurrBulkImportSC = new BillAssociatedFileImportSC()
                {
                    FileOption = "Passport",
                    FileCode = "AP_ASN_TTP",
                    FileDesc = "Invoice Details - UN-N-A",

                };
                this._BulkImportSCs.Add(_CurrBulkImportSC);

                _CurrBulkImportSC = new BillAssociatedFileImportSC()
                {
                    FileOption = "NILRG70",
                    FileCode = "AP_ASN_RG70",
                    FileDesc = "Challan - UN-N-A",

                };
                this._BulkImportSCs.Add(_CurrBulkImportSC);

                _CurrBulkImportSC = new BillAssociatedFileImportSC()
                {
                    FileOption = "AP_ASN_NAL",
                    FileCode = "AP_ASN_NAL",
                    FileDesc = "Invoice Details - UN-N-A",

                };
                this._BulkImportSCs.Add(_CurrBulkImportSC);

                 _CurrBulkImportSC = new BillAssociatedFileImportSC()
                 {
                     FileOption = "AcknowledgmentReceipt",
                     FileCode = "AP_ASN_DID",
                     FileDesc = "Invoice Details - UN-N-A",

                 };
                 this._BulkImportSCs.Add(_CurrBulkImportSC);

                 _CurrBulkImportSC = new BillAssociatedFileImportSC()
                 {
                     FileOption = "DebitNoteInvoice",
                     FileCode = "AP_ASN_DDN",
                     FileDesc = "Invoice Details - UN-N-A",

                 };
                 this._BulkImportSCs.Add(_CurrBulkImportSC);

                 _CurrBulkImportSC = new BillAssociatedFileImportSC()
                 {
                     FileOption = "CNIA",
                     FileCode = "AP_ASN_CNG",
                     FileDesc = "Invoice Details - UN-N-A",

                 };
                 this._BulkImportSCs.Add(_CurrBulkImportSC);

                 _CurrBulkImportSC = new BillAssociatedFileImportSC()
                 {
                     FileOption = "ExportProformaInvoice",
                     FileCode = "AP_ASN_INN",
                     FileDesc = "Invoice Details - UN-N-A",

                 };
                 this._BulkImportSCs.Add(_CurrBulkImportSC);

                 _CurrBulkImportSC = new BillAssociatedFileImportSC()
                 {
                     FileOption = "Associated_File_11",
                     FileCode = "AP_ASN_011",
                     FileDesc = "Invoice Details - UN-N-A",

                 };
                 this._BulkImportSCs.Add(_CurrBulkImportSC);

                 _CurrBulkImportSC = new BillAssociatedFileImportSC()
                 {
                     FileOption = "Associated_File_12",
                     FileCode = "AP_ASN_012",
                     FileDesc = "Invoice Details - UN-N-A",

                 };
                 this._BulkImportSCs.Add(_CurrBulkImportSC);

                 _CurrBulkImportSC = new BillAssociatedFileImportSC()
                 {
                     FileOption = "Associated_File_13",
                     FileCode = "AP_ASN_013",
                     FileDesc = "Invoice Details - UN-N-A",

                 };
                 this._BulkImportSCs.Add(_CurrBulkImportSC);
               
            }
            // Later calls skip construction and return the same instance.
            return this._BulkImportSCs;
        }

       

        #endregion

        #region Event Handlers

        #region DropZone

        /// <summary>
        /// Opens a single-select file dialog for one row type and returns the picked file, or null.
        /// The dialog's starting name is built from the type and SelectedDPID. For example,
        /// "Passport" with SelectedDPID "D1" suggests "AP_ASN_TTP D1 AD FILE (ENGINE).xlsx". The
        /// user may still pick any file, and only the picked file is returned.
        /// </summary>
        System.IO.FileInfo selectFile(string fileType)
        {
            // With no default case, an unmatched fileType leaves this null, which BrowseFile
            // treats the same as a cancelled dialog.
            System.IO.FileInfo fileInfo=null;
            switch (fileType)
            {
                case "Open_Purchase":
                    {
                        // FY-prefixed names put SelectedDPID directly after "FY". With "D1", this
                        // suggests "FYD1_FORM_1_AND_16 AD FILE.xlsx".
                        OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, FileName = "FY"+this.cbo13.SelectedDPID+"_FORM_1_AND_16 AD FILE.xlsx" };
                        // ShowDialog returns bool?, and comparing it with true treats both false
                        // and null as a cancel.
                        if (openFileDialog.ShowDialog() == true)
                        {
                            fileInfo = new System.IO.FileInfo(openFileDialog.FileName);
                        
                        }
                        else
                        {
                            fileInfo= null;
                        }

                    }
                    break;
                case "Purchase_Return":
                    {
                        OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, FileName = "FY" + this.cbo13.SelectedDPID + "_FORM_9_AND_17 AD FILE.xlsx" };
                        if (openFileDialog.ShowDialog() == true)
                        {
                            fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                        }
                        else
                        {
                            fileInfo = null;
                        }
                    }
                    break;
                    case "Preparation_Stock":
                    {
                        OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, FileName = "FY" + this.cbo13.SelectedDPID + "_FORM_PREPARATION AD FILE (ENGINE).xlsx" };
                        if (openFileDialog.ShowDialog() == true)
                        {
                            fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                        }
                        else
                        {
                            fileInfo = null;
                        }
                    }
                    break;
                    case "Passport":
                    {
                        // From here most suggestions put a code, a space, SelectedDPID and another
                        // space before the fixed tail. NILRG70 goes back to the FY form.
                        OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, FileName = "AP_ASN_TTP " + this.cbo13.SelectedDPID + " AD FILE (ENGINE).xlsx" };
                        if (openFileDialog.ShowDialog() == true)
                        {
                            fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                        }
                        else
                        {
                            fileInfo = null;
                        }
                    }
                    break;
                    case "NILRG70":
                    {
                        OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, FileName = "FY" + this.cbo13.SelectedDPID + "_FORM_19_RG 70 NIL FILE.xlsx" };
                        if (openFileDialog.ShowDialog() == true)
                        {
                            fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                        }
                        else
                        {
                            fileInfo = null;
                        }
                    }
                    break;
                    case "AP_ASN_NAL":
                    {
                        OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, FileName = "AP_DN_NAL " + this.cbo13.SelectedDPID + " DRAFT UPLOAD NA FILE (ENGINE).xlsx" };
                        if (openFileDialog.ShowDialog() == true)
                        {
                            fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                        }
                        else
                        {
                            fileInfo = null;
                        }
                    }
                    break;
                    case "AcknowledgmentReceipt":
                    {
                        OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, FileName = "AP_DN_DID " + this.cbo13.SelectedDPID + " DRAFT UPLOAD FILE (ENGINE).xlsx" };
                        if (openFileDialog.ShowDialog() == true)
                        {
                            fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                        }
                        else
                        {
                            fileInfo = null;
                        }
                    }
                    break;
                    case "DebitNoteInvoice":
                    {
                        OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, FileName = "AP_ASN_DDN " + this.cbo13.SelectedDPID + " DEBIT NOTE FILE (ENGINE).xlsx" };
                        if (openFileDialog.ShowDialog() == true)
                        {
                            fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                        }
                        else
                        {
                            fileInfo = null;
                        }
                    }
                    break;
                    case "CNIA":
                    {
                        OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, FileName = "AP_ASN_CNG " + this.cbo13.SelectedDPID + " CN INVOICE APPLICATION FILE (ENGINE).xlsx" };
                        if (openFileDialog.ShowDialog() == true)
                        {
                            fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                        }
                        else
                        {
                            fileInfo = null;
                        }
                    }
                    break;
                    case "ExportProformaInvoice":
                    {
                        OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, FileName = "AP_ASN_INN " + this.cbo13.SelectedDPID + " NIL PROFORMA INVOICE FILE (ENGINE).xlsx" };
                        if (openFileDialog.ShowDialog() == true)
                        {
                            fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                        }
                        else
                        {
                            fileInfo = null;
                        }
                    }
                    break;
                    case "Associated_File_11":
                    {
                        OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, FileName = "AP_ASN_011 " + this.cbo13.SelectedDPID + " FILE (ENGINE).xlsx" };
                        if (openFileDialog.ShowDialog() == true)
                        {
                            fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                        }
                        else
                        {
                            fileInfo = null;
                        }
                    }
                    break;
                    case "Associated_File_12":
                    {
                        OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, FileName = "AP_ASN_012 " + this.cbo13.SelectedDPID + " FILE (ENGINE).xlsx" };
                        if (openFileDialog.ShowDialog() == true)
                        {
                            fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                        }
                        else
                        {
                            fileInfo = null;
                        }
                    }
                    break;
                    case "Associated_File_13":
                    {
                        OpenFileDialog openFileDialog = new OpenFileDialog() { Multiselect = false, FileName = "AP_ASN_013 " + this.cbo13.SelectedDPID + " FILE (ENGINE).xlsx" };
                        if (openFileDialog.ShowDialog() == true)
                        {
                            fileInfo = new System.IO.FileInfo(openFileDialog.FileName);

                        }
                        else
                        {
                            fileInfo = null;
                        }
                    }
                    break;
            }
            return fileInfo;
        
        }
        

      

        #endregion

        #region Server Event Handler Internal Functions

        /// <summary>
        /// Thin wrapper over the IsLoading flag inherited from BaseControl.
        /// </summary>
        void SetLoading(bool value)
        {
            this.IsLoading = value;
        }

        /// <summary>
        /// Takes a new name into _FileId, queues the manifest under it, sets the upload handler
        /// address and starts the upload. It returns early when no row holds a file, in which case
        /// nothing is queued and no upload starts.
        /// </summary>
        private void PrepareArgumentsToSendForFTP()
        {
            try
            {
                this._FileId = DefaultValue.NewFileName;
                if (this.CurrBulkImportSC.Any(c => c.FileStreamInfo != null))
                {

                    // The manifest travels as one more UploadBar item next to the file items
                    // BrowseFile queued, so the server receives the list of files together with
                    // the files.
                    Stream file1 = MyMethods.ConvertToStream(InitializeFilesToImport(this.CurrBulkImportSC));
                    this.UploadBar.AddFile(this._FileId, file1);
                }
                else
                {
                    return;
                }
                // The handler address must be set before StartUpload is called.
                this.UploadBar.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileUploadHandler.ashx");

                if (Convert.ToBoolean(ApplicationSettings.AppSettings["FTPBeforeBillUpload"]))
                {
                    // With the setting on, TotalUploadCompleted calls StartImport once the upload
                    // finishes.
                    this.UploadBar.StartUpload("PreImport");
                }
                else
                {
                    this.UploadBar.StartUpload("PreImport");
                }
            }
            catch(Exception ex)
            {
                SetLoading(false);
                MessageBoxResult dr = MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Builds the import manifest: one line per row that holds a file, lines joined by
        /// Environment.NewLine with no trailing separator. It returns an empty string when no row
        /// has a file. With two such rows the result is "line1" + NewLine + "line2".
        /// </summary>
        private string InitializeFilesToImport(ObservableCollection<BillAssociatedFileImportSC> pBulkImportSCs)
        {
            string retValue = string.Empty;
            foreach (var bulkImport in pBulkImportSCs)
            {
                if (bulkImport.FileStreamInfo != null)
                {
                    string importDetails = string.Empty;
                    // Each line has thirteen '|'-separated fields: firm number, file name, file
                    // code, DPID, file option, full file name, six empty fields and "Y". In
                    // BrowseFile, FileName and FullFileName both come from the picked file's Name.
                    importDetails = string.Join("|", this.cbo13.SelectedFirmNumber, bulkImport.FileName, bulkImport.FileCode, this.cbo13.SelectedDPID, bulkImport.FileOption, bulkImport.FullFileName, "", "", "", "", "", "", "Y");
                    // The first line is stored as is, since string.Join over one element returns
                    // that element; each later line is appended after a newline.
                    if (string.IsNullOrWhiteSpace(retValue))
                    {
                        retValue = string.Join(Environment.NewLine, new string[] { importDetails });
                    }
                    else
                    {
                        retValue = string.Join(Environment.NewLine, new string[] { retValue, importDetails });
                    }
                }

            }
            return retValue;
        }

        /// <summary>
        /// Sets the loading state and asks the service for import details for the selected firm and
        /// _FileId. It is called from the upload-complete handler, so it runs after UploadBar has
        /// sent the files; its reply goes to _FileSrvClient_GetBillImportDetailsCompleted.
        /// </summary>
        private void StartImport()
        {
            SetLoading(true);
            _FileSrvClient.GetBillImportDetailsAsync(this.cbo13.SelectedFirmNumber, this._FileId);
        }

        /// <summary>
        /// Copies counts from the service onto each grid row. For every row, the first entry whose
        /// FILECODE equals the row's FileCode supplies Total and Succeeded. When no entry matches,
        /// DefaultIfEmpty supplies a newly constructed ImportStatsSC, so FirstOrDefault is never
        /// null. A null or empty list leaves every row, and dc10 to dc12, unchanged.
        /// </summary>
        private void GetImportStatistics(List<ImportStatsSC> importStatsSC)
        {
            if (importStatsSC != null)
            {
                if (importStatsSC.Count > 0)
                {
                    foreach (var s in this.CurrBulkImportSC)
                    {
                        // dc10, dc11 and dc12 are made visible while rows are filled and hidden
                        // again by btnReset_Click.
                        this.dc10.Visible = true;
                        this.dc11.Visible = true;
                        this.dc12.Visible = true;

                        // The counts are cast to int. The same filter runs twice, once for each
                        // field.
                        s.Total = (int)importStatsSC.Where(i => i.FILECODE == s.FileCode).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault().NTOTALNOOFLINES;
                        s.Succeeded = (int)importStatsSC.Where(i => i.FILECODE == s.FileCode).DefaultIfEmpty(new ImportStatsSC()).FirstOrDefault().NSUCESSFULNOOFLINES;
                        // Failed is computed only when Total is non-zero; otherwise it keeps its
                        // previous value. For example, Total 120 and Succeeded 115 give Failed 5,
                        // a CalcPercent of 95.83 and a ShowFailedPercentage of 4.17.
                        if(s.Total != 0)
                        {
                            if(s.Succeeded != 0 || s.Succeeded == 0)
                            {
                                s.Failed = Convert.ToInt32(s.Total - (s.Succeeded));
                            }
                        }
                    }


                }
            }


        }

        #endregion



        #region Error Event Handlers

        /// <summary>
        /// Clears the loading state and shows the upload error. The queued items stay in UploadBar.
        /// </summary>
        void UploadBar_UploadError(object sender, Exception ex)
        {
            this.IsLoading = false;
            MyMessageBox mmBox = MyMessageHelper.ShowError("Error", ex.Message);
        }

        #endregion

        #endregion

        #region Service / Server Completed Event Handlers

        #region BillImport

        /// <summary>
        /// Fills the recent-imports grid from the first service reply. On error it shows the
        /// service error and returns, leaving the grid unchanged. Otherwise it deserializes a list
        /// of RecentImportSC and binds a new observable copy of it.
        /// </summary>
        void _FileSrvClient_GetBillAssociatedRecentDataCompleted(object sender, GetBillAssociatedRecentDataCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                ExceptionType? vException = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            List<RecentImportSC> vRecentImportSCs = Decompressor.DeSerialize<List<RecentImportSC>>(e.Result);
           
            this.ucImportDetails.dgvRecentImportFiles.ItemsSource = vRecentImportSCs.ToObservableCollection();
        
        }

        /// <summary>
        /// Handles the import-details reply. The loading state is cleared on both paths. On
        /// success, the first ImportStatsSC list feeds the row counts, the container's first entry
        /// becomes the details source, and the new recent entries are added to the recent list.
        /// </summary>
        void _FileSrvClient_GetBillImportDetailsCompleted(object sender, GetBillImportDetailsCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.IsLoading = false;
                ExceptionType? vException = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            this.IsLoading = false;

            ListContainer objImportDetails = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<ImportStatsSC> importStatsSC = new List<ImportStatsSC>();
            
            // Clearing the id means the next Import takes a fresh name from
            // DefaultValue.NewFileName.
            this._FileId = string.Empty;

            importStatsSC = objImportDetails.GetSourceOfType<List<ImportStatsSC>>(0);
            this.GetImportStatistics(objImportDetails.GetSourceOfType<List<ImportStatsSC>>(0));

            this.ucImportDetails.DetailsSource = objImportDetails[0];

          
                // Each entry is inserted at index 0, so a batch A, B, C ends up at the top in the
                // order C, B, A.
                foreach (RecentImportSC rec in objImportDetails.GetSourceOfType<List<RecentImportSC>>(0).ToObservableCollection())
                {
                    this.ucImportDetails.RecentSource.Insert(0, rec);
                }

            // Only the upload queue is emptied. The rows keep their files and counts, and Reset
            // stays enabled so the user can clear them.
            this.UploadBar.Items.Clear();
            ShowInformation("Import completed successfully.");
            this.IsImportEnabled = false;
            
        }

      
        #endregion

        #endregion

        #region UI Event Handlers
        /// <summary>
        /// Hands the clicked button to BrowseFile, which works on the grid's current item.
        /// </summary>
        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            BrowseFile((Button)e.OriginalSource);
        }

        /// <summary>
        /// Records or clears the file for the grid's current row. When a file is picked, any queued
        /// item named after the row's previous file is removed first, so a row has at most one
        /// queued item. The new file is then queued with an open read stream and stored on the row.
        /// A cancelled dialog clears the row's file and its queued item. Finally, Import and Reset
        /// follow whether any row still holds a file.
        /// </summary>
        private void BrowseFile(Button updbut)
        {
            // _CurrBulkImportSC and vSelectedItem refer to the same row object.
            this._CurrBulkImportSC = (BillAssociatedFileImportSC)this.gridControl.CurrentItem;

            BillAssociatedFileImportSC vSelectedItem = (BillAssociatedFileImportSC)this.gridControl.CurrentItem;

            System.IO.FileInfo _FileInfo = null;

            _FileInfo = selectFile(vSelectedItem.FileOption);
            if(_FileInfo != null)
            {
                Stream vOpenFile = null;
                if (this._CurrBulkImportSC.FileStreamInfo != null)
                {
                    ItemInfo itemInfo = null;
                    vOpenFile = vSelectedItem.FileStreamInfo.OpenRead();
                    itemInfo = new ItemInfo(vSelectedItem.FileName, vOpenFile);
                    ItemInfo itemInfoToRemove = null;
                    foreach (var item in this.UploadBar.Items)
                    {
                        if (item.Name == vSelectedItem.FileName)
                            itemInfoToRemove = item;
                    }

                    this.UploadBar.Items.Remove(itemInfoToRemove);
                }
                // Writes the picked name into the FullFileName cell of the focused row through the
                // grid.
                this.gridControl.SetCellValue(this.gridView.FocusedRowHandle, "FullFileName", _FileInfo.Name);
                // The read stream opened here is handed to the new UploadBar item; this method
                // does not close it.
                ItemInfo itemInfoToAdd = new ItemInfo(_FileInfo.Name, _FileInfo.OpenRead());
                this.UploadBar.Items.Add(itemInfoToAdd);
                this._CurrBulkImportSC.MyUploadItem = itemInfoToAdd;
                // Setting FileStreamInfo also raises a change for FileName, which is computed from
                // it.
                this._CurrBulkImportSC.FileStreamInfo = _FileInfo;

            }
            else
            {
                ItemInfo itemInfoToRemove = null;
                foreach (var item in this.UploadBar.Items)
                {
                    // The IsNullOrEmpty guard matters because Contains("") is true for every name;
                    // without it, a row with no file would match whichever item came last.
                    // Matching here uses Contains, while the branch above uses equality.
                    if (!string.IsNullOrEmpty(vSelectedItem.FileName) && item.Name.Contains(vSelectedItem.FileName))
                        itemInfoToRemove = item;
                }

                bool Removed = this.UploadBar.Items.Remove(itemInfoToRemove);
                this.gridControl.SetCellValue(this.gridView.FocusedRowHandle, "FullFileName", null);
                vSelectedItem.MyUploadItem = null;
                // _FileInfo is null on this path, so this clears the row's file.
                vSelectedItem.FileStreamInfo = _FileInfo;
            }
    
          
            // Import and Reset are shown or enabled together whenever at least one row holds a
            // file.
            if (this.CurrBulkImportSC.Any(c => c.FileStreamInfo != null))
            {
                this.IsImportEnabled = true;
                this.IsResetEnabled = true;
            }
            else
            {
                this.IsImportEnabled = false;
                this.IsResetEnabled = false;
            }
        }
        /// <summary>
        /// Pressing F on a focused data row opens the file dialog for it. A negative row handle
        /// means no data row is focused, so the key is ignored. The button's Tag receives the row's
        /// FileOption, while BrowseFile itself reads the grid's current item.
        /// </summary>
        private void DgvVwMain_PreviewKeyPressed(object sender, PreviewKeyPressedArgs e)
        {
            if (this.gridView.FocusedRowHandle < 0)
                return;
            if (e.KeyEventArgs.Key == Key.F)
            {
                Button btnSender = this.gridView.FindControlByType<Button>("btnBrowse");
                btnSender.Tag = this.gridControl.GetCellValue(this.gridView.FocusedRowHandle, "FileOption").ToString();
                BrowseFile(btnSender);
            }
        }

        /// <summary>
        /// A cancelled upload empties the whole queue. The rows keep their FileStreamInfo, so
        /// Import stays visible.
        /// </summary>
        void UploadBar_UploadCancelled(object sender, EventArgs e)
        {
           
                this.UploadBar.Items.Clear();
            
        }
        #endregion

        #region Import Click

        /// <summary>
        /// Reached when UploadBar finishes sending all items; it asks the service for the import
        /// results.
        /// </summary>
        void UploadBar_TotalUploadCompleted(object sender, EventArgs e)
        {
             StartImport();
            
        }
        /// <summary>
        /// Sets the loading state before preparing the upload. The completion handler, the upload
        /// error handler or the catch in PrepareArgumentsToSendForFTP clears it.
        /// </summary>
        private void btnImport_Click(object sender, MouseButtonEventArgs e)
        {
            SetLoading(true);
            PrepareArgumentsToSendForFTP();
        }

        /// <summary>
        /// Clears every row's file names, file and counts, hides dc10 to dc12 and empties the
        /// details import grid. It then collapses Import and disables Reset. Setting FileStreamInfo
        /// to null makes FileName empty on each row.
        /// </summary>
        private void btnReset_Click(object sender, MouseButtonEventArgs e)
        {
            foreach(var item in this.CurrBulkImportSC)
            {
                item.MyFileName = null;
                item.FullFileName = null;
                item.FileStreamInfo = null;
                item.Total = 0;
                item.Succeeded = 0;
                item.Failed = 0;
            }

            this.dc10.Visible = false;
            this.dc11.Visible = false;
            this.dc12.Visible = false;

            this.ucImportDetails.dgvImportFiles.ItemsSource = null;
            this.IsImportEnabled = false;
            this.IsResetEnabled = false;
        }

        #endregion

        #endregion

        #endregion

        #endregion


        #region BillAssociatedFileImportSC

        /// <summary>
        /// Row model for the grid. It raises PropertyChanged for file, upload and count properties,
        /// but not for FileOption, FileCode or FileDesc, which GetTestBulkImportSC sets once at
        /// construction.
        /// </summary>
        public class BillAssociatedFileImportSC : INotifyPropertyChanged
        {
            #region Private Attributes

            string _FileOption;
            string _FileCode;
            string _FileName;
            string _FullFileName;
            string _FileDesc;
            FileInfo _FileStreamInfo;
            /// <summary>
            /// These counters are public fields as well as property backers; writing a field
            /// directly skips the change notification.
            /// </summary>
            public int _Succeeded = 0;
            public int _Total = 0;
            public int _Failed = 0;
            public double _CalcPercent = 0;
            ItemInfo _MyUploadItem;

            #endregion

            #region Public Properties

            #region Info

            public string FileOption
            {
                get { return _FileOption; }
                set
                {
                    _FileOption = value;
                }
            }

            public string FileCode
            {
                get { return _FileCode; }
                set
                {
                    _FileCode = value;
                }
            }

            /// <summary>
            /// Stored in _FileName, which FileName does not read; FileName is computed from
            /// FileStreamInfo instead.
            /// </summary>
            public string MyFileName
            {
                get { return _FileName; }
                set
                {
                    _FileName = value;
                    if (PropertyChanged != null)
                        PropertyChanged(
                        this, new PropertyChangedEventArgs("MyFileName"));
                }
            }

            /// <summary>
            /// Empty when no file is set; otherwise the file's name with its extension and without
            /// its directory.
            /// </summary>
            public string FileName
            {
                get
                {
                    if (this.FileStreamInfo == null)
                        return string.Empty;
                    else
                        return this.FileStreamInfo.Name;
                }
            }

            public string FullFileName
            {
                get { return _FullFileName; }
                set
                {
                    _FullFileName = value;
                    if (PropertyChanged != null)

                        PropertyChanged(
                        this, new PropertyChangedEventArgs("FullFileName"));
                }
            }

            public string FileDesc
            {
                get { return _FileDesc; }
                set
                {
                    _FileDesc = value;

                }
            }

            /// <summary>
            /// The picked file. A null value means the row has nothing to import, and every check
            /// for that tests this property.
            /// </summary>
            public FileInfo FileStreamInfo
            {
                get { return _FileStreamInfo; }
                set
                {
                    _FileStreamInfo = value;
                    if (PropertyChanged != null)

                        PropertyChanged(
                        this, new PropertyChangedEventArgs("FileStreamInfo"));
                    // FileName depends on this property, so its binding is told to refresh too.
                    if (PropertyChanged != null)
                        PropertyChanged(
                        this, new PropertyChangedEventArgs("FileName"));

                }
            }
            #endregion

            #region Summary

            public int Succeeded
            {
                get { return _Succeeded; }
                set
                {
                    _Succeeded = value;
                    if (PropertyChanged != null)
                        PropertyChanged(
                        this, new PropertyChangedEventArgs("Succeeded"));
                }
            }
            public int Total
            {
                get { return _Total; }
                set
                {
                    _Total = value;
                    if (PropertyChanged != null)
                        PropertyChanged(
                        this, new PropertyChangedEventArgs("Total"));
                }
            }
            public int Failed
            {
                get { return _Failed; }
                set
                {
                    _Failed = value;
                    if (PropertyChanged != null)
                        PropertyChanged(
                        this, new PropertyChangedEventArgs("Failed"));
                }
            }

            /// <summary>
            /// The getter computes the value from Succeeded and Total through GetPercent.
            /// </summary>
            public double CalcPercent
            {
                get { return GetPercent(this.Succeeded, this.Total); }
                set
                {
                    _CalcPercent = value;
                    if (PropertyChanged != null)
                        PropertyChanged(
                        this, new PropertyChangedEventArgs("CalcPercent"));
                }
            }

            /// <summary>
            /// Same value as CalcPercent, exposed for display.
            /// </summary>
            public double ShowPercentage
            {
                get { return this.CalcPercent; }
            }

            /// <summary>
            /// Failed as a percentage of Total, computed the same way.
            /// </summary>
            public double ShowFailedPercentage
            {
                get { return GetPercent(this.Failed, this.Total); }

            }

            #endregion

            #region For Upload Control

            /// <summary>
            /// Returns vValue as a percentage of vSum, rounded to two decimals, and 0 when either
            /// is zero, which avoids dividing by zero. Multiplying by 100.00 moves the work to
            /// double, so no int overflow occurs. For example, 5 of 120 gives 4.17.
            /// </summary>
            public static double GetPercent(int vValue, int vSum)
            {

                if (vValue != 0 & vSum != 0)
                    return System.Math.Round((vValue * 100.00) / vSum, 2);
                else if (vValue == 0 & vSum != 0)
                    return 0.00;
                else
                    return 0.00;


            }
            /// <summary>
            /// The UploadBar item queued for this row's file, set by BrowseFile when a file is
            /// picked and cleared when the dialog is cancelled.
            /// </summary>
            public ItemInfo MyUploadItem
            {
                get { return _MyUploadItem; }
                set
                {
                    _MyUploadItem = value;

                    if (this.PropertyChanged != null)
                        this.PropertyChanged(
                        this, new System.ComponentModel.PropertyChangedEventArgs("MyUploadItem"));
                }
            }
            #endregion

            public event PropertyChangedEventHandler PropertyChanged;

            #endregion

        }
        #endregion
    }
}
