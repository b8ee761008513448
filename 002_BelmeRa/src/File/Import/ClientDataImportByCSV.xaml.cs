/*
 * A screen for importing client data: the user picks a category, chooses a file, and the file's
 * text goes to the masters service, which returns parsed records for the grid. The constructor
 * builds the view model and fills the category list. BtnImport_Click checks the category against
 * two company flags, reads the whole file into mstrDocumentData and hands it to UploadControl.
 * UploadControl_FileUploadCompleted subscribes the result handler and calls
 * GetDataForClientImportAsync with either the file content or mstrFileName. The result handler
 * unsubscribes, fills the grid and locks the inputs until BtnClear_Click unlocks them; Dispose
 * aborts the shared Proxy.
 */
using AppControls;
using DevExpress.Xpf.Editors;
using BelmeRa.Model;
using BelmeRa.Model.Import;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace BelmeRa.File.Import
{
    public partial class ClientDataImportByCSV : BaseControl, IBaseControl
    {
        /// <summary>
        /// Full text of the last chosen file. It is reset to empty at the start of each import
        /// click and is the payload sent to the service, except on the DP-id route that sends
        /// mstrFileName instead.
        /// </summary>
        private string mstrDocumentData;
        /// <summary>
        /// Read once in the constructor from company parameters. Together with CUsingCcmSoftware it
        /// limits the allowed categories when both equal "Y"; any other value, null included, lifts
        /// that limit.
        /// </summary>
        private string CCCMCDSLDataMerged;
        private string CUsingCcmSoftware;
        /// <summary>
        /// Starts empty and is assigned only on the EnableOldCCM route for the four DP ids, so
        /// between imports it keeps its last value. UploadControl_FileUploadCompleted reads it for
        /// those same DP ids.
        /// </summary>
        private string mstrFileName = string.Empty;
        /// <summary>
        /// One service client reused for every request. The result handler is added before each
        /// call and removed when the result arrives, so at most one subscription is meant to be
        /// live at a time.
        /// </summary>
        private BelmeRa.MastersRef.MastersSrvClient Proxy;

        public ClientDataImportByCSV()
        {
            InitializeComponent();
            // Goes through the mClientDataImportSC setter, so this object becomes the DataContext.
            // COPTSELECT here is only a starting value; BtnImport_Click overwrites it from the
            // selected category.
            mClientDataImportSC = new ClientDataImportcsvSC()
            {
                NFIRMNUMBER = Company.CurrentFirmNumber,
                COPTSELECT = "Client Contact Details",
                CDISPLAYOP = "csv"
            };
            Proxy = ServiceFactory.GetMastersSrvClient();
       
           // Both flags are captured once, so a change to company parameters after this screen
           // opens does not affect the import check.
           CCCMCDSLDataMerged = Company.Parameters.CCCMCDSLDataMerged;
            CUsingCcmSoftware = Company.Parameters.CUsingCcmSoftware;
            // FillComboBox selects index 0, which is always "Client Bank Details", even though
            // COPTSELECT starts as "Client Contact Details".
            FillComboBox();
        }

        /// <summary>
        /// A typed view over DataContext: the getter returns null when DataContext holds anything
        /// other than a ClientDataImportcsvSC, and the setter replaces the binding source for the
        /// whole view.
        /// </summary>
        public ClientDataImportcsvSC mClientDataImportSC
        {
            get
            {
                return this.DataContext as ClientDataImportcsvSC;
            }
            set
            {
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Writes one line to BaseDirectory\Log, with a file per v2 value per day. For example, v2
        /// "Started" gives ClientDataImportErrorExecptionStarted plus the date in dd-MM-yyyy form.
        /// The time uses "hh", which is 12-hour with no AM/PM marker. FileMode.Append creates the
        /// file if it is missing, but not the Log folder. FileShare.ReadWrite lets other writers
        /// keep the file open at the same time.
        /// </summary>
        private void ExceptionLogging(string v1, string v2, string c)
        {

            string logLine = v1 + "  DateTime:" + DateTime.Today.ToString("dd-MMMM-yy") + "  Time:" + DateTime.Now.ToString("hh:mm:ss") + "  Description:" + c;
            string path = AppDomain.CurrentDomain.BaseDirectory + "\\Log\\ClientDataImportErrorExecption" + v2 + DateTime.Today.ToString("dd-MM-yyyy") + ".log";
            using (StreamWriter writer = new StreamWriter(System.IO.File.Open(path, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                writer.WriteLine(logLine);
                writer.Close();
            }
        }
        /// <summary>
        /// Fills the import categories; some are offered only for particular DP ids
        /// </summary>
        private void FillComboBox()
        {
            // DisplayMember is what the user sees. COtherDetails is what GetImportCsvDetails and
            // the upload handler send to the service as the option details; for most items it
            // repeats the name, and for some it is a field-length spec.
            ComboBoxSource lstComboSourceAc = new ComboBoxSource();
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Bank Details", CValueMember = "Client Bank Details", COtherDetails = "Client Bank Details" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Subscriber Details", CValueMember = "Client Subscriber Details", COtherDetails = "Client Subscriber Details" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Contact Details", CValueMember = "Client Contact Details", COtherDetails = "Client Contact Details" });
            // Here COtherDetails is a field spec rather than the name, so the service receives
            // "Nom1:25 characters,Nom2:50 characters,Nom3:8 number" as COPTDETAILS.
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Nominee Details", CValueMember = "Nominee Details", COtherDetails = "Nom1:25 characters,Nom2:50 characters,Nom3:8 number" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Margin Details(MTF)", CValueMember = "Margin Details(MTF)", COtherDetails = "Margin Details(MTF)" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "ClientFinDet",CValueMember = "ClientFinDet",COtherDetails = "ClientFinDet"});
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "DefaultMapping",   CValueMember = "DefaultMapping",    COtherDetails = "DefaultMapping" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "EPI", CValueMember = "EPI", COtherDetails = "EPI" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Charges", CValueMember = "Client Charges", COtherDetails = "tSubAccountCode:10 characters" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "NRIDetails",  CValueMember = "NRIDetails",  COtherDetails = "StatusDetails"});
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Debit Access Detail",    CValueMember = "Client Debit Access Detail",   COtherDetails = "No COtherDetails" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Institutional Contact Details",      CValueMember = "Institutional Contact Details",   COtherDetails = "No COtherDetails" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client EKYC",  CValueMember = "Client EKYC",  COtherDetails = "Client EKYC" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Mobile-Email Details", CValueMember = "Mobile-Email Details", COtherDetails = "Mobile-Email Details" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Runningaccount on Date Balance For CCM", CValueMember = "Client Runningaccount on Date Balance For CCM", COtherDetails = "ClosingBalance:10 integer" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Teckit Data For CCM", CValueMember = "Client Teckit Data For CCM", COtherDetails = "Row:11 integer & FilePath:100 characters  " });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "CodeMapping", CValueMember = "CodeMapping", COtherDetails = "CodeMapping" });

            // Conditional items are appended in the middle of the list, so their position depends
            // on the DP id. Index 0 is the same for every DP id.
            if (Company.Current.NDPID == 33300)
            {
                lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Unreconciled Renmebex Investor Details For CCM", CValueMember = "Unreconciled Renmebex Investor Details For CCM", COtherDetails = "Unreconciled Renmebex Investor Details For CCM" });
            }

            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Power Of Attorney Details", CValueMember = "Power Of Attorney Details", COtherDetails = "Power Of Attorney Details" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Financial Details For CCM",COtherDetails = "tSubAccountCode:10 characters & TransferLosses-Stocks-Indexes:8 number & TransferLosses-Derivatives:8 number & TransferLosses-Commodity:8 number",  CValueMember = "Client Financial Details For CCM" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Branch Details", CValueMember = "Client Branch Details", COtherDetails = "tSubAccountCode:10 characters" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Subscriber Account",    CValueMember = "Subscriber Account ",  COtherDetails = "NOOTHERDETAILS"});

            if (Company.Current.NDPID == 20000)
            {
                // This item sets no COtherDetails, so the option details sent for it are whatever
                // ComboBoxData holds by default.
                lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Advance Statement Upload", CValueMember = "Advance Statement Upload" });
            }

            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Extra Details", CValueMember = "Client Extra Details", COtherDetails = "Client Extra Details" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Messages", CValueMember = "Client Messages", COtherDetails = "Client Messages" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Address Details For CCM", CValueMember = "Address Details For CCM", COtherDetails = "Address Details For CCM" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Demat Master For CCM", CValueMember = "Client Demat Master For CCM", COtherDetails = "Client Demat Master For CCM" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "E-Statement Details", CValueMember = "E-Statement Details", COtherDetails = "E-Statement Details" });
            lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Respective Amount Details", CValueMember = "Client Respective Amount Details", COtherDetails = "Client Respective Amount Details" });

            if (Company.Current.NDPID == 19800)
            {
                lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Broker Expect Date", CValueMember = "Client Broker Expect Date", COtherDetails = "Client Broker Expect Date" });
                lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Arty Description", CValueMember = "Client Arty Description", COtherDetails = "Client Arty Description" });
            }
            if (Company.Current.NDPID == 17701 || Company.Current.NDPID == 17700)
            {
                lstComboSourceAc.Add(new ComboBoxData { DisplayMember = "Client Contact Alert Master", CValueMember = "Client Contact Alert Master", COtherDetails = "Client Contact Alert Master" });
            }

            cboImportCategory.ItemsSource = lstComboSourceAc;
            // Selecting index 0 here is also what BtnClear_Click restores.
            cboImportCategory.SelectedIndex = 0;
        }

        /// <summary>
        /// Assigned as the Clear function in IntializeCRUD. It re-enables the three inputs that the
        /// result handler disables, resets the category and empties the grid. mstrDocumentData and
        /// the view model are left as they are. It always returns true.
        /// </summary>
        private bool BtnClear_Click()
        {
            cboDPNumber.IsEnabled = true;
            cboImportCategory.IsEnabled = true;
            txtFileName.IsEnabled = true;
            cboImportCategory.SelectedIndex = 0;
            grdMain.ItemsSource = null;
            return true;
        }
        /// <summary>
        /// Shows the imported records and the first format message
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _MastersSrvClient_GetDataForClientImportCompleted(object sender, BelmeRa.MastersRef.GetDataForClientImportCompletedEventArgs e)
        {

            // Cleared before the error check so the busy state ends on both the success and the
            // failure path.
            IsLoading = false;
            // Removed on every completion because each request adds the handler again; without
            // this, a second import would run the handler twice.
            Proxy.GetDataForClientImportCompleted -= new EventHandler<BelmeRa.MastersRef.GetDataForClientImportCompletedEventArgs>(_MastersSrvClient_GetDataForClientImportCompleted);
            if (e.Error != null)
            {
                MyMessageHelperEx.ShowServiceError(this, e.Error);
            }
            else
            {
                List<string> invalidFormat = new List<string>();
                // The result is a compressed, serialized ListContainer. Records and format
                // messages are each taken as the first source of their type.
                ListContainer lstContainer = Decompressor.DeSerialize<ListContainer>(e.Result);
                List<ClientDataImportcsvSC> source = lstContainer.GetSourceOfType<List<ClientDataImportcsvSC>>(0);
                invalidFormat = lstContainer.GetSourceOfType<List<string>>(0);

                // Only the first format message is shown, even when the service returns several.
                if (invalidFormat != null)
                {
                    ShowInformation(invalidFormat[0]);
                }
                if (source != null)
                {
                    grdMain.ItemsSource = source;
                }
            }

            // Runs after errors too, so once any call completes, the DP, category and file inputs
            // stay locked until Clear.
            cboDPNumber.IsEnabled = false;
            cboImportCategory.IsEnabled = false;
            txtFileName.IsEnabled = false;
        }

        private void BtnImport_Click(object sender, MouseButtonEventArgs e)
        {
            // The category limit applies only when both flags are "Y". For example, with both set
            // and "Nominee Details" selected, the message is shown and the method returns before
            // any file dialog opens. The comparison uses the string form of the selected item.
            if (CCCMCDSLDataMerged == "Y")
            {
                if (CUsingCcmSoftware == "Y")
                {
                    if (Convert.ToString(cboImportCategory.SelectedItem).ToString() != "Client Branch Details")
                    {
                        if (Convert.ToString(cboImportCategory.SelectedItem).ToString() != "Client Contact Details")
                        {
                            if (Convert.ToString(cboImportCategory.SelectedItem).ToString() != "DefaultMapping")
                            {
                                ShowInformation("Kindly please select 'Client Contact Details' or 'Client Branch Details' or 'DefaultMapping'");
                                return;
                            }
                        }
                    }
                }
            }

            // Cleared before the dialog, so a cancelled dialog leaves no old file content behind
            // for a later upload.
            mstrDocumentData = string.Empty;
            mClientDataImportSC.COPTSELECT = Convert.ToString(cboImportCategory.SelectedItem);
            cboImportCategory.Text = mClientDataImportSC.COPTSELECT;
           
            OpenFileDialog importFile = new OpenFileDialog() { Multiselect = false };

                if (importFile.ShowDialog() == true)
                {
                    try
                    {
                        // Reads the entire file as one string with StreamReader's default UTF-8
                        // decoding, which switches only if the file starts with a byte-order mark.
                        using (StreamReader objStreamReader = new StreamReader((importFile.OpenFile())))
                        {
                            mstrDocumentData = objStreamReader.ReadToEnd();
                        }

                        // Three routes. In each the server call waits for the upload to complete,
                        // through UploadControl_FileUploadCompleted. Only with EnableOldCCM on and
                        // one of the four DP ids is the file name stored here for that call.
                        if (Convert.ToBoolean(ApplicationSettings.AppSettings["EnableOldCCM"]))
                        {
                            // Only these four DP ids store the file name for the later service
                            // call; the same list is checked again in
                            // UploadControl_FileUploadCompleted.
                            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600
                                || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
                            {
                                // A logging failure, such as a missing Log folder
                                // (DirectoryNotFoundException is an IOException) or a denied
                                // write, is swallowed so the upload still starts.
                                try
                                {
                                    ExceptionLogging("Import",
                                                     "Started",
                                                     "Client data file upload started");
                                }
                                catch (IOException)
                                {
                                }
                                catch (UnauthorizedAccessException)
                                {
                                }
                                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileStorage.axd");
                                UploadControl.Visibility = Visibility.Visible;
                                mstrFileName = string.Empty;
                                // SafeFileName is the bare name without the folder path, so only
                                // that name reaches the service.
                                mstrFileName = importFile.SafeFileName;
                                // On this route the upload control stays visible, while the other
                                // two routes collapse it right after AddItem.
                                UploadControl.AddItem(mstrDocumentData, mstrFileName, true);
                            }
                            else
                            {
                                UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileStorage.axd");
                                UploadControl.Visibility = Visibility.Visible;
                                UploadControl.AddItem(mstrDocumentData, importFile.SafeFileName, true);
                                UploadControl.Visibility = Visibility.Collapsed;
                            }
                        }
                        else
                        {
                            UploadControl.WebHandlerUri = ServiceFactory.GetWebHandlerUri("FileStorage.axd");
                            UploadControl.Visibility = Visibility.Visible;
                            UploadControl.AddItem(mstrDocumentData, importFile.SafeFileName, true);
                            UploadControl.Visibility = Visibility.Collapsed;
                        }
                    }
                    catch (Exception exception)
                    {
                        // Covers failures in reading the file and in starting the upload. The
                        // message is shown, and no service call is made for this click.
                        MyMessageBox message = MyMessageHelper.ShowError(exception.Message);
                    }
                }
        }
        /// <summary>
        /// Get ImportCsv Details Method Called
        /// </summary>
        public void GetImportCsvDetails()
        {
            // Sends mstrDocumentData straight to the service without an upload, with the same
            // arguments as the non-listed DP-id branch of UploadControl_FileUploadCompleted.
            int mintFirmNumber = cboDPNumber.SelectedFirmNumber;
            mClientDataImportSC.COPTDETAILS = Convert.ToString(((ComboBoxData)cboImportCategory.SelectedItem).COtherDetails);
            IsLoading = true;
            Proxy.GetDataForClientImportCompleted += _MastersSrvClient_GetDataForClientImportCompleted;
            // The second and last arguments are always empty strings. The fourth is the file
            // content read by the last import click.
            Proxy.GetDataForClientImportAsync(mintFirmNumber, string.Empty,
                mClientDataImportSC.COPTDETAILS, mstrDocumentData, string.Empty);
        }

        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // The firm number comes from the DP combo at upload completion, not from the view
            // model's NFIRMNUMBER set in the constructor.
            int mintFirmNumber = cboDPNumber.SelectedFirmNumber;
            mClientDataImportSC.COPTDETAILS = Convert.ToString(((ComboBoxData)cboImportCategory.SelectedItem).COtherDetails);
            IsLoading = true;

           
            // These DP ids send the stored file name instead of the content; all others send the
            // full text in mstrDocumentData.
            if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 56600
                || Company.Current.NDPID == 101500 || Company.Current.NDPID == 13300)
            {
               
                Proxy.GetDataForClientImportCompleted += _MastersSrvClient_GetDataForClientImportCompleted;
                Proxy.GetDataForClientImportAsync(mintFirmNumber, string.Empty,
                    mClientDataImportSC.COPTDETAILS, mstrFileName, string.Empty);
            }
            else
            {
                Proxy.GetDataForClientImportCompleted += _MastersSrvClient_GetDataForClientImportCompleted;
                Proxy.GetDataForClientImportAsync(mintFirmNumber, string.Empty,
                    mClientDataImportSC.COPTDETAILS, mstrDocumentData, string.Empty);
            }
        }
        /// <summary>
        /// Returns null: this screen provides no backstage control.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        /// <summary>
        /// Returns null: this screen provides no Excel export parameters.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        /// <summary>
        /// Aborting the proxy drops any call still in flight. The handler is then removed so a late
        /// completion cannot touch the controls nulled below.
        /// </summary>
        public void Dispose()
        {
            if (Proxy != null)
            {
                Proxy.Abort();
                Proxy.GetDataForClientImportCompleted -= _MastersSrvClient_GetDataForClientImportCompleted;
                Proxy = null;
            }
            // Detaches the import click so the button cannot start a new import after disposal.
            btnImport.Click -= new MouseButtonEventHandler(BtnImport_Click);
            myBaseControl = null;
            mainLayoutControl = null;
            mClientDataImportSC = null;
            cboDPNumber = null;
            cboImportCategory = null;
            txtFileName = null;
            grdMain.ItemsSource = null;
            grdView = null;
        }

        /// <summary>
        /// Fixed title shown by the host for this screen.
        /// </summary>
        public string GetTitle()
        {
            return "Client Data Import";
        }

        public Operations GetCRUDControl()
        {
            return myBaseControl;
        }

        /// <summary>
        /// Hooks the host's Clear action to BtnClear_Click; without it, Clear would not unlock the
        /// inputs after an import.
        /// </summary>
        public void IntializeCRUD()
        {
            myBaseControl.ClearFunc = BtnClear_Click;
        }

        /// <summary>
        /// Focuses the DP combo only when it is enabled and the company has several DPs; otherwise,
        /// and always after an import locks it, focus goes to the category combo.
        /// </summary>
        public System.Windows.Controls.Control DefaultFocusableControl
        {
            get
            {
                if (cboDPNumber.IsEnabled)
                {
                    if (Company.IsMultiDP)
                    {
                        return cboDPNumber;
                    }
                }
                return this.cboImportCategory;
            }
        }
    }
}
