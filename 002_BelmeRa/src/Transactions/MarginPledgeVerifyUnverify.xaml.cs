/*
 * A grid screen that loads margin pledge records for a chosen firm and date from the transactions
 * service, lets the user tick rows and sends the selected rows back to be saved. The window type
 * given to the constructor drives every branch: which columns and panels GetTitle shows, which
 * list code a refresh requests, and which file type, window code and window string a save sends.
 * The host's CRUD control reaches OperationsRefresh, OperationsValidate and OperationSave through
 * the delegates set in IntializeCRUD. Loads and saves are asynchronous, and each call attaches a
 * completion handler that detaches itself when the result arrives. For four listed company IDs a
 * save first goes through the upload control, and the service call is made from its
 * upload-completed handler using the parameter object kept in a field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using AppControls;
using DevExpress.Xpf.Grid;
using BelmeRa.Model;
using BelmeRa.Model.Transactions;
using BelmeRa.TransactionsRef;

namespace BelmeRa.Transactions
{
    public partial class MarginPledgeVerifyUnverify : BaseControl, IBaseControl
    {
        /// <summary>
        /// Fixed at construction and read by every mode branch below; a type not named in a branch
        /// falls through to that branch's default, such as an empty list code in OperationsRefresh.
        /// </summary>
        private WindowType mWindowType;
        /// <summary>
        /// Running total of rows sent by saves on this screen. OperationSave adds the selection
        /// size, only a failed save resets it to zero, and a successful save shows it in the detail
        /// count box.
        /// </summary>
        private int mDetailCount;
        private TransactionsSrvClient mSvcClient;
        /// <summary>
        /// Holds the most recent name built by OperationSave_WriteLogFile.
        /// </summary>
        private string FILENAME = string.Empty;
        /// <summary>
        /// Holds the generated name for the upload path; UploadControl_FileUploadCompleted copies
        /// it into the parameter's FileName before saving.
        /// </summary>
        private string FileName = string.Empty;
        /// <summary>
        /// Kept as a field rather than a local so the upload-completed handler can send the same
        /// parameters OperationSave prepared earlier.
        /// </summary>
        private MarginePledgeVerifyUnVerifyParam mMargineVerifyParam = new MarginePledgeVerifyUnVerifyParam();
        public MarginPledgeVerifyUnverify(WindowType vWindowType): base()
        {            
            // Must run before any named control such as txtFromDate or mstUC is touched, since
            // those are created here.
            this.InitializeComponent();
            this.mSvcClient = ServiceFactory.GetTransactionsSrvClient();
            this.mWindowType = vWindowType;
            this.MarginePledgeData = new MarginePledgeVerifyUnVerifySC();
            // One-shot handler; it removes itself on first load.
            this.Loaded += MarginPledgeVerifyUnverify_Loaded;
            this.txtFromDate.DateTime = DefaultValue.Date;
            // Saving starts disabled and is switched on only when a non-empty list is bound
            // through _MarginePledegeVerifyUnVerifyCollection.
            this.mstUC.AllowSaving = false;
        }
       
        /// <summary>
        /// Exposes the DataContext as the current record, so detail fields bound to it follow the
        /// focused grid row. The getter is a hard cast, so a DataContext of another type throws
        /// InvalidCastException.
        /// </summary>
        public MarginePledgeVerifyUnVerifySC MarginePledgeData
        {
            get
            {
                return (MarginePledgeVerifyUnVerifySC)this.DataContext;
            }
            set
            {
                // Clearing the record turns saving off, but setting a record never turns it back
                // on; only binding a non-empty list does.
                if (value == null)
                {
                   mstUC.AllowSaving = false;
                }
                this.DataContext = value;
            }
        }

        /// <summary>
        /// Backed directly by the grid's ItemsSource, so the grid and this property always share
        /// one collection.
        /// </summary>
        public ObservableCollection<MarginePledgeVerifyUnVerifySC> _MarginePledegeVerifyUnVerifyCollection
        {
            get
            {
                return (ObservableCollection<MarginePledgeVerifyUnVerifySC>)this.dgvMargineVerifyUnverify.ItemsSource;
            }
            set
            {
                this.dgvMargineVerifyUnverify.ItemsSource = value;
                // Re-reads through the getter after assigning. A null or empty list leaves
                // AllowSaving unchanged rather than turning it off.
                if (this._MarginePledegeVerifyUnVerifyCollection != null)
                {
                    if (this._MarginePledegeVerifyUnVerifyCollection.Count > 0)
                    {
                        this.mstUC.AllowSaving = true;
                    }
                }
            }
        }
        private bool OperationsImport()
        {
            return true;
        }
        
        /// <summary>
        /// Builds the parameter object for the selected rows and either sends it to the service at
        /// once or, for the four listed company IDs, hands it to the upload control first. It
        /// always returns true; success or failure is reported later by the save completion
        /// handler.
        /// </summary>
        private bool OperationSave()
        {
            // Default window code for any type outside the two groups below, for example
            // Pending_Upload_Margine.
            var lstrWindowCode = DefaultValue.MarginePledgeVerification;
            if (this.mWindowType == WindowType.Bak_UnVerify_Margine ||
                this.mWindowType == WindowType.Bak_Verify_Margine || 
                this.mWindowType == WindowType.Bak_Upload_UnVerify_Margine ||
                this.mWindowType == WindowType.Bak_Upload_Margine)
            {
                lstrWindowCode = DefaultValue.BAKMarginePledgeWindowCode;
            }
            else if (this.mWindowType == WindowType.Vic_UnVerify_Margine ||
                     this.mWindowType == WindowType.Vic_Verify_Margine ||
                     this.mWindowType == WindowType.Vic_Upload_UnVerify_Margine ||
                     this.mWindowType == WindowType.Vic_Upload_Margine)
            {
                lstrWindowCode = DefaultValue.VSECMarginePledgeWindowCode;
            }
            // Assign creates a new parameter object, so nothing from an earlier save carries over
            // except through mDetailCount.
            this.mMargineVerifyParam = Assign(lstrWindowCode);
            this.mMargineVerifyParam.Checker = User.Current.LoginName;
            // Uses the grid's row selection, not the CVERIFY flags that OperationsValidate checks,
            // to decide which rows are sent.
            var SelectedItems = this.dgvMargineVerifyUnverifyView.GetSelectedRows<MarginePledgeVerifyUnVerifySC>();
            // Each selected row contributes one CSV entry of serial number, sub-transaction and
            // the Yes flag; two selected rows give two entries. On the upload path this value is
            // later replaced by the generated file name.
            this.mMargineVerifyParam.FileName = SelectedItems.CSV(d => MyMethods.GetCSV(new object[] { d.NSERIALNO, d.NSUBTRANSACTION, DefaultValue.YN_Yes }));
            // Counts cumulatively: saving 3 rows and then 2 rows shows 5 after the second save
            // succeeds, unless a failure reset the total in between.
            mDetailCount = mDetailCount + SelectedItems.Count;
            if (this.mWindowType == WindowType.Bak_UnVerify_Margine)
            {
                this.mMargineVerifyParam.WindowTypeString = DefaultValue.UnVerifyMarginePledge;
            }
            else if (this.mWindowType == WindowType.Vic_UnVerify_Margine)
            {
                this.mMargineVerifyParam.WindowTypeString = DefaultValue.UnVerifyMarginePledgeVSEC;
            }
            else if (this.mWindowType == WindowType.Bak_Verify_Margine)
            {
                this.mMargineVerifyParam.WindowTypeString = DefaultValue.VerifyMarginePledge;
            }
            else if (this.mWindowType == WindowType.Vic_Verify_Margine)
            {
                this.mMargineVerifyParam.WindowTypeString = DefaultValue.VerifyMarginePledgeVSEC;
            }
            else if (this.mWindowType == WindowType.Bak_Upload_UnVerify_Margine)
            {
                this.mMargineVerifyParam.WindowTypeString = DefaultValue.UnVerifyMarginePledgeUpload;
            }
            else if (this.mWindowType == WindowType.Vic_Upload_UnVerify_Margine)
            {
                this.mMargineVerifyParam.WindowTypeString = DefaultValue.UnVerifyMarginePledgeUploadVSEC;
            }
            else if (this.mWindowType == WindowType.Bak_Upload_Margine)
            {
                this.mMargineVerifyParam.WindowTypeString = DefaultValue.MarginePledgeUpload;
            }
            else if (this.mWindowType == WindowType.Vic_Upload_Margine)
            {
                this.mMargineVerifyParam.WindowTypeString = DefaultValue.MarginePledgeUploadVSEC;
            }
            // For these four company IDs the save is deferred until the upload control reports
            // completion; every other company sends the save immediately.
            if (Company.Current.NDPID == 25100L || Company.Current.NDPID == 56600L ||
                    Company.Current.NDPID == 101500L || Company.Current.NDPID == 13300L)
            {
                // A failed log write must not stop the save, so I/O and access errors are
                // swallowed here. A missing log folder raises DirectoryNotFoundException, which is
                // an IOException and is therefore caught too. Other exceptions still propagate.
                try
                {
                    this.OperationSave_WriteButlerLogFile(DefaultValue.EventStartTag, DefaultValue.ButlerLogFilePrefix, DefaultValue.UploadMarginePledge_VerifyUnverify);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                this.upcAuthLetterDocument.WebHandlerUri = ServiceFactory.GetWebHandlerUri(DefaultValue.MarginePledgeHandlerUri);
                this.upcAuthLetterDocument.Visibility = Visibility.Visible;
                // A fresh, unique name is generated on every save, so earlier uploads are not
                // reused.
                this.FileName = string.Empty;
                this.FileName = OperationSave_WriteLogFile();
                // The row CSV goes in as the first argument and the generated name as the second;
                // the service call follows in UploadControl_FileUploadCompleted.
                this.upcAuthLetterDocument.AddItem(this.mMargineVerifyParam.FileName, this.FileName, true);
            }
            else
            {
                // Subscribes on every save; the completion handler unsubscribes itself, so each
                // save produces one handler call.
                this.mSvcClient.SaveMarginePledgeVerifyUnverifyDetailsCompleted += new EventHandler<SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveMarginePledgeVerifyUnverifyDetailsCompleted);
                // The second argument is the fixed MarginePledgeVerification constant for every
                // window type, not the window code chosen above.
                this.mSvcClient.SaveMarginePledgeVerifyUnverifyDetailsAsync(this.mMargineVerifyParam, DefaultValue.MarginePledgeVerification);
            }
            return true;
        }

        private bool OperationsCreate()
        {
            return true;
        }

        /// <summary>
        /// Validates the screen, maps the window type to the list code the service expects and
        /// starts the asynchronous load. It returns false only on validation failure; load errors
        /// arrive later in the completion handler.
        /// </summary>
        private bool OperationsRefresh()
        {
            var lstrParam = string.Empty;
            if (!this.IsValid())
            {
                this.ShowValidationError();
                // Stops before any service call, so the grid keeps its current rows.
                return false;
            }            
            // Window types without a case, such as Pending_Upload_Margine, send an empty list
            // code.
            switch (this.mWindowType)
            {
                case WindowType.Bak_UnVerify_Margine:
                    lstrParam = DefaultValue.BAKMarginePledgeUnVerification_Files;
                    break;
                case WindowType.Vic_UnVerify_Margine:
                    lstrParam = DefaultValue.VSECMarginePledgeUnVerification_Files;
                    break;
                case WindowType.Bak_Verify_Margine:
                    lstrParam = DefaultValue.BAKMarginePledgeVerification_Files;
                    break;
                case WindowType.Vic_Verify_Margine:
                    lstrParam = DefaultValue.VSECMarginePledgeVerification_Files;
                    break;
                case WindowType.Bak_Upload_UnVerify_Margine:
                    lstrParam = DefaultValue.MarginePledgeUnVerify_Upload_Files;
                    break;
                case WindowType.Vic_Upload_UnVerify_Margine:
                    lstrParam = DefaultValue.MarginePledgeUnVerify_Upload_Files_VSEC;
                    break;
                case WindowType.Bak_Upload_Margine:
                    lstrParam = DefaultValue.MarginePledgeUpload_UnViewed;
                    break;
                case WindowType.Vic_Upload_Margine:
                    lstrParam = DefaultValue.MarginePledgeUpload_UnViewed_VSEC;
                    break;
            }             
            // The code serves both as the window code inside the parameters and as the call's user
            // state, which the completion handler uses to decide how to show the result.
            this.GetMarginePledgeVerifyUnverifyDetails(lstrParam);
            return true;
        }
        
        /// <summary>
        /// Blocks a save unless at least one row has CVERIFY set to Yes. That flag is maintained by
        /// DgvMargineVerifyUnverifyView_CellValueChanged, not by the grid selection OperationSave
        /// uses.
        /// </summary>
        private bool OperationsValidate()
        {
            if (this._MarginePledegeVerifyUnVerifyCollection
                    .Where(c => c.CVERIFY == DefaultValue.YN_Yes).Count() == 0)
            {
                // The message ends with the enum name of the window type, such as
                // Bak_Verify_Margine.
                this.ShowInformation(DefaultValue.NoChargesSelected + this.mWindowType.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends one event line to a daily log file. The line is made from the event tag, date
        /// tag, today's date, time tag, current time, value tag and event text. The path is the
        /// application base directory, then the batch upload folder, then the prefix, today's date
        /// in BatchDateFormat and the extension, giving one file per prefix per day.
        /// </summary>
        private void OperationSave_WriteButlerLogFile(string pstrEventTag, string pstrFilePrefix, string pstrEventText)
        {
            string lstrEventString = string.Concat(new string[]
            {
                pstrEventTag,
                DefaultValue.EventDateTag,
                Convert.ToDateTime(DateTime.Today.ToString()).ToString(DefaultValue.DateFormat),
                DefaultValue.EventTimeTag,
                Convert.ToDateTime(DateTime.Now.ToString()).ToString(DefaultValue.TimeFormat),
                DefaultValue.EventTagValue,
                pstrEventText
            });
            // FileMode.Append creates the file if it does not exist. FileShare.ReadWrite lets
            // other writers and readers keep the same daily file open at the same time.
            using (var sw = new StreamWriter(System.IO.File.Open(AppDomain.CurrentDomain.BaseDirectory + DefaultValue.BatchFilesUploadPath +
                             pstrFilePrefix + Convert.ToDateTime(DateTime.Today.ToString()).ToString(DefaultValue.BatchDateFormat) +
                             DefaultValue.ButlerLogFileExtension, FileMode.Append, FileAccess.Write, FileShare.ReadWrite)))
            {
                sw.WriteLine(lstrEventString);
                // Redundant with the using block's dispose, but harmless, since closing a
                // StreamWriter twice does not throw.
                sw.Close();
            }
        }

        /// <summary>
        /// Builds a name from the format string, with the current time as argument 0 and a new GUID
        /// plus a fixed suffix as argument 1. The GUID keeps two names distinct even when they are
        /// built within the same instant.
        /// </summary>
        string OperationSave_WriteLogFile()
        {
            FILENAME = string.Format(DefaultValue.MarginePledgeLogFileNameFormat, DateTime.Now, Guid.NewGuid().ToString() + DefaultValue.DownloadMarginePledgeLogFile);
            return FILENAME;
        }

        /// <summary>
        /// Builds a new parameter object from the firm selector, the date editor and the code
        /// passed in, which is stored as WindowType. FileType is set by the window type's group; a
        /// type in none of the four pairs, such as Pending_Upload_Margine, leaves it at its
        /// default.
        /// </summary>
        public BelmeRa.Model.Transactions.MarginePledgeVerifyUnVerifyParam Assign(string vWindowType)
        {
            MarginePledgeVerifyUnVerifyParam _parameters = new MarginePledgeVerifyUnVerifyParam();
            _parameters.FirmNumber = this.fnumCBOBroker.SelectedFirmNumber;
            _parameters.WindowType = vWindowType;
            // Convert.ToDateTime turns a null EditValue into DateTime.MinValue instead of
            // throwing.
            _parameters.TransactionDate = Convert.ToDateTime(this.txtFromDate.EditValue);
            if (this.mWindowType == WindowType.Vic_UnVerify_Margine ||
                this.mWindowType == WindowType.Bak_UnVerify_Margine)
            {
                _parameters.FileType = DefaultValue.MarginePledgeUnVerifyFileType;
            }
            if (this.mWindowType == WindowType.Vic_Verify_Margine ||
                this.mWindowType == WindowType.Bak_Verify_Margine)
            {
                _parameters.FileType = DefaultValue.MarginePledgeVerifyFileType;
            }
            if (this.mWindowType == WindowType.Vic_Upload_UnVerify_Margine ||
                this.mWindowType == WindowType.Bak_Upload_UnVerify_Margine)
            {
                _parameters.FileType = DefaultValue.MarginePledgeUnVerifyUploadFileType;
            }
            if (this.mWindowType == WindowType.Vic_Upload_Margine ||
                this.mWindowType == WindowType.Bak_Upload_Margine)
            {
                _parameters.FileType = DefaultValue.MarginePledgeFileType;
            }
            return _parameters;
        }
       
        void GetMarginePledgeVerifyUnverifyDetails(string vstrWindowName)
        {
            // Marks the screen busy; the completion handler clears it on both success and error.
            this.IsLoading = true;
            this.IsLoading = true;
            // Subscribed before the call starts, so a fast completion cannot be missed; the
            // handler detaches itself.
            this.mSvcClient.GetMarginePledgeVerifyUnverifyDetailsCompleted += new EventHandler<GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMarginePledgeVerifyUnverifyDetailsCompleted);
            // The name is passed twice: once inside the parameters and once as user state, which
            // is read back as e.UserState in the completion handler.
            this.mSvcClient.GetMarginePledgeVerifyUnverifyDetailsAsync(this.Assign(vstrWindowName), vstrWindowName);
        }
        /// <summary>
        /// To Change the title dependent on the Window type
        /// </summary>
        public string GetTitle()
        {
            var lstrTitle = string.Empty;
            // Besides choosing the title, this changes which columns, groups and buttons are
            // visible, and it picks the grid row template through one of the two heading helpers.
            // A type without a case returns an empty string and changes nothing.
            switch (this.mWindowType)
            {
                case WindowType.Bak_UnVerify_Margine:
                    {
                        this.cluColmnCmVerify.Visible = false;
                        this.cluColmnCmChecker.Visible = false;
                        this.lgrDPInformation.Visibility = System.Windows.Visibility.Collapsed;
                        this.layItmUploadStatus.Visibility = Visibility.Collapsed;
                        this.btnView_Click.Visibility = Visibility.Collapsed;
                        this.lgrType.Visibility = Visibility.Collapsed;
                        // Runs after layItmUploadStatus was collapsed above and sets it visible
                        // again. Because the helper runs last, upload status ends up shown for
                        // this group and hidden for the group using the _VSEC helper.
                        this.PendingView_Stage_Heading_Common();
                        lstrTitle = DefaultValue.BAKMarginePledgeUnVerification;
                    }
                    break;
                case WindowType.Vic_UnVerify_Margine:
                    {
                        this.cluColmnCmVerify.Visible = false;
                        this.cluColmnCmChecker.Visible = false;
                        this.lgrDPInformation.Visibility = System.Windows.Visibility.Collapsed;
                        this.layItmUploadStatus.Visibility = Visibility.Collapsed;
                        this.btnView_Click.Visibility = Visibility.Collapsed;
                        this.lgrType.Visibility = Visibility.Collapsed;
                        this.PendingView_Stage_Heading_Common_VSEC();
                        lstrTitle = DefaultValue.BAKMarginePledgeUnVerificationVSEC;
                    }
                    break;
                case WindowType.Bak_Verify_Margine:
                    {
                        this.cluColmnCmVerify.Visible = false;
                        this.cluColmnCmChecker.Visible = false;
                        this.lgrDPInformation.Visibility = System.Windows.Visibility.Collapsed;
                        this.layItmUploadStatus.Visibility = Visibility.Collapsed;
                        this.btnView_Click.Visibility = Visibility.Collapsed;
                        this.lgrType.Visibility = Visibility.Visible;
                        this.PendingView_Stage_Heading_Common();
                        lstrTitle = DefaultValue.BAKMarginePledgeVerification;
                    }
                    break;
                case WindowType.Vic_Verify_Margine:
                    {
                        this.cluColmnCmVerify.Visible = false;
                        this.cluColmnCmChecker.Visible = false;
                        this.lgrDPInformation.Visibility = System.Windows.Visibility.Collapsed;
                        this.layItmUploadStatus.Visibility = Visibility.Collapsed;
                        this.btnView_Click.Visibility = Visibility.Collapsed;
                        this.lgrType.Visibility = Visibility.Visible;
                        this.btnView_Click.Content = DefaultValue.UploadStatusView;
                        this.PendingView_Stage_Heading_Common_VSEC();
                        lstrTitle = DefaultValue.VSECMarginePledgeVerification;
                    }
                    break;
                case WindowType.Bak_Upload_UnVerify_Margine:
                    {
                        // The upload types show the verify column, rename column 3, and hide
                        // column 7, the three detail groups and field 2, which the other types
                        // leave as they are.
                        this.cluColmnCmVerify.Visible = true;
                        this.cluColmn3.Header = DefaultValue.UnVerifyUploadColumnHeader;
                        this.cluColmnCmChecker.Visible = false;
                        this.cluColmn7.Visible = false;
                        this.lgrDPInformation.Visibility = System.Windows.Visibility.Collapsed;
                        this.layItmUploadStatus.Visibility = Visibility.Collapsed;
                        this.btnView_Click.Visibility = Visibility.Collapsed;
                        this.lgrType.Visibility = Visibility.Visible;
                        this.lgrDetail3.Visibility = Visibility.Collapsed;
                        this.lgrDetail2.Visibility = Visibility.Collapsed;
                        this.lgrDetail1.Visibility = Visibility.Collapsed;
                        this.layItmField2.Visibility = Visibility.Collapsed;
                        this.txtField2.Visibility = Visibility.Collapsed;
                        this.btnView_Click.Content = DefaultValue.UploadStatusView;
                        this.PendingView_Stage_Heading_Common();
                        lstrTitle = DefaultValue.UnVerifyMarginePledgeUploadTitle;
                    }
                    break;
                case WindowType.Vic_Upload_UnVerify_Margine:
                    {
                        this.cluColmnCmVerify.Visible = true;
                        this.cluColmn3.Header = DefaultValue.UnVerifyUploadColumnHeader;
                        this.cluColmnCmChecker.Visible = false;
                        this.cluColmn7.Visible = false;
                        this.lgrDPInformation.Visibility = System.Windows.Visibility.Collapsed;
                        this.layItmUploadStatus.Visibility = Visibility.Collapsed;
                        this.btnView_Click.Visibility = Visibility.Collapsed;
                        this.lgrDetail3.Visibility = Visibility.Collapsed;
                        this.lgrDetail2.Visibility = Visibility.Collapsed;
                        this.lgrDetail1.Visibility = Visibility.Collapsed;
                        this.layItmField2.Visibility = Visibility.Collapsed;
                        this.txtField2.Visibility = Visibility.Collapsed;
                        this.lgrType.Visibility = Visibility.Visible;
                        this.btnView_Click.Content = DefaultValue.UploadStatusView;
                        this.PendingView_Stage_Heading_Common_VSEC();
                        lstrTitle = DefaultValue.UnVerifyMarginePledgeUploadVSECTitle;
                    }
                    break;
                case WindowType.Bak_Upload_Margine:
                    {
                        this.cluColmnCmVerify.Visible = true;
                        this.cluColmn3.Header = DefaultValue.UploadColumnHeader;
                        this.cluColmnCmChecker.Visible = false;
                        this.cluColmn7.Visible = false;
                        this.lgrDPInformation.Visibility = System.Windows.Visibility.Collapsed;
                        this.layItmUploadStatus.Visibility = Visibility.Collapsed;
                        this.btnView_Click.Visibility = Visibility.Collapsed;
                        this.lgrType.Visibility = Visibility.Visible;
                        this.lgrDetail3.Visibility = Visibility.Collapsed;
                        this.lgrDetail2.Visibility = Visibility.Collapsed;
                        this.lgrDetail1.Visibility = Visibility.Collapsed;
                        this.layItmField2.Visibility = Visibility.Collapsed;
                        this.txtField2.Visibility = Visibility.Collapsed;
                        this.btnView_Click.Content = DefaultValue.UploadStatusView;
                        this.PendingView_Stage_Heading_Common();
                        lstrTitle = DefaultValue.MarginePledgeUploadTitle;
                    }
                    break;
                case WindowType.Vic_Upload_Margine:
                    {
                        this.cluColmnCmVerify.Visible = true;
                        this.cluColmn3.Header = DefaultValue.UploadColumnHeader;
                        this.cluColmnCmChecker.Visible = false;
                        this.cluColmn7.Visible = false;
                        this.lgrDPInformation.Visibility = System.Windows.Visibility.Collapsed;
                        this.layItmUploadStatus.Visibility = Visibility.Collapsed;
                        this.btnView_Click.Visibility = Visibility.Collapsed;
                        this.lgrDetail3.Visibility = Visibility.Collapsed;
                        this.lgrDetail2.Visibility = Visibility.Collapsed;
                        this.lgrDetail1.Visibility = Visibility.Collapsed;
                        this.layItmField2.Visibility = Visibility.Collapsed;
                        this.txtField2.Visibility = Visibility.Collapsed;
                        this.lgrType.Visibility = Visibility.Visible;
                        this.btnView_Click.Content = DefaultValue.UploadStatusView;
                        this.PendingView_Stage_Heading_Common_VSEC();
                        lstrTitle = DefaultValue.MarginePledgeUploadVSECTitle;
                    }
                    break;
            }
            return lstrTitle;
        }

        /// <summary>
        /// Shared tail of GetTitle for the non-VSEC types. It sets the date labels, shows upload
        /// status, hides the verify group and takes the row template from this control's resources.
        /// The as-cast yields null if that resource is not a DataTemplate.
        /// </summary>
        void PendingView_Stage_Heading_Common()
        {
            this.lgrVerifyDate.Label = DefaultValue.VerifiedDate;
            this.lgrImportDate.Label = DefaultValue.ImportDate;
            this.layItmUploadStatus.Visibility = System.Windows.Visibility.Visible;
            this.lgrVerify.Visibility = Visibility.Collapsed;
            this.dgvMargineVerifyUnverifyView.DataRowTemplate = this.Resources[DefaultValue.MarginePlegeDataRowTemplateFileView] as DataTemplate;
        }

        /// <summary>
        /// Counterpart of PendingView_Stage_Heading_Common for the VSEC types: it uses the VSEC
        /// labels and template, hides upload status and shows the verify group.
        /// </summary>
        void PendingView_Stage_Heading_Common_VSEC()
        {
            this.lgrVerifyDate.Label = DefaultValue.VSECVerifiedDate;
            this.lgrImportDate.Label = DefaultValue.VSECImportDate;
            this.layItmUploadStatus.Visibility = System.Windows.Visibility.Collapsed;
            this.lgrVerify.Visibility = Visibility.Visible;
            this.dgvMargineVerifyUnverifyView.DataRowTemplate = this.Resources[DefaultValue.MarginePlegeVSECDataRowTemplateFileView] as DataTemplate;
        }

        /// <summary>
        /// Counts the rows that are ticked (CVERIFY Yes) and were made by someone other than the
        /// current user. For example, 3 ticked rows with one made by the current user show 2. The
        /// maker comparison here is case-sensitive, unlike the upper-cased comparisons in the
        /// editor handlers.
        /// </summary>
        void OperationCount()
        {
            int lintCountCm = 0;
            foreach (MarginePledgeVerifyUnVerifySC _item in this._MarginePledegeVerifyUnVerifyCollection)
            {
                var _margin = _item;
                if (_margin.CMAKER != User.Current.LoginName)
                {
                    if (_margin.CVERIFY == DefaultValue.YN_Yes)
                    {
                        lintCountCm++;
                    }
                }
            }
            // After a successful save this box is overwritten with mDetailCount.
            this.txtMarginePledgeDetailCount.Text = lintCountCm.ToString();
        }

        private void MarginPledgeVerifyUnverify_Loaded(object sender, RoutedEventArgs e)
        {
            this.Loaded -= MarginPledgeVerifyUnverify_Loaded;
            // Turns off column filtering on the checkbox column, looked up by its field name.
            this.dgvMargineVerifyUnverify.Columns[DefaultValue.ChcekedFieldName].AllowColumnFiltering = DevExpress.Utils.DefaultBoolean.False;
        }
       
        /// <summary>
        /// Points the DataContext at the focused grid item, so the bound detail fields follow the
        /// grid. When no row gains focus, the previous record stays.
        /// </summary>
        private void DgvMargineVerifyUnverifyView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.NewRow != null)
            {
                this.MarginePledgeData = (MarginePledgeVerifyUnVerifySC)this.dgvMargineVerifyUnverify.CurrentItem;
            }
        }

        /// <summary>
        /// Stops the editor from opening on rows the user may not tick. For the four Bak types,
        /// users cannot edit rows they made; for every other type, only the row's named checker
        /// can. Names are compared case-insensitively.
        /// </summary>
        private void DgvMargineVerifyUnverifyView_ShowingEditor(object sender, ShowingEditorEventArgs e)
        {
            var lstrRow = e.Row as MarginePledgeVerifyUnVerifySC;
            if (lstrRow == null)
            {
                return;
            }
            if (this.mWindowType == WindowType.Bak_UnVerify_Margine ||
                    this.mWindowType == WindowType.Bak_Verify_Margine ||
                   this.mWindowType == WindowType.Bak_Upload_UnVerify_Margine ||
                   this.mWindowType == WindowType.Bak_Upload_Margine)
            {
                if (lstrRow.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
            else
            {
                if (lstrRow.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                {
                    e.Cancel = true;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Handles a change to the checkbox column in two steps. First, if the user is not allowed
        /// to tick this row, a true value is put back to false. Then CVERIFY and Metadata are
        /// copied to every row with the same serial number, so rows that differ only by
        /// sub-transaction move together.
        /// </summary>
        private void DgvMargineVerifyUnverifyView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var _row = e.Row as MarginePledgeVerifyUnVerifySC;
            if (e.Column.FieldName == DefaultValue.ChcekedFieldName)
            {
                if (this.mWindowType == WindowType.Bak_UnVerify_Margine ||
                this.mWindowType == WindowType.Bak_Verify_Margine ||
                this.mWindowType == WindowType.Bak_Upload_UnVerify_Margine ||
                this.mWindowType == WindowType.Bak_Upload_Margine)
                {
                    if (_row.CMAKER.ToUpper() == User.Current.LoginName.ToUpper())
                    {
                        // GetCellValue is cast to bool, so the checked column is expected to hold
                        // a non-null bool.
                        if ((bool)this.dgvMargineVerifyUnverify.GetCellValue(e.RowHandle, DefaultValue.ChcekedFieldName))
                        {
                            this.dgvMargineVerifyUnverify.SetCellValue(e.RowHandle, DefaultValue.ChcekedFieldName, false);
                            this.dgvMargineVerifyUnverify.RefreshData();
                        }
                    }
                }
                else
                {
                    if (_row.CCHECKER.ToUpper() != User.Current.LoginName.ToUpper())
                    {
                        if ((bool)this.dgvMargineVerifyUnverify.GetCellValue(e.RowHandle, DefaultValue.ChcekedFieldName))
                        {
                            this.dgvMargineVerifyUnverify.SetCellValue(e.RowHandle, DefaultValue.ChcekedFieldName, false);
                            this.dgvMargineVerifyUnverify.RefreshData();
                        }
                    }
                }
                // Example: rows with serial 10 and sub-transactions 1 and 2; ticking either sets
                // CVERIFY to Yes on both. For a disallowed row the inner condition is the reverse
                // of the reset check above, so the flags are left untouched.
                foreach (MarginePledgeVerifyUnVerifySC item in this._MarginePledegeVerifyUnVerifyCollection)
                {
                    if (this.mWindowType == WindowType.Bak_UnVerify_Margine ||
                        this.mWindowType == WindowType.Bak_Verify_Margine ||
                        this.mWindowType == WindowType.Bak_Upload_UnVerify_Margine ||
                        this.mWindowType == WindowType.Bak_Upload_Margine)
                    {
                        if (item.NSERIALNO == _row.NSERIALNO)
                        {
                            if (_row.CMAKER.ToUpper() != User.Current.LoginName.ToUpper())
                            {
                                item.CVERIFY = (bool)e.Value ? DefaultValue.YN_Yes : DefaultValue.YN_NO;
                                item.Metadata = (bool)e.Value;
                            }
                        }
                    }
                    else
                    {
                        if (item.NSERIALNO == _row.NSERIALNO)
                        {
                            if (_row.CCHECKER.ToUpper() == User.Current.LoginName.ToUpper())
                            {
                                item.CVERIFY = (bool)e.Value ? DefaultValue.YN_Yes : DefaultValue.YN_NO;
                                item.Metadata = (bool)e.Value;
                            }
                        }
                    }
                }
                // Recounts after every checkbox change so the count box stays in step with the
                // flags.
                this.OperationCount();
            }
        }

        /// <summary>
        /// Acts only in Pending_Upload_Margine. The pending status is passed as the list code, so
        /// the completion handler opens PendingPledgeDialog instead of filling the grid.
        /// </summary>
        private void BtnViewPendingPledge_Click(object sender, RoutedEventArgs e)
        {
            if (this.mWindowType == WindowType.Pending_Upload_Margine)
            {
                this.GetMarginePledgeVerifyUnverifyDetails(DefaultValue.TransactionStatus_Pending);
            }
        }

        private void _TransactionsSrvClient_SaveMarginePledgeVerifyUnverifyDetailsCompleted(object sender, SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs e)
        {
            // Detaches first so this handler runs once per save, on error as well as success.
            this.mSvcClient.SaveMarginePledgeVerifyUnverifyDetailsCompleted -= _TransactionsSrvClient_SaveMarginePledgeVerifyUnverifyDetailsCompleted;
            if (e.Error != null)
            {
                // A failed save resets the running total, and the selected rows stay in the grid
                // so they can be sent again.
                mDetailCount = 0;
                this.ShowServiceError(e.Error);
                return;
            }
            // Removes whichever rows are selected when the save completes, then refreshes the grid
            // so VisibleRowCount below reflects the removal.
            this.dgvMargineVerifyUnverifyView.RemoveSelectedRows<MarginePledgeVerifyUnVerifySC>();
            this.dgvMargineVerifyUnverify.RefreshData();
            if (this.dgvMargineVerifyUnverify.VisibleRowCount == 0)
            {
                // With the grid empty, a blank record replaces the DataContext so the detail
                // fields no longer show a removed row.
                this.MarginePledgeData = new MarginePledgeVerifyUnVerifySC();
            }
            // Shows the running total from mDetailCount, replacing OperationCount's figure.
            this.txtMarginePledgeDetailCount.Text = Convert.ToString(mDetailCount);
            this.ShowSavedSuccessfully(e.Result);
        }
        
        /// <summary>
        /// Finishes a load. Errors leave an empty grid, a blank record and a blank count. A Pending
        /// or View user state shows the list in PendingPledgeDialog and leaves the grid untouched;
        /// any other state binds the list to the grid.
        /// </summary>
        private void _TransactionsSrvClient_GetMarginePledgeVerifyUnverifyDetailsCompleted(object sender, GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs e)
        {
            this.IsLoading = false;
            // A new delegate wrapping the same target and method compares equal, so this removes
            // the one added in GetMarginePledgeVerifyUnverifyDetails.
            this.mSvcClient.GetMarginePledgeVerifyUnverifyDetailsCompleted -= new EventHandler<GetMarginePledgeVerifyUnverifyDetailsCompletedEventArgs>(_TransactionsSrvClient_GetMarginePledgeVerifyUnverifyDetailsCompleted);
            if (e.Error != null)
            {
                var lobj = this.ShowServiceError(e.Error);
                // Binding an empty collection does not enable saving, because the setter needs at
                // least one row.
                this._MarginePledegeVerifyUnVerifyCollection = new ObservableCollection<MarginePledgeVerifyUnVerifySC>();
                this.MarginePledgeData = new MarginePledgeVerifyUnVerifySC();
                this.txtMarginePledgeCount.Text = string.Empty;
                return;
            }
            // The result is a serialized ListContainer; the first source in it is read as the list
            // of records.
            List<MarginePledgeVerifyUnVerifySC> _lstMarginePledgeVerification = Decompressor.DeSerialize<ListContainer>(e.Result).GetSourceOfType<List<MarginePledgeVerifyUnVerifySC>>(0);
            string lstrViewerStatus = string.Empty;
            if (e.UserState != null)
            {
                lstrViewerStatus = Convert.ToString(e.UserState);
            }
            if (lstrViewerStatus == DefaultValue.TransactionStatus_Pending || lstrViewerStatus == DefaultValue.TransactionStatus_View)
            {
                var lostyMarginPledge = new PendingPledgeDialog(_lstMarginePledgeVerification);
                // The dialog result is not used.
                var ldlgRes = lostyMarginPledge.ShowDialog();
            }
            else
            {
                // Binding a non-empty list here is what enables saving.
                this._MarginePledegeVerifyUnVerifyCollection = _lstMarginePledgeVerification.ToObservableCollection();
                this.txtMarginePledgeCount.Text = Convert.ToString(this._MarginePledegeVerifyUnVerifyCollection.Count);
            }
        }

        /// <summary>
        /// Besides aborting the service client, this detaches the grid and button handlers and
        /// drops control references. Setting MarginePledgeData to null also disables saving.
        /// </summary>
        public void Dispose()
        {
            if (this.mSvcClient != null)
            {
                // Abort ends the client without waiting for calls still running. Their
                // completion handlers are detached first so they do not run after this.
                this.mSvcClient.GetMarginePledgeVerifyUnverifyDetailsCompleted -= _TransactionsSrvClient_GetMarginePledgeVerifyUnverifyDetailsCompleted;
                this.mSvcClient.SaveMarginePledgeVerifyUnverifyDetailsCompleted -= _TransactionsSrvClient_SaveMarginePledgeVerifyUnverifyDetailsCompleted;
                this.mSvcClient.Abort();
            }            
            this.dgvMargineVerifyUnverifyView.ShowingEditor -= this.DgvMargineVerifyUnverifyView_ShowingEditor;
            this.dgvMargineVerifyUnverifyView.CellValueChanged -= this.DgvMargineVerifyUnverifyView_CellValueChanged;
            this.btnView_Click.Click -= this.BtnViewPendingPledge_Click;
            this.MarginePledgeData = null;
            this._MarginePledegeVerifyUnVerifyCollection = null;
            this.dgvMargineVerifyUnverify.ItemsSource = null;
            this.dgvMargineVerifyUnverify = null;
            this.dgvMargineVerifyUnverify = null;
            this.fnumCBOBroker.ItemsSource = null;
            this.fnumCBOBroker = null;
            this.txtFromDate = null;
            this.rdbCHN = null;
            this.rdbID = null;
            this.txtCMAKER = null;
            this.txtCVERIFYCOUNT = null;
            this.txtMarginePledgeCount = null;
            this.txtMarginePledgeDetailCount = null;
            this.txtCCHECKER = null;
            this.txtCVERIFY = null;
            this.txtNDPID = null;
        }

        #region IBaseControl Members
        /// <summary>
        /// Method to get CRUD Control
        /// </summary>
        /// <returns>Return CRUD Control</returns>
        public Operations GetCRUDControl()
        {
            // Returns the CRUD control whose Save, Refresh and Validate delegates are set in
            // IntializeCRUD.
            return this.mstUC;
        }

        /// <summary>
        /// Method to get BackStage Control
        /// </summary>
        /// <returns>Return BackStage Control</returns>
        public MyBackStage GetBackStageControl()
        {
            // Returns null because this screen has no backstage control.
            return null;
        }

        /// <summary>
        /// Method to create CRUD
        /// </summary>
        public void IntializeCRUD()
        {
            // Connects the host's buttons to this screen. The host's ValidateFunc is
            // OperationsValidate, which checks the CVERIFY flags, while OperationSave sends the
            // selected rows.
            this.mstUC.SaveFunc = this.OperationSave;
            this.mstUC.RefreshFunc = this.OperationsRefresh;
            this.mstUC.ValidateFunc = this.OperationsValidate;
        }

        /// <summary>
        /// Property to set the Default Focus control
        /// </summary>
        public Control DefaultFocusableControl
        {
            get
            {
                // Multi-DP companies start at the firm selector; the rest start at the date.
                if (Company.IsMultiDP)
                {
                    return this.fnumCBOBroker;
                }
                return this.txtFromDate;
            }
        }
        /// <summary>
        /// this method is used to get the export data
        /// </summary>
        public object GetExcelParameters()
        {
            // Returns null because this screen offers no export parameters.
            return null;
        }

        #endregion

        /// <summary>
        /// Runs once the upload control finishes. It replaces the row CSV in the stored parameters
        /// with the generated file name, then sends the same save as the direct path, handled by
        /// the same completion handler.
        /// </summary>
        private void UploadControl_FileUploadCompleted(object sender, UploadItemEventArgs e)
        {
            // FileName was set in OperationSave just before the upload item was added, so it
            // matches the uploaded item.
            this.mMargineVerifyParam.FileName = this.FileName;
            this.mSvcClient.SaveMarginePledgeVerifyUnverifyDetailsCompleted += new EventHandler<SaveMarginePledgeVerifyUnverifyDetailsCompletedEventArgs>(_TransactionsSrvClient_SaveMarginePledgeVerifyUnverifyDetailsCompleted);
            this.mSvcClient.SaveMarginePledgeVerifyUnverifyDetailsAsync(this.mMargineVerifyParam, DefaultValue.MarginePledgeVerification);
        }
    }
}
