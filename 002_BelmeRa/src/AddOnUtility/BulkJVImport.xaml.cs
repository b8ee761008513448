/*
 * Runs a WPF screen that imports journal vouchers from text files, or receipt and payment entries
 * from CSV files, with the mode fixed by the WindowType passed to the constructor. The constructor
 * shows the controls for that mode and asks the service for the voucher series. Picking a series
 * works out the next voucher number and, in JV mode, the document code. Browse queues one file in
 * UploadBar, and Import starts the upload. When the upload completes, the matching service import
 * runs, and its completion handler fills the result grid and shows the service's message. All
 * steps share the BulkJVImportSC held in DataContext and one service client.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using BelmeRa.AddOnUtilityRef;
using AppControls;
using BelmeRa.Model;

namespace BelmeRa.AddOnUtility
{
    public partial class BulkJVImport : BaseControl, IBaseControl
    {
        #region Local Variables

        /// <summary>
        /// Chooses between the two import modes. Almost every method branches on it, and a value
        /// matching neither mode leaves most of them doing nothing.
        /// </summary>
        private WindowType mWindowType;
        /// <summary>
        /// Shared service client. Its completion handlers are attached once in the constructor and
        /// detached in Dispose, so every async call on it reports back through those handlers.
        /// </summary>
        private AddOnUtilitySrvClient mAccountsServiceClient;
        /// <summary>
        /// Holds the last series list returned by the service. It is replaced each time
        /// GetJVSeriesComboCompleted gets a non-null list.
        /// </summary>
        private ComboBoxSource cboJVSeriesSource;        

        #endregion 

        #region Properties

        /// <summary>
        /// Wraps DataContext, so assigning a new object here rebinds every bound control to it.
        /// btnReset_Click relies on this to clear the form. The getter casts, so DataContext must
        /// be a BulkJVImportSC or null.
        /// </summary>
        public BelmeRa.Model.AddOnUtility.BulkJVImportSC BulkJVImportData
        {
            get
            {
                return (BelmeRa.Model.AddOnUtility.BulkJVImportSC)DataContext;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// Wraps the result grid's ItemsSource. Assigning a collection replaces the rows shown. The
        /// getter's cast requires the source to be this collection type or null.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<BelmeRa.Model.AddOnUtility.BulkJVImportSC> CurrJVDetails
        {
            get
            {
                return (System.Collections.ObjectModel.ObservableCollection<BelmeRa.Model.AddOnUtility.BulkJVImportSC>)grdJVData.ItemsSource;
            }
            set
            {
                grdJVData.ItemsSource = value;
            }
        }

        #endregion

        #region Constructors

        public BulkJVImport(WindowType vWindowType)
        {
            // InitializeComponent must come first because every later step touches controls
            // created by the XAML.
            InitializeComponent();

            // The data object is created before SetImportJVControls and FillComboBoxes, because
            // both read or write its fields: COPTION, CIMPORTJVTEXT.
            BulkJVImportData = new Model.AddOnUtility.BulkJVImportSC();

            mAccountsServiceClient = ServiceFactory.GetAddOnUtilitySrvClient();
            // These subscriptions must exist before FillComboBoxes issues the first async call, or
            // its result would go unhandled.
            mAccountsServiceClient.GetJVSeriesComboCompleted += AddOnUtilitySrvClient_GetJVSeriesComboCompleted;
            mAccountsServiceClient.ImportJVFileCompleted += AddOnUtilitySrvClient_ImportJVFileCompleted;
            mAccountsServiceClient.ImportCashBankFileCompleted += AddOnUtilitySrvClient_ImportCashBankFileCompleted;

            cboJVSeriesSource = new ComboBoxSource();

            mWindowType = vWindowType;
            UploadBar.IsFTPUpload = ModuleHelper.IsFTPUpload;
            // Import stays disabled until btnBrowse_Click queues a file.
            btnImport.IsEnabled = false;

            SetImportJVControls();

            // The Excel format option is offered only for these two NDPID values of the current
            // company and is hidden for all others.
            radExcel.Visibility = Visibility.Collapsed;
            if (Company.Current.NDPID == 30000 || Company.Current.NDPID == 91000)
            {                
                radExcel.Visibility = Visibility.Visible;
            }

            FillComboBoxes();
        }

        #endregion 

        #region Private Methods

        /// <summary>
        /// Configures the controls for the current mode. JV mode shows the import format options
        /// and the series column. Receipt/payment mode hides the JV panels, sets the tab order,
        /// sets the CSV column template and the default option R, and shows the per-record count
        /// columns. The grid columns are looked up by name, so they must exist under these keys in
        /// the XAML.
        /// </summary>
        private void SetImportJVControls()
        {
            if (mWindowType == WindowType.Bulk_Journal_Vouchers_Import)
            {
                btnImport.IconCaption = "Import JV";
                //Hide the option for cash bank file...
                ctlCashBankDetails.Visibility = Visibility.Collapsed;
                grpImportOption.Visibility = Visibility.Visible;
                ctlJVSeries.Label = "Journal Voucher Import";
                grdJVData.Columns["CJVSERIES"].Visible = true;                
                grdJVData.Columns["RECORDS"].Visible = false;
                grdJVData.Columns["CDETAIL1"].Visible = false;
                grdJVData.Columns["IMPORT_DATE"].Visible = false;
                grdJVData.Columns["CORRECORDS"].Visible = false;
                grdJVData.Columns["CCASHREC"].Visible = false;
                grdJVData.Columns["CCHEQREC"].Visible = false;
                grdJVData.Columns["CCHEQBOUNCEREC"].Visible = false;
                grdJVData.Columns["CBANKACRECONCILE"].Visible = false;
            }
            else if (mWindowType == WindowType.Bulk_Receipt_Payments_Import)
            {                
                cboDP.TabIndex = 0;
                radReceipt.TabIndex = 1;
                radPayment.TabIndex = 2;
                cboJVSeries.TabIndex = 3;

                // Pipe-separated list of the CSV columns expected in this mode. It goes into
                // CIMPORTJVTEXT, like the JV templates set by the format radio buttons.
                BulkJVImportData.CIMPORTJVTEXT = @"COMPANY|JVSERIES|JVNUMBER|RECEIPTPARTY/PAYMENTPARTY|BANKNAME|CHEQUENO|CHEQUEDATE|NARRATION|CHEQUEAMT|BANKCHARGES|TDS|NETAMOUNT";
                btnImport.IconCaption = "Import Cash Bank";
                // R is the default because the series request made next in FillComboBoxes passes
                // COPTION as the series type.
                BulkJVImportData.COPTION = "R";

                ctlJVSeries.Label = "Cash / Bank Import";
                //Hide the Group of Radio button...
                sepColumns.Visibility = Visibility.Collapsed;
                grpColumns.Visibility = Visibility.Collapsed;
                ctlJVData.Visibility = Visibility.Collapsed;
                ctlDocument.Visibility = Visibility.Collapsed;
                grpImportOption.Visibility = Visibility.Collapsed;

                grdJVData.Columns["CJVSERIES"].Visible = false;
                grdJVData.Columns["RECORDS"].Visible = true;
                grdJVData.Columns["CDETAIL1"].Visible = true;
                grdJVData.Columns["IMPORT_DATE"].Visible = true;
                grdJVData.Columns["CORRECORDS"].Visible = true;
                grdJVData.Columns["CCASHREC"].Visible = true;
                grdJVData.Columns["CCHEQREC"].Visible = true;
                grdJVData.Columns["CCHEQBOUNCEREC"].Visible = true;
                grdJVData.Columns["CBANKACRECONCILE"].Visible = true;
            }
        }

        /// <summary>
        /// Requests the voucher series for the selected firm and the current financial year. The
        /// series type is the fixed code "J  " in JV mode and COPTION (R or P) in receipt/payment
        /// mode. IsLoading stays set until GetJVSeriesComboCompleted clears it. It is called again
        /// whenever the firm, the receipt/payment option or the whole form changes.
        /// </summary>
        private void FillComboBoxes()
        {
            if (mWindowType == WindowType.Bulk_Journal_Vouchers_Import)
            {
                IsLoading = true;
                //Fill JV Series
                mAccountsServiceClient.GetJVSeriesComboAsync(cboDP.SelectedFirmNumber, "J  ", Company.Current.CFINANCIALYEAR);
            }
            else if (mWindowType == WindowType.Bulk_Receipt_Payments_Import)
            {
                IsLoading = true;
                mAccountsServiceClient.GetJVSeriesComboAsync(cboDP.SelectedFirmNumber, BulkJVImportData.COPTION, Company.Current.CFINANCIALYEAR);
            }
        }

        /// <summary>
        /// Builds the 15-character document code: "J  ", then the series and number, sized so that
        /// they fill 12 characters. A series of up to 5 characters gets 5 characters and the number
        /// gets 7 digits, so "ABC" and 12 give "J  ABC  0000012". A longer series gets 8 characters
        /// and the number 4 digits, so "ABCDEFG" and 12 give "J  ABCDEFG 0012". Substring cuts
        /// longer values, so a series over 8 characters or a number with more digits than its slot
        /// loses its tail. An empty series leaves CDOCUMENT unchanged.
        /// </summary>
        private void SetCDocumentValue()
        {
            if (!string.IsNullOrWhiteSpace(BulkJVImportData.CJVSERIES))
            {
                if (BulkJVImportData.CJVSERIES.Trim().Length <= 5)
                {
                    BulkJVImportData.CDOCUMENT = "J  " + BulkJVImportData.CJVSERIES.Trim().PadRight(5, ' ').Substring(0, 5) + Convert.ToString(BulkJVImportData.NJVNUMBER).Trim().PadLeft(7, '0').Substring(0, 7);
                }
                else
                {
                    BulkJVImportData.CDOCUMENT = "J  " + BulkJVImportData.CJVSERIES.Trim().PadRight(8, ' ').Substring(0, 8) + Convert.ToString(BulkJVImportData.NJVNUMBER).Trim().PadLeft(4, '0').Substring(0, 4);
                }
            }
        }

        /// <summary>
        /// Shows an open dialog filtered to .txt in JV mode or .csv in receipt/payment mode. It
        /// returns the chosen file's FileInfo, or null when the dialog is cancelled.
        /// </summary>
        private System.IO.FileInfo GetFileInfo()
        {
            Microsoft.Win32.OpenFileDialog openFileDlg = null;
            if (mWindowType == WindowType.Bulk_Journal_Vouchers_Import)
            {
                openFileDlg = new Microsoft.Win32.OpenFileDialog
                {
                    Multiselect = false,
                    Filter = "Text Files(*.txt)|*.txt"
                };
            }
            else if (mWindowType == WindowType.Bulk_Receipt_Payments_Import)
            {
                openFileDlg = new Microsoft.Win32.OpenFileDialog
                {
                    Multiselect = false,
                    Filter = "CSV Files(*.csv)|*.csv",
                    
                };
            }
            Nullable<bool> blnResult = openFileDlg.ShowDialog();
            if (blnResult == true)
            {
                string strFileContent = System.IO.File.ReadAllText(openFileDlg.FileName);
                return new System.IO.FileInfo(openFileDlg.FileName);
            }
            else
                return null;
        }

        /// <summary>
        /// Collects the parameters common to both import calls: the selected firm, the uploaded
        /// file name stored by btnBrowse_Click, the financial year, an empty directory and three
        /// fixed text values.
        /// </summary>
        private BelmeRa.Model.AddOnUtility.BulkJVImportParam GetContactGroupParam()
        {
            BelmeRa.Model.AddOnUtility.BulkJVImportParam tParam = new Model.AddOnUtility.BulkJVImportParam
            {
                NFIRMNUMBER = cboDP.SelectedFirmNumber,
                CIMPORTFILENAME = BulkJVImportData.CFILENAME,
                CFILEDIRECTORY = "",
                CFINYEAR = Company.Current.CFINANCIALYEAR,
                CCALLREC = "Total Transaction",
                CSUCREC = "Transactions Successfully Created",
                CUNSUCREC = "Transactions Not Created",
            };
            return tParam;
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Maps the chosen JV format to a code: O for the plain text format, A for the Access
        /// option and E for Excel. It also sets the matching column template. The templates are
        /// pipe-separated, and the O template marks each column with '@'.
        /// </summary>
        private void rdbImportJV_Checked(object sender, RoutedEventArgs e)
        {
            if (radImpJV.IsChecked == true)
            {
                BulkJVImportData.CIMPORTFORMAT = "O";
                BulkJVImportData.CIMPORTJVTEXT = "@SRNO|@JVSERIES|@JVNUMBER|@DATE|@GLCODE|@ACCOUNTTYPE|@ACCOUNTCODE|@ACCOUNTNAME|@DEBIT|@CREDIT";
            }
            else if (radMSAccess.IsChecked == true)
            {
                BulkJVImportData.CIMPORTFORMAT = "A";
                //Navigation and other Description can come for this DP..
                if (Company.Current.NDPID == 33500)
                {
                    BulkJVImportData.CIMPORTJVTEXT = "NAVSRNO|DLNO|DLDATE|INVNO|INVDATE|DEBIT|CREDIT|NAVIGATIONDESCRIPTION|NAVIGATIONNO|REFDESCRIPTION1|REFDESCRIPTION2|REFDESCRIPTION3|REFDESCRIPTION1AMT|REFDESCRIPTION2AMT|REFDESCRIPTION3AMT";
                }
                else
                {
                    BulkJVImportData.CIMPORTJVTEXT = "SRNO|DLNO|DLDATE|INVNO|INVDATE|DEBIT|CREDIT|NAVIGATIONDESCRIPTION|NAVIGATIONNO";
                }
            }
            else if (radExcel.IsChecked == true)
            {
                BulkJVImportData.CIMPORTFORMAT = "E";
                BulkJVImportData.CIMPORTJVTEXT = "NAVSRNO|DLNO|DLDATE|INVNO|INVDATE|DEBIT|CREDIT|NAVIGATIONDESCRIPTION|NAVIGATIONNO|REFDESCRIPTION1|REFDESCRIPTION2|REFDESCRIPTION3|REFDESCRIPTION1AMT|REFDESCRIPTION2AMT|REFDESCRIPTION3AMT";
            }
        }

        /// <summary>
        /// Both option handlers set COPTION before FillComboBoxes, because it sends COPTION as the
        /// series type, so the series list follows the new option.
        /// </summary>
        private void radReceipt_Checked(object sender, RoutedEventArgs e)
        {
            BulkJVImportData.COPTION = "R";
            FillComboBoxes();
        }

        private void radPayment_Checked(object sender, RoutedEventArgs e)
        {
            BulkJVImportData.COPTION = "P";
            FillComboBoxes();
        }

        /// <summary>
        /// A different firm has its own series, so the list is requested again.
        /// </summary>
        private void cboDP_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {
            FillComboBoxes();
        }

        /// <summary>
        /// Takes the series name from the display text, and the last used number from the value
        /// text after a fixed offset: 8 characters in JV mode, 10 in receipt/payment mode. The
        /// proposed number is that value plus one; for example, "   41" after the offset trims to
        /// 41 and becomes "42". Substring throws if the value is shorter than the offset, and
        /// Convert.ToInt64 throws if the rest is not numeric. Only JV mode rebuilds CDOCUMENT.
        /// </summary>
        private void cboJVSeries_SelectedIndexChanged(object sender, RoutedEventArgs e)
        {            
            ComboBoxData cmbData = cboJVSeries.SelectedItem as ComboBoxData;
            if (cmbData != null)
            {
                if (mWindowType == WindowType.Bulk_Journal_Vouchers_Import)
                {
                    BulkJVImportData.CJVSERIES = cmbData.DisplayMember;
                    BulkJVImportData.NJVNUMBER = cmbData.CValueMember.Substring(8).Trim();
                    BulkJVImportData.NJVNUMBER = Convert.ToString(Convert.ToInt64(BulkJVImportData.NJVNUMBER) + 1);
                    SetCDocumentValue();
                }
                else if (mWindowType == WindowType.Bulk_Receipt_Payments_Import)
                {
                    BulkJVImportData.CJVSERIES = cmbData.DisplayMember;
                    BulkJVImportData.NJVNUMBER = cmbData.CValueMember.Substring(10).Trim();
                    BulkJVImportData.NJVNUMBER = Convert.ToString(Convert.ToInt64(BulkJVImportData.NJVNUMBER) + 1);
                }
            }
        }

        /// <summary>
        /// Rebuilds the document code after the user edits the number by hand, so CDOCUMENT matches
        /// the typed number.
        /// </summary>
        private void txtJVNumber_LostFocus(object sender, RoutedEventArgs e)
        {
            SetCDocumentValue();
        }

        /// <summary>
        /// Replaces any queued file with the newly chosen one, so UploadBar never holds more than
        /// one item. Cancelling the dialog clears the queue and the stored file name and disables
        /// Import again.
        /// </summary>
        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {
            System.IO.FileInfo fInfo = GetFileInfo();
            if (fInfo != null)
            {
                if (UploadBar.Items.Count > 0)
                {
                    UploadBar.Items.Clear();
                }

                // The file is read as text and re-encoded as ASCII for the upload stream.
                // Encoding.ASCII writes '?' for any character outside ASCII, so such characters
                // reach the upload as '?'.
                string content = System.IO.File.ReadAllText(fInfo.DirectoryName + @"\" + fInfo.Name);
                System.IO.MemoryStream ms1 = new System.IO.MemoryStream(Encoding.ASCII.GetBytes(content));

                ItemInfo item1 = new ItemInfo(fInfo.Name, ms1, content);
                // The file name is stored because GetContactGroupParam later sends it to the
                // service as the name of the uploaded file.
                BulkJVImportData.CFILENAME = fInfo.Name;
                UploadBar.Items.Add(item1);
                btnImport.IsEnabled = true;
            }
            else
            {
                if (UploadBar.Items.Count > 0)
                {
                    UploadBar.Items.Clear();
                }
                BulkJVImportData.CFILENAME = string.Empty;
                btnImport.IsEnabled = false;
            }
        }

        /// <summary>
        /// Any exception raised while starting the upload is shown as a plain message box.
        /// </summary>
        private void btnImport_Click(object sender, MouseButtonEventArgs e)
        {
            try
            {
                if (Convert.ToBoolean(ApplicationSettings.AppSettings["UPLOAD_DIRECT_FILE"]))
                {
                    // C# has no octal literals, so 056600 and 013300 are plain decimal 56600 and
                    // 13300. Only the upload is started here. The import request is
                    // sent from UploadBar_TotalUploadCompleted.
                    if (Company.Current.NDPID == 25100 || Company.Current.NDPID == 056600 || Company.Current.NDPID == 101500 || Company.Current.NDPID == 013300)
                    {
                        UploadBar.WebHandlerUri = ServiceFactory.GetWebHandlerUri("TemplateFileUploadUrl");
                        UploadBar.StartUpload("");
                    }
                    else
                    {
                        UploadBar.WebHandlerUri = ServiceFactory.GetWebHandlerUri("TemplateFileUploadUrl");
                        UploadBar.StartUpload("");
                    }
                }
                else
                {
                    UploadBar.WebHandlerUri = ServiceFactory.GetWebHandlerUri("TemplateFileUploadUrl");
                    UploadBar.StartUpload("");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the queued file, replaces the data object (which rebinds the form through
        /// DataContext), empties the result grid and disables Import. It then restores the format
        /// code and template for whichever radio button is still checked. The series list is
        /// reloaded asynchronously, so its result lands on the new data object later.
        /// </summary>
        private void btnReset_Click(object sender, MouseButtonEventArgs e)
        {
            if (UploadBar.Items.Count > 0)
            {
                UploadBar.Items.Clear();
            }

            BulkJVImportData = new Model.AddOnUtility.BulkJVImportSC();
            if (mWindowType == WindowType.Bulk_Receipt_Payments_Import)
            {
                // The new object has no option set, and FillComboBoxes reads COPTION, so R is
                // restored before that call.
                BulkJVImportData.COPTION = "R";
            }
            FillComboBoxes();
            CurrJVDetails = new System.Collections.ObjectModel.ObservableCollection<Model.AddOnUtility.BulkJVImportSC>();
            btnImport.IsEnabled = false;

            if (radImpJV.IsChecked == true)
            {
                BulkJVImportData.CIMPORTFORMAT = "O";
                BulkJVImportData.CIMPORTJVTEXT = "@SRNO|@JVSERIES|@JVNUMBER|@DATE|@GLCODE|@ACCOUNTTYPE|@ACCOUNTCODE|@ACCOUNTNAME|@DEBIT|@CREDIT";
            }
            else if (radMSAccess.IsChecked == true)
            {
                BulkJVImportData.CIMPORTFORMAT = "A";
                BulkJVImportData.CIMPORTJVTEXT = "SRNO|DLNO|DLDATE|INVNO|INVDATE|DEBIT|CREDIT|NAVIGATIONDESCRIPTION|NAVIGATIONNO";
            }
            else if (radExcel.IsChecked == true)
            {
                BulkJVImportData.CIMPORTFORMAT = "E";
                BulkJVImportData.CIMPORTJVTEXT = "NAVSRNO|DLNO|DLDATE|INVNO|INVDATE|DEBIT|CREDIT|NAVIGATIONDESCRIPTION|NAVIGATIONNO|REFDESCRIPTION1|REFDESCRIPTION2|REFDESCRIPTION3|REFDESCRIPTION1AMT|REFDESCRIPTION2AMT|REFDESCRIPTION3AMT";
            }
            else if (radReceipt.IsChecked == true || radPayment.IsChecked == true)
            {
                BulkJVImportData.CIMPORTJVTEXT = @"COMPANY|JVSERIES|JVNUMBER|RECEIPTPARTY/PAYMENTPARTY|BANKNAME|CHEQUENO|CHEQUEDATE|NARRATION|CHEQUEAMT|BANKCHARGES|TDS|NETAMOUNT";
            }
        }

        /// <summary>
        /// Sends the import request once the file has finished uploading. JV mode passes the
        /// series, the document code and the format code. Receipt/payment mode passes only the
        /// series. Both add the shared parameters. The busy state stays set until the matching
        /// completion handler runs.
        /// </summary>
        private void UploadBar_TotalUploadCompleted(object sender, EventArgs e)
        {
            if (mWindowType == WindowType.Bulk_Journal_Vouchers_Import)
            {
                IsLoading = true;
                mAccountsServiceClient.ImportJVFileAsync(BulkJVImportData.CJVSERIES, BulkJVImportData.CDOCUMENT, BulkJVImportData.CIMPORTFORMAT, GetContactGroupParam());
            }
            else if (mWindowType == WindowType.Bulk_Receipt_Payments_Import)
            {
                IsLoading = true;
                mAccountsServiceClient.ImportCashBankFileAsync(BulkJVImportData.CJVSERIES, GetContactGroupParam());
            }            
        }

        /// <summary>
        /// Clears the busy state and shows the upload error, so the screen does not stay in a
        /// loading state after a failed upload.
        /// </summary>
        private void UploadBar_UploadError(object sender, Exception ex)
        {
            IsLoading = false;
            MyMessageBox mMsg = MyMessageHelper.ShowError("Import File Service", ex.Message);
        }

        #endregion

        #region Service Event Handler

        #region AccountsServiceClient

        /// <summary>
        /// Clears the busy state first, so the error path also releases it. A non-null list at
        /// index 0 becomes the combo source, and the first entry is selected. Its name and next
        /// number are then derived here with the same offsets as cboJVSeries_SelectedIndexChanged.
        /// When no list comes back, the series, number and document code are cleared, so no stale
        /// series stays selected.
        /// </summary>
        private void AddOnUtilitySrvClient_GetJVSeriesComboCompleted(object sender, GetJVSeriesComboCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                Nullable<ExceptionType> tException = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer listCont = new ListContainer();
            // The result is a serialized ListContainer, which is unpacked before its typed entries
            // are read.
            listCont = Decompressor.DeSerialize<ListContainer>(e.Result);
            if (listCont.GetSourceOfType<ComboBoxSource>(0) != null)
            {
                cboJVSeriesSource = listCont.GetSourceOfType<ComboBoxSource>(0);
                cboJVSeries.ItemsSource = cboJVSeriesSource;
                cboJVSeries.SelectedIndex = 0;

                ComboBoxData cmbData = cboJVSeries.SelectedItem as ComboBoxData;
                // cmbData comes from SelectedIndex 0, so this assumes the returned list has at
                // least one entry; an empty list leaves cmbData null here.
                BulkJVImportData.CJVSERIES = cmbData.DisplayMember;
                if (mWindowType == WindowType.Bulk_Journal_Vouchers_Import)
                {                    
                    BulkJVImportData.NJVNUMBER = cmbData.CValueMember.Substring(8).Trim();
                    BulkJVImportData.NJVNUMBER = Convert.ToString(Convert.ToInt64(BulkJVImportData.NJVNUMBER) + 1);
                }
                else
                {                    
                    BulkJVImportData.NJVNUMBER = cmbData.CValueMember.Substring(10).Trim();
                    BulkJVImportData.NJVNUMBER = Convert.ToString(Convert.ToInt64(BulkJVImportData.NJVNUMBER) + 1);
                }
            }
            else
            {
                ShowInformation("There are no JV Series in the Selected Financial Year...");
                cboJVSeries.ItemsSource = null;
                BulkJVImportData.CJVSERIES = "";
                BulkJVImportData.NJVNUMBER = null;
                BulkJVImportData.CDOCUMENT = "";
            }
        }

        /// <summary>
        /// Reads two entries from the result: the list of import rows and a message, each at index
        /// 0 of its own type. The rows replace the grid's contents, and the message is shown
        /// afterwards.
        /// </summary>
        private void AddOnUtilitySrvClient_ImportJVFileCompleted(object sender, ImportJVFileCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                Nullable<ExceptionType> tException = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer listCont;
            listCont = new ListContainer();
            listCont = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<BelmeRa.Model.AddOnUtility.BulkJVImportSC> Result = listCont.GetSourceOfType<List<BelmeRa.Model.AddOnUtility.BulkJVImportSC>>(0);
            string ResultMessage = listCont.GetSourceOfType<string>(0);
            CurrJVDetails = MyExtendedMethods.ToObservableCollection(Result);

            ShowInformation(ResultMessage);
        }

        /// <summary>
        /// Handles the cash/bank import result in the same way as the JV import: it clears the busy
        /// state, stops on a service error, then shows the returned rows and message.
        /// </summary>
        private void AddOnUtilitySrvClient_ImportCashBankFileCompleted(object sender, ImportCashBankFileCompletedEventArgs e)
        {
            IsLoading = false;
            if (e.Error != null)
            {
                Nullable<ExceptionType> tException = MyMessageHelperEx.ShowServiceError(this, e.Error);
                return;
            }

            ListContainer listCont;
            listCont = new ListContainer();
            listCont = Decompressor.DeSerialize<ListContainer>(e.Result);
            List<BelmeRa.Model.AddOnUtility.BulkJVImportSC> Result = listCont.GetSourceOfType<List<BelmeRa.Model.AddOnUtility.BulkJVImportSC>>(0);
            string ResultMessage = listCont.GetSourceOfType<string>(0);
            CurrJVDetails = MyExtendedMethods.ToObservableCollection(Result);

            ShowInformation(ResultMessage);
        }

        #endregion

        #endregion

        #region IBaseControl members

        /// <summary>
        /// Aborts the service client before detaching its handlers, then drops it. It also unhooks
        /// the control event handlers and nulls the data object, grid source and control
        /// references. After this the instance cannot be used again, since most methods dereference
        /// these fields.
        /// </summary>
        public void Dispose()
        {
            if (mAccountsServiceClient != null)
            {
                mAccountsServiceClient.Abort();
                mAccountsServiceClient.GetJVSeriesComboCompleted -= AddOnUtilitySrvClient_GetJVSeriesComboCompleted;
                mAccountsServiceClient.ImportJVFileCompleted -= AddOnUtilitySrvClient_ImportJVFileCompleted;
                mAccountsServiceClient.ImportCashBankFileCompleted -= AddOnUtilitySrvClient_ImportCashBankFileCompleted;                
                mAccountsServiceClient = null;
            }

            btnImport.Click -= btnImport_Click;
            btnReset.Click -= btnReset_Click;
            radReceipt.Checked -= radReceipt_Checked;
            radPayment.Checked -= radPayment_Checked;
            cboJVSeries.SelectedIndexChanged -= cboJVSeries_SelectedIndexChanged;
            txtJVNumber.LostFocus -= txtJVNumber_LostFocus;
            cboDP.SelectedIndexChanged -= cboDP_SelectedIndexChanged;
            btnBrowse.Click -= btnBrowse_Click;

            cboJVSeriesSource = null;
            CurrJVDetails = null;
            BulkJVImportData = null;

            btnBrowse = null;
            btnImport = null;
            btnReset = null;
            cboDP = null;
            cboJVSeries = null;
            grpImportOption = null;
            grpColumns = null;
            ctlDocument = null;
            ctlJVData = null;
            ctlCashBankDetails = null;
            ctlJVSeries = null;
            radPayment = null;
            radReceipt = null;
            radExcel = null;
            radImpJV = null;
            radMSAccess = null;
            txtCDocument = null;
            txtCFilename = null;
            txtCimporttext = null;
            txtJVNumber = null;
            UploadBar = null;
            grpUpload = null;
            grdJVData = null;
            grdView = null;
            sepColumns = null;
            grdBulkJVImport = null;
        }

        #region GetTitle()

        /// <summary>
        /// Returns the screen title for the current mode, or an empty string for any other
        /// WindowType.
        /// </summary>
        public string GetTitle()
        {
            if (mWindowType == WindowType.Bulk_Journal_Vouchers_Import)
            {
                return "Import Journal Vouchers";
            }
            else if (mWindowType == WindowType.Bulk_Receipt_Payments_Import)
            {
                return "Import Receipt / Payments";
            }
            else
            {
                return "";
            }
        }

        #endregion

        #region GetCRUDControl()

        /// <summary>
        /// Always returns null.
        /// </summary>
        public Operations GetCRUDControl()
        {
            return null;
        }

        #endregion

        #region IntializeCRUD

        public void IntializeCRUD()
        {
        }

        #endregion

        #region GetBackStageControl()

        /// <summary>
        /// Always returns null.
        /// </summary>
        public MyBackStage GetBackStageControl()
        {
            return null;
        }

        #endregion

        #region DefaultFocusableControl

        /// <summary>
        /// Picks the control that gets focus first. With several DPs the firm selector comes first.
        /// Otherwise the receipt option is chosen in receipt/payment mode, where ctlCashBankDetails
        /// stays visible because only JV mode collapses it. In JV mode the series combo is chosen.
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                if (Company.IsMultiDP)
                {
                    return cboDP;
                }
                else if (ctlCashBankDetails.Visibility == System.Windows.Visibility.Visible)
                {
                    return radReceipt;
                }
                else
                {
                    return cboJVSeries;                    
                }
            }
        }

        #endregion

        #region GetExcelParameters()

        /// <summary>
        /// Always returns null.
        /// </summary>
        public object GetExcelParameters()
        {
            return null;
        }

        #endregion

        #endregion

    }
}
