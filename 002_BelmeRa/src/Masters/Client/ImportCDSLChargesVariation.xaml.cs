/*
 * Lets the user pick a charges variation file, accepts it only if its first line has 3, 4 or 5
 * comma-separated fields, and sends it for import through the masters service. For four NDPID
 * values the file text is first sent through UploadControl, and the service call runs when that
 * upload completes, using the generated upload name. Otherwise the text goes to the service
 * directly. The criteria object lives in DataContext and the result rows in the grid's
 * ItemsSource. The completion handler is attached just before each async call and detached when it
 * runs, so every request gets exactly one callback.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Effects;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.MastersRef;
using System.IO;
using BelmeRa.Model.Reports;
using BelmeRa.Model.Masters.Client;
using System.Windows.Input;
using DevExpress.Xpf.Editors;

namespace BelmeRa.Masters.Client
{
    public partial class ImportCDSLChargesVariation : BaseControl, IBaseControl
    {
        /// <summary>
        /// Created in the constructor; Dispose aborts it and sets it to null.
        /// </summary>
        private MastersSrvClient _MastersSrvClient;
        /// <summary>
        /// Chooses the title and template text and is passed with every import call.
        /// </summary>
        private WindowType _wType;
        /// <summary>
        /// Written by the import handler on the upload path and read back in
        /// UploadControl_FileUploadCompleted.
        /// </summary>
        private string sFilename = string.Empty;

        #region Constructor(s)
        public ImportCDSLChargesVariation(WindowType vWindowType)
        {
            InitializeComponent();
            _wType = vWindowType;
            // IsOldExpiryDate is true for every NDPID except 16000; the object becomes the
            // DataContext through the property setter below.
            _CDSLChargesVariationSC = new CDSLChargesVariationSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                IsOldExpiryDate = Company.Current.NDPID != 16000 ? true : false
            };

            _MastersSrvClient = ServiceFactory.GetMastersSrvClient();
            BtnImport.MouseLeftButtonDown += new MouseButtonEventHandler(BtnImport_MouseLeftButtonDown);
            // The additional charges window shows the long template name unless NDPID is 16000;
            // every other case shows the short name.
            if (_wType == WindowType.Additional_charges_for_variation)
            {
                this.txtTemplateFile.Text = "CDSLChargesVariation.ADDITIONALCHARGESFORVARIATION";
                if (Company.Current.NDPID == 16000)
                {
                    this.txtTemplateFile.Text = "CDSLChargesVariation";
                }
            }
            else
            {
                this.txtTemplateFile.Text = "CDSLChargesVariation";
            }

        }
        #endregion

        #region Properties
        /// <summary>
        /// Backed by DataContext, so a read returns null when DataContext holds any other type.
        /// </summary>
        public CDSLChargesVariationSC _CDSLChargesVariationSC
        {
            get { return this.DataContext as CDSLChargesVariationSC; }
            set { this.DataContext = value; }
        }
        public List<Model.Masters.Client.CDSLChargesVariationSC> _CDSLChargesVariationSCList
        {
            get { return this.gridControl.ItemsSource as List<Model.Masters.Client.CDSLChargesVariationSC>; }
            set { this.gridControl.ItemsSource = value; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Appends one CSV line (command, today's date, current timestamp, last parameter) to a
        /// per-day file in the application base directory. FileMode.Append creates the file if it
        /// is missing, and FileShare.ReadWrite leaves it open to other handles. IO errors propagate
        /// to the caller.
        /// </summary>
        private void WriteUploadRespToFile(string scommandLine, string stoprocname, string slastparam)
        {
            string stomailbody = scommandLine + "," + DateTime.Today.ToString("dd/MMM/yyyy") + "," + DateTime.Now.ToString("dd-MMM-yyyy h:mm:ss tt") + "," + slastparam;
            string dirnamesmart = AppDomain.CurrentDomain.BaseDirectory + "\\ErrLogSMARTFile_" + stoprocname + System.DateTime.Today.ToString("dd-MMM-yyyy") + ".csv";
            StreamWriter filesmart1 = new StreamWriter(System.IO.File.Open(dirnamesmart, System.IO.FileMode.Append, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite));
            using (filesmart1)
            {
                filesmart1.WriteLine(stomailbody);
                filesmart1.Close();
            }
        }
        #endregion

        #region Events
        private void BtnImport_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            string content = string.Empty;
            string[] lines = null;

            var vDialog = new Microsoft.Win32.OpenFileDialog { Multiselect = false };

            // ShowDialog returns a nullable bool; cancelling yields false and leaves everything
            // unchanged.
            var isValidFile = vDialog.ShowDialog();
            if (isValidFile == true)
            {
                this.IsLoading = true;
                this.gridControl.ShowLoadingPanel = true;
                try
                {
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(vDialog.OpenFile()))
                    {
                        content = reader.ReadToEnd();
                    }
                    // Splitting on each character of NewLine with RemoveEmptyEntries handles both
                    // CRLF and LF files and drops blank lines. An empty file leaves no lines, so
                    // lines[0] throws and the catch below reports it.
                    lines = content.Split(Environment.NewLine.ToArray(), StringSplitOptions.RemoveEmptyEntries);
                    // Only the first line is checked: "a,b,c,d" gives 4 and is accepted, while six
                    // fields fall to default.
                    switch (lines[0].Split(',').Count())
                    {
                        case 3:
                        case 5:
                        case 4:
                            {
                                // On the direct path CFILENAME carries the whole file content
                                // rejoined, not a file name.
                                _CDSLChargesVariationSC.CFILENAME = string.Join(Environment.NewLine, lines);
                                if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                                {
                                    // Logging failures are swallowed so that they cannot stop the
                                    // upload.
                                    try
                                    {
                                        WriteUploadRespToFile("CDSLChargesVariation", "Physicalupload", "File Type -->");
                                    }
                                    catch (IOException)
                                    {
                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                    }
                                    UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("ImportAllFiles"); 
                                    UploadControl.Visibility = System.Windows.Visibility.Visible;
                                    sFilename = string.Empty;
                                    sFilename = Extensions.GenerateUploadFileName();
                                    // The service call for this path waits for
                                    // UploadControl_FileUploadCompleted.
                                    UploadControl.AddItem(_CDSLChargesVariationSC.CFILENAME, sFilename, true);
                                }
                                else
                                {
                                    // The handler is attached per request and removed in the
                                    // handler itself, so repeated imports do not stack callbacks.
                                    _MastersSrvClient.ImportCDSLChargesVariationFileCompleted += new EventHandler<ImportCDSLChargesVariationFileCompletedEventArgs>(_MastersSrvClient_ImportCDSLChargesVariationFileCompleted);
                                    _MastersSrvClient.ImportCDSLChargesVariationFileAsync(_wType, _CDSLChargesVariationSC);                                    
                                }
                               
                            }
                            break;

                        default:
                            // No service call follows, so the loading state is cleared here rather
                            // than in the completion handler.
                            ShowInformation("Please select Correct File Format");
                            this.gridControl.ShowLoadingPanel = false;
                            this.IsLoading = false;
                            break;

                    }

                }
                catch (Exception ex)
                {
                    // Any failure while reading or dispatching the file clears the loading state
                    // that was set above.
                    MyMessageHelper.ShowError(ex.Message);
                    this.gridControl.ShowLoadingPanel = false;
                    this.IsLoading = false;
                }
            }
        }

        private void CheckEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue != null)
            {
                // A null value leaves the template text unchanged; true selects the long name and
                // false the short one.
                if (Convert.ToBoolean(e.NewValue))
                {
                    this.txtTemplateFile.Text = "CDSLChargesVariation.ADDITIONALCHARGESFORVARIATION";
                
                }
                else
                {
                    this.txtTemplateFile.Text = "CDSLChargesVariation";
                }
            }
        }
        private void _MastersSrvClient_ImportCDSLChargesVariationFileCompleted(object sender, ImportCDSLChargesVariationFileCompletedEventArgs e)
        {
            // Detaching first means a later import attaches a fresh single subscription.
            _MastersSrvClient.ImportCDSLChargesVariationFileCompleted -= new EventHandler<ImportCDSLChargesVariationFileCompletedEventArgs>(_MastersSrvClient_ImportCDSLChargesVariationFileCompleted);

            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error, null);
            }
            else
            {
                // The result is a compressed, serialized ListContainer; its list fills the grid
                // and its string is shown to the user.
                ListContainer lc = Decompressor.DeSerialize<ListContainer>(e.Result);
                this._CDSLChargesVariationSCList = lc.GetSourceOfType<List<CDSLChargesVariationSC>>(0);
                this.ShowInformation(lc.GetSourceOfType<string>(0));
            }

            // Runs after both error and success, ending the loading state begun in the import
            // handler.
            this.gridControl.ShowLoadingPanel = false;
            this.IsLoading = false;
        }
       
        #endregion

        #region IBaseControl Members
        public AppControls.MyBackStage GetBackStageControl()
        {
            // No backstage, Excel parameters or CRUD control are offered; these members return
            // null or do nothing.
            return null;
        }
        public object GetExcelParameters()
        {
            return null;
        }
        /// <summary>
        /// Aborts any pending call before removing the handler, then clears bindings and control
        /// references.
        /// </summary>
        public void Dispose()
        {
            if (_MastersSrvClient != null)
            {
                _MastersSrvClient.Abort();
                _MastersSrvClient.ImportCDSLChargesVariationFileCompleted -= new EventHandler<ImportCDSLChargesVariationFileCompletedEventArgs>(_MastersSrvClient_ImportCDSLChargesVariationFileCompleted);
                _MastersSrvClient = null;
            }


            BtnImport.MouseLeftButtonDown -= new MouseButtonEventHandler(BtnImport_MouseLeftButtonDown);
            _CDSLChargesVariationSCList = null;
            _CDSLChargesVariationSC = null;
            this.cmbDP.ItemsSource = null;
            this.cmbDP = null;
            this.myTableView = null;
            this.gridControl = null;
            this.dteComputerdate = null;
            this.BtnImport = null;
        }
        public string GetTitle()
        {
            string title = string.Empty;
            // The title follows the window type fixed in the constructor.
            if (_wType == WindowType.Additional_charges_for_variation)
                title = "Additional charges for variation";
            else
                title = "Supp wise additional charges for variation";
            return title;
        }
        public AppControls.Operations GetCRUDControl()
        {
            return null;
        }
        public void IntializeCRUD()
        {
        }
        public Control DefaultFocusableControl
        {
            get
            {
                // Multi-DP setups focus the DP combo; otherwise the date editor gets focus.
                if (Company.IsMultiDP == true)
                {
                    return this.cmbDP;
                }
                else
                {
                    return this.dteComputerdate;
                }
            }
        }


        #endregion

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // CFILENAME is switched from file content to the generated upload name before the same
            // service call is made.
            _CDSLChargesVariationSC.CFILENAME = sFilename;
            _MastersSrvClient.ImportCDSLChargesVariationFileCompleted += new EventHandler<ImportCDSLChargesVariationFileCompletedEventArgs>(_MastersSrvClient_ImportCDSLChargesVariationFileCompleted);
            _MastersSrvClient.ImportCDSLChargesVariationFileAsync(_wType, _CDSLChargesVariationSC);

            this.UploadControl.Visibility = System.Windows.Visibility.Collapsed;
        }
    }
}
